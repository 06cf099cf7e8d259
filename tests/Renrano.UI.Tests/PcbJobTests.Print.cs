using System.Collections.Generic;
using System.IO;
using System.Linq;
using Renrano.Command.Project.DetailCommand;
using Renrano.Data;
using Renrano.Data.PCB;
using Renrano.Interface.Manager;
using Renrano.Interface.UserControlLibrary.Type;
using Renrano.Type;
using Renrano.Utility;
using Renrano.Utility.Builder;
using Xunit;
using AbstractData = Renrano.Data.PCB.AbstractData;
using Circle = Renrano.Data.PCB.Circle;
using Text = Renrano.Data.PCB.Text;

namespace Renrano.UI.Tests
{
    /// <summary>
    /// The board's prints of the project's batch export (063 ExportOptionGetter2 as 063 ProjectExport asks it per board):
    /// the board PDF print and the NC drill chart print of three vias drilled 0.3, 0.5 and 0.5 mm. The prints themselves
    /// (062 ExportPdf, ExportNcDrillChartPrint) run on WPF's dispatcher, which Mono lacks: what they print is the board
    /// core's drill charts laid out by 096's print preview, made as the export makes it.
    /// </summary>
    public partial class PcbJobTests
    {
        // The three vias and a new board's chart and drill settings (the defaults; no default settings file here), then
        // the charts the board core makes of them, as the chart print recalculates them.
        private List<NotifyPair<string, PCBObjects>> DrillCharts()
        {
            AddThreeVias(GerberType.Excellon);
            _board.Environment.NCDrillChartSetting.SetDefaultSetting();
            _board.Environment.NCDrillSetting.SetDefaultSetting();
            return _board.RecalcNCDrillChart(_board.Environment.NCDrillChartSetting, _board.Environment.NCDrillSetting);
        }

        [Fact]
        public void TheBatchBoardPrintIsAPdfNamedAfterTheProjectAndBoard()
        {
            var setting = new ExportPcbPrintSetting();
            setting.CreateDefaultSetting();

            var option = new ExportOptionGetter2().DispatchPcbExport(ExportFileType.PcbPrintPDF, _board, _dir, setting);

            Assert.Equal(Path.Combine(_dir, "Project_Job.pdf"), option.ExportPath);
            Assert.Same(setting, option.ExportSetting);
        }

        [Fact]
        public void TheBatchDrillChartPrintPrintsTheThroughHoleChartWithARowPerTool()
        {
            var charts = DrillCharts();
            // The batch setting's print targets: every chart the board's target provider names (089's batch setting).
            var env = _board.Environment;
            var targets = new AssignableNCDrillChartPrintTargetNameProvider(_board).GetAssignablePrintTargetName(env.NCDrillChartSetting, env.NCDrillSetting)
                .Select(name => new ExportDrillChartPrintTarget { Name = name, IsVisible = true }).ToArray();
            var setting = new ExportPcbNcDrillChartPrintSetting(env.NCDrillSetting, env.NCDrillChartSetting, new ExportNCDrillChartPrintSetting { ExportDrillChartPrintTargets = targets });

            var option = (ExportPcbNcDrillChartPrintOption)new ExportOptionGetter2().DispatchPcbExport(ExportFileType.PcbNCDrillChartPrint, _board, _dir, setting);

            Assert.Equal(_dir, Path.GetDirectoryName(option.ExportPath));
            Assert.Contains("Job", Path.GetFileName(option.ExportPath));
            // One chart, the through-hole span's, is printed; its table has a row per tool (tool, shape, size,
            // tolerance, layers, plating, count) and the drawing a drill outline per hole.
            var chart = Assert.Single(charts, c => targets.Any(t => t.IsVisible && t.Name == c.Type1));
            Assert.Single(charts);
            var texts = chart.Type2.NCDrillObjects.Objects.OfType<Text>().Select(t => t.SharedText).ToList();
            foreach (var (tool, size, count) in new[] { ("T01", 0.3, "1"), ("T02", 0.5, "2") })
            {
                var row = texts.SkipWhile(t => t != tool).Take(7).ToList();
                Assert.Equal(size.ToString("F" + env.NCDrillChartSetting.DigitOfFloat), row[2]);
                Assert.Equal(count, row[6]);
            }
            Assert.Equal(3, chart.Type2.NCDrillObjects.Objects.Count(o => o.GetType() == typeof(Circle)));
        }

        // 062's chart print asks 096's factory for its preview in the mode SingleNcChart, 089's chart dialog in its
        // Mode: the preview knew only Print and DrillChart, so a chart print neither turned the draw engine's chart
        // drawing on nor laid the page out around the chart. The chart's drawing is in NCDrillObjects, where the board
        // core puts it, which the page's extent did not read.
        [Fact]
        public void TheDrillChartPrintLaysItsPageOutAroundTheChart()
        {
            var chart = DrillCharts().Single();
            var factory = (Renrano.Interface.UserControlLibrary.IFactory)new Renrano.UserControlLibrary.Factory();
            using (var preview = factory.CreatePCBPrintPreviewControl(PCBPrintPreviewControlPrintMode.SingleNcChart))
            {
                preview.Environments = _board.Environment.Clone() as PCBEnvironment;
                preview.PrinterSettingData = new PrinterSettingData();
                preview.DataManager[0] = new Pair<string, PCBObjects, ExportLayerSetting, IPCBDataCore>(chart.Type1, chart.Type2, new ExportLayerSetting { Name = chart.Type1 }, _board);

                preview.ReCalcProperties();

                var drawn = new MaximalAreaBuilder();
                foreach (var o in chart.Type2.NCDrillObjects.Objects)
                    drawn.AddArea(o.GetArea(AbstractData.AreaStates.Shape));
                var chart_area = drawn.Build();
                var page = ((Renrano.UserControlLibrary.PrintPreviewControl)preview).GraphicsMaximalArea;
                Assert.False(chart_area.IsEmpty);
                Assert.True(page.Left <= chart_area.Left && page.Top <= chart_area.Top && page.Right >= chart_area.Right && page.Bottom >= chart_area.Bottom,
                    page + " " + chart_area);
            }
        }
    }
}
