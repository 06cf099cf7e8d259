/*
 * Edit panel for electrical-clearance rules: new entries are ElectricalClearanceSetting, and paste
 * forwards only ElectricalClearanceSetting items to the base logic.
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
    public partial class EditElectricalClearanceSettingControl : Renrano.UI.Dialog.SystemSetting.SettingPanel.EditSettingControl
    {
        protected override AbstractRuleSetting CreateNewSetting()
        {
            return new ElectricalClearanceSetting();
        }
        protected override void DoPasteSetting(Collection<AbstractRuleSetting> tempCollection)
        {
            if (tempCollection == null)
                return;

            if (tempCollection.Count < 1)
                return;

            Collection<AbstractRuleSetting> settings = tempCollection;
            // The loop iterates a ToList copy so that Remove is allowed during the loop. Because
            // settings and tempCollection are one collection, non-clearance entries also disappear
            // from the caller's copy set.
            foreach (AbstractRuleSetting rule in tempCollection.ToList())
            {
                if (rule is ElectricalClearanceSetting)
                    continue;
                settings.Remove(rule);
            }

            base.DoPasteSetting(settings);
        }
    }
}
