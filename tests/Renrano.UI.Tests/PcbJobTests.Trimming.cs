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

        private IEnumerable<(long, long, long, long)> LineEnds() => _board.DataManager.DataDictionary.Objects.OfType<Line>()
            .Select(l => (l.SharedStartPointX, l.SharedStartPointY, l.SharedEndPointX, l.SharedEndPointY)).OrderBy(p => p.Item1).ThenBy(p => p.Item2).ThenBy(p => p.Item3);
    }
}
