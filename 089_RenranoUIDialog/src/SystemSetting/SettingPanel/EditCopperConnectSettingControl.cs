/*
 * Edit panel for copper-connect rules: Add creates a CopperConnectSetting, and paste passes only
 * CopperConnectSetting entries to the shared base paste logic.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using Renrano.Data.PCB;

namespace Renrano.UI.Dialog.SystemSetting.SettingPanel
{
    public partial class EditCopperConnectSettingControl : Renrano.UI.Dialog.SystemSetting.SettingPanel.EditSettingControl
    {
        protected override AbstractRuleSetting CreateNewSetting()
        {
            return new CopperConnectSetting();
        }
        protected override void DoPasteSetting(Collection<AbstractRuleSetting> tempCollection)
        {
            if (tempCollection == null)
                return;

            if (tempCollection.Count < 1)
                return;

            Collection<AbstractRuleSetting> settings = tempCollection;
            // The loop runs over a ToList snapshot so that removing items does not break
            // enumeration. settings is the same object as tempCollection, so entries of other rule
            // types are also dropped from the caller's copied set.
            foreach (AbstractRuleSetting rule in tempCollection.ToList())
            {
                if (rule is CopperConnectSetting)
                    continue;
                settings.Remove(rule);
            }

            base.DoPasteSetting(settings);
        }
    }
}
