/*
 * Walks every ID in TurnOperations except 21 and rewrites spindle settings in each table that
 * GetAllTurnOperationTables returns for it. FeedSpeed_Method becomes 2 where UseLibSF is 1 and 1
 * where it is 0, and CuttingSpeed copies SpindleSpeed where SpindleMode is 2. One update command,
 * bound to the caller's connection, runs every statement while the ID reader is still open.
 */
using System;
using System.Collections.Generic;
using System.Data.SQLite;

namespace techdb
{
	public partial class DatabaseImport
	{
		public void UpdateTurnSpindleParams(ref object _targetConnection, ref object _targetTransaction)
		{
			ConnectionType type = (Utils.IsSQLiteDatabase(ref _targetConnection) ? ConnectionType.SQLiteType : ConnectionType.OleDBType);
			int result = 0;
			string query = "SELECT ID FROM TurnOperations";
			object dbCommand = ConnectionFactory.GetDbCommand(ref _targetConnection, ref _targetTransaction, type, query);
			using (dynamic selectCommand = dbCommand)
			{
				using (dynamic reader = selectCommand.ExecuteReader())
				{
					if (!reader.HasRows)
					{
						// With no operations there is nothing to update and nothing is logged.
						return;
					}
					dbCommand = ConnectionFactory.GetDbCommand(ref _targetConnection, ref _targetTransaction, type);
					using (dynamic updateCommand = dbCommand)
					{
						updateCommand.Connection = (dynamic)_targetConnection;
						while (reader.Read())
						{
							int operationId = Convert.ToInt16(reader.GetValue(0));
							if (operationId == 21)
							{
								continue;
							}
							List<string> allTurnOperationTables = GetAllTurnOperationTables(operationId);
							string tableName = string.Empty;
							try
							{
								for (int i = 0; i < allTurnOperationTables.Count; i++)
								{
									tableName = allTurnOperationTables[i];
									query = "UPDATE [" + tableName + "] SET [FeedSpeed_Method]=2 WHERE UseLibSF=1";
									updateCommand.CommandText = query;
									// Assigning here restarts the count for each table, so the log
									// line gives that table's total across all three updates, e.g.
									// 3 + 5 + 2 logs "10 row(s)".
									result = updateCommand.ExecuteNonQuery();
									query = "UPDATE [" + tableName + "] SET [FeedSpeed_Method]=1 WHERE UseLibSF=0";
									updateCommand.CommandText = query;
									result = (int)updateCommand.ExecuteNonQuery() + result;
									query = "UPDATE [" + tableName + "] SET [CuttingSpeed]=[SpindleSpeed] WHERE SpindleMode=2";
									updateCommand.CommandText = query;
									result = (int)updateCommand.ExecuteNonQuery() + result;
									AddLogs(result.ToString() + " row(s) updated for FeedSpeed_Method & CuttingSpeed parameter in " + tableName);
								}
							}
							catch (Exception ex)
							{
								// A failure skips this operation's remaining tables, but the loop
								// continues with the next ID.
								AddLogs("Error : UpdateTurnSpindleParams @ " + tableName + " : " + ex.Message);
							}
						}
					}
				}
			}
		}
	}
}
