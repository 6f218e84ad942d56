/*
 * Exposes a COM object that hands database import requests to techdb.DatabaseMigration and
 * forwards material, class and tool lookups, through late binding, to a second COM class created
 * from a ProgID. The import and version-check methods turn a non-SUCCESS status or an exception
 * into false, with the message returned through the ref parameter. Each lookup first calls
 * isValidDeveloperID, which resolves the COM type, creates an instance and asks it to accept a
 * developer ID. Only when that call returns true does the lookup create a new instance and invoke
 * the named member. The registration functions write AppID and CLSID keys so that COM hosts this
 * assembly in a surrogate process.
 */
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using Microsoft.Win32;


namespace pelralia
{
       
    /// <summary>
    /// ClassInterfaceType.None with ComDefaultInterface means COM clients see only the members of
    /// IManagedComObject, and the ProgId lets late-bound clients create the object by name.
    /// </summary>
    [ComVisible(true)]
    [ProgId("PelraLia.CAMWorks.2024")]
    [ClassInterface(ClassInterfaceType.None)]
    [ComDefaultInterface(typeof(IManagedComObject))]
    [Guid("099309CD-A6A6-2024-ABFB-CA0026A4E90B")]
    public class ManagedComObject : IManagedComObject
    {
        #region constructors

        public ManagedComObject()
        {
        }
        #endregion

        /// <summary>
        /// Hands back the same string, so a client can check that the object was created and that a
        /// string crosses the COM boundary in both directions.
        /// </summary>
        public string ComMethod(string message)
        {
            return message;
        }

        /// <summary>
        /// A new migration object is created on every call, and inputParams is passed on unchanged;
        /// errorMessage is written only on failure, so on success it keeps the caller's value.
        /// </summary>
        public bool ImportDatabase(Dictionary <string,  string>  inputParams, ref string errorMessage)
        {
            try
            {
                techdb.DatabaseMigration migrationObj = new techdb.DatabaseMigration();
                techdb.Status st = migrationObj.Run(inputParams);

                // Any code but SUCCESS is treated as failure, and only the status message reaches
                // the caller.
                if (st.Code != techdb.StatusCode.SUCCESS)
                {
                    errorMessage = st.Message;
                    return false;
                }

                return true;
            }
            catch (Exception ex)
            {
                // Exceptions never reach the COM caller; the message is both printed and returned
                // through errorMessage.
                Console.WriteLine(ex.Message);
                errorMessage = ex.Message;
                return false;
            }
        }

        /// <summary>
        /// Follows the same pattern as ImportDatabase, but only asks whether the database version
        /// may be imported.
        /// </summary>
        public bool IsValidDBVersionToImport(Dictionary<string, string> inputParams, ref string errorMessage)
        {
            try
            {
                techdb.DatabaseMigration migrationObj = new techdb.DatabaseMigration();
                techdb.Status st = migrationObj.IsValidDBVersionToImport(inputParams);

                if (st.Code != techdb.StatusCode.SUCCESS)
                {
                    errorMessage = st.Message;
                    return false;
                }

                return true;
            }
            catch (Exception ex)
            {
                Console.WriteLine(ex.Message);
                errorMessage = ex.Message;
                return false;
            }
        }

        /// <summary>
        /// No migration object is created because the call is static; results come back through the
        /// ref parameters, which are left as they stand if an exception is thrown.
        /// </summary>
        public void GetProgressStatus(ref int value, ref string message)
        {
            try
            {
                techdb.DatabaseMigration.GetProgressStatus(ref value, ref message);
            }
            catch (Exception ex)
            {
                Console.WriteLine(ex.Message);
            }
        }

        /// <summary>
        /// objType is written as soon as the ProgID resolves, even when validation then fails;
        /// callers use it only after a true result.
        /// </summary>
        public Boolean isValidDeveloperID(ref Type objType)
        {
            try
            {                
                string[] invokeParamNames = new string[] {"YOUR_DEVELOPER_NAME", "YOUR_DEVELOPER_ID"};

                // The single-argument overload returns null for an unregistered ProgID, so
                // CreateInstance then throws and the catch block returns false.
                objType = Type.GetTypeFromProgID("MESMatLib.FeedSpeedClass");
                Object obj = Activator.CreateInstance(objType);
                
                // The result is unboxed to Boolean, so a null or non-Boolean return throws, and
                // the catch treats that as invalid.
                Boolean isValid = (Boolean)objType.InvokeMember("SetDeveloperID",
                                                   System.Reflection.BindingFlags.InvokeMethod,
                                                   null,
                                                   obj,
                                                   invokeParamNames);

                if (isValid)
                {
                    Console.WriteLine("Valid matlib user");
                    return true;
                }
                else
                {
                    Console.WriteLine("Invalid matlib user");
                }
            }
            catch (Exception ex)
            {
                Console.WriteLine("Error (isValidDeveloperID): {0}", ex.Message);
            }

            return false;
        }
        
        
        /// <summary>
        /// Every query method returns its default value (empty string or 0) when validation fails
        /// or the call throws.
        /// </summary>
        public String ProgramPath() 
        {
            String progPath = string.Empty;

            try
            {
                Type objType = null;

                if (isValidDeveloperID(ref objType))
                {
                    // Only the type comes back from isValidDeveloperID, so a separate instance is
                    // created here for the query.
                    Object obj = Activator.CreateInstance(objType);

                    // ProgramPath is read as a property (GetProperty), unlike the other members,
                    // which are invoked as methods; a null result makes ToString throw, leaving
                    // the empty default.
                    progPath = objType.InvokeMember("ProgramPath",
                                     System.Reflection.BindingFlags.GetProperty,
                                     null,
                                     obj,
                                     null).ToString();
                }
            }
            catch (Exception ex)
            {
                Console.WriteLine(ex.Message);
            }

            return progPath;
        }


        public int ClassCount()
        {
            int count = 0;

            try
            {
                Type objType = null;
                
                if (isValidDeveloperID(ref objType))
                {
                    Object obj = Activator.CreateInstance(objType);

                    // Convert.ToInt32 accepts any convertible result, so a boxed short 12 or the
                    // string "12" both give 12, and a null result gives 0.
                    count = Convert.ToInt32(
                        objType.InvokeMember("ClassCount",
                                             System.Reflection.BindingFlags.InvokeMethod,
                                             null,
                                             obj,
                                             null));
                }
            }
            catch (Exception ex)
            {
                Console.WriteLine(ex.Message);
            }

            return count;
        }

        public string ClassName(int clsID)
        {
            string text = string.Empty;

            try
            {
                Type objType = null;

                if (isValidDeveloperID(ref objType))
                {
                    // The argument array is matched to the COM method's parameters by position,
                    // with clsID boxed as an int.
                    Object[] invokeParamValues = new Object[1];
                    invokeParamValues[0] = clsID;

                    Object obj = Activator.CreateInstance(objType);

                    text = objType.InvokeMember("ClassName",
                        System.Reflection.BindingFlags.InvokeMethod,
                        null,
                        obj,
                        invokeParamValues).ToString();
                }
            }
            catch (Exception ex)
            {
                Console.WriteLine(ex.Message);
            }

            return text;
        }

        public int MaterialCount()
        {
            int count = 0;

            try
            {
                Type objType = null;

                if (isValidDeveloperID(ref objType))
                {
                    Object obj = Activator.CreateInstance(objType);

                    // Follows the same path as ClassCount, including 0 for a null result.
                    count = Convert.ToInt32(
                        objType.InvokeMember("MaterialCount",
                                             System.Reflection.BindingFlags.InvokeMethod,
                                             null,
                                             obj,
                                             null));
                }
            }
            catch (Exception ex)
            {
                Console.WriteLine(ex.Message);
            }

            return count;
        }

        public string MaterialName(int matID)
        {
            string name = string.Empty;

            try
            {
                Type objType = null;

                if (isValidDeveloperID(ref objType))
                {
                    Object[] invokeParamValues = new Object[1];
                    invokeParamValues[0] = matID;

                    Object obj = Activator.CreateInstance(objType);

                    name = objType.InvokeMember("MaterialName",
                        System.Reflection.BindingFlags.InvokeMethod,
                        null,
                        obj,
                        invokeParamValues).ToString();
                }
            }
            catch (Exception ex)
            {
                Console.WriteLine(ex.Message);
            }

            return name;
        }

        public int ToolCount(int matID, int clsID, int opType)
        {
            int count = 0;

            try
            {
                Type objType = null;
                
                if (isValidDeveloperID(ref objType))
                {
                    // The order matID, clsID, opType must match the parameter order of the COM
                    // ToolCount method.
                    Object[] invokeParamValues = new Object[3];
                    invokeParamValues[0] = matID;
                    invokeParamValues[1] = clsID;
                    invokeParamValues[2] = opType;

                    Object obj = Activator.CreateInstance(objType);

                    count = Convert.ToInt32(
                        objType.InvokeMember("ToolCount",
                                             System.Reflection.BindingFlags.InvokeMethod,
                                             null,
                                             obj,
                                             invokeParamValues));
                }
            }
            catch (Exception ex)
            {
                Console.WriteLine(ex.Message);
            }

            return count;
        }

        public string ToolName(int matID, int clsID, int opType, int toolCount)
        {
            string name = string.Empty;

            try
            {
                Type objType = null;
              
                if (isValidDeveloperID(ref objType))
                {
                    // toolCount is passed as the fourth argument without a range check; an
                    // out-of-range value is handled by the COM method, and any exception it throws
                    // ends in the empty default.
                    Object[] invokeParamValues = new Object[4];
                    invokeParamValues[0] = matID;
                    invokeParamValues[1] = clsID;
                    invokeParamValues[2] = opType;
                    invokeParamValues[3] = toolCount;

                    Object obj = Activator.CreateInstance(objType);

                    name = objType.InvokeMember("ToolName",
                        System.Reflection.BindingFlags.InvokeMethod,
                        null,
                        obj,
                        invokeParamValues).ToString();
                }
            }
            catch (Exception ex)
            {
                Console.WriteLine(ex.Message);
            }

            return name;
        }

        public int ClassIndex(string sclassName)
        {
            // Defaults to 0, so a failed lookup is not taken for the class at index 1.
            int value = 0;

            try
            {
                Type objType = null;
               
                if (isValidDeveloperID(ref objType))
                {
                    Object[] invokeParamValues = new Object[1];
                    // The name is passed through as given, with no trimming or null check.
                    invokeParamValues[0] = sclassName;

                    Object obj = Activator.CreateInstance(objType);

                    value = Convert.ToInt32(
                        objType.InvokeMember("ClassIndex",
                                             System.Reflection.BindingFlags.InvokeMethod,
                                             null,
                                             obj,
                                             invokeParamValues));
                }
            }
            catch (Exception ex)
            {
                Console.WriteLine(ex.Message);
            }

            return value;
        }

        public int MaterialIndex(string smaterialName)
        {
            // Same default of 0 as ClassIndex, returned when validation or the call fails.
            int value = 0;

            try
            {
                Type objType = null;

                if (isValidDeveloperID(ref objType))
                {
                    Object[] invokeParamValues = new Object[1];
                    // The material name is passed through as given, just as ClassIndex passes the
                    // class name.
                    invokeParamValues[0] = smaterialName;

                    Object obj = Activator.CreateInstance(objType);

                    value = Convert.ToInt32(
                        objType.InvokeMember("MaterialIndex",
                                             System.Reflection.BindingFlags.InvokeMethod,
                                             null,
                                             obj,
                                             invokeParamValues));
                }
            }
            catch (Exception ex)
            {
                Console.WriteLine(ex.Message);
            }

            return value;
        }

        #region registration

        /// <summary>
        ///  Registers this type so that it runs in a surrogate process.
        /// </summary>
        /// <param name="type"></param>
        [ComRegisterFunction]
        public static void Register(Type type)
        {
            // The "B" format puts the GUID in braces, which is the form COM expects for AppID and
            // CLSID key names.
            var clsid = type.GUID.ToString("B");

            // An empty DllSurrogate value under the AppID key tells COM to load the DLL in its
            // default surrogate host process rather than in the client's process.
            using (var key = Registry.ClassesRoot.CreateSubKey(@"AppID\" + clsid))
            {
                key.SetValue("DllSurrogate", string.Empty);
            }

            // The AppId value links the class to the AppID key written above, so both use the same
            // GUID; without it the surrogate setting would not be found.
            using (var key = Registry.ClassesRoot.CreateSubKey(@"CLSID\" + clsid))
            {
                key.SetValue("AppId", clsid);
            }
        }


        /// <summary>
        ///  Unregisters this type.
        /// </summary>
        /// <param name="type"></param>
        [ComUnregisterFunction]
        public static void Unregister(Type type)
        {
            var clsid = type.GUID.ToString("B");

            // OpenSubKey returns null when the key is missing, which the null-conditional call
            // skips, and passing false stops DeleteValue from throwing when the value is absent;
            // the AppID key itself is left in place.
            using (var key = Registry.ClassesRoot.OpenSubKey(@"AppID\" + clsid, true))
            {
                key?.DeleteValue("DllSurrogate", false);
            }

            // Passing false stops the call from throwing when the CLSID key is absent; otherwise
            // it removes the whole subtree, including everything else that registration wrote
            // under it.
            Registry.ClassesRoot.DeleteSubKeyTree(@"CLSID\" + clsid, false);
        }

        #endregion
    }
}
