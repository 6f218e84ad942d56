using System.Reflection;
using System.Runtime.InteropServices;
using Eureka;
using Xunit;

namespace Tests
{
    public class EurekaTests
    {
        /// <summary>E1: `new Additive()` creates AdditiveClass, and ReadFromFile dispatches by DispId 2 on both sides.</summary>
        [Fact]
        public void AdditiveCreatesItsCoclassAndDispatchesReadFromFileByDispId2()
        {
            Assert.Equal(typeof(AdditiveClass), typeof(Additive).GetCustomAttribute<CoClassAttribute>().CoClass);
            Assert.Equal(2, typeof(IEurekaAdditiveDisp).GetMethod("ReadFromFile").GetCustomAttribute<DispIdAttribute>().Value);
            Assert.Equal(2, typeof(AdditiveClass).GetMethod("ReadFromFile").GetCustomAttribute<DispIdAttribute>().Value);
        }
    }
}
