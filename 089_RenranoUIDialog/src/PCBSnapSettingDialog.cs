/*
 * PCB grid snap dialog: it edits a copy of the PCB snap ranges from AbstractConfig and writes them
 * back on OK.
 */
using System;
using System.Windows;
using System.Collections.ObjectModel;

using Renrano.UI.Dialog.SystemSetting;
using Renrano.UI.Dialog.SystemSetting.SettingPanel;
using Renrano.Utility.Extension;
using Renrano.Data.Serialize.Config;

namespace Renrano.UI.Dialog
{
	public class PCBSnapSettingDialog : AbstracGridSnapSettingDialog, Renrano.Interface.UI.Dialog.IPCBSnapSettingDialog
	{
		public PCBSnapSettingDialog() : base()
		{
			this.Title = LM.GetResource(LM.String.PCB_SnapRange_DialogTitle);
			// Copy of the ranges, so edits leave the config unchanged until OK.
			_vm.Ranges = new ObservableCollection<Range>(AbstractConfig.PCBSnapRange.Ranges);
		}

		public override bool DoOk()
		{
			// OnAdd runs before the copy back, so anything it adds to _vm.Ranges is saved.
			this.OnAdd(this);
			AbstractConfig.PCBSnapRange.Ranges = new ObservableCollection<Range>(_vm.Ranges);

			return base.DoOk();
		}
	}
}
