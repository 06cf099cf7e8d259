using System.Linq;
using Moq;
using Renrano.Data;
using Renrano.Data.Web;
using Renrano.Interface.Manager;
using Renrano.Interface.UI.Window;
using Renrano.Type;
using Renrano.UI.Factory;
using Renrano.Utility.Command;
using Renrano.Utility.Const;
using Xunit;
using Project = Renrano.Data.Project;

// The licence state is one static value of the program: the tests that set it run one after another.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Renrano.UI.Tests
{
    /// <summary>
    /// A schematic sheet as the project manager creates it for a new sheet (its sheet core, with the command manager set
    /// up for the schematic edit type), edited through the sheet's command manager as the menus and scripts reach it. The
    /// main frame is a fake of its contract (a screen). The tests begin behind the licence gate: they set the state the
    /// limit observer sets.
    /// </summary>
    public partial class SchematicSheetTests
    {
        private static IDataCore NewSheet()
        {
            var project = new Project();
            project.SetHeader((AbstractHeader)new Renrano.Data.IO.Parts.Header_projects(Renrano.Data.IO.Parts.Header.Spatials.qproj).CreateNotFoundObject(), "Board");
            var manager = ManagerFactory.Instance.CreateProjectManager(new Mock<IRenranoWindow> { DefaultValue = DefaultValue.Mock }.Object, project, true);
            manager.AddSheetAs("", "Sheet", true);
            return (IDataCore)project.InnerIdentifiers.OfType<SchematicFileIdentifier>().Single().Core;
        }

        // The keys AddSymbolCommand2 and SignalWireWithIdCommand are registered under (the marks of the sheet commands'
        // encoded string table, as its stand-in answers them).
        private static string Script(string key, params object[] parameters) => key + "(" + CommandAnalyzer.Escape(parameters) + ");";

        [Theory]
        [InlineData(ApplicationRole.LimitStateType.None, new[] { 101, 102, 103 })]
        [InlineData(ApplicationRole.LimitStateType.CommunityLimit, new[] { 101, 102, 103 })]
        [InlineData(ApplicationRole.LimitStateType.ViewerLimit, new int[0])]
        public void AScriptPlacesTwoPartsAndAWireButNotUnderReview(ApplicationRole.LimitStateType state, int[] placed)
        {
            // The states the limit observer sets: None with a licence (Permission), CommunityLimit in the community role
            // within its limits (Limited), ViewerLimit for a document read-only under review (ReadOnly).
            ApplicationRole.LimitState = state;
            var sheet = NewSheet();

            sheet.CommandManager.Send(Script("#37388", 101, "R.sym", "R", "inst-r1", 0L, 0L, true));
            sheet.CommandManager.Send(Script("#37388", 102, "R.sym", "R", "inst-r2", 20000L, 0L, true));
            sheet.CommandManager.Send(Script("#37858", 103, LineType.Solid, 0xFF0000u, 2000L, 0L, 0L, 20000L, 0L, "N1"));

            Assert.Equal(placed, sheet.DataManager.Objects.Keys.OrderBy(id => id).ToArray());
            if (placed.Length > 0)
                Assert.Equal("N1", ((SignalWire)sheet.DataManager.Objects[103]).SharedNetName);
        }

        [Fact]
        public void UndoTakesTheWireBackAndRedoPutsItBack()
        {
            ApplicationRole.LimitState = ApplicationRole.LimitStateType.None;
            var sheet = NewSheet();
            var commands = sheet.CommandManager.Commands;
            commands.AddSymbolWithID.Exucecute(101, "R.sym", "R", "inst-r1", 0, 0, true);
            commands.AddSignalWireWithID.Exucecute(102, LineType.Solid, 0xFF0000u, 2000, 0, 0, 10000, 0, "N1");

            Assert.True(commands.Undo.Exucecute().IsOprated);
            Assert.Equal(new[] { 101 }, sheet.DataManager.Objects.Keys.ToArray());

            Assert.True(commands.Redo.Exucecute().IsOprated);
            Assert.Equal(new[] { 101, 102 }, sheet.DataManager.Objects.Keys.OrderBy(id => id).ToArray());
        }

        [Fact]
        public void AnIdTheSheetHoldsIsNotPlacedAgain()
        {
            ApplicationRole.LimitState = ApplicationRole.LimitStateType.None;
            var sheet = NewSheet();
            var commands = sheet.CommandManager.Commands;
            commands.AddSymbolWithID.Exucecute(201, "R.sym", "R", "inst-r1", 0, 0, true);

            commands.AddSymbolWithID.Exucecute(201, "C.sym", "C", "inst-c1", 5000, 5000, true);
            commands.AddSignalWireWithID.Exucecute(201, LineType.Solid, 0u, 2000, 0, 0, 10000, 0, "N2");

            Assert.Equal("inst-r1", ((Renrano.Data.Symbol)sheet.DataManager.Objects[201]).InstanceID);
            Assert.Single(sheet.DataManager.Objects.Keys);
        }
    }
}
