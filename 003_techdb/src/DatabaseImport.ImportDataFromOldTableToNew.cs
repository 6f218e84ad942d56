/*
 * Copies table data from a source database into a target database and adds two rows to the
 * target's GlobalSettings table. Each method asks Utils whether a connection is SQLite, picks the
 * matching ConnectionType, and gets its commands from ConnectionFactory, passing the connection
 * and transaction by reference. The import reads the source rows, empties the target table, and
 * then inserts the rows one at a time through the caller's command. BuildInsertCommand maps each
 * source row's values onto the target columns. The target table list is kept in the shared
 * targetDatabaseTables field and is read from the database only while that list is empty.
 */
namespace techdb
{
    using System;
    using System.Collections.Generic;
    using System.Linq;

    public partial class DatabaseImport
    {
        /// <summary>
        /// Does nothing if the target table is absent, and leaves the target untouched if the
        /// source table has no rows; otherwise the target ends up holding only the copied rows. The
        /// caller's command runs every INSERT and is given no connection or transaction here.
        /// </summary>
        public void ImportDataFromOldTableToNew(ref object _sourceConnection, ref object _targetConnection, ref object _sourceTransaction, ref object _targetTransaction, ref object command, string strSourceTableName, string strTargetTableName)
        {
            try
            {
                ConnectionType sourceDatabaseType = Utils.IsSQLiteDatabase(ref _sourceConnection) ? ConnectionType.SQLiteType : ConnectionType.OleDBType;
                ConnectionType targetDatabaseType = Utils.IsSQLiteDatabase(ref _targetConnection) ? ConnectionType.SQLiteType : ConnectionType.OleDBType;

                // Get tables of target database
                if (targetDatabaseTables.Count == 0)
                {
                    // The list is loaded once and reused by later calls; if the lookup returns
                    // nothing, it runs again on the next call.
                    targetDatabaseTables = GetTablesInDatabase(ref _targetConnection);
                }

                // Names are compared ignoring case, so a target table listed as Users matches a
                // requested name of users.
                if (targetDatabaseTables.Any(s => s.Equals(strTargetTableName, StringComparison.OrdinalIgnoreCase)))
                {
                    string query = string.Empty;
                    var targetTableFieldsDefinitions = new List<TableField>();
                    var sourceTableFieldsDefinitions = new List<TableField>();

                    #region Source database

                    query = "SELECT * FROM [" + strSourceTableName + "]";
                    dynamic dbCommand = ConnectionFactory.GetDbCommand(ref _sourceConnection, ref _sourceTransaction, sourceDatabaseType, query);

                    using (dbCommand)
                    {
                        // Load source data
                        dynamic sourceDataReader = null;
                        using (sourceDataReader = dbCommand.ExecuteReader())
                        {
                            bool onlyOnce = true;

                            // Write target bulk data
                            if (sourceDataReader.HasRows)
                            {
                                // The target is cleared only after the source is known to have at
                                // least one row, so an empty source never wipes existing target
                                // data.
                                dynamic targetCommand = ConnectionFactory.GetDbCommand(ref _targetConnection, ref _targetTransaction, targetDatabaseType);
                                using (targetCommand)
                                {
                                    targetCommand.Connection = (dynamic)_targetConnection;
                                    targetCommand.CommandText = "DELETE FROM  " + strTargetTableName.ToString();
                                    targetCommand.ExecuteNonQuery();
                                }

                                // Create query
                                string strQuery = string.Empty;
                                string strParameters = string.Empty;
                                if (onlyOnce)
                                {
                                    // The column list comes from the target table, so the INSERT
                                    // names every target column in the target's own order.
                                    GetTableFields(strTargetTableName, targetDatabaseType, ref _targetConnection, ref targetTableFieldsDefinitions, null);
                                    onlyOnce = false;
                                }

                                // Example: for target columns A, B and C, strQuery becomes INSERT
                                // INTO [T] ([A],[B],[C]) and strParameters becomes ?,?,?, with one
                                // placeholder added per column.
                                for (int i = 0; i < targetTableFieldsDefinitions.Count; i++)
                                {
                                    if (i == 0)
                                    {
                                        strQuery = "INSERT INTO [" + strTargetTableName + "] ([" + targetTableFieldsDefinitions[i].COLUMN_NAME + "]";
                                    }
                                    else
                                    {
                                        strQuery += ",[" + targetTableFieldsDefinitions[i].COLUMN_NAME + "]";
                                    }

                                    strParameters += "?,";
                                }

                                // Remove drops the trailing comma. If there are no target columns,
                                // strParameters is empty and Remove(-1) throws, which lands in the
                                // catch below.
                                strQuery = strQuery + ") VALUES (" + strParameters.Remove(strParameters.Length - 1) + ")";
                                // Sums the affected-row counts reported by each insert, rather
                                // than counting the rows read.
                                int numberOfRecords = 0;
                                bool onlyOnceSource = true;

                                // Parameters are cleared on each row so that the previous row's
                                // values do not build up on the reused command.
                                while (sourceDataReader.Read())
                                {
                                    ((dynamic)command).Parameters.Clear();

                                    ((dynamic)command).CommandText = strQuery;

                                    if (onlyOnceSource)
                                    {
                                        // Source field definitions are loaded only once, after the
                                        // first successful Read, and are then reused for every
                                        // later row.
                                        GetTableFields(strSourceTableName, sourceDatabaseType, ref _sourceConnection, ref sourceTableFieldsDefinitions, null);
                                        onlyOnceSource = false;
                                    }

                                    // Fills the command's parameters from the reader's current
                                    // row, pairing the target and source field lists.
                                    BuildInsertCommand(ref targetTableFieldsDefinitions, ref sourceTableFieldsDefinitions, ref sourceDataReader, ref command);
                                    numberOfRecords += (int)((dynamic)command).ExecuteNonQuery();
                                }


                                AddLogs(numberOfRecords.ToString() + " record(s) added in " + strTargetTableName);


                            }

                        }
                    }
                    #endregion
                }
            }
            catch (Exception ex)
            {
                // Errors are logged and rethrown, so the caller does not go on with a cleared or
                // partly filled target.
                AddLogs("Error : ImportDataFromOldTableToNew [" + strSourceTableName + " , " + strTargetTableName + "] @ " + ex.Message);
                throw;
            }
        }


        /// <summary>
        /// Adds a TechDbSQLSizeRestriction setting with ID 5 and value 80 when GlobalSettings holds
        /// fewer than five rows. The test is a row count, not a lookup of ID 5: with four rows the
        /// insert runs, and with five or more it is skipped whatever IDs those rows carry. Errors
        /// are logged and swallowed, not rethrown.
        /// </summary>
        public void UpdateGlobalSettingsForSQLSizeResctriction(ref object _targetConnection, ref object _targetTransaction)
        {
            try
            {
                ConnectionType targetDatabaseType = Utils.IsSQLiteDatabase(ref _targetConnection) ? ConnectionType.SQLiteType : ConnectionType.OleDBType;
                string query = "SELECT COUNT(*) FROM [GlobalSettings]";
                dynamic dbCommand = ConnectionFactory.GetDbCommand(ref _targetConnection, ref _targetTransaction, targetDatabaseType, query);
                using (dbCommand)
                {
                    // Add new row on first time
                    if ((int)dbCommand.ExecuteScalar() < 5)
                    {
                        query = "INSERT INTO [GlobalSettings] (ID, Argument, ReturnValue) VALUES (5, 'TechDbSQLSizeRestriction', '80')";
                        // Reuses the counting command, so the insert runs on the same connection
                        // and transaction as the count.
                        dbCommand.CommandText = query;
                        dbCommand.ExecuteNonQuery();
                        AddLogs("Added record in GlobalSettings table");
                    }
                }
            }
            catch (Exception ex)
            {
                AddLogs("Error : UpdateGlobalSettings @ " + ex.Message);
            }
        }

        /// <summary>
        /// Works the same way as the size-restriction method, but adds
        /// AssignStrategyAsPerMSHoleConfig with ID 6 and value 0 when GlobalSettings holds fewer
        /// than six rows. Errors are logged and not rethrown.
        /// </summary>
        public void UpdateGlobalSettingsForMSHoleConfig(ref object _targetConnection, ref object _targetTransaction)
        {
            try
            {
                ConnectionType targetDatabaseType = Utils.IsSQLiteDatabase(ref _targetConnection) ? ConnectionType.SQLiteType : ConnectionType.OleDBType;
                string query = "SELECT COUNT(*) FROM [GlobalSettings]";
                dynamic dbCommand = ConnectionFactory.GetDbCommand(ref _targetConnection, ref _targetTransaction, targetDatabaseType, query);
                using (dbCommand)
                {
                    // Add new row on first time
                    if ((int)dbCommand.ExecuteScalar() < 6)
                    {
                        query = "INSERT INTO [GlobalSettings] (ID, Argument, ReturnValue) VALUES (6, 'AssignStrategyAsPerMSHoleConfig', '0')";
                        // Reuses the counting command, so the insert shares its connection and
                        // transaction.
                        dbCommand.CommandText = query;
                        dbCommand.ExecuteNonQuery();
                        AddLogs("Added record in GlobalSettings table");
                    }
                }
            }
            catch (Exception ex)
            {
                AddLogs("Error : UpdateGlobalSettings @ " + ex.Message);
            }
        }
    }
}
