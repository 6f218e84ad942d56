using System;

namespace Garrolor.Automation.Scripting.Interfaces
{
    /// <summary>
    /// Defines evaluation settings for modules.
    /// </summary>
    [Flags]
    public enum ModuleEvaluationSettings
    {
        /// <summary>
        /// Use no extra settings.
        /// </summary>
        None = 0,

        /// <summary>
        /// Run an expression or script as a standard module, where local variables are local in scope not global.
        /// </summary>
        EvaluateAsStandardModule = 1 << 0,
    }
}
