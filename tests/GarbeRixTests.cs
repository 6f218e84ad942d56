/*
 * Tests the GarbeRix activation API when every licence request is refused. Each call gives FAILURE
 * or no request, and its error object carries code 7 and a message naming the refused operation.
 * Several tests read the final row of ActivationUtilityLog.txt in the working directory, so they
 * rely on the API writing that log. The product-list test runs a FlexNetOperationsStandIn on the
 * test environment's address, and the registry test creates and removes keys under
 * Software\Ralbeto in both HKCU and HKLM.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Xml.Serialization;
using GarbeRix;
using GarbeRix.com.flexnetoperations.flex.v4;
using GarbeRix.Model;
using Microsoft.Win32;
using Stubs;
using Xunit;

namespace Tests
{
    /// <summary>
    /// The activation API against the stand-ins of stubs/, which refuse every request with code 7.
    /// </summary>
    public class GarbeRixTests
    {
        /// <summary>
        /// The error code that every refused call is expected to report.
        /// </summary>
        private const int Refused = 7;

        /// <summary>
        /// Reads the whole log and returns its last line. It throws if the file is absent or empty.
        /// </summary>
        private static string LastLogRow() => File.ReadLines("ActivationUtilityLog.txt").Last();

        /// <summary>Online activation, reactivation and deactivation of all fail with the wrapper's code and message.</summary>
        [Fact]
        public void OnlineActivationsFailWithTheWrappersError()
        {
            var api = new OnlineAPI();
            var ids = new List<string> { "ACT-1", "ACT-2" };

            // A single ID goes through ActiavteSpecficProduct, and the message names the operation
            // behind it, OnlineActivation.
            Assert.Equal(APISTATUS.FAILURE, api.ActiavteSpecficProduct(false, "ACT-1", "user", "user@example.com"));
            Assert.Equal(Refused, api.GetLastError().ErrorCode);
            Assert.Contains("OnlineActivation refused", api.GetLastError().ErrorMessage);

            // The list call with State.REACTIVATE is reported as CompositeProcessOnline.
            Assert.Equal(APISTATUS.FAILURE, api.ActiavteProducts(false, ids, "user", "user@example.com", State.REACTIVATE));
            Assert.Contains("CompositeProcessOnline refused", api.GetLastError().ErrorMessage);
            // Passing true as the first argument does not change the outcome.
            Assert.Equal(APISTATUS.FAILURE, api.DeactivateAllProduct(true, "", ids));
        }

        /// <summary>A refused deactivation writes its row, with the error code, to ActivationUtilityLog.txt.</summary>
        [Fact]
        public void DeactivationIsLogged()
        {
            // The resulting row is checked for the method name, the code in the form "Error Code :
            // 7" and the activation ID.
            Assert.Equal(APISTATUS.FAILURE, new OnlineAPI().DeactivateProduct(true, "ACT-3", "Product"));
            var row = LastLogRow();
            Assert.Contains("DeactivateProduct", row);
            Assert.Contains("Error Code : " + Refused, row);
            Assert.Contains("ACT-3", row);
        }

        /// <summary>The offline deactivation request gives no request, its error through GetLastError.</summary>
        [Fact]
        public void OfflineDeactivationReportsThroughGetLastError()
        {
            var api = new OfflineAPI();
            // No request comes back. The error is then read from the same OfflineAPI object.
            Assert.Null(api.DeactivateSpecficProduct(false, "ACT-4", "Product", "user", "user@example.com"));
            Assert.Equal(Refused, api.GetLastError().ErrorCode);
            Assert.Contains("ManualDeactivation refused", api.GetLastError().ErrorMessage);
        }

        /// <summary>Each step of the manual flow returns no request, or FAILURE, with the code its callback set.</summary>
        [Fact]
        public void ManualFlowCarriesTheCallbackCode()
        {
            var library = new CommonLibrary();
            var ids = new List<string> { "ACT-5" };
            // CreateRequest returns a pair of request text and code. Here that is null and 7,
            // compared as a Tuple<string, int>.
            Assert.Equal(Tuple.Create<string, int>(null, Refused), library.CreateRequest(false, "ACT-5", "Product", "user", "user@example.com"));
            // ProcessResponse pairs a status with a code instead of a request text.
            Assert.Equal(Tuple.Create(APISTATUS.FAILURE, Refused), library.ProcessResponse(false, "response.xml", "Product"));
            // Only Item1 is checked for these two steps.
            Assert.Null(library.ManualReactivation(false, ids, "user", "user@example.com").Item1);
            Assert.Null(library.ManualCompositeActivation(false, ids, "user", "user@example.com").Item1);
            Assert.Equal(Tuple.Create<string, int>(null, Refused), library.ManualCompositeDeactivation(false, ids, "user", "user@example.com"));
            // errObj holds the error of the most recent step, ManualCompositeDeactivation, which
            // reports as CompositeManualReturn.
            Assert.Contains("CompositeManualReturn refused", library.errObj.ErrorMessage);
        }

        /// <summary>With no valid activations the product list stays empty and no ID has a state or a product.</summary>
        [Fact]
        public void NoActiveProducts()
        {
            var product = new Product();
            var library = new CommonLibrary();
            // With only "Unknown" passed, neither ActivationIds nor the table gains an entry.
            library.getAllActiveProducts(false, ref product, State.ACTIVATE, new[] { "Unknown" });
            Assert.Empty(product.ActivationIds);
            Assert.Equal(0, product.dt.Rows.Count);
            // An ID with no activation reports state 0, and a product with no activation maps to
            // null.
            Assert.Equal(0, new OnlineAPI().GetActivationIDState(false, "ACT-6"));
            Assert.Null(library.GetActivcationIdForGivenProduct(false, "Product"));
        }

        /// <summary>The test service is asked for the entitlement, refuses it, and the refusal is logged; unreachable fails too.</summary>
        [Fact]
        public void OnlineProductListIsRefusedByTheService()
        {
            // isProd starts as true, so the assertion after the call shows that GetEnvironment set
            // it to false and chose the test environment.
            bool isProd = true;
            string address = OnlineAPI.GetEnvironment(ref isProd);
            Assert.False(isProd);
            // The address GetEnvironment returns equals the TestEnv setting.
            Assert.Equal(GarbeRix.Properties.Settings.Default.TestEnv, address);
            Assert.Null(OnlineAPI.getUser(isProd).Item1);

            var product = new Product();
            // With no listener the request never reaches a service, so the call fails and no
            // refusal text for ENT-8 reaches the log.
            Assert.Equal(APISTATUS.FAILURE, new OnlineAPI().GetAllProduct(false, "ENT-8", ref product));
            Assert.DoesNotContain("ENT-8 refused", LastLogRow());

            // With the listener on the same address, the service answers FAILURE naming the
            // entitlement, and the log row written afterwards carries that reason.
            using (new FlexNetOperationsStandIn(address))
            {
                Assert.Equal(APISTATUS.FAILURE, new OnlineAPI().GetAllProduct(false, "ENT-9", ref product));
            }
            Assert.Contains("Entitlement ENT-9 refused", LastLogRow());
            // The product object still has no rows after the refused call.
            Assert.Equal(0, product.dt.Rows.Count);
        }

        /// <summary>The date lands under Security, or SecuritySE for the one product it names, in both hives; false without the keys.</summary>
        [Fact]
        public void RecordsActivationDateInRegistry()
        {
            // Clears both hives so the first UpdateRegistry call finds no keys and returns false.
            // The false argument stops DeleteSubKeyTree from throwing when the tree is already
            // gone.
            Registry.CurrentUser.DeleteSubKeyTree(@"Software\Ralbeto", false);
            Registry.LocalMachine.DeleteSubKeyTree(@"SOFTWARE\Ralbeto", false);
            Assert.False(new RegistryUpdate().UpdateRegistry(true, "Mill"));
            try
            {
                foreach (var hive in new[] { Registry.CurrentUser, Registry.LocalMachine })
                {
                    // Each hive gets both the Security and the SecuritySE key. Dispose closes the
                    // handle CreateSubKey returns.
                    hive.CreateSubKey(@"Software\Ralbeto\Security").Dispose();
                    hive.CreateSubKey(@"Software\Ralbeto\SecuritySE").Dispose();
                }
                // Setting the server flag for "Mill" and clearing it for the product named next
                // both succeed once the keys exist.
                Assert.True(new RegistryUpdate().UpdateRegistry(true, "Mill"));
                Assert.True(new RegistryUpdate().UpdateRegistry(false, "CAMWorks for SolidEdge"));

                // The expected value joins the day without a leading zero, the invariant
                // three-letter month name and the four-digit year with hyphens.
                string today = DateTime.Now.Day + "-" + DateTime.Now.ToString("MMM", System.Globalization.CultureInfo.InvariantCulture) + "-" + DateTime.Now.Year;
                foreach (var hive in new[] { Registry.CurrentUser, Registry.LocalMachine })
                {
                    // In each hive the server call wrote LastServerActivationDone under Security
                    // and left LastClientActivationDone unset there. The client call wrote it
                    // under SecuritySE instead.
                    Assert.Equal(today, hive.OpenSubKey(@"Software\Ralbeto\Security").GetValue("LastServerActivationDone"));
                    Assert.Null(hive.OpenSubKey(@"Software\Ralbeto\Security").GetValue("LastClientActivationDone"));
                    Assert.Equal(today, hive.OpenSubKey(@"Software\Ralbeto\SecuritySE").GetValue("LastClientActivationDone"));
                }
            }
            finally
            {
                // Runs even when an assertion fails, so no keys are left behind.
                Registry.CurrentUser.DeleteSubKeyTree(@"Software\Ralbeto", false);
                Registry.LocalMachine.DeleteSubKeyTree(@"SOFTWARE\Ralbeto", false);
            }
        }

        /// <summary>A v4 request and a response with line items go to XML and back.</summary>
        [Fact]
        public void V4MessagesRoundTripThroughXml()
        {
            // Only queryParams.entitlementId and batchSize are set. Every other member keeps its
            // default through the round trip.
            var request = RoundTrip(new searchEntitlementLineItemPropertiesRequestType
            {
                queryParams = new searchActivatableItemDataType { entitlementId = new SimpleQueryType { value = "ENT-10" } },
                batchSize = "100",
            });
            Assert.Equal("ENT-10", request.queryParams.entitlementId.value);
            Assert.Equal("100", request.batchSize);

            var response = RoundTrip(new searchEntitlementLineItemPropertiesResponseType
            {
                statusInfo = new StatusInfoType { status = StatusType.PARTIAL_FAILURE, reason = "some" },
                entitlementLineItem = new[]
                {
                    new entitlementLineItemPropertiesType
                    {
                        // stateSpecified and expirationDateSpecified must be true, or
                        // XmlSerializer leaves out state and expirationDate and they read back as
                        // defaults.
                        activationId = new entitlementLineItemIdentifierType { id = "ACT-11" },
                        product = new productIdentifierType { name = "Mill" },
                        state = StateType.DEPLOYED,
                        stateSpecified = true,
                        expirationDate = new DateTime(2030, 3, 15),
                        expirationDateSpecified = true,
                    },
                },
            });
            Assert.Equal(StatusType.PARTIAL_FAILURE, response.statusInfo.status);
            // Assert.Single fails unless there is exactly one line item, and returns that item.
            var item = Assert.Single(response.entitlementLineItem);
            Assert.Equal("ACT-11", item.activationId.id);
            Assert.Equal("Mill", item.product.name);
            Assert.Equal(StateType.DEPLOYED, item.state);
            Assert.Equal(new DateTime(2030, 3, 15), item.expirationDate);
        }

        /// <summary>
        /// Serializes value to XML text in memory, then deserializes that text with the same
        /// serializer. The object returned is built only from the XML.
        /// </summary>
        private static T RoundTrip<T>(T value)
        {
            var serializer = new XmlSerializer(typeof(T));
            var writer = new StringWriter();
            serializer.Serialize(writer, value);
            return (T)serializer.Deserialize(new StringReader(writer.ToString()));
        }
    }
}
