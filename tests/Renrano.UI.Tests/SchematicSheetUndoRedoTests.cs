using System.Linq;
using Moq;
using Renrano.Data;
using Renrano.Data.Web;
using Renrano.Interface.Manager;
using Renrano.Interface.UI.Window;
using Renrano.Type;
using Renrano.UI.Factory;
using Renrano.Utility.Const;
using Xunit;
using Project = Renrano.Data.Project;

namespace Renrano.UI.Tests
{
    /// <summary>
    /// A schematic sheet as the project manager creates it for a new sheet (its sheet core, with the command manager set
    /// up for the schematic edit type): a part and a wire placed through the sheet's command manager, then undone and
    /// redone, as the menus reach it. The main frame is a fake of its contract (a screen). The licence state is the one
    /// the licence-held path sets.
    /// </summary>
    public class SchematicSheetUndoRedoTests
    {
        [Fact]
        public void UndoTakesTheWireBackAndRedoPutsItBack()
        {
            ApplicationRole.LimitState = ApplicationRole.LimitStateType.None;
            var project = new Project();
            project.SetHeader((AbstractHeader)new Renrano.Data.IO.Parts.Header_projects(Renrano.Data.IO.Parts.Header.Spatials.qproj).CreateNotFoundObject(), "Board");
            var manager = ManagerFactory.Instance.CreateProjectManager(new Mock<IRenranoWindow> { DefaultValue = DefaultValue.Mock }.Object, project, true);
            manager.AddSheetAs("", "Sheet", true);
            var sheet = (IDataCore)project.InnerIdentifiers.OfType<SchematicFileIdentifier>().Single().Core;
            var commands = sheet.CommandManager.Commands;
            commands.AddSymbolWithID.Exucecute(101, "R.sym", "R", "inst-r1", 0, 0, true);
            commands.AddSignalWireWithID.Exucecute(102, LineType.Solid, 0xFF0000u, 2000, 0, 0, 10000, 0, "N1");

            Assert.True(commands.Undo.Exucecute().IsOprated);
            Assert.Equal(new[] { 101 }, sheet.DataManager.Objects.Keys.ToArray());

            Assert.True(commands.Redo.Exucecute().IsOprated);
            Assert.Equal(new[] { 101, 102 }, sheet.DataManager.Objects.Keys.OrderBy(id => id).ToArray());
        }
    }
}
