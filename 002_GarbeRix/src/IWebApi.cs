/*
 * Declares the product licensing operations: activating, deactivating, listing products and
 * reading an activation ID's state. Each operation takes an isServer flag, and most of them report
 * APISTATUS, whose details come from GetLastError.
 */
using GarbeRix.Model;
using System.Collections.Generic;

namespace GarbeRix
{
    /// <summary>
    /// The members that the online and the offline (manual) flows share.
    /// </summary>
    public interface IWebApi
    {
        /// <summary>
        /// The state defaults to ACTIVATE, and path and productId default to null, so a plain
        /// activation call needs only the flag, the IDs, the user name and the email.
        /// </summary>
        APISTATUS ActiavteProducts(bool isServer, List<string> activationIds, string username, string email, State state = State.ACTIVATE, string path = null, string productId = null);

        APISTATUS ActiavteSpecficProduct(bool isServer, string activationId, string username, string email, string path = null, string productId = null);

        APISTATUS DeactivateAllProduct(bool isServer, string pszProductName, List<string> activationIds);

        APISTATUS DeactivateProduct(bool IsServer, string pszActivationID, string pszProductName);

        string DeactivateSpecficProduct(bool IsServer, string pszActivationID, string pszProductName, string pszUSerName, string pszEmailId);

        /// <summary>
        /// Because p is passed by ref, an implementation may replace the caller's Product object as
        /// well as add rows to it.
        /// </summary>
        APISTATUS GetAllProduct(bool isServer, string entitlementId, ref Product p);

        int GetActivationIDState(bool isServer, string activationId);

        ErrorObject GetLastError();
    }
}
