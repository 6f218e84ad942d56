/*
 * Tests the technology-database import reached through ManagedComObject and techdb.DatabaseImport,
 * against real SQLite files in the temp folder. Tables creates each file and records its path,
 * Database adds the version table and EDM tables on top, and Column reads results back as strings
 * so they can be compared with plain lists. Tests run the version check, whole imports, single
 * upgrade steps, COM registration and the fallback queries. Dispose clears the connection pools
 * before deleting the recorded files, so that no pooled connection still holds a file open.
 */
using System;
using System.Collections.Generic;
using System.Data.SQLite;
using System.IO;
using Microsoft.Win32;
using pelralia;
using Xunit;

namespace Tests
{
    /// <summary>
    /// xUnit creates a new instance for each test and calls Dispose after it, so _files and _com
    /// never carry over between tests.
    /// </summary>
    public class TechdbTests : IDisposable
    {
        /// <summary>
        /// Every path Tables creates is added here and deleted in Dispose.
        /// </summary>
        private readonly List<string> _files = new List<string>();
        /// <summary>
        /// One object serves a whole test, so GetProgressStatus reports on the import just run on
        /// the same object.
        /// </summary>
        private readonly ManagedComObject _com = new ManagedComObject();

        public void Dispose()
        {
            // Pooled SQLite connections can keep a file open, and File.Delete would then fail, so
            // the pools are cleared first.
            SQLiteConnection.ClearAllPools();
            _files.ForEach(File.Delete);
        }

        /// <summary>A technology database holding its version and, if given, an EDMOperation row.</summary>
        private string Database(string version, int? operationId, bool withDefaultForNewFields = true)
        {
            // Tables with no statements yields the empty temp file, which SQLite opens as an empty
            // database.
            var path = Tables();
            using (var connection = Open(path))
            {
                Execute(connection, "CREATE TABLE techdbverinfotable (version TEXT)");
                Execute(connection, "INSERT INTO techdbverinfotable VALUES (@value)", version);
                Execute(connection, "CREATE TABLE EDMOperation (ID INTEGER PRIMARY KEY, Name TEXT, Depth REAL)");
                // A null operationId leaves EDMOperation empty, which is enough for the tests that
                // only check versions.
                if (operationId.HasValue)
                {
                    Execute(connection, "INSERT INTO EDMOperation VALUES (@value, 'Rough', 2.5)", operationId.Value);
                }
                // Passing false leaves this table out, so the import step that needs it fails with
                // "no such table".
                if (withDefaultForNewFields)
                {
                    Execute(connection, "CREATE TABLE DefaultForNewFields (ID INTEGER, IsNewField INTEGER)");
                }
            }
            return path;
        }

        private static void Execute(SQLiteConnection connection, string sql, object value = null)
        {
            using (var command = new SQLiteCommand(sql, connection))
            {
                // @value is always bound, null by default, so one helper serves both plain and
                // parameterised statements.
                command.Parameters.AddWithValue("@value", value);
                command.ExecuteNonQuery();
            }
        }

        /// <summary>A database holding the tables and rows the statements make.</summary>
        private string Tables(params string[] statements)
        {
            var path = Path.GetTempFileName();
            // The path is recorded before the statements run, so the file is still deleted if one
            // of them throws.
            _files.Add(path);
            Run(path, statements);
            return path;
        }

        private static void Run(string path, params string[] statements)
        {
            using (var connection = Open(path))
            {
                // Statements run in order on a single connection, so later ones can fill tables
                // made by earlier ones.
                Array.ForEach(statements, sql => Execute(connection, sql));
            }
        }

        /// <summary>The connection the import itself opens on the database.</summary>
        private static SQLiteConnection Open(string path)
        {
            // The cast assumes the factory returns a SQLiteConnection; the caller owns the opened
            // connection and must dispose it.
            var connection = (SQLiteConnection)new techdb.ConnectionFactory().GetConnection(techdb.Utils.GetSQLiteConnectionString(path));
            connection.Open();
            return connection;
        }

        private static List<string> Column(string path, string sql)
        {
            var values = new List<string>();
            using (var connection = Open(path))
            using (var command = new SQLiteCommand(sql, connection))
            using (var reader = command.ExecuteReader())
            {
                while (reader.Read())
                {
                    // NULL becomes the text "NULL", and other values use the invariant culture, so
                    // 2.5 reads "2.5" whatever the machine's locale.
                    values.Add(reader.IsDBNull(0) ? "NULL" : Convert.ToString(reader.GetValue(0), System.Globalization.CultureInfo.InvariantCulture));
                }
            }
            return values;
        }

        /// <summary>
        /// Ordering by ID keeps the list order stable for the equality assertions.
        /// </summary>
        private static List<string> OperationIds(string path) => Column(path, "SELECT ID FROM EDMOperation ORDER BY ID");

        /// <summary>
        /// The flags are passed as the strings "true" or "false"; only the EDM flag and the force
        /// flag vary between tests.
        /// </summary>
        private static Dictionary<string, string> Input(string source, string target, string force = "false", string edm = "false") => new Dictionary<string, string>
        {
            ["sourceDBConnString"] = techdb.Utils.GetSQLiteConnectionString(source),
            ["targetDBConnString"] = techdb.Utils.GetSQLiteConnectionString(target),
            ["forceToImport"] = force,
            ["MillData"] = "false",
            ["TurnData"] = "false",
            ["Mill_TurnData"] = "false",
            ["EDMData"] = edm,
        };

        /// <summary>An older source imports, a newer one does not; forced, a newer minor of the same major warns of data loss.</summary>
        [Fact]
        public void ChecksSourceVersionAgainstTarget()
        {
            // message is passed by ref and overwritten by each call; only the rejecting calls
            // check it.
            string message = string.Empty;
            // Source 2019/01 is older than target 2024/01, so it is accepted.
            Assert.True(_com.IsValidDBVersionToImport(Input(Database("2019/01", null), Database("2024/01", null)), ref message));

            // Source 2025/01 is newer than target 2024/01, so it is rejected as unsupported.
            Assert.False(_com.IsValidDBVersionToImport(Input(Database("2025/01", null), Database("2024/01", null)), ref message));
            Assert.Equal("sUnsupportedDbVersion", message);

            // Even with force set, 2024/0905 against 2024/0901 shares the major part 2024 but has
            // a newer minor part, so it is refused with a data-loss warning.
            Assert.False(_com.IsValidDBVersionToImport(Input(Database("2024/0905", null), Database("2024/0901", null), force: "true"), ref message));
            Assert.Equal("sDataLossWarning", message);
        }

        /// <summary>The chosen module's rows replace the target's, committed, and the progress ends at 100 on the last step.</summary>
        [Fact]
        public void ImportsModuleRowsAndReportsProgress()
        {
            // The target holds EDMOperation row 9 and the source holds row 1.
            var target = Database("2024/01", 9);
            string message = string.Empty;

            // The returned message is the assertion text, so a failure shows why the import
            // stopped.
            Assert.True(_com.ImportDatabase(Input(Database("2019/01", 1), target, edm: "true"), ref message), message);
            // Only "1" is left: the target's row 9 was replaced by the source's row.
            Assert.Equal(new List<string> { "1" }, OperationIds(target));

            int value = 0;
            string progress = string.Empty;
            _com.GetProgressStatus(ref value, ref progress);
            Assert.Equal(100, value);
            Assert.Equal("Updating validation for EDM Data...", progress);
        }

        /// <summary>A failing step returns false with its message, and nothing of the import is committed.</summary>
        [Fact]
        public void FailedImportReturnsMessageAndCommitsNothing()
        {
            // This target lacks DefaultForNewFields, so a step after the EDM rows are replaced
            // fails.
            var target = Database("2024/01", 9, withDefaultForNewFields: false);
            string message = string.Empty;

            Assert.False(_com.ImportDatabase(Input(Database("2019/01", 1), target, edm: "true"), ref message));
            Assert.Contains("no such table: DefaultForNewFields", message);
            // Row 9 is still present, so the replacement done before the failure was not
            // committed.
            Assert.Equal(new List<string> { "9" }, OperationIds(target));

            // The same target is reused; ImportDatabase runs the version check itself and stops
            // with that check's message.
            Assert.False(_com.ImportDatabase(Input(Database("2025/01", 1), target, edm: "true"), ref message));
            Assert.Equal("sUnsupportedDbVersion", message);

            // Before 2018 the EDM schemes are replaced; an insert failing after the deletes fails the import.
            var schemes = Database("2024/01", 9);
            // The target gets a user scheme 'Mine' and an EDMFeaAttr table with a StrategyName
            // column.
            Run(schemes, "CREATE TABLE EDMFeaAttr (ID INTEGER, FeaID INTEGER, StrategyName TEXT, [Default] INTEGER)",
                "INSERT INTO EDMFeaAttr VALUES (1, 10, 'Rough', 1)",
                "CREATE TABLE EDMStrategyScheme (ID INTEGER, SchemeName TEXT, SchemeDesc TEXT, isDefault INTEGER)",
                "INSERT INTO EDMStrategyScheme VALUES (5, 'Mine', 'Mine', 1)",
                "CREATE TABLE EDMStrategySchemeparams (ID INTEGER, SchemeID INTEGER, FeaID INTEGER, StrategyID INTEGER)");
            // A 2017/01 source takes the pre-2018 path; it has none of these EDM tables, and the
            // failing insert names StrategyName.
            Assert.False(_com.ImportDatabase(Input(Database("2017/01", 1), schemes, edm: "true"), ref message));
            Assert.Contains("StrategyName", message);
            // 'Mine' survives, so the scheme deletes done before the failing insert were undone.
            Assert.Equal(new List<string> { "Mine" }, Column(schemes, "SELECT SchemeName FROM EDMStrategyScheme"));
        }

        /// <summary>Upgrade steps copy NULLs and large IDs, swap CannedCycleUsing, and leave assemblies without a tool row alone.</summary>
        [Fact]
        public void UpgradeStepsUpdateTheRightRows()
        {
            // Each step is called directly, with connections passed by ref as object; none fills
            // the arguments these calls leave unset.
            var import = new techdb.DatabaseImport();
            object none = null;
            // Row 2 holds NULL, and ID 40000 is above the 16-bit signed maximum of 32767.
            object source = Open(Tables("CREATE TABLE FeaDetail (ID INTEGER, MapToFeature INTEGER)", "INSERT INTO FeaDetail VALUES (1, 5), (2, NULL), (40000, 7)"));
            var targetPath = Tables("CREATE TABLE FeaDetail (ID INTEGER, MapToFeature INTEGER)", "INSERT INTO FeaDetail VALUES (1, 0), (2, 3), (40000, 0)",
                "CREATE TABLE TurnOperations (ID INTEGER)", "INSERT INTO TurnOperations VALUES (1)",
                "CREATE TABLE TurnRghOperParams (ID INTEGER, CannedCycleUsing INTEGER)", "INSERT INTO TurnRghOperParams VALUES (1, 0), (2, 1), (3, 5)",
                "CREATE TABLE MchToolTypeDesc (ID INTEGER)", "INSERT INTO MchToolTypeDesc VALUES (3)",
                "CREATE TABLE MILLC (ID INTEGER, Radius REAL)", "INSERT INTO MILLC VALUES (1, 2.5)",
                "CREATE TABLE ToolAssembly (ToolID INTEGER, ToolType INTEGER, EndRadius REAL)", "INSERT INTO ToolAssembly VALUES (1, 3, 0), (99, 3, 0.4)");
            object target = Open(targetPath);
            // Casting to IDisposable lets using dispose the object-typed variables.
            using ((IDisposable)source)
            using ((IDisposable)target)
            {
                import.UpdateFeaDetailsTable(ref target, ref source, ref none, ref none);
                import.UpdateTurnFinishParams(ref target, ref none);
                import.UpdateEndRadius(ref target, ref none);
            }
            // Target values 0, 3 and 0 become the source's 5, NULL and 7, matched by ID.
            Assert.Equal(new List<string> { "5", "NULL", "7" }, Column(targetPath, "SELECT MapToFeature FROM FeaDetail ORDER BY ID"));
            // CannedCycleUsing 0 becomes 1, 1 becomes 0, and 5 becomes 0.
            Assert.Equal(new List<string> { "1", "0", "0" }, Column(targetPath, "SELECT CannedCycleUsing FROM TurnRghOperParams ORDER BY ID"));
            // ToolID 1 has a MILLC row with Radius 2.5 and takes that value; ToolID 99 has no
            // matching tool row and keeps 0.4.
            Assert.Equal(new List<string> { "2.5", "0.4" }, Column(targetPath, "SELECT EndRadius FROM ToolAssembly ORDER BY ToolID"));
        }

        /// <summary>A conversion rule or an old-table copy that fails partway throws to the import instead of being only logged.</summary>
        [Fact]
        public void FailingUpgradeStepsThrow()
        {
            var import = new techdb.DatabaseImport();
            object none = null;
            // The rule computes Tools.Depth as OldDepth '/' '0', so applying it divides by zero.
            object target = Open(Tables("CREATE TABLE DefaultForNewFields (TableName TEXT, NewField TEXT, OldField TEXT, Operator TEXT, Value TEXT, IsNewField INTEGER)",
                "INSERT INTO DefaultForNewFields VALUES ('Tools', 'Depth', 'OldDepth', '/', '0', 0)",
                "CREATE TABLE Tools (ID INTEGER, OldDepth REAL, Depth REAL)", "INSERT INTO Tools VALUES (1, 4, 0)",
                "CREATE TABLE NewParams (ID INTEGER PRIMARY KEY, Feed REAL)", "INSERT INTO NewParams VALUES (7, 1)"));
            // OldParams holds two rows with ID 1, while NewParams.ID is a primary key, so copying
            // both cannot succeed.
            object source = Open(Tables("CREATE TABLE OldParams (ID INTEGER, Feed REAL)", "INSERT INTO OldParams VALUES (1, 2), (1, 3)"));
            using ((IDisposable)source)
            using ((IDisposable)target)
            {
                // ImportDataFromOldTableToNew takes its command by ref as object, bound to the
                // target connection.
                object command = new SQLiteCommand((SQLiteConnection)target);
                Assert.Throws<DivideByZeroException>(() => import.AddDefaultValues(ref target, ref none));
                Assert.ThrowsAny<Exception>(() => import.ImportDataFromOldTableToNew(ref source, ref target, ref none, ref none, ref command, "OldParams", "NewParams"));
            }
        }

        /// <summary>Register writes the AppID and CLSID keys for surrogate activation, Unregister removes them.</summary>
        [Fact]
        public void RegistersForSurrogateActivation()
        {
            // The "B" format gives the braced GUID form used in the registry key names.
            var clsid = typeof(ManagedComObject).GUID.ToString("B");
            // This writes under HKEY_CLASSES_ROOT, so the test needs rights to change that hive.
            ManagedComObject.Register(typeof(ManagedComObject));
            using (var appId = Registry.ClassesRoot.OpenSubKey(@"AppID\" + clsid))
            using (var classKey = Registry.ClassesRoot.OpenSubKey(@"CLSID\" + clsid))
            {
                // An empty DllSurrogate value asks COM to host the DLL in its default surrogate
                // process.
                Assert.Equal(string.Empty, appId.GetValue("DllSurrogate"));
                Assert.Equal(clsid, classKey.GetValue("AppId"));
            }

            // After unregistering, the AppID key may remain but without DllSurrogate, while the
            // CLSID key is removed entirely.
            ManagedComObject.Unregister(typeof(ManagedComObject));
            using (var appId = Registry.ClassesRoot.OpenSubKey(@"AppID\" + clsid))
            {
                Assert.Null(appId.GetValue("DllSurrogate"));
            }
            Assert.Null(Registry.ClassesRoot.OpenSubKey(@"CLSID\" + clsid));
        }

        /// <summary>Without the feeds-and-speeds COM server the queries give their defaults; ComMethod echoes.</summary>
        [Fact]
        public void FeedSpeedQueriesFallBackAndComMethodEchoes()
        {
            // With no server present, counts and indexes fall back to 0 and names to an empty
            // string.
            Assert.Equal(0, _com.ClassCount());
            Assert.Equal(0, _com.MaterialIndex("Steel"));
            Assert.Equal(string.Empty, _com.ToolName(1, 1, 1, 1));
            Assert.Equal("hello", _com.ComMethod("hello"));
        }
    }
}
