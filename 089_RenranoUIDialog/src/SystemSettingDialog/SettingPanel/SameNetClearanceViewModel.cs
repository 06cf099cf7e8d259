/*
 * Wraps a rule for the settings dialog, relying entirely on RuleBaseViewModel; its constructor
 * accepts any AbstractRule.
 */
using Renrano.Data.PCB;

namespace Renrano.UI.Dialog.SystemSettingDialog.SettingPanel
{
    public class SameNetClearanceViewModel : RuleBaseViewModel
    {
        public SameNetClearanceViewModel(PCBEnvironment env, AbstractRule rule) : base(env, rule)
        {
        }
    }
}
