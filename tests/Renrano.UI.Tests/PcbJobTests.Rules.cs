using System.Collections.Generic;
using System.Linq;
using Moq;
using Renrano.Data.PCB;
using Renrano.Type;
using Xunit;

namespace Renrano.UI.Tests
{
    /// <summary>
    /// The board's design rules as the net class dialog and the rule settings write them into the board's environment:
    /// the net VCC in a class "Power" whose clearances are twice the default and whose tracks are 0.4 mm at least and
    /// 0.5 mm by default. Then the route tool and the rule check (the facade's DRC script) read them.
    /// </summary>
    public partial class PcbJobTests
    {
        private void SetPowerClass()
        {
            var rule = _board.Environment.DesignRule;
            var power = new NetClass { Name = "Power" };
            power.NetNames.Add("VCC");
            foreach (var r in new AbstractNetClassRule[] { rule.ElectricClearance, rule.Route })
            {
                r.Class.Add(power);
                r.Assign.Add(new DRCSettingAssign { ClassName = "Power", SettingName = "Power" });
            }
            var clearance = new ElectricalClearanceSetting { Name = "Power" };
            clearance.SetDefaultSetting();
            foreach (var c in clearance.LayerSetting.Single().Clearance) c.Value *= 2;
            rule.ElectricClearance.Setting.Add(clearance);
            var route = new RouteSetting { Name = "Power" };
            route.SetDefaultSetting();
            route.LayerSetting.Single().Thickness.Min = 4 * mm / 10;
            route.LayerSetting.Single().Thickness.Default = mm / 2;
            rule.Route.Setting.Add(route);
        }

        [Fact]
        public void TheRouteToolStartedOnAPadOfVccTakesThePowerClassWidth()
        {
            var commands = _board.CommandManager.Commands;
            SetPowerClass();
            using (_board.CreateSection_SheetMultiEntryCommand())
            {
                commands.AddPadStack.Exucecute(-1, "VCC", "1", 50 * mm, 40 * mm, 0, false, false, "", "", 1, 255);
                _board.CommandManager.Send(commands.SetRectanglePadToPadStack.GetCommandString(_board.DataManager.Objects.LastAddedID, 1, "Electric", mm, mm, 0, 0, 0));
            }
            // The pad is under the pointer at pixel (50, 60), as the canvas's pick answers it.
            var document = DrawOnAFakeDocument();
            var pad = _board.DataManager.DataDictionary.Objects.OfType<PadStack>().Single();
            document.Setup(d => d.GetSortedPicObjects(It.IsAny<PCBEnvironment>(), It.IsAny<PCBObjects>(), It.IsAny<PCBTempDataManager>(), 50, 60))
                .Returns(new List<AbstractData> { pad });

            commands.Route.Exucecute();
            Click(50, 60);
            DoubleClick(70, 60);

            var track = Assert.Single(_board.DataManager.DataDictionary.Objects.OfType<Route>(), r => r.SharedNetName == "VCC");
            Assert.Equal(mm / 2, track.SharedLineThickness);
        }

        [Fact]
        public void TheRuleCheckHoldsVccToThePowerClassClearanceAndWidth()
        {
            var commands = _board.CommandManager.Commands;
            SetPowerClass();
            // A 0.5 mm track of VCC 0.2 mm from a 0.2 mm track of N4 (the default class asks 0.15 mm, Power 0.3 mm),
            // and a 0.2 mm track of VCC far from both.
            commands.AddRoute.Exucecute(-1, "VCC", 0, 30 * mm, 10 * mm, 30 * mm, mm / 2, LineCapType.Circle, 1);
            commands.AddRoute.Exucecute(-1, "N4", 0, 30 * mm + 55 * mm / 100, 10 * mm, 30 * mm + 55 * mm / 100, mm / 5, LineCapType.Circle, 1);
            commands.AddRoute.Exucecute(-1, "VCC", 0, 50 * mm, 10 * mm, 50 * mm, mm / 5, LineCapType.Circle, 1);

            var clearance = Assert.Single(DrcErrors(DRCCheckType.Clearance), e => e.Target2.Contains("VCC"));
            Assert.Equal((mm / 5, 3 * mm / 10), (clearance.MeasuredValue, clearance.SettingValueFrom));
            var width = Assert.Single(DrcErrors(DRCCheckType.RouteWidth));
            Assert.Equal(("VCC", mm / 5, 4 * mm / 10), (width.Target1, width.MeasuredValue, width.SettingValueFrom));
        }

        [Theory]
        [InlineData(131, 1)]
        [InlineData(132, 0)]
        public void TheRuleCheckReportsATrackNearerTheBoardOutlineThanItsClearance(long x, int errors)
        {
            var commands = _board.CommandManager.Commands;
            // The outline: a 60 by 40 mm rectangle from (130, 40) mm; the default track to board clearance is 1 mm.
            commands.AddRectangle.Exucecute(60 * mm, 40 * mm, 130 * mm, 40 * mm, 0, false, LineType.Solid, mm / 10, 0, 0, PCBLayerType.Board);
            commands.AddRoute.Exucecute(-1, "N5", x * mm, 50 * mm, x * mm, 70 * mm, mm / 5, LineCapType.Circle, 1);

            Assert.Equal(errors, DrcErrors(DRCCheckType.Clearance).Count(e => e.Target2.Contains("N5")));
        }

        [Fact]
        public void TheRuleCheckReportsAViaThatIsNotInTheNetsViaList()
        {
            var commands = _board.CommandManager.Commands;
            // A via of 0.3 mm lands and a 0.1 mm drill: none of the default rule's vias (0.6/0.3 mm and up).
            using (_board.CreateSection_SheetMultiEntryCommand())
            {
                commands.AddViaStack.Exucecute("N1", 40 * mm, 70 * mm, 0, false, false, "", true, 1, 255, true);
                var via = _board.DataManager.DataDictionary.Objects.OfType<ViaStack>().Single();
                commands.SetCirclePadToPadStack.Exucecute(via.ID, 1, "Electric", 3 * mm / 10, 0, 0);
                commands.SetCirclePadToPadStack.Exucecute(via.ID, 255, "Electric", 3 * mm / 10, 0, 0);
                commands.SetCircleDrillToPadStack.Exucecute(via.ID, mm / 10, 0, 0, true);
            }

            Assert.Equal("N1", Assert.Single(DrcErrors(DRCCheckType.Via)).Target1);
        }
    }
}
