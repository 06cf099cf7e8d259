using System.Linq;
using Moq;
using Renrano.Data.PCB;
using AbstractHeader = Renrano.Data.Web.AbstractHeader;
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
    /// A board added in this session, as the project manager lists it before it is opened (its placeholder core): the
    /// work done on that core is in the core the board opens with. The main frame is a fake of its contract (a screen).
    /// </summary>
    public class PcbSkeletonTests
    {
        private const long mm = 1000000000;   // board units are 1e-12 m

        [Fact]
        public void WorkOnTheListedCoreIsInTheOpenedCore()
        {
            ApplicationRole.LimitState = ApplicationRole.LimitStateType.None;
            var project = new Project();
            project.SetHeader((AbstractHeader)new Renrano.Data.IO.Parts.Header_projects(Renrano.Data.IO.Parts.Header.Spatials.qproj).CreateNotFoundObject(), "Project");
            var manager = ManagerFactory.Instance.CreateProjectManager(new Mock<IRenranoWindow> { DefaultValue = DefaultValue.Mock }.Object, project, true);
            // As the add-board commands' action does (063 OpenPcbCommand), with a four-layer stack.
            var path = manager.AddPCBAs(null, "B5", true, core =>
            {
                core.Environment.LayerSetting.SetDefaultLayers(4);
                ((IPCBDataCore)core).CommandManager.SetCommandExecuteMode(EditType.PCB);
            });
            manager.PCB(path).CommandManager.Commands.AddFootPrint.Exucecute("lib/R0603.fpt", "R0603", 20 * mm, 20 * mm, true, true, false, false, true, 0, false, FootPrintType.FootPrint, "lib", "inst-r1", true);

            var board = manager.PCB(path).Materialize();

            Assert.False(board.IsSkeleton);
            Assert.Equal("inst-r1", Assert.Single(board.DataManager.DataDictionary.Objects.OfType<FootPrint>()).LibraryInstanceID);
            Assert.Equal(4, board.Environment.LayerSetting.PhysicalLayers.OfType<ConductivePhysicalLayer>().Count());
            // Not saved yet: the project still writes it.
            Assert.True(board.IsDirty);
        }
    }
}
