/*
 * Sets the HolderClearance column in the turning-operation tables of the target database: 1 for
 * rows whose owning operation has unit 1, and 0.0394 for unit 2. It reads the IDs from
 * TurnOperations that are at most 8 and gets each operation's tables from
 * GetAllTurnOperationTables. For each table it uses the name prefix to choose the parent table
 * that links row IDs to the operation. A single reused command runs both updates on the caller's
 * connection and transaction. Row counts and errors are written through AddLogs.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace techdb
{
    public partial class DatabaseImport
    {
        public void UpdateBaxisparameter(ref object _targetConnection, ref object _targetTransaction)
        {
            // The detected type is passed to both command creation and GetTableFields, so SQLite
            // and OLE DB targets follow the same path.
            ConnectionType _targetDBType = Utils.IsSQLiteDatabase(ref _targetConnection) == true ? ConnectionType.SQLiteType : ConnectionType.OleDBType;

            // After the second update this holds the sum of both counts, so the second log line
            // shows a combined total; for example, 3 then 5 logs 3, then 8.
            int cou1 = 0;
            string qry = "SELECT ID FROM TurnOperations where ID <= 8" ;

            dynamic DbSourceCommCommand1 = ConnectionFactory.GetDbCommand(ref _targetConnection, ref _targetTransaction, _targetDBType, qry);

            using (DbSourceCommCommand1 as IDisposable)
            {
                var dSourceCommandReader = DbSourceCommCommand1.ExecuteReader();

                using (dSourceCommandReader as IDisposable)
                {
                    if (dSourceCommandReader.HasRows)
                    {
                        // This command is created without text and reused for every update while
                        // the ID reader stays open.
                        dynamic iCommandSource = ConnectionFactory.GetDbCommand(ref _targetConnection, ref _targetTransaction, _targetDBType);
                        using (iCommandSource as IDisposable)
                        {
                            iCommandSource.Connection = (dynamic)_targetConnection;
                            while (dSourceCommandReader.Read())
                            {
                                // This conversion is outside the try, so a value that fails to
                                // convert ends the whole method instead of being logged.
                                int pTurnOperationId = Convert.ToInt16(dSourceCommandReader.GetValue(0));

                                List<string> tablebyname = GetAllTurnOperationTables(pTurnOperationId);

                                // These are declared outside the try so that the catch can name
                                // the table that was being processed when the error occurred.
                                string tablename = string.Empty;
                                string qry1 = string.Empty;
                                string qry2 = string.Empty;

                                // The try wraps the whole table loop, so an error skips the
                                // remaining tables of this operation while later operations still
                                // run.
                                try {
                                    for (int num = 0; num < tablebyname.Count; num++)
                                    {
                                        tablename = tablebyname[num];

                                        // The prefix check is case-insensitive, and any other name
                                        // falls through to TurnFeaOper. Each parent table names
                                        // its unit and operation columns differently.
                                        if (tablename.ToLower().StartsWith("turndefprm"))
                                        {
                                            qry1 = "UPDATE " + tablename + " SET HolderClearance = 1 WHERE ID IN (SELECT ID from TurnDefPrmOpPrms WHERE Unit = 1 AND [OperationID] = " + pTurnOperationId.ToString() + ")";
                                            qry2 = "UPDATE " + tablename + " SET HolderClearance = 0.0394 WHERE ID IN (SELECT ID from TurnDefPrmOpPrms WHERE Unit = 2 AND [OperationID] = " + pTurnOperationId.ToString() + ")";
                                        }
                                        else if (tablename.ToLower().StartsWith("turnthrd"))
                                        {
                                            qry1 = "UPDATE " + tablename + " SET HolderClearance = 1 WHERE ID IN (SELECT ID from TurnThreadCondOper WHERE Units = 1 AND [Operation ID] = " + pTurnOperationId.ToString() + ")";
                                            qry2 = "UPDATE " + tablename + " SET HolderClearance = 0.0394 WHERE  ID IN (SELECT ID from TurnThreadCondOper WHERE Units = 2 AND [Operation ID] = " + pTurnOperationId.ToString() + ")";
                                        }
                                        else
                                        {
                                            qry1 = "UPDATE " + tablename + " SET HolderClearance = 1 WHERE ID IN (SELECT ID from TurnFeaOper WHERE Units = 1 AND [OperID] = " + pTurnOperationId.ToString() + ")";
                                            qry2 = "UPDATE " + tablename + " SET HolderClearance = 0.0394 WHERE ID IN (SELECT ID from TurnFeaOper WHERE Units = 2 AND [OperID] = " + pTurnOperationId.ToString() + ")";
                                        }

                                        // A fresh list is built for each table so that earlier
                                        // tables' columns cannot satisfy the check below.
                                        List<TableField> pDbColumnLst = new List<TableField>();
                                        GetTableFields(tablename, _targetDBType, ref _targetConnection, ref pDbColumnLst, null);

                                        // Tables without a HolderClearance column are skipped, so
                                        // neither update runs against them.
                                        if (pDbColumnLst.Any(s => s.COLUMN_NAME.Equals("HolderClearance", StringComparison.OrdinalIgnoreCase)))
                                        {
                                            iCommandSource.CommandText = qry1;
                                            cou1 = iCommandSource.ExecuteNonQuery();
                                            AddLogs(cou1.ToString() + " row(s) updated for Metric HolderClearance parameter in " + tablename);

                                            iCommandSource.CommandText = qry2;
                                            cou1 += iCommandSource.ExecuteNonQuery();
                                            AddLogs(cou1.ToString() + " row(s) updated for Inch HolderClearance parameter in " + tablename);
                                        }
                                    }
                                }
                                catch (Exception ex)
                                {
                                    // Only the message is logged, and processing continues with
                                    // the next operation ID.
                                    AddLogs("Error : B axis parameter " + tablename + " : " + ex.Message);
                                }
                            }
                        }
                    }
                }
            }
        }
    }
}
