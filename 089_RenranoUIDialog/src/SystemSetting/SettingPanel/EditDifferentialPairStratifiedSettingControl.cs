/*
 * Binds the stratified-setting editor to differential-pair settings by casting the view model's
 * target to DifferentialPairSetting. Every override reads or edits that target's LayerSetting
 * collection, so the target must have that type before any method runs.
 */
using Renrano.Data.PCB;
using System.Collections.Generic;
using System.Linq;

namespace Renrano.UI.Dialog.SystemSetting.SettingPanel
{
    public class EditDifferentialPairStratifiedSettingControl : EditStratifiedSettingControl
    {
        protected override AbstractStratifiedSetting CreateNewSetting(int layer)
        {
            if (layer != 0)
            {
                // OfType skips entries of other types, so only DifferentialPairSettingLayerSetting
                // items are compared by Layer.
                foreach (var item in (this.ViewModel.TargetClass as DifferentialPairSetting).LayerSetting.OfType<DifferentialPairSettingLayerSetting>())
                {
                    if (item.Layer == layer)
                    {
                        // The clone of the first matching layer becomes the template for the new
                        // entry.
                        return item.Clone() as DifferentialPairSettingLayerSetting;
                    }
                }
            }

            // Reached for layer 0 or when no entry has the requested layer.
            return new DifferentialPairSettingLayerSetting();
        }

        protected override IEnumerable<AbstractStratifiedSetting> ForEach()
        {
            // Yielded lazily, so edits made to the collection before enumeration begins show up in
            // the result.
            foreach (var item in (this.ViewModel.TargetClass as DifferentialPairSetting).LayerSetting)
            {
                yield return item;
            }
        }

        protected override void Add(AbstractStratifiedSetting setting)
        {
            (this.ViewModel.TargetClass as DifferentialPairSetting).LayerSetting.Add(setting as DifferentialPairSettingLayerSetting);
        }

        protected override void Remove(AbstractStratifiedSetting setting)
        {
            (this.ViewModel.TargetClass as DifferentialPairSetting).LayerSetting.Remove(setting as DifferentialPairSettingLayerSetting);
        }
    }
}
