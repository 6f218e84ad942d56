/*
 * Copies rows between tables through dynamic connection, transaction and command objects, using
 * SQLite commands when a connection is SQLite and OleDB commands otherwise.
 * Buildinsertquery_BarrelTool collects the source IDs to copy. It then runs one INSERT ... SELECT
 * per ID on the target, giving each row a new key above the target's current maximum.
 * UpdateTurnPrimeInsertData passes a fixed sequence of backup/live table pairs to
 * Buildinsertquery_Primeinsert. BkupAnyData replaces a table's _bkup copy and then empties the
 * table, using IsTablePresentInDB to read the connection's schema first.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;

namespace techdb
{
    public partial class DatabaseImport
    {

        /// <summary>
        /// Copies the source rows picked by whereclause and fieldname into the target table, one
        /// statement per row, all run on the target connection inside the target transaction. The
        /// column list comes from the target table, so every target column must also exist in the
        /// source table under the same name.
        /// </summary>
        void Buildinsertquery_BarrelTool(ref object _sourceConnection,ref object _targetConnection,ref object _sourceTransaction,ref object _targetTransaction,string TableName_src, string TableName_target,string whereclause,string fieldname)
        {
            bool blIsSQLite = Utils.IsSQLiteDatabase(ref _sourceConnection);
            // The command type follows the target connection, since every statement built below
            // runs there.
            ConnectionType sConnection = Utils.IsSQLiteDatabase(ref _targetConnection) ? ConnectionType.SQLiteType : ConnectionType.OleDBType;

            # region "Fields"
            var lstTareget = new List<TableField>();


            string sInsertquerry;
            var sActualquerylist = new List<string>();
            var sIDquerylist = new List<string>();


            // Reads the target table's columns; their order fixes the order of both the INSERT
            // column list and the SELECT list.
            GetTableFields(TableName_target, sConnection, ref _targetConnection, ref lstTareget);
            sInsertquerry = "INSERT INTO [" + TableName_target + "] (";

            string TargetCoumnNames = "";
            string OrginalFieldNames="";
            // Builds a bracketed, comma-separated list such as [ID],[Name],[Dia]; with no columns
            // it stays empty.
            for (int i = 0; i < lstTareget.Count; i++)
            {

                string Name = lstTareget[i].COLUMN_NAME.ToString();
                if (i == 0)
                {
                    TargetCoumnNames = "[" + lstTareget[i].COLUMN_NAME + "]";
                }
                else
                {
                    TargetCoumnNames = TargetCoumnNames + ",[" + lstTareget[i].COLUMN_NAME + "]";
                }
            }

            OrginalFieldNames = TargetCoumnNames;

            #endregion

            #region "Get Insert ID"
            List<int> lstInsertIDs;
            // The source IDs to copy, selected from the source table with whereclause on
            // fieldname.
            lstInsertIDs = GetPrimeinsertIDList(ref _sourceConnection, ref _targetConnection, ref _sourceTransaction, ref _targetTransaction, TableName_src, whereclause, fieldname);
            #endregion


            #region "Build Query"
            string sSourceTableFileds = "";
            string sMergeFiledname = "";
            int imaxprimekeycount;
            // New keys start one above the value this returns for the target table, so copied rows
            // take fresh keys rather than their source IDs.
            imaxprimekeycount = GetmaxID(ref _sourceConnection, ref _targetConnection, ref _sourceTransaction, ref _targetTransaction, TableName_target);

            for (int r = 0; r < lstInsertIDs.Count; r++)
            {
                string sActualquery = "";
                // Example: a maximum of 100 and source IDs 5 and 9 give new keys 101 and 102.
                imaxprimekeycount = imaxprimekeycount + 1;

                        // string.Replace is ordinal and case-sensitive, so only a column written
                        // exactly as [ID] becomes the literal key; every other column is read
                        // unchanged from the source row.
                        sSourceTableFileds = OrginalFieldNames.Replace("[ID]",imaxprimekeycount.ToString()+ " as ID");

                string SelectQuery = "Select " + sSourceTableFileds + " from " + TableName_src + " where ID = " + lstInsertIDs[r];
                // Gives, for example, INSERT INTO [T] ( [ID],[Name] )Select 101 as ID,[Name] from
                // T_src where ID = 5.
                sActualquery = sActualquery + sInsertquerry + " " + TargetCoumnNames + " )" + SelectQuery;
                sActualquerylist.Add(sActualquery);
                if (sMergeFiledname != "")
                {
                    sIDquerylist.Add(sMergeFiledname);
                }


            }
            #endregion

            // Sums the affected-row counts of all statements for the closing log line; statements
            // run in list order, so keys follow the order of the ID list.
            int icount = 0;
            foreach (string s in sActualquerylist)
            {
               AddLogs(s);
                // Each statement gets its own command, disposed after it runs; an exception stops
                // the loop and leaves the earlier inserts to the target transaction.
                using (dynamic cmdReusableInsert = ConnectionFactory.GetDbCommand(ref _targetConnection, ref _targetTransaction, sConnection, s))
                {
                    icount += (int)cmdReusableInsert.ExecuteNonQuery();
                }
            }

           
            AddLogs(icount.ToString() + " row(s) inserted " + TableName_target);
          
        }
        /// <summary>
        /// Each table is restored from its _bkup copy, taking only the rows whose insert type is
        /// 16. The tables run in a fixed order, and the first exception stops the remaining tables
        /// and is logged and rethrown.
        /// </summary>
        public void UpdateTurnPrimeInsertData(ref object _sourceConnection, ref object _targetConnection, ref object _sourceTransaction, ref object _targetTransaction)
        {
            try
            {
                bool blIsSQLite = Utils.IsSQLiteDatabase(ref _targetConnection);

                #region "TurnTool"

                string tablename1 = "TurnTool";
                string tablename2 = "Turntool_bkup";

                // The source is the backup table and the target the live table; the filter column
                // here is [Insert Type], while the later tables use Allowable_Insert.
                Buildinsertquery_Primeinsert(ref _sourceConnection,ref _targetConnection,ref _sourceTransaction,ref _targetTransaction, tablename2, tablename1, " where [Insert Type] =16", "[ID]");
                #endregion


                #region "TurnBoringBarParams"

                tablename1 = "TurnBoringBarParams";
                tablename2 = "TurnBoringBarParams_bkup";

                Buildinsertquery_Primeinsert(ref _sourceConnection, ref _targetConnection, ref _sourceTransaction, ref _targetTransaction, tablename2, tablename1, " where Allowable_Insert =16", "[ID]");
                #endregion

                #region "TurnBoringBarParams_in"

                tablename1 = "TurnBoringBarParams_in";
                tablename2 = "TurnBoringBarParams_in_bkup";

                Buildinsertquery_Primeinsert(ref _sourceConnection, ref _targetConnection, ref _sourceTransaction, ref _targetTransaction, tablename2, tablename1,  " where Allowable_Insert =16", "[ID]");
                #endregion

                #region "TurnDefaultHolder"

                tablename1 = "TurnDefaultHolder";
                tablename2 = "TurnDefaultHolder_bkup";

                Buildinsertquery_Primeinsert(ref _sourceConnection,ref _targetConnection,ref _sourceTransaction,ref _targetTransaction, tablename2,
                    tablename1, " where Allowable_Insert =16", "[ID]");
                #endregion

                #region "TurnDefaultHolder_in"

                tablename1 = "TurnDefaultHolder_in";
                tablename2 = "TurnDefaultHolder_in_bkup";

                Buildinsertquery_Primeinsert(ref _sourceConnection, ref _targetConnection, ref _sourceTransaction, ref _targetTransaction, tablename2, tablename1,
                    " where Allowable_Insert =16", "[ID]");
                #endregion



            }
            catch (Exception ex)
            {
                // Logged and rethrown so the caller still sees the failure and can act on its
                // transaction.
                AddLogs("Error : BkupTurnPrimeInsertData @ " + ex.Message);
                throw;
            }

        }
        /// <summary>
        /// Returns true when the connection's schema lists a table whose name matches tableName
        /// ignoring case; an empty schema gives false.
        /// </summary>
        private bool IsTablePresentInDB(ref object _Connection, string tableName)
        {
            List<string> listoftables = new List<string>();

            #region Getting the List of Tables in the Database
            string[] restrictions = new string[4];
            // The fourth restriction of the Tables schema collection is the table type, so only
            // entries of that type come back.
            restrictions[3] = "Table";

            DataTable userTables = ((dynamic)_Connection).GetSchema("Tables", restrictions);
            for (int i = 0; i < userTables.Rows.Count; i++)
            {
                // Column 2 of a Tables schema row holds the table name.
                listoftables.Add(userTables.Rows[i][2].ToString());
            }

            #endregion Getting the List of Tables in the Database
            if (listoftables.Any(s => s.Equals(tableName, StringComparison.OrdinalIgnoreCase)))
            {
                return true;
            }
            return false;
        }
        /// <summary>
        /// This method replaces any old backup with a fresh copy of the table and then empties the
        /// table itself. A failure is logged and rethrown, so the caller's transaction undoes a
        /// dropped backup.
        /// </summary>
        private void BkupAnyData(ref object _sourceConnection, ref object _targetConnection, ref object _sourceTransaction, ref object _targetTransaction,string tablename1)
        {
            
          
            try
            {
                ConnectionType sConnection = Utils.IsSQLiteDatabase(ref _targetConnection) ? ConnectionType.SQLiteType : ConnectionType.OleDBType;
                string sQuery = string.Empty;
                string strtablename = tablename1;

                // One command is reused for the drop, create and delete steps, each setting its
                // own CommandText on the target connection and transaction.
                using (dynamic cmdBackUp = ConnectionFactory.GetDbCommand(ref _targetConnection, ref _targetTransaction, sConnection))
                {
                    cmdBackUp.Connection = (dynamic)_targetConnection;

                    // check already tablename_bkup  Table is there then we have to Delete before create due to error

                    if (IsTablePresentInDB(ref _targetConnection,strtablename + "_bkup"))
                    {
                        Console.WriteLine("Deleting " + strtablename + "_bkup table...");
                        // DROP TABLE
                        sQuery = "DROP TABLE [" + strtablename + "_bkup] ";
                        cmdBackUp.CommandText = sQuery;
                        cmdBackUp.ExecuteNonQuery();
                        Console.WriteLine(strtablename + "_bkup table deleted");
                    }

                    // SQLite copies with CREATE TABLE AS SELECT; the other connection type uses
                    // SELECT INTO, which also creates the new table.
                    Console.WriteLine("Creating " + strtablename + "_bkup table...");
                    // Creating Backup
                    if (ConnectionType.SQLiteType == sConnection)
                    { sQuery = "CREATE TABLE " + strtablename + "_bkup as SELECT * FROM " + strtablename; }
                    else
                    { sQuery = "SELECT " + strtablename + ".* INTO " + strtablename + "_bkup  FROM " + strtablename; }
                    cmdBackUp.Connection = (dynamic)_targetConnection;
                    cmdBackUp.CommandText = sQuery;
                    cmdBackUp.ExecuteNonQuery();
                    Console.WriteLine(strtablename + "_bkup table created");

                    // Rows are deleted only after the backup exists, so a failure in the drop or
                    // create step leaves the live table's rows in place.
                    Console.WriteLine("Deleting " + strtablename + " table records...");
                    // Deleting all recores
                    sQuery = "DELETE FROM [" + strtablename + "] ";
                    cmdBackUp.CommandText = sQuery;
                    cmdBackUp.ExecuteNonQuery();
                    Console.WriteLine(strtablename + " table records deleted");
                    
                }
            }
            catch (Exception ex)
            {
                AddLogs("Error : " + tablename1 + " @ " + ex.Message);
                throw;
            }
        }



    }
}
