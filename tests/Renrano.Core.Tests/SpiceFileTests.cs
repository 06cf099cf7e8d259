/*
 * Writes throwaway SPICE files to the temp folder and checks two readers against them. The line
 * reader keeps a trailing empty entry after the final newline and expects no error text. The
 * symbol cache reads through a caller-supplied line reader, and after one symbol is deleted and
 * the cache is cleaned, it must still resolve the model file to the surviving symbol.
 */
using System;
using System.IO;
using Renrano.Data.Spice;
using Xunit;

namespace Renrano.Core.Tests
{
    /// <summary>SPICE model and symbol files as the netlist export reads them.</summary>
    public class SpiceFileTests
    {
        [Fact]
        public void Model_file_text_ends_where_the_file_ends()
        {
            var path = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N") + ".lib");
            File.WriteAllText(path, ".SUBCKT X1 A B\n.ENDS\n");
            try
            {
                var reader = new AsciiFlieReader(path);
                Assert.Equal(new[] { ".SUBCKT X1 A B", ".ENDS", "" }, reader.ReadLines());
                Assert.Equal("", reader.GetError());
            }
            finally { File.Delete(path); }
        }

        [Fact]
        public void Symbol_stays_found_by_its_model_file_when_an_older_symbol_of_that_model_is_deleted()
        {
            // The cache comes from a shared Instance, so random names keep these entries apart
            // from any others it already holds.
            var model = Guid.NewGuid().ToString("N") + ".lib";
            var older = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N") + ".asy");
            var newer = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N") + ".asy");
            File.WriteAllText(older, "SYMATTR ModelFile " + model + "\nSYMATTR Value OLD\n");
            File.WriteAllText(newer, "SYMATTR ModelFile " + model + "\nSYMATTR Value NEW\n");
            try
            {
                var cache = SpiceAsyFileCache.Instance();
                Func<string, SpiceAsyFileReader.AsyFileInfo> read = p => new SpiceAsyFileReader.AsyFileInfo(File.ReadAllLines(p));
                cache.AnalyzeAsyFile(older, read);
                cache.AnalyzeAsyFile(newer, read);
                File.Delete(older);

                // Cleaning runs after the delete so it can see the older file is gone. The lookup
                // below is then keyed by the model file name, not by a symbol path, and gives the
                // surviving symbol's Value as ModelName.
                cache.CleaningCache();

                Assert.Equal("NEW", cache.GetAsyInfo(model)?.ModelName);
            }
            finally { File.Delete(older); File.Delete(newer); }
        }
    }
}
