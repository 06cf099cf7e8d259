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
    }
}
