using System.Collections.Generic;
using System.Drawing;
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
using Renrano.Interface.UI.Dialog;
using Renrano.UI.Factory;
using Xunit;
using PCBFileIdentifier = Renrano.Data.PCBFileIdentifier;
using ProjectNode = Renrano.Data.Web.ProjectNode;

namespace Renrano.UI.Tests
{
    /// <summary>
    /// The board's net colour tools: a track clicked with the net colour tool gives its net the colour picked in the
    /// colour palette (kept in the saved board), and clicked with the delete net colour tool takes the colour off again.
    /// The grid offset tool: a point clicked while the grid dialog picks its offset becomes the board's grid offset.
    /// </summary>
    public partial class PcbJobTests
    {
        [Fact]
        public void ATrackClickedWithTheNetColourToolColoursItsNetAndTheDeleteToolClearsIt()
        {
            var track = _board.DataManager.DataDictionary.Objects.OfType<Route>().Single(r => r.SharedNetName == "N1");
            // N1 runs from (0, 10) to (10, 10) mm; its middle is under the pixel (5, 90).
            OpenBoardDocument(new Dictionary<Point, AbstractData> { [new Point(5, 90)] = track });
            var commands = _board.CommandManager.Commands;
            // The tool opens the colour palette (a screen): the dialog factory gives a fake with a green picked.
            var palette = new Mock<IColorSelectDialog>();
            palette.Setup(d => d.GetSelectedColor()).Returns(0xFF00FF00u);
            Mock.Get(RenranoModule.UIDialog).Setup(f => f.ColorSelectDialog_GetInstance(_board)).Returns(palette.Object);

            commands.SetNetColor.Exucecute();
            Click(5, 90);

            Assert.Equal(0xFF00FF00u, _board.Environment.NetColorSettings.GetColor("N1"));
            Assert.Null(_board.Environment.NetColorSettings.GetColor("N2"));
            // The colour is kept with the board: the project saved and the board read back from the file carry it.
            var container = new Mock<IContainerProvider> { DefaultValue = DefaultValue.Mock };
            container.Setup(c => c.Resolve<ICommonServiceFactory>()).Returns(new CommonServiceFactory());
            ((IModule)new RenranoModule()).OnInitialized(container.Object);
            Directory.CreateDirectory(_dir);
            var path = Path.Combine(_dir, "Proj.qprj");
            Assert.Equal(ProjectOperationResult.OK, SaveAsCommand.GetInstance().SaveProjectAs(_board.ParentProject, path));
            var body = (ClonableEntity)((ProjectNode)_board.ParentProject.Project.InnerIdentifiers.OfType<PCBFileIdentifier>().Single().Header)
                .LoadBody(PartsExportCompressIO.CreateAndExtract(path).Setup());
            Assert.Equal(0xFF00FF00u, body.AnyEntities.OfType<PCBEnvironment>().Single().NetColorSettings.GetColor("N1"));

            commands.DeleteNetColor.Exucecute();
            Click(5, 90);

            Assert.Null(_board.Environment.NetColorSettings.GetColor("N1"));
        }

        [Fact]
        public void APointClickedWithTheGridOffsetToolBecomesTheGridOffsetAndTheRouteToolSnapsToIt()
        {
            DrawOnAFakeDocument();
            // The grid dialog (a screen) is a fake that hands the picked point to its view model, as the window does.
            var grid = new Renrano.UI.Dialog.PCBGridSettingDialogViewModel(null, _board, _board.Environment.GridSetting, _board.Environment.Unit);
            var dialog = new Mock<IPCBGridSettingDialog>();
            dialog.Setup(d => d.SyncViewmodel(It.IsAny<long>(), It.IsAny<long>())).Callback<long, long>((x, y) => { grid.OffsetX = x; grid.OffsetY = y; });
            Mock.Get(RenranoModule.UIDialog).Setup(f => f.PCBGridSettingDialog_GetInstance(_board)).Returns(dialog.Object);

            // The dialog's offset button, a click at (5, 5) mm, a 2 mm pitch and the dialog's OK.
            grid.OffsetClickCommand.Execute(null);
            Click(5, 95);
            grid.PitchX = grid.PitchY = 2 * mm;
            grid.HighlightX = grid.HighlightY = 1;
            grid.OkCommand.Execute(null);

            Assert.Equal((5 * mm, 5 * mm), (_board.Environment.GridSetting.CurrentGridOffset.X, _board.Environment.GridSetting.CurrentGridOffset.Y));
            // A track drawn from (40, 50) to (60, 50) mm lands on the offset grid, on odd millimetres.
            var before = _board.DataManager.DataDictionary.Objects.OfType<Route>().Select(r => r.ID).ToList();
            _board.CommandManager.Commands.Route.Exucecute();
            Click(40, 50);
            DoubleClick(60, 50);
            var track = Assert.Single(_board.DataManager.DataDictionary.Objects.OfType<Route>(), r => !before.Contains(r.ID));
            Assert.Equal(new[] { 39 * mm, 49 * mm, 59 * mm, 49 * mm }, new[] { track.SharedStartPointX, track.SharedStartPointY, track.SharedEndPointX, track.SharedEndPointY });
        }
    }
}
