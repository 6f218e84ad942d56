/*
 * Wraps a native activation library for Windows through P/Invoke and turns its callback-based
 * results into tuples for the API classes. Each public wrapper copies its string arguments into
 * StringBuilders and calls one native function with a lambda that copies the reported code and
 * message into the shared errObj. It then pairs the native return value with errObj.ErrorCode.
 * getAllActiveProducts walks every valid activation id and splits composite product names before
 * filling a Product model through AddProducts. AddProducts also reformats maintenance dates. One
 * CommonLibrary instance therefore carries the last error of whichever wrapper ran most recently.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.InteropServices;
using System.Text;
using GarbeRix.Model;

namespace GarbeRix
{
    /// <summary>
    /// Holds the code and message from the last native callback so callers can read them after a
    /// wrapper returns.
    /// </summary>
    public class ErrorObject
    {
        public int ErrorCode { get; set; }
        public string ErrorMessage { get; set; }
    }

    public class CommonLibrary : IDisposable
    {
        /// <summary>
        /// Shared by every wrapper on this instance: each callback overwrites both fields, and
        /// nothing resets them between calls, so a native call that never invokes its callback
        /// leaves the previous values in place.
        /// </summary>
        public ErrorObject errObj = new ErrorObject() { ErrorCode = 0, ErrorMessage = string.Empty };
        /// <summary>
        /// Indexed by month number minus one, so month 1 maps to "Jan" and month 12 maps to "Dec".
        /// </summary>
        private string[] strMonthName = new string[] { "Jan", "Feb", "Mar", "Apr", "May", "Jun", "Jul", "Aug", "Sep", "Oct", "Nov", "Dec" };

        /// <summary>
        /// Every import uses Cdecl, and most take a ResponseDelegate that the native side uses to
        /// report a code and message during the call; StringBuilder parameters carry the caller's
        /// text in.
        /// </summary>
        [DllImport("CWFNPActWrapper.dll", CallingConvention = CallingConvention.Cdecl)]
        [return: MarshalAs(UnmanagedType.BStr)]
        private static extern string CreateManualRequest(bool IsServer, int nType, StringBuilder pszActivationID, StringBuilder pszProductName, StringBuilder pszUSerName, StringBuilder pszEmailId, ResponseDelegate response);

        [DllImport("CWFNPActWrapper.dll", CallingConvention = CallingConvention.Cdecl)]
        private static extern bool ProcessManualResponse(bool IsServer, StringBuilder pszResponsePath, ResponseDelegate response);

        [DllImport("CWFNPActWrapper.dll", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.Cdecl)]
        private static extern bool OnlineActivation(bool IsServer, StringBuilder pszActivationID, StringBuilder pszUSerName, StringBuilder pszEmailId, ResponseDelegate response);

        [DllImport("CWFNPActWrapper.dll", CallingConvention = CallingConvention.Cdecl)]
        private static extern bool OnlineReturn(bool bIsServer, StringBuilder pszProductID, StringBuilder pszActivationID, ResponseDelegate response);

        [DllImport("CWFNPActWrapper.dll", CallingConvention = CallingConvention.Cdecl)]
        private static extern bool IsTSForEntIDPresentAndValid(bool bIsServer, StringBuilder pStrEntl, StringBuilder pStrProductName);

        [DllImport("CWFNPActWrapper.dll", CallingConvention = CallingConvention.Cdecl)]
        [return: MarshalAs(UnmanagedType.BStr)]
        private static extern string ManualDeactivation(bool IsServer, StringBuilder pszActivationID, StringBuilder pszProductName, StringBuilder pszUSerName, StringBuilder pszEmailId, ResponseDelegate response);

        [DllImport("CWFNPActWrapper.dll", CallingConvention = CallingConvention.Cdecl)]
        [return: MarshalAs(UnmanagedType.BStr)]
        private static extern string GetAllValidActivations(bool IsServer);

        [DllImport("CWFNPActWrapper.dll", CallingConvention = CallingConvention.Cdecl)]
        [return: MarshalAs(UnmanagedType.BStr)]
        private static extern string GetExpiryDateForActivation(bool IsServer, StringBuilder pszActivationID);

        
        [DllImport("CWFNPActWrapper.dll", CallingConvention = CallingConvention.Cdecl)]
        [return: MarshalAs(UnmanagedType.BStr)]
        private static extern string GetProductNameFromActivation(bool IsServer, StringBuilder pszActivationID);

        [DllImport("CWFNPActWrapper.dll", CallingConvention = CallingConvention.Cdecl)]
        [return: MarshalAs(UnmanagedType.BStr)]
        private static extern string GetUspMaintenanceDate(bool IsServer, StringBuilder pszActivationID);

        [DllImport("CWFNPActWrapper.dll", CallingConvention = CallingConvention.Cdecl)]
        [return: MarshalAs(UnmanagedType.BStr)]
        private static extern string GetActivcationIdForGivenProduct(bool IsServer, StringBuilder pszProductID);

        /// <summary>
        /// The string[] arguments are passed as an array of strings with an explicit count; the
        /// wrappers below always pass List.Count, so the two stay in step.
        /// </summary>
        [DllImport("CWFNPActWrapper.dll", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.Cdecl)]
        [return: MarshalAs(UnmanagedType.BStr)]
        private static extern string ManualReactivation(bool IsServer, string[] ppszActivationIDs, int iNbOfActIds, StringBuilder pszUSerName, StringBuilder pszEmailId, ResponseDelegate respond);

        [DllImport("CWFNPActWrapper.dll", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.Cdecl)]
        [return: MarshalAs(UnmanagedType.BStr)]
        private static extern string CompositeManualActivation(bool IsServer, string[] ppszActivationIDs, int iNbOfActIds, StringBuilder pszUSerName, StringBuilder pszEmailId, ResponseDelegate respond);

        [DllImport("CWFNPActWrapper.dll", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.Cdecl)]
        [return: MarshalAs(UnmanagedType.BStr)]
        private static extern string CompositeManualReturn(bool IsServer, string[] ppszActivationIDs, int iNbOfActIds, StringBuilder pszUSerName, StringBuilder pszEmailId, ResponseDelegate respond);

        [DllImport("CWFNPActWrapper.dll", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.Cdecl)]
        private static extern bool CompositeProcessOnline(bool IsServer, string[] ppszActivationIDs, int iNbOfActIds, StringBuilder pszUSerName, StringBuilder pszEmailId, int nType, ResponseDelegate respond);


        [DllImport("CWFNPActWrapper.dll", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.Cdecl)]
        private static extern int GetActivationIDState(bool bIsserver, StringBuilder pStrActID);

        [DllImport("CWFNPActWrapper.dll", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.Cdecl)]
        private static extern bool ConnectToProductionServer(bool IsServer);

        [DllImport("CWFNPActWrapper.dll", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.Cdecl)]
        [return: MarshalAs(UnmanagedType.BStr)]
        private static extern string GetKeyName();

        [DllImport("CWFNPActWrapper.dll", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.Cdecl)]
        [return: MarshalAs(UnmanagedType.BStr)]
        private static extern string GetKeyVal();

        [DllImport("CWFNPActWrapper.dll", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.Cdecl)]
        [return: MarshalAs(UnmanagedType.BStr)]
        private static extern string GetKeyName1();

        [DllImport("CWFNPActWrapper.dll", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.Cdecl)]
        [return: MarshalAs(UnmanagedType.BStr)]
        private static extern string GetKeyVal1();
        /// <summary>
        /// Every wrapper passes a lambda of this shape that stores both arguments in errObj.
        /// </summary>
        public delegate void ResponseDelegate(int errCode, string message);

        public void Dispose()
        {
            throw new NotImplementedException();
        }

        /// <summary>
        /// The native request type is fixed at 1. Tuple arguments are evaluated left to right, so
        /// the native call and any callback finish before errObj.ErrorCode is read into Item2.
        /// </summary>
        public Tuple<string,int> CreateRequest(bool IsServer, string pszActivationID, string pszProductName, string pszUSerName, string pszEmailId)
        {
            StringBuilder act = new StringBuilder(pszActivationID);
            StringBuilder prod = new StringBuilder(pszProductName);
            StringBuilder user = new StringBuilder(pszUSerName);
            StringBuilder email = new StringBuilder(pszEmailId);
            return new Tuple<string, int> (CreateManualRequest(IsServer, 1, act, prod, user, email, new ResponseDelegate((code, message) =>
            {
               errObj.ErrorCode = code;
               errObj.ErrorMessage = message;
               
            })), errObj.ErrorCode);
        }

        /// <summary>
        /// Item1 is APISTATUS cast from 0 only when the native call returns true and the reported
        /// code is zero or negative; otherwise it is cast from 1. For example, a true result with
        /// code 5 gives 1.
        /// </summary>
        public Tuple<APISTATUS,int> ProcessResponse(bool IsServer, string path, string productId)
        {
            StringBuilder build = new StringBuilder(path);
            return new Tuple<APISTATUS, int> ((APISTATUS)((ProcessManualResponse(IsServer, build, new ResponseDelegate((code, message) =>
           {
               errObj.ErrorCode = code;
               errObj.ErrorMessage = message;

           })) && errObj.ErrorCode <= 0) ? 0 : 1), errObj.ErrorCode);
        }

        /// <summary>
        /// Fills model with one entry per product found under each valid activation id, labelled
        /// with STRSTATES[actState]; nothing is added when the native list is null or empty.
        /// </summary>
        public void getAllActiveProducts(bool IsServer, ref Product model, State state,string[] STRSTATES)
        {
            string s = GetAllValidActivations(IsServer);
            if (string.IsNullOrEmpty(s))
            {
                return;
            }
            // The native list is ';'-separated; every piece, including an empty one, is looked up
            // in turn.
            string[] actIds = s.Split(new char[] { ';' });
            for (int i = 0; i < actIds.Length; i++)
            {

                StringBuilder act = new StringBuilder(actIds[i]);
                string prodName = GetProductNameFromActivation(IsServer, act);
                string expiry = GetExpiryDateForActivation(IsServer, act);
                string usp = GetUspMaintenanceDate(IsServer, act);
                // actState is used directly as an index into STRSTATES, so the array must cover
                // every state this call can return.
                int actState = GetActivationIDState(IsServer, act);
                if (expiry == "permanent")
                {
                    expiry = "Permanent";
                }
                //For Composite edge key. Check state
                if (actState == 2)  //START STATE
                {
                    if(state == State.DEACTIVATE || state == State.REACTIVATE) 
                    {
                        List<string> products = new List<string>();
                        string[] temProducts = prodName.Split(new char[] { ';' });
                        for(int temp =0; temp< temProducts.Length; temp++)
                        {
                            if (temProducts[temp].Contains("NAME="))
                            {
                                products.Add(temProducts[temp].Split(new char[] { '=' })[1].Trim());
                            }
                        }
                        for(int t =0; t< products.Count; t++)
                        {
                            AddProducts(usp, expiry, products[t], ref model, actIds[i], STRSTATES[actState]);
                        }
                        continue;
                    }
                }
                //For composite iges key
                if (prodName.Contains(","))
                {
                    string[] prods = prodName.Split(new char[] { ',' });
                    for (int j = 0; j < prods.Length; j++)
                    {
                        AddProducts(usp, expiry, prods[j], ref model, actIds[i], STRSTATES[actState]);
                    }
                }//For normal keys
                else if (actState != 2)  //NOT START STATE
                {
                    AddProducts(usp, expiry, prodName, ref model, actIds[i], STRSTATES[actState]);
                }
                
            }
        }

        /// <summary>
        /// actId is added to ActivationIds once per call, so a composite id appears once for each
        /// product it covers. usp is reformatted only when it is not blank. Backslashes are
        /// stripped from the name before it is trimmed and stored.
        /// </summary>
        private void AddProducts(string usp, string expiry, string name,ref Product model,string actId, string status)
        {
            if (!string.IsNullOrWhiteSpace(usp))
                usp = GetDateInStringFormat(usp);
            model.ActivationIds.Add(actId);
            name = name.Replace("\\", "");
            model.setData(name.Trim(), expiry, usp, actId,status);
            
        }

      

        /// <summary>
        /// Returns the native deactivation request text with the error code read after the call.
        /// </summary>
        public Tuple<string,int> ManualDeactivation(bool IsServer, string pszActivationID, string pszProductName, string pszUSerName, string pszEmailId)
        {
    
            StringBuilder act = new StringBuilder(pszActivationID);
            StringBuilder prod = new StringBuilder(pszProductName);
            StringBuilder user = new StringBuilder(pszUSerName);
            StringBuilder email = new StringBuilder(pszEmailId);
             
            return new Tuple<string, int> (ManualDeactivation(IsServer, act, prod, user, email, new ResponseDelegate((code, message) =>
            {
                errObj.ErrorCode = code;
                errObj.ErrorMessage = message;
            })), errObj.ErrorCode);
        }
        /// <summary>
        /// Converts the product id and returns the native lookup result unchanged.
        /// </summary>
        public string GetActivcationIdForGivenProduct(bool isServer, string productId)
        {
            StringBuilder prodId = new StringBuilder(productId);
            return GetActivcationIdForGivenProduct(isServer,prodId);
        }

        /// <summary>
        /// Item1 is the native success flag; Item2 is errObj.ErrorCode read after the call and any
        /// callback.
        /// </summary>
        public Tuple<bool,int> ActivateOnline(bool isServer, string activationId, string username, string email)
        {
            StringBuilder tempActId = new StringBuilder(activationId);
            StringBuilder tempUser = new StringBuilder(username);
            StringBuilder tempEmail = new StringBuilder(email);

            return new Tuple<bool,int>(OnlineActivation(isServer, tempActId, tempUser, tempEmail, new ResponseDelegate((code, message) => {
                errObj.ErrorCode = code;
                errObj.ErrorMessage = message;
                
            })), errObj.ErrorCode);
        }

        /// <summary>
        /// Expects text starting with yyyyMMdd and produces dd-MMM-yyyy; for example, month digits
        /// "03" become index 2, which is "Mar". Input shorter than 8 characters throws
        /// ArgumentOutOfRangeException. A month outside 01 to 12 throws IndexOutOfRangeException,
        /// and non-digit month text throws FormatException.
        /// </summary>
        private string GetDateInStringFormat(string strDate)
        {
            string year = strDate.Substring(0, 4);
            string month = strDate.Substring(4, 2);
            string date = strDate.Substring(6, 2);
            return date + "-" + strMonthName[Convert.ToInt32(month) - 1] + "-" + year;
        }


        /// <summary>
        /// The product id goes before the activation id, matching OnlineReturn's parameter order.
        /// </summary>
        public Tuple<bool,int> DeactivateOnline(bool isServer, string productId, string activationID)
        {
            StringBuilder prodId = new StringBuilder(productId);
            StringBuilder actId = new StringBuilder(activationID);
            return new Tuple<bool,int>(OnlineReturn(isServer, prodId, actId, new ResponseDelegate((code,message) => {
                errObj.ErrorCode = code;
                errObj.ErrorMessage = message;
            })),errObj.ErrorCode);
        }
        /// <summary>
        /// Passes every id in one native call; the returned string is the native response, paired
        /// with the code read afterwards.
        /// </summary>
        public Tuple<string, int> ManualReactivation(bool IsServer, List<string> pszActivationIDs, string pszUSerName, string pszEmailId)
        {
            StringBuilder user = new StringBuilder(pszUSerName);
            StringBuilder email = new StringBuilder(pszEmailId);
            return new Tuple<string, int>(ManualReactivation(IsServer, pszActivationIDs.ToArray(), pszActivationIDs.Count, user, email, new ResponseDelegate((code,message) => {
                errObj.ErrorCode = code;
                errObj.ErrorMessage = message;
            })), errObj.ErrorCode);
        }
        /// <summary>
        /// Same batching as ManualReactivation but calls the composite return function.
        /// </summary>
        public Tuple<string, int> ManualCompositeDeactivation(bool IsServer, List<string> pszActivationIDs, string pszUSerName, string pszEmailId) 
        {
            StringBuilder user = new StringBuilder(pszUSerName);
            StringBuilder email = new StringBuilder(pszEmailId);
            return new Tuple<string, int>(CompositeManualReturn(IsServer, pszActivationIDs.ToArray(), pszActivationIDs.Count, user, email, new ResponseDelegate((code, message) => {
                errObj.ErrorCode = code;
                errObj.ErrorMessage = message;
            })), errObj.ErrorCode);
        }

        public Tuple<string, int> ManualCompositeActivation(bool IsServer, List<string> pszActivationIDs, string pszUSerName, string pszEmailId)
        {
            StringBuilder user = new StringBuilder(pszUSerName);
            StringBuilder email = new StringBuilder(pszEmailId);
            return new Tuple<string, int>(CompositeManualActivation(IsServer, pszActivationIDs.ToArray(), pszActivationIDs.Count, user, email, new ResponseDelegate((code, message) => {
                errObj.ErrorCode = code;
                errObj.ErrorMessage = message;
            })), errObj.ErrorCode);
        }
        /// <summary>
        /// state is forwarded unchanged as the native nType; OnlineAPI passes 1 for activate, 2 for
        /// deactivate-all and 3 for other states.
        /// </summary>
        public Tuple<bool, int> CompositeProcessOnline(bool IsServer, List<string> pszActivationIDs, string pszUSerName, string pszEmailId,int state)
        {
            StringBuilder user = new StringBuilder(pszUSerName);
            StringBuilder email = new StringBuilder(pszEmailId);
            return new Tuple<bool, int>(CompositeProcessOnline(IsServer, pszActivationIDs.ToArray(), pszActivationIDs.Count, user, email, state, new ResponseDelegate((code, message) => {
                errObj.ErrorCode = code;
                errObj.ErrorMessage = message;
            })), errObj.ErrorCode);
        }

        public int GetActivationIDState(bool isServer, string actvationId)
        {
            // Wraps the id in a StringBuilder and returns the native state number, which
            // getAllActiveProducts uses as a STRSTATES index.
            return GetActivationIDState(isServer,new StringBuilder(actvationId));
        }

		/// <summary>
		/// Always passes false for the server flag; OnlineAPI.GetEnvironment uses the returned flag
		/// to choose between its two settings values.
		/// </summary>
		public bool GetEnvironment()
        {
			return ConnectToProductionServer(false);

		}

        /// <summary>
        /// Item1 is the key name and Item2 the key value; the name call runs first because tuple
        /// arguments are evaluated left to right.
        /// </summary>
        public Tuple<string, string> GetKeyValue()
        {
            return new Tuple<string, string>(GetKeyName(), GetKeyVal());
        }

        /// <summary>
        /// Same pairing as GetKeyValue, using the second pair of native name and value functions.
        /// </summary>
        public Tuple<string, string> GetKeyValue1()
        {
            return new Tuple<string, string>(GetKeyName1(), GetKeyVal1());
        }
    }
}
