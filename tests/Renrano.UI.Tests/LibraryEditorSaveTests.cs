using System;
using System.IO;
using System.Linq;
using Moq;
using Prism.Ioc;
using Prism.Modularity;
using Renrano.Data;
using Renrano.Data.Extension;
using Renrano.Data.Interface;
using Renrano.Data.IO;
using Renrano.Interface;
using Renrano.Interface.Manager;
using Renrano.Interface.UI.Dialog;
using Renrano.Interface.UI.Document;
using Renrano.Interface.UI.Window;
using Renrano.Type;
using Renrano.UI.Factory;
using Renrano.Utility.Const;
using Renrano.Utility.Extension;
using Xunit;
using Web = Renrano.Data.Web;

namespace Renrano.UI.Tests
{
    /// <summary>
    /// The library editors' save-as (064's save command through the editor core's command manager, as the menu reaches
    /// it): a new frame and a new power pin, drawn through their core's commands, stored in a library folder through the
    /// save-parts dialog. The editor core is 087's, as the new-document commands make it; the editor documents (WPF) and
    /// the dialog are fakes of their contracts (screens), the documents cloning their core's objects into the saved kind
    /// as the editor documents do.
    /// </summary>
    [Collection(nameof(LibraryEditorSaveTests))]
    public partial class LibraryEditorSaveTests : IDisposable
    {
        private static readonly Mock<IFactory> _dialogs = new Mock<IFactory>();
        private readonly string _folder = Path.Combine(Path.GetTempPath(), "renrano-library-" + Guid.NewGuid().ToString("N"));
        private readonly Mock<IRenranoWindow> _window = new Mock<IRenranoWindow> { DefaultValue = DefaultValue.Mock };
        private readonly Web.Directory _dir = new Web.Directory { ID = Web.AbstractHeader.GenerateNewId(), Name = "Parts" };
        private Parts.Header.Spatials _spatial;

        static LibraryEditorSaveTests()
        {
            var container = new Mock<IContainerProvider> { DefaultValue = DefaultValue.Mock };
            container.Setup(c => c.Resolve<IFactory>()).Returns(_dialogs.Object);
            ((IModule)new RenranoModule()).OnInitialized(container.Object);
        }

        public LibraryEditorSaveTests()
        {
            ApplicationRole.LimitState = ApplicationRole.LimitStateType.None;
            Directory.CreateDirectory(ApplicationPath.GetProcessCurrentPath("TempFile"));
            Directory.CreateDirectory(_folder);
            // A new library as the library commands open it, with a folder in it.
            Assert.True(Parts.__initializeQdbLocalIO_v7(Path.Combine(_folder, "library.qdb"), isSilent: true));
            _spatial = Parts.QdbLocalIO.GetSpatialAndIOShadow().Item1;
            _dir.Path = new Parts.Header_directories(_spatial, _dir.ID, null).Path;
            Parts.QdbLocalIO.Save(_dir, null, null);
        }

        public void Dispose()
        {
            Parts.QdbLocalIO.SafeDispose();
            Parts.SetQdbLocalIO(null);
            try { Directory.Delete(_folder, true); } catch (IOException) { }
        }

        /// <summary>
        /// A new editor core as the new-document command makes it (a new entry of the kind, no header yet), with the
        /// editor document the document factory opens on it.
        /// </summary>
        private IDataCore NewEditor(EditType type, Parts.Header.SubTypes subType, Func<IDataCore, AbstractEditData> clone)
        {
            var header = new Parts.Header_objs(Parts.Header.Spatials.unknown, subType, Web.AbstractHeader.GenerateNewId(), null);
            var core = ManagerFactory.Instance.CreateDataCore(_window.Object, null, "New", header.Path, null, null);
            core.CommandManager.Initialize(core, type);
            var document = new Mock<ISchDrawingDocument> { DefaultValue = DefaultValue.Mock };
            document.SetupProperty(d => d.Header);
            document.SetupGet(d => d.DocumentType).Returns(type);
            document.SetupGet(d => d.ParentWindow).Returns(_window.Object);
            document.SetupGet(d => d.LibraryManager).Returns(core);
            document.As<ISchObjectCloner>().Setup(d => d.CloneSerializableObject()).Returns(() => clone(core));
            Mock.Get(_window.Object.DocumentManager).Setup(m => m.GetDocument(header.Path)).Returns(document.Object);
            return core;
        }

        /// <summary>The save-parts dialog answering the library folder and a name.</summary>
        private Web.PartsBase AnswerSaveParts(Parts.Header.SubTypes subType, string name)
        {
            var header = (Web.PartsBase)new Parts.Header_objs(_spatial, subType).TouchSpatialAndIOShadow(Parts.QdbLocalIO).CreateNotFoundObject();
            header.Name = name;
            header.Directory = _dir;
            var dialog = new Mock<ISavePartsDialog>();
            dialog.Setup(d => d.ShowDialog()).Returns(true);
            dialog.SetupGet(d => d.ObjectHeader).Returns(header);
            _dialogs.Setup(f => f.CreateSavePartsDialog(subType)).Returns(dialog.Object);
            return header;
        }

        /// <summary>The names the library folder lists for the kind.</summary>
        private string[] Stored(Parts.Header.SubTypes subType)
            => Parts.QdbLocalIO.Search(new Parts.Header_objs(_spatial, subType), new Web.Parameter { Search = "-d=" + _dir.ID })
                .OfType<SQLite.SearchResult.Object>().Select(r => r.dbName).ToArray();

        [Fact]
        public void AFrameDrawnInTheFrameEditorIsStoredInTheLibraryFolder()
        {
            // The frame document's clone: the core's objects in a new frame, with the core's setting models.
            var core = NewEditor(EditType.Frame, Parts.Header.SubTypes.frames, c =>
            {
                var frame = new Frame();
                frame.InnerObjects.AddRange(c.DataManager.Clone().Objects.Objects);
                frame.SettingModels = ((ISettingModelsProvider)c).SettingModels;
                return frame;
            });
            var commands = core.CommandManager.Commands;
            commands.AddRectangleWithID.Exucecute(201, LineType.Solid, FilledType.Null, 0xFF0000u, 0u, 2000, 0, 0, 400000, 300000);
            commands.AddAttributeTextWithID.Exucecute(202, DefinitionedAttribute.Frame_SheetName.ToString(), "", "Arial", 1000, 0u, false, false, false, false, true, 10000, 10000, 0, Align.LeftBottom);
            var header = AnswerSaveParts(Parts.Header.SubTypes.frames, "A4");

            commands.SaveAs.Exucecute();

            Assert.Equal(new[] { "A4" }, Stored(Parts.Header.SubTypes.frames));
            Assert.Equal(header.Path, core.DocumentPath);
            var body = Parts.LoadSchBody<Frame>(header.Path, Parts.QdbLocalIO);
            Assert.Single(body.InnerObjects.Objects.OfType<Rectangle>());
        }

        [Fact]
        public void APowerPinDrawnInThePowerPinEditorIsStoredInTheLibraryFolder()
        {
            // The power pin document's clone: the core's objects in a new power pin.
            var core = NewEditor(EditType.PowerPin, Parts.Header.SubTypes.power_pins, c =>
            {
                var pin = new PowerPin();
                pin.InnerObjects.AddRange(c.DataManager.Clone().Objects.Objects);
                return pin;
            });
            // The pin point the power pin document adds as it opens.
            core.DataManager.Objects.Add(new PinPoint());
            core.CommandManager.Commands.AddLineWithID.Exucecute(201, LineType.Solid, 0xFF0000u, 2000, 0, 0, 0, 50000);
            var header = AnswerSaveParts(Parts.Header.SubTypes.power_pins, "VCC");

            core.CommandManager.Commands.SaveAs.Exucecute();

            Assert.Equal(new[] { "VCC" }, Stored(Parts.Header.SubTypes.power_pins));
            Assert.Equal(header.Path, core.DocumentPath);
        }
    }
}
