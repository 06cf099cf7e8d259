/*
 * Specializes the stratified-setting editor for teardrop settings by reading and writing the
 * LayerSetting collection of the view model's target, cast to TearDropSetting. CreateNewSetting
 * copies the first entry found for a nonzero layer, or builds a default one, and the other
 * overrides enumerate, add and remove entries.
 */
using Renrano.Data.PCB;
using System.Collections.Generic;
using System.Linq;
namespace Renrano.UI.Dialog.SystemSetting.SettingPanel
{
    public class EditTearDropStratifiedSettingControl : EditStratifiedSettingControl
    {
        protected override AbstractStratifiedSetting CreateNewSetting(int layer)
        {
            // For layer 0 the loop is skipped and a fresh default entry is returned.
            if (layer != 0)
            {
                foreach (var item in (this.ViewModel.TargetClass as TearDropSetting).LayerSetting.OfType<TearDropSettingLayerSetting>())
                {
                    if (item.Layer == layer)
                    {
                        // For example, a request for layer 2 returns the clone of the first entry
                        // whose Layer is 2.
                        return item.Clone() as TearDropSettingLayerSetting;
                    }
                }
            }

            return new TearDropSettingLayerSetting();
        }

        protected override IEnumerable<AbstractStratifiedSetting> ForEach()
        {
            foreach (var item in (this.ViewModel.TargetClass as TearDropSetting).LayerSetting)
            {
                // Entries are yielded as stored, without the OfType filter used in
                // CreateNewSetting.
                yield return item;
            }
        }

        protected override void Add(AbstractStratifiedSetting setting)
        {
            (this.ViewModel.TargetClass as TearDropSetting).LayerSetting.Add(setting as TearDropSettingLayerSetting);
        }

        protected override void Remove(AbstractStratifiedSetting setting)
        {
            (this.ViewModel.TargetClass as TearDropSetting).LayerSetting.Remove(setting as TearDropSettingLayerSetting);
        }
    }
}
