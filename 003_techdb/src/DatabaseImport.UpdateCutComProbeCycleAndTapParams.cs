/*
 * Applies data changes to a target database during an import, through the same target connection
 * and transaction that the caller passes in. Each public method picks the SQLite or OleDB command
 * type from the connection, runs its SQL, and logs how many rows it affected. Any exception is
 * caught and logged, not rethrown, so the caller is not told of a failure.
 * Inserttapfeaoperparamdata also reads tapping operation IDs from the source connection and uses
 * them to refill a table on the target.
 */
namespace techdb
{
    using System;
    using System.Collections.Generic;
    using System.Data;
    using System.Data.SQLite;
    using System.Data.SqlClient;

    public partial class DatabaseImport
    {
        public void UpdateDiaplayCutComOnFirstMove(int machineType, ref dynamic _targetConnection, ref dynamic _targetTransaction)
        {
            try
            {
                // The command type follows the target connection, so the same code runs against
                // either kind of database.
                ConnectionType targetConnectionType = Utils.IsSQLiteDatabase(ref _targetConnection) ? ConnectionType.SQLiteType : ConnectionType.OleDBType;
                string tableName = string.Empty;
                // Only 1 and 3 select a table; any other value leaves the name empty.
                if (machineType == 1)
                {
                    tableName = "MchParams";
                }
                else if (machineType == 3)
                {
                    tableName = "MTMachine";
                }

                string qurey = string.Empty;
                int rowCount = 0;
                using (var cmd = ConnectionFactory.GetDbCommand(ref _targetConnection, ref _targetTransaction, targetConnectionType))
                {

                    cmd.Connection = (dynamic)_targetConnection;
                    // With no WHERE clause, every row of the chosen table gets the flag set to 1.
                    qurey = "UPDATE [" + @tableName + "] SET DisplayCutCompFirstMove = 1";
                    cmd.CommandText = qurey;
                    rowCount = cmd.ExecuteNonQuery();
                    AddLogs(rowCount.ToString() + " row(s) updated in " + tableName + " table");


                }
            }
            catch (Exception ex)
            {
                // Errors are only logged; the caller's transaction is neither committed nor rolled
                // back here.
                AddLogs("Error : UpdateDiaplayCutComOnFirstMove @ " + ex.Message);

            }

        }

        public void UpdateProbeCycleMethod(ref dynamic _sourceConnection, ref dynamic _targetConnection, ref dynamic _sourceTransaction, ref dynamic _targetTransaction)
        {
            try
            {

                ConnectionType targetConnectionType = Utils.IsSQLiteDatabase(ref _targetConnection) ? ConnectionType.SQLiteType : ConnectionType.OleDBType;
                string qurey = string.Empty;
                int rowCount = 0;
                string tableName = "DefPrmProbeFeaOperParams";
                using (var cmd = ConnectionFactory.GetDbCommand(ref _targetConnection, ref _targetTransaction, targetConnectionType))
                {
                    cmd.Connection = (dynamic)_targetConnection;
                    // Each of the three method columns goes up by one in every row, so 0 becomes
                    // 1; running this twice adds 2.
                    qurey = "UPDATE [" + @tableName + "] SET XProbeCycleMethod = XProbeCycleMethod + 1 , YProbeCycleMethod = YProbeCycleMethod +1 , ZProbeCycleMethod = ZProbeCycleMethod + 1";
                    cmd.CommandText = qurey;
                    rowCount = cmd.ExecuteNonQuery();
                    AddLogs(rowCount.ToString() + " row(s) updated in " + tableName + " table");

                }
            }
            catch (Exception ex)
            {
                AddLogs("Error : UpdateProbeCycleMethod @ " + ex.Message);
            }
        }

        public void Inserttapfeaoperparamdata(ref dynamic _sourceConnection, ref dynamic _targetConnection, ref dynamic _sourceTransaction, ref dynamic _targetTransaction)
        {
            try
            {
                int rowCount = 0;
                ConnectionType sourceConnectionType = Utils.IsSQLiteDatabase(ref _sourceConnection) ? ConnectionType.SQLiteType : ConnectionType.OleDBType;
                ConnectionType targetConnectionType = Utils.IsSQLiteDatabase(ref _targetConnection) ? ConnectionType.SQLiteType : ConnectionType.OleDBType;
                List<object> idList = new List<object>();
                // Takes only operation 19 rows whose FeaOperID also exists in the source
                // TapFeaOperParams table.
                var query = "select FeaOperID  from FeaOper1 where OperationID =19 and FeaOperID in (select ID  from TapFeaOperParams )";
                using (var command = ConnectionFactory.GetDbCommand(ref _sourceConnection, ref _sourceTransaction, sourceConnectionType, query))
                {
                    // The IDs are all read before the target commands run, and the reader is
                    // disposed first.
                    using (var reader = command.ExecuteReader())
                    {
                        if (reader.HasRows)
                            while (reader.Read())
                            {
                                object id = reader.GetValue(0);
                                idList.Add(id);
                            }

                    }

                }

                // Clears the whole target table first; with no matching IDs the table is left
                // empty.
                query = "delete from MillFOTapFeaOperParams";
                using (var command = ConnectionFactory.GetDbCommand(ref _targetConnection, ref _targetTransaction, targetConnectionType, query))
                {
                    rowCount += command.ExecuteNonQuery();
                    AddLogs(rowCount.ToString() + " row(s) deleted from MillFOTapFeaOperParams");
                }

                foreach (var item in idList)
                {
                    // Rows are copied from TapFeaOperParams on the target connection, not the
                    // source, using IDs found in the source.
                    query = "insert into MillFOTapFeaOperParams select * from TapFeaOperParams where id = @id";
                    using (var command = ConnectionFactory.GetDbCommand(ref _targetConnection, ref _targetTransaction, targetConnectionType, query))
                    {
                        command.Parameters.AddWithValue("@id", item);
                        // The counter keeps the delete count, so the insert logs show a running
                        // total: after 3 deletions, two one-row inserts log 4, then 5.
                        rowCount += command.ExecuteNonQuery();
                    }
                    AddLogs(rowCount.ToString() + " row(s) inserted MillFOTapFeaOperParams");
                }

            }
            catch (Exception ex)
            {
                // A failure partway leaves earlier deletes and inserts in the caller's
                // transaction.
                AddLogs("Error : inserttapsfeaoperparams @ " + ex.Message);
            }
        }
    }
}
