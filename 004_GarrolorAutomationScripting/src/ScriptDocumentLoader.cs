using Microsoft.ClearScript;
using System.Threading.Tasks;
using System;
using System.IO;
using System.Resources;

namespace Garrolor.Automation.Scripting
{
    /// <summary>
    /// Document loader that resolves module specifiers through the script path resolver before
    /// handing off to ClearScript's default loader.
    /// </summary>
    internal class ScriptDocumentLoader : DocumentLoader
    {
        private ScriptEngine _engine;

        internal ScriptDocumentLoader(ScriptEngine scriptEngine, IScriptPathResolver pathResolver)
        {
            _engine = scriptEngine ?? throw new ArgumentNullException(nameof(scriptEngine));
            PathResolver = pathResolver ?? throw new ArgumentNullException(nameof(pathResolver));
        }

        internal IScriptPathResolver PathResolver { get; }

        /// <summary>
        /// For imports, the importing document's folder is searched before the specifier's own
        /// folder and the configured paths, so relative imports resolve next to their importer.
        /// </summary>
        public async override Task<Document> LoadDocumentAsync(DocumentSettings settings, DocumentInfo? sourceInfo, string specifier, DocumentCategory category, DocumentContextCallback contextCallback)
        {
            // If we have a sourceInfo with a URI, it means that we load it as a dependency of a file
            // and its folder is supplied to us; a module run from a string has none.
            var additional = sourceInfo?.Uri != null ?
                new string[]
                {
                    Path.GetDirectoryName(sourceInfo.Value.Uri.LocalPath),
                    Path.GetDirectoryName(specifier)
                } :
                new string[]
                {
                    Path.GetDirectoryName(specifier)
                };


            // Throws FileNotFoundException here when nothing resolves, before the default loader
            // is reached.
            specifier = PathResolver.ResolvePath(specifier, additional);
            return await DocumentLoader.Default.LoadDocumentAsync(settings, sourceInfo, specifier, category, contextCallback);
        }
    }
}
