/*
 * Adds two default milling operation rows, one metric and one inch, to DefPrmOpPrms on the target
 * connection, and rebuilds the DefPrmProbeFeaOperParams probe table to match them. The next
 * FeaOperID comes from the source connection's DefPrmOpPrms. The metric row takes that ID and the
 * inch row takes the one after it. For each unit, Buildinsertquery_Probe returns the probe INSERT
 * text, which then runs on the same target command. Affected-row counts from every statement are
 * summed and logged, and any error is logged and rethrown.
 */
using System;
using System.Data.SqlClient;
using System.Data;

namespace techdb
{
    public partial class DatabaseImport
    {
        #region Def Param Op Params

        /// <summary>
        /// Update Mill Default Op Params
        /// </summary>
        /// <param name="_sourceConnection">Read Source Connection</param>
        /// <param name="_targetConnection">Save in Target Connection</param>
        public void UpdateMillDefaultOpParams(ref object _sourceConnection, ref object _targetConnection, ref object _sourceTransaction, ref object _targetTransaction)
        {
            // Running total of ExecuteNonQuery results; it also counts rows removed by the DELETE,
            // so the logged figure is more than just inserts.
            int s = 0;
            // Each side is typed separately, so source and target may use different providers when
            // ConnectionFactory builds their commands.
            ConnectionType sConectionType = Utils.IsSQLiteDatabase(ref _sourceConnection) == true ? ConnectionType.SQLiteType : ConnectionType.OleDBType;
            ConnectionType tConectionType = Utils.IsSQLiteDatabase(ref _targetConnection) == true ? ConnectionType.SQLiteType : ConnectionType.OleDBType;
            try
            {
                var cmdTarget = ConnectionFactory.GetDbCommand(ref _targetConnection, ref _targetTransaction, tConectionType);
                using (cmdTarget)
                {
                    #region Last FeaOperID

                    // Worked example: if the highest source FeaOperID is 57, the metric row gets
                    // 58 and the inch row gets 59.
                    int LastFeaOperID = 0;
                    string sqlQUery = "SELECT FeaOperID FROM DefPrmOpPrms ORDER BY FeaOperID DESC";

                    var cmdSource = ConnectionFactory.GetDbCommand(ref _sourceConnection, ref _sourceTransaction, sConectionType, (string)sqlQUery);

                    using (cmdSource)
                    {
                        using (var reader = cmdSource.ExecuteReader())
                        {
                            if (reader.HasRows)
                            {
                                if (reader.Read())
                                {
                                    // The source table is read newest first, so only the first row
                                    // matters and the new ID is one past the largest FeaOperID; an
                                    // empty table leaves it at 0.
                                    LastFeaOperID = Convert.ToInt32(reader.GetValue(0)) + 1;
                                }
                            }
                            reader.Close();
                        }
                    }

                    #endregion Last FeaOperID

                    #region Feedrate & Default Params

                    // The literal is produced for the target connection because it is concatenated
                    // straight into the INSERT text and must match that database's boolean form.
                    var defIsDefault = ConvertToDatabaseBooleanValue(true, ref _targetConnection);

                    string sqlQry = "";

                    // Metric default row, with DefPrmID 2, OperationID 134 and Unit 1.
                    sqlQry = "INSERT INTO [DefPrmOpPrms] (FeaOperID, DefPrmID, OperationID"
                            + ", DefaultOpName, DefaultOpDesc"
                            + ",IsDefault, Unit) VALUES ("
                            + (LastFeaOperID).ToString() + ",2,134"
                            + ",'Default','Default - Metric',"
                            + defIsDefault + ",1)";

                    // Assigning through dynamic lets one line serve whichever provider-specific
                    // command type ConnectionFactory returned.
                    cmdTarget.Connection = _targetConnection as dynamic;
                    cmdTarget.CommandText = sqlQry;

                    s += cmdTarget.ExecuteNonQuery();

                    #endregion Feedrate & Default Params

                    #region Probing Parameters

                    string nameTable = "DefPrmProbeFeaOperParams";
                    string[] propertyName = new string[] { "ProtectedMoveFeedrate", "ProbeCycleFeedrate", "ProbeClearance",
                        "ProbeOverTravel","XLocationDistance","YLocationDistance","ZDepthDistances",
                        "ClearPlane","RapidPlane"};

                    // Empties the whole probe table, not just rows for these IDs, before both unit
                    // sets are inserted.
                    sqlQry = "DELETE FROM " + nameTable.ToString();

                    // Clearing first ensures no parameters from an earlier statement are sent with
                    // this one.
                    cmdTarget.Parameters.Clear();
                    cmdTarget.CommandText = sqlQry;
                    s += cmdTarget.ExecuteNonQuery();

                    string unitType = "Metric";
                    sqlQry = "";
                    // Builds the metric probe rows keyed to the metric FeaOperID, reading from the
                    // source inside its transaction.
                    sqlQry = Buildinsertquery_Probe(ref _sourceConnection, ref _targetConnection, ref _sourceTransaction, ref _targetTransaction, nameTable, unitType, LastFeaOperID, propertyName);

                    cmdTarget.Parameters.Clear();
                    cmdTarget.CommandText = sqlQry;
                    s += cmdTarget.ExecuteNonQuery();

                    // Moves to the inch row's ID, for example from 58 to 59.
                    LastFeaOperID++;

                    #region Insert into DefPrmOpPrms for Inch

                    // Inch default row, with DefPrmID 1, the same OperationID 134, and Unit 2.
                    sqlQry = "INSERT INTO [DefPrmOpPrms] (FeaOperID, DefPrmID, OperationID"
                        + ", DefaultOpName, DefaultOpDesc"
                        + ",IsDefault, Unit) VALUES ("
                        + (LastFeaOperID).ToString() + ",1,134"
                        + ",'Default','Default - Inch',"
                        + defIsDefault + ",2)";

                    cmdTarget.CommandText = sqlQry;
                    s += cmdTarget.ExecuteNonQuery();

                    unitType = "Inch";
                    sqlQry = "";
                    // Same probe build as for metric, now using unit "Inch" and the incremented
                    // FeaOperID.
                    sqlQry = Buildinsertquery_Probe(ref _sourceConnection, ref _targetConnection, ref _sourceTransaction, ref _targetTransaction, nameTable, unitType, LastFeaOperID, propertyName);

                    cmdTarget.Parameters.Clear();
                    cmdTarget.CommandText = sqlQry;
                    s += cmdTarget.ExecuteNonQuery();

                    #endregion

                    // Reports the combined count for all five statements under one message.
                    AddLogs(s + " row(s) inserted DefPrmOpPrms");


                    #endregion Probing Parameters
                }

            }
            catch (Exception ex)
            {
                // Any failure is logged and rethrown, so the caller's transaction rolls back the
                // statements already executed.
                AddLogs("Error : DefPrmOpPrms @ " + ex.Message);
                // A bare throw keeps the original exception and its stack trace for the caller.
                throw;
            }
        }

        #endregion Def Param Op Params
    }
}
