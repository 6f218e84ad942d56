/*
 * These methods copy rows into a target database that may be SQLite or OLE DB, reading the target
 * connection's type to choose column metadata and value quoting. One builds a single INSERT ...
 * VALUES statement from the target table's column defaults and passes listed columns through
 * UnitConversion when the unit is not "Metric". Two public methods send fixed lists of turning and
 * tool tables to BkupAnyData, logging and rethrowing the first failure. The prime-insert method
 * copies selected source rows into a target table under new IDs above its current maximum, then
 * points TURNTOOL holder references at those IDs.
 */
using System;
using System.Data.Common;
using System.Collections.Generic;
using System.Data.SQLite;
using System.Data.OleDb;
using System.Globalization;

namespace techdb
{
    public partial class DatabaseImport
    {
        #region SQL SERVER FUNCTIONS
        /// <summary>
        /// Returns the VALUES text for one column's default. Only when COLUMN_NAME exactly matches
        /// an entry of ColumnNameForConversion (case-sensitive) and unit is not "Metric" is the
        /// default parsed with double.Parse and converted. double.Parse throws on non-numeric text.
        /// In every other case the default text comes back unchanged. An empty
        /// ColumnNameForConversion array skips the loop and yields an empty string.
        /// </summary>
        private string SpecfFieldValueConversion(string unit, string COLUMN_NAME, string DEFAULT_VALUE, string[] ColumnNameForConversion)
        {
             
            string val="";
            // val is overwritten with the plain default on each miss until a match breaks out, so
            // the first matching entry decides the result. Example: entries {"Dia","Len"},
            // COLUMN_NAME "Len", unit "Inch": pass one stores the default, pass two converts it
            // and breaks.
            for(int i=0;i< ColumnNameForConversion.Length;i++)
            {
                if (COLUMN_NAME.ToString() == ColumnNameForConversion[i].ToString())
                {
                    if (unit.ToString() == "Metric")
                    {
                        // string.ToString(IFormatProvider) returns the string itself, so metric
                        // defaults pass through unformatted.
                        val = DEFAULT_VALUE.ToString(numberFormat);
                        break;
                    }
                    else
                    {
                        val = UnitConversion.ConvertMMToInchesWithRoundOff(double.Parse(DEFAULT_VALUE)).ToString(numberFormat);
                         break;
                    }
                   
                }
                else
                {
                    val = DEFAULT_VALUE.ToString(numberFormat);
                }
            }
            return val;
        }

        /// <summary>
        /// Buildinsertquery_Probe :build datatype wise insert query strings
        /// </summary>
        private string Buildinsertquery_Probe(ref object _sourceConnection, ref object _targetConnection, ref object _sourceTransaction, ref object _targetTransaction, string TableName, string unit, int recordCounter, string[] ColumnNameForConversion)
        {
            // Builds one INSERT ... VALUES statement from the target table's column defaults, with
            // recordCounter as the ID. Neither transaction is used here, and the statement is only
            // returned, not executed.
            bool targetissqlite = false;
            bool sourceissqlite = false;

            sourceissqlite = Utils.IsSQLiteDatabase(ref _sourceConnection);
            targetissqlite = Utils.IsSQLiteDatabase(ref _targetConnection);

            List<TableField> SourceField_dictionary = new List<TableField>();
            List<TableField> TargetField_dictionary = new List<TableField>();

            string Insert_Clause = string.Empty;
            string result = string.Empty;
            string actualvalue = string.Empty;
            string finalvalue = string.Empty;
            // Columns and defaults come from the target table's schema. SourceField_dictionary
            // holds the target's fields despite its name, and the source connection is only
            // inspected for its type.
            GetTableFields(TableName, (targetissqlite == true ? ConnectionType.SQLiteType : ConnectionType.OleDBType), ref _targetConnection, ref SourceField_dictionary, null);
            

            for (int i = 0; i < SourceField_dictionary.Count; i++)
            {
                string target_field = SourceField_dictionary[i].COLUMN_NAME.ToString();
                string default_value = SourceField_dictionary[i].DEFAULT_VALUE.ToString();
                // The first column opens the INSERT clause and each later one appends a comma and
                // its bracketed name, so column order follows the list GetTableFields returns.
                if (i == 0)
                {
                    Insert_Clause = "INSERT INTO [" + TableName + "] ([" + SourceField_dictionary[i].COLUMN_NAME + "]";
                }
                else
                {
                    Insert_Clause = Insert_Clause + ",[" + SourceField_dictionary[i].COLUMN_NAME + "]";
                }
                // SQLite target: Integer columns go through SpecfFieldValueConversion. SmallInt
                // defaults are quoted as text with embedded single quotes doubled. Any other type
                // is inserted as its raw default text.
                if (targetissqlite == true)
                {
                    if (SourceField_dictionary[i].DATA_TYPE == (int)OleDbType.Integer)
                    {
                        actualvalue = SpecfFieldValueConversion(unit, target_field, default_value, ColumnNameForConversion);
                    }
                    else
                    {
                        if (SourceField_dictionary[i].DATA_TYPE == (int)OleDbType.SmallInt)
                        {
                            actualvalue = "'" + SourceField_dictionary[i].DEFAULT_VALUE.ToString().Replace("'", "''") + "'";
                        }
                        else
                        {
                            actualvalue = SourceField_dictionary[i].DEFAULT_VALUE.ToString();
                        }

                    }
                }
                else
                {
                    string sqlserverdatatype;
                    if (SourceField_dictionary[i].DATA_TYPE == (int)OleDbType.Boolean)
                    {
                        // A Boolean default of "false", "0" or "no" in any letter case becomes 0.
                        // Anything else, including an empty default, becomes 1.
                        sqlserverdatatype = (SourceField_dictionary[i].DEFAULT_VALUE).ToLower() == "false" || (SourceField_dictionary[i].DEFAULT_VALUE).ToLower() == "0" || (SourceField_dictionary[i].DEFAULT_VALUE).ToLower() == "no" ? "0" : "1";
                    }
                    else if (SourceField_dictionary[i].DATA_TYPE == (int)OleDbType.WChar)
                    {
                        // WChar defaults are quoted and have single quotes doubled, so a default
                        // such as O'Neil becomes 'O''Neil'.
                        sqlserverdatatype = "'" + SourceField_dictionary[i].DEFAULT_VALUE.ToString().Replace("'", "''") + "'";
                    }
                    else
                    {
                        sqlserverdatatype = SpecfFieldValueConversion(unit, target_field, default_value, ColumnNameForConversion);
                    }
                    
                    actualvalue = sqlserverdatatype;
                }
                // A column named ID in any letter case gets recordCounter instead of its default,
                // which lets the caller choose the key of each generated row.
                if (SourceField_dictionary[i].COLUMN_NAME.ToString().ToUpper() == "ID")
                {
                    finalvalue = recordCounter.ToString();
                    result = result + finalvalue + ",";
                }
                else
                {
                    finalvalue = actualvalue;
                    result = result + actualvalue + ",";
                }
            }
            // Remove drops the trailing comma from the values list. Example: columns ID and Name
            // (WChar, default O'Neil), recordCounter 5, OLE DB target gives INSERT INTO [T]
            // ([ID],[Name]) VALUES (5,'O''Neil'). A table with no columns leaves result empty, and
            // Remove(-1) then throws ArgumentOutOfRangeException.
            Insert_Clause = Insert_Clause + ") VALUES (" + result.Remove(result.Length - 1) + ")";
            return Insert_Clause;
        }
        

        /// <summary>
        /// Backs up the three turning tables, each paired with its _in variant where one exists, in
        /// a fixed order. The first exception stops the remaining tables and is logged and
        /// rethrown.
        /// </summary>
        public void BkupTurnPrimeInsertData(ref object _sourceConnection, ref object _targetConnection, ref object _sourceTransaction, ref object _targetTransaction)
        {
            try
            {
                bool targetissqlite = false;
                string backuptable = string.Empty;
                targetissqlite = Utils.IsSQLiteDatabase(ref _targetConnection);
                string tablename = "TurnTool";
                // Each call gets the same connection and transaction references, so all five
                // tables go through the caller's transactions, in this order.
                BkupAnyData(ref _sourceConnection, ref _targetConnection, ref _sourceTransaction, ref _targetTransaction, tablename);
                tablename = "TurnBoringBarParams";
                BkupAnyData(ref _sourceConnection, ref _targetConnection, ref _sourceTransaction, ref _targetTransaction, tablename);
                tablename = "TurnBoringBarParams_in";
                BkupAnyData(ref _sourceConnection, ref _targetConnection, ref _sourceTransaction, ref _targetTransaction, tablename);
                tablename = "TurnDefaultHolder";
                BkupAnyData(ref _sourceConnection, ref _targetConnection, ref _sourceTransaction, ref _targetTransaction, tablename);
                tablename = "TurnDefaultHolder_in";
                BkupAnyData(ref _sourceConnection, ref _targetConnection, ref _sourceTransaction, ref _targetTransaction, tablename);
                    }
            catch (Exception ex)
            {
                AddLogs("Error : BkupTurnPrimeInsertData @ " + ex.Message);
                // The log line records only the method name and message. The bare throw rethrows
                // the original exception with its stack trace, so the caller decides whether to
                // roll back.
                throw;
            }
        }

        /// <summary>
        /// Backs up the tool-assembly and tool-crib tables. As with the turning backup, the first
        /// failure stops the rest and is logged and rethrown.
        /// </summary>
        public void BkupBarrelToolData(ref object _sourceConnection, ref object _targetConnection, ref object _sourceTransaction, ref object _targetTransaction)
        {
            try
            {
                bool targetissqlite = false;
                string backuptable = string.Empty;
                targetissqlite = Utils.IsSQLiteDatabase(ref _targetConnection);
                // A failure partway through, for example on DefaultTools, leaves ToolAssembly and
                // in_ToolAssembly already processed and MchCribTool and MTToolCrib not attempted.
                string tablename = "ToolAssembly";
                BkupAnyData(ref _sourceConnection, ref _targetConnection, ref _sourceTransaction, ref _targetTransaction, tablename);
                tablename = "in_ToolAssembly";
                BkupAnyData(ref _sourceConnection, ref _targetConnection, ref _sourceTransaction, ref _targetTransaction, tablename);
                tablename = "DefaultTools";
                BkupAnyData(ref _sourceConnection, ref _targetConnection, ref _sourceTransaction, ref _targetTransaction, tablename);
                tablename = "MchCribTool";
                BkupAnyData(ref _sourceConnection, ref _targetConnection, ref _sourceTransaction, ref _targetTransaction, tablename);
                tablename = "MTToolCrib";
                BkupAnyData(ref _sourceConnection, ref _targetConnection, ref _sourceTransaction, ref _targetTransaction, tablename);

            }
            catch (Exception ex)
            {
                AddLogs("Error : BkupBarrelToolData @ " + ex.Message);
                throw;
            }
        }

        #region Import Primary Data 

        /// <summary>
        /// Copies the source rows chosen by GetPrimeinsertIDList into TableName_target under new
        /// IDs, then rewrites matching TURNTOOL Holder ID values from each old ID to its new one.
        /// Every statement runs on the target connection and transaction, so TableName_src must be
        /// readable through that connection.
        /// </summary>
        private void Buildinsertquery_Primeinsert(ref object _sourceConnection, ref object _targetConnection, ref object _sourceTransaction, ref object _targetTransaction, string TableName_src, string TableName_target, string whereclause, string fieldname)
        {
            bool targetissqlite = false;
            bool sourceissqlite = false;
            sourceissqlite = Utils.IsSQLiteDatabase(ref _sourceConnection);
            targetissqlite = Utils.IsSQLiteDatabase(ref _targetConnection);

            List<TableField> SourceField_dictionary = new List<TableField>();
            List<TableField> TargetField_dictionary = new List<TableField>();
            List<string> insertstatement_list = new List<string>();
            List<string> updatestatement_list = new List<string>();

            string Insert_Clause = string.Empty;
            // The column list is taken from the target table and is reused as the SELECT list
            // against the source table, so every target column name must also exist in
            // TableName_src.
            GetTableFields(TableName_target, (targetissqlite == true ? ConnectionType.SQLiteType : ConnectionType.OleDBType), ref _targetConnection, ref SourceField_dictionary, null);
            Insert_Clause = "INSERT INTO [" + TableName_target + "] (";
            string insertfields = "";
            string actualfields = "";
            for (int i = 0; i < SourceField_dictionary.Count; i++)
            {
                string sql = string.Empty;                
                string target_field = SourceField_dictionary[i].COLUMN_NAME.ToString();
                
                if (i == 0)
                {
                    insertfields = "[" + SourceField_dictionary[i].COLUMN_NAME + "]";
                }
                else
                {
                    insertfields = insertfields + ",[" + SourceField_dictionary[i].COLUMN_NAME + "]";
                }
            }
            actualfields = insertfields;

            List<int> id_list = new List<int>();

            // The IDs are chosen from TableName_src using whereclause and fieldname. An empty list
            // produces no statements, and both counts log as 0.
            id_list = GetPrimeinsertIDList(ref _sourceConnection, ref _targetConnection, ref _sourceTransaction, ref _targetTransaction, TableName_src, whereclause, fieldname);
            string insertfields1 = "";
            string updatefields = "";
            // New keys continue upward from the target's current maximum. Example: maxID 40 and
            // ids [7, 9] give new IDs 41 and 42.
            int maxID = GetmaxID(ref _sourceConnection, ref _targetConnection, ref _sourceTransaction, ref _targetTransaction, TableName_target);
            for (int i = 0; i < id_list.Count; i++)
            {
                string insertstatement = string.Empty;
                string updatestatement = string.Empty;
                maxID++;
                // The switch compares the lower-cased table name, so the holder tables match in
                // any letter case. Holder Type is 2 for boring-bar tables and 1 for default-holder
                // tables, and Units is 1 for plain names and 2 for the _in variants. Any other
                // table gets no update.
                switch (TableName_target.ToString().ToLower())
                {
                    case "turnboringbarparams":
                        updatestatement = "UPDATE TURNTOOL SET [Holder ID] = " + maxID.ToString() + " WHERE [Insert Type] =16 and [Holder Type] = 2 AND Units =1 AND [Holder ID] = " + id_list[i]; ;
                        break;
                    case "turnboringbarparams_in":
                        updatestatement = "UPDATE TURNTOOL SET [Holder ID] = " + maxID.ToString() + " WHERE [Insert Type] =16 and [Holder Type] = 2 AND Units =2 AND [Holder ID] = " + id_list[i]; ;
                        break;
                    case "turndefaultholder":
                        updatestatement = "UPDATE TURNTOOL SET [Holder ID] = " + maxID.ToString() + " WHERE [Insert Type] =16 and [Holder Type] = 1 AND Units =1 AND [Holder ID] = " + id_list[i]; ;
                        break;
                    case "turndefaultholder_in":
                        updatestatement = "UPDATE TURNTOOL SET [Holder ID] = " + maxID.ToString() + " WHERE [Insert Type] =16 and [Holder Type] = 1 AND Units =2 AND [Holder ID] = " + id_list[i]; ;
                        break;
                }

                // Replace turns only a column written exactly as [ID] into a literal such as "41
                // as ID". Every other column is copied from the source row.
                insertfields1 = actualfields.Replace("[ID]", maxID.ToString() + " as ID");
                string sql = "Select " + insertfields1 + " from " + TableName_src + " where ID = " + id_list[i];
                // The result has the form INSERT INTO [TurnDefaultHolder] ( [ID],[Name] )Select 41
                // as ID,[Name] from src where ID = 7, an INSERT ... SELECT that copies one row per
                // statement.
                insertstatement = insertstatement + Insert_Clause + " " + insertfields + " )" + sql;
                insertstatement_list.Add(insertstatement);
                if (updatestatement != "")
                {
                    updatestatement_list.Add(updatestatement);
                }
            }
            int _count = 0;
            // All inserts run before any update. Each ExecuteNonQuery result is added to the count
            // that is logged with the table name.
            foreach (string sqlstatement in insertstatement_list)
            {
                AddLogs(sqlstatement);
                using (var dbCommand = ConnectionFactory.GetDbCommand(ref _targetConnection, ref _targetTransaction, (targetissqlite == true ? ConnectionType.SQLiteType : ConnectionType.OleDBType), sqlstatement))
                {
                    _count = _count + dbCommand.ExecuteNonQuery();
                }
            }

            AddLogs(_count.ToString() + " row(s) inserted " + TableName_target);

            _count = 0;
            // The count is reset before the updates, so the second log line reports only TURNTOOL
            // rows changed by the Holder ID rewrites.
            foreach (string sqlstatement in updatestatement_list)
            {
                AddLogs(sqlstatement);
                using (var dbCommand = ConnectionFactory.GetDbCommand(ref _targetConnection, ref _targetTransaction, (targetissqlite == true ? ConnectionType.SQLiteType : ConnectionType.OleDBType), sqlstatement))
                {
                    _count = _count + dbCommand.ExecuteNonQuery();
                }
            }
            AddLogs(_count.ToString() + " row(s) UPDATED IN TURNTOOL ");
             
        }
        #endregion Import Primary Data

        #endregion SQL SERVER FUNCTIONS
    }
}
