/*
 * Edit panel for teardrop rules: Add produces a TearDropSetting, and paste filters the copied set
 * down to TearDropSetting entries before the base paste.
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
    public partial class EditTearDropSettingControl : Renrano.UI.Dialog.SystemSetting.SettingPanel.EditSettingControl
    {
        protected override AbstractRuleSetting CreateNewSetting()
        {
            return new TearDropSetting();
        }
        protected override void DoPasteSetting(Collection<AbstractRuleSetting> tempCollection)
        {
            if (tempCollection == null)
                return;

            if (tempCollection.Count < 1)
                return;

            Collection<AbstractRuleSetting> settings = tempCollection;
            // The loop runs over a ToList snapshot so Remove can run inside it. settings refers to
            // tempCollection, so other rule types are removed from the caller's copy set too.
            foreach (AbstractRuleSetting rule in tempCollection.ToList())
            {
                if (rule is TearDropSetting)
                    continue;
                settings.Remove(rule);
            }

            base.DoPasteSetting(settings);
        }
    }
}
