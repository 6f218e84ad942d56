/*
 * Replaces the target database's MSHole configurations with one row for each default MSHole row in
 * the source. Only if the source has such rows does it empty MSHoleConfigSteps and
 * MSHoleConfigurations on the target and then insert numbered configurations named "Default". Each
 * one takes its strategy and units from the source row. The inserted row count is logged, and any
 * exception is logged and not rethrown.
 */
using System;
using System.Data;
using System.Data.Common;
using System.Data.SQLite;

namespace techdb
{
    public partial class DatabaseImport
    {
        public void UpdateMSHoleConfigParams(ref dynamic _sourceConnection, ref dynamic _targetConnection, ref dynamic _sourceTransaction, ref dynamic _targetTransaction)
        {
            int numrows = 0;
            // Each side's type is detected separately, so commands are built for SQLite or OleDb
            // to match that connection.
            ConnectionType connectionTypeSource = (Utils.IsSQLiteDatabase(ref _sourceConnection)) ? ConnectionType.SQLiteType : ConnectionType.OleDBType;
            ConnectionType connectionTypeTarget = (Utils.IsSQLiteDatabase(ref _targetConnection)) ? ConnectionType.SQLiteType : ConnectionType.OleDBType;
            try
            {
                // True may be stored as 1 or -1 depending on the database, so both values count as
                // default.
                string sql = "SELECT * FROM MSHole WHERE [IsDefault]=1 OR [IsDefault]=-1";
                dynamic cmdDefMSHoleSrc = ConnectionFactory.GetDbCommand(ref _sourceConnection, ref _sourceTransaction, connectionTypeSource, sql);
                using (cmdDefMSHoleSrc)
                {
                    dynamic tempCmd = ConnectionFactory.GetDbCommand(ref _targetConnection, ref _targetTransaction, connectionTypeTarget);
                    using (tempCmd)
                    {
                        dynamic readerSrc = cmdDefMSHoleSrc.ExecuteReader();
                        using (readerSrc)
                        {
                            // With no source defaults, the target tables are left untouched
                            // instead of being emptied.
                            if (readerSrc.HasRows)
                            {
                                tempCmd.Connection = (dynamic)_targetConnection;

                                //Delete all the steps
                                tempCmd.CommandText = "DELETE FROM MSHoleConfigSteps";
                                tempCmd.ExecuteNonQuery();

                                //Delete all the MSHole Configs
                                tempCmd.CommandText = "DELETE FROM MSHoleConfigurations";
                                tempCmd.ExecuteNonQuery();

                                // Converted once so that the inserted IsDefault literal matches
                                // the target's boolean form.
                                dynamic booleanTRUE = ConvertToDatabaseBooleanValue(true, ref _targetConnection);

                                // IDs restart at 1 because the table was just emptied, so three
                                // source rows get IDs 1, 2 and 3.
                                for (int id = 0; readerSrc.Read(); id++)
                                {
                                    //Insert the new MSHole Config
                                    int configID = id + 1;

                                    string MSHoleName = "Default";

                                    // Source columns are read by position: column 0 goes to
                                    // StrategyID and column 3 to Units, both as Int16.
                                    // AllowPartialMatch is always 0.
                                    string sSQL = "INSERT INTO [MSHoleConfigurations] (ID, ConfigName, StrategyID, AllowPartialMatch, Units, IsDefault) VALUES (" + configID + ",'" + MSHoleName.Replace("'", "''") + "'," + Convert.ToInt16(readerSrc.GetValue(0)) + ",0," + Convert.ToInt16(readerSrc.GetValue(3)) + "," + booleanTRUE + ")";
                                    tempCmd.CommandText = sSQL;
                                    numrows += tempCmd.ExecuteNonQuery();
                                }
                                AddLogs(numrows +  " row(s) inserted MSHoleConfigurations");
                            }
                        }
                    }
                }
            }
             catch (Exception err)
            {
                // Any rows deleted or inserted before the failure stay as the transactions leave
                // them.
                AddLogs("Error : UpdateMSHoleConfigParams @ " + err.Message);
             }
        }
    }
}
