/*
 * Adapts the generic stratified-setting editor to copper-connect settings. Each override casts the
 * view model's target to CopperConnectSetting and works on its LayerSetting collection:
 * CreateNewSetting seeds an entry from an existing layer, ForEach lists the entries, and Add and
 * Remove change them.
 */
using Renrano.Data.PCB;
using System.Collections.Generic;
using System.Linq;
namespace Renrano.UI.Dialog.SystemSetting.SettingPanel
{
    public class EditCopperConnectStratifiedSettingControl : EditStratifiedSettingControl
    {
        protected override AbstractStratifiedSetting CreateNewSetting(int layer)
        {
            // Layer 0 skips the search, so it always gets a default-constructed entry.
            if (layer != 0)
            {
                // The first entry whose Layer matches wins; with no match, control falls through
                // to the default below.
                foreach (var item in (this.ViewModel.TargetClass as CopperConnectSetting).LayerSetting.OfType<CopperConnectSettingLayerSetting>())
                {
                    if (item.Layer == layer)
                    {
                        return item.Clone() as CopperConnectSettingLayerSetting;
                    }
                }
            }

            return new CopperConnectSettingLayerSetting();
        }

        protected override IEnumerable<AbstractStratifiedSetting> ForEach()
        {
            // The cast and the collection read run only once the caller starts enumerating.
            foreach (var item in (this.ViewModel.TargetClass as CopperConnectSetting).LayerSetting)
            {
                yield return item;
            }
        }

        protected override void Add(AbstractStratifiedSetting setting)
        {
            (this.ViewModel.TargetClass as CopperConnectSetting).LayerSetting.Add(setting as CopperConnectSettingLayerSetting);
        }

        protected override void Remove(AbstractStratifiedSetting setting)
        {
            (this.ViewModel.TargetClass as CopperConnectSetting).LayerSetting.Remove(setting as CopperConnectSettingLayerSetting);
        }
    }
}
