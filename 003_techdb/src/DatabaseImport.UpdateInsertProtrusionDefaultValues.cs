/*
 * Recalculates the Protrusion column for every row of the TurnTool table. For insert types 2 and 3
 * it reads the Length of the insert record that the row points to, in the table named by
 * InsertTabRecSrc, and stores 75% of it rounded to two decimals; for any other type it stores 0.
 * Each lookup and update command is built on the caller's connection and transaction while the
 * TurnTool reader is still open.
 */
using System;
using System.Linq;
using System.Data;
using System.Data.SQLite;

namespace techdb
{
    public partial class DatabaseImport
    {

        public void UpdateInsertProtrusionDefaultValues(ref object _targetConnection, ref object _targetTransaction)
        {   
            // The connection is checked once, and the result picks whether ConnectionFactory
            // builds SQLite or OleDB commands for all three queries.
            ConnectionType cntType = ConnectionType.SQLiteType;
            if (Utils.IsSQLiteDatabase(ref _targetConnection))
            {
                cntType = ConnectionType.SQLiteType;
            }
            else
            {
                cntType = ConnectionType.OleDBType;
            }

           

            // Get Data from TurnTool
            string szSQL = "SELECT * FROM [TurnTool]";
            dynamic _dbCommand = ConnectionFactory.GetDbCommand(ref _targetConnection, ref _targetTransaction, cntType, szSQL);

            using (_dbCommand)                
            using (var _reader = _dbCommand.ExecuteReader())
            {
                if(_reader.HasRows)
                {
                    while (_reader.Read())
                    {
                        // Each row is handled separately, so an unreadable value or a failed query
                        // skips only that row and the loop goes on.
                        try
                        {
                            //check insert type
                            int iInsertType = Convert.ToInt16(_reader.GetValue(_reader.GetOrdinal("Insert Type")));
                            int iId = Convert.ToInt32(_reader.GetValue(_reader.GetOrdinal("ID")));

                            int iRowsAffected = 0;
                            // Starting at 0 means rows of other insert types, or rows whose insert
                            // record is not found, get Protrusion 0.
                            double pProtrusion = 0;

                            if (iInsertType == 2 || iInsertType == 3)
                            {
                                string szInsertTabRecSrc = _reader.GetValue(_reader.GetOrdinal("InsertTabRecSrc")).ToString();
                                int iInsertId = Convert.ToInt32(_reader.GetValue(_reader.GetOrdinal("InsertID")));
                                // The table name is taken from row data and wrapped in brackets,
                                // so it is used exactly as stored in InsertTabRecSrc.
                                szSQL = "SELECT Length FROM [" +  szInsertTabRecSrc  + "] WHERE ID=" + iInsertId.ToString();

                                dynamic _dbCommand1 = ConnectionFactory.GetDbCommand(ref _targetConnection, ref _targetTransaction, cntType, szSQL);
                                using (_dbCommand1)
                                using (var _reader1 = _dbCommand1.ExecuteReader())
                                {
                                    if (_reader1.HasRows)
                                    {
                                        // If several rows match the ID, the last one read sets the
                                        // value.
                                        while (_reader1.Read())
                                        {
                                            pProtrusion = Convert.ToDouble(_reader1.GetValue(0));
                                            // For example, a Length of 10 gives 0.75 * 10 = 7.5.
                                            pProtrusion = Math.Round((0.75 * pProtrusion), 2);
                                           
                                        }
                                    }
                                }
                            }

                            //update protrusion
                            szSQL = "UPDATE [TurnTool] SET Protrusion =" + pProtrusion.ToString(System.Globalization.CultureInfo.InvariantCulture) + " WHERE ID=" + iId.ToString();

                            // The UPDATE text was formatted with InvariantCulture, so the number
                            // always uses a period as its decimal separator, whatever the
                            // machine's locale.
                            dynamic _dbCommand2 = ConnectionFactory.GetDbCommand(ref _targetConnection, ref _targetTransaction, cntType, szSQL);
                            using (_dbCommand2)                            
                            {
                                iRowsAffected += _dbCommand2.ExecuteNonQuery();
                            }

                           

                            AddLogs("Protrusion updated for ID :" + iId.ToString() + " in TurnTool table");


                        }
                        catch (Exception ex)
                        {
                            // Only the exception message is logged, so the entry does not say
                            // which ID failed.
                            AddLogs("Error : TurnTool @ " + ex.Message);
                        }
                    }
                }
            }           
        }
    }
}
