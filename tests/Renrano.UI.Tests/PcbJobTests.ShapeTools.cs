using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using Moq;
using Renrano.Data.PCB;
using Renrano.Interface.Command;
using Renrano.Type;
using Xunit;

namespace Renrano.UI.Tests
{
    /// <summary>
    /// The subtract and offset shape tools as a user works them on the fake document of the drawing tools (a pixel a
    /// millimetre, y up from its bottom edge at 100): the tool started from its command, the objects under the pointer
    /// answered as the canvas's pick would, then clicked.
    /// </summary>
    public partial class PcbJobTests
    {
        [Fact]
        public void TheSubtractToolCutsTheClickedCopperAroundTheClickedTrackByTheClearanceSet()
        {
            // A copper of N1 (40..60 x 40..60 mm) drawn with the copper tool, and a 0.2 mm track of N2 across its middle
            // (45..55 mm at 50 mm up).
            var document = DrawOnAFakeDocument();
            var n1 = _board.DataManager.DataDictionary.Objects.OfType<Route>().Single(r => r.SharedNetName == "N1");
            document.Setup(d => d.GetSortedPicObjects(It.IsAny<PCBEnvironment>(), It.IsAny<PCBObjects>(), It.IsAny<PCBTempDataManager>(), 5, 90))
                .Returns(new List<AbstractData> { n1 });
            var commands = _board.CommandManager.Commands;
            commands.Copper.Exucecute();
            Click(5, 90);
            Click(40, 60);
            Click(60, 60);
            Click(60, 40);
            DoubleClick(40, 40);
            var copper = Assert.Single(_board.DataManager.DataDictionary.Objects.OfType<DynamicCopper>());
            commands.AddRoute.Exucecute(-1, "N2", 45 * mm, 50 * mm, 55 * mm, 50 * mm, mm / 5, LineCapType.Circle, 1);
            var track = _board.DataManager.DataDictionary.Objects.OfType<Route>().Single(r => r.SharedStartPointX == 45 * mm);
            document.Setup(d => d.GetSortedPicObjects(It.IsAny<PCBEnvironment>(), It.IsAny<PCBObjects>(), It.IsAny<PCBTempDataManager>(), 42, 58))
                .Returns(new List<AbstractData> { copper });
            document.Setup(d => d.GetSortedPicObjects(It.IsAny<PCBEnvironment>(), It.IsAny<PCBObjects>(), It.IsAny<PCBTempDataManager>(), 50, 50))
                .Returns(new List<AbstractData> { track, copper });

            // The clearance as the mode panel (095 PCB_Mode_Property) writes it; the tool started, the copper clicked,
            // then the track.
            _board.Environment.Mode.SubtractMode.Clearance = mm;
            Assert.True(commands.Subtract.Exucecute().IsOprated);
            Click(42, 58);
            Click(50, 50);

            // The copper is replaced by one of the same outline and net holding a cutout round the track, 1 mm clear of
            // its edges (1.1 mm from its centre line).
            var cut = Assert.Single(_board.DataManager.DataDictionary.Objects.OfType<DynamicCopper>());
            Assert.NotEqual(copper.ID, cut.ID);
            Assert.Equal(("N1", 4), (cut.SharedNetName, cut.SharedPathVertexes.Count));
            var area = Assert.Single(cut.SharedInnerObjects.Cutouts).GetArea();
            Assert.Equal((45 * mm - 11 * mm / 10, 50 * mm - 11 * mm / 10, 10 * mm + 22 * mm / 10, 22 * mm / 10), (area.X, area.Y, area.Width, area.Height));
        }

        [Fact]
        public void TheOffsetShapeToolCopiesTheClickedTrackOutToTheSideClicked()
        {
            // N1 runs from (0, 10) to (10, 10) mm; its middle is under the pixel (5, 90).
            var n1 = _board.DataManager.DataDictionary.Objects.OfType<Route>().Single(r => r.SharedNetName == "N1");
            OpenBoardDocument(new Dictionary<Point, AbstractData> { [new Point(5, 90)] = n1 });
            var commands = _board.CommandManager.Commands;

            // The tool started (its dialog is a fake), the track clicked, then 5 mm above it (the preview), then again
            // (the copy is placed).
            Assert.True(commands.OffsetShape.Exucecute().IsOprated);
            Click(5, 90);
            Click(5, 85);
            Click(5, 85);

            // With no offset value set, the copy lies at the distance clicked; the track stays.
            var tracks = _board.DataManager.DataDictionary.Objects.OfType<Route>().Where(r => r.SharedNetName == "N1").OrderBy(r => r.SharedStartPointY).ToList();
            Assert.Equal(2, tracks.Count);
            Assert.Same(n1, tracks[0]);
            Assert.Equal((0L, 15 * mm, 10 * mm, 15 * mm), (tracks[1].SharedStartPointX, tracks[1].SharedStartPointY, tracks[1].SharedEndPointX, tracks[1].SharedEndPointY));
        }

        [Fact]
        public void TheOffsetShapeToolsTwoPointPickCopiesTheStretchBetweenThePointsByTheOffsetSet()
        {
            var n1 = _board.DataManager.DataDictionary.Objects.OfType<Route>().Single(r => r.SharedNetName == "N1");
            OpenBoardDocument(new Dictionary<Point, AbstractData> { [new Point(2, 90)] = n1, [new Point(8, 90)] = n1 });
            var commands = _board.CommandManager.Commands;

            // The two-point pick and a 2 mm offset set as the tool's dialog (089 OffsetShapeViewModel) writes them; the
            // track clicked at 2 and at 8 mm, then above it (the preview), then again (the copy is placed).
            _board.Environment.Mode.OffsetShapeMode.SetSelectType(RouteLengthType.TwoPoint);
            _board.Environment.Mode.OffsetShapeMode.OffsetValue = 2 * mm;
            Assert.True(commands.OffsetShape.Exucecute().IsOprated);
            Click(2, 90);
            Click(8, 90);
            Click(5, 85);
            Click(5, 85);

            // The stretch between the points is copied 2 mm towards the click; the track stays whole.
            var tracks = _board.DataManager.DataDictionary.Objects.OfType<Route>().Where(r => r.SharedNetName == "N1").OrderBy(r => r.SharedStartPointY).ToList();
            Assert.Equal(2, tracks.Count);
            Assert.Equal((0L, 10 * mm), (tracks[0].SharedStartPointX, tracks[0].SharedEndPointX));
            Assert.Equal((2 * mm, 12 * mm, 8 * mm, 12 * mm), (tracks[1].SharedStartPointX, tracks[1].SharedStartPointY, tracks[1].SharedEndPointX, tracks[1].SharedEndPointY));
        }

        [Fact]
        public void TwoSquaresOfSidesWithGapsAtTheCornersReplacedByPolygonsBridgeEachGapToTheNearestEnd()
        {
            // Two 20 mm squares on the silk side by side, their sides each stopping 1 mm short of the corners, selected
            // together and replaced.
            FakeTheDocument();
            var commands = _board.CommandManager.Commands;
            foreach (var x in new[] { 20, 60 })
            {
                foreach (var (x1, y1, x2, y2) in new[] { (1, 0, 19, 0), (20, 1, 20, 19), (19, 20, 1, 20), (0, 19, 0, 1) })
                    commands.AddLine.Exucecute(-1, (x + x1) * mm, (40 + y1) * mm, (x + x2) * mm, (40 + y2) * mm, LineType.Solid, mm / 5, 1, PCBLayerType.Silk);
            }
            var ids = _board.DataManager.DataDictionary.Objects.OfType<Line>().Select(l => l.ID).ToArray();
            ((IPCBCommandsExpansion)commands).SelectObjects.Exucecute(false, true, false, ids);

            commands.ReplaceSelectedShapeToPolygon.Exucecute();

            // Each square's outline runs along its sides and across its corners' gaps, in one turn round the square.
            var outlines = _board.DataManager.DataDictionary.Objects.OfType<Polygon>()
                .Select(p => p.SharedPathVertexes.Select(v => (v.SharedPointX / mm, v.SharedPointY / mm)).ToList()).OrderBy(o => o[0].Item1).ToList();
            Assert.Equal(2, outlines.Count);
            foreach (var (outline, x) in outlines.Zip(new[] { 20L, 60L }, (o, x) => (o, x)))
            {
                var turn = new[] { (1L, 0L), (19L, 0L), (20L, 1L), (20L, 19L), (19L, 20L), (1L, 20L), (0L, 19L), (0L, 1L) }.Select(p => (x + p.Item1, 40 + p.Item2)).ToList();
                var start = turn.IndexOf(outline[0]);
                Assert.Equal(turn.Skip(start).Concat(turn.Take(start)), outline);
            }
        }
    }
}
