using System.Linq;
using System.Runtime.Serialization;
using Moq;
using Renrano.Data;
using Renrano.Data.Serialize.Config;
using Renrano.Interface.UI.Dialog;
using Renrano.Interface.UI.Document;
using Renrano.Type;
using Xunit;
using Parts = Renrano.Data.IO.Parts;

namespace Renrano.UI.Tests
{
    /// <summary>
    /// A sheet part's attribute shown as text: the show command the sheet's panel sends for a selected part's attribute
    /// (SetSelectedObjectsAttributeVisibleToLibrary) gives the part a text of its library's value, which follows the value
    /// the library attribute panel sets (SetAttributeValueToLibrary).
    /// </summary>
    public partial class SchematicDrawingTests
    {
        [Fact]
        public void APartsValueShownAsTextFollowsTheValueSetFromTheLibraryAttributePanel()
        {
            var sheet = Sheet(DetailCmdExecuteType.CREATE_LINE, out var manager);
            var library = NetListTests.AddLibrary(manager);
            library.Attributes.Add(new LibraryHasAttribute("Value", "1k", false));
            var r1 = NetListTests.Place(sheet, library, "R1");
            sheet.TempDataManager.AddHandle(r1, ItemHandleType.Move, false);
            var commands = sheet.CommandManager.Commands;

            Assert.True(commands.SetSelectedObjectsAttributeVisibleToLibrary.Exucecute("Value", true).IsOprated);
            AttributeText ValueText() => sheet.DataManager.Objects.GetObjects<Symbol>().Single().GetInnerAttributeText("Value");
            Assert.Equal(("1k", true), (ValueText().SharedText, ValueText().SharedVisible));
            commands.SetAttributeValueToLibrary.Exucecute(sheet.TempDataManager.SelectedObjects.SymbolIDs.First(), "Value", "10k");

            Assert.Equal("10k", ValueText().SharedText);
        }

        [Fact]
        public void AddingALibraryAttributeOfANameItHasSetsItsValueWithoutASecondOne()
        {
            var sheet = Sheet(DetailCmdExecuteType.CREATE_LINE, out var manager);
            var library = NetListTests.AddLibrary(manager);
            library.Attributes.Add(new LibraryHasAttribute("Value", "1k", false));
            NetListTests.Place(sheet, library, "R1");

            sheet.CommandManager.Commands.AddLibraryHasAttribute.Exucecute(library.InstanceID, "Value", "10k", true, false);

            var value = Assert.Single(library.Attributes, a => a.Name == "Value");
            Assert.Equal(("10k", true), (value.Value, value.Visible));
        }
    }

    /// <summary>
    /// The attribute text tool in the symbol editor (064's AttributeText command, its EditAttributeText mode): its dialog (a
    /// screen, faked) answers OK with a Value text, which the press places where clicked.
    /// </summary>
    public partial class LibraryEditorSaveTests
    {
        [Fact]
        public void TheAttributeTextToolPlacesTheDialogsValueTextInTheSymbolWhereClicked()
        {
            var core = NewEditor(EditType.Symbol, Parts.Header.SubTypes.symbols, c => new Symbol());
            AbstractConfig.Current.State.DrawSettingConfigField = (DrawSettingConfig)FormatterServices.GetUninitializedObject(typeof(DrawSettingConfig));
            var view = Mock.Get((ISchDrawingDocument)_window.Object.DocumentManager.GetDocument(core.DocumentPath));
            view.SetupGet(d => d.DrawWidth).Returns(800);
            view.SetupGet(d => d.DrawHeight).Returns(600);
            core.DocConfig.Scale = 1e5;
            core.SchematicEnvironment.SnapEnabled = false;
            var dialog = new Mock<IAttributeTextDialog> { DefaultValue = DefaultValue.Mock };
            dialog.Setup(d => d.ShowDialog()).Returns(true);
            dialog.SetupGet(d => d.PreviewObject).Returns(new AttributeText(DefinitionedAttribute.Value.ToString(), "", "Arial", 1000, 0u, false, false, false, false, true, 0, 0, 0, Align.LeftBottom));
            _dialogs.Setup(f => f.CreateAttributeTextDialog(core)).Returns(dialog.Object);
            var commands = core.CommandManager.Commands;

            // The tool: the pointer to (200, 300), pressed and released there.
            Assert.True(commands.AttributeText.Exucecute().IsOprated);
            commands.MouseMove.Exucecute(200, 300);
            commands.LeftMouseDown.Exucecute(200, 300);
            commands.LeftMouseUp.Exucecute(200, 300);

            var text = Assert.Single(core.DataManager.Objects.GetObjects<AttributeText>());
            Assert.Equal(("Value", 2000000L, 3000000L), (text.Attribute, text.SharedPointX, text.SharedPointY));
        }
    }
}
