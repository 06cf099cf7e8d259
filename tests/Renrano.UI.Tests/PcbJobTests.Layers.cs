using System.IO;
using System.Linq;
using Renrano.Data.PCB;
using Renrano.Type;
using Xunit;

namespace Renrano.UI.Tests
{
    /// <summary>
    /// Layer jobs through the board's command manager: moving an object to another layer, the rule check of a
    /// route-restricted area and a dimension on the silk in the Gerber export.
    /// </summary>
    public partial class PcbJobTests
    {
        [Fact]
        public void SetLayerMovesASilkCircleToTheBottomSilk()
        {
            var commands = _board.CommandManager.Commands;
            commands.AddCircle.Exucecute(-1, 30 * mm, 30 * mm, mm, LineType.Solid, mm / 5, 1, PCBLayerType.Silk);
            var circle = _board.DataManager.DataDictionary.Objects.OfType<Circle>().Single();

            Assert.True(commands.SetLayer.Exucecute(circle.ID, 255, false).IsOprated);

            // The circle stands on the bottom silk now, where it was.
            var moved = Assert.Single(_board.DataManager.DataDictionary.Objects.OfType<Circle>());
            Assert.Equal(255, moved.SharedLayer);
            Assert.Equal(PCBLayerType.Silk, moved.SharedLayerType);
            Assert.Equal(30 * mm, moved.SharedPointX);
        }

        [Fact]
        public void TheDesignRuleCheckReportsATrackThroughARouteRestrictedArea()
        {
            var commands = _board.CommandManager.Commands;
            // A route-restricted area on the top layer, 6..14 x 3..11 mm, made in one edit: the N1 track (0..10 mm
            // at 10 mm) runs into it.
            using (_board.CreateSection_SheetMultiEntryCommand())
            {
                commands.AddRouteRestrictedArea.Exucecute(-1, 0, false, 1, false);
                var area = _board.DataManager.DataDictionary.Objects.OfType<RouteRestrictedArea>().Single();
                foreach (var (x, y) in new[] { (6, 3), (14, 3), (14, 11), (6, 11) })
                    commands.AddLinePathVertix.Exucecute(area.ID, x * mm, y * mm);
            }

            Assert.True(commands.DRC.Exucecute(true).IsOprated);

            var errors = _board.DataManager.ErrorDataDictionary.DrcErrorDatas.Cast<DrcErrorData>().Where(e => e.DRCCheckType == DRCCheckType.RestrictedAreaNet);
            Assert.Contains(errors, e => e.Target1.EndsWith("(N1)"));
        }

        [Fact]
        public void TheGerberTopSilkHoldsTheDrawsOfALengthDimension()
        {
            Directory.CreateDirectory(_dir);
            var commands = _board.CommandManager.Commands;
            // A horizontal length dimension on the top silk, measuring the N1 track, its text 2 mm above it.
            var track = _board.DataManager.DataDictionary.Objects.OfType<Route>().Single(r => r.SharedNetName == "N1");
            commands.AddLengthDimension.Exucecute(-1, "", mm, mm, 0, 2, UnitType.mm, "", "", mm / 10, mm / 10, mm / 2,
                DimensionTextAngleType.Angle0, DimensionTextAlignType.LineCenter, DimensionArrowType.Arrow, DimensionArrowAlignType.Inner,
                5 * mm, 12 * mm, 1, PCBLayerType.Silk, LengthDimensionType.Horizontal, track.ID, DimensionZeroSuppressionType.None, "", "", 0.5);
            Assert.Single(_board.DataManager.DataDictionary.Objects.OfType<LengthDimension>());

            Assert.True(commands.ExportGerber.Exucecute(_dir, false).IsOprated);

            // Nothing else stands on the top silk, so every draw there is the dimension's.
            var silk = File.ReadAllLines(Directory.GetFiles(_dir).Single(f => Path.GetFileName(f).Contains("TopSilk")));
            Assert.Contains(silk, l => l.EndsWith("D01*"));
        }
    }
}
