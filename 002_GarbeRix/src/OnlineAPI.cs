/*
 * Implements IWebApi with CommonLibrary's online calls and reduces each native result to
 * APISTATUS.SUCCESS or APISTATUS.FAILURE. Batch operations go through CompositeProcessOnline with
 * a numeric mode. Single-id operations use ActivateOnline or DeactivateOnline, and
 * DeactivateProduct also writes a row through Logger. The static helpers each build a separate
 * CommonLibrary to query the environment or key pairs, so their errors never reach this instance's
 * errObj.
 */
using GarbeRix.Model;
using System;
using System.Collections.Generic;

namespace GarbeRix
{
    public class OnlineAPI : IWebApi
    {
        CommonLibrary lib;
        RegistryUpdate reg;
        /// <summary>
        /// Holds the result of the most recent ActivateOnline call made through this instance.
        /// </summary>
        private Tuple<bool,int> result;

        /// <summary>
        /// The out-style ref flag is set to match the returned value: true with ProdEnv when the
        /// native check succeeds, otherwise false with TestEnv.
        /// </summary>
        public static string GetEnvironment(ref bool isProd)
        {
            string test = Properties.Settings.Default.TestEnv;
            string prod = Properties.Settings.Default.ProdEnv;
            if (new CommonLibrary().GetEnvironment()){
                isProd = true;
                return prod;
            }
            isProd = false;
            return test;
        }

        /// <summary>
        /// true selects GetKeyValue and false selects GetKeyValue1; each returns a (name, value)
        /// pair.
        /// </summary>
        public static Tuple<string,string> getUser(bool state)
        {
            if (state)
            {
                return new CommonLibrary().GetKeyValue();
            }
            else
            {
                return new CommonLibrary().GetKeyValue1();
            }
        }

        public OnlineAPI()
        {
            lib = new CommonLibrary();
        }
    
        public APISTATUS ActiavteProducts(bool isServer, List<string> activationIds, string username, string email, State state = State.ACTIVATE, string path = null, string productId = null)
        {
            // Mode is 1 for State.ACTIVATE and 3 for any other state. Success needs the native
            // call to return true and the code to be exactly 0, so a negative code fails here even
            // though ProcessResponse accepts it.
            Tuple<bool, int> compositeResult = lib.CompositeProcessOnline(isServer, activationIds, username, email,(state == State.ACTIVATE) ? 1: 3);
            if (!compositeResult.Item1 || compositeResult.Item2 != 0)
            {
                return APISTATUS.FAILURE;
            }
            return APISTATUS.SUCCESS;
        }

        public APISTATUS ActiavteSpecficProduct(bool isServer, string activationId, string username, string email, string path = null, string productId = null)
        {
            // Only the native flag decides the status; the reported code is left in errObj for
            // GetLastError.
            result = lib.ActivateOnline(isServer, activationId, username, email);
            if (!result.Item1)
            {
                return APISTATUS.FAILURE;
            }
            return APISTATUS.SUCCESS;

        }

        public APISTATUS DeactivateAllProduct(bool isServer, string pszProductName,List<string> activationIds)
        {
            // Mode 2 with empty user name and email.
            Tuple<bool, int> compositeResult = lib.CompositeProcessOnline(isServer, activationIds, "", "", 2);
            if (!compositeResult.Item1 || compositeResult.Item2 != 0)
            {
                return APISTATUS.FAILURE;
            }
            return APISTATUS.SUCCESS;
        }

        public APISTATUS DeactivateProduct(bool IsServer, string pszActivationID, string pszProductName)
        {
            Tuple<bool,int> result = lib.DeactivateOnline(IsServer, pszProductName, pszActivationID);
            // Logs before the status is decided; the status column is "SUCCESS" or "Error Code : n
            // " with the code from Item2.
            Logger.LogInstance.WriteLog("Deactivate API", IsServer, "DeactivateProduct", (result.Item1) ? APISTATUS.SUCCESS.ToString() : string.Format("Error Code : {0} ", result.Item2), pszActivationID, "API CALL STATUS");
            if (!result.Item1)
            {
                return APISTATUS.FAILURE;
            }
            return APISTATUS.SUCCESS;
        }

        public string DeactivateSpecficProduct(bool IsServer, string pszActivationID, string pszProductName, string pszUSerName, string pszEmailId)
        {
            throw new NotImplementedException();
        }

        

        public APISTATUS GetAllProduct(bool isServer, string entitlementId, ref Product p)
        {
          // Delegates entirely to Product.getOnlineData, passing the model's own dt field by ref
          // and returning its APISTATUS unchanged.
          return  p.getOnlineData(ref p.dt,entitlementId,isServer,true);    
        }

        public int GetActivationIDState(bool isServer, string activationId)
        {
            return lib.GetActivationIDState(isServer, activationId);
        }

        public ErrorObject GetLastError()
        {
            return lib.errObj;
        }
    }
}
