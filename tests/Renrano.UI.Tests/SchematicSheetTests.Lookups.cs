using System.Linq;
using Moq;
using Renrano.Data;
using Renrano.Data.Interface;
using Renrano.Interface.UI.Window;
using Renrano.Type;
using Renrano.UI.Factory;
using Renrano.Utility.Const;
using Renrano.Utility.Converter;
using Xunit;

namespace Renrano.UI.Tests
{
    /// <summary>
    /// Edits that reach their commands through 064's lookups: the selection's pin number in a symbol's core, a text's angle,
    /// a wire's net name and a project library's footprint on a sheet.
    /// </summary>
    public partial class SchematicSheetTests
    {
        [Fact]
        public void SetSelectedObjectsPinNoNumbersTheSelectedPin()
        {
            ApplicationRole.LimitState = ApplicationRole.LimitStateType.None;
            // A new symbol's core as the new-symbol command creates it, with the command manager its document sets up.
            var symbol = ManagerFactory.Instance.CreateDataCore(new Mock<IRenranoWindow> { DefaultValue = DefaultValue.Mock }.Object, null, "Symbol", "", null, null);
            symbol.CommandManager.Initialize(symbol, EditType.Symbol);
            var commands = symbol.CommandManager.Commands;
            commands.AddPinWithID.Exucecute(301, "P.pin", "P", 0, 0, true, ElectricType.PassivePin, "", false, "");
            commands.AddAttributeTextToGroupWithID.Exucecute(302, 301, DefinitionedAttribute.PinNo.ToString(), "1", "Arial", 1000, 0u, false, false, false, false, true, 0, 0, 0, Align.LeftBottom);
            commands.AddPinWithID.Exucecute(303, "P.pin", "P", 5000, 0, true, ElectricType.PassivePin, "", false, "");
            commands.AddAttributeTextToGroupWithID.Exucecute(304, 303, DefinitionedAttribute.PinNo.ToString(), "2", "Arial", 1000, 0u, false, false, false, false, true, 5000, 0, 0, Align.LeftBottom);
            commands.SelectObjects.Exucecute(301);

            commands.SetSelectedObjectsPinNo.Exucecute("11");

            Assert.Equal("11", ((AbstractPin)symbol.DataManager.Objects[301]).SharedPinNo);
            Assert.Equal("2", ((AbstractPin)symbol.DataManager.Objects[303]).SharedPinNo);
        }

        [Fact]
        public void SetAngleTurnsAText()
        {
            // A part on a sheet carries no angle of its own (it turns by its mirror-angle type): a text does.
            ApplicationRole.LimitState = ApplicationRole.LimitStateType.None;
            var sheet = NewSheet();
            var commands = sheet.CommandManager.Commands;
            commands.AddTextWithID.Exucecute(101, "R1", "Arial", 1000, 0u, false, false, false, false, 0, 0, 0, Align.LeftBottom);
            commands.AddTextWithID.Exucecute(102, "R2", "Arial", 1000, 0u, false, false, false, false, 20000, 0, 0, Align.LeftBottom);
            var quarter = UnitConverterD.Degree2Du(90);

            commands.SetAngle.Exucecute(101, quarter);

            Assert.Equal(quarter, sheet.DataManager.Objects[101].SharedAngle);
            Assert.Equal(0L, sheet.DataManager.Objects[102].SharedAngle);
        }

        [Fact]
        public void SetNetNameRenamesAWiresNet()
        {
            ApplicationRole.LimitState = ApplicationRole.LimitStateType.None;
            var sheet = NewSheet();
            var commands = sheet.CommandManager.Commands;
            commands.AddSymbolWithID.Exucecute(101, "R.sym", "R", "inst-r1", 0, 0, true);
            commands.AddSymbolWithID.Exucecute(102, "R.sym", "R", "inst-r2", 20000, 0, true);
            commands.AddSignalWireWithID.Exucecute(103, LineType.Solid, 0xFF0000u, 2000, 0, 0, 20000, 0, "N1");

            commands.SetNetName.Exucecute(103, "VCC");

            Assert.Equal("VCC", ((SignalWire)sheet.DataManager.Objects[103]).SharedNetName);
        }

        [Fact]
        public void AddAssignedFootPrintGivesAPartsLibraryTheFootprint()
        {
            ApplicationRole.LimitState = ApplicationRole.LimitStateType.None;
            var sheet = NewSheet();
            // The library a part of the project is placed from, as the project holds it.
            var library = new Library("R", true, false) { InstanceID = "lib-r" };
            ((IProjectManagerData)sheet.ParentProject).ProjectHasLibraries.Add(new ProjectHasLibrary { Library = library });
            var footprint = new Renrano.Data.IO.Parts.Header_objs(Renrano.Data.IO.Parts.Header.Spatials.local, Renrano.Data.IO.Parts.Header.SubTypes.foot_prints).Path;

            sheet.CommandManager.Commands.AddAssignedFootPrint.Exucecute("lib-r", footprint, true);

            Assert.Equal(new[] { footprint }, library.TopFootprints.AssignedFootprints.Select(a => a.Path.Value).ToArray());
        }
    }
}
