/*
 * Project setting dialog opened from a PCB document. It uses the document's parent project and is
 * titled with "Setting - " plus the document path. An optional net name or layer given at
 * construction is passed to each newly created panel that implements IPanelRelatedNet or
 * IPanelRelatedLayer.
 */
using System;

using System.Windows;
using System.Windows.Controls;
using System.Windows.Interop;

using Renrano.UI.Dialog.SystemSetting;
using Renrano.UI.Dialog.SystemSetting.SettingPanel;

namespace Renrano.UI.Dialog
{
	public class PCBSettingDialog : ProjectSettingDialog, Renrano.Interface.UI.Dialog.IPCBSettingDialog
	{
		#region Create

		public PCBSettingDialog(Interface.Manager.IPCBDataCore pcb)
			: this(pcb, Interface.UI.Dialog.Type.AbstractSettingDialog_SettingType.PCB)
		{
		}

		public PCBSettingDialog(Interface.Manager.IPCBDataCore pcb, Interface.UI.Dialog.Type.AbstractSettingDialog_SettingType type)
			: base(pcb.ParentProject, string.Format("Setting - {0}", pcb.DocumentPath), type)
		{
			_initalize(pcb.ParentProject);
		}

		public PCBSettingDialog(Interface.Manager.IPCBDataCore pcb, Interface.UI.Dialog.Type.AbstractSettingDialog_SettingType type, string net_name)
			: base(pcb.ParentProject, string.Format("Setting - {0}", pcb.DocumentPath), type)
		{
			_initalize(pcb.ParentProject);
			_netName = net_name;
		}

		public PCBSettingDialog(Interface.Manager.IPCBDataCore pcb, Interface.UI.Dialog.Type.AbstractSettingDialog_SettingType type, int layer)
			: base(pcb.ParentProject, string.Format("Setting - {0}", pcb.DocumentPath), type)
		{
			_initalize(pcb.ParentProject);
			_layer = layer;
		}

		#endregion

		string _netName;
		/// <summary>
		/// Nullable, so "no layer given" is distinct from layer 0.
		/// </summary>
		int? _layer = null;

		protected override void OnSelectionChanged(AbstractSettingPanel panel, bool is_new)
		{
			base.OnSelectionChanged(panel, is_new);

			// Only when is_new is true; panels selected again keep whatever they already show.
			if (is_new)
			{
				// Null means no net name was given; only the net-name constructor sets it.
				if (_netName != null)
				{
					if (panel is IPanelRelatedNet)
						(panel as IPanelRelatedNet).SetNetName(_netName);
				}

				if (_layer.HasValue)
				{
					if (panel is IPanelRelatedLayer)
						(panel as IPanelRelatedLayer).SetLayer(_layer.Value);
				}
			}
		}
	}
}
