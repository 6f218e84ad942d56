/*
 * Tests AssemblyPathResolver against two empty temporary folders that xUnit creates for each test
 * instance, and that Dispose deletes with their contents.
 */
using System;
using System.IO;
using Garrolor.Automation.Scripting;
using Xunit;

namespace Tests
{
    public class AssemblyPathResolverTests : IDisposable
    {
        private readonly string _first = Directory.CreateDirectory(Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString())).FullName;
        private readonly string _second = Directory.CreateDirectory(Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString())).FullName;

        public void Dispose()
        {
            Directory.Delete(_first, true);
            Directory.Delete(_second, true);
        }

        /// <summary>An assembly name resolves to NAME.dll in the first folder that holds it, or to null.</summary>
        [Fact]
        public void ResolvesAssemblyNameAcrossFolders()
        {
            var resolver = new AssemblyPathResolver(new[] { _first });
            // Lib.dll is written only to the folder added later, so finding it shows that AddPath
            // widens the search.
            resolver.AddPath(_second);
            File.WriteAllText(Path.Combine(_second, "Lib.dll"), "");

            Assert.Equal(Path.Combine(_second, "Lib.dll"), resolver.ResolvePath("Lib, Version=1.0.0.0"));
            Assert.Null(resolver.ResolvePath("Other"));
            // A whitespace-only folder is rejected with ArgumentException.
            Assert.Throws<ArgumentException>(() => resolver.AddPath(" "));
        }
    }
}
