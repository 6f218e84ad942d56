using System.IO;
using Eureka;
using Xunit;

namespace Tests
{
    public class EurekaTests
    {
        /// <summary>`new Additive()` creates the COM object, whose ReadFromFile reads the file its path names.</summary>
        [Fact]
        public void AdditiveReadsAnExistingFileAndNotAMissingOne()
        {
            string path = Path.GetTempFileName();
            File.WriteAllText(path, "additive");
            Additive additive = new Additive();
            Assert.True(additive.ReadFromFile(path));
            File.Delete(path);
            Assert.False(additive.ReadFromFile(path));
        }
    }
}
