using System;
using System.IO;
using System.Linq;
using System.Text;
using Renrano.DesignConverter.CR5000.ConvertData;
using Renrano.DesignConverter.CR5000.PCB.ConvertData;
using Renrano.DesignConverter.CR5000.PCB.Utility;
using BigTextHelper = Renrano.Utility.IO.BigTextHelper;
using Xunit;

namespace Renrano.UI.DesignConverter.Tests
{
    /// <summary>
    /// The board converter as its screen loads a file: the file's brackets are read as BDFileReader reads them, converted
    /// (ParsecData.ToConvertData) and the board's layers listed (CreateLayerList), which the screen then offers for
    /// assignment. (Making the board objects, ToObjects, reports through the App's message list dialog, so it runs
    /// only inside the program; its unit rule is checked before that.)
    /// </summary>
    [Collection("EnvDatas")]
    public class PcfConversionTests : IDisposable
    {
        readonly string dir = Path.Combine(Path.GetTempPath(), "cr5000-" + Guid.NewGuid().ToString("N"));

        public PcfConversionTests() => Directory.CreateDirectory(dir);

        public void Dispose() => Directory.Delete(dir, true);

        string Write(string text)
        {
            var path = Path.Combine(dir, "board.pcf");
            File.WriteAllText(path, text, new UTF8Encoding(false));
            return path;
        }

        // The reader's own steps after its file checks (those compare names the program keeps hidden).
        static PcfData Convert(string path)
        {
            using (var reader = new StreamReader(path, BigTextHelper.get_encoding(path)))
            {
                var block = BigTextHelper.static_bracket.ReadBrackets(new BigTextHelper(BigTextHelper.CADType.CR5000BD), reader).First();
                return ParsecData.Create(block).ToConvertData(string.Empty).FirstOrDefault() as PcfData;
            }
        }

        const string Board =
            "(pcf (header (@Unit dbunit))" +
            " (technology TECH (NoOfConductorLayer 4)" +
            " (non_cond_layer SILK_A (NonCondlayerType symbolmark))" +
            " (non_cond_layer RESIST_B (NonCondlayerType solderresist))))";

        [Fact]
        public void LoadingABoardListsTheLayersOfItsTechnology()
        {
            var pcf = Convert(Write(Board));

            Assert.NotNull(pcf);
            Assert.Equal("TECH", pcf.TechnologContainer.Single().TechName);
            EnvDatas.LayerList.PCBLayer.Clear();
            pcf.CreateLayerList();
            Assert.Equal(4, EnvDatas.LayerList.PCBLayer.LayerCount);
            Assert.Equal(new[] { "RESIST_B", "SILK_A" }, EnvDatas.LayerList.PCBLayer.Keys().OrderBy(k => k));
        }

        [Fact]
        public void OnlyBoardsInDatabaseUnitsAreConverted()
        {
            var pcf = Convert(Write(Board.Replace("(@Unit dbunit)", "(@Unit mm)")));

            Assert.Throws<NotBDUnitException>(() => pcf.CreateLayerList());
            Assert.Throws<NotBDUnitException>(() => pcf.ToObjects());
        }

        [Fact]
        public void AnUnclosedBracketStopsTheReaderWithAFormatError()
        {
            var reader = new BDFileReader_pcf(Write("(pcf (technology TECH (NoOfConductorLayer 4)"));

            Assert.Throws<FormatException>(() => reader.Setup());
            Assert.Null(reader.ParsecData);
        }
    }
}
