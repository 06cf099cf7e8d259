using System.IO;
using System.Linq;
using Renrano.Data.PCB;
using Renrano.Type;
using Xunit;

namespace Renrano.UI.Tests
{
    public partial class PcbJobTests
    {
        [Fact]
        public void TheGerberExportPlotsAnArcAndACircleBesideTheTracks()
        {
            Directory.CreateDirectory(_dir);
            string layerType = _board.DataManager.DataDictionary.Objects.OfType<Route>().First().SharedLayerType;
            // A quarter arc and a circle, 0.2 mm wide like the tracks, on the top copper layer.
            _board.CommandManager.Commands.AddArc.Exucecute(-1, 20 * mm, 30 * mm, mm, 21 * mm, 30 * mm, 20 * mm, 31 * mm, LineType.Solid, mm / 5, false, 1, layerType);
            _board.CommandManager.Commands.AddCircle.Exucecute(-1, 30 * mm, 30 * mm, mm, LineType.Solid, mm / 5, 1, layerType);

            Assert.True(_board.CommandManager.Commands.ExportGerber.Exucecute(_dir, false).IsOprated);

            string[] Lines(string layer) => File.ReadAllLines(Directory.GetFiles(_dir).Single(f => Path.GetFileName(f).Contains(layer)));
            var top = Lines("TopPattern");
            var bottom = Lines("BottomPattern");
            // Under the tracks' aperture, after the tracks' moves and draws: the dark polarity once, the arc's move and
            // sweep, then the circle's move and full counter-clockwise sweep.
            Assert.Equal(bottom.Length + 2 + 2 * 2 + 5, top.Length);
            Assert.Collection(top.SkipWhile(l => l != "%LPD*%").Skip(1).Take(4),
                l => Assert.EndsWith("D02*", l), l => Assert.EndsWith("D01*", l),
                l => Assert.EndsWith("D02*", l), l => Assert.EndsWith("G75*G03*D01*", l));
            Assert.DoesNotContain(bottom, l => l.EndsWith("D01*") || l.EndsWith("D02*") || l == "%LPD*%");
        }
    }
}
