/*
 * Tests ScriptingHostManaged and its helpers against real script files in two temporary folders:
 * _scripts holds entry scripts, and _include is the host's include path. xUnit creates a new
 * instance, with a new host using modules and new folders, for every test. Dispose releases the
 * host, then deletes both folders. Write creates a file and returns its full path for
 * ExecuteScript or a resolver.
 */
using System;
using System.Collections.Generic;
using System.Dynamic;
using System.IO;
using System.Text;
using Garrolor.Automation.Scripting;
using Garrolor.Automation.Scripting.Interfaces;
using Garrolor.Automation.Scripting.ManagedScripting;
using Xunit;

namespace Tests
{
    public class ScriptingHostTests : IDisposable
    {
        private readonly string _scripts = Directory.CreateDirectory(Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString())).FullName;
        private readonly string _include = Directory.CreateDirectory(Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString())).FullName;
        private readonly ScriptingHostManaged _host;

        public ScriptingHostTests()
        {
            // EnableModules lets import statements resolve, and _include is the only include path
            // at the start.
            _host = new ScriptingHostManaged(ScriptingHostSettings.EnableModules, new[] { _include }, Array.Empty<string>());
        }

        public void Dispose()
        {
            // The host is released first, then the folders and every file written into them are
            // removed.
            _host.Dispose();
            Directory.Delete(_scripts, true);
            Directory.Delete(_include, true);
        }

        private string Write(string folder, string name, string text)
        {
            var path = Path.Combine(folder, name);
            File.WriteAllText(path, text);
            return path;
        }

        /// <summary>Evaluate, invoke, and a script file and a module string whose extensionless imports resolve from an include path.</summary>
        [Fact]
        public void EvaluatesInvokesAndExecutesScriptWithImports()
        {
            // mathx.js lives only in the include folder and the import names it without an
            // extension, so resolution has to find the .js file there.
            Write(_include, "mathx.js", "export function add(a, b) { return a + b; }");
            var script = Write(_scripts, "main.js", "import { add } from 'mathx'; globalThis.sum = add(2, 3);");

            // A module has no completion value, so main.js stores its sum on globalThis for
            // GetVariable to read.
            Assert.True(_host.ExecuteScript(script, ModuleEvaluationSettings.EvaluateAsStandardModule).Succeeded);
            Assert.Equal(5, _host.GetVariable<int>("sum").ResultValue);
            Assert.Equal(7, _host.Evaluate<int>("sum + 2").ResultValue);
            // A function declaration evaluated as a plain script becomes a global, and Invoke and
            // InvokeInternal can later call it by name.
            Assert.True(_host.Evaluate("function twice(x) { return 2 * x; }").Succeeded);
            Assert.Equal(8, ((IResult<int>)_host.Invoke<int>("twice", 4)).ResultValue);
            Assert.Equal(6, _host.InvokeInternal("twice", 3).ResultValue);
            // A module evaluated from a string resolves the same import. sum becomes 3 + 4 = 7,
            // replacing 5.
            Assert.True(_host.Evaluate("import { add } from 'mathx'; globalThis.sum = add(3, 4);", ModuleEvaluationSettings.EvaluateAsStandardModule).Succeeded);
            Assert.Equal(7, _host.GetVariable("sum").ResultValue);

            // In a module, let declares a module-scoped name, so local never becomes a global.
            // StatusText carries the script's error for the undefined call.
            var failed = _host.Evaluate("let local = 1; missing()", ModuleEvaluationSettings.EvaluateAsStandardModule);
            Assert.False(failed.Succeeded);
            Assert.Contains("missing is not defined", failed.StatusText);
            Assert.False(_host.IsVariableSet("local").ResultValue);
        }

        /// <summary>Variables set, read, tested, removed, and formatted objects round-trip; a tracking scope removes what it set.</summary>
        [Fact]
        public void SetsGetsAndRemovesVariables()
        {
            // Each call returns a result object. Success and values are read from Succeeded and
            // ResultValue rather than from exceptions.
            Assert.True(_host.SetVariable("answer", 42).Succeeded);
            Assert.True(_host.IsVariableSet("answer").ResultValue);
            Assert.Equal(42, _host.GetVariable("answer").ResultValue);
            Assert.True(_host.RemoveVariable("answer").Succeeded);
            Assert.False(_host.IsVariableSet("answer").ResultValue);

            // A formatted object is JSON encoded as UTF-8 and then as Base64.
            var formatted = Convert.ToBase64String(Encoding.UTF8.GetBytes("{\"name\":\"tool\",\"sizes\":[1,2]}"));
            Assert.True(_host.SetFormattedObject("item", formatted).Succeeded);
            // item.name + item.sizes[1] gives "tool" + 2 = "tool2", which shows the JSON became a
            // script object.
            Assert.Equal("tool2", _host.Evaluate<string>("item.name + item.sizes[1]").ResultValue);
            // GetFormattedObject returns the same Base64 form. It is decoded here and set again as
            // copy to show the format round-trips.
            var again = Encoding.UTF8.GetString(Convert.FromBase64String(_host.GetFormattedObject("item").ResultValue));
            Assert.True(_host.SetFormattedObject("copy", Convert.ToBase64String(Encoding.UTF8.GetBytes(again))).Succeeded);
            Assert.Equal("tool2", _host.Evaluate<string>("copy.name + copy.sizes[1]").ResultValue);
            // Text that is not Base64 makes SetFormattedObject report failure instead of throwing.
            Assert.False(_host.SetFormattedObject("bad", "not base64!").Succeeded);

            // The scope removes the names it set when it is disposed, so a and b are gone after
            // the block. A blank name throws ArgumentException.
            using (var scope = new VariableTrackingScopeManaged(_host))
            {
                scope.SetVariable("a", 1);
                scope.SetVariable("b", 2);
                Assert.Throws<ArgumentException>(() => scope.SetVariable(" ", 3));
            }
            Assert.False(_host.IsVariableSet("a").ResultValue);
            Assert.False(_host.IsVariableSet("b").ResultValue);
        }

        /// <summary>A script file and a JSON file imported under identifiers serve a module's imports.</summary>
        [Fact]
        public void ImportsSystemDocumentsUnderIdentifiers()
        {
            Write(_include, "legacy.js", "export function next(x) { return x + 1; }");
            Write(_include, "config.json", "{ \"start\": 41 }");
            using (var host = new ScriptingHostManaged(ScriptingHostSettings.None, new[] { _include }, Array.Empty<string>()))
            {
                // ImportSystemDocument registers a file from an include path under an identifier
                // that later imports use. "legacy" is given without an extension, and config.json
                // is given with one and with ModuleEvaluationSettings.None.
                Assert.True(host.ImportSystemDocument("legacy", "legacy", ModuleEvaluationSettings.EvaluateAsStandardModule).Succeeded);
                Assert.True(host.ImportSystemDocument("config", "config.json", ModuleEvaluationSettings.None).Succeeded);
                // A file that does not exist makes the call report failure.
                Assert.False(host.ImportSystemDocument("none", "none.js", ModuleEvaluationSettings.None).Succeeded);
                // The JSON file arrives as a default import, so next(config.start) gives 41 + 1 =
                // 42. This host was created with ScriptingHostSettings.None.
                Assert.True(host.Evaluate("import { next } from 'legacy'; import config from 'config'; globalThis.value = next(config.start);", ModuleEvaluationSettings.EvaluateAsStandardModule).Succeeded);
                Assert.Equal(42, host.GetVariable("value").ResultValue);
            }
        }

        /// <summary>An include path added later serves imports.</summary>
        [Fact]
        public void AddedIncludePathServesImports()
        {
            // later is a subfolder of _scripts, so greet.js is neither beside main.js nor in
            // _include.
            var later = Directory.CreateDirectory(Path.Combine(_scripts, "later")).FullName;
            Write(later, "greet.js", "export const greeting = 'hi';");
            var script = Write(_scripts, "main.js", "import { greeting } from 'greet'; globalThis.said = greeting;");

            // The first run fails to resolve 'greet'. After AddIncludePath, running the same
            // script again succeeds.
            Assert.False(_host.ExecuteScript(script, ModuleEvaluationSettings.EvaluateAsStandardModule).Succeeded);
            _host.AddIncludePath(later);
            Assert.Contains(later, _host.IncludePaths);
            Assert.True(_host.ExecuteScript(script, ModuleEvaluationSettings.EvaluateAsStandardModule).Succeeded);
            Assert.Equal("hi", _host.GetVariable("said").ResultValue);
        }

        /// <summary>hostArr copies into a host array, JSON.stringify goes through Json.NET for .NET objects and keeps null, releaseComObj ignores others.</summary>
        [Fact]
        public void ExtendedHostFunctionsServeScripts()
        {
            // A .NET List<int> given to the script, used to test JSON.stringify and releaseComObj
            // on a non-COM object.
            _host.SetVariable("list", new List<int> { 4, 5 });
            // hostArr with the Int32 host type copies the script array [1, 2, 3] into a .NET
            // int[].
            var array = _host.Evaluate<int[]>("hostArr(ExtendedHostFunctions.type('System.Int32'), [1, 2, 3])").ResultValue;
            Assert.Equal(new[] { 1, 2, 3 }, array);
            // For the .NET list, the expected text is indented with four spaces. \r is removed so
            // the check holds with either line ending.
            Assert.Equal("[\n    4,\n    5\n]", _host.Evaluate<string>("JSON.stringify(list)").ResultValue.Replace("\r", ""));
            // A script array with an indent of 0 gives the compact form.
            Assert.Equal("[1,2]", _host.Evaluate<string>("JSON.stringify([1, 2], null, 0)").ResultValue);
            Assert.Equal("null", _host.Evaluate<string>("JSON.stringify(null)").ResultValue);
            // releaseComObj accepts a non-COM object without failing.
            Assert.True(_host.Evaluate("ExtendedHostFunctions.releaseComObj(list)").Succeeded);
        }

        /// <summary>LogMessage raises MessageLogged, AddType makes a type reachable by its name.</summary>
        [Fact]
        public void LogsMessagesAndAddsTypes()
        {
            MessageLoggedEventArgs logged = null;
            // The handler keeps the last event args. They are checked right after LogMessage
            // returns, so the event has been raised by then.
            _host.MessageLogged += (sender, e) => logged = e;
            _host.LogMessage(MessageType.Warning, "careful");
            Assert.Equal(MessageType.Warning, logged.MessageType);
            Assert.Equal("careful", logged.MessageText);

            // AddType exposes StringBuilder by its short name, so scripts can construct it with
            // new and call its .NET methods.
            Assert.True(_host.AddType(typeof(StringBuilder)).Succeeded);
            Assert.Equal("ab", _host.Evaluate<string>("new StringBuilder('a').Append('b').ToString()").ResultValue);
        }

        /// <summary>A script object becomes a dictionary without its null members; an ExpandoObject is its own dictionary.</summary>
        [Fact]
        public void ScriptObjectsConvertToDictionaries()
        {
            // An object literal comes back as a DynamicObject.
            var item = (DynamicObject)_host.Evaluate("({ a: 1, b: 'x', c: null })").ResultValue;
            var members = ScriptingUtils.GetDynamicObject(item);
            // c is null and is left out. Assert.Equal compares in order, so the keys keep the
            // literal's order.
            Assert.Equal(new[] { "a", "b" }, members.Keys);
            Assert.Equal("x", members["b"]);

            var expando = new ExpandoObject();
            // For an ExpandoObject the dictionary is the object itself, so a write through it
            // appears as the dynamic member k.
            ScriptingUtils.GetDynamicObject(expando)["k"] = 1;
            Assert.Equal(1, ((dynamic)expando).k);
        }

        /// <summary>Imports resolve from the importer's folder before the include paths, .js before .ts, else FileNotFoundException.</summary>
        [Fact]
        public void ScriptPathResolverRules()
        {
            // part.js exists both in lib, beside entry.js, and in _include. entry.js's import of
            // 'part' gets the copy in its own folder, so where is 'importer'.
            Directory.CreateDirectory(Path.Combine(_scripts, "lib"));
            Write(Path.Combine(_scripts, "lib"), "part.js", "export const where = 'importer';");
            Write(_include, "part.js", "export const where = 'include';");
            Write(Path.Combine(_scripts, "lib"), "entry.js", "import { where } from 'part'; globalThis.where = where;");
            var script = Write(_scripts, "main.js", "import './lib/entry';");
            Assert.True(_host.ExecuteScript(script, ModuleEvaluationSettings.EvaluateAsStandardModule).Succeeded);
            Assert.Equal("importer", _host.GetVariable("where").ResultValue);

            // A resolver used directly, with _include as its only path.
            var resolver = new ScriptPathResolver(new[] { _include });
            Write(_include, "both.ts", "");
            Write(_include, "both.js", "");
            // Both both.ts and both.js exist, and the extensionless name resolves to the .js file.
            Assert.Equal(Path.Combine(_include, "both.js"), resolver.ResolvePath("both"));
            // A name that matches no file throws FileNotFoundException instead of returning null.
            Assert.Throws<FileNotFoundException>(() => resolver.ResolvePath("none"));
            // With extensionless paths turned off, 'both' matches neither file and throws as well.
            resolver.AllowExtensionlessPaths = false;
            Assert.Throws<FileNotFoundException>(() => resolver.ResolvePath("both"));
        }
    }
}
