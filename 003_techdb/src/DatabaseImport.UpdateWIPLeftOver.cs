/*
 * Sets the WIP_Method column to match ConsiderWIP in the tables of each turn operation listed in
 * TurnOperations, and logs how many rows changed. One reader walks the operation IDs while a
 * second command, on the same connection and transaction, runs the updates for each ID's tables.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SQLite;


namespace techdb
{
    public partial class DatabaseImport
    {
        public void UpdateWIPLeftOver(ref object _targetConnection, ref object _targetTransaction)
        {
            // Any connection that is not SQLite is treated as OleDb, and the commands are built
            // for that type.
            ConnectionType importType = Utils.IsSQLiteDatabase(ref _targetConnection) ? ConnectionType.SQLiteType : ConnectionType.OleDBType;
            int count = 0;
            var m_Query = "SELECT ID FROM TurnOperations";

            using (var cmd = ConnectionFactory.GetDbCommand(ref _targetConnection, ref _targetTransaction, importType, m_Query))
            {
                using (var dr = cmd.ExecuteReader())
                {
                    if (dr.HasRows)
                    {
                        using (var cmd2 = ConnectionFactory.GetDbCommand(ref _targetConnection, ref _targetTransaction, importType))
                        {
                            // The update command is bound to the same connection object as the
                            // reader, so the updates run while the reader is still open.
                            cmd2.Connection = (dynamic)_targetConnection;
                            while (dr.Read())
                            {
                                // Convert.ToInt16 throws on IDs outside the Int16 range, and this
                                // line is outside the try block, so such an ID ends the whole
                                // method.
                                int i = (Convert.ToInt16(dr.GetValue(0)));
                                switch (i)
                                {
                                    case (int)TurnOperationEnumeration.eLatheProcess:
                                        break;
                                    case (int)TurnOperationEnumeration.eBroachSurfaceTurnFeature:
                                        break;

                                    default:
                                        // Failures are caught per operation ID, so one bad table
                                        // does not stop the loop over IDs.
                                        List<string> tblNames = GetAllTurnOperationTables(i);
                                        string tblName = string.Empty;
                                        try
                                        {
                                            for (int k = 0; k < tblNames.Count; k++)
                                            {
                                                tblName = tblNames[k];
                                                m_Query = "UPDATE [" + tblName + "] SET [WIP_Method]=1 WHERE [ConsiderWIP]=1";
                                                cmd2.CommandText = m_Query;
                                                // For example, 3 rows with ConsiderWIP=1 and 2 rows
                                                // with 0 give a logged count of 5. Rows whose
                                                // ConsiderWIP is neither 0 nor 1 are left unchanged.
                                                count = cmd2.ExecuteNonQuery();

                                                m_Query = "UPDATE [" + tblName + "] SET [WIP_Method]=0 WHERE [ConsiderWIP]=0";
                                                cmd2.CommandText = m_Query;
                                                count += cmd2.ExecuteNonQuery();

                                                AddLogs(count.ToString() + " row(s) updated for WIP_Method parameter in " + tblName);
                                            }
                                        }
                                        catch (Exception ex)
                                        {
                                            // tblName holds the table that failed, and the
                                            // remaining tables of this operation are skipped.
                                            AddLogs("Error : UpdateWIPLeftOver @ " + tblName + " : " + ex.Message);
                                        }
                                        break;
                                }
                            }
                        }
                    }
                }
            }
        }
    }
}
