using System.Linq;
using System.Runtime.Serialization;
using Moq;
using Renrano.Data.PCB;
using Renrano.Data.Serialize.Config;
using Renrano.Interface.Command;
using Renrano.Interface.UI.Document;
using Renrano.Type;
using Xunit;

namespace Renrano.UI.Tests
{
    /// <summary>
    /// Copying the selection and pasting it as the board's edit menu does: Copy puts the selected track on the
    /// clipboard, Paste enters the paste mode (PASTE) with the copy following the mouse, and the press places it. The
    /// board's document (a screen) is a fake 100 pixels high at the default scale (a pixel a millimetre).
    /// </summary>
    public partial class PcbJobTests
    {
        [Fact]
        public void ATrackCopiedAndPastedLandsWherePressedAndTheOriginalStays()
        {
            // The drawing settings are made without their constructors (they read the Windows registry), as in the move.
            var state = AbstractConfig.Current.State;
            state.DrawSettingConfigField = (DrawSettingConfig)FormatterServices.GetUninitializedObject(typeof(DrawSettingConfig));
            state.PCBDrawSettingConfigField = (PCBDrawSettingConfig)FormatterServices.GetUninitializedObject(typeof(PCBDrawSettingConfig));
            var document = new Mock<IPCBDrawingDocument> { DefaultValue = DefaultValue.Mock };
            document.SetupGet(d => d.DrawHeight).Returns(100);
            document.SetupGet(d => d.Environment).Returns(_board.Environment);
            document.SetupGet(d => d.CommandManager).Returns(_board.CommandManager);
            Mock.Get(_board.ParentWindow.DocumentManager).Setup(d => d.GetDocument(It.IsAny<string>())).Returns(document.Object);
            var commands = _board.CommandManager.Commands;
            var track = _board.DataManager.DataDictionary.Objects.OfType<Route>().Single(r => r.SharedNetName == "N2");
            ((IPCBCommandsExpansion)commands).SelectObjects.Exucecute(false, true, false, track.ID);

            // The copy's base point is the track's point nearest the last press (its start); the paste puts it at the
            // mouse, the mouse then goes 2 pixels above the document's top (102 mm up) and the press places it there.
            commands.Copy.Exucecute();
            commands.Paste.Exucecute();
            commands.MouseMove.Exucecute(0, -2);
            commands.LeftMouseDown.Exucecute(0, -2);

            var tracks = _board.DataManager.DataDictionary.Objects.OfType<Route>().Where(r => r.SharedNetName == "N2").OrderBy(r => r.SharedStartPointY).ToList();
            Assert.Equal(new[] { 10 * mm + 3 * mm / 10, 102 * mm }, tracks.Select(r => r.SharedStartPointY));
        }

        // A silk line (as a footprint's outline or a board's marking) is pasted on the board like a track.
        [Fact]
        public void ASilkLineCopiedAndPastedOnTheBoardIsPlacedToo()
        {
            FakeTheDocument();
            var commands = _board.CommandManager.Commands;
            commands.AddLine.Exucecute(-1, 20 * mm, 50 * mm, 60 * mm, 50 * mm, LineType.Solid, mm / 5, 1, PCBLayerType.Silk);
            var line = _board.DataManager.DataDictionary.Objects.OfType<Line>().Single();
            ((IPCBCommandsExpansion)commands).SelectObjects.Exucecute(false, true, false, line.ID);

            commands.Copy.Exucecute();
            commands.Paste.Exucecute();
            commands.MouseMove.Exucecute(0, -2);
            commands.LeftMouseDown.Exucecute(0, -2);

            Assert.Equal(new[] { 50 * mm, 102 * mm }, _board.DataManager.DataDictionary.Objects.OfType<Line>().Select(l => l.SharedStartPointY).OrderBy(y => y));
        }
    }
}
