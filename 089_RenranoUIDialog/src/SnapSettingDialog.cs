/*
 * A snap-range settings dialog built on the grid-snap base dialog. It loads the configured ranges
 * into the view model and, on OK, calls OnAdd, stores the edited ranges back into
 * AbstractConfig.SnapRange, and then runs the base OK.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using Microsoft.Win32;
using Renrano.Data.Collection;
using Renrano.Data.Serialize.Config;
using Renrano.Interface.UI;
using Renrano.Interface.UI.Dialog;
using Newtonsoft.Json;

namespace Renrano.UI.Dialog
{
    public class SnapSettingDialog : AbstracGridSnapSettingDialog, ISnapSettingDialog
    {
        public SnapSettingDialog() : base()
        {
            this.Title = LM.GetResource(LM.String.Str_SnapSetting);
            // A new collection is made, so adding or removing ranges leaves the configured list
            // untouched until OK.
            this._vm.Ranges = new System.Collections.ObjectModel.ObservableCollection<Range>(AbstractConfig.SnapRange.Ranges);
        }

        public override bool DoOk()
        {
            this.OnAdd(this);
            // The view model's ranges are copied into a fresh collection rather than shared with
            // the config.
            AbstractConfig.SnapRange.Ranges = new System.Collections.ObjectModel.ObservableCollection<Range>(this._vm.Ranges);

            return base.DoOk();
        }

        bool? IDialog.DialogResult
        {
            get
            {
                return base.DialogResult;
            }
            set
            {
                base.DialogResult = value;
            }
        }
    }
}
