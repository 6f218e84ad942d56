/*
 * Fills columns of existing tables using the rules stored in the DefaultForNewFields table. For
 * each rule row with IsNewField false and a non-blank TableName and OldField, it reads every row
 * of the named table. It combines that row's OldField value with the rule's Value using the rule's
 * Operator, then writes the result into NewField for the row with the same ID. Every command runs
 * through ConnectionFactory.GetDbCommand on the caller's connection and transaction, and
 * QuoteIdentifier quotes table and column names for the detected database type.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Data.SQLite;

namespace techdb
{
    public partial class DatabaseImport
    {
        public void AddDefaultValues(ref object _targetConnection, ref object _targetTransaction)
        {
            // Any connection that Utils.IsSQLiteDatabase does not report as SQLite is treated as
            // OleDB, which also selects square-bracket quoting in QuoteIdentifier.
            ConnectionType _targetConnecionType = Utils.IsSQLiteDatabase(ref _targetConnection) ? ConnectionType.SQLiteType : ConnectionType.OleDBType;
            string mSQuery = null;
            mSQuery = "SELECT * FROM DefaultForNewFields";
            dynamic td = ConnectionFactory.GetDbCommand(ref _targetConnection, ref _targetTransaction, _targetConnecionType, mSQuery);
            using (td)
            using (var drTn = td.ExecuteReader())
            {
                // An empty DefaultForNewFields table makes the whole method a no-op.
                if (drTn.HasRows)
                {
                    while (drTn.Read())
                    {
                        string tbl = drTn.GetValue(drTn.GetOrdinal("TableName")).ToString();
                        string fld = drTn.GetValue(drTn.GetOrdinal("NewField")).ToString();
                        string sfld = drTn.GetValue(drTn.GetOrdinal("OldField")).ToString();
                        string op = drTn.GetValue(drTn.GetOrdinal("Operator")).ToString();
                        string val = drTn.GetValue(drTn.GetOrdinal("Value")).ToString();
                        // Rules marked as new fields are skipped here; only rows with IsNewField
                        // false derive values from an existing column.
                        if (!Convert.ToBoolean(drTn.GetValue(drTn.GetOrdinal("IsNewField"))))
                        {
                            // NewField is not checked for blanks; only OldField and TableName are,
                            // after trimming.
                            if (sfld.Trim() != "" && tbl.Trim() != "")
                            {
                                // Counts the rows this rule updated across the whole table, for
                                // the single log line after the loop.
                                int n = 0;
                                mSQuery = "SELECT * FROM " + QuoteIdentifier(tbl, _targetConnecionType);
                                dynamic tn = ConnectionFactory.GetDbCommand(ref _targetConnection, ref _targetTransaction, _targetConnecionType, mSQuery);
                                using (tn)
                                using (var rTn = tn.ExecuteReader())
                                {
                                    // An error is written out and rethrown, so the import fails
                                    // rather than keep a half-updated table.
                                    try
                                    {
                                        if (rTn.HasRows)
                                        {
                                            while (rTn.Read())
                                            {
                                                // The target table needs an ID column, because each
                                                // UPDATE below addresses its row by this value.
                                                object ID = rTn.GetValue(rTn.GetOrdinal("ID"));
                                                // A NULL cell becomes an empty string, and
                                                // Convert.ToDecimal then throws FormatException.
                                                string aval = rTn.GetValue(rTn.GetOrdinal(sfld)).ToString();
                                                // Example: an OldField value of "10" with Operator
                                                // "*" and Value "1.5" gives the decimal 15.0, which
                                                // is stored as its string form. Both strings are
                                                // parsed by Convert.ToDecimal under the current
                                                // culture.
                                                switch (op)
                                                {
                                                    case "*":
                                                        aval = (Convert.ToDecimal(aval) * Convert.ToDecimal(val)).ToString();
                                                        break;
                                                    case "/":
                                                        // A Value of 0 throws DivideByZeroException.
                                                        aval = (Convert.ToDecimal(aval) / (Convert.ToDecimal(val))).ToString();
                                                        break;
                                                    case "+":
                                                        aval = (Convert.ToDecimal(aval) + Convert.ToDecimal(val)).ToString();
                                                        break;
                                                    case "-":
                                                        aval = (Convert.ToDecimal(aval) - Convert.ToDecimal(val)).ToString();
                                                        break;
                                                    // With an unknown operator, aval keeps the raw
                                                    // OldField text, and the UPDATE below still copies
                                                    // it unchanged into NewField.
                                                    default:
                                                        AddLogs("Invalid Operator in " + tbl);
                                                        break;
                                                }
                                                // The computed value is inlined as a quoted literal
                                                // with single quotes doubled, while ID is bound as a
                                                // parameter.
                                                mSQuery = "UPDATE " + QuoteIdentifier(tbl, _targetConnecionType) + " SET " + QuoteIdentifier(fld, _targetConnecionType) + "='" + aval.Replace("'", "''") + "' WHERE ID=@ID";
                                                dynamic upD = ConnectionFactory.GetDbCommand(ref _targetConnection, ref _targetTransaction, _targetConnecionType, mSQuery);
                                                using (upD)
                                                {
                                                    upD.Parameters.AddWithValue("@ID", ID);
                                                    // Adds the count reported by ExecuteNonQuery, so n
                                                    // is the sum of affected rows and not just the
                                                    // number of rows read.
                                                    n += ((int)upD.ExecuteNonQuery());
                                                }
                                            }
                                            // Runs only when the table had rows, so an empty table
                                            // leaves no log entry.
                                            AddLogs(n.ToString() + " row(s) updated " + fld + " in " + tbl + " table");
                                        }
                                    }
                                    catch (Exception Ex)
                                    {
                                        Console.WriteLine("Error : " + tbl + " @ " + Ex.Message);
                                        throw;
                                    }
                                }
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// SQLite names go in double quotes with embedded double quotes doubled. Other names go in
        /// square brackets with each ] doubled, so a]b becomes [a]]b].
        /// </summary>
        private static string QuoteIdentifier(string name, ConnectionType connectionType)
        {
            if (connectionType == ConnectionType.SQLiteType)
                return "\"" + name.Replace("\"", "\"\"") + "\"";
            return "[" + name.Replace("]", "]]") + "]";
        }
    }
}
