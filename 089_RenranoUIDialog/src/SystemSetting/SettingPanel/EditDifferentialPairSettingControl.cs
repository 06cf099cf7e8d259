/*
 * Panel for differential-pair rules; only the type that Add creates differs, and paste and every
 * other command keep the base behaviour.
 */
using Renrano.Data.PCB;
using System.Windows;
using System.Windows.Controls;

namespace Renrano.UI.Dialog.SystemSetting.SettingPanel
{
    public class EditDifferentialPairSettingControl : Renrano.UI.Dialog.SystemSetting.SettingPanel.EditSettingControl
    {
        protected override AbstractRuleSetting CreateNewSetting()
        {
            return new DifferentialPairSetting();
        }
    }
}
