/*
 * Copies each FeaDetail row's MapToFeature value from the source database to the target row that
 * has the same ID. Each connection is classed as SQLite or, failing that, OleDB, and
 * ConnectionFactory builds a command for it within the transaction passed in. Source rows are read
 * in ascending ID order, and one UPDATE is run per row. The affected-row counts are summed and
 * logged.
 */
using System;
using System.Data;
using System.Linq;
using System.Data.SQLite;
using System.Data.SqlClient;

namespace techdb
{
    public partial class DatabaseImport
    {

        public void UpdateFeaDetailsTable(ref object _targetConnection, ref object _sourceConnection, ref object _targetTransaction, ref object _sourceTransaction)
        {
            int tempuCount = 0;
            string selectQuery = "Select ID, MapToFeature from FeaDetail order by id asc";
            ConnectionType sourceSQliteType, targetSQliteType;
            // Any connection that is not SQLite is handled as the OleDB type; the same rule
            // applies to the target.
            if (Utils.IsSQLiteDatabase(ref _sourceConnection))
                sourceSQliteType = ConnectionType.SQLiteType;
            else
                sourceSQliteType = ConnectionType.OleDBType;

            if (Utils.IsSQLiteDatabase(ref _targetConnection))
                targetSQliteType = ConnectionType.SQLiteType;
            else
                targetSQliteType = ConnectionType.OleDBType;

            try
            {
                //source file connection 
                dynamic sourceCmd = ConnectionFactory.GetDbCommand(ref _sourceConnection, ref _sourceTransaction, sourceSQliteType, selectQuery);
                using (sourceCmd)
                {
                    //target file connection  
                    dynamic targetCmd = ConnectionFactory.GetDbCommand(ref _targetConnection, ref _targetTransaction, targetSQliteType);
                    using (targetCmd)
                    {
                        dynamic srcReader = sourceCmd.ExecuteReader();
                        using (srcReader)
                        {
                            // An empty source table skips the log line, so no "0 row(s)" message
                            // is written.
                            if (srcReader.HasRows)
                            {
                                targetCmd.Connection = (dynamic)_targetConnection;
                                while (srcReader.Read())
                                {
                                    // A NULL MapToFeature is copied as NULL.
                                    int tableColumn = Convert.ToInt32(srcReader.GetValue(0));
                                    // A value of 7 becomes "7", and a database NULL becomes the
                                    // SQL keyword NULL rather than a quoted string.
                                    string mapToFeature = srcReader.IsDBNull(1) ? "NULL" : Convert.ToInt32(srcReader.GetValue(1)).ToString();
                                    selectQuery = "UPDATE [FeaDetail] SET MapToFeature = " + mapToFeature + " WHERE [ID] = " + tableColumn.ToString();
                                    targetCmd.CommandText = selectQuery;
                                    // IDs that are absent from the target add 0, so 5 source rows
                                    // with 4 matches log 4.
                                    tempuCount += targetCmd.ExecuteNonQuery();
                                }
                                AddLogs(tempuCount.ToString() + " row(s) updated for MapToFeature in FeaDetail");
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // The error is logged and not rethrown, and updates already run are not undone
                // here.
                AddLogs("Error : UpdateFeaDetailsTable @ " + ex.Message);
            }
        }
    }
}
