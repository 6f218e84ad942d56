/*
 * Copies each DefPrmDesc row's description, unit and default flag onto the DefPrmOpPrms row with
 * the matching DefPrmID, using the connection it is given for both reading and writing. A reader
 * stays open over the SELECT while a second command, built from the same connection and
 * transaction arguments, runs one UPDATE per row. Each row's update count or exception message
 * goes to AddLogs, so one failing row does not stop the rest.
 */
using System;
using System.Data;
using System.Data.SQLite;
namespace techdb
{
	public partial class DatabaseImport
	{
		public void MillDefaultOpParams(ref object _targetConnection, ref object _targetTransaction)
		{
			// The provider is chosen from the connection so ConnectionFactory builds a matching
			// command type.
			ConnectionType type = Utils.IsSQLiteDatabase(ref _targetConnection) ? ConnectionType.SQLiteType : ConnectionType.OleDBType;

			string sqlCommand = "SELECT * FROM DefPrmDesc";

			//Reading source data connection
			dynamic sourceDbCommand = ConnectionFactory.GetDbCommand(ref _targetConnection, ref _targetTransaction
				, type, sqlCommand);
			using (sourceDbCommand)
			{
				dynamic sourceDataReader = sourceDbCommand.ExecuteReader();
				using (sourceDataReader)
				{
					if (sourceDataReader.HasRows)
					{
						// Create a new command for the updates
						dynamic logConnection = ConnectionFactory.GetDbCommand(ref _targetConnection, ref _targetTransaction
							, type);
						using (logConnection)
						{
							logConnection.Connection = (dynamic)_targetConnection;

							while (sourceDataReader.Read())
							{
								//Store variables from Source data
								try
								{
									// Convert.ToInt16 throws outside -32768..32767, which sends
									// that row to the catch and skips it.
									int ID = Convert.ToInt16(sourceDataReader.GetValue(sourceDataReader.GetOrdinal("ID")));
									string Desc = (string)(sourceDataReader.GetValue(sourceDataReader.GetOrdinal("Desc")).ToString());
									bool Default = (bool)Convert.ToBoolean(sourceDataReader.GetValue(sourceDataReader.GetOrdinal("Default")));
									int Units = Convert.ToInt16(sourceDataReader.GetValue(sourceDataReader.GetOrdinal("Units")));
									// The flag is written into the SQL text as 1 or 0.
									int IsDefault = Default ? 1 : 0;

									// Quotes in Desc are doubled, so Don't becomes Don''t inside
									// the literal.
									sqlCommand = "UPDATE [DefPrmOpPrms] SET [DefaultOpName]='"
										+ Desc.Replace("'", "''").ToString() + "',"
										+ "[Unit]=" + Units.ToString() + "," +
										"[IsDefault]=" + IsDefault.ToString()
										+ " WHERE DefPrmID=" + ID.ToString();

									logConnection.CommandText = sqlCommand;
									// A count of 0 means no DefPrmOpPrms row has that DefPrmID,
									// and no row is inserted for it.
									int returnValue = logConnection.ExecuteNonQuery();
									AddLogs(returnValue.ToString() + " row(s) updated in DefPrmOpPrms for ID=" + ID.ToString());
								}
								catch (Exception e)
								{
									AddLogs("Error : MillDefaultOpParams @ " + e.Message);
								}
							}
						}
					}
				}
			}
		}
	}
}
