using System;
using System.Linq;
using Garrolor.Automation.Scripting;

namespace Examples
{
    /// <summary>Examples for 004_GarrolorAutomationScripting.</summary>
    internal static class ScriptingExample
    {
        /// <summary>S3: resolves an assembly name across the folders given.</summary>
        internal static int ResolveAssembly(string[] args)
        {
            var path = new AssemblyPathResolver(args.Skip(1)).ResolvePath(args[0]);
            Console.WriteLine(path ?? "no folder holds " + args[0]);
            return path == null ? 1 : 0;
        }
    }
}
