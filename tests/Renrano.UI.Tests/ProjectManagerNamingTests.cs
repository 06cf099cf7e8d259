using Moq;
using Renrano.Data;
using Renrano.Data.Web;
using Project = Renrano.Data.Project;
using Renrano.Interface.UI.Window;
using Renrano.UI.Factory;
using Xunit;

namespace Renrano.UI.Tests
{
    /// <summary>
    /// The project manager as the manager factory creates it for a new project: the names it hands the add and rename
    /// commands never clash (case-insensitively) with the files the project already holds. The main frame is a fake of its
    /// contract (a screen).
    /// </summary>
    public class ProjectManagerNamingTests
    {
        [Fact]
        public void ATakenNameGetsTheFirstFreeNumberAndAFreeNameIsKept()
        {
            var project = new Project();
            project.SetHeader((AbstractHeader)new Renrano.Data.IO.Parts.Header_projects(Renrano.Data.IO.Parts.Header.Spatials.qproj).CreateNotFoundObject(), "Board");
            var manager = ManagerFactory.Instance.CreateProjectManager(new Mock<IRenranoWindow>().Object, project, true);
            project.InnerIdentifiers.Add(new FileIdentifier { Name = "Sheet" });
            project.InnerIdentifiers.Add(new FileIdentifier { Name = "sheet(1)" });

            Assert.Equal("Sheet(2)", manager.GetUniqeName("Sheet"));
            Assert.Equal("Power", manager.GetUniqeName("Power"));
        }
    }
}
