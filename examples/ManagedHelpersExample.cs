using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.InteropServices;
using Garrolor.Automation.ManagedHelpers.Bindings;
using Garrolor.Automation.Scripting;
using Garrolor.Automation.Scripting.Interfaces;

namespace Examples
{
    /// <summary>
    /// Does the native host's part. Its own function, called through a function pointer as the
    /// native callback, reads the object a script hands it and answers with a text.
    /// </summary>
    internal static unsafe class ManagedHelpersExample
    {
        private static readonly NativeCallback.HostFunction Host = argument =>
        {
            var value = GCHandle.FromIntPtr(argument).Target;
            var text = value is IDictionary<string, object> members
                ? string.Join(", ", members.Select(member => member.Key + "=" + member.Value))
                : Convert.ToString(value);
            return GCHandle.ToIntPtr(GCHandle.Alloc("host got " + text));
        };

        /// <summary>Runs the expression given with the host's callback as the script function `callHost`.</summary>
        internal static int Run(string[] args)
        {
            var native = new NativeCallback { Function = Marshal.GetFunctionPointerForDelegate(Host) };
            using (var callback = new ManagedCallback(&native))
            using (var host = new ScriptingHostManaged(ScriptingHostSettings.None, Array.Empty<string>(), Array.Empty<string>()))
            {
                host.SetVariable("callHost", callback.ToDelegate());
                var result = host.Evaluate(args[0]);
                Console.WriteLine(result.Succeeded ? "result: " + result.ResultValue : "failed: " + result.StatusText);
                return result.Succeeded ? 0 : 1;
            }
        }
    }
}
