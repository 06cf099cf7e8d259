/*
 * Window for adding a net pair made of two named nets. It creates its own Messenger, listens on
 * it, and hands it to the view model together with the core's differential pair rule, so that OK
 * and Cancel in the view model close the window through DoOk or DoCancel.
 */
using System;

using Renrano.Utility.Extension;
using Renrano.Utility.Wpf;
using Renrano.UserControlLibrary.Resources.CustomWindow;
using Renrano.Interface.Manager;
using Renrano.Interface.UI.Dialog;

namespace Renrano.UI.Dialog
{
	/// <summary>
	/// PCBEditNetPairDialog.xaml の相互作用ロジック
	/// </summary>
	public partial class PCBEditNetPairDialog : RenranoWindow, IDisposable, IPCBEditNetPairDialog
	{
		#region Private Fields

		private IPCBDataCore _core;
		private PCBEditNetPairDialogViewModel _vm;
		private Messenger _messenger = null;

		#endregion

		public PCBEditNetPairDialog(IPCBDataCore core, string net_name_1, string net_name_2)
		{
			InitializeComponent();
			_core = core;
			_messenger = new Messenger();
			_messenger.Register<MessageBase>(this, true, _messenger_listerner);
			_vm = new PCBEditNetPairDialogViewModel(_core, _core.Environment.DesignRule.DifferentialPair, _messenger, net_name_1, net_name_2);
			DataContext = _vm;
		}

		#region Event Listeners

		private void _messenger_listerner(MessageBase msg)
		{
			// Messages with any other target are ignored.
			switch (msg.Target.ToStringOrEmpty())
			{
				case RenranoWindow.OkMessageTarget:
					DoOk();
					break;

				case RenranoWindow.CancelMessageTarget:
					DoCancel();
					break;
			}
		}

		#endregion

		void IDisposable.Dispose()
		{
		}
	}
}
