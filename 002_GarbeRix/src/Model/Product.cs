using GarbeRix.com.flexnetoperations.flex.v4;
using System;
using System.Collections.Generic;
using System.Data;
using System.Globalization;
using System.Linq;
using System.Net;

namespace GarbeRix.Model
{
    /// <summary>
    /// The products of the activations or the entitlement asked for: one row of dt per product,
    /// with its activation ID also in ActivationIds.
    /// </summary>
    public class Product
    {
        public List<string> ActivationIds = new List<string>();

        public DataTable dt = new DataTable("Products");

        public Product()
        {
            dt.Columns.Add("Product Name");
            dt.Columns.Add("Expiry Date");
            dt.Columns.Add("Maintenance Date");
            dt.Columns.Add("Activation ID");
            dt.Columns.Add("Status");
        }

        public void setData(string name, string expiry, string maintenanceDate, string activationId, string status)
        {
            dt.Rows.Add(name, expiry, maintenanceDate, activationId, status);
        }

        /// <summary>
        /// Asks the entitlement service, at the address and as the user of the environment that
        /// the wrapper connects to, for the entitlement's line items and adds a row for each. A
        /// refusal, or a service that cannot be reached, gives FAILURE with its reason in the log.
        /// </summary>
        public APISTATUS getOnlineData(ref DataTable dt, string entitlementId, bool isServer, bool online)
        {
            try
            {
                bool isProd = false;
                var service = new EntitlementOrderService(OnlineAPI.GetEnvironment(ref isProd));
                Tuple<string, string> user = OnlineAPI.getUser(isProd);
                if (!string.IsNullOrEmpty(user.Item1))
                {
                    service.Credentials = new NetworkCredential(user.Item1, user.Item2);
                    service.PreAuthenticate = true;
                }

                var response = service.searchEntitlementLineItemProperties(new searchEntitlementLineItemPropertiesRequestType
                {
                    queryParams = new searchActivatableItemDataType { entitlementId = new SimpleQueryType { value = entitlementId } },
                    batchSize = "100",
                    pageNumber = "1"
                });
                if (response.statusInfo == null || response.statusInfo.status != StatusType.SUCCESS)
                {
                    Logger.LogInstance.WriteLog("Get Products", isServer, "getOnlineData", response.statusInfo?.status.ToString(), entitlementId, response.statusInfo?.reason);
                    return APISTATUS.FAILURE;
                }

                foreach (entitlementLineItemPropertiesType item in response.entitlementLineItem ?? new entitlementLineItemPropertiesType[0])
                {
                    string expiry = item.isPermanent ? "Permanent" : FormatDate(item.expirationDate);
                    maintenanceLineItemPropertiesType maintenance = item.maintenanceLineItems?.FirstOrDefault();
                    ActivationIds.Add(item.activationId?.id);
                    setData(item.product?.name, expiry, maintenance == null ? string.Empty : FormatDate(maintenance.expirationDate), item.activationId?.id, item.state.ToString());
                }
                return APISTATUS.SUCCESS;
            }
            catch (Exception e)
            {
                Logger.LogInstance.WriteLog("Get Products", isServer, "getOnlineData", APISTATUS.FAILURE.ToString(), entitlementId, e.Message);
                return APISTATUS.FAILURE;
            }
        }

        /// <summary>
        /// The form CommonLibrary gives the wrapper's dates, such as "15-Mar-2024".
        /// </summary>
        private static string FormatDate(DateTime date) => date.ToString("dd-MMM-yyyy", CultureInfo.InvariantCulture);
    }
}
