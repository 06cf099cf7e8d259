using Renrano.Data.PCB;
using Renrano.Utility.Wpf;
using Xunit;

namespace Renrano.UI.Dialog.Tests
{
    /// <summary>
    /// The silk-cut target choice (AddSilkCutTargetDialog's view model): the silk-cut setting adds a target with the
    /// output layer type it hands back.
    /// </summary>
    public class AddSilkCutTargetViewModelTests
    {
        [Fact]
        public void SwitchingToCustomOutputHandsBackTheSelectedCustomLayer()
        {
            var stack = new LayerStack();
            stack.SetDefaultLayers(2);
            stack.GetPhysicalLayer(1).SharedLayers.Add(new CustomLayer { Name = "CUTOUT" });
            var vm = new AddSilkCutTargetViewModel(stack, new Messenger());
            Assert.Equal(AbstractLayer.LT_SILK, vm.GetOutputLayerType());

            vm.IsOutputCustomLayerType = true;
            vm.IsOutputSilkAuto = false;

            Assert.Equal("CUTOUT", vm.GetOutputLayerType());
        }
    }
}
