/*
 * Records today's date as the last server or client activation under both HKEY_CURRENT_USER and
 * HKEY_LOCAL_MACHINE. The product name selects the Security or SecuritySE subkey. Any failure
 * during the walk or the writes makes UpdateRegistry return false.
 */
using Microsoft.Win32;
using System;

namespace GarbeRix
{
    public class RegistryUpdate
    {
        private string[] strMonthName = new string[] { "Jan", "Feb", "Mar", "Apr", "May", "Jun", "Jul", "Aug", "Sep", "Oct", "Nov", "Dec" };
        public bool UpdateRegistry(bool IsServer, string productName)
        {
            // Day and year are not zero-padded; for example, day 5 of month 3 gives "5-Mar-"
            // followed by the year.
            string date = DateTime.Now.Day.ToString()+ "-" + strMonthName[Convert.ToInt32(DateTime.Now.Month) - 1] + "-" + DateTime.Now.Year.ToString();
            try
            {
                string ProjectName = "Security";
                // The name is compared in lower case, so the match ignores letter case.
                if(productName.ToLower() == "camworks for solidedge")
                {
                    ProjectName = "SecuritySE";
                }
                // OpenSubKey returns null when a key is missing, so a missing level makes the next
                // call throw, and the catch below turns that into false.
                RegistryKey HKeyCU = Registry.CurrentUser.OpenSubKey("Software", true);


                HKeyCU = HKeyCU.OpenSubKey("Ralbeto", true);
                HKeyCU = HKeyCU.OpenSubKey(ProjectName, true);

                
                if (IsServer)
                {
                    HKeyCU.SetValue("LastServerActivationDone", date, RegistryValueKind.String);

                }
                else
                {
                    HKeyCU.SetValue("LastClientActivationDone", date, RegistryValueKind.String);
                }

                // Writing under HKEY_LOCAL_MACHINE usually needs elevated rights; if it fails, the
                // value already written under the current user stays, and the method still returns
                // false.
                RegistryKey HKeyLM = Registry.LocalMachine.OpenSubKey("SOFTWARE", true);
                HKeyLM = HKeyLM.OpenSubKey("Ralbeto", true);

                HKeyLM = HKeyLM.OpenSubKey(ProjectName, true);
                if (IsServer)
                {
                    HKeyLM.SetValue("LastServerActivationDone", date, RegistryValueKind.String);

                }
                else
                {
                    HKeyLM.SetValue("LastClientActivationDone", date, RegistryValueKind.String);
                }
                
                return true;
            }catch(Exception)
            {

            }
            return false;
        }
    }
}
