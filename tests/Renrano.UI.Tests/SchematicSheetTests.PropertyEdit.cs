using System.Collections.Generic;
using System.Linq;
using System.Runtime.Serialization;
using Moq;
using Renrano.Command.Schematic.DetailCommand;
using Renrano.Data;
using Renrano.Data.Manager;
using Renrano.Data.Serialize.Config;
using Renrano.Interface.Manager;
using Renrano.Interface.UI.Document;
using Renrano.Interface.UI.Window;
using Renrano.Type;
using Renrano.UI.Factory;
using Renrano.Utility.Checker;
using Renrano.Utility.Const;
using Renrano.Utility.Type;
using Xunit;

namespace Renrano.UI.Tests
{
    /// <summary>
    /// Object properties edited through the sheet's commands, licence held, each undone: on a sheet of a new project a
    /// rectangle's fill and a text's font as the property panel (095 SchDetailProperty) sends them and a note's expansion as a
    /// click sends it; in a symbol's core a selected pin's electric type (the SetSelectedObjectElectricType script's command).
    /// A check box's name as the batch edit dialog sets it.
    /// </summary>
    public partial class SchematicSheetTests
    {
        private static IDataCore PropertySheet()
        {
            // The drawing settings' constructor reads the Windows user's registry, which Mono lacks (as in the mouse tests).
            AbstractConfig.Current.State.DrawSettingConfigField = (DrawSettingConfig)FormatterServices.GetUninitializedObject(typeof(DrawSettingConfig));
            var manager = NewProject();
            manager.AddSheetAs("", "Sheet", true);
            return manager.Sheets.Single();
        }

        [Fact]
        public void ARectanglesFillColourAndTypeFromThePanelAreSetAndUndone()
        {
            var sheet = PropertySheet();
            var commands = sheet.CommandManager.Commands;
            commands.AddRectangleWithID.Exucecute(201, LineType.Solid, FilledType.Null, 0xFF0000u, 0u, 2000, 0, 0, 400000, 300000);
            commands.SelectObjects.Exucecute(201);

            commands.SetSelectedObjectsFilledColor.Exucecute(0x00FF00u);
            commands.SetSelectedObjectsFilledType.Exucecute(FilledType.Fill);
            var rectangle = sheet.DataManager.Objects[201];
            Assert.Equal((0x00FF00u, FilledType.Fill), (rectangle.SharedFilledColor, rectangle.SharedFilledType));

            commands.Undo.Exucecute();
            commands.Undo.Exucecute();
            rectangle = sheet.DataManager.Objects[201];
            Assert.Equal((0u, FilledType.Null), (rectangle.SharedFilledColor, rectangle.SharedFilledType));
        }

        [Fact]
        public void ATextsFontFromThePanelIsSetAndUndone()
        {
            var sheet = PropertySheet();
            var commands = sheet.CommandManager.Commands;
            commands.AddTextWithID.Exucecute(101, "R1", "Arial", 1000, 0u, false, false, false, false, 0, 0, 0, Align.LeftBottom);
            commands.SelectObjects.Exucecute(101);
            // A font installed on this machine, as the panel's list offers them.
            var font = StringChecker.DotNetDrawingFonts.First(f => f != "Arial");

            commands.SetSelectedObjectsFont.Exucecute(font);
            Assert.Equal(font, sheet.DataManager.Objects[101].SharedFontName);

            commands.Undo.Exucecute();
            Assert.Equal("Arial", sheet.DataManager.Objects[101].SharedFontName);
        }

        [Fact]
        public void ASelectedPinsElectricTypeIsSetAndUndone()
        {
            ApplicationRole.LimitState = ApplicationRole.LimitStateType.None;
            // A new symbol's core as the new-symbol command creates it (as in the pin number tests).
            var symbol = ManagerFactory.Instance.CreateDataCore(new Mock<IRenranoWindow> { DefaultValue = DefaultValue.Mock }.Object, null, "Symbol", "", null, null);
            symbol.CommandManager.Initialize(symbol, EditType.Symbol);
            var commands = symbol.CommandManager.Commands;
            commands.AddPinWithID.Exucecute(301, "P.pin", "P", 0, 0, true, ElectricType.PassivePin, "", false, "");
            commands.SelectObjects.Exucecute(301);

            commands.SetSelectedObjectsElectricType.Exucecute(ElectricType.InputPin);
            Assert.Equal(ElectricType.InputPin, symbol.DataManager.Objects[301].SharedPinElectricType);

            commands.Undo.Exucecute();
            Assert.Equal(ElectricType.PassivePin, symbol.DataManager.Objects[301].SharedPinElectricType);
        }

        [Fact]
        public void AClickOnANotesExpansionPointTogglesItAndUndoBringsItBack()
        {
            var sheet = PropertySheet();
            var commands = sheet.CommandManager.Commands;
            commands.AddNoteWithID.Exucecute(401, "Title", "Body", "Arial", 1000, 0u, "", 0, 0, 400000, 300000);
            commands.Select.Exucecute();
            // The sheet's drawing document (a screen): the note under the pointer, the pointer on its expansion point.
            var document = new Mock<ISchDrawingDocument> { DefaultValue = DefaultValue.Mock };
            document.Setup(d => d.GetPicIDs(It.IsAny<SchematicEnvironment>(), It.IsAny<DataManager>(), It.IsAny<TempDataManager>(), It.IsAny<int>(), It.IsAny<int>(), It.IsAny<bool>()))
                .Returns(new List<int> { 401 });
            document.Setup(d => d.IsExpansionPoint(sheet, It.IsAny<AbstractData>(), 10, 10)).Returns(true);
            Mock.Get(sheet.ParentWindow.DocumentManager).Setup(m => m.GetDocument(sheet.DocumentPath)).Returns(document.Object);
            var expanded = sheet.DataManager.Objects[401].SharedExpansion;

            commands.MouseMove.Exucecute(10, 10);
            commands.LeftMouseDown.Exucecute(10, 10);
            commands.LeftMouseUp.Exucecute(10, 10);
            Assert.Equal(!expanded, sheet.DataManager.Objects[401].SharedExpansion);

            commands.Undo.Exucecute();
            Assert.Equal(expanded, sheet.DataManager.Objects[401].SharedExpansion);
        }

        [Fact]
        public void ACheckBoxsNameFromTheBatchEditDialogIsSet()
        {
            ApplicationRole.LimitState = ApplicationRole.LimitStateType.None;
            var sheet = PropertySheet();
            sheet.CommandManager.Commands.AddCheckBox.Exucecute(501, "CheckBox_1", false, "ON", 0, 0u, 360000, 240000u, 0, 0, 3, 1);

            // The batch edit dialog's name cell (089 BatchEditCheckBoxesDialog) renames the row's check box by its id.
            var result = new SetCheckableObjectNameCommand().Execute(sheet, 501, "Enable");

            Assert.Equal((OperationResult.Success, "Enable"), (result, ((CheckBox)sheet.DataManager.Objects[501]).Name));
        }
    }
}
