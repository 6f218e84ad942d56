/*
 * Runs one call of pelralia.ManagedComObject chosen by args[0] and prints its outcome and message.
 * "check" and "import" take a source and a target SQLite file plus optional flags, which Input
 * turns into the string dictionary the object reads. "register", "unregister" and "feedspeed" use
 * the object's other members, and any other command joins the remaining arguments with spaces and
 * passes them to ComMethod. Only check and import can set ok to false, so only they can give exit
 * code 1.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using pelralia;

namespace Examples
{
    /// <summary>
    /// Does the CAM program's part. It creates pelralia.ManagedComObject, builds the input
    /// dictionary from the arguments and prints what comes back.
    /// </summary>
    internal static class TechdbExample
    {
        internal static int Run(string[] args)
        {
            var com = new ManagedComObject();
            // Commands that set neither value keep an empty message and ok true, so they print
            // "result: True" and exit 0.
            string message = string.Empty;
            bool ok = true;
            switch (args[0])
            {
                case "check":
                    ok = com.IsValidDBVersionToImport(Input(args), ref message);
                    break;
                case "import":
                    ok = com.ImportDatabase(Input(args), ref message);
                    int value = 0;
                    string progress = string.Empty;
                    // Called after ImportDatabase has returned, so it shows the values the import
                    // left behind.
                    com.GetProgressStatus(ref value, ref progress);
                    Console.WriteLine("progress: " + value + " " + progress);
                    break;
                case "register":
                    ManagedComObject.Register(typeof(ManagedComObject));
                    break;
                case "unregister":
                    ManagedComObject.Unregister(typeof(ManagedComObject));
                    break;
                case "feedspeed":
                    Console.WriteLine("ClassCount: " + com.ClassCount() + ", MaterialCount: " + com.MaterialCount() + ", ClassIndex: " + com.ClassIndex(args[1]) + ", ProgramPath: '" + com.ProgramPath() + "'");
                    break;
                default:
                    Console.WriteLine("ComMethod: " + com.ComMethod(string.Join(" ", args.Skip(1))));
                    break;
            }
            // The message is appended only when it is not empty.
            Console.WriteLine("result: " + ok + (message.Length > 0 ? ", message: " + message : ""));
            return ok ? 0 : 1;
        }

        /// <summary>SOURCE.db TARGET.db [forceToImport] [MillData|TurnData|Mill_TurnData|EDMData]...</summary>
        private static Dictionary<string, string> Input(string[] args)
        {
            // The arguments after the two database paths, for example "forceToImport MillData".
            var modules = args.Skip(3).ToList();
            // Connection strings come from techdb.Utils for args[1] and args[2]. modules.Remove
            // both tests for forceToImport and removes it, so it is not also read as a module.
            // Every value is the text "true" or "false".
            var input = new Dictionary<string, string>
            {
                ["sourceDBConnString"] = techdb.Utils.GetSQLiteConnectionString(args[1]),
                ["targetDBConnString"] = techdb.Utils.GetSQLiteConnectionString(args[2]),
                ["forceToImport"] = modules.Remove("forceToImport") ? "true" : "false",
            };
            // All four module keys are always written, and unknown names are ignored. For example,
            // "a.db b.db MillData EDMData" gives MillData and EDMData "true", TurnData,
            // Mill_TurnData and forceToImport "false".
            foreach (var module in new[] { "MillData", "TurnData", "Mill_TurnData", "EDMData" })
            {
                input[module] = modules.Contains(module) ? "true" : "false";
            }
            return input;
        }
    }
}
