/*
 * Tests that a script can call native code through ManagedCallback. A managed delegate turned into
 * a function pointer acts as the host function and records what it received. Script object
 * literals arrive as IDictionary<string, object>, and other values arrive as themselves.
 */
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using Garrolor.Automation.ManagedHelpers.Bindings;
using Garrolor.Automation.Scripting;
using Garrolor.Automation.Scripting.Interfaces;
using Xunit;

namespace Tests
{
    public unsafe class ManagedCallbackTests
    {
        /// <summary>
        /// Static because the host delegate is a static lambda. It holds the last argument the host
        /// function received.
        /// </summary>
        private static object _received;

        /// <summary>
        /// For a dictionary it returns a new GCHandle to the "size" member. For anything else it
        /// returns zero, which the script sees as null.
        /// </summary>
        private static readonly NativeCallback.HostFunction Host = argument =>
        {
            _received = GCHandle.FromIntPtr(argument).Target;
            return _received is IDictionary<string, object> members
                ? GCHandle.ToIntPtr(GCHandle.Alloc(members["size"]))
                : IntPtr.Zero;
        };

        /// <summary>A script calls the native callback as a delegate; script objects arrive as dictionaries.</summary>
        [Fact]
        public void ScriptCallsNativeCallbackThroughDelegate()
        {
            var native = new NativeCallback { Function = Marshal.GetFunctionPointerForDelegate(Host) };
            using (var callback = new ManagedCallback(&native))
            using (var host = new ScriptingHostManaged(ScriptingHostSettings.None, Array.Empty<string>(), Array.Empty<string>()))
            {
                host.SetVariable("callHost", callback.ToDelegate());
                // The literal's size, 12, comes back as the result, and the whole object was
                // received as a dictionary.
                Assert.Equal(12, host.Evaluate("callHost({ size: 12, name: 'mill' })").ResultValue);
                Assert.Equal("mill", ((IDictionary<string, object>)_received)["name"]);
                Assert.Null(host.Evaluate("callHost('plain')").ResultValue);
                Assert.Equal("plain", _received);
            }
        }
    }
}
