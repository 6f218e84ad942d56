namespace Garrolor.Automation.Scripting.Interfaces
{
    /// <summary>
    /// Defines message types.
    /// </summary>
    public enum MessageType
    {
        /// <summary>
        /// An informational message or one indicating non-errant progression.
        /// </summary>
        Information,

        /// <summary>
        /// A warning message.
        /// </summary>
        Warning,

        /// <summary>
        /// An error occurred.
        /// </summary>
        Error,
    }
}
