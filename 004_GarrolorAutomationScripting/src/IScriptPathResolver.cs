namespace Garrolor.Automation.Scripting
{
    /// <summary>
    /// Defines the interface used to search for script files by name with a list of fixed paths to search in.
    /// </summary>
    internal interface IScriptPathResolver : IPathResolver
    {
        /// <summary>
        /// Indicates if files without extensions are allowed to be resolved or not.
        /// </summary>
        bool AllowExtensionlessPaths { get; }
    }
}
