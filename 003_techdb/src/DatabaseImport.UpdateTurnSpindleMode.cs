/*
 * Sets SpindleMode to 1 on every row of the tables linked to a fixed set of turning operations in
 * the target database. It first reads which of those operation IDs exist. For each ID it asks
 * GetAllTurnOperationTables for the table names, then runs one UPDATE per table through a second
 * command that shares the connection and transaction. Each affected row count and each error goes
 * to AddLogs instead of being thrown.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;

namespace techdb
{
    public partial class DatabaseImport
    {

        public void UpdateTurnSpindleMode(ref Object _targetConnection, ref Object _targetTransaction)
        {
            // The provider type chosen here is passed to every ConnectionFactory call, so both
            // commands match the connection.
            ConnectionType _dbType = Utils.IsSQLiteDatabase(ref _targetConnection) ? ConnectionType.SQLiteType : ConnectionType.OleDBType;
            int _iResult = 0;
            // Only IDs present in TurnOperations are processed; for example, if 14 is absent, only
            // 9, 12 and 15 have their tables updated.
            string _sSQL = "SELECT ID FROM TurnOperations where id in(9,12,14,15)";
            using (dynamic _dbCommand = ConnectionFactory.GetDbCommand(ref _targetConnection, ref _targetTransaction, _dbType,
                     _sSQL))
            {
                using (dynamic _GetTurnOperationsReader = _dbCommand.ExecuteReader())
                {
                    if (_GetTurnOperationsReader.HasRows)
                    {
                        // One update command is created and reused for all tables, with only
                        // CommandText changing.
                        using (dynamic _GetTurnOperationsCommand =
                               ConnectionFactory.GetDbCommand(ref _targetConnection, ref _targetTransaction, _dbType))
                        {
                            _GetTurnOperationsCommand.Connection = (dynamic)_targetConnection;
                            while (_GetTurnOperationsReader.Read())
                            {
                                int _iTurnOperationID = Convert.ToInt16(_GetTurnOperationsReader.GetValue(0));
                                List<string> _lAllTurnOperationTables = GetAllTurnOperationTables(_iTurnOperationID);
                                string _sTableName = String.Empty;
                                // An exception skips this ID's remaining tables, but the while
                                // loop still moves on to the next ID.
                                try
                                {
                                    for (int i = 0; i < _lAllTurnOperationTables.Count; i++)
                                    {
                                        _sTableName = _lAllTurnOperationTables[i];
                                        // With no WHERE clause, every row in the table is set; the
                                        // brackets let the table name contain spaces or reserved
                                        // words.
                                        _sSQL = @"UPDATE [" + _sTableName + "] SET SpindleMode =1 ";
                                        _GetTurnOperationsCommand.CommandText = _sSQL;
                                        _iResult = _GetTurnOperationsCommand.ExecuteNonQuery();
                                        AddLogs(_iResult.ToString() + " row(s) updated for SpindleMode parameter in " +
                                                _sTableName);
                                    }

                                }
                                catch (Exception _exp)
                                {
                                    // _sTableName holds the table being updated when the error
                                    // occurred, or is empty if the failure came before the first
                                    // table.
                                    AddLogs("Error : UpdateTurnSpindleMode @ " + _sTableName + " : " + _exp.Message);
                                }
                            }
                        }
                    }
                }
            }
        }

    }
}
