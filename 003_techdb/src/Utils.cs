/*
 * Static helpers that build OLE DB connection strings for Access, SQLite and SQL Server files or
 * servers, and classify an open connection or a connection string into a DatabaseType. The SQL
 * Server builders take either a dynamic argument bag or a string dictionary and share the same
 * four-way layout. A registry helper reads a 64-bit library flag, preferring the current user's
 * value and copying the machine-wide value into the current user hive when only that one exists.
 * Small holder types carry culture details and progress state, and a comparer orders TableField
 * items by column name.
 */
using System;
using System.Collections.Generic;
using Microsoft.Win32;

namespace techdb
{
    class Utils
    {
        public const string PelraLiaAssemplyProgId = "PelraLia.CAMWorks.2024";
        public const string PelraLiaAssemplyGUID = "099309CD-A6A6-2024-ABFB-CA0026A4E90B";

        public static string GetMSAccessConnectionString(string filePath)
        {
            return "Data Source=" + filePath;
        }

        public static string GetSQLiteConnectionString(string filePath)
        {
            return "Provider=OleSQLite.SQLiteSource;FailIfMissing=True;Data Source=" + filePath;
        }

        /// <summary>
        /// Works on a dynamic bag that can be enumerated as KeyValuePair&lt;string, object&gt;,
        /// such as an ExpandoObject. Only databaseName is tested for presence, so serverID and the
        /// credential members are read directly. The database clause is added whenever the key
        /// exists, even if its value is empty. An authenticationMode other than exactly "windows"
        /// or "sql" (case-sensitive) leaves the result empty. Example: windows, serverID "srv",
        /// databaseName "db" gives
        /// "Provider=sqloledb;Server=srv;Trusted_Connection=yes;database=db;connection
        /// timeout=30;".
        /// </summary>
        public static string GetSQLServerConnectionString(dynamic args)
        {
            string connectionString = string.Empty;

            if (args.authenticationMode == "windows")
            {
                if (isKeyAvailable(args, "databaseName"))
                {
                    connectionString = "Provider=sqloledb;Server="
                    + args.serverID
                    + ";Trusted_Connection=yes;"
                    + "database="
                    + args.databaseName
                    + ";connection timeout=30;";
                }
                else
                {
                    connectionString = "Provider=sqloledb;Server="
                    + args.serverID
                    + ";Trusted_Connection=yes;"
                    + "connection timeout=30;";
                }
            }
            else if (args.authenticationMode == "sql")
            {
                if (isKeyAvailable(args, "databaseName"))
                {
                    connectionString = "Provider=sqloledb;Server="
                    + args.serverID
                    + ";uid="
                    + args.userId
                    + ";pwd="
                    + args.password
                    + ";"
                    + "database="
                    + args.databaseName
                    + ";connection timeout=30;";
                }
                else
                {
                    connectionString = "Provider=sqloledb;Server="
                    + args.serverID
                    + ";uid="
                    + args.userId
                    + ";pwd="
                    + args.password
                    + ";"
                    + "connection timeout=30;";
                }
            }

            return connectionString;
        }

        /// <summary>
        /// Unlike the dynamic overload, the database clause depends on the length of databaseName,
        /// not on whether the key exists. An empty name drops the clause. The indexer is used
        /// throughout, so every key read on the chosen branch must be present or
        /// KeyNotFoundException is thrown. An unrecognised mode returns an empty string.
        /// </summary>
        public static string GetSQLServerConnectionString(Dictionary<string, string> args)
        {
            string connectionString = string.Empty;

            if (args["authenticationMode"] == "windows")
            {
                if (args["databaseName"].Length > 0)
                {
                    connectionString = "Provider=sqloledb;Server="
                    + args["serverID"]
                    + ";Trusted_Connection=yes;"
                    + "database="
                    + args["databaseName"]
                    + ";connection timeout=30;";
                }
                else
                {
                    connectionString = "Provider=sqloledb;Server="
                    + args["serverID"]
                    + ";Trusted_Connection=yes;"
                    + "connection timeout=30;";
                }
            }
            else if (args["authenticationMode"] == "sql")
            {
                if (args["databaseName"].Length > 0)
                {
                    connectionString = "Provider=sqloledb;Server="
                    + args["serverID"]
                    + ";uid="
                    + args["userId"]
                    + ";pwd="
                    + args["password"]
                    + ";"
                    + "database="
                    + args["databaseName"]
                    + ";connection timeout=30;";
                }
                else
                {
                    connectionString = "Provider=sqloledb;Server="
                    + args["serverID"]
                    + ";uid="
                    + args["userId"]
                    + ";pwd="
                    + args["password"]
                    + ";"
                    + "connection timeout=30;";
                }
            }

            return connectionString;
        }

        /// <summary>
        /// Walks the entries in order and returns at the first exact, case-sensitive key match,
        /// printing each key it visits on the way. Returns false when no entry matches.
        /// </summary>
        public static bool isKeyAvailable(dynamic args, string key)
        {
            foreach (KeyValuePair<string, object> entry in args)
            {
                Console.WriteLine("{0}", entry.Key);

                if (entry.Key == key)
                {
                    return true;
                }
            }

            return false;
        }

        /// <summary>
        /// Decides by the runtime type name alone, lowercased, so any connection class whose full
        /// name contains "sqlite" counts.
        /// </summary>
        public static bool IsSQLiteDatabase(ref dynamic _connection)
        {
            if (_connection.GetType().ToString().ToLower().Contains("sqlite"))
            {
                return true;
            }

            return false;
        }

        public static techdb.DatabaseType GetDatabaseType(ref dynamic _connection)
        {
            techdb.DatabaseType databaseType = techdb.DatabaseType.Undefined;

            // The tests are ordered from most to least specific. The provider names Access only in
            // the connection string; the final "oledb.oledbconnection" match also covers any other
            // OleDb connection type name.
            if (_connection.GetType().ToString().ToLower().Contains("sqlite"))
            {
                databaseType = techdb.DatabaseType.SQLite;
            }
            else if (((string)_connection.ConnectionString).ToLower().Contains("microsoft.ace.oledb"))
            {
                databaseType = techdb.DatabaseType.MSAccess;
            }
            else if (_connection.GetType().ToString().ToLower().Contains("oledb.oledbconnection"))
            {
                databaseType = techdb.DatabaseType.SQLServer;
            }

            return databaseType;
        }

        /// <summary>
        /// The order of the tests matters: a string from GetSQLiteConnectionString contains both
        /// "sqlite" and "oledb" and must hit the first branch, and an ACE provider string also
        /// contains "oledb" and must be caught before the generic match. Strings with none of these
        /// markers return Undefined.
        /// </summary>
        public static techdb.DatabaseType GetDatabaseType(string connectionString)
        {
            techdb.DatabaseType databaseType = techdb.DatabaseType.Undefined;

            if (connectionString.ToString().ToLower().Contains("sqlite"))
            {
                databaseType = techdb.DatabaseType.SQLite;
            }
            else if (connectionString.ToString().ToLower().Contains("microsoft.ace.oledb"))
            {
                databaseType = techdb.DatabaseType.MSAccess;
            }
            else if (connectionString.ToString().ToLower().Contains("oledb"))
            {
                databaseType = techdb.DatabaseType.SQLServer;
            }

            return databaseType;
        }

        /// <summary>
        /// Plain string fields named after the CultureInfo properties they hold; LCID is kept as
        /// text, not as a number.
        /// </summary>
        public class SystemCultureInfo
        {
            public string DisplayName;
            public string EnglishName;
            public string LCID;
            public string Name;
            public string NativeName;
            public string TwoLetterISOLanguageName;
            public string ThreeLetterISOLanguageName;
        }

       /// <summary>
       /// Mutable progress state; Reset returns it to zero with an empty message, and SetProgress
       /// overwrites both fields together.
       /// </summary>
       public class CProgressBar
        {
            public int value;
            public string message;

            public void Reset()
            {
                value = 0;
                message = string.Empty;
            }

            public void SetProgress(int val, string msg)
            {
                value = val;
                message = msg;
            }
        }


       /// <summary>
       /// regPath is joined to "FeedSpeedLibrary" with no separator, so callers must pass a path
       /// ending in a backslash.
       /// </summary>
       public static bool is64BitMatlibInstalled(string regPath) {
           object is64Bit = null;
           regPath = regPath + @"FeedSpeedLibrary";
           var valueName = @"Use64BitLibrary";

           // The current user hive wins. The machine hive is read only when the user value is
           // absent, and a value found there is written into the current user hive, so later calls
           // stop at the first lookup.
           try {
                using (RegistryKey key = Registry.CurrentUser.OpenSubKey(regPath))
                {
                    if (key != null)
                    {
                       is64Bit = key.GetValue(valueName);
                    }

                }

                if (is64Bit == null) {

                  using (RegistryKey key = Registry.LocalMachine.OpenSubKey(regPath))
                  {
                    if (key != null)
                    {
                        is64Bit = key.GetValue(valueName);

                          using(RegistryKey forWrite = Registry.CurrentUser.CreateSubKey(regPath)) {
                              forWrite.SetValue(valueName, is64Bit);
                          }

                    }else {
                          // A missing machine key is treated as the flag being off.
                          is64Bit = 0;
                    }
                  }

               }

                // True only when the stored value's text form is exactly "1": a DWORD 1 gives
                // true, while "true" or 0 give false.
                return (is64Bit.ToString() == "1" ? true : false);

           }catch(Exception e) {
               Console.WriteLine(e.Message);
           }

           return false;
       }

        /// <summary>
        /// Orders TableField items by COLUMN_NAME using string.CompareTo, which is
        /// culture-sensitive. Equal names return 0 before the comparison runs.
        /// </summary>
        public class CWStringComparison : IComparer<TableField>
        {
            public int Compare(TableField x, TableField y)
            {

                if ((x as TableField).COLUMN_NAME == (y as TableField).COLUMN_NAME)
                {
                    return 0;
                }
                else
                {
                    return((x as TableField).COLUMN_NAME).CompareTo((y as TableField).COLUMN_NAME);
                }
            }
        }
    }
}
