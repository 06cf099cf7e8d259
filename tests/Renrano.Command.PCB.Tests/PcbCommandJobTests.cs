using System.Linq;
using Moq;
using Renrano.Command.PCB;
using Renrano.Core;
using Renrano.Data.PCB;
using Renrano.Interface.Manager;
using Renrano.Interface.UI.Window;
using Renrano.Type;
using Renrano.Utility.Const;
using Renrano.Utility.Type;
using Xunit;

namespace Renrano.Command.PCB.Tests
{
    /// <summary>
    /// The board's jobs through the board's command manager, as the main frame's menus and scripts reach it
    /// (PCBCommandManager: its commands, the PCB command mode and the commands its factory resolves), on a board whose
    /// window is a fake of its contract and whose design data is real. The licence state is the one the program
    /// starts in (ApplicationRole.LimitState is never set here).
    /// </summary>
    public class PcbCommandJobTests
    {
        private readonly Mock<IPCBDataCore> _board = new Mock<IPCBDataCore>();
        private readonly Mock<IRenranoWindow> _frame = new Mock<IRenranoWindow>() { DefaultValue = DefaultValue.Mock };
        private readonly History _history = new History();
        private readonly PCBObjects _data;
        private readonly PCBCommandManager _manager = new PCBCommandManager();

        public PcbCommandJobTests()
        {
            var core = _board.Object;
            _data = new PCBObjects(core);
            _board.SetupProperty(b => b.DataManager, _data);
            // A new board: the default design rules (one clearance setting for the default net class).
            var environment = new PCBEnvironment();
            environment.DesignRule.SetDefaultSetting();
            _data.Environments = environment;
            _board.SetupProperty(b => b.Environment, environment);
            _board.SetupGet(b => b.TempDataManager).Returns(new PCBTempDataManager(core));
            _board.SetupGet(b => b.NetMap).Returns(new NetMap(core));
            _board.SetupGet(b => b.DesignRuleMap).Returns(new DesignRuleMap(core));
            _board.SetupGet(b => b.ClearanceMap).Returns(new ClearanceMap(core));
            _board.SetupGet(b => b.StackViaMap).Returns(new StackViaMap(core));
            _board.SetupGet(b => b.History).Returns(_history);
            _board.SetupGet(b => b.Catetaker).Returns(_history);
            _board.SetupGet(b => b.CommandManager).Returns(_manager);
            _board.SetupGet(b => b.EditType).Returns(EditType.PCB);
            _board.SetupProperty(b => b.ParentWindow, _frame.Object);
            _manager.Initialize(core, EditType.PCB);
            _manager.SetCommandExecuteMode(EditType.PCB);
        }

        [Fact]
        public void AFootprintIsPlacedOnTheBoard()
        {
            Assert.Equal(ApplicationRole.LimitStateType.CommunityLimit, ApplicationRole.LimitState);

            var placed = _manager.Commands.AddFootPrint.Exucecute("lib/R0603.fpt", "R0603", 100000, 200000, true, true, false, false, true, 90, false, FootPrintType.FootPrint, "lib", "inst-r1", true);

            Assert.True(placed.IsOprated);
            var footprint = _data.DataDictionary.Objects.OfType<FootPrint>().Single();
            Assert.Equal("lib/R0603.fpt", footprint.Path);
            Assert.Equal("R0603", footprint.Name);
            Assert.Equal(100000, footprint.PointX);
            Assert.Equal(200000, footprint.PointY);
            Assert.Equal(90, footprint.Angle);
            Assert.Equal("inst-r1", footprint.LibraryInstanceID);
            Assert.True(_history.CanUndo);
        }

        [Fact]
        public void ATrackIsRoutedOnTheBoard()
        {
            var routed = _manager.Commands.AddRoute.Exucecute(-1, "N1", 0, 0, 1000000, 0, 200000, LineCapType.Circle, 1);

            Assert.True(routed.IsOprated);
            var route = _data.DataDictionary.Objects.OfType<Route>().Single();
            Assert.Equal("N1", route.SharedNetName);
            Assert.Equal(1000000, route.SharedEndPointX);
            Assert.Equal(200000, route.LineThickness);
            Assert.True(_history.CanUndo);
        }

        [Fact]
        public void TheDesignRuleCheckFindsTracksOfTwoNetsTooClose()
        {
            // Board units are 1e-12 m: two 0.2 mm tracks of different nets 0.3 mm apart leave a 0.1 mm gap, under the
            // default clearance; a third track 5 mm away keeps it.
            const long mm = 1000000000;
            _manager.Commands.AddRoute.Exucecute(-1, "N1", 0, 0, 10 * mm, 0, mm / 5, LineCapType.Circle, 1);
            _manager.Commands.AddRoute.Exucecute(-1, "N2", 0, 3 * mm / 10, 10 * mm, 3 * mm / 10, mm / 5, LineCapType.Circle, 1);
            _manager.Commands.AddRoute.Exucecute(-1, "N3", 0, 5 * mm, 10 * mm, 5 * mm, mm / 5, LineCapType.Circle, 1);

            var checkedBoard = _manager.Commands.DRC.Exucecute(true);

            Assert.True(checkedBoard.IsOprated);
            // The other checks of the default rules report the open track ends too; of the clearances only the close
            // pair is reported.
            var clearances = _data.ErrorDataDictionary.DrcErrorDatas.Cast<DrcErrorData>().Where(e => e.DRCCheckType == DRCCheckType.Clearance).ToList();
            Assert.NotEmpty(clearances);
            Assert.All(clearances, e =>
            {
                Assert.Equal(mm / 10, e.MeasuredValue);
                Assert.True(e.MeasuredValue < e.SettingValueFrom);
            });
        }
    }
}
