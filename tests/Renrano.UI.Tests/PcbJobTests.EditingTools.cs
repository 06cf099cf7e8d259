using System;
using System.Linq;
using Renrano.Data.PCB;
using Renrano.Interface.Command;
using Renrano.Type;
using Xunit;
using Parts = Renrano.Data.IO.Parts;

namespace Renrano.UI.Tests
{
    /// <summary>
    /// Editing jobs as the board's commands dispatch them (the main frame's menus and keys): the selected footprint
    /// rotated, flipped to the bottom and deleted; undo and redo after the route tool; the route tool with a bend. The
    /// board's document (a screen) is the drawing tools' fake.
    /// </summary>
    public partial class PcbJobTests
    {
        [Fact]
        public void ASelectedFootprintIsRotatedFlippedToTheBottomAndDeleted()
        {
            // R2 as its library places it (the test's library file is not there): its silk outline, a 2 mm line
            // across its point, and its top footprint assigned and active.
            var r2 = Footprint("inst-r2");
            r2.SharedInnerObjects.Add(new Line(r2.PointX - mm, r2.PointY, r2.PointX + mm, r2.PointY, LineType.Solid, mm / 10, 1, "Silk"));
            r2.Path = new Parts.Header_objs(Parts.Header.Spatials.local, Parts.Header.SubTypes.foot_prints, Renrano.Data.Web.AbstractHeader.GenerateNewId(), null).Path;
            r2.TopFootprints.AssignFootprint(r2.Path.PathToPath());
            r2.SetActiveFootprintPath(r2.Path.PathToPath(), null);
            var commands = _board.CommandManager.Commands;
            ((IPCBCommandsExpansion)commands).SelectObjects.Exucecute(false, true, false, r2.ID);

            // The plain rotate turns by 90 degrees (angles count 1e-9 degrees).
            commands.RotateSelectedObjects.Exucecute();
            Assert.Equal(90_000_000_000L, Footprint("inst-r2").SharedAngle);
            commands.MirrorSelectedObjects.Exucecute();
            Assert.Equal(("Bottom", 255), (Footprint("inst-r2").GetPlacementSide(), Footprint("inst-r2").SharedLayer));
            commands.DeleteSelectedObjects.Exucecute();
            Assert.DoesNotContain(_board.DataManager.DataDictionary.Objects.OfType<FootPrint>(), f => f.LibraryInstanceID == "inst-r2");
        }

        [Fact]
        public void ATrackOfTheRouteToolIsUndoneAndRedoneWhileTheToolRuns()
        {
            DrawOnAFakeDocument();
            var commands = _board.CommandManager.Commands;
            commands.Route.Exucecute();
            Click(40, 50);
            DoubleClick(60, 50);
            Assert.Equal(3, _board.DataManager.DataDictionary.Objects.OfType<Route>().Count());

            commands.Undo.Exucecute();
            Assert.Equal(2, _board.DataManager.DataDictionary.Objects.OfType<Route>().Count());
            commands.Redo.Exucecute();
            Assert.Single(_board.DataManager.DataDictionary.Objects.OfType<Route>(), r => r.SharedStartPointX == 40 * mm && r.SharedEndPointX == 60 * mm);
        }

        [Fact]
        public void TheRouteToolWithABendLeavesTwoJoinedTracksOnTheCurrentLayer()
        {
            DrawOnAFakeDocument();
            var commands = _board.CommandManager.Commands;
            var before = _board.DataManager.DataDictionary.Objects.OfType<Route>().Select(r => r.ID).ToList();
            commands.SetCurrentLayer.Exucecute(255);

            // From (40, 50) mm right to (60, 50) mm, then up to (60, 70) mm.
            commands.Route.Exucecute();
            Click(40, 50);
            Click(60, 50);
            DoubleClick(60, 30);

            var tracks = _board.DataManager.DataDictionary.Objects.OfType<Route>().Where(r => !before.Contains(r.ID)).ToList();
            Assert.Equal(2, tracks.Count);
            Assert.All(tracks, t => Assert.Equal(255, t.SharedLayer));
            var ends = tracks.SelectMany(t => new[] { (t.SharedStartPointX, t.SharedStartPointY), (t.SharedEndPointX, t.SharedEndPointY) }).ToList();
            Assert.Equal(2, ends.Count(p => p == (60 * mm, 50 * mm)));
            Assert.Contains((40 * mm, 50 * mm), ends);
            Assert.Contains((60 * mm, 70 * mm), ends);
        }
    }
}
