/*
 * Looks up a tool diameter field name in a database and maps numeric operation type codes to the
 * names of the tables that hold those operations' parameters. GetToolDiaField reads the
 * ToolDiaField table through the connection and transaction it is given. GetAllMillOperationTables
 * and GetAllTurnOperationTables use fixed switch tables and never touch the database. The methods
 * share no state, and each list method builds a new list on every call.
 */
using Microsoft.CSharp;
using System.Collections.Generic;
using System.Data.SQLite;

namespace techdb
{
    public partial class DatabaseImport
    {

        /// <summary>
        /// Returns the Dia_field text stored for one tool type, or string.Empty when the query
        /// finds no row. Because the connection and transaction are passed as dynamic, the command
        /// and reader built from them are bound at runtime too.
        /// </summary>
        private string GetToolDiaField(ref dynamic _targetConnection, ref dynamic _targetTransaction, int nToolType)
        {
            string diaField = string.Empty;
            string sqlCommand = string.Empty;
            // The command factory needs to know the provider, so the connection is tested for
            // SQLite and any other connection is treated as OleDB.
            ConnectionType connType = techdb.Utils.IsSQLiteDatabase(ref _targetConnection) ? ConnectionType.SQLiteType : ConnectionType.OleDBType;
            // The tool type is an int, so the text appended to the query is only digits and an
            // optional minus sign; for example, 5 gives "... where ToolType = 5".
            sqlCommand = "SELECT [Dia_field] FROM ToolDiaField where ToolType = " + nToolType.ToString();

            // The stacked using blocks dispose the reader first and then the command, even when
            // reading throws.
            using (var dbCommand = techdb.ConnectionFactory.GetDbCommand(ref _targetConnection, ref _targetTransaction, connType, sqlCommand))
            using (var dataReader = dbCommand.ExecuteReader())
            {
                // When there are no rows the loop is skipped and diaField keeps its empty starting
                // value.
                if (dataReader.HasRows)
                {
                    while (dataReader.Read())
                    {
                        // Each row overwrites the previous value, so if a tool type has several
                        // rows the last one read is returned. The reader is dynamic, so this value
                        // is converted to string at runtime rather than checked by the compiler.
                        diaField = dataReader.GetValue(0);
                    }
                }
            }

            // Callers cannot tell "no row" from a stored empty string, because both come back as
            // string.Empty.
            return diaField;
        }

        /// <summary>
        /// Maps a milling operation type code to its parameter table names and returns them in a
        /// new list. Codes with no case, such as 0 or 123, give an empty list rather than an error.
        /// </summary>
        private List<string> GetAllMillOperationTables(int nOperType)
        {
            List<string> params_tables = new List<string>();
            switch (nOperType)
            {
                // Most hole and feature codes (2, 7, 11, 17, 19, 117, 120, 121, 133) list four
                // tables: the base table and its Tap, MSHole and DefPrm variants. The order of
                // these four is not the same in every case; for example, code 7 adds DefPrm before
                // MSHole.
                case 2:
                    {
                        params_tables.Add("BoreFeaOperParams");
                        params_tables.Add("TapBoreFeaOperParams");
                        params_tables.Add("MSHoleBoreFeaOperParams");
                        params_tables.Add("DefPrmBoreFeaOperParams");
                        break;
                    }

                case 7:
                    {
                        params_tables.Add("RghMillFeaOperParams");
                        params_tables.Add("TapRghMillFeaOperParams");
                        params_tables.Add("DefPrmRghMillFeaOperParams");
                        params_tables.Add("MSHoleRghMillFeaOperParams");
                        break;
                    }
                case 11:
                    {
                        params_tables.Add("DrillFeaOperParams");
                        params_tables.Add("TapDrillFeaOperParams");
                        params_tables.Add("MSHoleDrillFeaOperParams");
                        params_tables.Add("DefPrmDrillFeaOperParams");
                        break;
                    }
                case 17:
                    {
                        params_tables.Add("ReamFeaOperParams");
                        params_tables.Add("TapReamFeaOperParams");
                        params_tables.Add("MSHoleReamFeaOperParams");
                        params_tables.Add("DefPrmReamFeaOperParams");
                        break;
                    }

                case 19:
                    {
                        params_tables.Add("MillFOTapFeaOperParams");
                        params_tables.Add("TapFeaOperParams");
                        params_tables.Add("MSHoleTapFeaOperParams");
                        params_tables.Add("DefPrmTapFeaOperParams");
                        break;
                    }

                case 117:
                    {
                        params_tables.Add("FinishMillFeaOperParams");
                        params_tables.Add("DefPrmFinishMillFeaOperParams");
                        params_tables.Add("TapFinishMillFeaOperParams");
                        params_tables.Add("MSHoleFinishMillFeaOperParams");
                        break;
                    }

                // The 3-axis codes 118, 119 and 125 to 131 each give two tables, with the DefPrm
                // table first. For example, 118 returns DefPrm3AxisRgh and then 3AxisRgh.
                case 118:
                    {
                        params_tables.Add("DefPrm3AxisRgh");
                        params_tables.Add("3AxisRgh");
                        break;
                    }
                case 119:
                    {
                        params_tables.Add("DefPrm3AxisFin");
                        params_tables.Add("3AxisFin");
                        break;
                    }
                case 120:
                    {
                        params_tables.Add("CenterDrillFeaOperParams");
                        params_tables.Add("TapCenterDrillFeaOperParams");
                        params_tables.Add("MSHoleCenterDrillFeaOperParams");
                        params_tables.Add("DefPrmCenterDrillFeaOperParams");
                        break;
                    }

                case 121:
                    {
                        params_tables.Add("CounterSunkFeaOperParams");
                        params_tables.Add("TapCounterSunkFeaOperParams");
                        params_tables.Add("MSHoleCounterSunkFeaOperParams");
                        params_tables.Add("DefPrmCounterSunkFeaOperParams");
                        break;
                    }

                // The CenterDrill and CounterSunk codes follow the same four-table pattern as
                // drilling, in the order base, Tap, MSHole, DefPrm.
                case 122:
                    {
                        // Thread milling has no Tap table, so this case returns three names.
                        params_tables.Add("ThreadMillFeaOperParams");
                        params_tables.Add("MSHoleThreadMillFeaOperParams");
                        params_tables.Add("DefPrmThreadMillFeaOperParams");
                        break;
                    }

                // Pencil milling returns only the base table and its DefPrm table.
                case 124:
                    {
                        params_tables.Add("PencilMillFeaOperParams");
                        params_tables.Add("DefPrmPencilMillFeaOperParams");
                        break;
                    }

                case 125:
                    {
                        params_tables.Add("DefPrmAdvanced3Axis_RoughOperParams");
                        params_tables.Add("Advanced3Axis_RoughOperParams");
                        break;
                    }

                case 126:
                    {
                        params_tables.Add("DefPrmAdvanced3AxisZLevel_OperParams");
                        params_tables.Add("Advanced3AxisZLevel_OperParams");
                        break;
                    }
                case 127:
                    {
                        params_tables.Add("DefPrmAdvanced3Axis_Pattern_OperParams");
                        params_tables.Add("Advanced3Axis_Pattern_OperParams");
                        break;
                    }

                case 128:
                    {
                        params_tables.Add("DefPrmAdvanced3Axis_Pencil_OperParams");
                        params_tables.Add("Advanced3Axis_Pencil_OperParams");
                        break;
                    }
                case 129:
                    {
                        params_tables.Add("DefPrmAdvanced3Axis_ConstStepover_OperParams");
                        params_tables.Add("Advanced3Axis_ConstStepover_OperParams");
                        break;
                    }
                case 130:
                    {
                        params_tables.Add("DefPrmAdvanced3Axis_CurveProjection_OperParams");
                        params_tables.Add("Advanced3Axis_CurveProjection_OperParams");
                        break;
                    }
                case 131:
                    {
                        params_tables.Add("DefPrmAdvanced3Axis_FlatArea_OperParams");
                        params_tables.Add("Advanced3Axis_FlatArea_OperParams");
                        break;
                    }
                case 132:
                    {
                        // Unlike the other two-table cases from 118 to 131, multi-axis lists the
                        // base table before its DefPrm table.
                        params_tables.Add("MultiAxisOperParams");
                        params_tables.Add("DefPrmMultiAxisOperParams");
                        break;
                    }
                case 133:
                    {
                        params_tables.Add("FaceMillFeaOperParams");
                        params_tables.Add("TapFaceMillFeaOperParams");
                        params_tables.Add("MSHoleFaceMillFeaOperParams");
                        params_tables.Add("DefPrmFaceMillFeaOperParams");
                        break;
                    }
                // Sub-spindle returns one table, and it is the same name that turn code 21
                // returns.
                case 151:
                    {
                        params_tables.Add("SubSpindleOperParams");
                        break;
                    }
                // Unknown codes leave the list empty, so any loop over the result simply does
                // nothing.
                default:
                    {
                        break;
                    }
            }
            // A new list is returned on every call, so a caller that changes it does not affect
            // later calls.
            return params_tables;
        }

        /// <summary>
        /// Maps a turning operation type code to its parameter table names. The codes use their own
        /// numbering, separate from the milling codes: code 2 here means a finishing turn, while
        /// milling code 2 means boring.
        /// </summary>
        private List<string> GetAllTurnOperationTables(int nOperType)
        {
            List<string> params_tables = new List<string>();

            // Codes 1 to 9 and 12 to 15 each give three tables in the fixed order base, TurnDefPrm
            // and TurnThrd. Codes 10, 11 and 16 to 20 have no case and return an empty list.
            switch (nOperType)
            {
                // For example, code 1 returns TurnRghOperParams, TurnDefPrmRghOperParams and
                // TurnThrdRghOperParams, in that order.
                case 1:
                    {
                        params_tables.Add("TurnRghOperParams");
                        params_tables.Add("TurnDefPrmRghOperParams");
                        params_tables.Add("TurnThrdRghOperParams");
                        break;
                    }

                case 2:
                    {
                        params_tables.Add("TurnFinOperParams");
                        params_tables.Add("TurnDefPrmFinOperParams");
                        params_tables.Add("TurnThrdFinOperParams");
                        break;
                    }

                case 3:
                    {
                        params_tables.Add("TurnGrooveRghOperParams");
                        params_tables.Add("TurnDefPrmGrooveRghOperParams");
                        params_tables.Add("TurnThrdGrooveRghOperParams");
                        break;
                    }

                case 4:
                    {
                        params_tables.Add("TurnGrooveFinOperParams");
                        params_tables.Add("TurnDefPrmGrooveFinOperParams");
                        params_tables.Add("TurnThrdGrooveFinOperParams");
                        break;
                    }

                case 5:
                    {
                        params_tables.Add("TurnBoreRghOperParams");
                        params_tables.Add("TurnDefPrmBoreRghOperParams");
                        params_tables.Add("TurnThrdBoreRghOperParams");
                        break;
                    }

                case 6:
                    {
                        params_tables.Add("TurnBoreFinOperParams");
                        params_tables.Add("TurnDefPrmBoreFinOperParams");
                        params_tables.Add("TurnThrdBoreFinOperParams");
                        break;
                    }

                case 7:
                    {
                        params_tables.Add("TurnFaceRghOperParams");
                        params_tables.Add("TurnDefPrmFaceRghOperParams");
                        params_tables.Add("TurnThrdFaceRghOperParams");
                        break;
                    }

                case 8:
                    {
                        params_tables.Add("TurnFaceFinOperParams");
                        params_tables.Add("TurnDefPrmFaceFinOperParams");
                        params_tables.Add("TurnThrdFaceFinOperParams");
                        break;
                    }

                case 9:
                    {
                        params_tables.Add("TurnDrillOperParams");
                        params_tables.Add("TurnDefPrmDrillOperParams");
                        params_tables.Add("TurnThrdDrillOperParams");
                        break;
                    }
                case 12:
                    {
                        params_tables.Add("TurnThreadOperParams");
                        params_tables.Add("TurnDefPrmThreadOperParams");
                        params_tables.Add("TurnThrdThreadOperParams");
                        break;
                    }

                case 13:
                    {
                        params_tables.Add("TurnCutOffOperParams");
                        params_tables.Add("TurnDefPrmCutOffOperParams");
                        params_tables.Add("TurnThrdCutOffOperParams");
                        break;
                    }

                case 14:
                    {
                        params_tables.Add("TurnCenterDrillOperParams");
                        params_tables.Add("TurnDefPrmCenterDrillOperParams");
                        params_tables.Add("TurnThrdCenterDrillOperParams");
                        break;
                    }

                case 15:
                    {
                        params_tables.Add("TurnTapOperParams");
                        params_tables.Add("TurnDefPrmTapOperParams");
                        params_tables.Add("TurnThrdTapOperParams");
                        break;
                    }

                // Sub-spindle is the only turning case with a single table, and it shares
                // SubSpindleOperParams with milling code 151.
                case 21:
                    {
                        params_tables.Add("SubSpindleOperParams");
                        break;
                    }

                // As in the milling mapping, an unmatched code returns an empty list rather than
                // throwing.
                default:
                    {
                        break;
                    }
            }

            // A new list is built on every call, so nothing is cached between calls.
            return params_tables;
        }




    }
}
