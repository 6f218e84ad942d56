/*
 * Runs two data-upgrade steps against a target connection and transaction that the caller passes
 * by reference. The first reads a fixed set of turning operation IDs. For each one it sets
 * UseRetractRapid to the database's true value in every table that GetAllTurnOperationTables
 * returns, and logs the row counts. The second walks HoldershapeEnumresults and writes each
 * entry's idindex as HolderShapeId on MillHolderLibrary and MillHolderLibrary_in rows whose
 * HolderShape matches its value, with the match written for each database type. Every command goes
 * through ConnectionFactory on that same connection and transaction.
 */
using System;
using System.Data;
using System.Data.Entity;
using System.Data.OleDb;
using System.Windows.Forms;
using System.Data.SqlClient;
using System.Resources;
using System.Data.Odbc;
using System.Data.OracleClient;
using System.Data.SQLite;
using _SQLObject = System.Data.SqlClient.SqlTransaction;
using _OleDbObject = System.Data.OleDb.OleDbTransaction;

namespace techdb
{
    public partial class DatabaseImport
    {
        public void UpdatePrimeTurnUseRetractRapidParams(ref object _targetConnection, ref object _targetTransaction)
        {
            // SQLite connections get the SQLite command type, and every other connection is
            // treated as OleDb.
            ConnectionType _targetConnectionType = Utils.IsSQLiteDatabase(ref _targetConnection) ? ConnectionType.SQLiteType : ConnectionType.OleDBType;
            // Only IDs from this list that exist in TurnOperations come back, so a missing ID gets
            // no update.
            string sqlText = "SELECT ID FROM TurnOperations where ID in(1,2,5,6,8)";
            using (dynamic _tableCommand = ConnectionFactory.GetDbCommand(ref _targetConnection, ref _targetTransaction, _targetConnectionType, sqlText))
            {
                // The IDs are read into a table first, so no reader is open on the connection
                // while the updates run.
                DataTable operationIds = new DataTable();
                using (dynamic idReader = _tableCommand.ExecuteReader())
                    operationIds.Load(idReader);
                using (dynamic _tableReader = operationIds.CreateDataReader())
                {
                    int val = 0;
                    // When none of the listed IDs exist, no update command is created and nothing
                    // is logged.
                    if (_tableReader.HasRows)
                    {
                        dynamic command = ConnectionFactory.GetDbCommand(ref _targetConnection, ref _targetTransaction, _targetConnectionType);
                        using (command)
                        {
                            command.Connection = (dynamic)_targetConnection;
                            while (_tableReader.Read())
                            {
                                // The try sits inside the loop, so a failure for one ID is logged
                                // and the loop moves on to the next ID.
                                try
                                {
                                    val = Convert.ToInt16(_tableReader.GetValue(0));
                                    // True is converted to the form the target database uses for
                                    // booleans, so the UPDATE text suits each backend.
                                    dynamic sQLSetFalse = ConvertToDatabaseBooleanValue(true, ref _targetConnection);
                                    var allTurnTablesname = GetAllTurnOperationTables(val);
                                    for (int index = 0; index < allTurnTablesname.Count; index++)
                                    {
                                        // There is no WHERE clause, so every row of each returned
                                        // table is set, and a table returned for several IDs is
                                        // updated again each time.
                                        sqlText = "UPDATE " + allTurnTablesname[index] + " SET UseRetractRapid = " + sQLSetFalse;
                                        command.CommandText = sqlText;
                                        // ExecuteNonQuery returns the affected-row count for the
                                        // log; the next Read reassigns val before it is used as an
                                        // ID.
                                        val = command.ExecuteNonQuery();
                                        AddLogs(val.ToString() + " row(s) updated for UseRetractRapid parameter in " + allTurnTablesname[index]);
                                    }
                                }
                                catch (System.Exception ex)
                                {
                                    AddLogs("Error : UpdateTurnFinishParams @ " + ex.Message);
                                }
                            }
                        }
                    }
                }
            }
        }

        public void UpdateMillHolderShape(ref object _targetConnection, ref object _targetTransaction)
        {
            try
            {
                string sqlText = string.Empty;
                ConnectionType _targetConnectionType = Utils.IsSQLiteDatabase(ref _targetConnection) ? ConnectionType.SQLiteType : ConnectionType.OleDBType;
                // The type is read from the connection string and chooses the SQL dialect below.
                DatabaseType _targetDatabaseType = Utils.GetDatabaseType(((dynamic)_targetConnection).ConnectionString);

                foreach (HoldershapeEnum item in HoldershapeEnumresults)
                {
                    // SQL Server gets an N-prefixed Unicode literal, SQLite wraps both sides in
                    // Upper so case is ignored, and other databases get a plain literal. Each
                    // branch doubles single quotes so the literal stays closed; for example,
                    // O'Ring becomes 'O''Ring'.
                    if (_targetDatabaseType == DatabaseType.SQLServer)
                        sqlText = "Update MillHolderLibrary set HolderShapeId = " + item.idindex + " where  HolderShape=N'" + item.value.Replace("'", "''") + "'";
                    else if (_targetDatabaseType == DatabaseType.SQLite)
                        sqlText = "Update MillHolderLibrary set HolderShapeId = " + item.idindex + " where  Upper(HolderShape)=Upper('" + item.value.Replace("'", "''") + "')";
                    else
                        sqlText = "Update MillHolderLibrary set HolderShapeId = " + item.idindex + " where  HolderShape='" + item.value.Replace("'", "''") + "'";

                    Console.WriteLine(sqlText);

                    // A new command is made and disposed for each statement, bound to the same
                    // connection and transaction.
                    using (dynamic _ledgerCommand = ConnectionFactory.GetDbCommand(ref _targetConnection, ref _targetTransaction, _targetConnectionType, sqlText))
                        _ledgerCommand.ExecuteNonQuery();

                    // The same match is applied to MillHolderLibrary_in, so both tables receive
                    // the same HolderShapeId assignments.
                    if (_targetDatabaseType == DatabaseType.SQLServer)
                        sqlText = "Update MillHolderLibrary_in set HolderShapeId = " + item.idindex + " where  HolderShape=N'" + item.value.Replace("'", "''") + "'";
                    else if (_targetDatabaseType == DatabaseType.SQLite)
                        sqlText = "Update MillHolderLibrary_in set HolderShapeId = " + item.idindex + " where  Upper(HolderShape)=Upper('" + item.value.Replace("'", "''") + "')";
                    else
                        sqlText = "Update MillHolderLibrary_in set HolderShapeId = " + item.idindex + " where  HolderShape='" + item.value.Replace("'", "''") + "'";

                    Console.WriteLine(sqlText);

                    using (dynamic _ledgerCommand = ConnectionFactory.GetDbCommand(ref _targetConnection, ref _targetTransaction, _targetConnectionType, sqlText))
                        _ledgerCommand.ExecuteNonQuery();
                }


            }
            catch (System.Exception ex)
            {
                // One catch wraps the whole loop, so the first failing statement skips all
                // remaining shapes, while earlier updates stay as executed within the caller's
                // transaction.
                AddLogs(ex.Message);
            }
        }
    }
}
