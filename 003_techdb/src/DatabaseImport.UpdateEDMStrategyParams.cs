/*
 * Rebuilds the wire-EDM strategy tables from the default rows of EDMFeaAttr, on either a SQLite or
 * an OleDb target, using dynamic commands from ConnectionFactory bound to the caller's connection
 * and transaction. A reader over the default rows is opened first. Only when it has rows are the
 * parameter and scheme tables cleared, one scheme inserted and one parameter row added per reader
 * row, with the affected-row total logged.
 */
using System;
using System.Data;
using System.Data.OleDb;
using System.Data.SQLite;

namespace techdb
{
    public partial class DatabaseImport
    {
        /// <summary>
        /// Replaces all wire-EDM strategy schemes with one default scheme (ID 1) whose parameters
        /// come from the default rows of EDMFeaAttr; failures are logged and rethrown.
        /// </summary>
        public void UpdateEDMStrategyParams(ref object _targetConnection, ref object _targetTransaction)
        {
            int iParamIdx = 0;
            // The detected provider selects which command type ConnectionFactory builds for both
            // commands.
            ConnectionType iConType = (Utils.IsSQLiteDatabase(ref _targetConnection)) ? ConnectionType.SQLiteType : ConnectionType.OleDBType;

            try
            {
                // Stored true can read as 1 or -1 depending on the provider, so both values are
                // matched.
                string sSql = "SELECT * FROM EDMFeaAttr WHERE EDMFeaAttr.[Default]=1 OR EDMFeaAttr.[Default]=-1";
                dynamic _Commandf = ConnectionFactory.GetDbCommand(ref _targetConnection, ref _targetTransaction, iConType, sSql);
                using (_Commandf)
                {
                    // A separate command does the writes because the first one is busy serving the
                    // open reader.
                    dynamic _Command = ConnectionFactory.GetDbCommand(ref _targetConnection, ref _targetTransaction, iConType);
                    using (_Command)
                    {
                        dynamic _Reader = _Commandf.ExecuteReader();
                        using (_Reader)
                        {
                            // With no default rows, existing schemes and parameters are left as
                            // they are.
                            if (_Reader.HasRows)
                            {
                                _Command.Connection = (dynamic)_targetConnection;
                                // Parameter rows are deleted before the schemes they refer to.
                                _Command.CommandText = "DELETE FROM EDMStrategySchemeparams";
                                _Command.ExecuteNonQuery();

                                _Command.CommandText = "DELETE FROM EDMStrategyScheme";
                                _Command.ExecuteNonQuery();

                                // The provider-specific true value is concatenated straight into
                                // the SQL literal.
                                object sIsDefault = ConvertToDatabaseBooleanValue(true, ref _targetConnection);
                                _Command.CommandText = "INSERT INTO EDMStrategyScheme (ID, SchemeName, SchemeDesc, isDefault) VALUES (1, 'Default', 'Default'," + sIsDefault + ")";
                                _Command.ExecuteNonQuery();

                                int iID = 0;
                                int iSchemeID = 1;
                                while (_Reader.Read())
                                {
                                    // IDs run from 1 in read order, so the third default row gets
                                    // ID 3.
                                    iID++;
                                    // Column 1 goes through Int16 first, so values outside that
                                    // range throw OverflowException.
                                    int iFeaID = Convert.ToInt32(Convert.ToInt16(_Reader.GetValue(1)));
                                    int iStrategyID = 0;
                                    string sStrategyName = _Reader.GetValue(2).ToString();
                                    sSql = "INSERT INTO [EDMStrategySchemeparams] (ID, SchemeID, FeaID, StrategyID, StrategyName) VALUES (" + iID.ToString() + "," + iSchemeID.ToString() + "," + iFeaID.ToString() + "," + iStrategyID.ToString() + ",?)";
                                    _Command.CommandText = sSql;
                                    // Clearing keeps exactly one parameter, matching the single
                                    // positional '?' placeholder.
                                    _Command.Parameters.Clear();
                                    dynamic pStrategyName = _Command.CreateParameter();
                                    pStrategyName.Value = sStrategyName;
                                    _Command.Parameters.Add(pStrategyName);
                                    // The log reports the summed affected-row counts, not the
                                    // number of reader rows.
                                    iParamIdx += _Command.ExecuteNonQuery();
                                }
                                AddLogs(iParamIdx.ToString() + " row(s) inserted EDMStrategySchemeparams");
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                AddLogs("Error : UpdateEDMStrategyParams @ " + ex.Message);
                throw;
            }
        }
    }
}
