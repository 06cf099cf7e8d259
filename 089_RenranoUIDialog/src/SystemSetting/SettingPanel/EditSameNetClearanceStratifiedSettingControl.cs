/*
 * Connects the stratified-setting editor to same-net clearance settings. A new entry is the clone
 * of the first entry on the same nonzero layer, or a default one. ForEach yields the target's
 * entries, and Add and Remove pass an entry, cast to SameNetClearanceSettingLayerSetting, to the
 * LayerSetting collection.
 */
using Renrano.Data.PCB;
using System.Collections.Generic;
using System.Linq;

namespace Renrano.UI.Dialog.SystemSetting.SettingPanel
{
    public class EditSameNetClearanceStratifiedSettingControl : EditStratifiedSettingControl
    {
        protected override AbstractStratifiedSetting CreateNewSetting(int layer)
        {
            // Zero means no layer to copy from.
            if (layer != 0)
            {
                foreach (var item in (this.ViewModel.TargetClass as SameNetClearanceSetting).LayerSetting.OfType<SameNetClearanceSettingLayerSetting>())
                {
                    if (item.Layer == layer)
                    {
                        // The search stops at the first matching layer, so later entries for that
                        // layer are never used as a template.
                        return item.Clone() as SameNetClearanceSettingLayerSetting;
                    }
                }
            }

            return new SameNetClearanceSettingLayerSetting();
        }

        protected override IEnumerable<AbstractStratifiedSetting> ForEach()
        {
            foreach (var item in (this.ViewModel.TargetClass as SameNetClearanceSetting).LayerSetting)
            {
                yield return item;
            }
        }

        protected override void Add(AbstractStratifiedSetting setting)
        {
            (this.ViewModel.TargetClass as SameNetClearanceSetting).LayerSetting.Add(setting as SameNetClearanceSettingLayerSetting);
        }

        protected override void Remove(AbstractStratifiedSetting setting)
        {
            (this.ViewModel.TargetClass as SameNetClearanceSetting).LayerSetting.Remove(setting as SameNetClearanceSettingLayerSetting);
        }
    }
}
