using System.Collections.Generic;
using System.Linq;
using Moq;
using Renrano.Data.PCB;
using Renrano.Interface.UI.Document;
using Renrano.Type;
using Xunit;

namespace Renrano.UI.Tests
{
    /// <summary>
    /// A differential pair routed as a user routes it: the nets DP_P and DP_N made a pair as the net pair dialog writes
    /// it into the board's design rule, pads of each net at both ends, the differential pair route tool from the start
    /// pads to the end pads; then the lengths the rule check reports, and the tracks tuned to a net's length by the route
    /// tool and by the length tuning tools.
    /// </summary>
    public partial class PcbJobTests
    {
        private Mock<IPCBDrawingDocument> PadsOfAPair()
        {
            var rule = _board.Environment.DesignRule.DifferentialPair;
            rule.Pair.Add(new NetPair { Name = "DP", NetName1 = "DP_P", NetName2 = "DP_N" });
            rule.Assign.Add(new DRCSettingAssign { ClassName = "DP", SettingName = rule.Setting.First().Name });
            var commands = _board.CommandManager.Commands;
            foreach (var (net, x, y) in new[] { ("DP_P", 40, 50), ("DP_N", 40, 49), ("DP_P", 70, 50), ("DP_N", 70, 49) })
                using (_board.CreateSection_SheetMultiEntryCommand())
                {
                    commands.AddPadStack.Exucecute(-1, net, "1", x * mm, y * mm, 0, false, false, "", "", 1, 1);
                    _board.CommandManager.Send(commands.SetRectanglePadToPadStack.GetCommandString(_board.DataManager.Objects.LastAddedID, 1, "Electric", mm / 2, mm / 2, 0, 0, 0));
                }
            var document = DrawOnAFakeDocument();
            // The canvas's picks (the native drawing library) answer the pads under the pointer.
            List<AbstractData> PadsAt(long x, long y) => _board.DataManager.DataDictionary.Objects.OfType<PadStack>()
                .Where(pad => System.Math.Abs(pad.SharedPointX - x) < mm / 4 && System.Math.Abs(pad.SharedPointY - y) < mm / 4).Cast<AbstractData>().ToList();
            document.Setup(d => d.GetSortedPicObjects(It.IsAny<PCBEnvironment>(), It.IsAny<PCBObjects>(), It.IsAny<PCBTempDataManager>(), It.IsAny<int>(), It.IsAny<int>()))
                .Returns<PCBEnvironment, PCBObjects, PCBTempDataManager, int, int>((e, o, t, x, y) => PadsAt(x * mm, (100 - y) * mm));
            document.Setup(d => d.GetPicObjectsWithoutRats(It.IsAny<PCBEnvironment>(), It.IsAny<PCBObjects>(), It.IsAny<PCBTempDataManager>(), It.IsAny<int>(), It.IsAny<int>()))
                .Returns<PCBEnvironment, PCBObjects, PCBTempDataManager, int, int>((e, o, t, x, y) => PadsAt(x * mm, (100 - y) * mm));
            // The logical pick answers the tracks there too (horizontal and vertical ones, within half their width).
            bool On(Route r, long x, long y) => System.Math.Min(r.SharedStartPointX, r.SharedEndPointX) - r.SharedLineThickness / 2 <= x && x <= System.Math.Max(r.SharedStartPointX, r.SharedEndPointX) + r.SharedLineThickness / 2
                && System.Math.Min(r.SharedStartPointY, r.SharedEndPointY) - r.SharedLineThickness / 2 <= y && y <= System.Math.Max(r.SharedStartPointY, r.SharedEndPointY) + r.SharedLineThickness / 2;
            document.Setup(d => d.GetPicObjectsLogic(It.IsAny<PCBEnvironment>(), It.IsAny<PCBObjects>(), It.IsAny<PCBTempDataManager>(), It.IsAny<long>(), It.IsAny<long>()))
                .Returns<PCBEnvironment, PCBObjects, PCBTempDataManager, long, long>((e, o, t, x, y) => PadsAt(x, y).Concat(_board.DataManager.DataDictionary.Objects.OfType<Route>().Where(r => On(r, x, y))).ToList());
            return document;
        }

        [Fact]
        public void TheDifferentialPairRouteToolRoutesBothNetsOfThePairFromPadsToPads()
        {
            PadsOfAPair();
            var commands = _board.CommandManager.Commands;

            Assert.True(commands.DifferentialPairRoute.Exucecute().IsOprated);
            Click(40, 50);
            commands.MouseMove.Exucecute(55, 50);
            DoubleClick(70, 50);

            // Each net runs from its start pad's centre to its end pad's centre, the two side by side the pair's gap apart
            // (the default setting's 0.254 mm between 0.15 mm tracks), and the pair's rats are gone.
            var gap = _board.Environment.DesignRule.DifferentialPair.Setting.First().GetMostAppropriateGap(1);
            foreach (var (net, y, side) in new[] { ("DP_P", 50, 1), ("DP_N", 49, -1) })
            {
                var tracks = _board.DataManager.DataDictionary.Objects.OfType<Route>().Where(r => r.SharedNetName == net).ToList();
                Assert.Equal(new[] { (40 * mm, y * mm), (40 * mm, 49 * mm + mm / 2 + side * (gap + mm * 15 / 100) / 2), (70 * mm, 49 * mm + mm / 2 + side * (gap + mm * 15 / 100) / 2) },
                    tracks.Select(r => (r.SharedStartPointX, r.SharedStartPointY)));
                Assert.Equal((70 * mm, y * mm), (tracks.Last().SharedEndPointX, tracks.Last().SharedEndPointY));
                Assert.Empty(_board.NetMap.GetRats(net));
            }
        }

        private void RouteThePair()
        {
            var commands = _board.CommandManager.Commands;
            commands.DifferentialPairRoute.Exucecute();
            Click(40, 50);
            commands.MouseMove.Exucecute(55, 50);
            DoubleClick(70, 50);
        }

        [Fact]
        public void TheRuleCheckOfARoutedPairHoldsBothLengthsToThePairsLengthAndFindsNoDanglingEndsAtItsBends()
        {
            PadsOfAPair();
            var setting = _board.Environment.DesignRule.DifferentialPair.Setting.First();
            (setting.EnableLengthCheck, setting.EnableDefaultLength, setting.DefaultLength) = (true, true, 30 * mm);
            RouteThePair();

            // Each net is 0.298 + 30 + 0.298 mm long, over the pair's 30 mm and its 0.5 mm tolerance. The tracks meet
            // at their bends: 062 SpreadHelper followed tracks only on layers with a sublayer named MASK, which no layer
            // has, so each bend was two dangling ends.
            var lengths = DrcErrors(DRCCheckType.DifferentialPairLength);
            Assert.Equal(new[] { "DP_N", "DP_P" }, lengths.Select(e => e.Target2).OrderBy(n => n));
            Assert.All(lengths, e => Assert.Equal((30596 * mm / 1000, 295 * mm / 10, 305 * mm / 10), (e.MeasuredValue, e.SettingValueFrom, e.SettingValueTo)));
            Assert.DoesNotContain(DrcErrors(DRCCheckType.DanglingRoute), e => e.Target1.StartsWith("DP"));
        }

        [Fact]
        public void TheRouteToolTunesATrackToItsNetsLengthWithRightAngledMeanders()
        {
            PadsOfAPair();
            // A 40 mm length for every net, tuning while routing, and the tuning mode's 1 mm gap and 2 mm amplitude.
            var length = (RouteLengthSetting)_board.Environment.DesignRule.RouteLength.Setting.First();
            (length.EnableLengthCheck, length.EnableDefaultLength, length.DefaultLength, length.Tolerance) = (true, true, 40 * mm, mm);
            (_board.Environment.PCBRouteSetting.TuningNetLengthDuringRouting, _board.Environment.PCBRouteSetting.StopByDesiredLength) = (true, true);
            (_board.Environment.Mode.TuningNetLengthsMode.Gap, _board.Environment.Mode.TuningNetLengthsMode.MaximumAmplitude) = (mm, 2 * mm);
            var commands = _board.CommandManager.Commands;

            commands.Route.Exucecute();
            Click(40, 50);
            commands.MouseMove.Exucecute(55, 50);
            DoubleClick(70, 50);

            // The 30 mm track is bent into meanders up to 40 mm (062 RouteLogic built its bumps for RightAngle, a name no
            // shape carried: the default Corner45 shape left the track straight), so the rule check's length holds the
            // setup's 10 mm track of N1 but not DP_P.
            var tracks = _board.DataManager.DataDictionary.Objects.OfType<Route>().Where(r => r.SharedNetName == "DP_P").ToList();
            Assert.True(tracks.Count > 2);
            Assert.Equal(40 * mm, tracks.Sum(r => r.GetLength()));
            var reported = DrcErrors(DRCCheckType.RouteLength);
            Assert.Contains(reported, e => (e.Target1, e.MeasuredValue) == ("N1", 10 * mm));
            Assert.DoesNotContain(reported, e => e.Target1 == "DP_P");
        }

        [Fact]
        public void ThePairTuningToolTakesTheClickedPairAndTheTuningToolMeandersTheClickedTrackToItsNetsLength()
        {
            PadsOfAPair();
            var commands = _board.CommandManager.Commands;
            commands.AddRoute.Exucecute(-1, "DP_P", 40 * mm, 50 * mm, 70 * mm, 50 * mm, mm / 5, LineCapType.Circle, 1);
            commands.AddRoute.Exucecute(-1, "DP_N", 40 * mm, 49 * mm, 70 * mm, 49 * mm, mm / 5, LineCapType.Circle, 1);
            var length = (RouteLengthSetting)_board.Environment.DesignRule.RouteLength.Setting.First();
            (length.EnableLengthCheck, length.EnableDefaultLength, length.DefaultLength) = (true, true, 34 * mm);
            _board.Environment.PCBRouteSetting.StopByDesiredLength = true;
            var setting = _board.Environment.DesignRule.DifferentialPair.Setting.First();
            (setting.EnableLengthCheck, setting.EnableDefaultLength) = (true, true);
            (_board.Environment.Mode.TuningNetLengthsMode.Gap, _board.Environment.Mode.TuningNetLengthsMode.MaximumAmplitude) = (mm, 2 * mm);
            // The first commit runs the tuning tools in the community state only (the licence-held state is refused).
            Renrano.Utility.Const.ApplicationRole.LimitState = Renrano.Utility.Const.ApplicationRole.LimitStateType.CommunityLimit;

            // The pair tool (looked up under a key nothing joined: it threw) takes the clicked track and its pair, split there.
            Assert.True(commands.TuningDifferentialPairNetLengths.Exucecute().IsOprated);
            Click(55, 50);
            Assert.Equal(new[] { "DP_N 55,49 40", "DP_N 55,49 70", "DP_P 55,50 40", "DP_P 55,50 70" }, _board.TempDataManager.Objects.Objects
                .Select(r => $"{r.SharedNetName} {r.SharedStartPointX / mm},{r.SharedStartPointY / mm} {r.SharedEndPointX / mm}").OrderBy(t => t));

            // A press on the track splits it there, the pointer moved along it meanders the half it is on up to the
            // pointer, and a press fixes it: 30 mm made 34 (the presses waited for FREE, a name no step carried, and the
            // pointer moves only redrew the split track).
            Assert.True(commands.TuningNetLengths.Exucecute().IsOprated);
            Click(55, 50);
            Click(66, 50);
            var tracks = _board.DataManager.DataDictionary.Objects.OfType<Route>().Where(r => r.SharedNetName == "DP_P").ToList();
            Assert.True(tracks.Count > 2);
            Assert.Equal(34 * mm, tracks.Sum(r => r.GetLength()));
        }
    }
}
