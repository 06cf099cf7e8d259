using System;
using System.IO;
using System.Linq;
using Moq;
using Renrano.Command.PCB.DetailCommand;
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
    /// The board's jobs on 087's board core as the project manager creates a new board (AddPCBAs, then the core it
    /// materializes), through the board's command manager: two footprints placed, two tracks of two nets routed too
    /// close, the design rule check and the Gerber export. The main frame is a fake of its contract (a screen).
    /// </summary>
    public partial class PcbJobTests : IDisposable
    {
        private const long mm = 1000000000;   // board units are 1e-12 m
        private readonly string _dir = Path.Combine(Path.GetTempPath(), "renrano-pcb-job-" + Guid.NewGuid().ToString("N"));
        private readonly IPCBDataCore _board;

        public PcbJobTests()
        {
            ApplicationRole.LimitState = ApplicationRole.LimitStateType.None;
            // Set by the main window as it starts (QuadceptWindow), which does not run here.
            OptimizeRouteObject.Command = NetLogic.OptimizeRouteObject;
            var project = new Project();
            project.SetHeader((AbstractHeader)new Renrano.Data.IO.Parts.Header_projects(Renrano.Data.IO.Parts.Header.Spatials.qproj).CreateNotFoundObject(), "Project");
            var manager = ManagerFactory.Instance.CreateProjectManager(new Mock<IRenranoWindow> { DefaultValue = DefaultValue.Mock }.Object, project, true);
            _board = manager.PCB(manager.AddPCBAs(null, "Job", true)).Materialize();
            // What a new board takes from the default environment (no default settings file here): a two-layer
            // stack, the default design rules and the default Gerber layers.
            _board.Environment.LayerSetting.SetDefaultLayers(2);
            _board.Environment.DesignRule.SetDefaultSetting();
            _board.Environment.GerberSetting.SetDefaultSetting();

            var commands = _board.CommandManager.Commands;
            commands.AddFootPrint.Exucecute("lib/R0603.fpt", "R0603", 20 * mm, 20 * mm, true, true, false, false, true, 90, false, FootPrintType.FootPrint, "lib", "inst-r1", true);
            commands.AddFootPrint.Exucecute("lib/R0603.fpt", "R0603", 30 * mm, 20 * mm, true, true, false, false, true, 0, false, FootPrintType.FootPrint, "lib", "inst-r2", true);
            // Two 0.2 mm tracks 0.3 mm apart on the top layer: a 0.1 mm gap, under the default clearance.
            commands.AddRoute.Exucecute(-1, "N1", 0, 10 * mm, 10 * mm, 10 * mm, mm / 5, LineCapType.Circle, 1);
            commands.AddRoute.Exucecute(-1, "N2", 0, 10 * mm + 3 * mm / 10, 10 * mm, 10 * mm + 3 * mm / 10, mm / 5, LineCapType.Circle, 1);
        }

        public void Dispose()
        {
            try { Directory.Delete(_dir, true); } catch (IOException) { }
        }

        [Fact]
        public void TheFootprintsArePlacedAndTheTracksRouted()
        {
            var footprints = _board.DataManager.DataDictionary.Objects.OfType<FootPrint>().OrderBy(f => f.PointX).ToList();
            Assert.Equal(new[] { "inst-r1", "inst-r2" }, footprints.Select(f => f.LibraryInstanceID));
            Assert.Equal(new[] { 20 * mm, 30 * mm }, footprints.Select(f => f.PointX));
            var routes = _board.DataManager.DataDictionary.Objects.OfType<Route>().OrderBy(r => r.SharedNetName).ToList();
            Assert.Equal(new[] { "N1", "N2" }, routes.Select(r => r.SharedNetName));
            Assert.All(routes, r => Assert.Equal(10 * mm, r.SharedEndPointX));
            Assert.True(_board.History.CanUndo);
        }

        [Fact]
        public void TheDesignRuleCheckFindsTheTracksTooClose()
        {
            Assert.True(_board.CommandManager.Commands.DRC.Exucecute(true).IsOprated);

            var clearances = _board.DataManager.ErrorDataDictionary.DrcErrorDatas.Cast<DrcErrorData>().Where(e => e.DRCCheckType == DRCCheckType.Clearance).ToList();
            Assert.NotEmpty(clearances);
            Assert.All(clearances, e =>
            {
                Assert.Equal(mm / 10, e.MeasuredValue);
                Assert.True(e.MeasuredValue < e.SettingValueFrom);
            });
        }

        [Fact]
        public void TheGerberExportPlotsTheTracksOnTheTopPattern()
        {
            Directory.CreateDirectory(_dir);

            Assert.True(_board.CommandManager.Commands.ExportGerber.Exucecute(_dir, false).IsOprated);

            // One file per enabled layer setting, named after the board and the setting, and the report.
            var files = Directory.GetFiles(_dir).Select(Path.GetFileName).ToList();
            var layers = _board.Environment.GerberSetting.ExportLayerSettings.Where(s => s.IsEnable).Select(s => s.Name).ToList();
            Assert.Equal(layers.Count + 1, files.Count);
            Assert.All(layers, name => Assert.Single(files, f => f.StartsWith("Job") && f.Contains(name)));
            string[] Lines(string layer) => File.ReadAllLines(Path.Combine(_dir, files.Single(f => f.Contains(layer))));
            var top = Lines("TopPattern");
            var bottom = Lines("BottomPattern");
            // The two tracks are drawn on the top pattern only, each a horizontal draw (its Y repeats and is left out),
            // under one aperture (both are 0.2 mm): an aperture choice, then a move and a draw per track.
            var draws = top.Where(l => l.EndsWith("D01*")).ToList();
            Assert.Equal(2, draws.Count);
            Assert.All(draws, l => Assert.True(l.Contains("X") && !l.Contains("Y")));
            Assert.DoesNotContain(bottom, l => l.EndsWith("D01*"));
            Assert.Equal(bottom.Length + 1 + 2 * 2, top.Length);
        }
    }
}
