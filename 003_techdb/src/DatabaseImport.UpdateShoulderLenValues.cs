/*
 * Copies a source length column into ShoulderLen for each tool table and its in_ counterpart. It
 * runs sixteen UPDATE statements in a fixed sequence through one command on the caller's
 * connection and transaction. It adds up the affected rows and logs the total, and any exception
 * is logged rather than rethrown.
 */
using System;
using System.Linq;
using System.Data.SqlClient;
using System.Data.SQLite;
namespace techdb
{
    public partial class DatabaseImport
    {
        //update Shoudler Len Values from max AXL or Length
        public void UpdateShoulderLenValues(ref object _targetConnection,ref object _targetTransaction)
        {
            string sql = string.Empty;
            int intReturn = 0;
            // Any connection that is not SQLite is treated as the OleDB type, so the factory
            // builds a command for the matching provider.
            ConnectionType connectionType = (Utils.IsSQLiteDatabase(ref _targetConnection)) ? ConnectionType.SQLiteType : ConnectionType.OleDBType;
            try
            {
                // The command is dynamic so the same calls drive either provider's command type,
                // with members resolved at runtime.
                dynamic cmd = ConnectionFactory.GetDbCommand(ref _targetConnection, ref _targetTransaction, connectionType);
                using (cmd)
                {                   
                    cmd.Connection = (dynamic)_targetConnection;
                    // There is no WHERE clause, so every row is overwritten, including rows whose
                    // ShoulderLen was already set.
                    sql = "UPDATE Bores set ShoulderLen = MaxAxlCutLen";
                    cmd.CommandText = sql;
                    // ExecuteNonQuery returns the affected row count; for example, 10 Bores rows
                    // plus 4 in_Bores rows makes the total 14 after the second statement.
                    intReturn += (int)cmd.ExecuteNonQuery();

                    // Each in_ table gets the same source column as its main table, so the paired
                    // tables stay consistent.
                    sql = "UPDATE in_Bores set ShoulderLen = MaxAxlCutLen";
                    cmd.CommandText = sql;
                    intReturn += (int)cmd.ExecuteNonQuery();

                    sql = "UPDATE CounterSink set ShoulderLen = Length";
                    cmd.CommandText = sql;
                    intReturn += (int)cmd.ExecuteNonQuery();

                    sql = "UPDATE in_CounterSink set ShoulderLen = Length";
                    cmd.CommandText = sql;
                    intReturn += (int)cmd.ExecuteNonQuery();

                    // Reamers take EffAxlLen, while drills and mills use EffAxlCutLen.
                    sql = "UPDATE REAMERS set ShoulderLen = EffAxlLen";
                    cmd.CommandText = sql;
                    intReturn += (int)cmd.ExecuteNonQuery();

                    sql = "UPDATE in_REAMERS set ShoulderLen = EffAxlLen";
                    cmd.CommandText = sql;
                    intReturn += (int)cmd.ExecuteNonQuery();

                    sql = "UPDATE DRILLS set ShoulderLen = EffAxlCutLen";
                    cmd.CommandText = sql;
                    intReturn += (int)cmd.ExecuteNonQuery();

                    sql = "UPDATE in_DRILLS set ShoulderLen = EffAxlCutLen";
                    cmd.CommandText = sql;
                    intReturn += (int)cmd.ExecuteNonQuery();

                    sql = "UPDATE MILLC set ShoulderLen = EffAxlCutLen";
                    cmd.CommandText = sql;
                    intReturn += (int)cmd.ExecuteNonQuery();

                    sql = "UPDATE in_MILLC set ShoulderLen = EffAxlCutLen";
                    cmd.CommandText = sql;
                    intReturn += (int)cmd.ExecuteNonQuery();

                    sql = "UPDATE Taper set ShoulderLen = TaperLength";
                    cmd.CommandText = sql;
                    intReturn += (int)cmd.ExecuteNonQuery();

                    sql = "UPDATE in_Taper set ShoulderLen = TaperLength";
                    cmd.CommandText = sql;
                    intReturn += (int)cmd.ExecuteNonQuery();

                    sql = "UPDATE MillUDTool set ShoulderLen = CutLen";
                    cmd.CommandText = sql;
                    intReturn += (int)cmd.ExecuteNonQuery();

                    sql = "UPDATE in_MillUDTool set ShoulderLen = CutLen";
                    cmd.CommandText = sql;
                    intReturn += (int)cmd.ExecuteNonQuery();

                    // The brackets quote a column name that contains a space.
                    sql = "UPDATE nTaps set ShoulderLen = [Tap Length]";
                    cmd.CommandText = sql;
                    intReturn += (int)cmd.ExecuteNonQuery();

                    sql = "UPDATE in_nTaps set ShoulderLen = [Tap Length]";
                    cmd.CommandText = sql;
                    intReturn += (int)cmd.ExecuteNonQuery();
                }
                // This log line runs only if all sixteen statements succeed.
                AddLogs(intReturn.ToString() + " ShoulderLenValues updated");

            }
            catch (Exception ex)
            {
                // On failure, the earlier statements have already run, and the caller learns of
                // the error only through this log entry.
                AddLogs("Error : UpdateShoulderLenValues @ "+ex.Message);
            }   
        }
    }
}
