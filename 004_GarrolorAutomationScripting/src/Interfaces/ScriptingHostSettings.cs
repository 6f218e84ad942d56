using System;

namespace Garrolor.Automation.Scripting.Interfaces
{
    /// <summary>
    /// Defines the flags available to scripting hosts.
    /// </summary>
    [Flags]
    public enum ScriptingHostSettings
    {
        /// <summary>
        /// Defines no settings.
        /// </summary>
        None = 0,

        /// <summary>
        /// Enables the V8 scripting host's debugging host.
        /// </summary>
        EnableDebugging = 1 << 1,

        /// <summary>
        /// If debugging is enabled, the debugging host shoudl wait for the debugger to attach before continuing.
        /// </summary>
        WaitForDebugger = 1 << 2,

        /// <summary>
        /// Enables modules.
        /// </summary>
        EnableModules = 1 << 3,

        /// <summary>
        /// Enables the assembly resolver.
        /// </summary>
        EnableAssemblyResolver = 1 << 4,
    }
}
