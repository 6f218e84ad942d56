/*
 * Records every name set through it and, on disposal, asks the host to remove each recorded name,
 * so the variables last only as long as the scope. Setting forwards to the host, and disposal acts
 * only once.
 */
using Garrolor.Automation.Scripting.Interfaces;
using System;
using System.Collections.Generic;

namespace Garrolor.Automation.Scripting
{
    public class VariableTrackingScopeManaged : IVariableTrackingScopeManaged
    {
        private readonly List<string> _variableNames = new List<string>();
        private IScriptingHostManaged _scriptingHost;
        private bool _disposed;


        public VariableTrackingScopeManaged (IScriptingHostManaged scriptingHost)
        {
            _scriptingHost = scriptingHost ?? throw new ArgumentNullException(nameof(scriptingHost));
        }

        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }

        protected virtual void Dispose(bool disposing)
        {
            if (_disposed) { return; }
            // A call with disposing false removes nothing.
            if (!disposing) { return; }

            foreach (string variableName in _variableNames)
            {
                _scriptingHost.RemoveVariable(variableName);
            }

            _disposed = true;
        }

        public IResult SetVariable(string name, object value)
        {
            if (name == null) { throw new ArgumentNullException(nameof(name)); }
            if (string.IsNullOrWhiteSpace(name)) { throw new ArgumentException($"Argument {nameof(name)} must be a valid variable name", nameof(name)); }

            // The name is recorded before the host call, so disposal removes it whatever that call
            // returns; a name set twice is removed twice.
            _variableNames.Add(name);
            return _scriptingHost.SetVariable(name, value);
        }
    }
}
