/*
 * Copies each row of EDMDefPrmDesc onto the EDMDefPrmOpPrms rows whose DefPrmID equals its ID,
 * setting DefaultOpName, Unit and IsDefault. A second command runs the updates on the same
 * connection and transaction while the first reader is still open. A failing row is logged and the
 * loop moves on to the next one.
 */
#pragma warning disable CS8981
using System;
using System.Data;

namespace techdb
{
    public partial class DatabaseImport
    {
        public void EDMDefaultOpParams(ref object _targetConnection, ref object _targetTransaction)
        {
            // The command type follows the connection, so one method serves both SQLite and OleDb
            // targets.
            ConnectionType connectionType = Utils.IsSQLiteDatabase(ref _targetConnection) ? ConnectionType.SQLiteType : ConnectionType.OleDBType;
            string text = "SELECT * FROM EDMDefPrmDesc";
            dynamic dbCommand = ConnectionFactory.GetDbCommand(ref _targetConnection, ref _targetTransaction, connectionType, text);
            using (dbCommand)
            {
                dynamic dataReader = dbCommand.ExecuteReader();
                using (dataReader)
                {
                    // An empty source table leaves the target untouched.
                    if (dataReader.HasRows)
                    {
                        dbCommand = ConnectionFactory.GetDbCommand(ref _targetConnection, ref _targetTransaction, connectionType);
                        using (dbCommand)
                        {
                            dbCommand.Connection = (dynamic)_targetConnection;

                            while (dataReader.Read())
                            {
                                try
                                {
                                    // Convert.ToInt16 throws outside -32768..32767; the catch
                                    // below logs that row and skips it.
                                    int id = Convert.ToInt16(dataReader.GetValue(dataReader.GetOrdinal("ID"))); // Column ID
                                    string description = dataReader.GetValue(dataReader.GetOrdinal("Desc")).ToString(); // Column Desc
                                    bool isDefaultOption = Convert.ToBoolean(dataReader.GetValue(dataReader.GetOrdinal("Default"))); // Column Default
                                    int unit = Convert.ToInt16(dataReader.GetValue(dataReader.GetOrdinal("Units"))); // Column Units

                                    // The flag is written into the SQL text as a number, so true
                                    // becomes 1 and false becomes 0.
                                    int isDefault = isDefaultOption.Equals(true) ? 1 : 0; // cast bool (TRUE/FALSE) to integer (1/0)

                                    // Doubling single quotes keeps the description inside its
                                    // quoted literal, e.g. Tom's becomes 'Tom''s'.
                                    text = "UPDATE [EDMDefPrmOpPrms] SET [DefaultOpName]='" + description.Replace("'", "''").ToString() + "',[Unit]=" + unit.ToString() + ",[IsDefault]=" + isDefault.ToString() + " WHERE DefPrmID=" + id.ToString();
                                    dbCommand.CommandText = text;
                                    int rowsResponse = dbCommand.ExecuteNonQuery();

                                    // A count of 0 means no target row had that DefPrmID.
                                    AddLogs("" + rowsResponse.ToString() + " row(s) updated in EDMDefPrmOpPrms for ID=" + id.ToString());
                                }
                                catch (Exception ex)
                                {
                                    AddLogs("Error : EDMDefaultOpParams @ " + ex.Message);
                                }
                            }
                        }
                    }
                }
            }
        }

    }
}
