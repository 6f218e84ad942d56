using System;
using System.Runtime.InteropServices;

namespace Garrolor.Automation.ManagedHelpers.Bindings
{
    /// <summary>
    /// The native host's callback: a pointer to the host's function, called with a GCHandle (as
    /// IntPtr) of the argument, returning a GCHandle it allocated for the result, or zero for none.
    /// </summary>
    internal struct NativeCallback
    {
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        internal delegate IntPtr HostFunction(IntPtr argument);

        public IntPtr Function;
    }
}
