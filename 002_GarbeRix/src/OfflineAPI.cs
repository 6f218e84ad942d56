/*
 * Implements IWebApi on top of one CommonLibrary instance. Deactivation returns the native request
 * text and state queries pass straight through. GetLastError exposes that instance's errObj, so it
 * reflects the latest callback from any call made through this object.
 */
using GarbeRix.Model;
using System.Collections.Generic;

namespace GarbeRix
{
    public class OfflineAPI : IWebApi
    {
        CommonLibrary lib;

        public OfflineAPI()
        {
            lib = new CommonLibrary();
        }
        public APISTATUS ActiavteSpecficProduct(bool isServer, string ActivationId, string username, string email,string path,string productId)
        {
            throw new System.NotImplementedException();
        }

        public APISTATUS DeactivateAllProduct(bool isServer, string pszProductName,List<string> activationIds)
        {
            throw new System.NotImplementedException();
        }

        public string DeactivateSpecficProduct(bool IsServer, string pszActivationID, string pszProductName, string pszUSerName, string pszEmailId)
        {
            // Only the native request string is returned; the error code stays in errObj for
            // GetLastError.
            return lib.ManualDeactivation(IsServer, pszActivationID, pszProductName, pszUSerName, pszEmailId).Item1;
        }

        public APISTATUS GetAllProduct(bool isServer, string entitlementId, ref Product p)
        {
            throw new System.NotImplementedException();
        }
        public int GetActivationIDState(bool isServer, string activationId)
        {
            return lib.GetActivationIDState(isServer, activationId);
        }
        public APISTATUS DeactivateProduct(bool IsServer, string pszActivationID, string pszProductName) {
            throw new System.NotImplementedException();
        }
        public APISTATUS ActiavteProducts(bool isServer, List<string> ActivationId, string username, string email, State s = State.ACTIVATE,string path = null, string productId = null)
        { 
            throw new System.NotImplementedException();
        }

        /// <summary>
        /// Returns the library's own object rather than a copy, so later calls through this
        /// instance change what the caller holds.
        /// </summary>
        public ErrorObject GetLastError()
        {
            return lib.errObj;
        }
    }
}
