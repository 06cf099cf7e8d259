using System;
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;
using Renrano.Command.Project.DetailCommand;
using Renrano.Data;
using Renrano.Type;
using Xunit;

namespace Renrano.UI.Tests
{
    public partial class NetListTests
    {
        /// <summary>
        /// The sheet's net list in each other format the schematic export setting offers (Telesis, its default, is the
        /// test above): the file lists the drawn net N1 with pin 2 of R1 and pin 1 of R2 in that format's own lines.
        /// </summary>
        [Theory]
        [InlineData("CR5000", new[] { "N1: R1(2),R2(1);" })]
        [InlineData("Pads", new[] { "*SIGNAL* N1", "R1.2 R2.1" })]
        [InlineData("Eagle", new[] { "N1 R1 2 2 Sheet", "R2 1 1 Sheet" })]
        public void EachNetListFormatListsTheDrawnNet(string cad, string[] netLines)
        {
            NewSheet(_manager);
            Directory.CreateDirectory(_dir);
            var setting = new ExportSchematicsNetListSetting();
            setting.CreateDefaultSetting();
            setting.NetListOption.CadType = cad;
            var option = new ExportOptionGetter2().Get(ExportFileType.SchNetList, _manager, _dir, setting);

            var result = new Expoter().Export(ExportFileType.SchNetList, option, _manager);

            Assert.True(result.IsValid);
            var lines = File.ReadAllLines(((ValidExportFile)result.ExportFiles.Single()).ExportPath)
                .Select(l => Regex.Replace(l.Trim(), @"\s+", " ")).ToList();
            var at = lines.IndexOf(netLines[0]);
            Assert.True(at >= 0, string.Join(Environment.NewLine, lines));
            Assert.Equal(netLines, lines.Skip(at).Take(netLines.Length));
        }
    }
}
