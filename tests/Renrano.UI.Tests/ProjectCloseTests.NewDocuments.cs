/*
 * Drives the main frame's new-document scripts, with the document factory and the dialog factory
 * replaced by mocks that are either verified or set up to capture the core a script opens.
 * NewDocumentFrame has to run first. It points the window at the real manager factory and the
 * faked document factory, hands the faked dialog factory to the module through its initialization,
 * and gives the config state drawing settings built without constructors. Editor then intercepts
 * pin and symbol document creation, so a later Create script leaves its core in _editor. The
 * pointer tests drive that core's commands directly and check the snapped coordinates.
 */
using System.Linq;
using System.Runtime.Serialization;
using Moq;
using Prism.Ioc;
using Prism.Modularity;
using Renrano.Command.MainFrame;
using Renrano.Data;
using Renrano.Data.Serialize.Config;
using Renrano.Interface;
using Renrano.Interface.Factory;
using Renrano.Interface.Manager;
using Renrano.Interface.UI.Dialog;
using Renrano.Interface.UI.Document;
using Renrano.Interface.UI.Window;
using Renrano.Type;
using Renrano.UI.Factory;
using Xunit;

namespace Renrano.UI.Tests
{
    /// <summary>
    /// The main frame's new-document scripts (MainFrameCommands.Create*) through its command manager. The document
    /// factory and the wizards (screens) are fakes; the editor cores are 087's, as the commands make them.
    /// </summary>
    public partial class ProjectCloseTests
    {
        /// <summary>
        /// With DefaultValue.Mock, any Create method not set up returns a mock document instead of
        /// null, so every script in the loop gets a document without its own setup.
        /// </summary>
        private readonly Mock<IDocumentFactory> _factory = new Mock<IDocumentFactory> { DefaultValue = DefaultValue.Mock };
        /// <summary>
        /// Half of the default 2.54 mm snap grid, so every expected pointer coordinate below is a
        /// whole multiple of it.
        /// </summary>
        private const long HalfGrid = 1270000000;
        /// <summary>
        /// Set by Editor's Open each time the factory opens a pin or symbol document; it stays null
        /// until a Create script runs after Editor.
        /// </summary>
        private IDataCore _editor;
        /// <summary>
        /// The dialog factory the module resolves, through which the frame and project wizards'
        /// dialogs are created and counted.
        /// </summary>
        private readonly Mock<IFactory> _dialogs = new Mock<IFactory> { DefaultValue = DefaultValue.Mock };

        private MainFrameCommandManager NewDocumentFrame()
        {
            var main = MainFrame();
            _window.SetupGet(w => w.ManagerFactory).Returns(ManagerFactory.Instance);
            _window.SetupGet(w => w.DocumentFactory).Returns(_factory.Object);
            // Lets the frame's adding of each new document report success.
            _documents.Setup(d => d.AddDocument(It.IsAny<IDocument>(), It.IsAny<string>())).Returns(true);
            var container = new Mock<IContainerProvider> { DefaultValue = DefaultValue.Mock };
            container.Setup(c => c.Resolve<ICommonServiceFactory>()).Returns(new CommonServiceFactory());
            // OnInitialized resolves its services from this container, which is how _dialogs
            // becomes the factory the wizards use.
            container.Setup(c => c.Resolve<IFactory>()).Returns(_dialogs.Object);
            ((IModule)new RenranoModule()).OnInitialized(container.Object);
            // The drawing settings' constructors read the Windows user's registry, which Mono lacks (as the editor tests do).
            var state = AbstractConfig.Current.State;
            state.DrawSettingConfigField = (DrawSettingConfig)FormatterServices.GetUninitializedObject(typeof(DrawSettingConfig));
            state.PCBDrawSettingConfigField = (PCBDrawSettingConfig)FormatterServices.GetUninitializedObject(typeof(PCBDrawSettingConfig));
            return main;
        }

        [Fact]
        public void EachNewDocumentScriptOpensItsEditorOrWizard()
        {
            var main = NewDocumentFrame();
            var c = main.Commands;

            // Each script is sent with the "[MRU]" prefix, as the other script tests send theirs,
            // and each send must return true.
            foreach (var script in new[] { c.CreateDeviceBlock.GetCommandString(), c.CreateFootPrint.GetCommandString(),
                c.CreateFrame.GetCommandString(), c.CreateLibrary.GetCommandString(), c.CreatePin.GetCommandString(),
                c.CreatePortPin.GetCommandString(), c.CreatePowerPin.GetCommandString(),
                c.CreateProjectWithSaveAs.GetCommandString(), c.CreateSymbol.GetCommandString() })
                Assert.True(main.Send("[MRU]" + script));

            // One creation per script. The frame and project scripts show up only as dialog
            // creations, since they reach their wizards rather than an editor document.
            _factory.Verify(f => f.CreateDeviceBlockDocument(_window.Object, It.IsAny<IDeviceDataCore>()), Times.Once);
            _factory.Verify(f => f.CreatePCBLibraryDocument(_window.Object, It.IsAny<IPCBDataCore>(), null, It.IsAny<Renrano.Data.PCB.Body3D[]>()), Times.Once);
            _dialogs.Verify(d => d.CreateSchematicFrameDialog(), Times.Once);
            _factory.Verify(f => f.CreateLibraryDocument(_window.Object, null), Times.Once);
            _factory.Verify(f => f.CreatePinDocument(_window.Object, It.IsAny<IDataCore>(), null), Times.Once);
            _factory.Verify(f => f.CreatePortPinDocument(_window.Object, It.IsAny<IDataCore>(), null), Times.Once);
            _factory.Verify(f => f.CreatePowerPinDocument(_window.Object, It.IsAny<IDataCore>(), null), Times.Once);
            _dialogs.Verify(d => d.CreateCreateProjectDialog(), Times.Once);
            _factory.Verify(f => f.CreateSymbolDocument(_window.Object, It.IsAny<IDataCore>(), null), Times.Once);
        }

        /// <summary>
        /// What the pin and symbol editor documents do to the core they are opened on (090 PinDocument, SymbolDocument):
        /// its command manager set to the kind; the document's view 800 x 600 pixels.
        /// </summary>
        private void Editor(EditType type)
        {
            // Records the core, initializes its command manager for the kind before the document
            // is returned, and registers the mock under the core's DocumentPath so lookups by path
            // find it.
            ISchDrawingDocument Open(IDataCore c)
            {
                _editor = c;
                c.CommandManager.Initialize(c, type);
                var document = new Mock<ISchDrawingDocument> { DefaultValue = DefaultValue.Mock };
                document.SetupGet(d => d.LibraryManager).Returns(c);
                document.SetupGet(d => d.DataManager).Returns(c.DataManager);
                // The view size the pointer's pixel positions are mapped through; the y mapping
                // counts from its 600-pixel bottom.
                document.SetupGet(d => d.DrawWidth).Returns(800);
                document.SetupGet(d => d.DrawHeight).Returns(600);
                _documents.Setup(d => d.GetDocument(c.DocumentPath)).Returns(document.Object);
                return document.Object;
            }
            // Both kinds are set up on every call, so Editor must run before the Create script
            // whose core is wanted.
            _factory.Setup(f => f.CreatePinDocument(_window.Object, It.IsAny<IDataCore>(), null)).Returns<IRenranoWindow, IDataCore, object>((w, c, h) => Open(c));
            _factory.Setup(f => f.CreateSymbolDocument(_window.Object, It.IsAny<IDataCore>(), null)).Returns<IRenranoWindow, IDataCore, object>((w, c, h) => Open(c));
        }

        [Fact]
        public void ANewPinFromTheMainFrameTakesALineDrawnWithThePointer()
        {
            var main = NewDocumentFrame();
            Editor(EditType.Pin);

            Assert.True(main.Send("[MRU]" + main.Commands.CreatePin.GetCommandString()));
            var core = _editor;
            // The tool setting's line kind as its own setter stores it (the stand-in string table names the kinds by their ids).
            core.SchematicEnvironment.GetModeSetting(DetailCmdExecuteType.CREATE_LINE).SharedLineType = LineType.Solid;
            var commands = core.CommandManager.Commands;
            commands.Line.Exucecute();
            // A move before each press sets the pointer's position; each press adds a point, and
            // DoubleClick ends the line.
            commands.MouseMove.Exucecute(100, 500);
            commands.LeftMouseDown.Exucecute(100, 500);
            commands.MouseMove.Exucecute(300, 500);
            commands.LeftMouseDown.Exucecute(300, 500);
            commands.DoubleClick.Exucecute();

            // The default pin environment's snap: half its 2.54 mm grid; the view a millimetre a pixel, y up from its bottom.
            var line = Assert.Single(core.DataManager.Objects.GetObjects<Line>());
            // x 100 px is 100 mm and snaps to 79 x 1.27 = 100.33 mm; 300 px snaps to 236 x 1.27 =
            // 299.72 mm; y 500 px is 600 - 500 = 100 mm from the bottom, so 79 again.
            Assert.Equal(new[] { 79 * HalfGrid, 79 * HalfGrid, 236 * HalfGrid, 79 * HalfGrid }, new[] { line.StartX, line.StartY, line.EndX, line.EndY });
            Assert.True(core.IsDirty);
        }

        [Fact]
        public void ANewSymbolFromTheMainFrameTakesARectangleDrawnWithThePointer()
        {
            var main = NewDocumentFrame();
            Editor(EditType.Symbol);

            Assert.True(main.Send("[MRU]" + main.Commands.CreateSymbol.GetCommandString()));
            var core = _editor;
            // The tool setting's line kind as its own setter stores it (the stand-in string table names the kinds by their ids).
            core.SchematicEnvironment.GetModeSetting(DetailCmdExecuteType.CREATE_RECTANGLE).SharedLineType = LineType.Solid;
            var commands = core.CommandManager.Commands;
            commands.Rectangle.Exucecute();
            commands.MouseMove.Exucecute(100, 500);
            commands.LeftMouseDown.Exucecute(100, 500);
            commands.MouseMove.Exucecute(300, 200);
            // The rectangle is finished by its second press, so no DoubleClick follows.
            commands.LeftMouseDown.Exucecute(300, 200);

            var rectangle = Assert.Single(core.DataManager.Objects.GetObjects<Rectangle>());
            // The second corner's y of 200 px is 600 - 200 = 400 mm from the bottom, which snaps
            // to 315 x 1.27 = 400.05 mm.
            Assert.Equal(new[] { 79 * HalfGrid, 79 * HalfGrid, 236 * HalfGrid, 315 * HalfGrid }, new[] { rectangle.StartX, rectangle.StartY, rectangle.EndX, rectangle.EndY });
            Assert.True(core.IsDirty);
        }
    }
}
