/*
 * Sets each machine row's rear and front turret-active flags from its TurretType by running three
 * UPDATE statements through one command on the caller's connection and transaction. The row counts
 * from the three statements are added up and written as one log entry. Any exception is logged
 * instead of rethrown.
 */
using System;

namespace techdb
{
    public partial class DatabaseImport
    {
        /// <summary>
        /// Validates the machine turret to active machine.
        /// </summary>
        /// <param name="machineType">Type of the machine.</param>
        /// <param name="_targetConnection">The target connection.</param>
        /// <param name="_targetTransaction">The target transaction.</param>
        public void ValidateMchTurretToActive(int machineType, ref object _targetConnection, ref object _targetTransaction)
        {
            try
            {
                // The database kind decides which command implementation ConnectionFactory
                // returns.
                ConnectionType connType = (Utils.IsSQLiteDatabase(ref _targetConnection) ? ConnectionType.SQLiteType : ConnectionType.OleDBType);
                string tableName = string.Empty;
                // Only machine types 2 and 3 map to a table; any other value leaves tableName
                // empty.
                if (machineType == 2)
                    tableName = "TurnMachine";
                else if (machineType == 3)
                    tableName = "MTMachine";

                string sqlStatement = string.Empty;
                int rows = 0;

                dynamic command = ConnectionFactory.GetDbCommand(ref _targetConnection, ref _targetTransaction, connType);
                using (command)
                {
                    command.Connection = (dynamic)_targetConnection;
                    // TurretType 1 means rear only, 2 front only and 3 both; rows with any other
                    // TurretType are not changed.
                    sqlStatement = "UPDATE [" + tableName + "] SET IsRearTurretActive=1, IsFrontTurretActive=0 WHERE TurretType=1";
                    command.CommandText = sqlStatement;
                    rows = command.ExecuteNonQuery();
                    sqlStatement = "UPDATE [" + tableName + "] SET IsRearTurretActive=0, IsFrontTurretActive=1 WHERE TurretType=2";
                    command.CommandText = sqlStatement;
                    // rows adds up all three statements; for example, 4, 2 and 1 updated rows log
                    // "7 row(s) updated in TurnMachine table".
                    rows += command.ExecuteNonQuery();
                    sqlStatement = "UPDATE [" + tableName + "] SET IsRearTurretActive=1, IsFrontTurretActive=1 WHERE TurretType=3";
                    command.CommandText = sqlStatement;
                    rows += command.ExecuteNonQuery();
                    AddLogs(rows.ToString() + " row(s) updated in " + tableName + " table");
                }
            }
            catch (Exception Ex)
            {
                // Errors are only logged, so the caller gets no signal that the update failed.
                AddLogs("Error : ValidateMchTurretToActive @ " + Ex.Message);
            }
        }
    }
}
