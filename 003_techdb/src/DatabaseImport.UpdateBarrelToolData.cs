/*
 * Passes pairs of table names, each live table with its "_bkup" counterpart, to
 * Buildinsertquery_BarrelTool, always with the filter " where ToolType =24" and the field "[ID]".
 * Two helpers run queries on the target connection: GetmaxID returns the highest ID in a table,
 * and GetPrimeinsertIDList returns the distinct integer values of one column. UpdateBarrelToolData
 * handles five pairs in a fixed order, and UpdateBarrelToolData_MTToolCrib handles only the
 * MTToolCrib pair. Both entry points log exceptions through AddLogs instead of rethrowing them.
 */
using System;
using System.Collections.Generic;
using techdb;
using System.Data.SQLite;
using System.Data;
using System.Data.Common;
using System.Linq;

namespace techdb
{
    public partial class DatabaseImport
    {
         /// <summary>
         /// Only the target connection and transaction are queried. On any failure the result is 0,
         /// including a missing table and an empty table. For an empty table MAX(ID) yields a NULL,
         /// and Convert.ToInt32 throws on DBNull, which the catch turns into 0.
         /// </summary>
         private int GetmaxID(ref object _sourceConnection, ref object _targetConnection, ref object _sourceTransaction, ref object _targetTransaction, string TableName)
        {
            bool val1 = Utils.IsSQLiteDatabase(ref _sourceConnection);
            // The connection type tells ConnectionFactory which command type to build for the
            // target connection.
            ConnectionType ConnectionType = Utils.IsSQLiteDatabase(ref _targetConnection) == true ? ConnectionType.SQLiteType : ConnectionType.OleDBType;
            try
            {
                // TableName is concatenated into the SQL text as it is, so it must be a valid
                // table name for the target database.
                String query = "SELECT MAX(ID) as Maxid from " + TableName;
                dynamic cmdValidateRec = ConnectionFactory.GetDbCommand(ref _targetConnection, ref _targetTransaction, ConnectionType, query);
                using (cmdValidateRec)
                {
                    int maxid = 0;
                    using (var oSet = cmdValidateRec.ExecuteReader())
                    {
                        if (oSet.HasRows && oSet.Read())
                        {
                            maxid = Convert.ToInt32(oSet.GetValue(0));
                        }
                        oSet.Close();
                        return maxid;
                    }
                }

            }
            catch
            {
                return 0;
            }
        }

        /// <summary>
        /// Unlike GetmaxID, this helper has no catch, so a failing query or a NULL value in the
        /// column reaches the caller's catch.
        /// </summary>
        private List<int> GetPrimeinsertIDList(ref object _sourceConnection, ref object _targetConnection, ref object _sourceTransaction, ref object _targetTransaction, string TableName, string whereclause, string fieldname)
        {
            bool val1 = Utils.IsSQLiteDatabase(ref _sourceConnection);
            ConnectionType ConnectionType = Utils.IsSQLiteDatabase(ref _targetConnection) == true ? ConnectionType.SQLiteType : ConnectionType.OleDBType;
            List<int> queryList = new List<int>();
            // whereclause is appended after a space and must contain its own WHERE keyword. For
            // example, "[ID]", "ToolAssembly" and " where ToolType =24" give "SELECT distinct [ID]
            // from ToolAssembly  where ToolType =24". An empty whereclause selects from every row.
            String query = "SELECT distinct " + fieldname + " from " + TableName + " "+ whereclause;
            dynamic cmdValidateRec = ConnectionFactory.GetDbCommand(ref _targetConnection, ref _targetTransaction, ConnectionType, query);
            using (cmdValidateRec)
            {
             
                using (var oSet = cmdValidateRec.ExecuteReader())
                {
                    if (oSet.HasRows)
                    {
                        while (oSet.Read())
                        {
                            // Each value must convert to int. A row whose value is NULL would
                            // throw here.
                            queryList.Add(Convert.ToInt32(oSet.GetValue(0)));
                        }
                    }
                    oSet.Close();
                    return queryList;
                }
            }
        }

        public void UpdateBarrelToolData(ref object _sourceConnection, ref object _targetConnection, ref object _sourceTransaction, ref object _targetTransaction)
        {
            try
            {
                bool val1 = Utils.IsSQLiteDatabase(ref _targetConnection);
                string insertquery = string.Empty;

              
                String oracletablename = "ToolAssembly";
                String sqllitetablename = "ToolAssembly_bkup";
                // The backup table name goes before the live table name, matching the parameter
                // order of Buildinsertquery_BarrelTool.
                Buildinsertquery_BarrelTool(ref _sourceConnection, ref _targetConnection, ref _sourceTransaction, ref _targetTransaction, sqllitetablename, oracletablename, " where ToolType =24", "[ID]");

                oracletablename = "in_ToolAssembly";
                sqllitetablename = "in_ToolAssembly_bkup";
                Buildinsertquery_BarrelTool(ref _sourceConnection, ref _targetConnection, ref _sourceTransaction, ref _targetTransaction, sqllitetablename, oracletablename, " where ToolType =24", "[ID]");


                oracletablename = "DefaultTools";
                sqllitetablename = "DefaultTools_bkup";
                Buildinsertquery_BarrelTool(ref _sourceConnection, ref _targetConnection, ref _sourceTransaction, ref _targetTransaction, sqllitetablename, oracletablename, " where ToolType =24", "[ID]");

                oracletablename = "MchCribTool";
                sqllitetablename = "MchCribTool_bkup";
                Buildinsertquery_BarrelTool(ref _sourceConnection, ref _targetConnection, ref _sourceTransaction, ref _targetTransaction, sqllitetablename, oracletablename, " where ToolType =24", "[ID]");

                oracletablename = "MTToolCrib";
                sqllitetablename = "MTToolCrib_bkup";
                Buildinsertquery_BarrelTool(ref _sourceConnection, ref _targetConnection, ref _sourceTransaction, ref _targetTransaction, sqllitetablename, oracletablename, " where ToolType =24", "[ID]");

            }
            catch (Exception ex)
            {
                // One try covers all five calls, so an exception in one pair skips every pair
                // after it. The error is only logged, and the caller sees a normal return.
                this.AddLogs("Error : UpdateBarrelToolData @ " + ex.Message);
            }
        }

        /// <summary>
        /// Runs only the MTToolCrib pair, with the same filter and field as the last step of
        /// UpdateBarrelToolData.
        /// </summary>
        public void UpdateBarrelToolData_MTToolCrib(ref object _sourceConnection, ref object _targetConnection, ref object _sourceTransaction, ref object _targetTransaction)
        {
            try
            {
                bool val1 = Utils.IsSQLiteDatabase(ref _targetConnection);
                string insertquery = string.Empty;

               
                String oracletablename = "MTToolCrib";
                String sqllitetablename = "MTToolCrib_bkup";
                Buildinsertquery_BarrelTool(ref _sourceConnection, ref _targetConnection, ref _sourceTransaction, ref _targetTransaction, sqllitetablename, oracletablename, " where ToolType =24", "[ID]");

            }
            catch (Exception ex)
            {
                // The log text names UpdateBarrelToolData, so errors from this method look the
                // same as errors from the five-table method.
                this.AddLogs("Error : UpdateBarrelToolData @ " + ex.Message);
            }
        }


    }
}
