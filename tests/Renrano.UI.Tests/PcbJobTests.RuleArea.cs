using System.Linq;
using Renrano.Data.PCB;
using Renrano.Type;
using Xunit;

namespace Renrano.UI.Tests
{
    /// <summary>
    /// Design rule areas drawn with their tools (on the drawing tools' fake document) over 40 to 60 mm, named "Fine"
    /// in the property panel, and given their own rule as the rule dialogs write it: each class's assignment maps the
    /// area to a setting "Fine" whose clearances are twice the default and whose tracks are 0.4 mm at least and 0.5 mm
    /// by default. Then the route tool and the rule check (the facade's DRC script) read it.
    /// </summary>
    public partial class PcbJobTests
    {
        private void NameTheAreaFine()
        {
            _board.CommandManager.Commands.SetSelectedObjectsAreaName.Exucecute("Fine");
            var rule = _board.Environment.DesignRule;
            foreach (var r in new AbstractNetClassRule[] { rule.ElectricClearance, rule.Route })
                foreach (var assign in r.Assign)
                    assign.AreaSettings.AreaSetting.Add(new AreaSettingsAreaSetting { AreaName = "Fine", SettingName = "Fine" });
            var clearance = new ElectricalClearanceSetting { Name = "Fine" };
            clearance.SetDefaultSetting();
            foreach (var c in clearance.LayerSetting.Single().Clearance) c.Value *= 2;
            rule.ElectricClearance.Setting.Add(clearance);
            var route = new RouteSetting { Name = "Fine" };
            route.SetDefaultSetting();
            route.LayerSetting.Single().Thickness.Min = 4 * mm / 10;
            route.LayerSetting.Single().Thickness.Default = mm / 2;
            rule.Route.Setting.Add(route);
        }

        [Fact]
        public void TheRouteToolTakesTheWidthOfTheRuleAreaDrawnWithTheRectangleTool()
        {
            DrawOnAFakeDocument();
            var commands = _board.CommandManager.Commands;
            var before = _board.DataManager.DataDictionary.Objects.OfType<Route>().Count();
            commands.RectangleDesignRuleArea.Exucecute();
            Click(40, 40);
            Click(60, 60);
            NameTheAreaFine();

            // A track from 30 mm, outside the area, to 55 mm, inside it, at 50 mm up.
            commands.Route.Exucecute();
            Click(30, 50);
            Click(50, 50);
            DoubleClick(55, 50);

            Assert.Equal("Fine", Assert.Single(_board.DataManager.DataDictionary.Objects.OfType<DesignRuleArea>()).AreaName);
            var tracks = _board.DataManager.DataDictionary.Objects.OfType<Route>().Skip(before).OrderBy(r => r.SharedStartPointX);
            Assert.Equal(new[] { (30 * mm, 40 * mm, 15 * mm / 100), (40 * mm, 55 * mm, mm / 2) },
                tracks.Select(r => (r.SharedStartPointX, r.SharedEndPointX, r.SharedLineThickness)));
        }

        [Fact]
        public void TheRuleCheckHoldsTracksInTheRuleAreaDrawnWithTheAreaToolToItsClearanceAndWidth()
        {
            DrawOnAFakeDocument();
            var commands = _board.CommandManager.Commands;
            commands.DesignRuleArea.Exucecute();
            Click(40, 40);
            Click(60, 40);
            Click(60, 60);
            DoubleClick(40, 60);
            NameTheAreaFine();
            // Two 0.2 mm tracks 0.2 mm apart from 30 mm, outside the area, to 50 mm, inside it (the default asks
            // 0.15 mm, the area 0.3 mm), and a 0.2 mm track wholly inside it.
            commands.AddRoute.Exucecute(-1, "N7", 30 * mm, 50 * mm, 50 * mm, 50 * mm, mm / 5, LineCapType.Circle, 1);
            commands.AddRoute.Exucecute(-1, "N8", 30 * mm, 50 * mm + 4 * mm / 10, 50 * mm, 50 * mm + 4 * mm / 10, mm / 5, LineCapType.Circle, 1);
            commands.AddRoute.Exucecute(-1, "N9", 45 * mm, 55 * mm, 55 * mm, 55 * mm, mm / 5, LineCapType.Circle, 1);

            var clearances = DrcErrors(DRCCheckType.Clearance).Where(e => e.Target1.Contains("N8")).ToList();
            Assert.NotEmpty(clearances);
            Assert.All(clearances, e => Assert.Equal((mm / 5, 3 * mm / 10), (e.MeasuredValue, e.SettingValueFrom)));
            var width = Assert.Single(DrcErrors(DRCCheckType.RouteWidth));
            Assert.Equal(("N9", 4 * mm / 10), (width.Target1, width.SettingValueFrom));
        }
    }
}
