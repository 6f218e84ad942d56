using System;
using System.Collections.Generic;

namespace Garrolor.Automation.Scripting.Interfaces
{
    /// <summary>
    /// Defines the managed interface to the PS scripting host.
    /// </summary>
    public interface IScriptingHostManaged
    {
        /// <summary>
        /// Evaluates an expression.
        /// </summary>
        /// <typeparam name="TResult">The expected type of the result.</typeparam>
        /// <param name="expression">The expression to evaluate.</param>
        /// <returns>The result.</returns>
        IResult<TResult> Evaluate<TResult>(string expression);

        /// <summary>
        /// Evaluates an expression.
        /// </summary>
        /// <param name="expression">The expression to evaluate.</param>
        /// <returns>The result.</returns>
        IResult Evaluate(string expression);

        /// <summary>
        /// Invokes a function.
        /// </summary>
        /// <typeparam name="TResult">The expected type of the result.</typeparam>
        /// <param name="functionName">The name of the function.</param>
        /// <param name="args">The arguments to pass to the function.</param>
        /// <returns>The result.</returns>
        IResult<TResult> Invoke<TResult>(string functionName, params object[] args);

        /// <summary>
        /// Invokes a function.
        /// </summary>
        /// <param name="functionName">The name of the function.</param>
        /// <param name="args">The arguments to pass to the function.</param>
        /// <returns>The result.</returns>
        IResult Invoke(string functionName, params object[] args);

        /// <summary>
        /// Invokes a function.
        /// </summary>
        /// <param name="functionName">The name of the function.</param>
        /// <param name="args">The arguments to pass to the function.</param>
        /// <returns>The result.</returns>
        IResult InvokeInternal(string functionName, object args);

        /// <summary>
        /// Executes the specified script.
        /// </summary>
        /// <param name="scriptPath">The path to the script.</param>
        /// <returns>The result.</returns>
        IResult ExecuteScript(string scriptPath);

        /// <summary>
        /// Sets the value of a variable.
        /// </summary>
        /// <param name="name">The name of the variable.</param>
        /// <param name="value">The value.</param>
        /// <returns>The result.</returns>
        IResult SetVariable(string name, object value);

        /// <summary>
        /// Gets the value of a variable.
        /// </summary>
        /// <param name="name">The name of the variable.</param>
        /// <returns>The result.</returns>
        IResult GetVariable(string name);

        /// <summary>
        /// Gets the value of a variable.
        /// </summary>
        /// <typeparam name="TResult">The expected type of the result.</typeparam>
        /// <param name="name">The name of the variable.</param>
        /// <returns>The result.</returns>
        IResult<TResult> GetVariable<TResult>(string name);

        /// <summary>
        /// Determines if the specified variable has a value.
        /// </summary>
        /// <param name="name">The name of the variable.</param>
        /// <returns>A result indicating if the variable has a value set or not.</returns>
        IResult<bool?> IsVariableSet(string name);

        /// <summary>
        /// Removes a variable.
        /// </summary>
        /// <param name="name">The name of the variable to remove.</param>
        /// <returns>The result.</returns>
        IResult RemoveVariable(string name);

        /// <summary>
        /// Sets the value of a variable.
        /// </summary>
        /// <param name="name">The name of the variable.</param>
        /// <param name="formattedObject">The serialized value encoded using a base64 encoding format specific to the scripting host.</param>
        /// <returns>The result.</returns>
        IResult SetFormattedObject(string name, string formattedObject);

        /// <summary>
        /// Gets a variable value which is serialized using a custom format and encoded with a custom base64 encoding format
        /// </summary>
        /// <param name="name">The name of the variable.</param>
        /// <returns>The result.</returns>
        IResult<string> GetFormattedObject(string name);

        /// <summary>
        /// Gets the collection of paths the scripting host is aware of for including files.
        /// </summary>
        IEnumerable<string> IncludePaths { get; }

        /// <summary>
        /// Gets the collection of paths the scripting host is aware of for loading .NET assemblies.
        /// </summary>
        IEnumerable<string> AssemblyLoadPaths { get; }

        /// <summary>
        /// Adds a file include path to the collection of file include paths.
        /// </summary>
        /// <param name="path">The path to add.</param>
        void AddIncludePath(string path);

        /// <summary>
        /// Evaluates an expression using the specified module evaluation settings.
        /// </summary>
        /// <typeparam name="TResult">The expected type of the result.</typeparam>
        /// <param name="expression">The expression to evaluate.</param>
        /// <param name="moduleEvaluationSettings">The module evaluation settings to use.</param>
        /// <returns>The result.</returns>
        IResult<TResult> Evaluate<TResult>(string expression, ModuleEvaluationSettings moduleEvaluationSettings);

        /// <summary>
        /// Evaluates an expression using the specified new of evaluation settings.
        /// </summary>
        /// <param name="expression">The expression to evaluate.</param>
        /// <param name="moduleEvaluationSettings">The module evaluation settings to use.</param>
        /// <returns>The result.</returns>
        IResult Evaluate(string expression, ModuleEvaluationSettings moduleEvaluationSettings);

        /// <summary>
        /// Executes the specified script using the specified module evaluation settings.
        /// </summary>
        /// <param name="scriptPath">The path to the script.</param>
        /// <returns>The result.</returns>
        IResult ExecuteScript(string scriptPath, ModuleEvaluationSettings moduleEvaluationSettings);

        /// <summary>
        /// Imports the specified file using the specified module evaluation settings and an identifier. This can be used to setup legacy script documents as modules
        /// or to load JSON files into special module identifiers.
        /// </summary>
        /// <param name="identifier">The identifier to import the document as.</param>
        /// <param name="documentPath">The path to the document to import.</param>
        /// <param name="moduleEvaluationSettings">The module evaluation settings to use.</param>
        /// <returns>The result.</returns>
        IResult ImportSystemDocument(string identifier, string documentPath, ModuleEvaluationSettings moduleEvaluationSettings);

        /// <summary>
        /// Adds a type to the type libraries so the type can be re-inflated for scripts.
        /// </summary>
        /// <param name="type">The type to add.</param>
        /// <returns>The result.</returns>
        IResult AddType(Type type);

        /// <summary>
        /// Occurs when a message is logged by the scripting host.
        /// </summary>
        event EventHandler<MessageLoggedEventArgs> MessageLogged;

        /// <summary>
        /// Logs a message.
        /// </summary>
        /// <param name="messageType">The type of message.</param>
        /// <param name="messageText">The message text.</param>
        void LogMessage(MessageType messageType, string messageText);

        /// <summary>
        /// Adds a .NET assembly load path to the collection of .NET assembly load paths. <see cref="AddIncludePath(string)"/>.
        /// </summary>
        /// <param name="path">The path to add.</param>
        void AddAssemblyLoadPath(string path);
    }
}
