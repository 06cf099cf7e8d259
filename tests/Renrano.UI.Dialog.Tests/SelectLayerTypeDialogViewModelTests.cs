using System.Linq;
using Renrano.Data.PCB;
using Renrano.Interface.UI.Dialog.Type;
using Renrano.UI.Dialog.SystemSettingDialog.SettingPanel;
using Xunit;

namespace Renrano.UI.Dialog.Tests
{
    /// <summary>
    /// The layer-type picker the setting pages open (ResistMaskSettingPanel's add buttons, the footprint reload): it lists
    /// the layers of the board's stack that pass the position filter and the layer-kind filter, minus those already in use.
    /// </summary>
    public class SelectLayerTypeDialogViewModelTests
    {
        [Fact]
        public void ListsOnlyTheRequestedKindOnTheRequestedSides()
        {
            var stack = new LayerStack();
            stack.SetDefaultLayers(2);

            using (var vm = new SelectLayerTypeDialogViewModel(stack, Enumerable.Empty<SettingLayerDef>(),
                SelectLayerType_FilterLayer.Include_Top, SelectLayerType_FilterLayerType.Include_Regist))
            {
                var layers = vm.LayerTypes.Value.ToList();

                Assert.NotEmpty(layers);
                Assert.All(layers, l => Assert.Equal(AbstractLayer.LT_SOLDER, l.LayerType.Value));
                Assert.All(layers, l => Assert.Equal(1, l.LayerNumber.Value));
            }
        }
    }
}
