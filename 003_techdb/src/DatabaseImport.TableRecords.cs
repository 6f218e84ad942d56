/*
 * Moves table data between two database connections, each treated as SQLite or, if not SQLite, as
 * OleDB. DeleteTableRecords empties target tables whose source counterpart holds rows, and
 * CopyRecords reads every source row and inserts it into the same-named target table through a
 * command the caller supplies. IsValidTechDBVersion compares the version strings of both databases
 * to decide whether an import may go ahead. The table-name lists sourceDatabaseTables and
 * targetDatabaseTables are shared fields filled only while empty, so after the first fill they are
 * not re-read. Table and column names are wrapped in brackets with any "]" doubled.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;

namespace techdb
{
    public partial class DatabaseImport
    {

        /// <summary>
        /// Per-table errors are logged and the loop goes on, so the method still returns true; it
        /// returns false only when something outside the loop throws, such as the schema lookup. A
        /// target table is emptied only when the source table exists and its COUNT(*) is above
        /// zero, so an empty source table leaves the target untouched and logs nothing.
        /// </summary>
        public bool DeleteTableRecords(ref object _sourceConnection, ref object _targetConnection, ref object _sourceTransaction, ref object _targetTransaction, ref List<TDBTables> tables)
        {
            string sqlCommand = System.String.Empty;
            ConnectionType source = (Utils.IsSQLiteDatabase(ref _sourceConnection)) ? ConnectionType.SQLiteType : ConnectionType.OleDBType;
            ConnectionType target = (Utils.IsSQLiteDatabase(ref _targetConnection)) ? ConnectionType.SQLiteType : ConnectionType.OleDBType;

            try
            {
                // The lists are fetched only while empty, so a table created after an earlier fill
                // is not seen here.
                if (sourceDatabaseTables.Count == 0)
                {
                    sourceDatabaseTables = GetTablesInDatabase(ref _sourceConnection);
                }
                if (targetDatabaseTables.Count == 0)
                {
                    targetDatabaseTables = GetTablesInDatabase(ref _targetConnection);
                }

                foreach (TDBTables table in tables)
                {
                    try
                    {
                        if (sourceDatabaseTables.Any(s => s.Equals(table._TableName, StringComparison.OrdinalIgnoreCase)))
                        {
                            dynamic dbCommand = null;
                            dynamic dbCommand2 = null;
                            // Doubling "]" keeps the name inside the brackets, e.g. a table named
                            // a]b becomes [a]]b].
                            sqlCommand = "SELECT COUNT(*) FROM [" + table._TableName.Replace("]", "]]") + "]";

                            using (dbCommand = ConnectionFactory.GetDbCommand(ref _sourceConnection, ref _sourceTransaction, source, sqlCommand))
                            {
                                int count = (int)dbCommand.ExecuteScalar();
                                if (count > 0)
                                {
                                    if (targetDatabaseTables.Any(s => s.Equals(table._TableName, StringComparison.OrdinalIgnoreCase)))
                                    {
                                        sqlCommand = "DELETE FROM [" + table._TableName.Replace("]", "]]") + "]";
                                        using (dbCommand2 = ConnectionFactory.GetDbCommand(ref _targetConnection, ref _targetTransaction, target, sqlCommand))
                                        {
                                            // The count is reused to hold the number of rows the
                                            // DELETE removed, which is logged below.
                                            count = dbCommand2.ExecuteNonQuery();
                                        }
                                    }
                                    else
                                    {
                                        Console.WriteLine(table._TableName + " table is not available in target database");
                                        // Reset so that the log reports zero deleted rows when the
                                        // target lacks the table.
                                        count = 0;
                                    }
                                    AddLogs(count.ToString() + " record(s) deleted from " + table._TableName);
                                }
                            }
                        }
                        else
                        {
                            AddLogs(table._TableName + " table is not available in source database");
                        }
                    }
                    catch (Exception e)
                    {
                        AddLogs("Unable to delete table - " + table._TableName + " : " + e.Message);
                    }
                }
                return true;
            }
            catch (Exception e)
            {
                AddLogs(e.Message);
                return false;
            }
        }

        /// <summary>
        /// The four-element restriction array leaves catalog, schema and name open and sets only
        /// the fourth slot, limiting the schema rows to the "Table" type. The third column of each
        /// row is taken as the table name. The same method serves both the source and the target
        /// connection despite its parameter name.
        /// </summary>
        private List<string> GetTablesInDatabase(ref object _sourceConnection)
        {
            List<string> tables = new List<string>();
            string[] tableRestriction = new string[4];
            tableRestriction[3] = "Table";
            DataTable dataTable = null;
            dataTable = ((dynamic)_sourceConnection).GetSchema("Tables", tableRestriction);
            for (int counter = 0; counter < dataTable.Rows.Count; counter++)
            {
                tables.Add(dataTable.Rows[counter][2].ToString());
            }
            return tables;
        }

        /// <summary>
        /// Rows are read through the source connection and transaction, but each insert runs on the
        /// caller's command, whose connection and transaction the caller sets; only the follow-up
        /// UPDATE uses _targetConnection and _targetTransaction. A failure on one row is logged and
        /// the next row is tried, and a failure on a whole table is logged before the loop moves on
        /// to the next table.
        /// </summary>
        public void CopyRecords(ref object _sourceConnection, ref object _targetConnection, ref object _sourceTransaction, ref object _targetTransaction, ref List<TDBTables> tables, ref dynamic command)
        {
            ConnectionType source = (Utils.IsSQLiteDatabase(ref _sourceConnection)) ? ConnectionType.SQLiteType : ConnectionType.OleDBType;
            ConnectionType target = (Utils.IsSQLiteDatabase(ref _targetConnection)) ? ConnectionType.SQLiteType : ConnectionType.OleDBType;
            foreach (TDBTables table in tables)
            {
                try
                {
                    string sqlCommand = System.String.Empty;
                    List<TableField> insertFields = new List<TableField>();
                    List<TableField> srcTableFields = new List<TableField>();

                    // An empty field list is treated as a missing table, and the table is skipped.
                    GetTableFields(table._TableName, source, ref _sourceConnection, ref srcTableFields, null);
                    if (srcTableFields.Count < 1)
                    {
                        AddLogs("No columns or no table exist : " + table._TableName);
                        continue;
                    }

                    sqlCommand = "SELECT * FROM [" + table._TableName.Replace("]", "]]") + "]";

                    dynamic dbCommand = ConnectionFactory.GetDbCommand(ref _sourceConnection, ref _sourceTransaction, source, sqlCommand);
                    using (dbCommand)
                    {
                        dynamic myReader = null;
                        using (myReader = dbCommand.ExecuteReader())
                        {
                            if (myReader.HasRows)
                            {
                                string sqlCommand2 = System.String.Empty;
                                string placeHolderExpression = System.String.Empty;
                                // The insert columns come from the target table, and
                                // BuildInsertCommand gets both field lists to map each reader
                                // value onto them.
                                GetTableFields(table._TableName, target, ref _targetConnection, ref insertFields, null);
                                // For target columns A and B the loop builds "INSERT INTO [T]
                                // ([A],[B]" and "?,?,", which the next step closes as "INSERT INTO
                                // [T] ([A],[B]) VALUES (?,?)".
                                for (int i = 0; i < insertFields.Count; i++)
                                {
                                    if (i == 0)
                                    {
                                        sqlCommand2 = "INSERT INTO [" + table._TableName.Replace("]", "]]") + "] ([" + insertFields[i].COLUMN_NAME.Replace("]", "]]") + "]";
                                    }
                                    else
                                    {
                                        sqlCommand2 = sqlCommand2 + ",[" + insertFields[i].COLUMN_NAME.Replace("]", "]]") + "]";
                                    }
                                    placeHolderExpression += "?,";
                                }
                                // Remove drops the trailing comma; with no target columns the
                                // length is zero, Remove(-1) throws, and the outer catch logs the
                                // table.
                                sqlCommand2 = sqlCommand2 + ") VALUES (" + placeHolderExpression.Remove(placeHolderExpression.Length - 1) + ")";
                                int inserted = 0;
                                while (myReader.Read())
                                {
                                    try
                                    {
                                        // The same command object serves every row, so the
                                        // previous row's parameters are cleared before new ones
                                        // are added.
                                        command.Parameters.Clear();
                                        command.CommandText = sqlCommand2;
                                        BuildInsertCommand(ref insertFields, ref srcTableFields, ref myReader, ref command);
                                        // The sum of rows affected per insert gives the per-table
                                        // total logged after the loop.
                                        inserted += command.ExecuteNonQuery();
                                    }
                                    catch (Exception e)
                                    {
                                        AddLogs("Error : " + table._TableName + " @ " + e.Message);
                                        Console.WriteLine(e.Message);
                                    }
                                }
                                AddLogs(inserted.ToString() + " record(s) added in " + table._TableName);
                                // Lowercasing the name before comparing with a lowercase literal
                                // makes the match case-insensitive.
                                if (table._TableName.ToLower().Equals("taps feature operation"))
                                {
                                    // After the copy, target rows whose IsConstDepth is 1 and
                                    // whose Operation ID is neither 120 nor 121 get IsConstDepth
                                    // set to -1.
                                    sqlCommand = "UPDATE [Taps Feature Operation] set IsConstDepth = -1 where ([operation ID] <> 120 and  [Operation ID] <> 121) and IsConstDepth = 1";
                                    using (dynamic dbCommand2 = ConnectionFactory.GetDbCommand(ref _targetConnection, ref _targetTransaction, target, sqlCommand))
                                    {
                                        // The counter is reused here to hold the number of updated
                                        // rows.
                                        inserted = dbCommand2.ExecuteNonQuery();
                                        AddLogs(inserted.ToString() + " record(s) updated in " + table._TableName);
                                    }
                                }
                            }
                        }
                    }
                }
                catch (Exception e)
                {
                    AddLogs("Error : " + table._TableName);
                    Console.WriteLine(e.Message);
                }
            }
        }

        /// <summary>
        /// Versions are strings with one "/" between a major and a minor part. The target version
        /// comes from TechDBAppVersion when it is non-empty, otherwise it is read from the target
        /// database; the source version is always read from the source. Any exception, including a
        /// null TechDBAppVersion, ends in a FAILED status.
        /// </summary>
        public Status IsValidTechDBVersion(bool forceToImport, string TechDBAppVersion, ref object _targetConnection, ref object _sourceConnection, ref object _targetTransaction, ref object _sourceTransaction)
        {
            try
            {
                Utils.GetDatabaseType(ref _targetConnection);
                Utils.GetDatabaseType(ref _sourceConnection);
                string targetVersion = string.Empty;
                string sourceVersion = string.Empty;
                if (TechDBAppVersion.Length > 0)
                {
                    targetVersion = TechDBAppVersion;
                }
                else
                {
                    ReadVersion(ref _targetConnection, ref _targetTransaction, ref targetVersion);
                }

                ReadVersion(ref _sourceConnection, ref _sourceTransaction, ref sourceVersion);

                // The slash is dropped and the digits parsed as one integer, e.g. "3/10" becomes
                // 310.
                int TargetDBVersion = Convert.ToInt32(targetVersion.Replace("/", ""));
                int SourceDBVersion = Convert.ToInt32(sourceVersion.Replace("/", ""));
                // With forceToImport set and the joined source value above 20170831, the parts are
                // compared separately: equal majors with a higher source minor (say 7/4 against
                // 7/3) return a data-loss warning at once.
                if (forceToImport && SourceDBVersion > 20170831)
                {
                    int targetDBVersionMajor = Convert.ToInt32(targetVersion.Substring(0, targetVersion.IndexOf("/")));
                    int sourceDBVersionMajor = Convert.ToInt32(sourceVersion.Substring(0, sourceVersion.IndexOf("/")));
                    int targetDBVersionMinor = Convert.ToInt32(targetVersion.Substring(targetVersion.IndexOf("/") + 1));
                    int sourceDBVersionMinor = Convert.ToInt32(sourceVersion.Substring(sourceVersion.IndexOf("/") + 1));
                    if (sourceDBVersionMajor == targetDBVersionMajor && sourceDBVersionMinor > targetDBVersionMinor)
                    {
                        return new Status(StatusCode.WARNING, "sDataLossWarning");
                    }
                    // Otherwise only the majors are kept, so the check below compares majors alone
                    // and a higher source minor under a lower source major passes.
                    TargetDBVersion = targetDBVersionMajor;
                    SourceDBVersion = sourceDBVersionMajor;
                }
                Console.WriteLine("target Version:" + targetVersion);
                Console.WriteLine("source Version:" + sourceVersion);
                // A source newer than the target is rejected; an equal or older source is
                // accepted.
                if (SourceDBVersion > TargetDBVersion)
                {
                    return new Status(StatusCode.FAILED, "sUnsupportedDbVersion") { Info = new KeyValuePair<string, string>("Unsupported Database Version", "Target Database Version : " + targetVersion + " and Source database version : " + sourceVersion) };
                }
                else
                {
                    return new Status(StatusCode.SUCCESS, "Valid database to import");
                }
            }
            catch (Exception e)
            {
                // Non-numeric parts, or a string lacking "/" on the forced path where IndexOf
                // gives -1 and Substring throws, end here.
                Console.WriteLine(e.Message);
                return new Status(StatusCode.FAILED, "sUnsupportedDbVersion") { Info = new KeyValuePair<string, string>("Unsupported Database Version", "Unable to read the database version") };
            }
        }
    }
}
