/*
 * Copies each row's MaxSpindleSpeed into related speed columns of the TurnMachine or MTMachine
 * table. It reads every ID with one command and reader, then, while that reader is still open,
 * runs per-row UPDATEs through a second command on the same connection and transaction.
 * Affected-row counts and per-row errors go to AddLogs, and nothing is returned.
 */
using System;

namespace techdb
{
    public partial class DatabaseImport
    {
        public void UpdateMaxSpindleSpeed(int machineType, ref object _targetConnection, ref object _targetTransaction)
        {
            // The detected connection kind tells ConnectionFactory which provider's command
            // objects to build for both commands below.
            ConnectionType connectionType = Utils.IsSQLiteDatabase(ref _targetConnection) ? ConnectionType.SQLiteType : ConnectionType.OleDBType;

            string tableName = string.Empty;
            // Only 2 and 3 are accepted; any other value is logged and the method returns before
            // any query runs.
            switch (machineType)
            {
                case 2:
                    tableName = "TurnMachine"; break;
                case 3:
                    tableName = "MTMachine"; break;
                default:
                    AddLogs("Invalid machine type @ UpdateMaxSpindleSpeed"); return;
            }
            // Check if there is any row in DB
            string strSQL = "SELECT ID FROM [" + tableName + "]";
            dynamic dbCommand = ConnectionFactory.GetDbCommand(ref _targetConnection, ref _targetTransaction, connectionType, strSQL);
            using (dbCommand)
            {
                using (dynamic rs = dbCommand.ExecuteReader())
                {
                    // If the table is empty, no second command is created and nothing is logged.
                    if (rs.HasRows)
                    {
                        // A separate command is needed because the first one is still in use by
                        // the open reader.
                        dynamic dbCommand2 = ConnectionFactory.GetDbCommand(ref _targetConnection, ref _targetTransaction, connectionType);
                        using (dbCommand2)
                        {
                            dbCommand2.Connection = (dynamic)_targetConnection;
                            while (rs.Read())
                            {
                                // The try sits inside the loop, so a failing row is logged and the
                                // loop moves on to the next ID.
                                try
                                {
                                    // We loop through each record for the spindle 
                                    int rowCount = 0;
                                    // Convert.ToInt16 throws OverflowException for IDs outside the
                                    // Int16 range; the catch below logs it and that row is
                                    // skipped.
                                    int ID = Convert.ToInt16(rs.GetValue(rs.GetOrdinal("ID")));
                                    // Setting all columns in MTMachine or TurnMachne that is related to MaxSpindleSpeed to have the same value e.g. [MaxSubSpindleSpeed], [MaxMainSpindleSpeedCap], [MaxSubSpindleSpeedCap], [MaxFrontTurretLiveSpindleSpeed], [MaxRearTurretLiveSpindleSpeed]
                                    strSQL = "UPDATE [" + tableName + "] SET [MaxSubSpindleSpeed]=MaxSpindleSpeed WHERE ID=" + ID;
                                    dbCommand2.CommandText = strSQL;
                                    // rowCount adds up each UPDATE's result. For one matching row,
                                    // TurnMachine gives 3 and MTMachine gives 5.
                                    rowCount = dbCommand2.ExecuteNonQuery();

                                    strSQL = "UPDATE [" + tableName + "] SET [MaxMainSpindleSpeedCap]=MaxSpindleSpeed WHERE ID=" + ID;
                                    dbCommand2.CommandText = strSQL;
                                    rowCount += dbCommand2.ExecuteNonQuery();

                                    strSQL = "UPDATE [" + tableName + "] SET [MaxSubSpindleSpeedCap]=MaxSpindleSpeed WHERE ID=" + ID;
                                    dbCommand2.CommandText = strSQL;
                                    rowCount += dbCommand2.ExecuteNonQuery();

                                    // The two turret columns are updated only for machine type 3.
                                    if (machineType == 3)
                                    {
                                        // Applies to MTMachine Only
                                        strSQL = "UPDATE [" + tableName + "] SET [MaxFrontTurretLiveSpindleSpeed]=MaxSpindleSpeed WHERE ID=" + ID;
                                        dbCommand2.CommandText = strSQL;
                                        rowCount += dbCommand2.ExecuteNonQuery();

                                        strSQL = "UPDATE [" + tableName + "] SET [MaxRearTurretLiveSpindleSpeed]=MaxSpindleSpeed WHERE ID=" + ID;
                                        dbCommand2.CommandText = strSQL;
                                        rowCount += dbCommand2.ExecuteNonQuery();
                                    }

                                    // If an UPDATE throws partway through, this line is skipped,
                                    // and earlier UPDATEs for that row are not undone here.
                                    AddLogs(rowCount + " row(s) updated in " + tableName + " for MaxSpindleSpeed (ID=" + ID + ")");
                                }
                                catch (Exception ex)
                                {
                                    AddLogs("Error : UpdateMaxSpindleSpeed @ " + ex.Message);
                                }
                            }
                        }
                    }
                }
            }
        }
    }
}
