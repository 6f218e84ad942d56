/*
 * Rebuilds the mill strategy scheme tables in the target database from the FeaAttribute rows whose
 * Default flag is set. One command reads those rows; only if any exist, a second command on the
 * same connection and transaction clears both scheme tables, adds a single scheme with ID 1, and
 * inserts one parameter row per attribute row. Exceptions are caught and logged, not rethrown.
 */
using System;
using System.Data.Common;


namespace techdb
{
    public partial class DatabaseImport
    {
        public void UpdateMillStrategyParams(ref object _targetConnection, ref object _targetTransaction)
        {
            int s = 0;
            int index = 0;
            ConnectionType mConnectionType = (Utils.IsSQLiteDatabase(ref _targetConnection) ? ConnectionType.SQLiteType : ConnectionType.OleDBType);
            try
            {
                // Default is matched as 1 or -1, so both common encodings of true count.
                string strSQL = "SELECT * FROM FeaAttribute WHERE FeaAttribute.[Default]=1 OR FeaAttribute.[Default]=-1";
                using (dynamic reader = ConnectionFactory.GetDbCommand(ref _targetConnection, ref _targetTransaction, mConnectionType, strSQL))
                using (dynamic cmdInsert = ConnectionFactory.GetDbCommand(ref _targetConnection, ref _targetTransaction, mConnectionType))
                using (dynamic _reader = reader.ExecuteReader())
                {
                    // With no matching rows nothing is deleted, so existing schemes are kept.
                    if (_reader.HasRows)
                    {
                        cmdInsert.Connection = (dynamic)_targetConnection;

                        // CPL-2253 - Delete any System Params related to MillStrategies
                        cmdInsert.CommandText = "DELETE FROM MillStrategySchemeparams";
                        // Parameter rows, which carry a SchemeID, are cleared before the scheme
                        // rows themselves.
                        cmdInsert.ExecuteNonQuery();
                        cmdInsert.CommandText = "DELETE FROM MillStrategyScheme";
                        cmdInsert.ExecuteNonQuery();

                        // The form of true comes from the target connection and is concatenated
                        // straight into the SQL below.
                        object isDefaultValue = ConvertToDatabaseBooleanValue(true, ref _targetConnection);

                        // CPL-2253 - Add a default system param scheme   
                        cmdInsert.CommandText = "INSERT INTO MillStrategyScheme (ID, SchemeName, SchemeDesc, isDefault) VALUES (1, 'Default', 'Default'," + isDefaultValue + ")";
                        cmdInsert.ExecuteNonQuery();

                        while (_reader.Read())
                            {
                                // index starts at 0 and is raised first, so three rows get IDs 1,
                                // 2 and 3 in read order.
                                ++index;
                                int schemeID = 1;   // Always add default value
                                // Columns are read by position; a value outside the short range
                                // makes Convert.ToInt16 throw, ending the loop in the catch.
                                short ID1 = Convert.ToInt16(_reader.GetValue(1));
                                short ID2 = Convert.ToInt16(_reader.GetValue(2));
                                string ID3 = _reader.GetValue(3).ToString();

                                // Single quotes in the name are doubled, so it's becomes it''s.
                                strSQL = "INSERT INTO [MillStrategySchemeparams] (ID, SchemeID, FeaID, StrategyID, StrategyName) VALUES (" + index.ToString() + "," + schemeID.ToString() + "," + ID1.ToString() + "," + ID2.ToString() + ",'" + ID3.Replace("'", "''") + "')";
                                cmdInsert.CommandText = strSQL;
                                // s sums the affected row counts for the log line.
                                s += cmdInsert.ExecuteNonQuery();
                            }
                        AddLogs(s.ToString() + " row(s) inserted MillStrategySchemeparams");
                    }
                }
            }
            catch (Exception ex)
            {
                AddLogs("Error : UpdateMillStrategyParams @ " + ex.Message);
            }
        }
    }
}
