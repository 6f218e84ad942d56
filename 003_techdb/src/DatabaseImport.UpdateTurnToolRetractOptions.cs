/*
 * Sets RetractPointX and RetractPointZ to 1 in the tables listed for each turn operation, as a
 * database upgrade step. It reads the IDs from TurnOperations and asks GetAllTurnOperationTables
 * for each ID's table names. It then runs one UPDATE per table through a single reused command on
 * the passed connection and transaction, logging each row count. A failure on one table is logged
 * and ends work for that ID only.
 */
using System;
using System.Collections.Generic;
using System.Data.SQLite;
using System.Data;
using Microsoft.Win32;
using System.Windows.Forms;
using System.Data.OleDb;
using System.Data.Common;

namespace techdb
{
    public partial class DatabaseImport
    {
        /*
         ***************************************************************
         
         TechDB Upgrade V71 to V72
         
         ***************************************************************
        
        * Add option to retract in X and Z positions : 
        *   Update TurnOperations`s tables with 
        *   [RetractPointX], 
        *   [RetractPointZ] 
        *   for RetractPositionType<>5
        ***************************************************************
        */
        public void UpdateTurnToolRetractOptions(ref object _targetConnection, ref object _targetTransaction)
        {
            // The connection kind decides whether ConnectionFactory builds an SQLite or an OLE DB
            // command.
            ConnectionType _connectionType = Utils.IsSQLiteDatabase(ref _targetConnection) ?
                ConnectionType.SQLiteType : ConnectionType.OleDBType;
            // Holds the row count of the latest UPDATE for the log line.
            int _row = 0;
            string _query = "SELECT ID FROM TurnOperations";

            using (dynamic _command = ConnectionFactory.GetDbCommand(ref _targetConnection, ref _targetTransaction, _connectionType, _query))
            {
                using (dynamic _reader = _command.ExecuteReader())
                {
                    // With no operations, no update command is created and nothing is logged.
                    if (_reader.HasRows)
                    {
                        // The command is created once and reused, with only CommandText changing
                        // per table.
                        using (dynamic _copyCommand = ConnectionFactory.GetDbCommand(ref _targetConnection, ref _targetTransaction, _connectionType))
                        {
                            _copyCommand.Connection = (dynamic)_targetConnection;

                            while (_reader.Read())
                            {
                                int _taguId = Convert.ToInt16(_reader.GetValue(0));

                                // ID 21 is skipped, so its tables keep their current retract
                                // values.
                                if (_taguId == 21)
                                    continue;
                                else
                                {
                                    // Get tools list
                                    List<string> _tableList = GetAllTurnOperationTables(_taguId);

                                    // Declared outside the try so the catch can name the table
                                    // that failed.
                                    string _tableName = string.Empty;

                                    try
                                    {
                                        for (int i = 0; i < _tableList.Count; i++)
                                        {
                                            _tableName = _tableList[i];

                                            // Rows whose RetractPositionType is 5 are left
                                            // unchanged, while rows of any other type, for example
                                            // 1 or 3, get both flags set to 1.
                                            _query = $"UPDATE [{_tableName}]" +
                                           $" SET [RetractPointX]=1, [RetractPointZ]=1" +
                                           $" WHERE [RetractPositionType]<>5";
                                            _copyCommand.CommandText = _query;
                                            _row = _copyCommand.ExecuteNonQuery();

                                            AddLogs($"{_row} row(s) updated for RetractPointX & RetractPointZ parameter in {_tableName}");
                                        }
                                    }
                                    catch (Exception e)
                                    {
                                        AddLogs($"Error : UpdateTurnToolRetractOptions @ {_tableName} : {e.Message}");
                                        // Tables after the failing one in this ID's list are not
                                        // updated, and the loop moves on to the next ID.
                                        continue;
                                    }
                                }
                            }
                        }
                    }
                }
            }
        }
    }
}
