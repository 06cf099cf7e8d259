/*
 * Dialog for registering PCB grid settings, driven by a view model that reports back through a
 * private Messenger. The view model receives the messenger, the grid and the unit. The dialog
 * listens for its OK and Cancel messages and exposes its list and selection to the caller.
 */
using Renrano.Utility.Dialog;
using Renrano.Utility.Wpf;
using System.Collections.ObjectModel;
using System.Windows;
using System.Windows.Controls;

using static System.Renrano_;
using static System.LM.Message;

using Renrano.Interface.UI.Dialog;

using Renrano.Utility.Extension;
using Renrano.Data.PCB;

namespace Renrano.UI.Dialog
{
	using Renrano.Interface.UI;
	using Renrano.UserControlLibrary.Resources.CustomWindow;

	public partial class RegistPCBGridSettingDialog : RenranoWindow, IRegistPCBGridSettingDialog
	{
		private RegistGridViewModel gridModel;

		private Messenger messenger;

		public RegistPCBGridSettingDialog(PCBEnvironmentGridSetting grid, string unit)
		{
			InitializeComponent();

			messenger = new Messenger();

			messenger.Register<MessageBase>(this, true, _messenger_listerner);

			gridModel = new RegistGridViewModel(messenger, grid, unit);

			this.DataContext = gridModel;
		}

		/// <summary>
		/// Returns false without acting. Closing on OK happens in the messenger listener instead.
		/// </summary>
		public override bool DoOk()
		{
			return false;
		}

		public override bool DoCancel()
		{
			return base.DoCancel();
		}

		private void _messenger_listerner(MessageBase msg)
		{
			// Messages from any sender other than this dialog's view model are ignored.
			if(DataContext != msg.Sender) return;
			switch(msg.Target.ToStringOrEmpty())
			{
				case Const.Message_Dialog_Ok:
					// OK closes the dialog with DialogResult true only when DuplicateNameCheck
					// passes. Otherwise a duplicate-name message is shown and the dialog stays
					// open.
					if(gridModel.DuplicateNameCheck()) this.DialogResult = true;
					else
						MessageDialog.Show(Renrano_.Message(Mes_AddError_Duplicate), MessageDialog_CaptionType.OK);

					break;
				case Const.Message_Dialog_Cancel:
					this.Close();
					break;
				default:
					break;
			}
		}

		public ObservableCollection<GridSetting> GridSettingList => gridModel.GridSettingList;

		public GridSetting SelectedSetting => gridModel.SelectedSetting;
	}
}
