/*
 * Flips the CannedCycleUsing flag in the tables of turn operations 1, 5 and 7, so 0 becomes 1 and
 * any nonzero value becomes 0, and logs how many rows changed in each table. It reads every ID
 * from TurnOperations and asks GetAllTurnOperationTables for that operation's table names. For
 * each table it makes two read passes and issues one single-row UPDATE per row through a shared
 * command. Every command is built from the same connection and transaction passed in by ref.
 */
using System;
using System.Collections.Generic;
using System.Data;

namespace techdb
{
    public partial class DatabaseImport
    {
        public void UpdateTurnFinishParams(ref object _targetConnection, ref object _targetTransaction)
        {
            // The provider type comes from the connection itself: SQLite if Utils recognises it,
            // otherwise OleDb. That type decides which command the factory builds.
            ConnectionType targetConnectionType = Utils.IsSQLiteDatabase(ref _targetConnection) ? ConnectionType.SQLiteType : ConnectionType.OleDBType;
            string commandText = "SELECT ID FROM TurnOperations";
            dynamic queryDbCommand = ConnectionFactory.GetDbCommand(ref _targetConnection, ref _targetTransaction, targetConnectionType, commandText);
            using (queryDbCommand as System.IDisposable)
            {
                using (var queryDbReader = queryDbCommand.ExecuteReader())
                {
                    // This counter is shared across all tables and operations and is reset for
                    // each table.
                    int updatedRecords = 0;
                    // When TurnOperations is empty, nothing is updated or logged.
                    if (queryDbReader.HasRows)
                    {
                        // One update command serves every table and row; only its CommandText
                        // changes before each ExecuteNonQuery.
                        dynamic targetDbcmd = ConnectionFactory.GetDbCommand(ref _targetConnection, ref _targetTransaction, targetConnectionType);
                        using (targetDbcmd as IDisposable)
                        {
                            targetDbcmd.Connection = (dynamic)_targetConnection;
                            while (queryDbReader.Read())
                            {
                                try
                                {
                                    // Convert.ToInt16 throws OverflowException for IDs outside
                                    // -32768 to 32767. The catch below then logs it and moves on
                                    // to the next operation.
                                    int turnOperationID = Convert.ToInt16(queryDbReader.GetValue(0));
                                    // The table list is fetched before the ID check, so this call
                                    // runs for every operation ID, including the ones that are
                                    // then ignored.
                                    List<string> allTurnOperationNamesTables = GetAllTurnOperationTables(turnOperationID);
                                    // Only these three operation IDs are processed; every other ID
                                    // is passed over without a log entry.
                                    if (turnOperationID == 1 || turnOperationID == 5
                                        || turnOperationID == 7)
                                    {
                                        for (int counter = 0; counter < allTurnOperationNamesTables.Count; counter++)
                                        {
                                            updatedRecords = 0;
                                            // setToOne holds the IDs this table's first pass
                                            // changed from 0 to 1, so the second pass can leave
                                            // them alone. It is recreated for each table.
                                            HashSet<int> setToOne = new HashSet<int>();
                                            commandText = "SELECT ID FROM [" + allTurnOperationNamesTables[counter] + "] WHERE CannedCycleUsing = 0";
                                            dynamic selectQueryDbcmd = ConnectionFactory.GetDbCommand(ref _targetConnection, ref _targetTransaction, targetConnectionType, commandText);
                                            using (selectQueryDbcmd as IDisposable)
                                            {
                                                using (var selectQueryResult = selectQueryDbcmd.ExecuteReader())
                                                {
                                                    if (selectQueryResult.HasRows)
                                                    {
                                                        while (selectQueryResult.Read())
                                                        {
                                                            int id = Convert.ToInt16(selectQueryResult.GetValue(0));
                                                            commandText = "UPDATE " + allTurnOperationNamesTables[counter] + " SET CannedCycleUsing=1 WHERE ID = " + id.ToString();
                                                            targetDbcmd.CommandText = commandText;
                                                            updatedRecords += targetDbcmd.ExecuteNonQuery();
                                                            setToOne.Add(id);
                                                        }
                                                    }
                                                }
                                            }
                                            // This second pass runs after the first pass has
                                            // committed its updates and queries the table again,
                                            // so it skips the rows the first pass set to 1: the
                                            // two passes swap zero and nonzero.
                                            commandText = "SELECT ID FROM [" + allTurnOperationNamesTables[counter] + "] WHERE CannedCycleUsing <> 0";
                                            selectQueryDbcmd = ConnectionFactory.GetDbCommand(ref _targetConnection, ref _targetTransaction, targetConnectionType, commandText);
                                            using (selectQueryDbcmd as IDisposable)
                                            {
                                                using (var selectQueryResult = selectQueryDbcmd.ExecuteReader())
                                                {
                                                    if (selectQueryResult.HasRows)
                                                    {
                                                        while (selectQueryResult.Read())
                                                        {
                                                            int id = Convert.ToInt16(selectQueryResult.GetValue(0));
                                                            // This check is what protects first-pass rows. They
                                                            // are now nonzero, so the second query returns them
                                                            // too. Example: rows A=0, B=2, C=0. Pass one sets A
                                                            // and C to 1 (count 2). Pass two reads A, B and C,
                                                            // skips A and C, and sets B to 0. The log then
                                                            // reports 3.
                                                            if (setToOne.Contains(id)) continue;
                                                            commandText = "UPDATE " + allTurnOperationNamesTables[counter] + " SET CannedCycleUsing=0 WHERE ID = " + id.ToString();
                                                            targetDbcmd.CommandText = commandText;
                                                            updatedRecords += targetDbcmd.ExecuteNonQuery();
                                                        }
                                                    }
                                                }
                                            }
                                            // This logs the rows both passes updated in the table.
                                            AddLogs(updatedRecords.ToString() + " row(s) updated for CannedCycleUsing parameter in " + allTurnOperationNamesTables[counter]);
                                        }
                                    }
                                }
                                catch (Exception ex)
                                {
                                    // The message does not include the operation ID or table name.
                                    // The rest of that operation's tables are skipped, while
                                    // UPDATEs already executed stay applied.
                                    AddLogs("Error : UpdateTurnFinishParams @ " + ex.Message);
                                }
                            }
                        }
                    }
                }
            }
        }
    }
}
