using System.IO;
using System;
using System.Dynamic;
using System.Text;
using System.Runtime.InteropServices;
using Microsoft.ClearScript;
using System.Reflection;
using Newtonsoft.Json;
using System.Collections.Generic;
using System.Linq;

namespace Garrolor.Automation.Scripting
{
    /// <summary>
    /// Resolves assembly references to files by trying each configured folder in order, first with
    /// the name as given and then as an assembly name with ".dll" appended.
    /// </summary>
    public class AssemblyPathResolver : IPathResolver
    {
        public AssemblyPathResolver(IEnumerable<string> paths)
        {
            // Copied into a List so AddPath can cast Paths back and append; callers' sequences are
            // not kept.
            Paths = new List<string>(paths);
        }

        public IEnumerable<string> Paths { get; }

        /// <summary>
        /// Adds a file path to scope of folders to be considered when <see cref="ResolvePath(string)"/>.
        /// </summary>
        /// <param name="path">File path folder to add to list of Paths. Must not be empty or whitespace only.</param>
        /// <exception cref="ArgumentNullException">If path is null</exception>
        /// <exception cref="ArgumentException">If path empty or whitespace only</exception>
        public void AddPath(string path)
        {
            // Checked apart from the whitespace test so a null gets ArgumentNullException rather
            // than ArgumentException.
            if (path is null)
            {
                throw new ArgumentNullException(nameof(path));
            }

            if (string.IsNullOrWhiteSpace(path))
            {
                throw new ArgumentException($"Argument {nameof(path)} must be a valid folder path", nameof(path));
            }

            ((IList<string>)Paths).Add(path);
        }

        public string ResolvePath(string scriptPath)
            => ResolvePath(scriptPath, Array.Empty<string>());

        /// <summary>
        /// additionalFolders is accepted but not searched; only Paths are tried.
        /// </summary>
        public string ResolvePath(string path, IEnumerable<string> additionalFolders)
        {
            // A path that already exists as given, relative to the working directory or absolute,
            // wins over every configured folder.
            if (File.Exists(path))
            {
                return path;
            }

            foreach (var rootFolder in Paths)
            {
                var candidate = Path.Combine(rootFolder, path);
                if (!File.Exists(candidate))
                {
                    candidate = Path.Combine(rootFolder, new AssemblyName(path).Name) + ".dll";
                }
                if (File.Exists(candidate))
                {
                    return candidate;
                }
            }

            // Returns null rather than throwing when no folder holds the file.
            return null;
        }
    }

    /// <summary>
    /// Extended host functions for the automation scripting engine.
    /// This class inherits from the ClearScript's <see cref="ExtendedHostFunctions"/>
    /// and supports those functions which are not included by the ClearScript, but are needed by the automation scripting engine.  
    /// </summary>
    public class ExtendedHostFunctions : Microsoft.ClearScript.ExtendedHostFunctions
    {
        /// <summary>
        /// Releases the reference count on the specified System.Object. If the reference
        /// count becomes zero, the object is no longer needed and is released.
        /// This method is used to release a COM library object referenced by a .NET library object.
        /// </summary>
        /// <param name="o">
        /// The System.__ComObject to be released.
        /// </param>
        public void releaseComObj(object o)
        {
            // Non-COM objects are ignored, so scripts may call this on any value without an error.
            if (o != null && Marshal.IsComObject(o))
            {
                Marshal.ReleaseComObject(o);
            }
        }

        /// <summary>
        /// Serializes with Json.NET default settings, indented four spaces, so .NET objects give
        /// the members a .NET serializer sees rather than what JavaScript's JSON.stringify would.
        /// </summary>
        public string dotnetJsonStringify(object o)
        {
            using (var stringWriter = new StringWriter(new StringBuilder()))
            using (var jsonTextWriter = new JsonTextWriter(stringWriter))
            {
                jsonTextWriter.Formatting = Formatting.Indented;
                jsonTextWriter.Indentation = 4;
                jsonTextWriter.IndentChar = ' ';

                var serializer = JsonSerializer.CreateDefault();
                serializer.Serialize(jsonTextWriter, o);
                
                // The writers are still open here; the text is read from the StringWriter before
                // disposal.
                return stringWriter.ToString();
            }
        }
    }
}
