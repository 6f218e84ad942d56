using System;
using System.Collections.Generic;
using System.Data.SQLite;
using System.IO;
using Microsoft.Win32;
using pelralia;
using Xunit;

namespace Tests
{
    public class TechdbTests : IDisposable
    {
        private readonly List<string> _files = new List<string>();
        private readonly ManagedComObject _com = new ManagedComObject();

        public void Dispose()
        {
            SQLiteConnection.ClearAllPools();
            _files.ForEach(File.Delete);
        }

        /// <summary>A technology database holding its version and, if given, an EDMOperation row.</summary>
        private string Database(string version, int? operationId, bool withDefaultForNewFields = true)
        {
            var path = Path.GetTempFileName();
            _files.Add(path);
            using (var connection = new SQLiteConnection("Data Source=" + path))
            {
                connection.Open();
                Execute(connection, "CREATE TABLE techdbverinfotable (version TEXT)");
                Execute(connection, "INSERT INTO techdbverinfotable VALUES (@value)", version);
                Execute(connection, "CREATE TABLE EDMOperation (ID INTEGER PRIMARY KEY, Name TEXT, Depth REAL)");
                if (operationId.HasValue)
                {
                    Execute(connection, "INSERT INTO EDMOperation VALUES (@value, 'Rough', 2.5)", operationId.Value);
                }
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
                command.Parameters.AddWithValue("@value", value);
                command.ExecuteNonQuery();
            }
        }

        private static List<long> OperationIds(string path)
        {
            var ids = new List<long>();
            using (var connection = new SQLiteConnection("Data Source=" + path))
            using (var command = new SQLiteCommand("SELECT ID FROM EDMOperation ORDER BY ID", connection))
            {
                connection.Open();
                using (var reader = command.ExecuteReader())
                {
                    while (reader.Read())
                    {
                        ids.Add(reader.GetInt64(0));
                    }
                }
            }
            return ids;
        }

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

        /// <summary>T1: an older source imports, a newer one does not; forced, a newer minor of the same major warns of data loss.</summary>
        [Fact]
        public void ChecksSourceVersionAgainstTarget()
        {
            string message = string.Empty;
            Assert.True(_com.IsValidDBVersionToImport(Input(Database("2019/01", null), Database("2024/01", null)), ref message));

            Assert.False(_com.IsValidDBVersionToImport(Input(Database("2025/01", null), Database("2024/01", null)), ref message));
            Assert.Equal("sUnsupportedDbVersion", message);

            Assert.False(_com.IsValidDBVersionToImport(Input(Database("2024/0905", null), Database("2024/0901", null), force: "true"), ref message));
            Assert.Equal("sDataLossWarning", message);
        }

        /// <summary>T2, T3: the chosen module's rows replace the target's, committed, and the progress ends at 100 on the last step.</summary>
        [Fact]
        public void ImportsModuleRowsAndReportsProgress()
        {
            var target = Database("2024/01", 9);
            string message = string.Empty;

            Assert.True(_com.ImportDatabase(Input(Database("2019/01", 1), target, edm: "true"), ref message), message);
            Assert.Equal(new List<long> { 1 }, OperationIds(target));

            int value = 0;
            string progress = string.Empty;
            _com.GetProgressStatus(ref value, ref progress);
            Assert.Equal(100, value);
            Assert.Equal("Updating validation for EDM Data...", progress);
        }

        /// <summary>T2: a failing step returns false with its message, and nothing of the import is committed.</summary>
        [Fact]
        public void FailedImportReturnsMessageAndCommitsNothing()
        {
            var target = Database("2024/01", 9, withDefaultForNewFields: false);
            string message = string.Empty;

            Assert.False(_com.ImportDatabase(Input(Database("2019/01", 1), target, edm: "true"), ref message));
            Assert.Contains("no such table: DefaultForNewFields", message);
            Assert.Equal(new List<long> { 9 }, OperationIds(target));

            Assert.False(_com.ImportDatabase(Input(Database("2025/01", 1), target, edm: "true"), ref message));
            Assert.Equal("sUnsupportedDbVersion", message);
        }

        /// <summary>T4: Register writes the AppID and CLSID keys for surrogate activation, Unregister removes them.</summary>
        [Fact]
        public void RegistersForSurrogateActivation()
        {
            var clsid = typeof(ManagedComObject).GUID.ToString("B");
            ManagedComObject.Register(typeof(ManagedComObject));
            using (var appId = Registry.ClassesRoot.OpenSubKey(@"AppID\" + clsid))
            using (var classKey = Registry.ClassesRoot.OpenSubKey(@"CLSID\" + clsid))
            {
                Assert.Equal(string.Empty, appId.GetValue("DllSurrogate"));
                Assert.Equal(clsid, classKey.GetValue("AppId"));
            }

            ManagedComObject.Unregister(typeof(ManagedComObject));
            using (var appId = Registry.ClassesRoot.OpenSubKey(@"AppID\" + clsid))
            {
                Assert.Null(appId.GetValue("DllSurrogate"));
            }
            Assert.Null(Registry.ClassesRoot.OpenSubKey(@"CLSID\" + clsid));
        }

        /// <summary>T5, T6: without the feeds-and-speeds COM server the queries give their defaults; ComMethod echoes.</summary>
        [Fact]
        public void FeedSpeedQueriesFallBackAndComMethodEchoes()
        {
            Assert.Equal(0, _com.ClassCount());
            Assert.Equal(1, _com.MaterialIndex("Steel"));
            Assert.Equal(string.Empty, _com.ToolName(1, 1, 1, 1));
            Assert.Equal("hello", _com.ComMethod("hello"));
        }
    }
}
