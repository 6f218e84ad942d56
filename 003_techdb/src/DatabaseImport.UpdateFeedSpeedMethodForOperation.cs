/*
 * Fills the FeedSpeed_Method column in the mill operation tables of a target database from a
 * column chosen per operation. It reads every KEY from OPERATION and asks
 * GetAllMillOperationTables for the tables tied to each key. It then runs one UPDATE per table,
 * and the column it copies depends on which group the key falls in. Keys outside the listed groups
 * are read but left untouched. Each key's work sits in its own try block, so a failure is logged
 * through AddLogs and the loop moves on to the next key.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SQLite;

namespace techdb
{
    public partial class DatabaseImport
    {
        public void UpdateFeedSpeedMethodForOperation(ref object _targetConnection, ref object _targetTransaction)
        {
            // Utils.IsSQLiteDatabase picks between SQLite and OLE DB, which decides the kind of
            // command ConnectionFactory builds.
            ConnectionType connectionType = (Utils.IsSQLiteDatabase(ref _targetConnection) == true) ? ConnectionType.SQLiteType : ConnectionType.OleDBType;

            var cmd = "SELECT [KEY] FROM OPERATION";
            using (var operationCmd = ConnectionFactory.GetDbCommand(ref _targetConnection, ref _targetTransaction, connectionType, cmd))
            using (var reader = operationCmd.ExecuteReader())
            {
                // With no operation rows, no update command is created and nothing is logged.
                if (reader.HasRows)
                {
                    // One command object is reused for every UPDATE, and only its CommandText
                    // changes per table.
                    using (var updateFeedSpeedMethodCmd = ConnectionFactory.GetDbCommand(ref _targetConnection, ref _targetTransaction, connectionType))
                    {
                        updateFeedSpeedMethodCmd.Connection = (dynamic)_targetConnection;
                        while (reader.Read())
                        {
                            try
                            {
                                // Convert.ToInt16 throws on a value outside the 16-bit range or
                                // one that is not numeric, and the catch below logs it and skips
                                // that key.
                                int intOpKey = Convert.ToInt16(reader.GetValue(0));
                                int flag = 0;
                                List<string> lstOperationTables = GetAllMillOperationTables(intOpKey);
                                switch (intOpKey)
                                {
                                    // The three groups differ only in the column copied, and each
                                    // UPDATE has no WHERE clause, so every row in each listed
                                    // table is rewritten.
                                    case 132:
                                        for (int loop = 0; loop < lstOperationTables.Count; loop++)
                                        {
                                            // abs(...) + 1 maps 0 to 1, and both 1 and -1 to 2, so
                                            // an integer source value always yields at least 1.
                                            cmd = "UPDATE " + lstOperationTables[loop] + " SET FeedSpeed_Method = (abs(LinktoFSLibrary) + 1)";
                                            updateFeedSpeedMethodCmd.CommandText = cmd;
                                            // ExecuteNonQuery returns the number of affected rows,
                                            // which is then logged for each table.
                                            flag = (int)updateFeedSpeedMethodCmd.ExecuteNonQuery();
                                            AddLogs(flag.ToString() + " row(s) updated for FeedSpeed_Method parameter in " + lstOperationTables[loop]);
                                        }
                                        break;
                                    case 125:
                                    case 126:
                                    case 127:
                                    case 128:
                                    case 129:
                                    case 130:
                                    case 131:
                                        for (int loop = 0; loop < lstOperationTables.Count; loop++)
                                        {
                                            cmd = "UPDATE " + lstOperationTables[loop] + " SET FeedSpeed_Method = (abs(Link_Speed_Feed) + 1)";
                                            updateFeedSpeedMethodCmd.CommandText = cmd;
                                            flag = (int)updateFeedSpeedMethodCmd.ExecuteNonQuery();
                                            AddLogs(flag.ToString() + " row(s) updated for FeedSpeed_Method parameter in " + lstOperationTables[loop]);
                                        }
                                        break;
                                    case 2:
                                    case 7:
                                    case 11:
                                    case 17:
                                    case 19:
                                    case 117:
                                    case 118:
                                    case 119:
                                    case 120:
                                    case 121:
                                    case 122:
                                    case 123:
                                    case 124:
                                    case 133:
                                        for (int loop = 0; loop < lstOperationTables.Count; loop++)
                                        {
                                            cmd = "UPDATE " + lstOperationTables[loop] + " SET FeedSpeed_Method = (abs(UseLibSF) + 1)";
                                            updateFeedSpeedMethodCmd.CommandText = cmd;
                                            flag = (int)updateFeedSpeedMethodCmd.ExecuteNonQuery();
                                            AddLogs(flag.ToString() + " row(s) updated for FeedSpeed_Method parameter in " + lstOperationTables[loop]);
                                        }
                                        break;
                                }
                            }
                            catch (Exception ex)
                            {
                                // Because the catch sits inside the per-key loop, a failure stops
                                // only that key's remaining tables. Tables already updated for
                                // that key keep their new values, since this method issues no
                                // rollback.
                                AddLogs("Error : UpdateFeedSpeedMethodForOperation @ " + ex.Message);
                            }
                        }
                    }
                }
            }
        }
    }
}
