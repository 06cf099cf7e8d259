using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using Moq;
using Renrano.Data.PCB;
using Renrano.Interface.Command;
using Renrano.Interface.UI.Document;
using Xunit;

namespace Renrano.UI.Tests
{
    /// <summary>
    /// A track copied on the board and pasted into a second board of the project (added by the project manager as the
    /// first): the copy lands where pressed with its net, one undo takes it away and redo brings it back.
    /// </summary>
    public partial class PcbJobTests
    {
        [Fact]
        public void ATrackPastedIntoASecondBoardKeepsItsNetAndIsUndoneAndRedoneInOneStep()
        {
            var track = _board.DataManager.DataDictionary.Objects.OfType<Route>().Single(r => r.SharedNetName == "N2");
            OpenBoardDocument(new Dictionary<Point, AbstractData>());
            ((IPCBCommandsExpansion)_board.CommandManager.Commands).SelectObjects.Exucecute(false, true, false, track.ID);
            Assert.True(_board.CommandManager.Commands.Copy.Exucecute().IsOprated);

            var manager = _board.ParentProject;
            var second = manager.PCB(manager.AddPCBAs(null, "Job2", true)).Materialize();
            second.Environment.LayerSetting.SetDefaultLayers(2);
            var document = new Mock<IPCBDrawingDocument> { DefaultValue = DefaultValue.Mock };
            document.SetupGet(d => d.DrawHeight).Returns(100);
            document.SetupGet(d => d.Environment).Returns(second.Environment);
            document.SetupGet(d => d.CommandManager).Returns(second.CommandManager);
            Mock.Get(second.ParentWindow.DocumentManager).Setup(d => d.GetDocument(It.Is<string>(p => p.Contains("Job2")))).Returns(document.Object);
            var commands = second.CommandManager.Commands;
            List<Route> Tracks() => second.DataManager.DataDictionary.Objects.OfType<Route>().ToList();

            // The copy's base point is the track's start; pressed at (60, 50) mm.
            Assert.True(commands.Paste.Exucecute().IsOprated);
            commands.MouseMove.Exucecute(60, 50);
            commands.LeftMouseDown.Exucecute(60, 50);

            var pasted = Assert.Single(Tracks());
            Assert.NotEqual(track.ID, pasted.ID);
            Assert.Equal(("N2", 60 * mm, 70 * mm, track.SharedLayer), (pasted.SharedNetName, pasted.SharedStartPointX, pasted.SharedEndPointX, pasted.SharedLayer));
            Assert.True(commands.Undo.Exucecute().IsOprated);
            Assert.Empty(Tracks());
            Assert.True(commands.Redo.Exucecute().IsOprated);
            Assert.Equal(pasted.ID, Assert.Single(Tracks()).ID);
            // The original stays on the first board.
            Assert.Contains(track, _board.DataManager.DataDictionary.Objects.OfType<Route>());
        }
    }
}
