/*
 * Edit panel for route rules: Add creates a RouteSetting, and paste keeps only RouteSetting
 * entries before handing them to the base paste.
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
    public partial class EditRouteSettingControl : Renrano.UI.Dialog.SystemSetting.SettingPanel.EditSettingControl
    {
        protected override AbstractRuleSetting CreateNewSetting()
        {
            return new RouteSetting();
        }
        protected override void DoPasteSetting(Collection<AbstractRuleSetting> tempCollection)
        {
            if (tempCollection == null)
                return;

            if (tempCollection.Count < 1)
                return;

            Collection<AbstractRuleSetting> settings = tempCollection;
            // Removal works on a ToList snapshot to keep enumeration valid. Since settings is
            // tempCollection itself, the non-route entries are removed from the caller's
            // collection as well.
            foreach (AbstractRuleSetting rule in tempCollection.ToList())
            {
                if (rule is RouteSetting)
                    continue;
                settings.Remove(rule);
            }

            base.DoPasteSetting(settings);
        }
    }
}
