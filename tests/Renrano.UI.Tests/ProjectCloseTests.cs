using System.Linq;
using Moq;
using Prism.Ioc;
using Prism.Modularity;
using Renrano.Command.MainFrame;
using Renrano.Interface;
using Renrano.Interface.Manager;
using Renrano.Interface.UI.Window;
using Renrano.UI.Factory;
using Renrano.Utility.Collection;
using Renrano.Utility.Const;
using Xunit;
using AbstractHeader = Renrano.Data.Web.AbstractHeader;
using Project = Renrano.Data.Project;

namespace Renrano.UI.Tests
{
    /// <summary>
    /// Closing a project through the main frame's remove-project command, then a new project as the project manager
    /// creates it in the same window. The main frame is a fake of its contract (a screen) holding its open projects.
    /// </summary>
    public partial class ProjectCloseTests
    {
        static ProjectCloseTests()
        {
            // The program's module as its start initializes it, with the program's own service factory (the project keys').
            var container = new Mock<IContainerProvider> { DefaultValue = DefaultValue.Mock };
            container.Setup(c => c.Resolve<ICommonServiceFactory>()).Returns(new CommonServiceFactory());
            ((IModule)new RenranoModule()).OnInitialized(container.Object);
        }

        [Fact]
        public void AClosedProjectLeavesTheWindowAndTheNextProjectStartsWithoutItsSheetsAndBoards()
        {
            ApplicationRole.LimitState = ApplicationRole.LimitStateType.None;
            var window = new Mock<IRenranoWindow> { DefaultValue = DefaultValue.Mock };
            window.SetupGet(w => w.Projects).Returns(new RaiseEventDictionary<IProjectKey, IProjectManager>());
            IProjectManager Open(string name)
            {
                var project = new Project();
                project.SetHeader((AbstractHeader)new Renrano.Data.IO.Parts.Header_projects(Renrano.Data.IO.Parts.Header.Spatials.qproj).CreateNotFoundObject(), name);
                var manager = ManagerFactory.Instance.CreateProjectManager(window.Object, project, true);
                window.Object.Projects.Add(manager.CreateProjectKey(), manager);
                return manager;
            }
            var first = Open("First");
            first.AddSheetAs("", "Sheet", true);
            first.AddPCBAs(null, "Board", true);

            // The remove-project facade's script, as the main frame sends it (the main header's hidden name carries the
            // [MRU] mark its #<id> mark here lacks, as in the data-symbol wizard tests).
            var main = new MainFrameCommandManager(window.Object);
            Assert.True(main.Send("[MRU]" + main.Commands.RemoveProject.GetCommandString(first.ProjectPath)));
            var second = Open("Second");

            Assert.Equal(new[] { second }, window.Object.Projects.Values);
            Assert.Empty(second.Sheets);
            Assert.Empty(second.PCBs());
        }
    }
}
