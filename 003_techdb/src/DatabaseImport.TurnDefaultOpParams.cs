/*
 * Copies each row of TurnDefPrmDesc into TurnDefPrmOpPrms by updating the row whose DefPrmID
 * equals that row's ID, setting its name, unit and default flag. The reader and the update command
 * both use the given connection and transaction, with the provider picked by whether that
 * connection is SQLite.
 */
using System;
using System.Data;
using System.Data.SQLite;

namespace techdb
{
    public partial class DatabaseImport
    {
        public void TurnDefaultOpParams(ref object _targetConnection, ref object _targetTransaction)
        {
            ConnectionType selectedType = Utils.IsSQLiteDatabase(ref _targetConnection) ? ConnectionType.SQLiteType : ConnectionType.OleDBType;

            string queryString = "SELECT * FROM TurnDefPrmDesc";

            var tdpd_cmd = ConnectionFactory.GetDbCommand(ref _targetConnection, ref _targetTransaction, selectedType, queryString);

            using (tdpd_cmd)
            using (var tdpd_rdr = tdpd_cmd.ExecuteReader())
                if (tdpd_rdr.HasRows)
                    using (var update_cmd = ConnectionFactory.GetDbCommand(ref _targetConnection, ref _targetTransaction, selectedType))
                    {
                        update_cmd.Connection = (dynamic)_targetConnection;

                        while (tdpd_rdr.Read())
                        {
                            try
                            {
                                // Convert.ToInt16 throws on values outside -32768..32767 or on
                                // DBNull; the catch below logs this and moves to the next row.
                                int param_id = Convert.ToInt16(tdpd_rdr.GetValue(tdpd_rdr.GetOrdinal("ID")));
                                string default_param_name = tdpd_rdr.GetValue(tdpd_rdr.GetOrdinal("Desc")).ToString();
                                bool isdefault = Convert.ToBoolean(tdpd_rdr.GetValue(tdpd_rdr.GetOrdinal("Default")));
                                int unit = Convert.ToInt16(tdpd_rdr.GetValue(tdpd_rdr.GetOrdinal("Units")));

                                // The flag goes into the SQL text as a literal 1 or 0.
                                int _isdefault = isdefault ? 1 : 0;

                                // Single quotes in the description are doubled, so a value like
                                // a'b is written as 'a''b'.
                                queryString = @"UPDATE [TurnDefPrmOpPrms] SET [DefaultOpName]='" + default_param_name.Replace("'", "''") + "',[Unit]=" + unit + ",[IsDefault]=" + _isdefault + " WHERE DefPrmID=" + param_id;

                                update_cmd.CommandText = queryString;

                                // A zero count means no row had this DefPrmID; nothing is
                                // inserted, and the zero is only logged.
                                int affectedRows = update_cmd.ExecuteNonQuery();

                                AddLogs(affectedRows + " row(s) updated in TurnDefPrmOpPrms for ID=" + param_id);
                            }
                            catch (Exception ex)
                            {
                                AddLogs("Error : TurnDefaultOpParams @ " + ex.Message);
                            }
                        }
                    }
        }
    }
}
