using Microsoft.ClearScript;
using System;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using System.IO;
using System.Linq;
using System.Runtime.Versioning;

namespace Garrolor.Automation.Scripting
{
    readonly struct JSLocation
    {
        public JSLocation(string strJSPath)
        {
            pathname= strJSPath;
        }
        public string pathname { get; }
    }

    /// <summary>
    /// Resolves script files from the given path (a relative one only when no caller-supplied
    /// folders are given), then from caller-supplied folders, then from configured load paths,
    /// optionally adding default extensions.
    /// </summary>
    internal class ScriptPathResolver : IScriptPathResolver
    {
        /// <summary>
        /// Gets or sets a boolean value indicating if the search for scripts to load
        /// should be extended to allow paths that does not contain the file extension
        /// of the script. If disabled, the exact actual file path must be supplied
        /// to the methods that loads scripts from files. If enabled, the path provided
        /// to the resolver will be supplemented with the extension (e.g.
        /// .js, .ts, .d.ts) if the queried file did not exist using the path provided with
        /// the query given.
        /// </summary>
        public bool AllowExtensionlessPaths { get; internal set; } = true;

        /// <summary>
        /// Gets or sets a collection of default extensions to be replaced on the
        /// provided path if it did not exist based on the provided file path.
        /// </summary>
        public IEnumerable<string> DefaultExtensions { get; internal set; } = new[] { ".js", ".ts", ".d.ts" };

        public ScriptPathResolver(IEnumerable<string> scriptLoadPaths)
        {
            // Kept as a List because AddPath casts Paths to List<string> to append.
            Paths = new List<string>(scriptLoadPaths);
        }

        /// <inheritdoc />
        public IEnumerable<string> Paths { get; }

        /// <inheritdoc />
        public void AddPath(string path)
        {
            if (path is null)
            {
                throw new System.ArgumentNullException(nameof(path));
            }

            if (string.IsNullOrWhiteSpace(path))
            {
                throw new System.ArgumentException($"Argument { nameof(path) } must be a valid folder path", nameof(path));
            }

            ((List<string>)Paths).Add(path);
        }

        /// <inheritdoc />
        /// <param name="scriptPath">The file path where the scrip is located. If the
        /// file extension is omitted and <see cref="AllowExtensionlessPaths"/> is enabled,
        /// the path provided will be replaced with allowed default paths (e.g. .js, .ts, .d.ts)
        /// to search for the file.</param>
        /// <exception cref="FileNotFoundException">If none of <paramref name="scriptPath"/> or
        /// <paramref name="scriptPath"/> + allowed <see cref="DefaultExtensions"/>
        /// points to a valid file.</exception>
        public string ResolvePath(string scriptPath)
            => ResolvePath(scriptPath, Array.Empty<string>());
        /// <inheritdoc />
        /// <param name="scriptPath">The file path where the scrip is located. If the
        /// file extension is omitted and <see cref="AllowExtensionlessPaths"/> is enabled,
        /// the path provided will be replaced with allowed default paths (e.g. .js, .ts, .d.ts)
        /// to search for the file.</param>
        /// <exception cref="FileNotFoundException">If none of <paramref name="scriptPath"/> or
        /// <paramref name="scriptPath"/> + allowed <see cref="DefaultExtensions"/>
        /// points to a valid file.</exception>
        public string ResolvePath(string scriptPath, IEnumerable<string> additionalIncludes)
        {
            // Rejects null, empty and whitespace before any file lookup, so these never reach
            // Path.Combine.
            if (string.IsNullOrWhiteSpace(scriptPath))
            {
                throw new ArgumentException($"Argument {nameof(scriptPath)} must describe a file path", nameof(scriptPath));
            }

            // A relative path as given counts only when no caller folders are searched, so an import
            // looks next to its importer first.
            if ((Path.IsPathRooted(scriptPath) || !additionalIncludes.Any()) && File.Exists(scriptPath))
            {
                return scriptPath;
            }

            // Try to resolve the given path combined with any of the include paths
            foreach (var resolvedPath in additionalIncludes.Concat(Paths)
                        .Select(pathFolder => Path.Combine(pathFolder, scriptPath))
                        .Select(ResolveScriptPathImpl)
                        .Where(resolved => resolved != null))
            {
                return resolvedPath;
            }

            // Unlike AssemblyPathResolver, failure throws rather than returning null.
            throw new FileNotFoundException(FileNotFoundMessage(scriptPath));
        }

        /// <inheritdoc />
        /// <param name="scriptPath">The file path where the scrip is located. If the
        /// file extension is omitted and <see cref="AllowExtensionlessPaths"/> is enabled,
        /// the path provided will be replaced with allowed default paths (e.g. .js, .ts, .d.ts)
        /// to search for the file.</param>
        /// <exception cref="FileNotFoundException">If none of <paramref name="scriptPath"/> or
        /// <paramref name="scriptPath"/> + allowed <see cref="DefaultExtensions"/>
        /// points to a valid file.</exception>
        public string ResolveScriptPath(string scriptPath)
            => ResolveScriptPathImpl(scriptPath) ?? throw new FileNotFoundException(FileNotFoundMessage(scriptPath));

        private string ResolveScriptPathImpl(string scriptPath)
        {
            if (string.IsNullOrWhiteSpace(scriptPath))
            {
                throw new ArgumentException($"Argument {nameof(scriptPath)} must describe a file path", nameof(scriptPath));
            }

            // Made absolute against the current working directory, so the returned path is always
            // full.
            var resolvedScriptPath = Path.GetFullPath(scriptPath);

            if (File.Exists(resolvedScriptPath))
            {
                return resolvedScriptPath;
            }

            // Then apply with default extensions if not having one
            if (AllowExtensionlessPaths && !Path.HasExtension(resolvedScriptPath))
            {
                // Order matters: ".js" is tried before ".ts" and ".d.ts", so a folder holding both
                // "a.js" and "a.ts" resolves "a" to "a.js".
                foreach (var path in DefaultExtensions
                    .Select(extension => WithExtension(resolvedScriptPath, extension))
                    .Where(File.Exists))
                {
                    return path;
                }
            }

            return null;
        }

        /// <summary>
        /// Accepts extensions with or without the leading dot: "js" and ".js" both give "path.js".
        /// </summary>
        private static string WithExtension(string scriptPath, string extension)
            => scriptPath + (extension.StartsWith(".", StringComparison.InvariantCultureIgnoreCase)
                ? extension : $".{extension}");

        private static string FileNotFoundMessage(string path) => $"Unable to resolve a path to {path}. Verify that it exists";
    }

}
