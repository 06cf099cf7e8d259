using Moq;
using Renrano.Data;
using Renrano.Data.Web;
using Project = Renrano.Data.Project;
using Renrano.Interface.UI.Window;
using Renrano.UI.Factory;
using Renrano.UI.Manager;
using Xunit;

namespace Renrano.UI.Tests
{
    /// <summary>
    /// The project manager's change of one project item, as a project merge applies the chosen differences (a deleted
    /// item: the item and no target). The main frame is a fake of its
    /// contract (a screen).
    /// </summary>
    public class ProjectMergeTests
    {
        private static (ProjectManager manager, Project project) NewProject()
        {
            var project = new Project();
            project.SetHeader((AbstractHeader)new Renrano.Data.IO.Parts.Header_projects(Renrano.Data.IO.Parts.Header.Spatials.qproj).CreateNotFoundObject(), "Board");
            var manager = (ProjectManager)ManagerFactory.Instance.CreateProjectManager(new Mock<IRenranoWindow> { DefaultValue = DefaultValue.Mock }.Object, project, true);
            return (manager, project);
        }

        [Fact]
        public void ADeletedItemLeavesTheProjectAndNothingTakesItsPlace()
        {
            var (manager, project) = NewProject();
            var keep = new FileIdentifier { Name = "Keep" };
            var gone = new FileIdentifier { Name = "Gone" };
            project.InnerIdentifiers.Add(keep);
            project.InnerIdentifiers.Add(gone);

            ProjectManager.Helper.Change(manager, gone, null);

            Assert.Equal(new AbstractDataIdentifier[] { keep }, project.InnerIdentifiers);
        }
    }
}
