namespace Eureka
{
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    
    
    /// <summary>
    /// Dispatch interface of the Additive COM object; ReadFromFile is dispatched by DispId 2.
    /// </summary>
    [ComImport()]
    [Guid("5B1C2A3E-7F0D-4E51-9C62-1D7A4B0E8F23")]
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    [TypeLibType(TypeLibTypeFlags.FDispatchable)]
    public interface IEurekaAdditiveDisp
    {
        [DispId(2)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        bool ReadFromFile([MarshalAs(UnmanagedType.BStr)] string FilePath);
    }
}
