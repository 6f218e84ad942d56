/*
 * Hosts JavaScript on one V8 engine that the constructor builds from the settings flags. The
 * engine is wired to a script path resolver for scripts, modules and system documents, and to an
 * assembly path resolver for the AppDomain's failed assembly loads. Every public operation apart
 * from the path members, LogMessage and Dispose goes through Run, so script and .NET errors come
 * back as a failed result, not as an exception. Variables live on the engine's global object and
 * persist between calls. MessageLogged fires only through LogMessage.
 */
using Garrolor.Automation.Scripting.Interfaces;
using Microsoft.ClearScript;
using Microsoft.ClearScript.JavaScript;
using Microsoft.ClearScript.V8;
using System;
using System.Collections.Generic;
using System.IO;
using System.Reflection;
using System.Text;

namespace Garrolor.Automation.Scripting
{
    /// <summary>
    /// The managed scripting host: a V8 engine with the extended host functions, the include path
    /// resolver for modules and the assembly path resolver for .NET assemblies.
    /// </summary>
    public class ScriptingHostManaged : IScriptingHostManaged, IDisposable
    {
        private readonly V8ScriptEngine _engine;
        private readonly ScriptPathResolver _scriptPathResolver;
        private readonly AssemblyPathResolver _assemblyPathResolver;

        public ScriptingHostManaged(ScriptingHostSettings settings, IEnumerable<string> includePaths, IEnumerable<string> assemblyLoadPaths)
        {
            // WaitForDebugger counts only when EnableDebugging is also set; WaitForDebugger on its
            // own leaves the flags at None.
            var flags = V8ScriptEngineFlags.None;
            if (settings.HasFlag(ScriptingHostSettings.EnableDebugging))
            {
                flags |= V8ScriptEngineFlags.EnableDebugging;
                if (settings.HasFlag(ScriptingHostSettings.WaitForDebugger))
                {
                    flags |= V8ScriptEngineFlags.AwaitDebuggerAndPauseOnStart;
                }
            }

            _engine = new V8ScriptEngine(flags);
            _scriptPathResolver = new ScriptPathResolver(includePaths);
            _assemblyPathResolver = new AssemblyPathResolver(assemblyLoadPaths);

            // System documents are served by the loader only when loading is enabled.
            _engine.DocumentSettings.AccessFlags = DocumentAccessFlags.EnableFileLoading;
            // Only with EnableModules do imports go through ScriptDocumentLoader. The loader gets
            // the same resolver instance that AddIncludePath later changes.
            if (settings.HasFlag(ScriptingHostSettings.EnableModules))
            {
                _engine.DocumentSettings.Loader = new ScriptDocumentLoader(_engine, _scriptPathResolver);
            }

            if (settings.HasFlag(ScriptingHostSettings.EnableAssemblyResolver))
            {
                // This subscribes to a process-wide event, so Dispose must remove the handler.
                AppDomain.CurrentDomain.AssemblyResolve += ResolveAssembly;
            }

            // The two Functions scripts run once, after the host object is registered, so whatever
            // they define exists before any caller's script runs.
            _engine.AddHostObject(nameof(ExtendedHostFunctions), new ExtendedHostFunctions());
            _engine.Execute(Functions._hostArrFunction);
            _engine.Execute(Functions._jsonStringify);
        }

        public event EventHandler<MessageLoggedEventArgs> MessageLogged;

        public IEnumerable<string> IncludePaths => _scriptPathResolver.Paths;

        public IEnumerable<string> AssemblyLoadPaths => _assemblyPathResolver.Paths;

        public void AddIncludePath(string path) => _scriptPathResolver.AddPath(path);

        public void AddAssemblyLoadPath(string path) => _assemblyPathResolver.AddPath(path);

        public IResult Evaluate(string expression) => Evaluate<object>(expression);

        public IResult<TResult> Evaluate<TResult>(string expression) => Evaluate<TResult>(expression, ModuleEvaluationSettings.None);

        public IResult Evaluate(string expression, ModuleEvaluationSettings moduleEvaluationSettings) => Evaluate<object>(expression, moduleEvaluationSettings);

        /// <summary>
        /// A result that does not cast to TResult throws, and Run reports that as a failure
        /// carrying the cast's message.
        /// </summary>
        public IResult<TResult> Evaluate<TResult>(string expression, ModuleEvaluationSettings moduleEvaluationSettings)
            => Run(() => (TResult)_engine.Evaluate(new DocumentInfo("Expression") { Category = Category(moduleEvaluationSettings) }, expression));

        public IResult Invoke(string functionName, params object[] args) => Invoke<object>(functionName, args);

        public IResult<TResult> Invoke<TResult>(string functionName, params object[] args)
            => Run(() => (TResult)_engine.Invoke(functionName, args));

        /// <summary>
        /// An object[] passes through as the argument list. Any other value becomes a single
        /// argument, so null becomes one null argument.
        /// </summary>
        public IResult InvokeInternal(string functionName, object args)
            => Invoke(functionName, args as object[] ?? new[] { args });

        public IResult ExecuteScript(string scriptPath) => ExecuteScript(scriptPath, ModuleEvaluationSettings.None);

        public IResult ExecuteScript(string scriptPath, ModuleEvaluationSettings moduleEvaluationSettings)
            => Run(() =>
            {
                // The resolved path is made absolute because the Uri constructor rejects a
                // relative path.
                var path = Path.GetFullPath(_scriptPathResolver.ResolvePath(scriptPath));
                var document = new DocumentInfo(new Uri(path)) { Category = Category(moduleEvaluationSettings) };
                return _engine.Evaluate(document, File.ReadAllText(path));
            });

        public IResult ImportSystemDocument(string identifier, string documentPath, ModuleEvaluationSettings moduleEvaluationSettings)
            => Run(() =>
            {
                var path = _scriptPathResolver.ResolvePath(documentPath);
                // A JSON file becomes a module whose default export is its value.
                var json = Path.GetExtension(path).Equals(".json", StringComparison.OrdinalIgnoreCase);
                var text = File.ReadAllText(path);
                _engine.DocumentSettings.AddSystemDocument(identifier, json ? ModuleCategory.Standard : Category(moduleEvaluationSettings), json ? "export default " + text + ";" : text);
                return path;
            });

        public IResult SetVariable(string name, object value) => Run(() => _engine.Global.SetProperty(name, value));

        public IResult GetVariable(string name) => GetVariable<object>(name);

        public IResult<TResult> GetVariable<TResult>(string name) => Run(() => (TResult)_engine.Global.GetProperty(name));

        /// <summary>
        /// Only Undefined counts as unset, so a variable that holds null reports true. The value is
        /// null only when the lookup itself fails.
        /// </summary>
        public IResult<bool?> IsVariableSet(string name)
            => Run<bool?>(() => !(_engine.Global.GetProperty(name) is Undefined));

        public IResult RemoveVariable(string name) => Run(() => _engine.Global.DeleteProperty(name));

        public IResult SetFormattedObject(string name, string formattedObject)
            => Run(() =>
            {
                // The text is Base64 of UTF-8 JSON, the same form GetFormattedObject returns. Bad
                // Base64 or bad JSON comes back as a failed result.
                var json = Encoding.UTF8.GetString(Convert.FromBase64String(formattedObject));
                _engine.Global.SetProperty(name, _engine.Script.JSON.parse(json));
            });

        public IResult<string> GetFormattedObject(string name)
            => Run(() => Convert.ToBase64String(Encoding.UTF8.GetBytes((string)_engine.Script.JSON.stringify(_engine.Global.GetProperty(name)))));

        /// <summary>
        /// Scripts see the type under its short Name, with no namespace.
        /// </summary>
        public IResult AddType(Type type) => Run(() => _engine.AddHostType(type.Name, type));

        public void LogMessage(MessageType messageType, string messageText)
            => MessageLogged?.Invoke(this, new MessageLoggedEventArgs(messageType, messageText));

        public void Dispose()
        {
            // Removing a handler that was never added does nothing, so this is harmless when
            // EnableAssemblyResolver was off.
            AppDomain.CurrentDomain.AssemblyResolve -= ResolveAssembly;
            _engine.Dispose();
        }

        private Assembly ResolveAssembly(object sender, ResolveEventArgs args)
        {
            var path = _assemblyPathResolver.ResolvePath(args.Name);
            // Returning null lets other resolve handlers, or the normal load failure, take over.
            return path == null ? null : Assembly.LoadFrom(path);
        }

        /// <summary>
        /// Any settings without EvaluateAsStandardModule evaluate the code as a classic script.
        /// </summary>
        private static DocumentCategory Category(ModuleEvaluationSettings settings)
            => settings.HasFlag(ModuleEvaluationSettings.EvaluateAsStandardModule) ? ModuleCategory.Standard : DocumentCategory.Script;

        /// <summary>
        /// Wrapping the action to return null lets void operations share the generic error
        /// handling.
        /// </summary>
        private static Result Run(Action action) => Run<object>(() => { action(); return null; });

        private static Result<TResult> Run<TResult>(Func<TResult> func)
        {
            try
            {
                return new Result<TResult>(true, string.Empty, func());
            }
            catch (Exception e)
            {
                // Script errors carry ClearScript's ErrorDetails, which include script location;
                // other exceptions give only their message, and the value stays default.
                return new Result<TResult>(false, (e as IScriptEngineException)?.ErrorDetails ?? e.Message, default);
            }
        }
    }
}
