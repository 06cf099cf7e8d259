using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using Renrano.Command.PCB;
using Renrano.Data.PCB;
using Renrano.Type;
using Xunit;

namespace Renrano.UI.Tests
{
    /// <summary>
    /// The board's trimming tool (062 TrimmingMode): started from its command, the kind and length set as its dialog
    /// (089 TrimmingDialog, a screen) leaves them in the environment, then the two tracks of a corner clicked.
    /// </summary>
    public partial class PcbJobTests
    {
        private List<AbstractData> TrimTheCornerOfAnL(TrimmingType type, long length, long gap = 0)
        {
            // An L of N3 round the corner (50, 40) mm: (40, 40) to (50, 40) mm, then up to (50, 50) mm, each track
            // ending the gap short of the corner; the pixels (45, 60) and (50, 55) are on its two tracks.
            var commands = _board.CommandManager.Commands;
            commands.AddRoute.Exucecute(-1, "N3", 40 * mm, 40 * mm, 50 * mm - gap, 40 * mm, mm / 5, LineCapType.Circle, 1);
            commands.AddRoute.Exucecute(-1, "N3", 50 * mm, 40 * mm + gap, 50 * mm, 50 * mm, mm / 5, LineCapType.Circle, 1);
            var tracks = _board.DataManager.DataDictionary.Objects.OfType<Route>().Where(r => r.SharedNetName == "N3").ToList();
            OpenBoardDocument(new Dictionary<Point, AbstractData>
            {
                [new Point(45, 60)] = tracks.Single(r => r.SharedStartPointY == r.SharedEndPointY),
                [new Point(50, 55)] = tracks.Single(r => r.SharedStartPointX == r.SharedEndPointX),
            });

            // The tool opens its dialog (a screen, faked by the dialog factory), which leaves its kind and length in the
            // environment as the pointer leaves it for the board; then the two tracks are clicked.
            Assert.True(commands.Trimming.Exucecute().IsOprated);
            _board.Environment.TrimmingType = type;
            _board.Environment.TrimmingValue = length;
            Click(45, 60);
            Click(50, 55);
            return _board.DataManager.DataDictionary.Objects.Where(o => o.SharedNetName == "N3").ToList();
        }

        private static IEnumerable<(long, long, long, long)> Ends(IEnumerable<AbstractData> tracks) =>
            tracks.OfType<Route>().Select(r => (r.SharedStartPointX, r.SharedStartPointY, r.SharedEndPointX, r.SharedEndPointY)).OrderBy(p => p.Item1).ThenBy(p => p.Item2);

        [Fact]
        public void TheTrimmingToolSetTo45DegreesCutsTheClickedCorner()
        {
            var n3 = TrimTheCornerOfAnL(TrimmingType.Degree45, 2 * mm);

            // Both tracks end 2 mm short of the corner and a track of N3 cuts across it.
            Assert.Equal(new[] { (40 * mm, 40 * mm, 48 * mm, 40 * mm), (48 * mm, 40 * mm, 50 * mm, 42 * mm), (50 * mm, 42 * mm, 50 * mm, 50 * mm) }, Ends(n3));
        }

        [Fact]
        public void TheTrimmingToolSetToAnArcRoundsTheClickedCorner()
        {
            var n3 = TrimTheCornerOfAnL(TrimmingType.Arc, 2 * mm);

            // Both tracks end 2 mm short of the corner and an arc of N3 joins them.
            Assert.Equal(new[] { (40 * mm, 40 * mm, 48 * mm, 40 * mm), (50 * mm, 42 * mm, 50 * mm, 50 * mm) }, Ends(n3));
            var arc = Assert.Single(n3.OfType<ArcRoute>());
            Assert.Equal((new PointL(48 * mm, 40 * mm), new PointL(50 * mm, 42 * mm)), (arc.GetStartPoint(), arc.GetEndPoint()));
        }

        [Fact]
        public void TheTrimmingToolSetToOrthogonalJoinsTwoTracksAtTheirCorner()
        {
            // The tracks end 2 mm short of their corner; the dialog's orthogonal kind carries no length.
            var n3 = TrimTheCornerOfAnL(TrimmingType.Orthogonal, 0, 2 * mm);

            // Both tracks reach the corner.
            Assert.Equal(new[] { (40 * mm, 40 * mm, 50 * mm, 40 * mm), (50 * mm, 40 * mm, 50 * mm, 50 * mm) }, Ends(n3));
        }

        [Fact]
        public void OnCrossingLinesTheTrimmingToolOffersTheCornersAndTheClickKeepsTheOneSteppedTo()
        {
            // Two silk lines crossing at (50, 40) mm: (40, 40) to (60, 40) mm and (50, 30) to (50, 50) mm; the pixels
            // (45, 60) and (50, 55) are on their left and upper arms.
            var commands = _board.CommandManager.Commands;
            commands.AddLine.Exucecute(40 * mm, 40 * mm, 60 * mm, 40 * mm, LineType.Solid, mm / 10, 1, "Silk");
            commands.AddLine.Exucecute(50 * mm, 30 * mm, 50 * mm, 50 * mm, LineType.Solid, mm / 10, 1, "Silk");
            var lines = _board.DataManager.DataDictionary.Objects.OfType<Line>().ToList();
            OpenBoardDocument(new Dictionary<Point, AbstractData>
            {
                [new Point(45, 60)] = lines.Single(l => l.SharedStartPointY == l.SharedEndPointY),
                [new Point(50, 55)] = lines.Single(l => l.SharedStartPointX == l.SharedEndPointX),
            });
            Assert.True(commands.Trimming.Exucecute().IsOprated);
            _board.Environment.TrimmingType = TrimmingType.Degree45;
            _board.Environment.TrimmingValue = 2 * mm;
            Click(45, 60);
            Click(50, 55);

            // The crossing gives more than one corner to cut: the tool waits with the clicked arms' corner shown and the
            // lines unchanged; the next candidate is the right and upper arms' corner, and a click anywhere keeps it.
            Assert.Equal(new[] { (40 * mm, 40 * mm, 60 * mm, 40 * mm), (50 * mm, 30 * mm, 50 * mm, 50 * mm) }, LineEnds());
            Assert.True(commands.NextCandidate.Exucecute().IsOprated);
            Click(70, 70);
            Assert.Equal(new[] { (50 * mm, 42 * mm, 50 * mm, 50 * mm), (52 * mm, 40 * mm, 50 * mm, 42 * mm), (52 * mm, 40 * mm, 60 * mm, 40 * mm) }, LineEnds());
        }

        [Theory]
        [InlineData(0)]
        [InlineData(1)]
        [InlineData(2)]
        public void TwoClicksOnAPolylineTrackBeyondTheEndsOfItsSegmentsLeaveItAsItIs(int kind)
        {
            // A polyline track of N3 round the corner (50, 40) mm: (40, 40) to (50, 40) to (50, 50) mm. The pixels
            // (37, 63) and (53, 63) pick it, but lie beyond both its segments' ends, on no segment.
            var commands = _board.CommandManager.Commands;
            commands.AddPolyRoute.Exucecute(-1, "N3", mm / 5, LineCapType.Circle, 1);
            var track = _board.DataManager.DataDictionary.Objects.OfType<PolyRoute>().Single();
            track.SharedPointXs.AddRange(new[] { 40 * mm, 50 * mm, 50 * mm });
            track.SharedPointYs.AddRange(new[] { 40 * mm, 40 * mm, 50 * mm });
            OpenBoardDocument(new Dictionary<Point, AbstractData> { [new Point(37, 63)] = track, [new Point(53, 63)] = track });
            Assert.True(commands.Trimming.Exucecute().IsOprated);
            _board.Environment.TrimmingType = new[] { TrimmingType.Orthogonal, TrimmingType.Degree45, TrimmingType.Arc }[kind];
            _board.Environment.TrimmingValue = 2 * mm;
            Click(37, 63);
            Click(53, 63);

            Assert.Equal(new[] { 40 * mm, 50 * mm, 50 * mm }, track.SharedPointXs);
            Assert.Equal(new[] { 40 * mm, 40 * mm, 50 * mm }, track.SharedPointYs);
        }

        private IEnumerable<(long, long, long, long)> LineEnds() => _board.DataManager.DataDictionary.Objects.OfType<Line>()
            .Select(l => (l.SharedStartPointX, l.SharedStartPointY, l.SharedEndPointX, l.SharedEndPointY)).OrderBy(p => p.Item1).ThenBy(p => p.Item2).ThenBy(p => p.Item3);

        private (Route, ArcRoute) RoundATrackIntoAnArcTrack(double trackFrom, double centreAt, double arcTo, bool clockwise, long length, Point onTrack, Point onArc)
        {
            // A track of N3 from 10 mm off at the bearing trackFrom to the corner (50, 40) mm, and an arc track of N3 of
            // radius 10 mm from the corner, its centre 10 mm off at the bearing centreAt, to the angle arcTo about it.
            PointL At(PointL p, double degrees) => new PointL(p.X + (long)(10 * mm * System.Math.Cos(degrees * System.Math.PI / 180)), p.Y + (long)(10 * mm * System.Math.Sin(degrees * System.Math.PI / 180)));
            var corner = new PointL(50 * mm, 40 * mm);
            var (far, centre) = (At(corner, trackFrom), At(corner, centreAt));
            var commands = _board.CommandManager.Commands;
            commands.AddRoute.Exucecute(-1, "N3", far.X, far.Y, corner.X, corner.Y, mm / 5, LineCapType.Circle, 1);
            commands.AddArcRoute.Exucecute(-1, "N3", centre.X, centre.Y, 10 * mm, corner.X, corner.Y, At(centre, arcTo).X, At(centre, arcTo).Y, mm / 5, clockwise, 1);
            var objects = _board.DataManager.DataDictionary.Objects;
            OpenBoardDocument(new Dictionary<Point, AbstractData> { [onTrack] = objects.OfType<Route>().Single(r => r.SharedNetName == "N3"), [onArc] = objects.OfType<ArcRoute>().Single() });
            Assert.True(commands.Trimming.Exucecute().IsOprated);
            _board.Environment.TrimmingType = TrimmingType.Arc;
            _board.Environment.TrimmingValue = length;
            // The two clicks offer the rounded corner and a click anywhere keeps it.
            Click(onTrack.X, onTrack.Y);
            Click(onArc.X, onArc.Y);
            Click(70, 70);
            return (objects.OfType<Route>().Single(r => r.SharedNetName == "N3"), objects.OfType<ArcRoute>().Single(a => a.SharedRadius != 10 * mm));
        }

        [Theory]
        [InlineData(300, false, 53)]
        [InlineData(240, true, 47)]
        public void RoundingATrackIntoAnArcTrackTakesNoMoreRadiusThanTheArcIsLong(double arcTo, bool clockwise, int arcX)
        {
            // A track up into the bottom of the arc, which turns 30 degrees either way from there: 5.236 mm long.
            var (_, rounding) = RoundATrackIntoAnArcTrack(270, 90, arcTo, clockwise, 8 * mm, new Point(50, 65), new Point(arcX, 60));

            Assert.Equal(10 * System.Math.PI / 6, rounding.SharedRadius / (double)mm, 3);
        }

        [Fact]
        public void RoundingATrackIntoAnArcTrackWhoseCentreLiesAcrossTheZeroBearingRoundsInsideTheCorner()
        {
            // The track comes in from the bearing 350 degrees and the arc's centre lies at 10 degrees: the rounding arc
            // sits inside the corner, so the track is cut back from the corner, not drawn on past it.
            var (track, _) = RoundATrackIntoAnArcTrack(350, 10, 130, true, 2 * mm, new Point(55, 61), new Point(50, 57));

            Assert.InRange(track.SharedEndPointX, 50 * mm, 60 * mm);
        }
    }
}
