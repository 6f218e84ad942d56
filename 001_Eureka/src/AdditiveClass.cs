/*
 * Exposes a COM class to managed code: constructing it creates the COM object registered under the
 * GUID below, and ReadFromFile calls into that object.
 */
namespace Eureka
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    
    
    /// <summary>
    /// ReadFromFile has no managed body, and PreserveSig returns its native result without
    /// converting an HRESULT into an exception.
    /// </summary>
    [ComImport()]
    [Guid("AB97BFBE-9841-4B00-A146-9D12C70E8C17")]
    [ClassInterface(ClassInterfaceType.None)]
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    public class AdditiveClass : IEurekaAdditiveDisp, Additive
    {

        
        // Methods
        [DispId(2)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern bool ReadFromFile([MarshalAs(UnmanagedType.BStr)] string FilePath);
    }
}
