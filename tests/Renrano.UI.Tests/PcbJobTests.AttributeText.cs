using System.Collections.Generic;
using System.Linq;
using Moq;
using Renrano.Data.PCB;
using Renrano.Interface;
using Renrano.Interface.UI.Dialog;
using Renrano.Interface.UI.Document;
using Renrano.Type;
using Renrano.Utility.Wpf;
using Xunit;
using CreateAttributeTextDialogViewModel = Renrano.UI.Dialog.CreateAttributeTextDialogViewModel;

namespace Renrano.UI.Tests
{
    /// <summary>
    /// The board's attribute text tool (062 CreateAttributeText): on a board it opens its modeless dialog (a screen, faked
    /// through the dialog factory; its page's view model, 089 CreateAttributeTextDialogViewModel, is what its Create button
    /// runs), which adds the chosen attribute's text to the selected footprint; the text shows the footprint's attribute
    /// and follows its change (SetAttributeValueToLibrary, as the board's BOM panel and the update from the sheet send it).
    /// </summary>
    public partial class PcbJobTests
    {
        [Fact]
        public void AnAttributeTextAddedToTheSelectedFootprintShowsItsValueAndFollowsItsChange()
        {
            // The modes' defaults a new board takes (the reference mode's align, which the footprint's texts read).
            _board.Environment.SetAfterDefaultSetting();
            var commands = _board.CommandManager.Commands;
            var r1 = Footprint("inst-r1");
            commands.AddFootPrintHasAttribute.Exucecute(r1.ID, DefinitionedAttribute.Value.ToString(), "1k", false, "");
            // A click on R1 at (20, 20) mm, the pixel (20, 80), selects it.
            OpenBoardDocument(new Dictionary<System.Drawing.Point, AbstractData> { [new System.Drawing.Point(20, 80)] = r1 });
            Click(20, 80);

            Assert.True(commands.CreateAttributeText.Exucecute().IsOprated);
            Mock.Get(RenranoModule.UIDialog).Verify(f => f.CreateAttributeTextDialog_DoOpen(_board));
            // The dialog's Create with Value chosen, for the selected footprints (its first target).
            var page = new CreateAttributeTextDialogViewModel(_board, new Messenger()) { SelectedAttribute = DefinitionedAttribute.Value.ToString() };
            page.CreateCommand.Execute(null);

            AttributeText ValueText() => Assert.Single(Footprint("inst-r1").InnerObjects.OfType<AttributeText>());
            Assert.Equal(("Value", "1k", true), (ValueText().SharedAttribute, ValueText().SharedText, ValueText().GetAttributeVisible()));
            commands.SetAttributeValueToLibrary.Exucecute(r1.ID, DefinitionedAttribute.Value.ToString(), "10k");
            Assert.Equal("10k", ValueText().SharedText);
        }
    }

    /// <summary>
    /// The attribute text tool in the footprint editor: its dialog (a screen, faked) answers OK with a Value text, which the
    /// tool's mode (CREATE_ATTRIBUTETEXT) moves with the pointer and the press places.
    /// </summary>
    public partial class FootprintPadTests
    {
        [Fact]
        public void TheAttributeTextToolPlacesTheDialogsValueTextInTheFootprintWhereClicked()
        {
            // The footprint document's view: 100 pixels high at the default scale (a pixel a millimetre), the active one.
            var document = Mock.Get((IPCBDrawingDocument)_footprint.ParentWindow.DocumentManager.GetDocument(_footprint.DocumentPath));
            document.SetupGet(d => d.DrawHeight).Returns(100);
            var documents = Mock.Get(_footprint.ParentWindow.DocumentManager);
            documents.SetupGet(d => d.ActiveDocument).Returns(document.Object);
            documents.SetupGet(d => d.ActiveDrawingDocument).Returns(document.Object);
            var preview = new AttributeText(DefinitionedAttribute.Value.ToString(), "", "Arial", true, 0, 0, mm, mm, 0, mm / 10, false, false, false, TextType.Filled, 0, Align.LeftBottom, 1, "Silk");
            var dialog = new Mock<IPCBAttributeTextDialog> { DefaultValue = DefaultValue.Mock };
            dialog.Setup(d => d.ShowDialog()).Returns(true);
            dialog.SetupGet(d => d.PreviewObject).Returns(preview);
            _dialogs.Setup(f => f.CreatePCBAttributeTextDialog(_footprint, It.IsAny<AttributeText>(), null)).Returns(dialog.Object);
            var commands = _footprint.CommandManager.Commands;

            // The tool: the pointer to (40, 50), pressed and released there.
            Assert.True(commands.CreateAttributeText.Exucecute().IsOprated);
            commands.MouseMove.Exucecute(40, 50);
            commands.LeftMouseDown.Exucecute(40, 50);
            commands.LeftMouseUp.Exucecute(40, 50);

            var text = Assert.Single(_footprint.DataManager.DataDictionary.Objects.OfType<AttributeText>());
            Assert.Equal(("Value", 40 * mm, 50 * mm, "Silk"), (text.SharedAttribute, text.SharedPointX, text.SharedPointY, text.SharedLayerType));
        }
    }
}
