using System.Linq;
using Renrano.Data.PCB;
using Renrano.DesignConverter.CR5000.PCB.Utility;
using Renrano.UI.DesignConverter.CR5000.ViewModels;
using Xunit;

namespace Renrano.UI.DesignConverter.Tests
{
    /// <summary>
    /// The board converter screen's layer assignment (BDConvertHelper.SetUpLayerSetting, which its view model lists and
    /// hands to the converter as EnvDatas.LayerList on Next): the inner planes of a board file start assigned to the
    /// conductor layer of their number, the bottom (255) to the last one; a footprint file gets no default.
    /// </summary>
    // Both test classes use the converter's shared state (EnvDatas): they run one after the other.
    [Collection("EnvDatas")]
    public class LayerAssignmentTests
    {
        static LayerStack BoardWithInnerPlanes()
        {
            var stack = new LayerStack();
            stack.PhysicalLayers.Clear();
            foreach (var no in new[] { 1, 2, 255 })
            {
                var physical = new ConductivePhysicalLayer(true) { No = no };
                physical.SharedLayers.Add(new CustomLayer { Name = "INPLANE" });
                stack.PhysicalLayers.Add(physical);
            }
            return stack;
        }

        [Fact]
        public void InnerPlanesOfABoardStartAssignedToTheConductorLayerOfTheirNumber()
        {
            EnvDatas.PCBEnviroment = new PCBEnvironment { LayerSetting = BoardWithInnerPlanes() };
            EnvDatas.LayerList.PCBLayer.LayerCount = 4;

            var board = BDConvertHelper.SetUpLayerSetting(true).Where(i => i.LayerNo != -1).ToList();
            var footprint = BDConvertHelper.SetUpLayerSetting(false).Where(i => i.LayerNo != -1).ToList();

            Assert.Equal(new[] { "d1", "d2", "d4" },
                board.Where(i => i.ViewName == "INPLANE").Select(i => string.Join(",", i.AssignLayers.Select(a => a.ViewName))));
            Assert.All(footprint, i => Assert.Empty(i.AssignLayers));
        }
    }
}
