using System.Collections.Generic;
using System.Linq;
using Moq;
using Renrano.Data.PCB;
using Renrano.Interface.UI.Document;
using Xunit;

namespace Renrano.UI.Tests
{
    /// <summary>
    /// A differential pair routed as a user routes it: the nets DP_P and DP_N made a pair as the net pair dialog writes
    /// it into the board's design rule, pads of each net at both ends, the differential pair route tool from the start
    /// pads to the end pads.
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
            document.Setup(d => d.GetPicObjectsLogic(It.IsAny<PCBEnvironment>(), It.IsAny<PCBObjects>(), It.IsAny<PCBTempDataManager>(), It.IsAny<long>(), It.IsAny<long>()))
                .Returns<PCBEnvironment, PCBObjects, PCBTempDataManager, long, long>((e, o, t, x, y) => PadsAt(x, y));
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
    }
}
