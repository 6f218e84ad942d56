/*
 * Supports a database import with schema lookups, type mapping, table-list filtering and in-place
 * data corrections on an open connection. Connections and transactions arrive as untyped objects
 * passed by ref and are used through dynamic dispatch, so members such as GetSchema and
 * ExecuteNonQuery are resolved at run time. Each update method first reads a table's columns with
 * GetTableFields. It issues an UPDATE only when the target column exists, runs it inside the
 * caller's transaction, and logs the affected row count through AddLogs.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Microsoft.CSharp.RuntimeBinder;
using System.Data;
using System.Data.Common;
using System.Data.OleDb;
using System.Data.SqlClient;

namespace techdb
{
    public partial class DatabaseImport
    {

        /// <summary>
        /// Scans the provider's "Indexes" schema collection and returns the COLUMN_NAME of the
        /// first row flagged PRIMARY_KEY for the given table, or an empty string when none matches.
        /// With a composite key, only the first matching row's column is returned.
        /// </summary>
        public string GetPrimaryKeyFieldName(ref object _connection, string tableName)
        {
            string pkName = string.Empty;
            DataTable schemaTable = ((dynamic)_connection).GetSchema("Columns");
            schemaTable = ((dynamic)_connection).GetSchema("Indexes");
            foreach (DataRow dr in schemaTable.Rows)
            {
                // The table name comparison uses ==, so it is exact and case-sensitive; "Tools"
                // will not match a schema row reading "TOOLS".
                if (System.Convert.ToBoolean(dr["PRIMARY_KEY"]) && dr["TABLE_NAME"].ToString() == tableName)
                {
                    pkName = dr["COLUMN_NAME"].ToString();
                    break;
                }
            }
            return pkName;
        }
        /// <summary>
        /// Counts OLE DB fixed and variable length, narrow and wide, and long character types, plus
        /// BSTR, as strings; numeric, date, binary and all other types return false.
        /// </summary>
        private bool IsStringType(OleDbType dataType)
        {
            switch (dataType)
            {
                case OleDbType.Char:
                case OleDbType.BSTR:
                case OleDbType.VarWChar:
                case OleDbType.WChar:
                case OleDbType.LongVarWChar:
                case OleDbType.VarChar:
                case OleDbType.LongVarChar:
                    return true;
                default:
                    return false;
            }
        }

        /// <summary>
        /// For SQLite only TEXT counts as a string type; INTEGER, REAL, BLOB and NONE return false.
        /// </summary>
        private bool IsStringType(SQLiteType dataType)
        {
            switch (dataType)
            {
                case SQLiteType.TEXT:
                    return true;
                default:
                    return false;
            }
        }

        /// <summary>
        /// Matches only all-lowercase or all-uppercase spellings, so "Integer" or "VARCHAR(20)"
        /// fall through to the default and yield SQLiteType.NONE.
        /// </summary>
        public SQLiteType getSQLiteType(string dataType)
        {
            SQLiteType sqlLiteType = SQLiteType.NONE;
            switch (dataType)
            {
                case "integer":
                case "INTEGER":
                    sqlLiteType = SQLiteType.INTEGER;
                    break;
                case "text":
                case "TEXT":
                    sqlLiteType = SQLiteType.TEXT;
                    break;
                case "real":
                case "REAL":
                    sqlLiteType = SQLiteType.REAL;
                    break;
                case "blob":
                case "BLOB":
                    sqlLiteType = SQLiteType.BLOB;
                    break;
                default:
                    break;
            }
            return sqlLiteType;
        }

        /// <summary>
        /// Replaces the caller's list with a new one holding the cached _TDBTables entries that
        /// match both the static flag and the category, sorted by _ID. If tableType is neither
        /// StaticTables nor DynamicTables, the caller is left with the original list, now cleared
        /// and empty.
        /// </summary>
        public void GetTables(TableType tableType, TableCategory tableCategory, ref List<TDBTables> tables)
        {
            if(tables == null)
            {
                tables = new List<TDBTables>();
            }
            tables.Clear();
            if(TableType.StaticTables == tableType)
            {
                // ToList builds a new list, so the object cleared above is dropped from the
                // caller's reference rather than refilled.
                tables = this._TDBTables.Where(table => table._Static == true && table._TableCategory == tableCategory).OrderBy(table => table._ID).ToList();
            }
            else if(TableType.DynamicTables == tableType)
            {
                tables = this._TDBTables.Where(table => table._Static == false && table._TableCategory == tableCategory).OrderBy(table => table._ID).ToList();
            }
        }


        public bool CompactDatabase(string sourceFilePath)
        {
            try
            {
                return true;
            }
            catch (Exception ex)
            {
                System.Console.WriteLine("Error : " + ex.Message);
                return false;
            }
        }

        /// <summary>
        /// Replaces zero values with 0.001 in the two named columns of the given table, handling
        /// each column separately and only if the table has it.
        /// </summary>
        public void UpdateAdvanced3AxisFlatAndRoughValues(ref object _sourceConnection, ref object _sourceTransaction, string tableName)
        {
            // The detected connection type decides how GetTableFields reads the schema and which
            // command type GetDbCommand builds.
            ConnectionType connectionType = Utils.IsSQLiteDatabase(ref _sourceConnection) ? ConnectionType.SQLiteType : ConnectionType.OleDBType;
            List<TableField> fields = new List<TableField>();
            GetTableFields(tableName, connectionType, ref _sourceConnection, ref fields);

            // The column check ignores case, and it prevents an UPDATE from failing on a table
            // that lacks this column.
            if (fields.Any(s => s.COLUMN_NAME.Equals("Minimum_Ramp_Profile_Diameter", StringComparison.OrdinalIgnoreCase)))
            {
                string queryString;
                // Any closing bracket in the table name is doubled so it stays inside the
                // brackets; for example, a table named A]B is written as [A]]B].
                queryString = "UPDATE [" + tableName.Replace("]", "]]") + "] SET [Minimum_Ramp_Profile_Diameter]=0.001 WHERE Minimum_Ramp_Profile_Diameter=0";
                using (dynamic command = ConnectionFactory.GetDbCommand(ref _sourceConnection, ref _sourceTransaction, connectionType, queryString))
                {
                    // ExecuteNonQuery returns the number of changed rows, so the log reads like "3
                    // row(s) updated in Tools".
                    int rowsUpdated = command.ExecuteNonQuery();
                    AddLogs(rowsUpdated + " row(s) updated in " + tableName);
                }
            }
            if (fields.Any(s => s.COLUMN_NAME.Equals("Avoid_Small_Pockets", StringComparison.OrdinalIgnoreCase)))
            {
                string queryString;
                queryString = "UPDATE [" + tableName.Replace("]", "]]") + "] SET [Avoid_Small_Pockets]=0.001 WHERE Avoid_Small_Pockets=0";
                using (dynamic command = ConnectionFactory.GetDbCommand(ref _sourceConnection, ref _sourceTransaction, connectionType, queryString))
                {
                    int rowsUpdated = command.ExecuteNonQuery();
                    AddLogs(rowsUpdated + " row(s) updated in " + tableName);
                }
            }
        }

        /// <summary>
        /// Sets ChamferAngle to 45 wherever it is 0 in three fixed thread-operation tables,
        /// checking each table for the column before updating it.
        /// </summary>
        public void UpdateTurnThreadChamferValues(ref object _sourceConnection, ref object _sourceTransaction)
        {
            ConnectionType connectionType = Utils.IsSQLiteDatabase(ref _sourceConnection) ? ConnectionType.SQLiteType : ConnectionType.OleDBType;
            string tableName = string.Empty;

            tableName = "TurnThrdThreadOperParams";
            List<TableField> fields = new List<TableField>();
            GetTableFields(tableName, connectionType, ref _sourceConnection, ref fields);
            if (fields.Any(s => s.COLUMN_NAME.Equals("ChamferAngle", StringComparison.OrdinalIgnoreCase)))
            {
                string queryString;
                // The table name here is a fixed literal with no brackets, so it is inserted
                // without escaping.
                queryString = "UPDATE [" + tableName + "] SET [ChamferAngle]=45 WHERE ChamferAngle=0";
                using (dynamic command = ConnectionFactory.GetDbCommand(ref _sourceConnection, ref _sourceTransaction, connectionType, queryString))
                {
                    int rowsUpdated = command.ExecuteNonQuery();
                    AddLogs(rowsUpdated + " row(s) updated in " + tableName);
                }
            }

            tableName = "TurnDefPrmThreadOperParams";
            // The list is cleared before reuse so the column check reflects only the table now
            // being read.
            fields.Clear();
            GetTableFields(tableName, connectionType, ref _sourceConnection, ref fields);
            if (fields.Any(s => s.COLUMN_NAME.Equals("ChamferAngle", StringComparison.OrdinalIgnoreCase)))
            {
                string queryString;
                queryString = "UPDATE [" + tableName + "] SET [ChamferAngle]=45 WHERE ChamferAngle=0";
                using (dynamic command = ConnectionFactory.GetDbCommand(ref _sourceConnection, ref _sourceTransaction, connectionType, queryString))
                {
                    int rowsUpdated = command.ExecuteNonQuery();
                    AddLogs(rowsUpdated + " row(s) updated in " + tableName);
                }
            }

            // The third table follows the same check, update and log sequence as the two before
            // it.
            tableName = "TurnThreadOperParams";
            fields.Clear();
            GetTableFields(tableName, connectionType, ref _sourceConnection, ref fields);
            if (fields.Any(s => s.COLUMN_NAME.Equals("ChamferAngle", StringComparison.OrdinalIgnoreCase)))
            {
                string queryString;
                queryString = "UPDATE [" + tableName + "] SET [ChamferAngle]=45 WHERE ChamferAngle=0";
                using (dynamic command = ConnectionFactory.GetDbCommand(ref _sourceConnection, ref _sourceTransaction, connectionType, queryString))
                {
                    int rowsUpdated = command.ExecuteNonQuery();
                    AddLogs(rowsUpdated + " row(s) updated in " + tableName);
                }
            }

        }

    }
}
