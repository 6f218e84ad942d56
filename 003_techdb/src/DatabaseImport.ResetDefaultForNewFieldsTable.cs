/*
 * Clears the IsNewField flag on all DefaultForNewFields rows through the caller's connection and
 * transaction, then logs the affected row count.
 */
using System.Data.SQLite;

namespace techdb
{
    public partial class DatabaseImport
    {
        /// <summary>
        /// Update the IsNewField column for all rows to False
        /// </summary>
        public void ResetDefaultForNewFieldsTable(ref object _targetConnection, ref object _targetTransaction)
        {
            // Any connection not recognised as SQLite is treated as OLE DB.
            ConnectionType connectionType = Utils.IsSQLiteDatabase(ref _targetConnection) ? ConnectionType.SQLiteType : ConnectionType.OleDBType;
            string sql = "UPDATE DefaultForNewFields SET IsNewField = 0";
            dynamic cmd = ConnectionFactory.GetDbCommand(ref _targetConnection, ref _targetTransaction, connectionType, sql);
            using (cmd)
            {
                // There is no WHERE clause, so every row is updated; an empty table logs 0.
                int rowCount = cmd.ExecuteNonQuery();
                AddLogs(rowCount + " row(s) updated in DefaultForNewFields");
            }
        }
    }
}
