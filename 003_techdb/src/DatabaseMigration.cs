/*
 * Copies data from one database into another, one module at a time, and reports progress through a
 * single progress bar shared by the whole class. Run builds the source connection string from an
 * explicit string, or from the first ACE OLE DB provider on the machine plus a file path. It then
 * opens both databases, starts one transaction on each and checks the version through
 * DatabaseImport. For each of Mill, Turn, Mill-Turn and EDM whose flag is "true", it clears that
 * category's tables, copies records and applies fixes gated on the parsed source version.
 * IsValidDBVersionToImport runs only the version check, with the same connection and transaction
 * setup. Both methods commit the transaction on the source side first and the other one second,
 * and turn any exception raised inside their try block into a FAILED Status.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.OleDb;
using static techdb.Utils;

namespace techdb
{
    /// <summary>
    /// Hands all table work to DatabaseImport. This class opens the connections and transactions,
    /// picks which steps run from the input flags and the parsed source version, and keeps the
    /// progress state.
    /// </summary>
    class DatabaseMigration
    {
        /// <summary>
        /// Static, so every instance and the static GetProgressStatus read and write this one value
        /// and message.
        /// </summary>
        private static CProgressBar progessBar = new CProgressBar();
        /// <summary>
        /// Because the bar is shared, creating any instance, even one made only to call
        /// IsValidDBVersionToImport, clears the progress that any other instance has set.
        /// </summary>
        public DatabaseMigration()
        {
            progessBar.Reset();
        }

        /// <summary>
        /// Copies the shared value and message out through ref parameters, so a caller can read
        /// progress without holding the DatabaseMigration instance that is doing the work.
        /// </summary>
        public static void GetProgressStatus(ref int value, ref string message)
        {
            value = DatabaseMigration.progessBar.value;
            message = DatabaseMigration.progessBar.message;
        }

        /// <summary>
        /// Writes both fields of the shared bar. Run passes the running total from
        /// GetProgressValue, so the value keeps rising across modules and does not restart for each
        /// module.
        /// </summary>
        private void SetProgressStatus(int value, string message)
        {
            if (DatabaseMigration.progessBar != null)
            {
                DatabaseMigration.progessBar.value = value;
                DatabaseMigration.progessBar.message = message;
            }
        }

        /// <summary>
        /// Runs only the version check, with the same connection strings, connections and
        /// transactions as Run. When nothing throws, it returns the Status from
        /// IsValidTechDBVersion as it is, FAILED included.
        /// </summary>
        public Status IsValidDBVersionToImport(Dictionary<string, string> inputParams)
        {
            Status stat = new Status();
            dynamic sourceDbConnection = null;
            dynamic targetDbConnection = null;
            dynamic tgtDBTransaction = null, srcDBTransaction = null;
            DatabaseImport dbImport = new DatabaseImport();
            // This lookup and the source-string lookups below sit outside the try. A missing
            // "targetDBConnString" or "sourceDBFilePath" key therefore throws KeyNotFoundException
            // to the caller and does not come back as a FAILED Status.
            String targetDBConnString = inputParams["targetDBConnString"];
            String sourceDBConnString;
            // An explicit "sourceDBConnString" is used when present. Otherwise the source is
            // opened as a file through an ACE OLE DB provider found on the machine.
            if (inputParams.ContainsKey("sourceDBConnString"))
            {
                sourceDBConnString = inputParams["sourceDBConnString"];
            }
            else
            {
                // Only driverName from getAceOLEDBInstalled is used here, not its bool result. If
                // no ACE provider is registered, the name stays empty and the string below is
                // built with it as it is.
                string driverName = string.Empty;
                getAceOLEDBInstalled(ref driverName);
                sourceDBConnString = "Provider=" + driverName + ";Data Source=" + inputParams["sourceDBFilePath"];
            }

            try
            {
                ConnectionFactory tgtConn = new ConnectionFactory();
                ConnectionFactory srcConn = new ConnectionFactory();
                // Go by the connection strings, not the variable names: sourceDbConnection is
                // opened on targetDBConnString, and targetDbConnection on the source string.
                // IsValidTechDBVersion receives them in that order.
                using (sourceDbConnection = tgtConn.GetConnection(targetDBConnString))
                {
                    sourceDbConnection.Open();
                    using (targetDbConnection = srcConn.GetConnection(sourceDBConnString))
                    {
                        targetDbConnection.Open();
                        // Compared with ==, so only the exact lowercase "true" forces the import;
                        // "True" does not. The module flags in Run, by contrast, ignore case. This
                        // key is required, and its lookup sits inside the try, so a missing key is
                        // caught and returned as FAILED.
                        bool ignoreVersionCheck = (inputParams["forceToImport"] == "true");

                        // A missing key counts as false. Only in stand-alone mode with a
                        // "TechDBAppVersion" key is an app version passed on; otherwise
                        // selectedVersion stays empty.
                        bool isStandAloneApp = (inputParams.ContainsKey("isStandAloneApp") && inputParams["isStandAloneApp"] == "true");
                        string selectedVersion = string.Empty;

                        // Each connection gets its own transaction before the check, because
                        // IsValidTechDBVersion takes both transactions by ref along with the
                        // connections.
                        using (tgtDBTransaction = sourceDbConnection.BeginTransaction())
                        {
                            using (srcDBTransaction = targetDbConnection.BeginTransaction())
                            {
                                if (isStandAloneApp && inputParams.ContainsKey("TechDBAppVersion"))
                                {
                                    selectedVersion = inputParams["TechDBAppVersion"];
                                }

                                stat = dbImport.IsValidTechDBVersion(ignoreVersionCheck, selectedVersion, ref sourceDbConnection, ref targetDbConnection, ref tgtDBTransaction, ref srcDBTransaction);
                                // The transaction on the source-string connection commits first.
                                // If this Commit throws, the catch below returns FAILED and the
                                // other transaction is never committed.
                                srcDBTransaction.Commit();
                            }
                            tgtDBTransaction.Commit();
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                Console.WriteLine(ex.Message);
                return new Status(StatusCode.FAILED, ex.Message);
            }
            // Returns whatever IsValidTechDBVersion reported. The catch above is the only other
            // way out of this method.
            return stat;
        }

        /// <summary>
        /// Performs the import and returns one of four results. FAILED comes from an unsupported
        /// version or any exception inside the try. SIMILAR_VERSION comes in stand-alone mode when
        /// the version read from the source equals the app version. SUCCESS with
        /// "sDataMigrationDone" is returned otherwise, even when no module flag is "true". The
        /// modules always run in the order Mill, Turn, Mill-Turn, EDM.
        /// </summary>
        public Status Run(Dictionary<string, string> inputParams)
        {
            dynamic sourceDbConnection = null;
            dynamic targetDbConnection = null;
            dynamic tgtDBTransaction = null, srcDBTransaction = null;
            DatabaseImport dbImport = new DatabaseImport();
            // As in IsValidDBVersionToImport, this lookup, the source string and the four module
            // flags below are read outside the try, so a missing key throws to the caller.
            String targetDBConnString = inputParams["targetDBConnString"];

            String sourceDBConnString;
            if (inputParams.ContainsKey("sourceDBConnString"))
            {
                sourceDBConnString = inputParams["sourceDBConnString"];
            }
            else
            {
                string driverName = string.Empty;
                getAceOLEDBInstalled(ref driverName);
                sourceDBConnString = "Provider=" + driverName + ";Data Source=" + inputParams["sourceDBFilePath"];
            }

            // Each flag is later compared with "true" ignoring case: "TRUE" selects the module,
            // while "yes" or "1" skips it.
            String millData = inputParams["MillData"];
            String turnData = inputParams["TurnData"];
            String millTurnData = inputParams["Mill_TurnData"];
            String edmData = inputParams["EDMData"];

            try
            {
                // This is the only progress write made before the modules start. GetProgressValue
                // starts its running total at 0, so the first module step replaces this 1 with its
                // own share.
                SetProgressStatus(1, "Initializing...");
                ConnectionFactory tgtConn = new ConnectionFactory();
                ConnectionFactory srcConn = new ConnectionFactory();
                // As in IsValidDBVersionToImport, sourceDbConnection is opened on
                // targetDBConnString. Every per-module command, delete target and post-processing
                // fix below goes through it and tgtDBTransaction.
                using (sourceDbConnection = tgtConn.GetConnection(targetDBConnString))
                {
                    sourceDbConnection.Open();
                    using (targetDbConnection = srcConn.GetConnection(sourceDBConnString))
                    {
                        targetDbConnection.Open();

                        // tgtConnectionType describes the database opened on targetDBConnString,
                        // which is where the per-module commands are created. GetDbCommand
                        // receives it so it can build a command of the matching kind.
                        ConnectionType tgtConnectionType = Utils.IsSQLiteDatabase(ref sourceDbConnection) ? ConnectionType.SQLiteType : ConnectionType.OleDBType;
                        ConnectionType srcConnectionType = Utils.IsSQLiteDatabase(ref targetDbConnection) ? ConnectionType.SQLiteType : ConnectionType.OleDBType;

                        bool ignoreVersionCheck = (inputParams["forceToImport"] == "true");

                        string selectedVersion = string.Empty;
                        // This is the same stand-alone test as in IsValidDBVersionToImport:
                        // "isStandAloneApp" must equal "true" and a "TechDBAppVersion" key must
                        // exist before the app version is used.
                        if ((inputParams.ContainsKey("isStandAloneApp") && inputParams["isStandAloneApp"] == "true")
                            && inputParams.ContainsKey("TechDBAppVersion"))
                        {
                            selectedVersion = inputParams["TechDBAppVersion"];
                        }
                        // Both transactions stay open for the whole import, so every module's
                        // deletes, copies and fixes are committed only at the end. An exception
                        // that reaches the catch skips both Commit calls.
                        using (tgtDBTransaction = sourceDbConnection.BeginTransaction())
                        {
                            using (srcDBTransaction = targetDbConnection.BeginTransaction())
                            {
                                Status validDBVersionStatus = new Status();
                                validDBVersionStatus = dbImport.IsValidTechDBVersion(ignoreVersionCheck, selectedVersion, ref sourceDbConnection, ref targetDbConnection, ref tgtDBTransaction, ref srcDBTransaction);
                                // On FAILED, both connections are closed before returning, and
                                // neither Commit is reached.
                                if (validDBVersionStatus.Code == StatusCode.FAILED)
                                {
                                    dbImport.AddLogs("Invalid database version.");
                                    // ReleaseDBConnection closes the connections and nulls the
                                    // variables through ref. The using statements still dispose
                                    // the objects they captured on entry.
                                    ReleaseDBConnection(ref sourceDbConnection);
                                    ReleaseDBConnection(ref targetDbConnection);

                                    // Stand-alone callers get Info.Value when Info has a key and a
                                    // non-empty value, and the Status message otherwise. All other
                                    // callers get the fixed key "sUnsupportedDbVersion".
                                    String message = (inputParams.ContainsKey("isStandAloneApp") && inputParams["isStandAloneApp"] == "true") ?
                                        (validDBVersionStatus.Info.Key != null && validDBVersionStatus.Info.Value.Length > 0 ? validDBVersionStatus.Info.Value : validDBVersionStatus.Message)
                                        : "sUnsupportedDbVersion";
                                    return new Status(StatusCode.FAILED, message);
                                }
                                else
                                {
                                    string selectedTargetTechdbVersion = string.Empty;
                                    // The version is read through the connection opened on the
                                    // source string, under srcDBTransaction. Every version gate
                                    // below depends on it.
                                    dbImport.ReadVersion(ref targetDbConnection, ref srcDBTransaction, ref selectedTargetTechdbVersion);
                                    if (inputParams.ContainsKey("isStandAloneApp") && inputParams["isStandAloneApp"] == "true")
                                    {
                                        String currentTechDBVersion = selectedVersion;
                                        // Early exit: when the source reports exactly the app
                                        // version chosen in stand-alone mode, nothing is deleted
                                        // or copied, and SIMILAR_VERSION is returned without a
                                        // commit.
                                        if (selectedTargetTechdbVersion == currentTechDBVersion)
                                        {
                                            //Release databases connections because user selection is both database file contains same techdb version
                                            if (sourceDbConnection != null) ReleaseDBConnection(ref sourceDbConnection);
                                            if (targetDbConnection != null) ReleaseDBConnection(ref targetDbConnection);
                                            return new Status(StatusCode.SIMILAR_VERSION, "Both databases have same version");
                                        }
                                    }

                                    // The version text is split at "/": "2019/05" gives version
                                    // 2019. Convert.ToInt16 throws for text outside the Int16
                                    // range. Text without "/" makes IndexOf return -1, and
                                    // Substring then throws. Both cases end in the catch as
                                    // FAILED.
                                    int version = Convert.ToInt16(selectedTargetTechdbVersion.Substring(0, selectedTargetTechdbVersion.IndexOf("/")));
                                    // Exactly two characters after the slash are read. "2019/05"
                                    // gives buildVersion 5 and "2019/123" gives 12, while "2019/5"
                                    // throws ArgumentOutOfRangeException because only one
                                    // character follows the slash.
                                    int buildVersion = Convert.ToInt16(selectedTargetTechdbVersion.Substring(selectedTargetTechdbVersion.IndexOf("/") + 1, 2));

                                    // These are once-only flags shared by the module blocks. The
                                    // first selected module runs the four Advanced3Axis updates.
                                    // Whichever of Mill or Mill-Turn comes first runs the guarded
                                    // Inserttapfeaoperparamdata call.
                                    bool updateAdvanced3AxisFlatAndRough = false;
                                    bool updatePatternMilling4_5AxisControlValues = false;

                                    // Holds 0 to 4 and divides every progress share. It is only
                                    // used inside module blocks, where at least one flag is true,
                                    // so the division never sees 0.
                                    int nSelectedModules = GetNoOfSelectedModules(inputParams);
                                    int totalProgress = 0;

                                    // Every module block follows the same order: start log,
                                    // preprocessing, command creation, table list, deletion, reset
                                    // of defaults, copy, version-gated fixes, end log.
                                    if (millData.ToString().Equals("true", StringComparison.InvariantCultureIgnoreCase))
                                    {
                                        dbImport.AddLogs("\n------------------------ MILL IMPORT - START ----------------------\n");

                                        // With one module, the bar reads 10 after preprocessing,
                                        // 25 after cleaning, 95 after copying and 100 after
                                        // post-processing.
                                        SetProgressStatus(GetProgressValue(ImportType.PREPROCESSING, nSelectedModules, ref totalProgress), "Preprocessing Mill data....");

                                        // Mill runs first, so the flag is false here whenever Mill
                                        // is selected. These updates go through the source-string
                                        // connection under srcDBTransaction and run before
                                        // CopyRecords. Setting the flag keeps the later modules
                                        // from repeating them.
                                        if (!updateAdvanced3AxisFlatAndRough)
                                        {
                                            dbImport.UpdateAdvanced3AxisFlatAndRoughValues(ref targetDbConnection, ref srcDBTransaction, "Advanced3Axis_RoughOperParams");
                                            dbImport.UpdateAdvanced3AxisFlatAndRoughValues(ref targetDbConnection, ref srcDBTransaction, "DefPrmAdvanced3Axis_RoughOperParams");
                                            dbImport.UpdateAdvanced3AxisFlatAndRoughValues(ref targetDbConnection, ref srcDBTransaction, "Advanced3Axis_FlatArea_OperParams");
                                            dbImport.UpdateAdvanced3AxisFlatAndRoughValues(ref targetDbConnection, ref srcDBTransaction, "DefPrmAdvanced3Axis_FlatArea_OperParams");

                                            updateAdvanced3AxisFlatAndRough = true;
                                        }

                                        // Runs for every source version and touches only the
                                        // source-string connection, before any table is cleared.
                                        dbImport.UpdateFSValidation(ref targetDbConnection, ref srcDBTransaction);

                                        List<TDBTables> mill_tables = new List<TDBTables>();

                                        dynamic oCmd = null;
                                        // The command is bound to the connection opened on
                                        // targetDBConnString and to its transaction. It is handed
                                        // by ref to CopyRecords and ImportDataFromOldTableToNew,
                                        // and is disposed when the Mill block ends.
                                        using (oCmd = ConnectionFactory.GetDbCommand(ref sourceDbConnection, ref tgtDBTransaction, tgtConnectionType))
                                        {
                                            oCmd.Connection = sourceDbConnection;
                                            // The Mill table list filled here is used both for
                                            // deletion and for copying, so both steps act on the
                                            // same set of tables.
                                            dbImport.GetTables(TableType.DynamicTables, TableCategory.MILL, ref mill_tables);

                                            //clean the Mill tabls before import Mill data
                                            SetProgressStatus(GetProgressValue(ImportType.CLEANING, nSelectedModules, ref totalProgress), "Cleaning MILL Data...");
                                            // Deletion runs before CopyRecords and inside the same
                                            // two transactions, so neither step is committed
                                            // without the other.
                                            dbImport.DeleteTableRecords(ref targetDbConnection, ref sourceDbConnection, ref srcDBTransaction, ref tgtDBTransaction, ref mill_tables);
                                            dbImport.ResetDefaultForNewFieldsTable(ref sourceDbConnection, ref tgtDBTransaction);

                                            SetProgressStatus(GetProgressValue(ImportType.COPYING, nSelectedModules, ref totalProgress), "Copying MILL Data...");

                                            // Setting the flag stops the Mill-Turn block from
                                            // making this guarded call again. The gate admits any
                                            // source up to 2020 build 6, for example 2020/06 but
                                            // not 2020/07.
                                            if (!updatePatternMilling4_5AxisControlValues)
                                            {
                                                if (version < 2020 || (version == 2020 && buildVersion <= 6))
                                                {
                                                    dbImport.Inserttapfeaoperparamdata(ref targetDbConnection, ref sourceDbConnection, ref srcDBTransaction, ref tgtDBTransaction);
                                                }
                                                updatePatternMilling4_5AxisControlValues = true;
                                            }
                                            // Copies every table in the Mill list using the shared
                                            // command. Progress then moves to the post-processing
                                            // share.
                                            dbImport.CopyRecords(ref targetDbConnection, ref sourceDbConnection, ref srcDBTransaction, ref tgtDBTransaction, ref mill_tables, ref oCmd);
                                            SetProgressStatus(GetProgressValue(ImportType.POSTPROCESSING, nSelectedModules, ref totalProgress), "Updating validation for MILL Data...");

                                            // The post-processing gates compare against the parsed
                                            // source version. "version <= 2002" includes every
                                            // build of 2002.
                                            if (version <= 2002)
                                            {
                                                //while importing Mill data from old db(2002), need to update the defaults for newly introduced fields
                                                dbImport.AddDefaultValues(ref sourceDbConnection, ref tgtDBTransaction);
                                            }

                                            // Written as 2005 >= version, which is the same as
                                            // version <= 2005, so every 2005 build qualifies. The
                                            // next gate instead stops before 2005 build 12.
                                            if (2005 >= version)
                                            {
                                                dbImport.UpdateInsertProtrusionDefaultValues(ref sourceDbConnection, ref tgtDBTransaction);
                                            }

                                            if (version < 2005 || (version == 2005 && buildVersion < 12))
                                            {
                                                dbImport.UpdateShoulderLenValues(ref sourceDbConnection, ref tgtDBTransaction);
                                            }

                                            // Ungated, so it runs for every source version. It
                                            // reads through the source-string connection as well
                                            // as writing to the other one.
                                            dbImport.UpdateFeaDetailsTable(ref sourceDbConnection, ref targetDbConnection, ref tgtDBTransaction, ref srcDBTransaction);
                                            dbImport.ValidateHolderEdge(ref sourceDbConnection, ref tgtDBTransaction);
                                            dbImport.ValidateUseCommonLibData(ref sourceDbConnection, ref tgtDBTransaction);

                                            // Covers every build before 2007. The gate that
                                            // follows also covers 2007 builds 0 to 4.
                                            if (version < 2007)
                                            {
                                                dbImport.UpdateFeedSpeedMethodForOperation(ref sourceDbConnection, ref tgtDBTransaction);
                                            }

                                            if (version < 2007 || (version == 2007 && buildVersion < 5))
                                            {
                                                dbImport.UpdateFinishMillCornerParams(ref sourceDbConnection, ref tgtDBTransaction);
                                            }

                                            // Covers anything up to 2009 build 4. Rows move from
                                            // the two multi-axis operation tables into their
                                            // link-and-axis-control counterparts, and then the
                                            // global settings are updated.
                                            if (version < 2009 || (version == 2009 && buildVersion <= 4))
                                            {
                                                dbImport.ImportDataFromOldTableToNew(ref targetDbConnection, ref sourceDbConnection, ref srcDBTransaction, ref tgtDBTransaction, ref oCmd, "DefPrmMultiAxisOperParams", "DefPrmMultiAxisLinkAndAxisControlOpParams");

                                                dbImport.ImportDataFromOldTableToNew(ref targetDbConnection, ref sourceDbConnection, ref srcDBTransaction, ref tgtDBTransaction, ref oCmd, "MultiAxisOperParams", "MultiAxisLinkAndAxisControlOpParams");

                                                dbImport.UpdateGlobalSettingsForSQLSizeResctriction(ref sourceDbConnection, ref tgtDBTransaction);
                                            }

                                            // Covers every build of 2014 and earlier. This block
                                            // catches its own exception and logs it, so a failure
                                            // here does not end the import.
                                            if (version <= 2014)
                                            {
                                                try
                                                {
                                                    int Ret = 0;
                                                    string sSql = "";
                                                    dynamic dbCommand;
                                                    using (dbCommand = ConnectionFactory.GetDbCommand(ref sourceDbConnection, ref tgtDBTransaction, tgtConnectionType))
                                                    {
                                                        dbCommand.Connection = sourceDbConnection;

                                                        // Zero in UpDiaRange becomes 1000. The next
                                                        // statement does the same for MaxLenRanger. Rows
                                                        // holding any other value are left as they are.
                                                        sSql = "UPDATE  FeaHoleTap  SET UpDiaRange=1000 WHERE UpDiaRange = 0";
                                                        dbCommand.CommandText = sSql;
                                                        Ret = dbCommand.ExecuteNonQuery();

                                                        sSql = "UPDATE  FeaHoleTap  SET MaxLenRanger=1000 WHERE MaxLenRanger = 0";
                                                        dbCommand.CommandText = sSql;
                                                        Ret = dbCommand.ExecuteNonQuery();
                                                    }
                                                    // Ret is overwritten by the second ExecuteNonQuery,
                                                    // so the count logged is that of the MaxLenRanger
                                                    // update only.
                                                    dbImport.AddLogs(Ret.ToString() + " row(s) updated for MaxLenRanger in FeaHoleTap table");
                                                }
                                                catch (Exception feaHoleEx)
                                                {
                                                    // Only this block swallows its exception. Any
                                                    // exception that propagates out of the other steps
                                                    // reaches the outer catch, and the whole Run returns
                                                    // FAILED.
                                                    dbImport.AddLogs("Error : FeaHoleTap @ " + feaHoleEx.Message);
                                                }
                                            }

                                            // Covers sources up to 2016 build 7, inclusive.
                                            if (version < 2016 || (version == 2016 && buildVersion <= 7))
                                            {
                                                dbImport.MillDefaultOpParams(ref sourceDbConnection, ref tgtDBTransaction);
                                            }

                                            // Covers every build before 2018. The next gate
                                            // reaches further, up to 2018 build 6.
                                            if (version < 2018)
                                            {
                                                dbImport.AssignDefaultStrategiesForMillFeatures(ref sourceDbConnection, ref tgtDBTransaction);
                                                dbImport.UpdateMillStrategyParams(ref sourceDbConnection, ref tgtDBTransaction);
                                            }

                                            // Covers sources up to 2018 build 6. It fills the
                                            // pattern-and-finish control tables from the
                                            // multi-axis tables, then updates the MS hole settings
                                            // and parameters.
                                            if (version < 2018 || (version == 2018 && buildVersion <= 6))
                                            {
                                                dbImport.ImportDataFromOldTableToNew(ref targetDbConnection, ref sourceDbConnection, ref srcDBTransaction, ref tgtDBTransaction, ref oCmd, "DefPrmMultiAxisOperParams", "DefPrmMultiAxisPatternAndFinishControlOpParams");

                                                dbImport.ImportDataFromOldTableToNew(ref targetDbConnection, ref sourceDbConnection, ref srcDBTransaction, ref tgtDBTransaction, ref oCmd, "MultiAxisOperParams", "MultiAxisPatternAndFinishControlOpParams");

                                                dbImport.UpdateGlobalSettingsForMSHoleConfig(ref sourceDbConnection, ref tgtDBTransaction);

                                                dbImport.UpdateMSHoleConfigParams(ref targetDbConnection, ref sourceDbConnection, ref srcDBTransaction, ref tgtDBTransaction);
                                            }

                                            if (version < 2019 || (version == 2019 && buildVersion <= 1))
                                            {
                                                dbImport.UpdateMillDefaultOpParams(ref targetDbConnection, ref sourceDbConnection, ref srcDBTransaction, ref tgtDBTransaction);
                                            }

                                            // Only 2019 builds 5 to 7 get this update; earlier and
                                            // later sources skip it.
                                            if (version == 2019 && buildVersion >= 5 && buildVersion <= 7)
                                            {
                                                dbImport.UpdateProbeCycleMethod(ref targetDbConnection, ref sourceDbConnection, ref srcDBTransaction, ref tgtDBTransaction);
                                            }

                                            // The numeric argument is 1 here and 3 in the
                                            // Mill-Turn block. The gate covers every build before
                                            // 2019.
                                            if (version < 2019)
                                            {
                                                dbImport.UpdateDiaplayCutComOnFirstMove(1, ref sourceDbConnection, ref tgtDBTransaction);
                                            }

                                            // These two separate gates share the same condition,
                                            // covering sources up to 2019 build 8.
                                            if (version < 2019 || (version == 2019 && buildVersion <= 8))
                                            {
                                                dbImport.UpdateFeaholetap(ref sourceDbConnection, ref tgtDBTransaction);
                                            }
                                            if (version < 2019 || (version == 2019 && buildVersion <= 8))
                                            {
                                                dbImport.UpdateShoulderDia(ref sourceDbConnection, ref tgtDBTransaction);
                                            }
                                            // Covers sources up to 2022 build 7. The Mill-Turn
                                            // block repeats this and the next two fixes only when
                                            // Mill is not selected.
                                            if (version < 2022 || (version == 2022 && buildVersion <= 7))
                                            {
                                                dbImport.UpdateEndRadius(ref sourceDbConnection, ref tgtDBTransaction);
                                            }
                                            if (version < 2022 || (version == 2022 && buildVersion <= 7))
                                            {
                                                dbImport.UpdateMillHolderShape(ref sourceDbConnection, ref tgtDBTransaction);
                                            }
                                            // "buildVersion < 4" excludes 2023/04 itself, unlike
                                            // the "<= 7" gates used elsewhere.
                                            if (version < 2023 || (version == 2023 && buildVersion < 4))
                                            {
                                                dbImport.UpdateMillFirstMaxcutType(ref sourceDbConnection, ref tgtDBTransaction);
                                            }
                                        }

                                        dbImport.AddLogs("\n------------------------ MILL IMPORT - END ----------------------\n");
                                    }

                                    // The Turn block runs after Mill and reuses the same running
                                    // progress total and once-only flags.
                                    if (turnData.ToString().Equals("true", StringComparison.InvariantCultureIgnoreCase))
                                    {
                                        dbImport.AddLogs("\n------------------------ TURN IMPORT - START ----------------------\n");

                                        SetProgressStatus(GetProgressValue(ImportType.PREPROCESSING, nSelectedModules, ref totalProgress), "Preprocessing Turn data....");
                                        // This runs only when Mill was not selected, because the
                                        // Mill block has already set the flag.
                                        if (!updateAdvanced3AxisFlatAndRough)
                                        {
                                            dbImport.UpdateAdvanced3AxisFlatAndRoughValues(ref targetDbConnection, ref srcDBTransaction, "Advanced3Axis_RoughOperParams");
                                            dbImport.UpdateAdvanced3AxisFlatAndRoughValues(ref targetDbConnection, ref srcDBTransaction, "DefPrmAdvanced3Axis_RoughOperParams");
                                            dbImport.UpdateAdvanced3AxisFlatAndRoughValues(ref targetDbConnection, ref srcDBTransaction, "Advanced3Axis_FlatArea_OperParams");
                                            dbImport.UpdateAdvanced3AxisFlatAndRoughValues(ref targetDbConnection, ref srcDBTransaction, "DefPrmAdvanced3Axis_FlatArea_OperParams");

                                            updateAdvanced3AxisFlatAndRough = true;
                                        }
                                        // A Turn-only update on the source-string connection. It
                                        // runs for every version, before the Turn table list is
                                        // read.
                                        dbImport.UpdateTurnThreadChamferValues(ref targetDbConnection, ref srcDBTransaction);

                                        List<TDBTables> turn_tables = new List<TDBTables>();

                                        dynamic oCmd = null;
                                        using (oCmd = ConnectionFactory.GetDbCommand(ref sourceDbConnection, ref tgtDBTransaction, tgtConnectionType))
                                        {
                                            oCmd.Connection = sourceDbConnection;
                                            dbImport.GetTables(TableType.DynamicTables, TableCategory.TURN, ref turn_tables);

                                            // For sources up to 2020 build 8,
                                            // BkupTurnPrimeInsertData is called before
                                            // DeleteTableRecords clears the Turn tables.
                                            // UpdateTurnPrimeInsertData, under the same gate, runs
                                            // after the copy.
                                            if (version < 2020 || (version == 2020 && buildVersion <= 8))
                                            {
                                                dbImport.BkupTurnPrimeInsertData(ref targetDbConnection, ref sourceDbConnection, ref srcDBTransaction, ref tgtDBTransaction);
                                            }

                                            //clean the turn tables
                                            SetProgressStatus(GetProgressValue(ImportType.CLEANING, nSelectedModules, ref totalProgress), "Cleaning TURN Data...");
                                            // Clears the Turn tables and resets defaults in the
                                            // same order used for Mill.
                                            dbImport.DeleteTableRecords(ref targetDbConnection, ref sourceDbConnection, ref srcDBTransaction, ref tgtDBTransaction, ref turn_tables);
                                            dbImport.ResetDefaultForNewFieldsTable(ref sourceDbConnection, ref tgtDBTransaction);

                                            SetProgressStatus(GetProgressValue(ImportType.COPYING, nSelectedModules, ref totalProgress), "Copying TURN Data...");
                                            // The command created for this block is passed to the
                                            // copy. The Mill command was already disposed when its
                                            // own block ended.
                                            dbImport.CopyRecords(ref targetDbConnection, ref sourceDbConnection, ref srcDBTransaction, ref tgtDBTransaction, ref turn_tables, ref oCmd);
                                            SetProgressStatus(GetProgressValue(ImportType.POSTPROCESSING, nSelectedModules, ref totalProgress), "Updating validation for TURN Data...");
                                            // The same three early-version default fixes as in
                                            // Mill, applied again after the Turn copy.
                                            if (version <= 2002)
                                            {
                                                //while importing Turn data from old db(2002), need to update the defaults for newly introduced fields
                                                dbImport.AddDefaultValues(ref sourceDbConnection, ref tgtDBTransaction);
                                            }

                                            if (2005 >= version)
                                            {
                                                dbImport.UpdateInsertProtrusionDefaultValues(ref sourceDbConnection, ref tgtDBTransaction);
                                            }

                                            if (version < 2005 || (version == 2005 && buildVersion < 12))
                                            {
                                                dbImport.UpdateShoulderLenValues(ref sourceDbConnection, ref tgtDBTransaction);
                                            }

                                            dbImport.ValidateHolderEdge(ref sourceDbConnection, ref tgtDBTransaction);
                                            dbImport.ValidateUseCommonLibData(ref sourceDbConnection, ref tgtDBTransaction);

                                            // Covers sources before 2007 build 5, the same range
                                            // as the Mill corner fix.
                                            if (version < 2007 || (version == 2007 && buildVersion < 5))
                                            {
                                                dbImport.UpdateTurnFinishParams(ref sourceDbConnection, ref tgtDBTransaction);
                                            }

                                            // Covers anything up to 2009 build 4.
                                            // ValidateMchTurretToActive receives 2 here and 3 in
                                            // Mill-Turn, followed by the same multi-axis moves as
                                            // in Mill.
                                            if (version < 2009 || (version == 2009 && buildVersion <= 4))
                                            {
                                                dbImport.ValidateMchTurretToActive(2, ref sourceDbConnection, ref tgtDBTransaction);

                                                dbImport.ImportDataFromOldTableToNew(ref targetDbConnection, ref sourceDbConnection, ref srcDBTransaction, ref tgtDBTransaction, ref oCmd, "DefPrmMultiAxisOperParams", "DefPrmMultiAxisLinkAndAxisControlOpParams");

                                                dbImport.ImportDataFromOldTableToNew(ref targetDbConnection, ref sourceDbConnection, ref srcDBTransaction, ref tgtDBTransaction, ref oCmd, "MultiAxisOperParams", "MultiAxisLinkAndAxisControlOpParams");

                                                dbImport.UpdateGlobalSettingsForSQLSizeResctriction(ref sourceDbConnection, ref tgtDBTransaction);
                                            }

                                            // The direction is reversed here: this runs for
                                            // sources newer than 2010 build 3, such as 2010/04 or
                                            // 2015/01, and skips 2010/03 and older.
                                            if (version > 2010 || (version == 2010 && buildVersion > 3))
                                            {
                                                dbImport.UpdateWIPLeftOver(ref sourceDbConnection, ref tgtDBTransaction);
                                            }

                                            // Covers sources up to 2016 build 7.
                                            // UpdateMaxSpindleSpeed receives 2 here and 3 in the
                                            // Mill-Turn block.
                                            if (version < 2016 || (version == 2016 && buildVersion <= 7))
                                            {
                                                dbImport.TurnDefaultOpParams(ref sourceDbConnection, ref tgtDBTransaction);
                                                dbImport.UpdateMaxSpindleSpeed(2, ref sourceDbConnection, ref tgtDBTransaction);
                                            }

                                            // Covers every build before 2018.
                                            if (version < 2018)
                                            {
                                                dbImport.UpdateTurnStrategyParams(ref sourceDbConnection, ref tgtDBTransaction);
                                            }

                                            if (version < 2019)
                                            {
                                                dbImport.UpdateBaxisparameter(ref sourceDbConnection, ref tgtDBTransaction);
                                            }

                                            // Pairs with the backup taken before deletion, under
                                            // the identical gate, so both calls run or neither
                                            // does.
                                            if (version < 2020 || (version == 2020 && buildVersion <= 8))
                                            {
                                                dbImport.UpdateTurnPrimeInsertData(ref targetDbConnection, ref sourceDbConnection, ref srcDBTransaction, ref tgtDBTransaction);
                                                dbImport.UpdatePrimeTurnUseRetractRapidParams(ref sourceDbConnection, ref tgtDBTransaction);
                                            }
                                            // Covers sources up to 2023 build 7.
                                            if (version < 2023 || (version == 2023 && buildVersion <= 7))
                                            {
                                                dbImport.UpdateNoseradius(ref sourceDbConnection, ref tgtDBTransaction);
                                                dbImport.Updateturnroughcuttype(ref sourceDbConnection, ref tgtDBTransaction);
                                            }
                                            // Ungated, so it runs for every source version at the
                                            // end of the Turn block. The Mill-Turn block ends the
                                            // same way.
                                            dbImport.UpdateTurnSpindleMode(ref sourceDbConnection, ref tgtDBTransaction);
                                            
                                        }
                                        dbImport.AddLogs("\n------------------------ TURN IMPORT - END ----------------------\n");
                                    }

                                    // The Mill-Turn block combines Mill and Turn steps, chosen by
                                    // the same version gates and, where noted, by whether the Mill
                                    // flag was set.
                                    if (millTurnData.ToString().Equals("true", StringComparison.InvariantCultureIgnoreCase))
                                    {
                                        dbImport.AddLogs("\n------------------------ MILL-TURN IMPORT - START ----------------------\n");
                                        SetProgressStatus(GetProgressValue(ImportType.PREPROCESSING, nSelectedModules, ref totalProgress), "Preprocessing Mill-Turn data....");

                                        // Runs only when neither Mill nor Turn was selected.
                                        if (!updateAdvanced3AxisFlatAndRough)
                                        {
                                            dbImport.UpdateAdvanced3AxisFlatAndRoughValues(ref targetDbConnection, ref srcDBTransaction, "Advanced3Axis_RoughOperParams");
                                            dbImport.UpdateAdvanced3AxisFlatAndRoughValues(ref targetDbConnection, ref srcDBTransaction, "DefPrmAdvanced3Axis_RoughOperParams");
                                            dbImport.UpdateAdvanced3AxisFlatAndRoughValues(ref targetDbConnection, ref srcDBTransaction, "Advanced3Axis_FlatArea_OperParams");
                                            dbImport.UpdateAdvanced3AxisFlatAndRoughValues(ref targetDbConnection, ref srcDBTransaction, "DefPrmAdvanced3Axis_FlatArea_OperParams");

                                            updateAdvanced3AxisFlatAndRough = true;
                                        }

                                        List<TDBTables> millturn_tables = new List<TDBTables>();
                                        dynamic oCmd = null;
                                        using (oCmd = ConnectionFactory.GetDbCommand(ref sourceDbConnection, ref tgtDBTransaction, tgtConnectionType))
                                        {
                                            oCmd.Connection = sourceDbConnection;
                                            // Only the MILL_TURN category tables are cleared and
                                            // copied here. The Mill and Turn tables are handled by
                                            // their own blocks.
                                            dbImport.GetTables(TableType.DynamicTables, TableCategory.MILL_TURN, ref millturn_tables);

                                            SetProgressStatus(GetProgressValue(ImportType.CLEANING, nSelectedModules, ref totalProgress), "Cleaning MILL-TURN Data...");
                                            dbImport.DeleteTableRecords(ref targetDbConnection, ref sourceDbConnection, ref srcDBTransaction, ref tgtDBTransaction, ref millturn_tables);
                                            dbImport.ResetDefaultForNewFieldsTable(ref sourceDbConnection, ref tgtDBTransaction);
                                            SetProgressStatus(GetProgressValue(ImportType.COPYING, nSelectedModules, ref totalProgress), "Copying MILL-TURN Data...");
                                            // If Mill ran, this flag is already true and the
                                            // guarded call is skipped.
                                            if (!updatePatternMilling4_5AxisControlValues)
                                            {
                                                if (version < 2020 || (version == 2020 && buildVersion <= 6))
                                                {
                                                    dbImport.Inserttapfeaoperparamdata(ref targetDbConnection, ref sourceDbConnection, ref srcDBTransaction, ref tgtDBTransaction);
                                                }
                                                updatePatternMilling4_5AxisControlValues = true;
                                            }
                                            dbImport.CopyRecords(ref targetDbConnection, ref sourceDbConnection, ref srcDBTransaction, ref tgtDBTransaction, ref millturn_tables, ref oCmd);

                                            SetProgressStatus(GetProgressValue(ImportType.POSTPROCESSING, nSelectedModules, ref totalProgress), "Updating validation for MILL-TURN Data...");
                                            // The same early-version default fixes that Mill and
                                            // Turn apply, run again for this module.
                                            if (version <= 2002)
                                            {
                                                //while importing Mill data from old db(2002), need to update the defaults for newly introduced fields
                                                dbImport.AddDefaultValues(ref sourceDbConnection, ref tgtDBTransaction);
                                            }

                                            if (2005 >= version)
                                            {
                                                dbImport.UpdateInsertProtrusionDefaultValues(ref sourceDbConnection, ref tgtDBTransaction);
                                            }

                                            if (version < 2005 || (version == 2005 && buildVersion < 12))
                                            {
                                                dbImport.UpdateShoulderLenValues(ref sourceDbConnection, ref tgtDBTransaction);
                                            }

                                            dbImport.ValidateHolderEdge(ref sourceDbConnection, ref tgtDBTransaction);
                                            dbImport.ValidateUseCommonLibData(ref sourceDbConnection, ref tgtDBTransaction);

                                            // Covers anything up to 2009 build 4.
                                            // ValidateMchTurretToActive receives 3 here, and the
                                            // multi-axis moves match the other modules.
                                            if (version < 2009 || (version == 2009 && buildVersion <= 4))
                                            {
                                                dbImport.ValidateMchTurretToActive(3, ref sourceDbConnection, ref tgtDBTransaction);
                                                dbImport.ImportDataFromOldTableToNew(ref targetDbConnection, ref sourceDbConnection, ref srcDBTransaction, ref tgtDBTransaction, ref oCmd, "DefPrmMultiAxisOperParams", "DefPrmMultiAxisLinkAndAxisControlOpParams");

                                                dbImport.ImportDataFromOldTableToNew(ref targetDbConnection, ref sourceDbConnection, ref srcDBTransaction, ref tgtDBTransaction, ref oCmd, "MultiAxisOperParams", "MultiAxisLinkAndAxisControlOpParams");

                                                dbImport.UpdateGlobalSettingsForSQLSizeResctriction(ref sourceDbConnection, ref tgtDBTransaction);
                                            }

                                            // As in Turn, this covers sources newer than 2010
                                            // build 3.
                                            if (version > 2010 || (version == 2010 && buildVersion > 3))
                                            {
                                                dbImport.UpdateWIPLeftOver(ref sourceDbConnection, ref tgtDBTransaction);
                                            }

                                            // Covers every build of 2015 and earlier. Turn has no
                                            // counterpart to this step.
                                            if (version <= 2015)
                                            {
                                                dbImport.UpdateTurnToolRetractOptions(ref sourceDbConnection, ref tgtDBTransaction);
                                                dbImport.UpdateTurnSpindleParams(ref sourceDbConnection, ref tgtDBTransaction);
                                            }

                                            // Covers sources up to 2016 build 7. This time
                                            // UpdateMaxSpindleSpeed receives 3.
                                            if (version < 2016 || (version == 2016 && buildVersion <= 7))
                                            {
                                                dbImport.UpdateMaxSpindleSpeed(3, ref sourceDbConnection, ref tgtDBTransaction);
                                            }

                                            // Covers sources up to 2018 build 6, matching the Mill
                                            // pattern-and-finish moves and MS hole updates.
                                            if (version < 2018 || (version == 2018 && buildVersion <= 6))
                                            {
                                                dbImport.ImportDataFromOldTableToNew(ref targetDbConnection, ref sourceDbConnection, ref srcDBTransaction, ref tgtDBTransaction, ref oCmd, "DefPrmMultiAxisOperParams", "DefPrmMultiAxisPatternAndFinishControlOpParams");

                                                dbImport.ImportDataFromOldTableToNew(ref targetDbConnection, ref sourceDbConnection, ref srcDBTransaction, ref tgtDBTransaction, ref oCmd, "MultiAxisOperParams", "MultiAxisPatternAndFinishControlOpParams");

                                                dbImport.UpdateGlobalSettingsForMSHoleConfig(ref sourceDbConnection, ref tgtDBTransaction);

                                                dbImport.UpdateMSHoleConfigParams(ref targetDbConnection, ref sourceDbConnection, ref srcDBTransaction, ref tgtDBTransaction);
                                            }
                                            // Covers every build before 2019, with the argument 3.
                                            if (version < 2019)
                                            {
                                                dbImport.UpdateDiaplayCutComOnFirstMove(3, ref sourceDbConnection, ref tgtDBTransaction);
                                            }
                                            if (version < 2019 || (version == 2019 && buildVersion <= 8))
                                            {
                                                dbImport.UpdateFeaholetap(ref sourceDbConnection, ref tgtDBTransaction);
                                            }
                                            if (version < 2019 || (version == 2019 && buildVersion <= 8))
                                            {
                                                dbImport.UpdateShoulderDia(ref sourceDbConnection, ref tgtDBTransaction);
                                            }
                                            if (version < 2019)
                                            {
                                                dbImport.UpdateBaxisparameter(ref sourceDbConnection, ref tgtDBTransaction);
                                            }
                                            // This call is not tied to the once-only flag. For
                                            // sources up to 2020 build 7 it runs on every
                                            // Mill-Turn import, in addition to any guarded call
                                            // above for sources up to 2020 build 6.
                                            if (version < 2020 || (version == 2020 && buildVersion <= 7))
                                            {
                                                dbImport.Inserttapfeaoperparamdata(ref targetDbConnection, ref sourceDbConnection, ref srcDBTransaction, ref tgtDBTransaction);
                                            }
                                            // Covers sources up to 2023 build 7, as in Turn.
                                            if (version < 2023 || (version == 2023 && buildVersion <= 7))
                                            {
                                                dbImport.UpdateNoseradius(ref sourceDbConnection, ref tgtDBTransaction);
                                                dbImport.Updateturnroughcuttype(ref sourceDbConnection, ref tgtDBTransaction);
                                            }
                                            // These three fixes already ran in the Mill block
                                            // under identical gates, so here they run only when
                                            // Mill was not selected.
                                            if (!millData.ToString().Equals("true", StringComparison.InvariantCultureIgnoreCase))
                                            {
                                                if (version < 2022 || (version == 2022 && buildVersion <= 7))
                                                {
                                                    dbImport.UpdateEndRadius(ref sourceDbConnection, ref tgtDBTransaction);
                                                }

                                                if (version < 2022 || (version == 2022 && buildVersion <= 7))
                                                {
                                                    dbImport.UpdateMillHolderShape(ref sourceDbConnection, ref tgtDBTransaction);
                                                }
                                                if (version < 2023 || (version == 2023 && buildVersion < 4))
                                                {
                                                    dbImport.UpdateMillFirstMaxcutType(ref sourceDbConnection, ref tgtDBTransaction);
                                                }
                                            }
                                            // Ungated, as at the end of the Turn block.
                                            dbImport.UpdateTurnSpindleMode(ref sourceDbConnection, ref tgtDBTransaction);
                                            
                                        }
                                        dbImport.AddLogs("\n------------------------ MILL-TURN IMPORT - END ----------------------\n");
                                    }

                                    // The EDM block is the last module. It has no once-only insert
                                    // and no turn-specific steps.
                                    if (edmData.ToString().Equals("true", StringComparison.InvariantCultureIgnoreCase))
                                    {
                                        dbImport.AddLogs("\n------------------------ EDM IMPORT - START ----------------------\n");
                                        SetProgressStatus(GetProgressValue(ImportType.PREPROCESSING, nSelectedModules, ref totalProgress), "Preprocessing EDM data....");

                                        // Runs only when EDM is the only selected module.
                                        if (!updateAdvanced3AxisFlatAndRough)
                                        {
                                            dbImport.UpdateAdvanced3AxisFlatAndRoughValues(ref targetDbConnection, ref srcDBTransaction, "Advanced3Axis_RoughOperParams");
                                            dbImport.UpdateAdvanced3AxisFlatAndRoughValues(ref targetDbConnection, ref srcDBTransaction, "DefPrmAdvanced3Axis_RoughOperParams");
                                            dbImport.UpdateAdvanced3AxisFlatAndRoughValues(ref targetDbConnection, ref srcDBTransaction, "Advanced3Axis_FlatArea_OperParams");
                                            dbImport.UpdateAdvanced3AxisFlatAndRoughValues(ref targetDbConnection, ref srcDBTransaction, "DefPrmAdvanced3Axis_FlatArea_OperParams");

                                            updateAdvanced3AxisFlatAndRough = true;
                                        }

                                        List<TDBTables> edm_tables = new List<TDBTables>();
                                        dynamic oCmd = null;
                                        // The EDM command is bound to the connection opened on
                                        // targetDBConnString, as in the other blocks.
                                        using (oCmd = ConnectionFactory.GetDbCommand(ref sourceDbConnection, ref tgtDBTransaction, tgtConnectionType))
                                        {
                                            oCmd.Connection = sourceDbConnection;
                                            dbImport.GetTables(TableType.DynamicTables, TableCategory.EDM, ref edm_tables);

                                            SetProgressStatus(GetProgressValue(ImportType.CLEANING, nSelectedModules, ref totalProgress), "Cleaning EDM Data...");
                                            // Clears only the EDM category tables before the copy.
                                            dbImport.DeleteTableRecords(ref targetDbConnection, ref sourceDbConnection, ref srcDBTransaction, ref tgtDBTransaction, ref edm_tables);
                                            dbImport.ResetDefaultForNewFieldsTable(ref sourceDbConnection, ref tgtDBTransaction);

                                            SetProgressStatus(GetProgressValue(ImportType.COPYING, nSelectedModules, ref totalProgress), "Copying EDM Data...");
                                            dbImport.CopyRecords(ref targetDbConnection, ref sourceDbConnection, ref srcDBTransaction, ref tgtDBTransaction, ref edm_tables, ref oCmd);
                                            SetProgressStatus(GetProgressValue(ImportType.POSTPROCESSING, nSelectedModules, ref totalProgress), "Updating validation for EDM Data...");

                                            // The same early-version default fixes as the other
                                            // modules.
                                            if (version <= 2002)
                                            {
                                                //while importing EDM data from old db(2002), need to update the defaults for newly introduced fields
                                                dbImport.AddDefaultValues(ref sourceDbConnection, ref tgtDBTransaction);
                                            }

                                            if (2005 >= version)
                                            {
                                                dbImport.UpdateInsertProtrusionDefaultValues(ref sourceDbConnection, ref tgtDBTransaction);
                                            }

                                            if (version < 2005 || (version == 2005 && buildVersion < 12))
                                            {
                                                dbImport.UpdateShoulderLenValues(ref sourceDbConnection, ref tgtDBTransaction);
                                            }

                                            dbImport.ValidateHolderEdge(ref sourceDbConnection, ref tgtDBTransaction);
                                            dbImport.ValidateUseCommonLibData(ref sourceDbConnection, ref tgtDBTransaction);

                                            // Covers anything up to 2009 build 4, with the same
                                            // multi-axis moves and global settings update as in
                                            // Mill.
                                            if (version < 2009 || (version == 2009 && buildVersion <= 4))
                                            {
                                                dbImport.ImportDataFromOldTableToNew(ref targetDbConnection, ref sourceDbConnection, ref srcDBTransaction, ref tgtDBTransaction, ref oCmd, "DefPrmMultiAxisOperParams", "DefPrmMultiAxisLinkAndAxisControlOpParams");

                                                dbImport.ImportDataFromOldTableToNew(ref targetDbConnection, ref sourceDbConnection, ref srcDBTransaction, ref tgtDBTransaction, ref oCmd, "MultiAxisOperParams", "MultiAxisLinkAndAxisControlOpParams");

                                                dbImport.UpdateGlobalSettingsForSQLSizeResctriction(ref sourceDbConnection, ref tgtDBTransaction);
                                            }

                                            // Covers sources up to 2016 build 7.
                                            if (version < 2016 || (version == 2016 && buildVersion <= 7))
                                            {
                                                dbImport.EDMDefaultOpParams(ref sourceDbConnection, ref tgtDBTransaction);
                                            }

                                            // Covers every build before 2018.
                                            if (version < 2018)
                                            {
                                                dbImport.UpdateEDMStrategyParams(ref sourceDbConnection, ref tgtDBTransaction);
                                            }
                                        }
                                        dbImport.AddLogs("\n------------------------ EDM IMPORT - END ----------------------\n");
                                    }
                                }

                                // All modules are done at this point. The source-string
                                // transaction commits before the one on targetDBConnString. If the
                                // second Commit throws, the first has already committed and the
                                // catch reports FAILED.
                                srcDBTransaction.Commit();
                            }
                            tgtDBTransaction.Commit();
                        }
                    }
                }

                // Reached only after both commits. "sDataMigrationDone" is returned as a key, in
                // the same way as the failure key above.
                dbImport.AddLogs("Data migration is done successfully!");
                return new Status(StatusCode.SUCCESS, "sDataMigrationDone");
            }
            catch (Exception ex)
            {
                // The exception text is printed and returned as the Status message. Nothing is
                // written through dbImport.AddLogs on this path.
                Console.WriteLine(ex.Message);
                return new Status(StatusCode.FAILED, ex.Message);
            }
        }

        /// <summary>
        /// Adds one phase's share to the running total and returns the new total. The shares 10,
        /// 15, 70 and 5 sum to 100 for one module but use integer division. With 2 modules each
        /// adds 5+7+35+2=49, ending at 98. With 3 modules each adds 32, ending at 96. With 4
        /// modules each adds 23, ending at 92.
        /// </summary>
        int GetProgressValue(ImportType importType, int nSelectedModules, ref int totalProgress)
        {
            if (importType == ImportType.PREPROCESSING)
            {
                totalProgress += (10 / nSelectedModules);
            }
            else if (importType == ImportType.CLEANING)
            {
                totalProgress += (15 / nSelectedModules);
            }
            else if (importType == ImportType.COPYING)
            {
                totalProgress += (70 / nSelectedModules);
            }
            else if (importType == ImportType.POSTPROCESSING)
            {
                totalProgress += (5 / nSelectedModules);
            }

            // Any other ImportType adds nothing and returns the total unchanged. An
            // nSelectedModules of 0 would throw DivideByZeroException, which Run avoids by calling
            // this only inside selected modules.
            return totalProgress;
        }

        /// <summary>
        /// Counts the four flags with the same case-insensitive test Run uses, so the count matches
        /// the number of module blocks that actually execute.
        /// </summary>
        int GetNoOfSelectedModules(Dictionary<string, string> inputParams)
        {
            int nSelectedModules = 0;
            String millData = inputParams["MillData"];
            String turnData = inputParams["TurnData"];
            String millTurnData = inputParams["Mill_TurnData"];
            String edmData = inputParams["EDMData"];

            if (millData.ToString().Equals("true", StringComparison.InvariantCultureIgnoreCase))
            {
                nSelectedModules++;
            }

            if (turnData.ToString().Equals("true", StringComparison.InvariantCultureIgnoreCase))
            {
                nSelectedModules++;
            }

            if (millTurnData.ToString().Equals("true", StringComparison.InvariantCultureIgnoreCase))
            {
                nSelectedModules++;
            }

            if (edmData.ToString().Equals("true", StringComparison.InvariantCultureIgnoreCase))
            {
                nSelectedModules++;
            }

            return nSelectedModules;
        }

        /// <summary>
        /// Closes the connection and then clears the caller's variable through ref, so later null
        /// checks skip it. A null argument is ignored.
        /// </summary>
        private void ReleaseDBConnection(ref dynamic _connection)
        {
            if (_connection != null)
            {
                _connection.Close();
                _connection = null;
            }
        }

        /// <summary>
        /// Scans the registered OLE DB providers and returns true with the first name that contains
        /// "Microsoft.ACE.OLEDB.". Otherwise it returns false with an empty name.
        /// </summary>
        private bool getAceOLEDBInstalled(ref String driverName)
        {
            driverName = "";
            // GetRootEnumerator returns a reader over the providers registered on the machine.
            // Column 0 holds each provider's name.
            var _dataReader = OleDbEnumerator.GetRootEnumerator();
            while (_dataReader.Read())
            {
                // The test uses Contains, not equality, so any numbered ACE provider name matches.
                // When several are installed, the one listed first wins.
                if (_dataReader.GetValue(0).ToString().Contains("Microsoft.ACE.OLEDB."))
                {
                    driverName = _dataReader.GetValue(0).ToString();
                    break;
                }
            }
            // The reader is closed once a match is found or the list ends.
            _dataReader.Close();

            // An empty name means the loop found no match.
            if (driverName.Length <= 0) return false;
            return true;
        }
    }
}
