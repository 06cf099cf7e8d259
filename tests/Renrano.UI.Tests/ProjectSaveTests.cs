/*
 * Builds a fresh project for each test through the project manager with a faked window, then adds
 * a sheet to it. One test also adds a board, saves the project as an archive and reads every
 * document back through the archive IO. The other rotates a symbol and undoes the rotation. The
 * static constructor initializes the program's module once, before any instance is made. Each
 * instance picks its own temp folder name, which Dispose removes.
 */
using System;
using System.IO;
using System.Linq;
using Moq;
using Prism.Ioc;
using Prism.Modularity;
using Renrano.Command.PCB.DetailCommand;
using Renrano.Command.Project.Operation;
using Renrano.Data;
using Renrano.Data.IO;
using Renrano.Data.PCB;
using Renrano.Interface;
using Renrano.Interface.Manager;
using Renrano.Interface.UI.Window;
using Renrano.Type;
using Renrano.UI.Factory;
using Renrano.Utility.Const;
using Xunit;
using AbstractHeader = Renrano.Data.Web.AbstractHeader;
using ClonableEntity = Renrano.Data.ClonableEntity;
using DataDictionary = Renrano.Data.DataDictionary;
using Project = Renrano.Data.Project;
using ProjectNode = Renrano.Data.Web.ProjectNode;
using Symbol = Renrano.Data.Symbol;

namespace Renrano.UI.Tests
{
    /// <summary>
    /// A new project as the project manager creates it: saved through the project's save-as command with a sheet and a
    /// board, and a sheet part's change undone. The main frame and the dialogs are fakes of their contracts (screens).
    /// </summary>
    public class ProjectSaveTests : IDisposable
    {
        /// <summary>
        /// With units of 1e-12 m, 1e9 units is 1e-3 m, which is one millimetre. For example, mm / 5
        /// is a 0.2 mm width, and 20 * mm is 20 mm.
        /// </summary>
        private const long mm = 1000000000;   // board units are 1e-12 m
        /// <summary>
        /// The GUID keeps the folder apart from other runs. Only the save test creates it.
        /// </summary>
        private readonly string _dir = Path.Combine(Path.GetTempPath(), "renrano-save-" + Guid.NewGuid().ToString("N"));
        private readonly IProjectManager _manager;

        /// <summary>
        /// The container mock resolves the program's own service factory. Every other resolve gets
        /// a mock from DefaultValue.Mock.
        /// </summary>
        static ProjectSaveTests()
        {
            // The program's module as its start initializes it, with the program's own service factory.
            var container = new Mock<IContainerProvider> { DefaultValue = DefaultValue.Mock };
            container.Setup(c => c.Resolve<ICommonServiceFactory>()).Returns(new CommonServiceFactory());
            ((IModule)new RenranoModule()).OnInitialized(container.Object);
        }

        public ProjectSaveTests()
        {
            ApplicationRole.LimitState = ApplicationRole.LimitStateType.None;
            // Set by the main window as it starts (QuadceptWindow), which does not run here.
            OptimizeRouteObject.Command = NetLogic.OptimizeRouteObject;
            var project = new Project();
            project.SetHeader((AbstractHeader)new Renrano.Data.IO.Parts.Header_projects(Renrano.Data.IO.Parts.Header.Spatials.qproj).CreateNotFoundObject(), "Proj");
            // The window is a mock with mock defaults, and the project is created as a new
            // project.
            _manager = ManagerFactory.Instance.CreateProjectManager(new Mock<IRenranoWindow> { DefaultValue = DefaultValue.Mock }.Object, project, true);
        }

        public void Dispose()
        {
            // The rotate test never creates the folder. The resulting DirectoryNotFoundException
            // derives from IOException, so it is swallowed along with a folder still in use.
            try { Directory.Delete(_dir, true); } catch (IOException) { }
        }

        private IDataCore NewSheet()
        {
            _manager.AddSheetAs("", "Sheet", true);
            // Single assumes the project holds no other sheet, so calling NewSheet twice in one
            // test would throw.
            return (IDataCore)_manager.Project.InnerIdentifiers.OfType<SchematicFileIdentifier>().Single().Core;
        }

        [Fact]
        public void ASavedNewProjectHoldsItsSheetAndBoard()
        {
            var sheet = NewSheet().CommandManager.Commands;
            // Symbols 101 and 102 get fixed IDs and instance IDs, so the read-back can find them
            // by instance ID.
            sheet.AddSymbolWithID.Exucecute(101, "R.sym", "R", "inst-r1", 0, 0, true);
            sheet.AddSymbolWithID.Exucecute(102, "R.sym", "R", "inst-r2", 20000, 0, true);
            // The wire carries net N1, the name the read-back check expects on both the sheet's
            // wire and the board's route.
            sheet.AddSignalWireWithID.Exucecute(103, LineType.Solid, 0xFF0000u, 2000, 0, 0, 20000, 0, "N1");
            // The board created by AddPCBAs is materialized before its layers are set and its
            // objects added.
            var board = _manager.PCB(_manager.AddPCBAs(null, "Board", true)).Materialize();
            // Two default layers are set before the footprint and the route are placed on them.
            board.Environment.LayerSetting.SetDefaultLayers(2);
            board.CommandManager.Commands.AddFootPrint.Exucecute("lib/R0603.fpt", "R0603", 20 * mm, 20 * mm, true, true, false, false, true, 90, false, FootPrintType.FootPrint, "lib", "inst-fp1", true);
            board.CommandManager.Commands.AddRoute.Exucecute(-1, "N1", 0, 10 * mm, 10 * mm, 10 * mm, mm / 5, LineCapType.Circle, 1);
            Directory.CreateDirectory(_dir);
            var path = Path.Combine(_dir, "Proj.qprj");

            // Save-as writes the whole project, with its sheet and board, to the path and must
            // report OK.
            Assert.Equal(ProjectOperationResult.OK, SaveAsCommand.GetInstance().SaveProjectAs(_manager, path));

            // The file read back by the program's IO of a project archive, each document's content through its node.
            var saved = PartsExportCompressIO.CreateAndExtract(path).Setup();
            // This takes the single identifier of type T, treats its header as a project node and
            // loads that document's body from the extracted archive. Single holds because the
            // project has exactly one sheet and one board.
            object Content<T>() where T : AbstractDataIdentifier
                => ((ProjectNode)_manager.Project.InnerIdentifiers.OfType<T>().Single().Header).LoadBody(saved);
            // The sheet body's single entity is its data dictionary. The instance IDs are sorted
            // so the check does not depend on the saved order.
            var parts = ((DataDictionary)((ClonableEntity)Content<SchematicFileIdentifier>()).AnyEntities.Single()).Objects;
            Assert.Equal(new[] { "inst-r1", "inst-r2" }, parts.OfType<Symbol>().Select(s => s.InstanceID).OrderBy(id => id));
            Assert.Equal("N1", parts.OfType<SignalWire>().Single().SharedNetName);
            // The board body holds one PCBObjects entity, whose dictionary carries the footprint
            // and the route.
            var pcb = ((Renrano.Data.PCB.ClonableEntity)Content<PCBFileIdentifier>()).AnyEntities.OfType<PCBObjects>().Single().DataDictionary.Objects;
            Assert.Equal("inst-fp1", pcb.OfType<FootPrint>().Single().LibraryInstanceID);
            Assert.Equal("N1", pcb.OfType<Route>().Single().SharedNetName);
        }

        [Fact]
        public void ARotatedPartUndoneIsBackAtItsFirstAngle()
        {
            var sheet = NewSheet();
            var commands = sheet.CommandManager.Commands;
            commands.AddSymbolWithID.Exucecute(101, "R.sym", "R", "inst-r1", 0, 0, true);
            // The angle is read before the rotation so the undo can be compared against it.
            var angle = ((Symbol)sheet.DataManager.Objects[101]).SharedMirrorAngleType;

            Assert.True(commands.RotateObject.Exucecute(101, 0, 0).IsOprated);
            // This check proves the rotation changed the angle, so a restored angle after the undo
            // means something.
            Assert.NotEqual(angle, ((Symbol)sheet.DataManager.Objects[101]).SharedMirrorAngleType);
            Assert.True(commands.Undo.Exucecute().IsOprated);

            Assert.Equal(angle, ((Symbol)sheet.DataManager.Objects[101]).SharedMirrorAngleType);
        }
    }
}
