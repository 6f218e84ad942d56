/*
 * Normalizes stored settings in a target database by running SQL UPDATE statements through one
 * command bound to the caller's connection and transaction, then logging how many rows changed.
 * Each method detects SQLite and otherwise assumes OleDB before asking ConnectionFactory for the
 * command. Failures are caught and logged rather than thrown, so callers continue with the rest of
 * the import.
 */
using System;

namespace techdb
{
    public partial class DatabaseImport
    {
        public void ValidateHolderEdge(ref dynamic _targetConnection, ref dynamic _targetTransaction)
        {
            int updateRowCount = 0;
            string sqlQuery = string.Empty;
            var connectionType = ConnectionType.OleDBType;

            // The provider type decides which command kind ConnectionFactory builds, and any
            // connection that is not SQLite is treated as OleDB.
            if (Utils.IsSQLiteDatabase(ref _targetConnection))
                connectionType = ConnectionType.SQLiteType;

            try
            {
                using (var cmd = ConnectionFactory.GetDbCommand(ref _targetConnection, ref _targetTransaction, connectionType))
                {
                    cmd.Connection = (dynamic)_targetConnection;

                    //Update table TurnDefaultHolder
                    sqlQuery = "Update TurnDefaultHolder set HolderEdge = 1 where HolderEdge < 1";
                    cmd.CommandText = sqlQuery;
                    // Row counts add up across the four tables, so 3 rows fixed in
                    // TurnDefaultHolder and 2 in TurnBoringBarParams give a logged total of 5.
                    // Rows whose HolderEdge is NULL fail the comparison and stay unchanged.
                    updateRowCount += cmd.ExecuteNonQuery();

                    //Update table TurnDefaultHolder_in
                    sqlQuery = "Update TurnDefaultHolder_in set HolderEdge = 1 where HolderEdge < 1";
                    cmd.CommandText = sqlQuery;
                    updateRowCount +=cmd.ExecuteNonQuery();

                    //Update table TurnBoringBarParams
                    sqlQuery = "Update TurnBoringBarParams set HolderEdge = 1 where HolderEdge < 1";
                    cmd.CommandText = sqlQuery;
                    updateRowCount +=cmd.ExecuteNonQuery();

                    //Update table TurnBoringBarParams_in
                    sqlQuery = "Update TurnBoringBarParams_in set HolderEdge = 1 where HolderEdge < 1";
                    cmd.CommandText = sqlQuery;
                    updateRowCount += cmd.ExecuteNonQuery();
                }
                AddLogs(updateRowCount.ToString() + " row(s) updated for HolderEdge");
            }
            catch (Exception ex)
            {
                // If one statement throws, the later tables are skipped and no count is logged,
                // and earlier updates are not undone here.
                AddLogs("Error : ValidateHolderEdge @ " + ex.Message);
            }
        }

        public void ValidateUseCommonLibData(ref dynamic _targetConnection, ref dynamic _targetTransaction)
        {
            int updateRowCount = 0;
            string sqlQuery = string.Empty;
            var connectionType = ConnectionType.OleDBType;

            if (Utils.IsSQLiteDatabase(ref _targetConnection))
                connectionType = ConnectionType.SQLiteType;

            try
            {
                // Only rows equal to 0 are switched on, while NULL or other values stay as they
                // are.
                sqlQuery = "Update UseCommonToolLibrary set UseCommonToolLibrary = 1 where UseCommonToolLibrary = 0";
                var cmd = ConnectionFactory.GetDbCommand(ref _targetConnection, ref _targetTransaction, connectionType, sqlQuery);

                using (cmd)
                {
                    updateRowCount = cmd.ExecuteNonQuery();
                }

                AddLogs(updateRowCount.ToString() + " row(s) updated for UseCommonToolLibrary");
            }
            catch (Exception ex)
            {
                AddLogs("Error : ValidateUseCommonLibData @ " + ex.Message);
            }
        }
    }
}
