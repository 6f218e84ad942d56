/*
 * For each row in FeaDetail, makes sure at least one of its FeaAttribute rows is marked as the
 * default. Features that already have an attribute with [Default] equal to 1 or -1 are left alone.
 * For the others, the attribute with the lowest ID is set to 1. Every query and the update run on
 * the caller's connection and transaction, and the SQL text depends on the detected connection
 * type. Any exception ends the whole pass and is only logged, so features handled before the
 * failure keep their updates.
 */
using System;
using System.Collections.Generic;
using System.Data;

namespace techdb
{
    public partial class DatabaseImport
    {
        public void AssignDefaultStrategiesForMillFeatures(ref object _targetConnection, ref object _targetTransaction)
        {
            try
            {
                // The connection type decides which kind of command is built and which row-limit
                // syntax the first-attribute query uses further down.
                ConnectionType v = Utils.IsSQLiteDatabase(ref _targetConnection) ? ConnectionType.SQLiteType : ConnectionType.OleDBType;

                string strMillFeatureNames = string.Empty;
                string strMillFeatureAttrids = string.Empty;
                string strQryFirstAttrib = string.Empty;
                string strStgDefaultUpdate = string.Empty;

                strMillFeatureNames = "SELECT * FROM FeaDetail";
                List<int> fearecIDs = new List<int>();

                using (dynamic fearecsCmd = ConnectionFactory.GetDbCommand(ref _targetConnection, ref _targetTransaction, v, strMillFeatureNames))
                {
                    using (dynamic fearecs = fearecsCmd.ExecuteReader())
                    {
                        if (fearecs.HasRows)
                        {
                            while (fearecs.Read() == true)
                            {
                                // Only the first column of each FeaDetail row is kept as the
                                // feature ID. Convert.ToInt16 throws on values outside the Int16
                                // range, and that exception lands in the catch at the end.
                                fearecIDs.Add(Convert.ToInt16(fearecs.GetValue(0)));
                            }
                        }
                    }

                    // The feature reader is already disposed before this loop starts, so each
                    // later command can run on the same connection.
                    for (int ID = 0; ID < fearecIDs.Count; ID++)
                    {
                        //Select Attribues for the mill 
                        strMillFeatureAttrids = "SELECT * FROM FeaAttribute WHERE ([Default] =1 OR  [Default] =-1) AND FeaID = " + fearecIDs[ID].ToString();

                        // A stored value of either 1 or -1 in [Default] counts as already having a
                        // default, so such a feature gets no update.
                        using (dynamic collTypesCmd = ConnectionFactory.GetDbCommand(ref _targetConnection, ref _targetTransaction, v, strMillFeatureAttrids))
                        {
                            // Attribute rows are read into tables too, so no reader stays open
                            // while the nested query and the update run.
                            DataTable defaultAttributes = new DataTable();
                            using (dynamic attributeReader = collTypesCmd.ExecuteReader())
                                defaultAttributes.Load(attributeReader);
                            using (dynamic collTypes = defaultAttributes.CreateDataReader())
                            {
                                // Only a feature with no default attribute goes on to the update.
                                // A feature with no attributes at all finds no first row and is
                                // skipped.
                                if (!collTypes.HasRows)
                                {
                                    // TOP 1 with ORDER BY ID picks the attribute with the smallest
                                    // ID. SQLite has no TOP, so the same choice is made there with
                                    // LIMIT 1.
                                    strQryFirstAttrib = "SELECT TOP 1 ID FROM FeaAttribute WHERE FeaID = " + fearecIDs[ID] + " ORDER BY ID";
                                    if (v == ConnectionType.SQLiteType)
                                        strQryFirstAttrib = "SELECT ID FROM FeaAttribute WHERE FeaID = " + fearecIDs[ID] + " ORDER BY ID LIMIT 1";

                                    using (dynamic fetQueryCmd = ConnectionFactory.GetDbCommand(ref _targetConnection, ref _targetTransaction, v, strQryFirstAttrib))
                                    {
                                        DataTable firstAttribute = new DataTable();
                                        using (dynamic attributeReader = fetQueryCmd.ExecuteReader())
                                            firstAttribute.Load(attributeReader);
                                        using (dynamic fetQuery = firstAttribute.CreateDataReader())
                                        {
                                            if (fetQuery.HasRows)
                                            {
                                                // The query returns at most one row, so this loop
                                                // runs the update once or not at all.
                                                while (fetQuery.Read() == true)
                                                {
                                                    int QueryID = Convert.ToInt16(fetQuery.GetValue(0));
                                                    // The flag is always written as 1, whichever
                                                    // connection type is in use.
                                                    strStgDefaultUpdate = "UPDATE FeaAttribute SET [Default] =1  WHERE ID = " + QueryID + ";";
                                                    using (dynamic defaultquest = ConnectionFactory.GetDbCommand(ref _targetConnection, ref _targetTransaction, v, strStgDefaultUpdate))
                                                    {
                                                        int updated = defaultquest.ExecuteNonQuery();
                                                    }
                                                }
                                            }
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
            }
            catch (System.Exception ex)
            {
                // The exception is logged and swallowed here, so the caller sees no error and
                // cannot tell how many features were updated.
                AddLogs("Error : AssignDefaultStrategiesForMillFeatures @ " + ex.Message);
            }
        }
    }
}
