using System;
using System.IO;
using System.Linq;
using System.Runtime.Serialization;
using Moq;
using Renrano.Data;
using Renrano.Data.Interface;
using Renrano.Data.IO;
using Renrano.Data.Serialize.Config;
using Renrano.Interface.Manager;
using Renrano.Interface.UI.Window;
using Renrano.UI.Factory;
using Renrano.Utility.Const;
using Renrano.Utility.Type;
using Xunit;
using AbstractHeader = Renrano.Data.Web.AbstractHeader;
using Project = Renrano.Data.Project;
using ProjectNode = Renrano.Data.Web.ProjectNode;
using Symbol = Renrano.Data.Symbol;

namespace Renrano.UI.Tests
{
    /// <summary>
    /// A project's libraries managed through the project's and the sheet's commands: the clean-up of unused libraries
    /// (063 `projectHasLibrariesGC`) keeps a library a placed part uses and drops the others, a library copied under a
    /// new ID or renamed takes the part along, and the saved sheet holds its part's library.
    /// </summary>
    public partial class ProjectCloseTests
    {
        /// <summary>A new project as the project manager creates it, with one sheet and R1 placed from a project library.</summary>
        private static (IProjectManager, IDataCore, Library, Symbol) ProjectWithAPart(IRenranoWindow window)
        {
            ApplicationRole.LimitState = ApplicationRole.LimitStateType.None;
            var project = new Project();
            project.SetHeader((AbstractHeader)new Renrano.Data.IO.Parts.Header_projects(Renrano.Data.IO.Parts.Header.Spatials.qproj).CreateNotFoundObject(), "Proj");
            var manager = ManagerFactory.Instance.CreateProjectManager(window, project, true);
            manager.AddSheetAs("", "Sheet", true);
            var sheet = (IDataCore)project.InnerIdentifiers.OfType<SchematicFileIdentifier>().Single().Core;
            var library = NetListTests.AddLibrary(manager);
            return (manager, sheet, library, NetListTests.Place(sheet, library, "R1"));
        }

        [Fact]
        public void CleaningUpTheProjectsLibrariesKeepsThePlacedPartsLibraryOnly()
        {
            var state = AbstractConfig.Current.State;
            state.DrawSettingConfigField = (DrawSettingConfig)FormatterServices.GetUninitializedObject(typeof(DrawSettingConfig));
            MainFrame();
            _documents.DefaultValue = DefaultValue.Mock;   // no document open
            var (manager, sheet, used, part) = ProjectWithAPart(_window.Object);
            _window.Object.Projects.Add(manager.CreateProjectKey(), manager);
            _window.Setup(w => w.FindProject(It.IsAny<string>())).Returns(manager);
            NetListTests.AddLibrary(manager);   // unused
            var libraries = ((IProjectManagerData)manager).ProjectHasLibraries;

            // The placed part's library is refused by name; the clean-up removes the other.
            Assert.True(manager.Commands.GcProjectHasLibraries.Exucecute(used.InstanceID));
            Assert.True(manager.Commands.GcProjectHasLibraries.Exucecute());
            Assert.Equal(new[] { used }, libraries.Select(l => l.Library));

            // The saved project holds the library kept.
            var path = Path.Combine(Path.GetTempPath(), "renrano-libs-" + Guid.NewGuid().ToString("N") + ".qprj");
            Assert.True(manager.Commands.SaveAsProject.Exucecute(path));
            var saved = PartsExportCompressIO.CreateAndExtract(path).Setup();
            // The saved sheet holds the library of its part, with its symbols, as the project's read takes it back.
            var node = (ProjectNode)manager.Project.Header.LoadProject(saved).InnerIdentifiers.OfType<SchematicFileIdentifier>().Single().Header;
            var kept = ((ClonableEntity)node.LoadBody(saved)).AnyEntities.OfType<ProjectHasLibrary>().Single();
            Assert.Equal((used.InstanceID, 1), (kept.Library.InstanceID, kept.Symbols.Count));
            File.Delete(path);

            // With its part deleted, the library goes by name too.
            sheet.DataManager.Objects.Remove(part);
            Assert.True(manager.Commands.GcProjectHasLibraries.Exucecute(used.InstanceID));
            Assert.Empty(libraries);
        }

        [Fact]
        public void APartMovedToACopyOfItsLibraryFollowsItAndTheCleanUpDropsTheOriginal()
        {
            var (manager, sheet, _, part) = ProjectWithAPart(new Mock<IRenranoWindow> { DefaultValue = DefaultValue.Mock }.Object);
            var libraries = ((IProjectManagerData)manager).ProjectHasLibraries;

            // As the CPM project's duplicated-gate fix copies a library: through the temporary store under a new ID,
            // the part's gate moved to the copy.
            var key = libraries.Single().SaveToTemporary();
            var copy = AbstractHeader.GenerateNewId();
            sheet.CommandManager.Commands.AddProjectHasLibraryWithTemp.Exucecute(key, copy);
            sheet.CommandManager.Commands.ReplaceSymbolToGate.Exucecute(part.ID, copy, part.SymbolGroupInstanceID, part.GateInstanceID);
            Assert.True(manager.Commands.AddProjectHasLibraryWithTemp.Exucecute(key));   // the project's own add, unused
            Assert.Equal(3, libraries.Count);
            Assert.True(manager.Commands.GcProjectHasLibraries.Exucecute());

            var moved = sheet.DataManager.Objects.GetObjects<Symbol>().Single();
            Assert.Equal(new[] { copy }, libraries.Select(l => l.Library.InstanceID));
            Assert.Equal((copy, "R1"), (moved.LibraryInstanceID, moved.Reference));
        }

        [Fact]
        public void ALibraryRenamedOnTheSheetTakesItsPlacedPartAlong()
        {
            var (manager, sheet, library, part) = ProjectWithAPart(new Mock<IRenranoWindow> { DefaultValue = DefaultValue.Mock }.Object);

            sheet.CommandManager.Commands.SetLibraryInstanceID.Exucecute(library.InstanceID, "renamed");
            Assert.True(manager.Commands.GcProjectHasLibraries.Exucecute());

            Assert.Equal(("renamed", "renamed"), (library.InstanceID, part.LibraryInstanceID));
            Assert.Single(((IProjectManagerData)manager).ProjectHasLibraries);
        }

        [Fact]
        public void ALibraryDeletedOnTheSheetLeavesTheProjectAndItsPartStays()
        {
            var (manager, sheet, library, part) = ProjectWithAPart(new Mock<IRenranoWindow> { DefaultValue = DefaultValue.Mock }.Object);

            Assert.Equal(CommandResponse.Operated, sheet.CommandManager.Commands.RemoveLibrary.Exucecute(library.InstanceID));

            Assert.Empty(((IProjectManagerData)manager).ProjectHasLibraries);
            Assert.Equal(new[] { part }, sheet.DataManager.Objects.GetObjects<Symbol>());
        }
    }
}
