using System.Linq;
using Moq;
using Renrano.Data.PCB;
using Renrano.Data.Serialize.Config;
using Renrano.Interface.UI.Dialog;
using Renrano.Interface.UI.Document;
using Renrano.Type;
using Xunit;

namespace Renrano.UI.Tests
{
    public partial class FootprintPadTests
    {
        [Fact]
        public void ThePadToolPlacesAPadWhereThePointerClicksAndTheLineToolDrawsOnTheSilk()
        {
            // The footprint document's view: 100 pixels high at the default scale (a pixel a millimetre, y up from its
            // bottom edge), the active document, as its first press makes it.
            var document = Mock.Get((IPCBDrawingDocument)_footprint.ParentWindow.DocumentManager.GetDocument(_footprint.DocumentPath));
            document.SetupGet(d => d.DrawHeight).Returns(100);
            var documents = Mock.Get(_footprint.ParentWindow.DocumentManager);
            documents.SetupGet(d => d.ActiveDocument).Returns(document.Object);
            documents.SetupGet(d => d.ActiveDrawingDocument).Returns(document.Object);
            var preview = new PadStack("", "1", 0, 0);
            preview.SharedInnerObjects.Add(new OblongPad(2 * mm, mm, 0, 0, 1, "Electric"));
            var dialog = new Mock<IPCBPadStackDialog2>();
            dialog.Setup(d => d.ShowDialog()).Returns(true);
            dialog.SetupGet(d => d.PreviewObject).Returns(preview);
            dialog.SetupGet(d => d.WindowConfig).Returns(new PinDialogConfig());
            _dialogs.Setup(f => f.CreatePCBPadStackDialog2(_footprint)).Returns(dialog.Object);
            var commands = _footprint.CommandManager.Commands;

            // The pad tool: the pointer to (40, 50), pressed and released there.
            commands.PadStack.Exucecute();
            commands.MouseMove.Exucecute(40, 50);
            commands.LeftMouseDown.Exucecute(40, 50);
            commands.LeftMouseUp.Exucecute(40, 50);
            // The line tool on the footprint's current layer (the silk): a click at (20, 60), a double click at (60, 60).
            commands.Select.Exucecute();
            commands.Line.Exucecute();
            // The line setting's kind as its own setter stores it (the stand-in string table names the kinds by their ids).
            _footprint.Environment.GetModeSetting(_footprint.CommandManager.CurrentType).SharedLineType = LineType.Solid;
            commands.MouseMove.Exucecute(20, 60);
            commands.LeftMouseDown.Exucecute(20, 60);
            commands.LeftMouseUp.Exucecute(20, 60);
            commands.MouseMove.Exucecute(60, 60);
            commands.LeftMouseDown.Exucecute(60, 60);
            commands.DoubleClick.Exucecute();
            commands.LeftMouseUp.Exucecute(60, 60);

            var pad = Assert.Single(_footprint.DataManager.DataDictionary.Objects.OfType<PadStack>());
            Assert.Equal((40 * mm, 50 * mm, "1"), (pad.SharedPointX, pad.SharedPointY, pad.SharedPinNo));
            var line = Assert.Single(_footprint.DataManager.DataDictionary.Objects.OfType<Line>());
            Assert.Equal(new[] { 20 * mm, 40 * mm, 60 * mm, 40 * mm }, new[] { line.SharedStartPointX, line.SharedStartPointY, line.SharedEndPointX, line.SharedEndPointY });
            Assert.Equal("Silk", line.SharedLayerType);
        }
    }
}
