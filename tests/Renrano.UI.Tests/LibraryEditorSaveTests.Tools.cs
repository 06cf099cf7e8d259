using System.Linq;
using System.Runtime.Serialization;
using Moq;
using Renrano.Data;
using Renrano.Data.IO;
using Renrano.Data.Serialize.Config;
using Renrano.Interface.UI.Dialog;
using Renrano.Interface.UI.Document;
using Renrano.Type;
using Xunit;

namespace Renrano.UI.Tests
{
    /// <summary>
    /// The symbol editor's tools driven by the pointer as its document forwards it (move, press, release), then the
    /// symbol saved as a new part and read back. The editor's view is a fake 600 pixels high, one pixel 10,000 units,
    /// without grid snap.
    /// </summary>
    public partial class LibraryEditorSaveTests
    {
        /// <summary>A pin stored in the library folder through the pin editor, with the attributes its new-pin command adds.</summary>
        private string StorePin()
        {
            var editor = NewEditor(EditType.Pin, Parts.Header.SubTypes.pins, c =>
            {
                var pin = new Pin();
                pin.InnerObjects.AddRange(c.DataManager.Clone().Objects.Objects);
                return pin;
            });
            // The pin point the pin document adds as it opens.
            editor.DataManager.Objects.Add(new PinPoint());
            var commands = editor.CommandManager.Commands;
            commands.AddLineWithID.Exucecute(201, LineType.Solid, 0xFF0000u, 2000, 0, 0, 50000, 0);
            commands.AddAttributeTextWithID.Exucecute(202, DefinitionedAttribute.PinName.ToString(), "", "Arial", 1000, 0u, false, false, false, false, true, 0, -10000, 0, Align.LeftBottom);
            commands.AddAttributeTextWithID.Exucecute(203, DefinitionedAttribute.PinNo.ToString(), "", "Arial", 1000, 0u, false, false, false, false, true, 0, 10000, 0, Align.LeftBottom);
            var header = AnswerSaveParts(Parts.Header.SubTypes.pins, "P");
            commands.SaveAs.Exucecute();
            return header.Path;
        }

        [Fact]
        public void APinPlacedByThePointerAndARectangleDrawnInTheSymbolEditorAreStoredWithTheSymbol()
        {
            var pinPath = StorePin();
            // The symbol document's clone: the core's objects in a new symbol.
            var core = NewEditor(EditType.Symbol, Parts.Header.SubTypes.symbols, c =>
            {
                var symbol = new Symbol();
                symbol.InnerObjects.AddRange(c.DataManager.Clone().Objects.Objects);
                return symbol;
            });
            AbstractConfig.Current.State.DrawSettingConfigField = (DrawSettingConfig)FormatterServices.GetUninitializedObject(typeof(DrawSettingConfig));
            var view = Mock.Get((ISchDrawingDocument)_window.Object.DocumentManager.GetDocument(core.DocumentPath));
            view.SetupGet(d => d.DrawWidth).Returns(800);
            view.SetupGet(d => d.DrawHeight).Returns(600);
            core.DocConfig.Scale = 1e5;
            core.SchematicEnvironment.SnapEnabled = false;
            // The rectangle setting's line kind as its own setter stores it (as in the sheet's drawing tests).
            core.SchematicEnvironment.GetModeSetting(DetailCmdExecuteType.CREATE_RECTANGLE).SharedLineType = LineType.Solid;
            var commands = core.CommandManager.Commands;
            // The place-pin dialog's OK: the stored pin, named A and numbered 1.
            var dialog = new Mock<IPlacePinDialog>();
            dialog.Setup(d => d.ShowDialog()).Returns(() =>
            {
                commands.Pin.Exucecute(pinPath, "P", "A", true, "1", true, ElectricType.UndefinedPin, false);
                return true;
            });
            _dialogs.Setup(f => f.CreatePlacePinDialog(core)).Returns(dialog.Object);

            // The pin tool: the pointer to (200, 300), pressed and released there.
            commands.Pin.Exucecute();
            commands.MouseMove.Exucecute(200, 300);
            commands.LeftMouseDown.Exucecute(200, 300);
            commands.LeftMouseUp.Exucecute(200, 300);
            // The rectangle tool: a click at (100, 500), the pointer to (300, 200) and a click there.
            commands.Rectangle.Exucecute();
            commands.MouseMove.Exucecute(100, 500);
            commands.LeftMouseDown.Exucecute(100, 500);
            commands.MouseMove.Exucecute(300, 200);
            commands.LeftMouseDown.Exucecute(300, 200);
            var header = AnswerSaveParts(Parts.Header.SubTypes.symbols, "S");
            commands.SaveAs.Exucecute();

            Assert.Equal(new[] { "S" }, Stored(Parts.Header.SubTypes.symbols));
            var body = Parts.LoadSchBody<Symbol>(header.Path, Parts.QdbLocalIO);
            var pin = Assert.Single(body.InnerObjects.Objects.OfType<Pin>());
            Assert.Equal((2000000L, 3000000L, "A", "1"), (pin.SharedPointX, pin.SharedPointY, pin.SharedPinName, pin.SharedPinNo));
            var rectangle = Assert.Single(body.InnerObjects.Objects.OfType<Rectangle>());
            Assert.Equal((1000000L, 1000000L, 3000000L, 4000000L), (rectangle.StartX, rectangle.StartY, rectangle.EndX, rectangle.EndY));
        }
    }
}
