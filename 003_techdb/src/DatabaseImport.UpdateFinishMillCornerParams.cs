/*
 * Brings the external-corner columns of every finish-mill operation table into line with the older
 * SharpCorners flag. It picks the SQLite or OleDB command type from the open connection and gets
 * the table names for mill operation type 117. It then runs two UPDATE statements per table on one
 * command bound to the caller's connection and transaction, and logs the row count per table. Any
 * exception stops the remaining tables and is logged, not rethrown.
 */
using System;
using System.Collections.Generic;

using System.Data.SQLite;

using System.Data.Common;
using System.Data.SqlClient;

namespace techdb
{
    public partial class DatabaseImport
    {
        #region Update fmproc parameter table for compatibility!!! 
        public void UpdateFinishMillCornerParams(ref dynamic _targetConnection, ref dynamic _targetTransaction)
        {
            try
            {
                ConnectionType connectionType = Utils.IsSQLiteDatabase(ref _targetConnection) ? ConnectionType.SQLiteType : ConnectionType.OleDBType;

                int requestedMillOperationType = 117;
                List<string> fmprocTables = GetAllMillOperationTables(requestedMillOperationType);

                var _targetCommand = ConnectionFactory.GetDbCommand(ref _targetConnection, ref _targetTransaction, connectionType);
                using (_targetCommand)
                {
                    _targetCommand.Connection = (dynamic)_targetConnection;
                    for (int i = 0; i < fmprocTables.Count; i++)
                    {
                        // Reset per table so each log line counts only that table's two updates,
                        // e.g. 3 rows at 0 plus 2 at 1 logs 5.
                        int retVal = 0;

                        //SharpCorners=0 >> External_Corner_Type=2; External_Corner_Radius_Extension_Value=0
                        _targetCommand.CommandText = "UPDATE " + fmprocTables[i] + " SET External_Corner_Type=2, External_Corner_Radius_Extension_Value=0 WHERE SharpCorners=0";
                        // Rows whose SharpCorners is neither 0 nor 1 match neither statement and
                        // keep their current values.
                        retVal += _targetCommand.ExecuteNonQuery();

                        //SharpCorners=1 >> External_Corner_Type=1
                        _targetCommand.CommandText = "UPDATE " + fmprocTables[i] + " SET External_Corner_Type=1 WHERE SharpCorners=1";
                        retVal += _targetCommand.ExecuteNonQuery();
                        AddLogs(retVal.ToString() + " row(s) updated for External_Corner_Type parameter in " + fmprocTables[i]);
                    }
                }
            }
            catch (Exception ex)
            {
                // The caller gets no error signal.
                AddLogs("Error : UpdateFinishMillCornerParams @ " + ex.Message);
            }
        }
        #endregion

    } //end class
} //end namespace
