using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using Moq;
using Renrano.Data.PCB;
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
    }
}
