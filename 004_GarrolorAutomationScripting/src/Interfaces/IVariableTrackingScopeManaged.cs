using System;

namespace Garrolor.Automation.Scripting.Interfaces
{
    /// <summary>
    /// Defines a scope within which variables are tracked. At the end of the scope the variables will be removed (so long as they've been editied) or restored (if they've been removed).
    /// </summary>
    public interface IVariableTrackingScopeManaged : IDisposable
    {
        /// <summary>
        /// Sets the value of a variable and keeps track of it for when the scope is finished.
        /// </summary>
        /// <param name="name">The name of the variable.</param>
        /// <param name="value">The value.</param>
        /// <returns>The result.</returns>
        IResult SetVariable(string name, object value);
    }
}
