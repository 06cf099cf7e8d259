using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using Moq;
using Renrano.Command.PCB;
using Renrano.Data.PCB;
using Renrano.Interface;
using Renrano.Interface.UI.Dialog;
using Renrano.Type;
using Xunit;

namespace Renrano.UI.Tests
{
    /// <summary>
    /// The board's delete-route and batch trimming tools with the kind chosen on their panel and dialog (095
    /// PCBModeProperty, 089 BatchTrimmingDialog, through the command manager's mode properties): the kind is kept in
    /// the mode's own setting and the clicks act by it.
    /// </summary>
    public partial class PcbJobTests
    {
        [Fact]
        public void TheDeleteRouteToolSetToLinkageDeletesTheClickedTracksWholeRun()
        {
            // N1 goes on from its track's end (10, 10) mm up to (10, 20) mm; N2 runs apart.
            _board.CommandManager.Commands.AddRoute.Exucecute(-1, "N1", 10 * mm, 10 * mm, 10 * mm, 20 * mm, mm / 5, LineCapType.Circle, 1);
            var track = _board.DataManager.DataDictionary.Objects.OfType<Route>().Single(r => r.SharedNetName == "N1" && r.SharedStartPointY == r.SharedEndPointY);
            // The first N1 track runs from (0, 10) to (10, 10) mm; its middle is under the pixel (5, 90).
            OpenBoardDocument(new Dictionary<Point, AbstractData> { [new Point(5, 90)] = track });

            // The tool opens its tutorial (a screen): the dialog factory gives a fake.
            Mock.Get(RenranoModule.UIDialog).Setup(f => f.DeleteRouteTutorialDialog_Create()).Returns(Mock.Of<IDeleteRouteTutorialDialog>());
            _board.CommandManager.Commands.DeleteRoute.Exucecute();
            _board.CommandManager.SetPropertyValueOfMode(ModePropertyName.DeleteType, DeleteModeType.Linkage);
            Assert.Same(DeleteModeType.Linkage, _board.CommandManager.GetPropertyValueOfMode(ModePropertyName.DeleteType));
            Click(5, 90);

            // Both N1 tracks are gone (by item only the clicked one would be); N2's track stays.
            Assert.Equal(new[] { "N2" }, _board.DataManager.DataDictionary.Objects.OfType<Route>().Select(r => r.SharedNetName));
        }

        [Fact]
        public void TheDeleteRouteToolSetToSectionCutsAPolyRouteAtTheFirstClickAndKeepsItsVerticesInOrder()
        {
            // A poly route of N3 through (40, 40), (50, 40), (50, 50) and (60, 50) mm goes on as a track up to (70, 50)
            // mm; the pixels (55, 50) and (65, 50) lie on them.
            var commands = _board.CommandManager.Commands;
            int id;
            using (_board.CreateSection_SheetMultiEntryCommand())
            {
                commands.AddPolyRoute.Exucecute(-1, "N3", mm / 5, LineCapType.Circle, 1);
                id = _board.DataManager.Objects.LastAddedID;
                foreach (var (x, y) in new[] { (40, 40), (50, 40), (50, 50), (60, 50) })
                    commands.AddPointToPolygon.Exucecute(id, x * mm, y * mm);
            }
            commands.AddRoute.Exucecute(-1, "N3", 60 * mm, 50 * mm, 70 * mm, 50 * mm, mm / 5, LineCapType.Circle, 1);
            var track = _board.DataManager.DataDictionary.Objects.OfType<Route>().Single(r => r.SharedNetName == "N3");
            OpenBoardDocument(new Dictionary<Point, AbstractData> { [new Point(55, 50)] = _board.DataManager.Objects[id], [new Point(65, 50)] = track });

            Mock.Get(RenranoModule.UIDialog).Setup(f => f.DeleteRouteTutorialDialog_Create()).Returns(Mock.Of<IDeleteRouteTutorialDialog>());
            commands.DeleteRoute.Exucecute();
            _board.CommandManager.SetPropertyValueOfMode(ModePropertyName.DeleteType, DeleteModeType.Section);
            Click(55, 50);
            Click(65, 50);

            // What lies between the clicks is gone: the poly route keeps its vertices in order up to the first click
            // (they were reversed before the cut point was added), the track goes on from the second.
            var polyRoute = Assert.Single(_board.DataManager.DataDictionary.Objects.OfType<PolyRoute>());
            Assert.Equal(new[] { (40 * mm, 40 * mm), (50 * mm, 40 * mm), (50 * mm, 50 * mm), (55 * mm, 50 * mm) }, polyRoute.SharedPointXs.Zip(polyRoute.SharedPointYs, (x, y) => (x, y)));
            var rest = Assert.Single(_board.DataManager.DataDictionary.Objects.OfType<Route>(), r => r.SharedNetName == "N3");
            Assert.Equal((65 * mm, 50 * mm, 70 * mm, 50 * mm), (rest.SharedStartPointX, rest.SharedStartPointY, rest.SharedEndPointX, rest.SharedEndPointY));
        }

        [Fact]
        public void TheBatchTrimmingSetToVerticesRoundsTheClickedCornerWithAnArc()
        {
            // An L of N3: (40, 40) to (50, 40) mm, then up to (50, 50) mm; its corner is under the pixel (50, 60).
            var commands = _board.CommandManager.Commands;
            commands.AddRoute.Exucecute(-1, "N3", 40 * mm, 40 * mm, 50 * mm, 40 * mm, mm / 5, LineCapType.Circle, 1);
            commands.AddRoute.Exucecute(-1, "N3", 50 * mm, 40 * mm, 50 * mm, 50 * mm, mm / 5, LineCapType.Circle, 1);
            var track = _board.DataManager.DataDictionary.Objects.OfType<Route>().Single(r => r.SharedNetName == "N3" && r.SharedStartPointY == r.SharedEndPointY);
            OpenBoardDocument(new Dictionary<Point, AbstractData> { [new Point(50, 60)] = track });

            // The tool opens its dialog (a screen, faked by the dialog factory), which sets the target kind, the arc
            // of 2 mm and, on its execute, runs the trimming with its largest angle (135 degrees).
            Assert.True(commands.BatchTrimming.Exucecute().IsOprated);
            _board.CommandManager.SetPropertyValueOfMode(ModePropertyName.SelectTargetType, SelectTrimmingTargetType.Vertex);
            Assert.Same(SelectTrimmingTargetType.Vertex, _board.CommandManager.GetPropertyValueOfMode(ModePropertyName.SelectTargetType));
            Click(50, 60);
            _board.Environment.TrimmingType = TrimmingType.Arc;
            _board.Environment.TrimmingValue = 2 * mm;
            Assert.True(commands.BatchTrimming.Exucecute(135 * 1000000000L).IsOprated);

            // The corner is picked (by object only the track would be, and a lone track has no corner): both tracks end
            // 2 mm short of it and an arc of N3 joins them.
            var n3 = _board.DataManager.DataDictionary.Objects.Where(o => o.SharedNetName == "N3").ToList();
            Assert.Equal(new[] { (40 * mm, 40 * mm, 48 * mm, 40 * mm), (50 * mm, 42 * mm, 50 * mm, 50 * mm) },
                n3.OfType<Route>().Select(r => (r.SharedStartPointX, r.SharedStartPointY, r.SharedEndPointX, r.SharedEndPointY)).OrderBy(p => p.Item1));
            var arc = Assert.Single(n3.OfType<ArcRoute>());
            Assert.Equal((new PointL(48 * mm, 40 * mm), new PointL(50 * mm, 42 * mm)), (arc.GetStartPoint(), arc.GetEndPoint()));
        }
    }
}
