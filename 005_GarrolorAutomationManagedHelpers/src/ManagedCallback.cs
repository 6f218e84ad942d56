/*
 * Wraps a native callback pointer in a disposable object and exposes its Invoke method as a
 * Func<object, object> delegate; the finalizer and public Dispose both route into Dispose(bool),
 * and finalization is suppressed after an explicit dispose.
 */
using System;
using System.Runtime.InteropServices;
using Garrolor.Automation.Scripting.ManagedScripting;
using System.Runtime.ExceptionServices;
using System.Dynamic;

namespace Garrolor.Automation.ManagedHelpers.Bindings
{
#pragma warning disable 169
    internal partial class ManagedCallback : IDisposable
    {
        private unsafe NativeCallback* impl;

        ~ManagedCallback() { Dispose(false); }
        private void ReleaseManaged() { }
        private void ReleaseNative() { }

        public Func<object, object> ToDelegate()
        {
            // The returned delegate captures this instance, so it keeps the wrapper reachable for
            // as long as the delegate is held.
            return this.Invoke;
        }

        [HandleProcessCorruptedStateExceptions]
        protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
        {
        }

        public void Dispose()
        {
            this.Dispose(true);
            GC.SuppressFinalize(this);
        }
    }
#pragma warning restore 169
}
