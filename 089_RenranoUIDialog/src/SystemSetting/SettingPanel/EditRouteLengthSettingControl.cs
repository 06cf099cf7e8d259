/*
 * Route-length rule panel: Add creates a RouteLengthSetting, and all other behaviour, including
 * unfiltered paste, comes from the base.
 */
using Renrano.Data.PCB;

namespace Renrano.UI.Dialog.SystemSetting.SettingPanel
{
    public class EditRouteLengthSettingControl : Renrano.UI.Dialog.SystemSetting.SettingPanel.EditSettingControl
    {
        protected override AbstractRuleSetting CreateNewSetting()
        {
            return new RouteLengthSetting();
        }
    }
}
