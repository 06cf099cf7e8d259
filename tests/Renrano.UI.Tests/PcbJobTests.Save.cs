using System.Collections.Generic;
using System.IO;
using System.Linq;
using Moq;
using Prism.Ioc;
using Prism.Modularity;
using Renrano.Command.Project.Operation;
using Renrano.Data.IO;
using Renrano.Data.PCB;
using Renrano.Interface;
using Renrano.Interface.Manager;
using Renrano.UI.Factory;
using Xunit;
using PCBFileIdentifier = Renrano.Data.PCBFileIdentifier;
using ProjectNode = Renrano.Data.Web.ProjectNode;

namespace Renrano.UI.Tests
{
    /// <summary>
    /// The board's project saved through the project's save-as command after a footprint was dragged and a track drawn
    /// with the route tool, and the board read back from the file through its node.
    /// </summary>
    public partial class PcbJobTests
    {
        [Fact]
        public void ASavedBoardHoldsItsDrawnTrackAndItsMovedFootprint()
        {
            // The program's module as its start initializes it, with the program's own service factory (the save's).
            var container = new Mock<IContainerProvider> { DefaultValue = DefaultValue.Mock };
            container.Setup(c => c.Resolve<ICommonServiceFactory>()).Returns(new CommonServiceFactory());
            ((IModule)new RenranoModule()).OnInitialized(container.Object);
            var r1 = _board.DataManager.DataDictionary.Objects.OfType<FootPrint>().Single(f => f.LibraryInstanceID == "inst-r1");
            // R1 dragged from (20, 20) mm to (60, 20) mm, as in the drag test.
            OpenBoardDocument(new Dictionary<System.Drawing.Point, AbstractData> { [new System.Drawing.Point(20, 80)] = r1 });
            var commands = _board.CommandManager.Commands;
            commands.MouseMove.Exucecute(20, 80);
            commands.LeftMouseDown.Exucecute(20, 80);
            commands.LeftMouseUp.Exucecute(20, 80);
            commands.LeftMouseDown.Exucecute(20, 80);
            commands.MouseMove.Exucecute(50, 80);
            commands.MouseMove.Exucecute(60, 80);
            commands.LeftMouseUp.Exucecute(60, 80);
            commands.LeftMouseDown.Exucecute(60, 80);
            commands.LeftMouseUp.Exucecute(60, 80);
            // A track from (40, 50) mm to (60, 50) mm with the route tool, as in the drawing test.
            DrawOnAFakeDocument();
            commands.Route.Exucecute();
            Click(40, 50);
            DoubleClick(60, 50);
            var manager = _board.ParentProject;
            Directory.CreateDirectory(_dir);
            var path = Path.Combine(_dir, "Proj.qprj");

            Assert.Equal(ProjectOperationResult.OK, SaveAsCommand.GetInstance().SaveProjectAs(manager, path));

            var saved = PartsExportCompressIO.CreateAndExtract(path).Setup();
            var body = (Renrano.Data.PCB.ClonableEntity)((ProjectNode)manager.Project.InnerIdentifiers.OfType<PCBFileIdentifier>().Single().Header).LoadBody(saved);
            var objects = body.AnyEntities.OfType<PCBObjects>().Single().DataDictionary.Objects;
            Assert.Equal((60 * mm, 20 * mm), objects.OfType<FootPrint>().Where(f => f.LibraryInstanceID == "inst-r1").Select(f => (f.PointX, f.PointY)).Single());
            Assert.Single(objects.OfType<Route>(), t => (t.SharedStartPointX, t.SharedStartPointY, t.SharedEndPointX) == (40 * mm, 50 * mm, 60 * mm));
        }
    }
}
