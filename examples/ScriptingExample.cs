using System;
using System.Linq;
using Garrolor.Automation.Scripting;
using Garrolor.Automation.Scripting.Interfaces;

namespace Examples
{
    /// <summary>Examples for 004_GarrolorAutomationScripting.</summary>
    internal static class ScriptingExample
    {
        /// <summary>
        /// Runs a script file as a module, its imports resolved from the include paths given; a
        /// module has no completion value, so the script leaves its result in the global `result`.
        /// </summary>
        internal static int RunScript(string[] args)
        {
            using (var host = new ScriptingHostManaged(ScriptingHostSettings.EnableModules, args.Skip(1), Array.Empty<string>()))
            {
                var result = host.ExecuteScript(args[0], ModuleEvaluationSettings.EvaluateAsStandardModule);
                if (result.Succeeded)
                {
                    result = host.GetVariable("result");
                }
                Console.WriteLine(result.Succeeded ? "result: " + result.ResultValue : "failed: " + result.StatusText);
                return result.Succeeded ? 0 : 1;
            }
        }

        /// <summary>Resolves an assembly name across the folders given.</summary>
        internal static int ResolveAssembly(string[] args)
        {
            var path = new AssemblyPathResolver(args.Skip(1)).ResolvePath(args[0]);
            Console.WriteLine(path ?? "no folder holds " + args[0]);
            return path == null ? 1 : 0;
        }
    }
}
