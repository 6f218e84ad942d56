/*
 * Reads a version string from the database and converts a bool into the value form the connected
 * database expects. ReadVersion picks a command type from whether the connection is SQLite, runs
 * the query and keeps the first column of the first row.
 */
using System;
using System.Data;
using System.Resources;
using System.Linq;
using System.Data.SQLite;
using System.Diagnostics.Eventing.Reader;
using pelralia;

namespace techdb
{
	public partial class DatabaseImport
	{
		public void ReadVersion(ref object _connection, ref object _transaction, ref string strVersion)
		{
			try
			{
				ConnectionType connectionType = ((Utils.IsSQLiteDatabase(ref _connection) == true) ? ConnectionType.SQLiteType : ConnectionType.OleDBType);
				string text = "select version from techdbverinfotable";
				using (dynamic obj = ConnectionFactory.GetDbCommand(ref _connection, ref _transaction, connectionType, text))
				{
					using (dynamic obj2 = obj.ExecuteReader())
					{
						if (obj2.HasRows)
						{
							while (obj2.Read())
							{
								// Only the first row is used; with no rows, strVersion keeps
								// whatever the caller passed in.
								strVersion = obj2.GetValue(0).ToString();
								break;
							}
						}
					}
				}
			}
			catch (Exception ex)
			{
				// Errors are only printed, so the caller sees an unchanged strVersion rather than
				// an exception.
				Console.WriteLine(ex.Message);
			}
		}
		private object ConvertToDatabaseBooleanValue(bool inVal, ref object _connection)
		{
			object obj = inVal;

			// The type name is lower-cased, so for example an SQLiteConnection matches; unmatched
			// types return the bool itself.
			if (_connection.GetType().ToString().ToLower().Contains("sqlite") == true)
			{
				obj = ((inVal == true) ? 1 : 0);
			}
			else if (_connection.GetType().ToString().ToLower().Contains("oledb.oledbconnection") == true)
			{
				obj = ((inVal == true) ? 1 : 0);
			}
			// A separate if, so an Access connection overrides the earlier 1 with -1.
			if (Utils.GetDatabaseType(ref _connection) == DatabaseType.MSAccess)
			{
				obj = ((inVal == true) ? -1 : 0);
			}
			return obj;
		}
	}
}
