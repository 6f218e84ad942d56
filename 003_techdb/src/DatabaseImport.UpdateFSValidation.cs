/*
 * Clamps out-of-range feed values in every mill operation table reachable from the keys in the
 * OPERATION table. It reads all keys first and closes that reader, then reuses the same command
 * object to run UPDATE statements on each table that GetAllMillOperationTables returns. Statements
 * run only for columns that GetTableFields reports as present. Feedrates below zero become 0, and
 * percentage columns are held to the range 0 to 100. A failure on one table is logged and skipped,
 * and the total of affected rows is logged at the end.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.Versioning;

namespace techdb
{
    public partial class DatabaseImport
    {
        /// <summary>
        /// Both refs are passed straight to ConnectionFactory and GetTableFields, so the caller
        /// supplies the connection and transaction; this method itself does not commit or close
        /// them.
        /// </summary>
        public void UpdateFSValidation(ref object _sourceConnection, ref object _sourceTransaction)
        {
            // Sums the ExecuteNonQuery results, so a row fixed in two columns counts twice; for
            // example, one row with Zfeedrate -1 and XYFeedrate -2 adds 2.
            int num = 0;
            // The detected type picks the provider for the command factory and for the field
            // lookup below.
            ConnectionType _sourceConnectionType = (Utils.IsSQLiteDatabase(ref _sourceConnection) ? ConnectionType.SQLiteType : ConnectionType.OleDBType);
            try
            {
                string cmdText = "SELECT [KEY] FROM OPERATION";
                List<int> list = new List<int>();
                dynamic dbCommand = ConnectionFactory.GetDbCommand(ref _sourceConnection, ref _sourceTransaction, _sourceConnectionType, cmdText);
                using (dbCommand)
                {
                    dynamic reader = dbCommand.ExecuteReader();
                    using (reader)
                    {
                        if (reader.HasRows)
                        {
                            while (reader.Read())
                            {
                                // Convert.ToInt16 throws for keys outside -32768 to 32767 or for
                                // non-numeric values, which jumps to the outer catch and abandons
                                // every remaining table without logging the row count.
                                list.Add(Convert.ToInt16(reader.GetValue(0)));
                            }
                        }
                    }
                    // The reader has already been disposed by this point, which matters because
                    // the same dbCommand is executed again for every update below.
                    for (int i = 0; i < list.Count; i++)
                    {
                        List<string> allMillOperationTables = GetAllMillOperationTables(list[i]);
                        for (int j = 0; j < allMillOperationTables.Count; j++)
                        {
                            string text = allMillOperationTables[j];
                            // Each table has its own try, so an error on one table still lets the
                            // remaining tables and keys be processed.
                            try
                            {
                                List<TableField> fields = new List<TableField>();
                                GetTableFields(text, _sourceConnectionType, ref _sourceConnection, ref fields, null);
                                // Doubling ']' keeps the name inside bracket quoting, so a table
                                // named a]b is written as [a]]b].
                                string safeTable = text.Replace("]", "]]");
                                // Column matching ignores case, and each UPDATE is issued only
                                // when its column exists, so tables without a given feed column
                                // are skipped rather than failing.
                                if (fields.Any((TableField s) => s.COLUMN_NAME.Equals("Zfeedrate", StringComparison.OrdinalIgnoreCase)))
                                {
                                    cmdText = "update [" + safeTable + "] set Zfeedrate= 0 where Zfeedrate <0";
                                    dbCommand.CommandText = cmdText;
                                    num += dbCommand.ExecuteNonQuery();
                                }
                                if (fields.Any((TableField s) => s.COLUMN_NAME.Equals("XYFeedrate", StringComparison.OrdinalIgnoreCase)))
                                {
                                    cmdText = "update [" + safeTable + "] set XYFeedrate= 0 where XYFeedrate <0";
                                    dbCommand.CommandText = cmdText;
                                    num += dbCommand.ExecuteNonQuery();
                                }
                                if (fields.Any((TableField s) => s.COLUMN_NAME.Equals("LeadinFeedrate", StringComparison.OrdinalIgnoreCase)))
                                {
                                    cmdText = "update [" + safeTable + "] set LeadinFeedrate= 0 where LeadinFeedrate < 0 ";
                                    dbCommand.CommandText = cmdText;
                                    num += dbCommand.ExecuteNonQuery();
                                }
                                if (fields.Any((TableField s) => s.COLUMN_NAME.Equals("LeadoutFeedrate", StringComparison.OrdinalIgnoreCase)))
                                {
                                    cmdText = "update [" + safeTable + "] set LeadoutFeedrate= 0 where LeadoutFeedrate < 0 ";
                                    dbCommand.CommandText = cmdText;
                                    num += dbCommand.ExecuteNonQuery();
                                }
                                if (fields.Any((TableField s) => s.COLUMN_NAME.Equals("CuttingFeedrate", StringComparison.OrdinalIgnoreCase)))
                                {
                                    cmdText = "update [" + safeTable + "] set CuttingFeedrate= 0 where CuttingFeedrate < 0 ";
                                    dbCommand.CommandText = cmdText;
                                    num += dbCommand.ExecuteNonQuery();
                                }
                                if (fields.Any((TableField s) => s.COLUMN_NAME.Equals("ZFeedratePercent", StringComparison.OrdinalIgnoreCase)))
                                {
                                    // Percent columns take two statements: this one caps values
                                    // above 100, and the next raises negatives to 0, so 150
                                    // becomes 100 and -5 becomes 0; each statement adds its own
                                    // affected count.
                                    cmdText = "update [" + safeTable + "] set ZFeedratePercent= 100 where ZFeedratePercent >100";
                                    dbCommand.CommandText = cmdText;
                                    num += dbCommand.ExecuteNonQuery();
                                }
                                if (fields.Any((TableField s) => s.COLUMN_NAME.Equals("ZFeedratePercent", StringComparison.OrdinalIgnoreCase)))
                                {
                                    cmdText = "update [" + safeTable + "] set ZFeedratePercent= 0 where ZFeedratePercent < 0";
                                    dbCommand.CommandText = cmdText;
                                    num += dbCommand.ExecuteNonQuery();
                                }
                                if (fields.Any((TableField s) => s.COLUMN_NAME.Equals("LeadinFeedratePercent", StringComparison.OrdinalIgnoreCase)))
                                {
                                    cmdText = "update [" + safeTable + "] set LeadinFeedratePercent= 100 where LeadinFeedratePercent >100";
                                    dbCommand.CommandText = cmdText;
                                    num += dbCommand.ExecuteNonQuery();
                                }
                                if (fields.Any((TableField s) => s.COLUMN_NAME.Equals("LeadinFeedratePercent", StringComparison.OrdinalIgnoreCase)))
                                {
                                    cmdText = "update [" + safeTable + "] set LeadinFeedratePercent= 0 where LeadinFeedratePercent < 0";
                                    dbCommand.CommandText = cmdText;
                                    num += dbCommand.ExecuteNonQuery();
                                }
                                if (fields.Any((TableField s) => s.COLUMN_NAME.Equals("LeadoutFeedratePercent", StringComparison.OrdinalIgnoreCase)))
                                {
                                    cmdText = "update [" + safeTable + "] set LeadoutFeedratePercent= 100 where LeadoutFeedratePercent >100";
                                    dbCommand.CommandText = cmdText;
                                    num += dbCommand.ExecuteNonQuery();
                                }
                                if (fields.Any((TableField s) => s.COLUMN_NAME.Equals("LeadoutFeedratePercent", StringComparison.OrdinalIgnoreCase)))
                                {
                                    cmdText = "update [" + safeTable + "] set LeadoutFeedratePercent= 0 where LeadoutFeedratePercent < 0";
                                    dbCommand.CommandText = cmdText;
                                    num += dbCommand.ExecuteNonQuery();
                                }
                            }
                            catch (Exception ex)
                            {
                                // cmdText holds the last statement assigned, which is the SELECT
                                // or an earlier table's update when the exception comes from
                                // GetTableFields before any update here.
                                AddLogs("Error : " + cmdText + " @ " + ex.Message);
                            }
                        }
                    }
                }
            }
            catch (Exception ex2)
            {
                // An outer failure logs only the message and returns early, skipping the total;
                // updates that already ran are not undone here.
                AddLogs(ex2.Message);
                return;
            }
            // Reached only when the outer try completes, and the total includes tables where a
            // later statement failed partway through.
            AddLogs(num.ToString() + " row(s) updated in UpdateFSValidation");
        }
    }
}
