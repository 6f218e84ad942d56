/*
 * Post-import cleanup that runs fixed UPDATE statements against a target database, logging the
 * affected row count after each one. Each method checks whether the connection is SQLite to choose
 * the command type. It then gets one command bound to the caller's connection and transaction, and
 * reuses it for its statements in order. An exception is logged rather than thrown, so later
 * statements in that method are skipped while earlier ones have already executed.
 */
using System;
using System.Data.SqlClient;
using System.Data.SQLite;




namespace techdb
{
    public partial class DatabaseImport
    { 

        public void UpdateFeaholetap(ref dynamic _targetConnection, ref dynamic _targetTransaction)
        {
            try
            {
                int rowsAffected = 0;
                string strToExecute = string.Empty;


                // SQLite connections get a SQLite command; any other connection is treated as
                // OleDB.
                ConnectionType connectionType = (Utils.IsSQLiteDatabase(ref _targetConnection) == true) ? ConnectionType.SQLiteType : ConnectionType.OleDBType;
                dynamic targetCommand = ConnectionFactory.GetDbCommand(ref _targetConnection, ref _targetTransaction, connectionType);

                // Only the command is disposed here; the connection and transaction belong to the
                // caller and stay open.
                using (targetCommand)
                {
                    targetCommand.Connection = (dynamic)_targetConnection;
                    ///FeaHoleTap
                    strToExecute = "UPDATE  FeaHoleTap  SET LowDiaRange=0 WHERE LowDiaRange < 0";
                    // Negative lower bounds are clamped to 0, for example LowDiaRange -2 becomes
                    // 0, while a stored 0 is left unchanged.
                    targetCommand.CommandText = strToExecute;
                    rowsAffected = targetCommand.ExecuteNonQuery();
                    AddLogs(rowsAffected.ToString() + " row(s) updated for LowDiaRange in FeaHoleTap table");


                    strToExecute = "UPDATE  FeaHoleTap  SET MinLenRange=0 WHERE MinLenRange < 0";
                    targetCommand.CommandText = strToExecute;
                    rowsAffected = targetCommand.ExecuteNonQuery();
                    AddLogs(rowsAffected.ToString() + " row(s) updated for MinLenRange in FeaHoleTap table");

                    targetCommand.Connection = (dynamic)_targetConnection;
                    

                    // Upper bounds use <= 0, so zero is replaced as well as negatives, for example
                    // UpDiaRange 0 becomes 1000.
                    strToExecute = "UPDATE  FeaHoleTap  SET UpDiaRange=1000 WHERE UpDiaRange <= 0";
                    targetCommand.CommandText = strToExecute;
                    rowsAffected = targetCommand.ExecuteNonQuery();
                    AddLogs(rowsAffected.ToString() + " row(s) updated for UpDiaRange in FeaHoleTap table");

                    

                    strToExecute = "UPDATE  FeaHoleTap  SET MaxLenRanger=1000 WHERE MaxLenRanger <= 0";
                    targetCommand.CommandText = strToExecute;
                    rowsAffected = targetCommand.ExecuteNonQuery();
                    AddLogs(rowsAffected.ToString() + " row(s) updated for MaxLenRanger in FeaHoleTap table");
                }
            }
            catch (Exception ex)
            {
                // The error is only logged, so the caller carries on to its next step.
                AddLogs("Error : FeaHoleTap @ " + ex.Message);
            }
        }

        public void UpdateNoseradius(ref dynamic _targetConnection, ref dynamic _targetTransaction)
        {
            try
            {
                int rowsAffected = 0;
                string strToExecute = string.Empty;


                ConnectionType connectionType = (Utils.IsSQLiteDatabase(ref _targetConnection) == true) ? ConnectionType.SQLiteType : ConnectionType.OleDBType;
                dynamic targetCommand = ConnectionFactory.GetDbCommand(ref _targetConnection, ref _targetTransaction, connectionType);

                using (targetCommand)
                {
                    targetCommand.Connection = (dynamic)_targetConnection;
                    
                    ///TurnCircularInsert - Metric
                    strToExecute = "update  TurnCircularInsert set Radius = [Inscribed Circle] /2";
                    // With no WHERE clause, every row's Radius is overwritten with half its
                    // Inscribed Circle value, for example 12.7 gives 6.35, so the logged count
                    // covers the whole table.
                    targetCommand.CommandText = strToExecute;
                    rowsAffected = targetCommand.ExecuteNonQuery();
                    AddLogs(rowsAffected.ToString() + " row(s) updated for Nose Radius in Turn round insert table");
                    ///TurnCircularInsert_in - Inch
                    strToExecute = "update  TurnCircularInsert_in set Radius = [Inscribed Circle] /2";
                    // The same derivation is applied to the inch table; if this statement fails,
                    // the metric table has already been updated.
                    targetCommand.CommandText = strToExecute;
                    rowsAffected = targetCommand.ExecuteNonQuery();
                    AddLogs(rowsAffected.ToString() + " row(s) updated for Nose Radius in Inch Turn round insert table");

                }
            }
            catch (Exception ex)
            {
                AddLogs("Error : TurnCircularInsert @ " + ex.Message);
            }
        }
    }
}
