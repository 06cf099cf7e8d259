using System;
using System.IO;
using System.Linq;
using System.Runtime.Serialization;
using Moq;
using Renrano.Data;
using Renrano.Data.IO;
using Renrano.Data.Serialize.Config;
using Renrano.Interface.Manager;
using Renrano.UI.Factory;
using Xunit;
using AbstractHeader = Renrano.Data.Web.AbstractHeader;
using Project = Renrano.Data.Project;
using ProjectNode = Renrano.Data.Web.ProjectNode;
using Symbol = Renrano.Data.Symbol;

namespace Renrano.UI.Tests
{
    /// <summary>
    /// A project's documents managed as the project tree (095 ProjectQprojView: its add, rename, delete and drop
    /// handlers) manages them, through the project's command facade, then saved and closed; the saved file is read back
    /// through its nodes. The window and its documents are fakes of their contracts (screens).
    /// </summary>
    public partial class ProjectCloseTests
    {
        [Fact]
        public void ARenamedDeletedAddedAndReorderedProjectIsSavedAsItsTreeStands()
        {
            var main = MainFrame();
            _documents.DefaultValue = DefaultValue.Mock;   // no document open
            // The drawing settings' constructors read the Windows user's registry, which Mono lacks (as the editor tests do).
            var state = AbstractConfig.Current.State;
            state.DrawSettingConfigField = (DrawSettingConfig)FormatterServices.GetUninitializedObject(typeof(DrawSettingConfig));
            state.PCBDrawSettingConfigField = (PCBDrawSettingConfig)FormatterServices.GetUninitializedObject(typeof(PCBDrawSettingConfig));
            var project = new Project();
            project.SetHeader((AbstractHeader)new Renrano.Data.IO.Parts.Header_projects(Renrano.Data.IO.Parts.Header.Spatials.qproj).CreateNotFoundObject(), "Proj");
            var manager = ManagerFactory.Instance.CreateProjectManager(_window.Object, project, true);
            _window.Object.Projects.Add(manager.CreateProjectKey(), manager);
            _window.Setup(w => w.FindProject(It.IsAny<string>())).Returns(manager);
            var c = manager.Commands;
            Assert.True(c.AddSheetAsDefaultName.Exucecute() && c.AddSheetAsDefaultName.Exucecute() && c.AddPCBAsDefaultName.Exucecute());
            var sheets = project.InnerIdentifiers.OfType<SchematicFileIdentifier>().ToArray();
            var first = project.InnerIdentifiers.Last();
            ((IDataCore)sheets[1].Core).CommandManager.Commands.AddSymbolWithID.Exucecute(101, "R.sym", "R", "inst-r1", 0, 0, true);

            sheets[1].Rename("Power");   // the tree's rename of a file node of a local project
            Assert.True(c.RemoveSheet.Exucecute(sheets[0].FixPath, true));
            Assert.True(c.AddPCBAsDefaultName.Exucecute());
            var added = project.InnerIdentifiers.Last();
            Assert.True(c.MoveFileUp.Exucecute(added.FixPath, sheets[1].FixPath));   // dropped above the sheet
            var header = project.Header;
            var path = Path.Combine(Path.GetTempPath(), "renrano-tree-" + Guid.NewGuid().ToString("N") + ".qprj");
            Assert.True(c.SaveAsProject.Exucecute(path));

            Assert.True(main.Send("[MRU]" + main.Commands.RemoveProject.GetCommandString(manager.ProjectPath)));
            Assert.Empty(_window.Object.Projects);

            // Reopening through the program stops in this process (README: the archive probe), so the file is read
            // back through the saved project's nodes.
            var saved = PartsExportCompressIO.CreateAndExtract(path).Setup();
            var nodes = header.LoadProject(saved).InnerIdentifiers.Select(i => i.Header.ID + " " + i.Name);
            Assert.Equal(new[] { added.Header.ID + " " + added.Name, sheets[1].Header.ID + " Power", first.Header.ID + " " + first.Name }, nodes);
            var parts = ((DataDictionary)((ClonableEntity)((ProjectNode)sheets[1].Header).LoadBody(saved)).AnyEntities.Single()).Objects;
            Assert.Equal("inst-r1", parts.OfType<Symbol>().Single().InstanceID);
            File.Delete(path);
        }
    }
}
