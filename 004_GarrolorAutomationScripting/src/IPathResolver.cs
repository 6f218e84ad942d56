using System.Collections.Generic;

namespace Garrolor.Automation.Scripting
{
    /// <summary>
    /// Defines the interface used to search for files by name with a list of fixed paths to search in.
    /// </summary>
    internal interface IPathResolver
    {
        /// <summary>
        /// Gets the paths to search in.
        /// </summary>
        IEnumerable<string> Paths { get; }

        /// <summary>
        /// Adds a new path to search in.
        /// </summary>
        /// <param name="path">The path to add.</param>
        void AddPath(string path);

        /// <summary>
        /// Resolves a file by name.
        /// </summary>
        /// <param name="path">The path, can be relative so just the filename, or absolute.</param>
        /// <returns>The full path to the first match found, or null if nothing was found.</returns>
        string ResolvePath(string path);

        /// <summary>
        /// Resolves a file by name.
        /// </summary>
        /// <param name="path">The path, can be relative so just the filename, or absolute.</param>
        /// <param name="additionalFolders">Additional folders to search in.</param>
        /// <returns>The full path to the first match found, or null if nothing was found.</returns>
        string ResolvePath(string path, IEnumerable<string> additionalFolders);
    }
}
