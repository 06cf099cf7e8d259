using System.Linq;
using Moq;
using Renrano.Data;
using Renrano.Interface.Command;
using Renrano.Interface.Manager;
using Renrano.Interface.UI.Window;
using Renrano.Type;
using Renrano.UI.Factory;
using Renrano.Utility.Const;
using Xunit;
using AbstractHeader = Renrano.Data.Web.AbstractHeader;
using Project = Renrano.Data.Project;

namespace Renrano.UI.Tests
{
    /// <summary>
    /// The schematic's rule checks on a new project as the project manager creates it, with a sheet and two parts placed
    /// by the sheet's commands; each check is sent to the project as a script names it. The main frame is a fake of its
    /// contract (a screen).
    /// </summary>
    public partial class RuleCheckTests
    {
        // The project header (its hidden-table mark) as the main frame's scripts name it.
        private const string ProjectHeader = "[MRU]#37106.";
        private readonly IProjectManager _manager;

        public RuleCheckTests()
        {
            ApplicationRole.LimitState = ApplicationRole.LimitStateType.None;
            var project = new Project();
            project.SetHeader((AbstractHeader)new Renrano.Data.IO.Parts.Header_projects(Renrano.Data.IO.Parts.Header.Spatials.qproj).CreateNotFoundObject(), "Proj");
            _manager = ManagerFactory.Instance.CreateProjectManager(new Mock<IRenranoWindow> { DefaultValue = DefaultValue.Mock }.Object, project, true);
            _manager.AddSheetAs("", "Sheet", true);
        }

        private ISchematicCommands Sheet => ((IDataCore)_manager.Project.InnerIdentifiers.OfType<SchematicFileIdentifier>().Single().Core).CommandManager.Commands;

        // Two parts, each with its outline, the second one secondX to the right of the first.
        private void PlaceTwoParts(long secondX)
        {
            var sheet = Sheet;
            sheet.AddSymbolWithID.Exucecute(101, "R.sym", "R", "inst-r1", 0, 0, true);
            sheet.AddRectangleToGroupWithID.Exucecute(111, 101, LineType.Solid, FilledType.Null, 0u, 0u, 200, 0, 0, 10000, 4000);
            sheet.AddSymbolWithID.Exucecute(102, "R.sym", "R", "inst-r2", secondX, 0, true);
            sheet.AddRectangleToGroupWithID.Exucecute(112, 102, LineType.Solid, FilledType.Null, 0u, 0u, 200, secondX, 0, secondX + 10000, 4000);
        }

        [Theory]
        [InlineData("R1", 2)]
        [InlineData("R2", 0)]
        public void TheElectricalRuleCheckRecordsAndCountsTwoPartsSharingAReference(string second, int errors)
        {
            PlaceTwoParts(1000000L);
            Sheet.SetSymbolHasAttribute.Exucecute(101, DefinitionedAttribute.Reference.ToString(), "R1");
            Sheet.SetSymbolHasAttribute.Exucecute(102, DefinitionedAttribute.Reference.ToString(), second);
            // The electrical rule settings a new project takes from the default environment (GetSystemSetting), then the
            // multiple-reference check enabled as an error, as the project settings set it.
            _manager.Project.ProjectEnvironment.SOLDAFEN.SetDefaultSetting();
            _manager.Project.ProjectEnvironment.SOLDAFEN.SetSOLDAFENInconsistentSetting(RCNameType.MultipleReference, ErrorType.Error);
            _manager.Project.ProjectEnvironment.SOLDAFEN.MultipleReference.IsEnabled = true;

            // Through the project's command facade, as 064's sheet rule check runs it.
            Assert.True(_manager.Commands.SOLDAFEN.Exucecute(true));

            var dictionary = _manager.ErrorDataDictionary;
            Assert.Equal(errors, dictionary.SoldafenErrorDatas.OfType<SoldafenErrorData>().Count(e => e.SOLDAFENCheckType == SOLDAFENCheckType.MultipleReference));
            Assert.Equal(errors, dictionary.SoldafenErrorCount);
        }

        [Fact]
        public void TheDesignRuleCheckCountsTheClearanceErrorItRecords()
        {
            PlaceTwoParts(5000L);
            _manager.Project.ProjectEnvironment.DRC.SetDRCClearanceSetting(RCNameType.ClearanceLibraryToLibrary, true, ErrorType.Error, 1000);

            Assert.True(_manager.Send(ProjectHeader + "DRCFullCheck(True)"));

            Assert.Equal(1, _manager.ErrorDataDictionary.DrcErrorCount);
        }

        [Theory]
        [InlineData(5000L, 1)]
        [InlineData(1000000L, 0)]
        public void TheDesignRuleCheckRecordsAClearanceErrorForOverlappingParts(long secondX, int errors)
        {
            PlaceTwoParts(secondX);
            // As the project settings' design rule page sets it.
            _manager.Project.ProjectEnvironment.DRC.SetDRCClearanceSetting(RCNameType.ClearanceLibraryToLibrary, true, ErrorType.Error, 1000);

            Assert.True(_manager.Send(ProjectHeader + "DRCFullCheck(True)"));

            Assert.Equal(errors, _manager.ErrorDataDictionary.DrcErrorDatas.OfType<DrcErrorData>().Count(e => e.DRCCheckType == DRCSchCheckType.ClearanceLibToLib));
        }
    }
}
