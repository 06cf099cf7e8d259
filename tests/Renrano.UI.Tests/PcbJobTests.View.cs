using System.Collections.Generic;
using System.Linq;
using Moq;
using Renrano.Data.PCB;
using Renrano.Interface;
using Renrano.Interface.Command;
using Xunit;

namespace Renrano.UI.Tests
{
    /// <summary>
    /// View jobs on the board: the measure tool's two clicks and the route tool with the grid snap on (on the drawing
    /// tools' fake document), and a layer hidden and shown through the layer visibility commands.
    /// </summary>
    public partial class PcbJobTests
    {
        [Fact]
        public void TheMeasureToolsTwoClicksReportTheDistanceBetweenThem()
        {
            DrawOnAFakeDocument();
            // The result goes to the measure dialog (a screen), which the module's dialog factory gives as a fake.
            var results = new List<List<string>>();
            var dialog = Mock.Get(RenranoModule.UIDialog.MeasureDialog_GetInstance(_board));
            dialog.Setup(d => d.AddResult(It.IsAny<List<string>>())).Callback<List<string>>(results.Add);

            _board.CommandManager.Commands.Measure.Exucecute();
            Click(40, 50);
            Click(70, 10);

            var measure = Assert.Single(_board.DataManager.DataDictionary.Objects.OfType<Measure>());
            Assert.Equal(new[] { 40 * mm, 50 * mm, 70 * mm, 90 * mm },
                new[] { measure.SharedStartPointX, measure.SharedStartPointY, measure.SharedEndPointX, measure.SharedEndPointY });
            Assert.NotEmpty(Assert.Single(results));
        }

        [Fact]
        public void ATrackOnAHiddenLayerIsNotSelectedAndIsOnceAllLayersAreShown()
        {
            // The click's pick is the canvas's (it picks what it draws); the selection it hands on checks visibility
            // as the facade's selection with its visibility flag cleared does.
            var commands = _board.CommandManager.Commands;
            var select = ((IPCBCommandsExpansion)commands).SelectObjects;
            var track = _board.DataManager.DataDictionary.Objects.OfType<Route>().Single(r => r.SharedNetName == "N1");

            // The bottom layer made current and shown alone hides the top layer; all layers shown show it again.
            commands.SetCurrentLayer.Exucecute(255);
            commands.SwitchCurrentLayerVisible.Exucecute();
            select.Exucecute(false, true, false, track.ID);
            Assert.Empty(_board.TempDataManager.SelectedObjects.Keys);

            commands.SwitchAllLayerVisible.Exucecute();
            select.Exucecute(false, true, false, track.ID);
            Assert.Contains(track.ID, _board.TempDataManager.SelectedObjects.Keys);
        }

        [Fact]
        public void TheRouteToolsClicksOffTheGridLandOnTheGridWithTheSnapOn()
        {
            DrawOnAFakeDocument();
            var commands = _board.CommandManager.Commands;
            var before = _board.DataManager.DataDictionary.Objects.OfType<Route>().Select(r => r.ID).ToList();
            commands.SetSnap.Exucecute(5 * mm);

            commands.Route.Exucecute();
            Click(41, 52);
            DoubleClick(62, 52);

            var track = Assert.Single(_board.DataManager.DataDictionary.Objects.OfType<Route>(), r => !before.Contains(r.ID));
            Assert.Equal(new[] { 40 * mm, 50 * mm, 60 * mm, 50 * mm },
                new[] { track.SharedStartPointX, track.SharedStartPointY, track.SharedEndPointX, track.SharedEndPointY });
        }

        [Fact]
        public void AGridDefinedInTheUsersUnitHasALineEveryIntervalOfSnaps()
        {
            // The grid setting command given its nine arguments in the user's unit (millimetres), as the command line
            // hands them on: a 1 mm snap and a line every 4 snaps. The board's unit is mm, as a new board takes it.
            _board.Environment.Unit = Renrano.Type.UnitType.mm.ToString();
            Assert.True(Renrano.Utility.Command.CommandAnalyzer.Instance.Send("Grid", "Every4", 4, 4, 1, 1, 0, 0, "", true));
            Assert.True(new SetGridSettingCommand().ExecuteAtUnitConsideration(_board, Renrano.Utility.Command.CommandAnalyzer.Instance, null));

            var grid = _board.Environment.GridSetting.GetGridSetting("Every4");
            Assert.Equal((4 * mm, 4 * mm, mm), (grid.GridStepX, grid.GridStepY, grid.SnapStepX));
        }
    }
}
