/*
 * Checks that the resist and metal-mask page writes both exclude-reference-head choices back into
 * the board's rule. It reads the current values from a board with default layers, flips each one
 * through the view model, saves, and then reads the rule again from the environment.
 */
using Renrano.Data.PCB;
using Renrano.UI.Dialog.SystemSettingDialog.SettingPanel;
using Xunit;

namespace Renrano.UI.Dialog.Tests
{
    /// <summary>
    /// The resist and metal-mask rule page (ResistMaskSettingPanel): saving writes the page's values back into the
    /// board's manufacturing rule.
    /// </summary>
    public class ResistMaskViewModelTests
    {
        [Fact]
        public void SaveKeepsTheExcludeReferenceHeadChoices()
        {
            var env = new PCBEnvironment();
            env.LayerSetting.SetDefaultLayers();
            var rule = env.ManufacturingRule.ResistMask;
            bool resist = rule.SelectedExcludeRefHeadResist, mask = rule.SelectedExcludeRefHeadMask;

            using (var vm = new ResistMaskViewModel(env, rule))
            {
                // Each value is inverted rather than set to a fixed value, so the asserts fail
                // whichever default the rule starts with.
                vm.SelectedExcludeRefHeadResist.Value = !resist;
                vm.SelectedExcludeRefHeadMask.Value = !mask;
                vm.SaveSetting(env);
            }

            Assert.Equal(!resist, env.ManufacturingRule.ResistMask.SelectedExcludeRefHeadResist);
            Assert.Equal(!mask, env.ManufacturingRule.ResistMask.SelectedExcludeRefHeadMask);
        }
    }
}
