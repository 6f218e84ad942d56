/*
 * Builds the parameter list of an insert command from one reader row, adding one "@" + column name
 * parameter per target column in target-column order. The command is checked once to choose SQLite
 * or OleDb parameters. A value is read from the reader only when a source column has the same
 * name, compared case-insensitively. Otherwise the target column's DEFAULT_VALUE is used. Some
 * type codes are formatted with numberFormat or fall back to the default when empty.
 */
using Microsoft.CSharp.RuntimeBinder;
using System;
using System.Collections.Generic;
using System.Data.OleDb;
using System.Data.SQLite;
using System.Linq;
using techdb;

namespace techdb
{
public	partial class DatabaseImport
	{
		/// <summary>
		/// Of the ref arguments, only the Parameters collection of insertCommand is changed; the
		/// reader must already be on the row to copy.
		/// </summary>
		private void BuildInsertCommand(ref List<TableField> targetColumns, ref List<TableField> sourceColumns, ref dynamic reader, ref dynamic insertCommand)
		{
			ConnectionType num = (Utils.IsSQLiteDatabase(ref insertCommand) ? ConnectionType.SQLiteType : ConnectionType.OleDBType);
			string columnName = string.Empty;
			int num2 = 0;
			while (true)
			{
				if (num2 >= targetColumns.Count)
				{
					break;
				}
				columnName = targetColumns[num2].COLUMN_NAME;
				if (num == ConnectionType.SQLiteType)
				{
					// A target column "Price" matches a source column "PRICE"; if no source column
					// matches, the reader is not touched and the default is bound.
					if (Enumerable.ToList<TableField>(Enumerable.Where<TableField>(sourceColumns, (TableField field) => field.COLUMN_NAME.ToLower().ToString() == columnName.ToLower().ToString())).Count == 0)
					{
						insertCommand.Parameters.Add(new SQLiteParameter("@" + columnName, targetColumns[num2].DEFAULT_VALUE));
					}
					else if (targetColumns[num2].DATA_TYPE == 3)
					{
						// For type code 3 the value is bound as a string formatted with
						// numberFormat. An empty result is replaced by the formatted default.
						string s = reader.GetValue(reader.GetOrdinal(columnName)).ToString(numberFormat);
						if (s.Length == 0 || string.IsNullOrEmpty(s))
						{
							s = targetColumns[num2].DEFAULT_VALUE.ToString(numberFormat);
						}
						dynamic parameters = insertCommand.Parameters;
						SQLiteParameter value = new SQLiteParameter("@" + columnName, s);
						parameters.Add(value);
					}
					else
					{
						dynamic parameters2 = insertCommand.Parameters;
						string parameterName = "@" + columnName;
						SQLiteParameter value2 = new SQLiteParameter(parameterName, reader.GetValue(reader.GetOrdinal(columnName)));
						parameters2.Add(value2);
					}
				}
				else if (Enumerable.ToList<TableField>(Enumerable.Where<TableField>(sourceColumns, (TableField field) => field.COLUMN_NAME.ToLower().ToString() == columnName.ToLower().ToString())).Count == 0)
				{
					// For type code 11 the default is turned into a flag: "false" or "0" in any
					// case gives "0", anything else, such as "True", gives "1".
					if (targetColumns[num2].DATA_TYPE == 11)
					{
						string value3 = ((targetColumns[num2].DEFAULT_VALUE.ToLower() == "false" || targetColumns[num2].DEFAULT_VALUE.ToLower() == "0") ? "0" : "1");
						insertCommand.Parameters.Add(new OleDbParameter("@" + columnName, value3));
					}
					else
					{
						insertCommand.Parameters.Add(new OleDbParameter("@" + columnName, targetColumns[num2].DEFAULT_VALUE));
					}
				}
				else if (targetColumns[num2].DATA_TYPE == 14 || targetColumns[num2].DATA_TYPE == 5)
				{
					// Type codes 14 and 5 take the same formatted-string path as code 3 does for
					// SQLite.
					string s = reader.GetValue(reader.GetOrdinal(columnName)).ToString(numberFormat);
					if (s.Length == 0 || string.IsNullOrEmpty(s))
					{
						s = targetColumns[num2].DEFAULT_VALUE.ToString(numberFormat);
					}
					dynamic parameters3 = insertCommand.Parameters;
					OleDbParameter value4 = new OleDbParameter("@" + columnName, s);
					parameters3.Add(value4);
				}
				else if (targetColumns[num2].DATA_TYPE == 8 || targetColumns[num2].DATA_TYPE == 129 || targetColumns[num2].DATA_TYPE == 201 || targetColumns[num2].DATA_TYPE == 203 || targetColumns[num2].DATA_TYPE == 200 || targetColumns[num2].DATA_TYPE == 202 || targetColumns[num2].DATA_TYPE == 130)
				{
					dynamic val = reader.GetValue(reader.GetOrdinal(columnName));
					// For these codes, an empty or whitespace-only value becomes the default. A
					// null value goes to the else branch and is bound as read.
					if (val != null && val.ToString().Trim().Length == 0)
					{
						dynamic v = targetColumns[num2].DEFAULT_VALUE;
						insertCommand.Parameters.Add(new OleDbParameter("@" + columnName, v));
					}
					else
					{
						dynamic parameters4 = insertCommand.Parameters;
						string parameterName2 = "@" + columnName;
						OleDbParameter value5 = new OleDbParameter(parameterName2, reader.GetValue(reader.GetOrdinal(columnName)));
						parameters4.Add(value5);
					}
				}
				else
				{
					// Any other type code binds the raw reader value unchanged.
					dynamic parameters5 = insertCommand.Parameters;
					OleDbParameter value6 = new OleDbParameter("@" + columnName, reader.GetValue(reader.GetOrdinal(columnName)));
					parameters5.Add(value6);
				}
				num2++;
			}
		}
	}
}
