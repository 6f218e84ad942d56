using System;
using System.Collections.Generic;
using System.Data;

namespace techdb
{
    public partial class DatabaseImport
    {
        /// <summary>
        /// Appends one TableField per schema row to columns. The list is not cleared, so earlier
        /// entries stay and a second call adds the same columns again. _connection is used through
        /// dynamic, so a non-SQLite connection only needs a GetSchema(string, string[]) method,
        /// plus GetOleDbSchemaTable for the OleDb key and constraint lookups. If anything throws,
        /// the message is printed and columns keeps only the rows added before the failure.
        /// </summary>
        public void GetTableFields(string tableName, ConnectionType connectionType, ref object _connection, ref List<TableField> columns, ExtraFields extraFields = null)
        {
            try
            {
                // Restriction values for the "Columns" schema collection: the third slot filters
                // by table name, and the other slots are left unrestricted.
                string[] temp = new string[] { null, null, tableName, null };
                // dbType is used only to pick the quote-stripping rule for default values.
                // connectionType decides how the schema is read and which type enum the data type
                // code is cast to.
                DatabaseType dbType = Utils.GetDatabaseType(ref _connection);
                System.Data.DataTable schemaTable = null;
                if (connectionType != ConnectionType.SQLiteType)
                {
                    schemaTable = ((dynamic)_connection).GetSchema("Columns", temp);
                }
                else
                {
                    // The SQLite table carries the same column names the loop reads (COLUMN_NAME,
                    // DATA_TYPE, COLUMN_HASDEFAULT, COLUMN_DEFAULT, IS_NULLABLE), plus
                    // PRIMARY_KEY, which only the SQLite branch reads.
                    schemaTable = GetTableSchema(tableName, ref _connection);
                }
                foreach (DataRow row in schemaTable.Rows)
                {
                    string columnName = row["COLUMN_NAME"].ToString();
                    string isPrimaryKey = "false";
                    string isNullable = "false";
                    string constraints = "";
                    // Without extraFields, every column is reported as non-nullable and not part
                    // of a key. Nullability is read from the row only when IS_NULLABLE is
                    // requested, and the key flag is read here only for SQLite, because OleDb keys
                    // are set after the loop.
                    if (extraFields != null)
                    {
                        if (extraFields.IS_NULLABLE)
                        {
                            isNullable = row["IS_NULLABLE"].ToString();
                        }
                        if (extraFields.PRIMARY_KEY)
                        {
                            if (connectionType == ConnectionType.SQLiteType)
                            {
                                isPrimaryKey = row["PRIMARY_KEY"].ToString();
                            }
                        }
                    }
                    // The text is compared case-insensitively to "TRUE", so a bool rendered as
                    // "True" and the string "true" both give true. Anything else, including "1",
                    // gives false.
                    bool primaryKey = isPrimaryKey.ToUpper().Trim() == "TRUE" ? true : false;
                    bool isNull = isNullable.ToUpper().Trim() == "TRUE" ? true : false;
                    
                    // Non-SQLite providers supply DATA_TYPE as an integer code, which is unboxed
                    // directly. The SQLite schema holds the declared type as text, so
                    // getSQLiteType converts it into a SQLiteType value before it is stored as an
                    // int.
                    int dataType = -1;
                    if (connectionType != ConnectionType.SQLiteType)
                    {
                        dataType = (int)row["DATA_TYPE"];
                    }
                    else
                    {
                        dataType = (int)getSQLiteType(row["DATA_TYPE"].ToString());
                    }

                    string default_value = string.Empty;

                   
                    if ((bool)row["COLUMN_HASDEFAULT"])
                    {
                        default_value = row["COLUMN_DEFAULT"].ToString();
                        // The replacements peel off wrapping parentheses and quotes in this order.
                        // For example "(('abc'))" loses "(('" to become "abc'))", then loses "')"
                        // to become "abc)", then loses the last ")" to leave abc. Every
                        // parenthesis is removed, including any inside the value.
                        default_value = default_value.Replace("(('", "");
                        default_value = default_value.Replace("))'", "");
                        default_value = default_value.Replace("('", "");
                        default_value = default_value.Replace("')", "");
                        default_value = default_value.Replace("(", "");
                        default_value = default_value.Replace(")", "");
                        if (default_value != null)
                        {
                            // A string default still wrapped in double quotes has them removed,
                            // any single quotes inside become spaces, and the result is trimmed,
                            // so "\"ab\"" becomes ab.
                            if (dbType == DatabaseType.MSAccess)
                            {
                                if (IsStringType((System.Data.OleDb.OleDbType)dataType) && default_value.ToString().LastIndexOf('"') == (default_value.ToString().Length - 1) && default_value.ToString().IndexOf('"') == 0)
                                {
                                    default_value = default_value.Replace("\"", "").Replace("'", " ").Trim().ToString();
                                }
                            }
                            else if (dbType == DatabaseType.SQLite)
                            {
                                // For SQLite the test is shifted by one position. It only matches
                                // when a double quote sits at index 1 and another at the
                                // second-to-last index, with one character outside each quote.
                                if (IsStringType((SQLiteType)dataType) && default_value.ToString().LastIndexOf('"') == (default_value.ToString().Length - 2) && default_value.ToString().IndexOf('"') == 1)
                                {
                                    default_value = default_value.Replace("\"", "").Replace("'", " ").Trim().ToString();
                                }
                            }
                            else if (dbType == DatabaseType.SQLServer)
                            {
                                if (IsStringType((System.Data.OleDb.OleDbType)dataType) && default_value.ToString().LastIndexOf('"') == (default_value.ToString().Length - 1) && default_value.ToString().IndexOf('"') == 0)
                                {
                                    default_value = default_value.Replace("\"", "").Replace("'", " ").Trim().ToString();
                                }
                            }

                        }
                    }
                    else
                    {
                        // Columns without a default get a placeholder: "-" for string types and
                        // "0" for all others. The string test uses the OleDb or SQLite type enum
                        // depending on the connection, and any other connection type keeps an
                        // empty string.
                        if (connectionType == ConnectionType.OleDBType)
                        {
                            if (IsStringType((System.Data.OleDb.OleDbType)dataType))
                            {
                                default_value = "-";
                            }
                            else
                            {
                                default_value = "0";
                            }
                        }
                        else if (connectionType == ConnectionType.SQLiteType)
                        {
                            if (IsStringType((SQLiteType)dataType))
                            {
                                default_value = "-";
                            }
                            else
                            {
                                default_value = "0";
                            }
                        }
                    }

                    // CONSTRAINTS is always empty at this point. It is overwritten below only for
                    // OleDb connections when constraints are requested.
                    columns.Add(new TableField { COLUMN_NAME = columnName, DATA_TYPE = dataType, DEFAULT_VALUE = default_value, PRIMARY_KEY = primaryKey, IS_NULLABLE = isNull, CONSTRAINTS = constraints });
                }

                if (extraFields != null)
                {
                    if (extraFields.PRIMARY_KEY)
                    {
                        if (connectionType == ConnectionType.OleDBType)
                        {
                            // Restricts the Primary_Keys schema to this table. Each key column
                            // found is matched to an already added field by exact name, and names
                            // with no matching field are skipped because FindIndex returns -1.
                            using (System.Data.DataTable pks = ((dynamic)_connection).GetOleDbSchemaTable(System.Data.OleDb.OleDbSchemaGuid.Primary_Keys, new object[] { null, null, tableName }))
                            {

                                foreach (DataRow row in pks.Rows)
                                {
                                    string pk_name = row["PK_NAME"].ToString();
                                    string columnName = row["COLUMN_NAME"].ToString();

                                    int iColumn = columns.FindIndex(x => x.COLUMN_NAME == columnName);
                                    if (iColumn > -1 && iColumn <= columns.Count)
                                    {
                                        columns[iColumn].PRIMARY_KEY = true;
                                    }
                                }
                            }
                        }
                    }
                    if (extraFields.CONSTRAINTS)
                    {
                        if (connectionType == ConnectionType.OleDBType)
                        {
                            Dictionary<string, string> tableConstraints = new Dictionary<string, string>();
                            // GetTableConstraints fills a map from column name to check clause.
                            // Each clause is copied onto the field whose name matches exactly,
                            // including case.
                            GetTableConstraints(tableName, ref _connection, ref tableConstraints);
                            foreach (var item in tableConstraints)
                            {

                                int iColumn = columns.FindIndex(x => x.COLUMN_NAME == item.Key);
                                if (iColumn > -1 && iColumn <= columns.Count)
                                {
                                    columns[iColumn].CONSTRAINTS = item.Value;
                                }
                            }
                        }
                    }
                }
            }
            catch (Exception ex2)
            {
                // Failures are not rethrown, so apart from the console output the caller cannot
                // tell a failed read from a table with fewer columns.
                Console.WriteLine(ex2.Message);
            }
        }
        /// <summary>
        /// Runs the same steps as GetTableFields, with the same inputs, output list and
        /// console-only error handling, so the notes on that method apply here as well.
        /// </summary>
        public void GetTableFields_new(string tableName, ConnectionType connectionType, ref object _connection, ref List<TableField> columns, ExtraFields extraFields = null)
        {
            try
            {
                string[] temp = new string[] { null, null, tableName, null };
                DatabaseType dbType = Utils.GetDatabaseType(ref _connection);
                System.Data.DataTable schemaTable = null;
                if (connectionType != ConnectionType.SQLiteType)
                {
                    schemaTable = ((dynamic)_connection).GetSchema("Columns", temp);
                }
                else
                {
                    schemaTable = GetTableSchema(tableName, ref _connection);
                }
                foreach (DataRow row in schemaTable.Rows)
                {
                    string columnName = row["COLUMN_NAME"].ToString();
                    string isPrimaryKey = "false";
                    string isNullable = "false";
                    string constraints = "";
                    if (extraFields != null)
                    {
                        if (extraFields.IS_NULLABLE)
                        {
                            isNullable = row["IS_NULLABLE"].ToString();
                        }
                        if (extraFields.PRIMARY_KEY)
                        {
                            if (connectionType == ConnectionType.SQLiteType)
                            {
                                isPrimaryKey = row["PRIMARY_KEY"].ToString();
                            }
                        }
                    }
                    bool primaryKey = isPrimaryKey.ToUpper().Trim() == "TRUE" ? true : false;
                    bool isNull = isNullable.ToUpper().Trim() == "TRUE" ? true : false;
                    
                    int dataType = -1;
                    if (connectionType != ConnectionType.SQLiteType)
                    {
                        dataType = (int)row["DATA_TYPE"];
                    }
                    else
                    {
                        dataType = (int)getSQLiteType(row["DATA_TYPE"].ToString());
                    }

                    string default_value = string.Empty;

                   
                    if ((bool)row["COLUMN_HASDEFAULT"])
                    {
                        default_value = row["COLUMN_DEFAULT"].ToString();
                        default_value = default_value.Replace("(('", "");
                        default_value = default_value.Replace("))'", "");
                        default_value = default_value.Replace("('", "");
                        default_value = default_value.Replace("')", "");
                        default_value = default_value.Replace("(", "");
                        default_value = default_value.Replace(")", "");
                        if (default_value != null)
                        {
                            if (dbType == DatabaseType.MSAccess)
                            {
                                if (IsStringType((System.Data.OleDb.OleDbType)dataType) && default_value.ToString().LastIndexOf('"') == (default_value.ToString().Length - 1) && default_value.ToString().IndexOf('"') == 0)
                                {
                                    default_value = default_value.Replace("\"", "").Replace("'", " ").Trim().ToString();
                                }
                            }
                            else if (dbType == DatabaseType.SQLite)
                            {
                                if (IsStringType((SQLiteType)dataType) && default_value.ToString().LastIndexOf('"') == (default_value.ToString().Length - 2) && default_value.ToString().IndexOf('"') == 1)
                                {
                                    default_value = default_value.Replace("\"", "").Replace("'", " ").Trim().ToString();
                                }
                            }
                            else if (dbType == DatabaseType.SQLServer)
                            {
                                if (IsStringType((System.Data.OleDb.OleDbType)dataType) && default_value.ToString().LastIndexOf('"') == (default_value.ToString().Length - 1) && default_value.ToString().IndexOf('"') == 0)
                                {
                                    default_value = default_value.Replace("\"", "").Replace("'", " ").Trim().ToString();
                                }
                            }

                        }
                    }
                    else
                    {
                        if (connectionType == ConnectionType.OleDBType)
                        {
                            if (IsStringType((System.Data.OleDb.OleDbType)dataType))
                            {
                                default_value = "-";
                            }
                            else
                            {
                                default_value = "0";
                            }
                        }
                        else if (connectionType == ConnectionType.SQLiteType)
                        {
                            if (IsStringType((SQLiteType)dataType))
                            {
                                default_value = "-";
                            }
                            else
                            {
                                default_value = "0";
                            }
                        }
                    }

                    columns.Add(new TableField { COLUMN_NAME = columnName, DATA_TYPE = dataType, DEFAULT_VALUE = default_value, PRIMARY_KEY = primaryKey, IS_NULLABLE = isNull, CONSTRAINTS = constraints });
                }

                if (extraFields != null)
                {
                    if (extraFields.PRIMARY_KEY)
                    {
                        if (connectionType == ConnectionType.OleDBType)
                        {
                            using (System.Data.DataTable pks = ((dynamic)_connection).GetOleDbSchemaTable(System.Data.OleDb.OleDbSchemaGuid.Primary_Keys, new object[] { null, null, tableName }))
                            {

                                foreach (DataRow row in pks.Rows)
                                {
                                    string pk_name = row["PK_NAME"].ToString();
                                    string columnName = row["COLUMN_NAME"].ToString();

                                    int iColumn = columns.FindIndex(x => x.COLUMN_NAME == columnName);
                                    if (iColumn > -1 && iColumn <= columns.Count)
                                    {
                                        columns[iColumn].PRIMARY_KEY = true;
                                    }
                                }
                            }
                        }
                    }
                    if (extraFields.CONSTRAINTS)
                    {
                        if (connectionType == ConnectionType.OleDBType)
                        {
                            Dictionary<string, string> tableConstraints = new Dictionary<string, string>();
                            GetTableConstraints(tableName, ref _connection, ref tableConstraints);
                            foreach (var item in tableConstraints)
                            {

                                int iColumn = columns.FindIndex(x => x.COLUMN_NAME == item.Key);
                                if (iColumn > -1 && iColumn <= columns.Count)
                                {
                                    columns[iColumn].CONSTRAINTS = item.Value;
                                }
                            }
                        }
                    }
                }
            }
            catch (Exception ex2)
            {
                Console.WriteLine(ex2.Message);
            }
        }
        /// <summary>
        /// Reads every check constraint known to the OleDb connection and keeps those whose name
        /// encodes this table, adding column name and check clause to tableConstraints. Names are
        /// parsed in a bracketed form: the text between the first "[" and the first "]." is the
        /// table name, and the text between the last "[" and the last "]." is the column name. For
        /// example, "[T].[C].x" gives table T and column C. Dictionary.Add throws on a second
        /// constraint for the same column; the catch then prints the message and stops, leaving
        /// earlier entries in the map.
        /// </summary>
        private void GetTableConstraints(string tableName, ref object _connection, ref Dictionary<string, string> tableConstraints)
        {
            try
            {
                // A null restriction list returns the check constraints of all tables, so
                // filtering by table happens in the loop.
                using (System.Data.DataTable constraints_schema = ((dynamic)_connection).GetOleDbSchemaTable(System.Data.OleDb.OleDbSchemaGuid.Check_Constraints, null))
                {
                    foreach (DataRow row in constraints_schema.Rows)
                    {
                        string constraintName = row["CONSTRAINT_NAME"].ToString();
                        if (!string.IsNullOrEmpty(constraintName))
                        {
                            int first_ = constraintName.IndexOf("[", StringComparison.Ordinal);
                            int last_ = constraintName.IndexOf("].", StringComparison.Ordinal);

                            if (first_ != -1 && last_ != -1)
                            {
                                string tableName_ = constraintName.Substring(first_ + 1, last_ - first_ - 1);

                                // Table names are compared case-insensitively here, while the
                                // later matching onto fields is case-sensitive.
                                if (tableName_.ToLower().Equals(tableName.ToLower()))
                                {
                                    // When the name has a single bracketed part, such as "[T].x",
                                    // the first and last searches hit the same "[T].", so the
                                    // column name equals the table name.
                                    first_ = constraintName.LastIndexOf("[", StringComparison.Ordinal);
                                    last_ = constraintName.LastIndexOf("].", StringComparison.Ordinal);
                                    if (first_ != -1 && last_ != -1)
                                    {

                                        string columnName = constraintName.Substring(first_ + 1, last_ - first_ - 1);
                                        string items = row["Check_Clause"].ToString();
                                        tableConstraints.Add(columnName, items);
                                    }
                                }

                            }
                        }
                    }
                }

            }
            catch(Exception ex)
            {
                // The prefix tells this method's failures apart from those printed by
                // GetTableFields, which calls it inside its own try block.
                Console.WriteLine("GetTableConstraints : " + ex.Message);
            }


        }
        private DataTable GetTableSchema(string tableName, ref object _connection)
        {

            DataTable schemaTable = new DataTable();
            DataColumn cNAME = new DataColumn("COLUMN_NAME", typeof(string));
            DataColumn cTYPE = new DataColumn("DATA_TYPE", typeof(string));
            DataColumn cNULL = new DataColumn("COLUMN_HASDEFAULT", typeof(bool));
            DataColumn cKEY = new DataColumn("COLUMN_DEFAULT", typeof(string));
            DataColumn cPRIMARY = new DataColumn("PRIMARY_KEY", typeof(string));
            DataColumn cIS_NULLABLE = new DataColumn("IS_NULLABLE", typeof(string));

            schemaTable.Columns.Add(cNAME);
            schemaTable.Columns.Add(cTYPE);
            schemaTable.Columns.Add(cNULL);
            schemaTable.Columns.Add(cKEY);
            schemaTable.Columns.Add(cPRIMARY);
            schemaTable.Columns.Add(cIS_NULLABLE);


            // The table name is placed inside square brackets with any "]" doubled. A name such as
            // a]b becomes [a]]b], so it cannot end the identifier early, and a null name gives [].
            using (System.Data.SQLite.SQLiteCommand c = new System.Data.SQLite.SQLiteCommand($"PRAGMA table_info([{tableName?.Replace("]", "]]")}])", (dynamic)_connection))
            {
                using (var r = c.ExecuteReader())
                {
                    while (r.Read())
                    {
                        // A row that fails to convert is printed and skipped, and reading
                        // continues with the next column.
                        try
                        {
                            string colName = r.GetValue(1).ToString();
                            string type = r.GetValue(2).ToString();
                            bool notnull = !r.GetBoolean(3);
                            // An empty or missing default is stored as null, and dflt_value then
                            // records 0 for no default and 1 otherwise.
                            string defaultValue = r.GetValue(4).ToString().Length > 0 ? r.GetValue(4).ToString() : null;
                            int dflt_value = defaultValue == null ? 0 : 1;
                            bool pk = r.GetBoolean(5);

                            DataRow row = schemaTable.NewRow();
                            row[0] = colName;
                            row[1] = type;
                            // The 0 or 1 goes into the bool COLUMN_HASDEFAULT column, where it is
                            // stored as false or true. The bool key and nullability values go into
                            // string columns as "True" or "False", which GetTableFields
                            // upper-cases and compares against "TRUE".
                            row[2] = dflt_value;
                            row[3] = defaultValue;
                            row[4] = pk;
                            row[5] = notnull;

                            schemaTable.Rows.Add(row);
                        }
                        catch (Exception ex)
                        {
                            Console.WriteLine(ex.Message);
                        }
                    }
                }
            }
            return schemaTable;
        }

    }

}
