/*
 * Picks one call of the GarbeRix activation API by the first argument and prints its result beside
 * the error object left on the same API object or library. Depending on the command, the later
 * arguments are activation IDs, product names or file names. The online commands share the
 * OnlineAPI created up front, while the offline, manual and registry commands create their own
 * objects. The "products" command starts a FlexNetOperationsStandIn on the address GetEnvironment
 * returns, so the product query gets an answer, and disposes it afterwards. Every command that
 * completes returns 0, and so does an unknown one, which prints nothing.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Xml.Serialization;
using GarbeRix;
using GarbeRix.com.flexnetoperations.flex.v4;
using GarbeRix.Model;
using Stubs;

namespace Examples
{
    /// <summary>
    /// Does the activation utility's part, as a client (not a server), and prints what
    /// the API gives back. Both licence servers are the refusing stand-ins of stubs/.
    /// </summary>
    internal static class GarbeRixExample
    {
        internal static int Run(string[] args)
        {
            var online = new OnlineAPI();
            // Everything after the command. Some commands read args[1] to args[3] by position
            // instead of reading this list.
            var ids = args.Skip(1).ToList();
            switch (args[0])
            {
                case "activate":
                    // Exactly one ID goes to ActiavteSpecficProduct, and zero or several go to
                    // ActiavteProducts as a list. C# evaluates arguments left to right, so
                    // GetLastError runs after the call and reports that call's error.
                    Print(ids.Count == 1 ? online.ActiavteSpecficProduct(false, ids[0], "user", "user@example.com") : online.ActiavteProducts(false, ids, "user", "user@example.com"), online.GetLastError());
                    break;
                case "reactivate":
                    // The same list call as activation, with State.REACTIVATE added as the last
                    // argument.
                    Print(online.ActiavteProducts(false, ids, "user", "user@example.com", State.REACTIVATE), online.GetLastError());
                    break;
                case "deactivate":
                    // args[1] and args[2] are passed by position. The tests pass an activation ID,
                    // then a product name.
                    Print(online.DeactivateProduct(false, args[1], args[2]), online.GetLastError());
                    // Prints the final row of ActivationUtilityLog.txt in the working directory,
                    // where the deactivation writes its row. ReadLines throws if the file is
                    // absent, and Last throws if it is empty.
                    Console.WriteLine("log: " + File.ReadLines("ActivationUtilityLog.txt").Last());
                    break;
                case "deactivate-all":
                    // The second argument is an empty string. ids is the list to deactivate.
                    Print(online.DeactivateAllProduct(false, "", ids), online.GetLastError());
                    break;
                case "offline-deactivate":
                    var offline = new OfflineAPI();
                    // DeactivateSpecficProduct gives null when no request is produced, and ??
                    // prints "no request" in that case.
                    Print(offline.DeactivateSpecficProduct(false, args[1], args[2], "user", "user@example.com") ?? "no request", offline.GetLastError());
                    break;
                case "manual":
                    var library = new CommonLibrary();
                    // The manual steps run in order on one CommonLibrary. args[1] is the
                    // activation ID, args[2] the product name and args[3] the response file given
                    // to ProcessResponse. Each Print reads errObj after its own call, so it shows
                    // that step's error.
                    Print(library.CreateRequest(false, args[1], args[2], "user", "user@example.com"), library.errObj);
                    Print(library.ProcessResponse(false, args[3], args[2]), library.errObj);
                    // ids.Take(1) keeps only ids[0], which is args[1]. The reactivation and
                    // composite steps therefore work on the same single ID as CreateRequest.
                    Print(library.ManualReactivation(false, ids.Take(1).ToList(), "user", "user@example.com"), library.errObj);
                    Print(library.ManualCompositeActivation(false, ids.Take(1).ToList(), "user", "user@example.com"), library.errObj);
                    Print(library.ManualCompositeDeactivation(false, ids.Take(1).ToList(), "user", "user@example.com"), library.errObj);
                    break;
                case "active":
                    var active = new Product();
                    // getAllActiveProducts fills active through ref. It gets State.ACTIVATE and
                    // these four state names as arguments.
                    new CommonLibrary().getAllActiveProducts(false, ref active, State.ACTIVATE, new[] { "Unknown", "Active", "Start", "Returned" });
                    // Prints the row count, then each DataTable row on its own line with its cells
                    // joined by " | ". With no rows only "0 active product(s)" appears.
                    Console.WriteLine(active.dt.Rows.Count + " active product(s)" + string.Concat(active.dt.Rows.Cast<DataRow>().Select(row => Environment.NewLine + string.Join(" | ", row.ItemArray))));
                    break;
                case "products":
                    bool isProd = false;
                    // GetEnvironment sets isProd through ref and returns the service address. The
                    // listener binds to that address's scheme, host and port and closes when the
                    // using block ends, so GetAllProduct's request is answered with FAILURE rather
                    // than failing to connect.
                    using (new FlexNetOperationsStandIn(OnlineAPI.GetEnvironment(ref isProd)))
                    {
                        var products = new Product();
                        // args[1] is the entitlement ID to query, and products is filled through
                        // ref.
                        Print(online.GetAllProduct(false, args[1], ref products), online.GetLastError());
                        Console.WriteLine("log: " + File.ReadLines("ActivationUtilityLog.txt").Last());
                    }
                    break;
                case "state":
                    Console.WriteLine("state of " + args[1] + ": " + online.GetActivationIDState(false, args[1]));
                    // A product with no activation ID gives null, which prints as "none".
                    Console.WriteLine("activation ID of " + args[2] + ": " + (new CommonLibrary().GetActivcationIdForGivenProduct(false, args[2]) ?? "none"));
                    break;
                case "environment":
                    bool production = false;
                    // GetEnvironment sets production through ref and returns the address it chose.
                    string address = OnlineAPI.GetEnvironment(ref production);
                    // String concatenation turns a null user from getUser(production).Item1 into
                    // an empty text, shown as ''.
                    Console.WriteLine((production ? "production: " : "test: ") + address + ", user: '" + OnlineAPI.getUser(production).Item1 + "'");
                    break;
                case "registry":
                    // The optional third argument "server" sets the first UpdateRegistry flag to
                    // true. The registry test shows that true writes LastServerActivationDone and
                    // false writes LastClientActivationDone.
                    Console.WriteLine("UpdateRegistry: " + new RegistryUpdate().UpdateRegistry(args.Length > 2 && args[2] == "server", args[1]));
                    break;
                case "xml":
                    // Serializes a v4 request whose entitlementId is args[1], prints the XML, then
                    // deserializes that same text to show the value survives the round trip.
                    var serializer = new XmlSerializer(typeof(searchEntitlementLineItemPropertiesRequestType));
                    var writer = new StringWriter();
                    serializer.Serialize(writer, new searchEntitlementLineItemPropertiesRequestType { queryParams = new searchActivatableItemDataType { entitlementId = new SimpleQueryType { value = args[1] } } });
                    Console.WriteLine(writer);
                    var read = (searchEntitlementLineItemPropertiesRequestType)serializer.Deserialize(new StringReader(writer.ToString()));
                    Console.WriteLine("read back: " + read.queryParams.entitlementId.value);
                    break;
            }
            return 0;
        }

        /// <summary>
        /// Writes the result's text, which is empty for null, followed by the error object's code
        /// and message on one line.
        /// </summary>
        private static void Print(object result, ErrorObject error)
        {
            Console.WriteLine(result + ", error " + error.ErrorCode + ": " + error.ErrorMessage);
        }
    }
}
