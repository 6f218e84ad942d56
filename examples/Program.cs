/*
 * Picks one example by the first command-line argument and hands it the remaining arguments; that
 * example's return value becomes the process exit code.
 */
using System;
using System.Linq;

namespace Examples
{
    /// <summary>
    /// Does the calling program's part for each library: the first argument names the part, the
    /// others are its input.
    /// </summary>
    internal static class Program
    {
        private static int Main(string[] args)
        {
            // Empty when args holds one element or none.
            var rest = args.Skip(1).ToArray();
            switch (args.FirstOrDefault())
            {
                case "eureka": return EurekaExample.Run(rest);
                case "garberix": return GarbeRixExample.Run(rest);
                case "techdb": return TechdbExample.Run(rest);
                case "script": return ScriptingExample.RunScript(rest);
                case "callback": return ManagedHelpersExample.Run(rest);
                case "assembly-path": return ScriptingExample.ResolveAssembly(rest);
                // A missing first argument, which FirstOrDefault turns into null, or an unknown
                // one prints usage and exits with 2, apart from the examples' 0 and 1.
                default:
                    Console.WriteLine("usage: Examples.exe eureka FILE | garberix COMMAND ... | techdb check|import|register|unregister|feedspeed|echo ... | script FILE INCLUDEDIR... | assembly-path NAME FOLDER... | callback EXPRESSION");
                    return 2;
            }
        }
    }
}
