/*
 * Wraps a native host's callback so managed code can call it: the constructor keeps a pointer to
 * the host's function record, and Invoke passes each argument across as a GCHandle and unwraps the
 * handle the host returns.
 */
using System;
using System.Dynamic;
using System.Runtime.InteropServices;
using Garrolor.Automation.Scripting.ManagedScripting;

namespace Garrolor.Automation.ManagedHelpers.Bindings
{
    internal partial class ManagedCallback
    {
        internal unsafe ManagedCallback(NativeCallback* callback)
        {
            // Only the pointer is kept, so the NativeCallback it points to must stay valid while
            // Invoke can run.
            impl = callback;
        }

        /// <summary>
        /// Hands the argument to the native callback, a script object turned into a dictionary
        /// first, and returns what the callback gives back, freeing the handle it returned.
        /// </summary>
        private unsafe object Invoke(object argument)
        {
            if (argument is ExpandoObject expando)
            {
                argument = ScriptingUtils.GetDynamicObject(expando);
            }
            else if (argument is DynamicObject dynamicObject)
            {
                argument = ScriptingUtils.GetDynamicObject(dynamicObject);
            }

            // The handle keeps the argument alive during the native call, and the finally block
            // frees it even on exceptions.
            var handle = GCHandle.Alloc(argument);
            try
            {
                var function = Marshal.GetDelegateForFunctionPointer<NativeCallback.HostFunction>(impl->Function);
                var result = function(GCHandle.ToIntPtr(handle));
                if (result == IntPtr.Zero)
                {
                    return null;
                }

                // The host allocated this handle, so the value is read before freeing it.
                var resultHandle = GCHandle.FromIntPtr(result);
                var value = resultHandle.Target;
                resultHandle.Free();
                return value;
            }
            finally
            {
                handle.Free();
            }
        }
    }
}
