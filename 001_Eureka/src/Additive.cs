namespace Eureka
{
    using System.Runtime.InteropServices;
    
    
    /// <summary>
    /// The interface callers create: `new Additive()` makes an AdditiveClass through COM.
    /// </summary>
    [ComImport()]
    [Guid("5B1C2A3E-7F0D-4E51-9C62-1D7A4B0E8F23")]
    [CoClass(typeof(AdditiveClass))]
    public interface Additive : IEurekaAdditiveDisp
    {
    }
}
