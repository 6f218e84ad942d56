/*
 * Rebuilds the turning strategy scheme tables from the turning feature attribute rows flagged as
 * default, on an SQLite or OLE DB target connection. If any flagged row exists, both scheme tables
 * are emptied, one scheme with ID 1 is inserted, and each flagged row becomes a parameter row of
 * that scheme. Errors are logged instead of thrown.
 */
using System;
using System.Runtime.InteropServices.ComTypes;
using System.Data;
using System.Data.SQLite;
using System.Data.SqlClient;
using System.Data.OleDb;

namespace techdb
{
    public partial class DatabaseImport
    {
        public void UpdateTurnStrategyParams(ref object _targetConnection, ref object _targetTransaction)
        {
            int j = 0;

            // Any connection that is not SQLite is handled as OLE DB.
            ConnectionType connType = Utils.IsSQLiteDatabase(ref _targetConnection) ? ConnectionType.SQLiteType : ConnectionType.OleDBType;

            try
            {
                // Both 1 and -1 are accepted as a true flag.
                string query = "SELECT * FROM TurnFeaAttr WHERE TurnFeaAttr.[Default]=1 OR TurnFeaAttr.[Default]=-1";
                using (dynamic cmdRead = ConnectionFactory.GetDbCommand(ref _targetConnection, ref _targetTransaction, connType, query))
                using (dynamic cmdWrite = ConnectionFactory.GetDbCommand(ref _targetConnection, ref _targetTransaction, connType))
                using (dynamic rd = cmdRead.ExecuteReader())
                {
                    // With no flagged rows, the existing scheme tables are left unchanged.
                    if (rd.HasRows)
                    {
                        cmdWrite.Connection = (dynamic)_targetConnection;
                        cmdWrite.CommandText = "DELETE FROM TurnStrategySchemeparams";
                        cmdWrite.ExecuteNonQuery();
                        cmdWrite.CommandText = "DELETE FROM TurnStrategyScheme";
                        cmdWrite.ExecuteNonQuery();

                        // The value is concatenated into the SQL, so it is the connection's own
                        // boolean literal.
                        dynamic bSetDef = ConvertToDatabaseBooleanValue(true, ref _targetConnection);
                        cmdWrite.CommandText = "INSERT INTO TurnStrategyScheme (ID, SchemeName, SchemeDesc, isDefault) VALUES (1, 'Default', 'Default'," + bSetDef + ")";
                        cmdWrite.ExecuteNonQuery();


                        dynamic i = 0;
                        while (rd.Read())
                        {
                            // IDs count from 1 in read order: the third row gets ID 3, with
                            // SchemeID 1 and StrategyID 0.
                            i += 1;
                            dynamic r = 1;
                            // A value outside the Int16 range throws here, which stops the
                            // remaining inserts after earlier statements have run.
                            dynamic FeaID = Convert.ToInt16(rd.GetValue(1));
                            dynamic StrategyID = 0;
                            dynamic StrategyName = rd.GetValue(2).ToString();
                            // Single quotes are doubled so the name stays a valid SQL string
                            // literal.
                            query = "INSERT INTO [TurnStrategySchemeparams] (ID, SchemeID, FeaID, StrategyID, StrategyName) VALUES (" + i.ToString() + "," + r.ToString() + "," + FeaID.ToString() + "," + StrategyID.ToString() + ",'" + StrategyName.Replace("'", "''") + "')";
                            cmdWrite.CommandText = query;
                            j += (int)cmdWrite.ExecuteNonQuery();
                        }//next
                        AddLogs(j.ToString() + " row(s) inserted TurnStrategySchemeparams");
                    }//end if has rows

                }//end using

            }
            catch (Exception ex)
			{
                // Only the message is kept, so the caller is not told that the update failed.
                AddLogs("Error : UpdateTurnStrategyParams @ " + ex.Message);
            }
        }
    }
}
