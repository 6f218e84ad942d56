/*
 * Applies two data migrations to a target database through an open connection and transaction
 * passed by reference; both choose SQLite or OleDb from that connection and create commands
 * through ConnectionFactory. One sets cuttype to 2 in three turning roughing parameter tables for
 * rows whose TurningMethod is 2. The other reads applicable milling tool type IDs, then copies a
 * per-tool diameter expression into ShoulderDia, and for most tool types sets ShankLength, in each
 * tooling table mapped to that tool. Each statement's row count or error text goes to AddLogs, and
 * neither method throws to its caller.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;

namespace techdb
{
    public partial class DatabaseImport
    {
        #region "Update turnRoughcuttype"

        public void Updateturnroughcuttype(ref dynamic _targetConnection, ref dynamic _targetTransaction)
        {
            try
            {
                int numberRowsUpdated = 0;
                string strQuery = string.Empty;
                var connectionType = Utils.IsSQLiteDatabase(ref _targetConnection)
                    ? ConnectionType.SQLiteType
                    : ConnectionType.OleDBType;
                // One command is reused for all three updates, changing only CommandText between
                // executions.
                using (var _targetCommand = ConnectionFactory.GetDbCommand(ref _targetConnection, ref _targetTransaction, connectionType))
                {
                    _targetCommand.Connection = (dynamic)_targetConnection;

                    strQuery = "UPDATE TurnDefPrmRghOperParams "
                                    + " SET cuttype=2 "
                                    + "WHERE TurningMethod=2";
                    _targetCommand.CommandText = strQuery;
                    numberRowsUpdated = _targetCommand.ExecuteNonQuery();
                    // If any update throws, the rest are skipped, and the catch below only logs
                    // the message, so the caller cannot tell that the migration was partial.
                    AddLogs(numberRowsUpdated.ToString() + " row(s) updated for cuttype in TurnDefPrmRghOperParams table");

                    strQuery = "UPDATE TurnRghOperParams "
                                    + " SET cuttype=2 "
                                    + "WHERE TurningMethod=2";
                    _targetCommand.CommandText = strQuery;
                    numberRowsUpdated = _targetCommand.ExecuteNonQuery();
                    AddLogs(numberRowsUpdated.ToString() + " row(s) updated for cuttype in TurnRghOperParams table");

                    strQuery = "UPDATE TurnThrdRghOperParams "
                                    + " SET cuttype=2 "
                                    + "WHERE TurningMethod=2";
                    _targetCommand.CommandText = strQuery;
                    numberRowsUpdated = _targetCommand.ExecuteNonQuery();
                    AddLogs(numberRowsUpdated.ToString() + " row(s) updated for cuttype in TurnThrdRghOperParams table");
                }

            }
            catch (Exception ex)
            {
                AddLogs(ex.Message);
            }
        }
        #endregion
        public void UpdateShoulderDia(ref dynamic _targetConnection, ref dynamic _targetTransaction)
        {
            try
            {
                int numberRowsUpdated = 0;
                string strQuery = string.Empty;
                string shankLenQueryStr = string.Empty;
                var connectionType = Utils.IsSQLiteDatabase(ref _targetConnection)
                    ? ConnectionType.SQLiteType
                    : ConnectionType.OleDBType;
                List<int> toolIds = new List<int>();

                // Only the first column of each row is read, so the tool ID is assumed to be the
                // leading column of MchToolTypeDesc.
                strQuery = "SELECT * FROM MchToolTypeDesc WHERE MillApplicableTool" + "  =1 " + "AND ID NOT IN (7,8,23)";
                using (dynamic _sourceCommand = ConnectionFactory.GetDbCommand(ref _targetConnection, ref _targetTransaction, connectionType, strQuery))
                {
                    using (var dataReader = _sourceCommand.ExecuteReader())
                    {
                        if (dataReader.HasRows)
                        {
                            while (dataReader.Read())
                                toolIds.Add(Convert.ToInt16(dataReader.GetValue(0)));
                        }
                    }

                }
                // If the query returned no rows, toolIds stays empty and nothing is updated.
                foreach (var item in toolIds)
                {
                    List<MillToolingTables> _millToolingTablesList = new List<MillToolingTables>();
                    _millToolingTablesList = _MillToolingTables.Where(table => table._ToolID == item).OrderBy(table => table._ToolID).ToList();
                    // The returned string is placed unquoted into the SET clause, so it acts as a
                    // column or expression of each tooling table.
                    string strTable = GetToolDiaField(ref _targetConnection, ref _targetTransaction, item);

                    shankLenQueryStr = "";
                    // Tool types 9, 10, 15, 17 and 18 update ShoulderDia only; 22 copies BodyLen
                    // into ShankLength; every other type copies ShoulderLen.
                    switch (item)
                    {
                        case 9:
                        case 10:
                        case 15:
                        case 17:
                        case 18:
                            shankLenQueryStr = " ";
                            break;
                        case 22:
                            shankLenQueryStr = " , ShankLength = BodyLen ";
                            break;
                        default:
                            shankLenQueryStr = " , ShankLength = ShoulderLen  ";
                            break;
                    }
                    for (int count = 0; count < _millToolingTablesList.Count; count++)
                    {
                        string toolTableName = _millToolingTablesList[count]._ToolingTable.ToString();
                        try
                        {
                            using (var _targetCommand = ConnectionFactory.GetDbCommand(ref _targetConnection, ref _targetTransaction, connectionType))
                            {
                                _targetCommand.Connection = (dynamic)_targetConnection;

                                // For type 22 with diameter expression D, this builds "UPDATE
                                // <table> SET ShoulderDia  = D  , ShankLength = BodyLen  WHERE
                                // ShankType = 0 ".
                                strQuery = "UPDATE " + toolTableName.ToString() + " SET ShoulderDia  = " + strTable.ToString() + " " + shankLenQueryStr.ToString() +" WHERE ShankType = 0 ";
                                _targetCommand.CommandText = strQuery;
                                numberRowsUpdated = _targetCommand.ExecuteNonQuery();
                                // The single-space value set for types 9, 10, 15, 17 and 18 counts
                                // as whitespace, so those tables take the ShoulderDia-only
                                // message.
                                if (string.IsNullOrWhiteSpace(shankLenQueryStr))
                                {
                                    AddLogs(numberRowsUpdated.ToString() + " row(s) updated for ShoulderDia in " + toolTableName.ToString() + " table");
                                }
                                else
                                {
                                    AddLogs(numberRowsUpdated.ToString() + " row(s) updated for ShoulderDia, ShankLength in " + toolTableName.ToString() + " table");
                                }
                            }
                        }
                        catch (Exception ex) { AddLogs("Error : " + strQuery + " @ " + ex.Message); }
                    }
                }
            }
            catch (Exception ex)
            {
                // Reached for errors outside the per-table updates, such as the ID query or
                // GetToolDiaField failing, which ends the whole migration.
                AddLogs(ex.Message);
            }
        }
    }
}
