/*
 * Copies tool radius values from the milling tooling tables into the EndRadius column of the tool
 * assembly tables, and sets the Adaptive_Machine_Cavities flag to 0 in two rough-operation
 * parameter tables. UpdateEndRadius first reads which tool type IDs exist in MchToolTypeDesc. For
 * each type it walks the matching entries of _MillToolingTables, picks the source column by type
 * and the target assembly table by the tooling table's name, and runs one UPDATE per tooling table
 * in the SQL dialect of the target database. Both methods use the caller's connection and
 * transaction, and report row counts and errors through AddLogs instead of throwing.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data;
using System.Data.SqlClient;

namespace techdb
{
    public partial class DatabaseImport
    {
        /// <summary>
        /// Method used to update End Radius in the tool assembly tables from the milling tool tables (radius for most tool types, end radius for ToolType 11,12,13).
        /// </summary>
        public void UpdateEndRadius(ref object _targetConnection, ref object _targetTransaction)
        {
            // The outer catch only ends the method when the tool type lookup or setup fails;
            // errors on single tooling tables are caught further down, so the loop keeps going.
            try
            {
                int result = 0;
                string sqlCommand = string.Empty;
                string sqlQuery = string.Empty;

                // Commands are built either for SQLite or for OLE DB, so SQL Server and Access
                // both go through the OLE DB path, while databaseType below picks the SQL dialect.
                ConnectionType connectionType = Utils.IsSQLiteDatabase(ref _targetConnection) ? ConnectionType.SQLiteType : ConnectionType.OleDBType;

                DatabaseType databaseType = Utils.GetDatabaseType((string)((dynamic)_targetConnection).ConnectionString);

                var toolTypeList = new List<int>();

                // Only these tool type IDs can be processed, and only those that exist in
                // MchToolTypeDesc; if none exist, the list stays empty and nothing is updated.
                sqlCommand = string.Format("SELECT * FROM {0} WHERE ID in(3,4,5,9,11,12,13,17,24)", "MchToolTypeDesc");

                using (var sqlCommandObj = ConnectionFactory.GetDbCommand(ref _targetConnection, ref _targetTransaction, connectionType, sqlCommand))
                {
                    using (var readerObj = sqlCommandObj.ExecuteReader())
                    {
                        if (readerObj.HasRows)
                        {
                            while (readerObj.Read())
                            {
                                // Takes the first column of each row as the tool type ID.
                                toolTypeList.Add(Convert.ToInt16(readerObj.GetValue(0)));
                            }
                        }
                    }
                }

                foreach (var item in toolTypeList)
                {
                    List<MillToolingTables> _MillToolingTableList = new List<MillToolingTables>();
                    // Selects every tooling table registered for this tool type; a type with none
                    // produces no updates.
                    _MillToolingTableList = _MillToolingTables.Where(table => table._ToolID == item).OrderBy(table => table._ToolID).ToList();

                    sqlQuery = "";
                    string millColName = "";
                    // Types 11, 12 and 13 copy from the EndRadius column and all others from
                    // Radius; for example, a type 4 tool gets EndRadius set to the Radius of its
                    // tooling row.
                    switch (item)
                    {
                        case 3:
                        case 4:
                        case 5:
                        case 9:
                        case 17:
                        case 24:
                            millColName = "Radius";
                            break;
                        case 11:
                        case 12:
                        case 13:
                            millColName = "EndRadius";
                            break;
                        default:
                            millColName = "Radius";
                            break;
                    }
                    for (int mNo = 0; mNo < _MillToolingTableList.Count; mNo++)
                    {
                        string mTable = _MillToolingTableList[mNo]._ToolingTable.ToString();
                        sqlQuery = "";
                        // Each tooling table runs in its own try, so one failing UPDATE is logged
                        // with its SQL text and the remaining tables are still processed.
                        try
                        {
                            using (var dbCommand = ConnectionFactory.GetDbCommand(ref _targetConnection, ref _targetTransaction, connectionType))
                            {
                                dbCommand.Connection = (dynamic)_targetConnection;

                                // A tooling table whose name contains "in_" is paired with
                                // in_ToolAssembly, and any other with ToolAssembly.
                                string inToolAssemblyTabel = "";
                                if (mTable.ToString().Contains("in_"))
                                {
                                    inToolAssemblyTabel = "in_ToolAssembly";
                                }
                                else
                                {
                                    inToolAssemblyTabel = "ToolAssembly";
                                }

                                // All three dialects match assembly rows to tooling rows by ToolID
                                // = ID and limit the change to the current tool type.
                                if (databaseType == DatabaseType.SQLServer)
                                {
                                    sqlQuery = "UPDATE a SET EndRadius = b." + millColName.ToString() + " from  " + inToolAssemblyTabel.ToString() + " a inner join " + mTable.ToString() + " b  ON a.ToolID =  b.ID  where a.ToolType = " + item.ToString();
                                }
                                else if (databaseType == DatabaseType.SQLite)
                                {
                                    // SQLite has no UPDATE with JOIN here, so a correlated
                                    // subquery is used; as with the joins, assemblies of this type
                                    // with no matching row in mTable are left unchanged.
                                    sqlQuery = "UPDATE " + inToolAssemblyTabel.ToString() + " SET EndRadius = (select " + millColName.ToString() + " from " + mTable.ToString() + " where  " + mTable.ToString() + ".ID = " + inToolAssemblyTabel.ToString() + ".ToolID) where " + inToolAssemblyTabel.ToString() + ".ToolType = " + item.ToString() + " and " + inToolAssemblyTabel.ToString() + ".ToolID in (select ID from " + mTable.ToString() + ")";
                                }
                                else if (databaseType == DatabaseType.MSAccess)
                                {
                                    // Access syntax puts the join before SET and wraps the source
                                    // column name in brackets.
                                    sqlQuery = "UPDATE " + inToolAssemblyTabel.ToString() + " A INNER JOIN " + mTable.ToString() + " B ON A.ToolID = B.ID SET A.EndRadius = B.[" + millColName.ToString() + "] WHERE A.ToolType = " + item.ToString();
                                }

                                dbCommand.CommandText = sqlQuery;

                                // The returned count is the number of assembly rows changed, and
                                // it is written to the log.
                                result = dbCommand.ExecuteNonQuery();
                                if (sqlCommand.ToString() == "")
                                {
                                    AddLogs(result.ToString() + " row(s) updated for EndRadius in " + inToolAssemblyTabel.ToString() + " table");
                                }
                                else
                                {
                                    AddLogs(result.ToString() + " row(s) updated for EndRadius in " + inToolAssemblyTabel.ToString() + " table");
                                }

                            }
                        }

                        catch (Exception ex)
                        {
                            AddLogs("Error : " + sqlQuery.ToString() + " @ " + ex.Message);
                        }
                    }
                }

            }
            catch (Exception ex)
            {
                AddLogs(ex.Message);
            }
        }

        /// <summary>
        /// Method used to set parameter Adaptive_Machine_Cavities to 0 in the Advanced 3 Axis rough operation parameter tables.
        /// </summary>
        public void UpdateAdaptiveMachineCavities(ref object _targetConnection, ref object _targetTransaction)
        {
            try
            {
                ConnectionType connectionType = Utils.IsSQLiteDatabase(ref _targetConnection) ? ConnectionType.SQLiteType : ConnectionType.OleDBType;

                string sqlCommand = string.Empty;
                string sqlQuery = string.Empty;
                int result = 0;

                // One command object is reused for both updates, so they run in order on the same
                // connection and transaction.
                using (var dbCommand = ConnectionFactory.GetDbCommand(ref _targetConnection, ref _targetTransaction, connectionType))
                {
                    dbCommand.Connection = (dynamic)_targetConnection;
                    sqlCommand = "DefPrmAdvanced3Axis_RoughOperParams";
                    // There is no WHERE clause, so every row of the defaults table gets
                    // Adaptive_Machine_Cavities set to 0.
                    sqlQuery = "update " + sqlCommand + " set Adaptive_Machine_Cavities=0";

                    dbCommand.CommandText = sqlQuery;
                    result = dbCommand.ExecuteNonQuery();
                    AddLogs(result.ToString() + " row(s) updated in " + sqlCommand.ToString() + " table");

                    // The same update runs on the operation table, but only if the first update
                    // did not throw, since a single catch covers both.
                    sqlCommand = "Advanced3Axis_RoughOperParams";
                    sqlQuery = "update " + sqlCommand +" set Adaptive_Machine_Cavities=0";

                    dbCommand.CommandText = sqlQuery;
                    result = dbCommand.ExecuteNonQuery();
                    AddLogs(result.ToString() + " row(s) updated in " + sqlCommand.ToString() + " table");
                }
            }
            catch (Exception ex)
            {
                AddLogs("Error : Advanced3Axis_RoughOperParams @ " + ex.Message);
            }
        }
    }
}
