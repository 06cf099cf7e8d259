using System.Collections.Generic;
using System.Linq;
using System.Runtime.Serialization;
using Moq;
using Renrano.Command.PCB.DetailCommand;
using Renrano.Data.PCB;
using Renrano.Data.Serialize.Config;
using Renrano.Interface;
using Renrano.Interface.Command;
using Renrano.Interface.UI.Dialog;
using Renrano.Interface.UI.Document;
using Renrano.Type;
using Xunit;

namespace Renrano.UI.Tests
{
    /// <summary>
    /// Moving the selection as the board's move tool does: MoveSelectedObjects turns the select into the move mode
    /// (MOVE_OBJECT), the mouse moves the selection and the press places it. The board's document (a screen) is a fake
    /// 100 pixels high at the default scale (a pixel a millimetre).
    /// </summary>
    public partial class PcbJobTests
    {
        private void FakeTheDocument()
        {
            // The point conversion reads the drawing settings, whose constructors read the Windows user's registry,
            // which Mono lacks; they are made here without it (as the footprint pad tests do).
            var state = AbstractConfig.Current.State;
            state.DrawSettingConfigField = (DrawSettingConfig)FormatterServices.GetUninitializedObject(typeof(DrawSettingConfig));
            state.PCBDrawSettingConfigField = (PCBDrawSettingConfig)FormatterServices.GetUninitializedObject(typeof(PCBDrawSettingConfig));
            var document = new Mock<IPCBDrawingDocument> { DefaultValue = DefaultValue.Mock };
            document.SetupGet(d => d.DrawHeight).Returns(100);
            document.SetupGet(d => d.Environment).Returns(_board.Environment);
            document.SetupGet(d => d.CommandManager).Returns(_board.CommandManager);
            Mock.Get(_board.ParentWindow.DocumentManager).Setup(d => d.GetDocument(It.IsAny<string>())).Returns(document.Object);
        }

        [Fact]
        public void ATrackSelectedAndMovedWithTheMouseEndsAtItsNewPlace()
        {
            FakeTheDocument();
            var commands = _board.CommandManager.Commands;
            var track = _board.DataManager.DataDictionary.Objects.OfType<Route>().Single(r => r.SharedNetName == "N2");
            ((IPCBCommandsExpansion)commands).SelectObjects.Exucecute(false, true, false, track.ID);

            // The grab point is the last mouse point, the document's top left corner (100 mm up); the mouse then goes
            // 2 pixels higher and the press places the track there.
            commands.MoveSelectedObjects.Exucecute(false);
            commands.MouseMove.Exucecute(0, -2);
            commands.LeftMouseDown.Exucecute(0, -2);

            var moved = _board.DataManager.DataDictionary.Objects.OfType<Route>().Single(r => r.SharedNetName == "N2");
            Assert.Equal(10 * mm + 3 * mm / 10 + 2 * mm, moved.SharedEndPointY);
        }

        [Fact]
        public void AligningTwo45DegreeTracks7mmApartPutsTheSecondAtThePitch()
        {
            // Two 45° tracks whose lines are 7 mm apart vertically (about 4.9 mm across), aligned towards the origin
            // at a 0.5 mm pitch: the lower one stays, the upper one comes down to 0.5 mm across from it.
            FakeTheDocument();
            var commands = _board.CommandManager.Commands;
            commands.AddRoute.Exucecute(-1, "N3", 40 * mm, 0, 50 * mm, 10 * mm, mm / 5, LineCapType.Circle, 1);
            commands.AddRoute.Exucecute(-1, "N4", 40 * mm, 7 * mm, 50 * mm, 17 * mm, mm / 5, LineCapType.Circle, 1);
            Route Track(string net) => _board.DataManager.DataDictionary.Objects.OfType<Route>().Single(r => r.SharedNetName == net);
            ((IPCBCommandsExpansion)commands).SelectObjects.Exucecute(false, true, false, Track("N3").ID, Track("N4").ID);
            var dialog = new Mock<IAlignRoutesDialog>();
            dialog.Setup(d => d.ShowDialog()).Returns(true);
            dialog.SetupGet(d => d.Pitch).Returns(mm / 2);
            dialog.SetupGet(d => d.Align).Returns(AlignRoutesDialogConfig.AlignType.TowardsOrigin);
            Mock.Get(RenranoModule.UIDialog).Setup(f => f.CreateAlignRoutesDialog(_board)).Returns(dialog.Object);

            commands.AlignSelectedRoutes.Exucecute();

            Route lower = Track("N3"), upper = Track("N4");
            Assert.Equal((40 * mm, 0L), (lower.SharedStartPointX, lower.SharedStartPointY));
            // Across 45° lines, the distance is the vertical gap over √2.
            var across = (upper.SharedStartPointY - lower.SharedStartPointY - (upper.SharedStartPointX - lower.SharedStartPointX)) / System.Math.Sqrt(2);
            Assert.InRange(across, mm / 2 - 1000, mm / 2 + 1000);
        }

        [Fact]
        public void TheChainOfAMovedTracksSegmentsTakesEachSegmentOnce()
        {
            // Four segments along y = 10 mm from 0 to 40 mm, listed from the second one on: B, C, D, then A.
            Route Segment(int from) => new Route("N1", from * mm, 10 * mm, (from + 10) * mm, 10 * mm, mm / 5, LineCapType.Circle, 1);
            var segments = new List<Route> { Segment(10), Segment(20), Segment(30), Segment(0) };

            var chained = InterpolationMoveRouteCommand.Instance.GetPntsListFromRouteSegs(segments, out var path);

            // The walk from B goes on to C and D; A lies behind B, so no chain is reported rather than one that runs
            // back over C.
            Assert.False(chained);
            Assert.Equal(path.Distinct(), path);
        }
    }
}
