/*
 * Reads which of the OPERATION keys 7, 117 and 133 exist, then for each one visits the tables from
 * GetAllMillOperationTables and copies the percent flags into FirstCutAmt_Type and SubCutAmt_Type
 * wherever those columns exist. One command object bound to the caller's connection and
 * transaction runs every statement. Errors go to AddLogs instead of being thrown.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data.SqlClient;
using System.Data.SQLite;

namespace techdb
{
    public partial class DatabaseImport
    {
        public void UpdateMillFirstMaxcutType(ref dynamic _targetConnection, ref dynamic _targetTransaction)
        {
            try
            {
                int _rowAffected = 0;
                string _cmdStr = string.Empty;
                string _tableRecordToTrack = string.Empty;

                // Yields 1 for SQLite and 0 otherwise; this value picks the command type built by
                // ConnectionFactory and the schema lookup done by GetTableFields.
                var _dbType = (ConnectionType)(Utils.IsSQLiteDatabase(ref _targetConnection) ? 1 : 0);
                DatabaseType _databaseType = Utils.GetDatabaseType(_targetConnection.ConnectionString);

                _cmdStr = "SELECT [KEY] FROM OPERATION where [Key] in (7, 117,133)";

                List<int> _millKeyList = new List<int>();
                // This command is reused for every later update by swapping CommandText, so all
                // updates run inside the transaction passed in.
                using (dynamic _cmd = ConnectionFactory.GetDbCommand(ref _targetConnection, ref _targetTransaction, _dbType, _cmdStr))
                {
                    // The reader is disposed before any update runs, because the connection cannot
                    // execute further commands while a reader is still open on it.
                    using (dynamic _reader = _cmd.ExecuteReader())
                    {
                        if (_reader.HasRows)
                        {
                            while (_reader.Read())
                            {
                                _millKeyList.Add(Convert.ToInt16(_reader.GetValue(0)));
                            }
                        }
                    }

                    for (int i = 0; i < _millKeyList.Count; i++)
                    {
                        // Only keys actually present in OPERATION are processed; if none of the
                        // three exist, nothing is updated.
                        List<string> _millOperationTableForKey = GetAllMillOperationTables(_millKeyList[i]);

                        for (int j = 0; j < _millOperationTableForKey.Count; j++)
                        {
                            string _table = _millOperationTableForKey[j];
                            // A failure logs the statement that failed and moves on to the next
                            // table, but it also skips that table's remaining updates.
                            try
                            {
                                List<TableField> _tFields = new List<TableField>();
                                GetTableFields(_table, _dbType, ref _targetConnection, ref _tFields);

                                // Tables without this column are skipped; the name match ignores
                                // case.
                                if (_tFields.Any(s => s.COLUMN_NAME.Equals("FirstCutAmt_Type", StringComparison.OrdinalIgnoreCase)))
                                {
                                    _cmdStr = "update [" + _table + "] set FirstCutAmt_Type = Is_FirstCutAmt_Percent";
                                    _cmd.CommandText = _cmdStr;
                                    _rowAffected += _cmd.ExecuteNonQuery();


                                    // Runs after the copy, so an Is_FirstCutAmt_Percent of -1 ends
                                    // up as 1, while 0 and 1 stay unchanged.
                                    _cmdStr = "update [" + _table + "] set FirstCutAmt_Type = 1 where FirstCutAmt_Type = -1";
                                    _cmd.CommandText = _cmdStr;
                                    _rowAffected += _cmd.ExecuteNonQuery();
                                }
                                // Checked independently of FirstCutAmt_Type, so a table may get
                                // either update, both or neither.
                                if (_tFields.Any(s => s.COLUMN_NAME.Equals("SubCutAmt_Type", StringComparison.OrdinalIgnoreCase)))
                                {
                                    _cmdStr = "update [" + _table + "] set SubCutAmt_Type = Is_SubCutAmt_Percent";
                                    _cmd.CommandText = _cmdStr;
                                    _rowAffected += _cmd.ExecuteNonQuery();

                                    _cmdStr = "update [" + _table + "] set SubCutAmt_Type = 1 where SubCutAmt_Type = -1";
                                    _cmd.CommandText = _cmdStr;
                                    _rowAffected += _cmd.ExecuteNonQuery();
                                }
                            }
                            catch (Exception ex) { AddLogs("Error : " + _cmdStr + " @ " + ex.Message); }
                        }
                    }
                }
            }
            catch (Exception ex) { AddLogs(ex.Message); }
        }
    }
}
