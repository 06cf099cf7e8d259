/*
 * Shows a dialog for choosing a layer and a layer type from the window environment's layer
 * setting, with an optional message above them. The constructor points both layer controls at the
 * same layer stack and creates a Messenger that only this window and its view model hold. The view
 * model's Ok and Cancel commands send messages through that Messenger, and the listener turns them
 * into DialogResult = true or Close. SelectLayer and SelectLayerType read the choice afterwards.
 */
using Renrano.Data.PCB;
using Renrano.Interface.Manager;
using Renrano.Interface.UI.Dialog;
using Renrano.UserControlLibrary.Resources.CustomWindow;
using Renrano.Utility.Extension;
using Renrano.Utility.Wpf;
using System;
using System.Windows;

namespace Renrano.UI.Dialog
{
	/// <summary>
	/// Interaction logic for CommonLayerSelectionDialog.xaml
	/// </summary>
	public partial class CommonLayerSelectionDialog : RenranoWindow, ICommonLayerSelectionDialog
	{
		#region フィールド

		private CommonLayerSelectionDialogViewModel _vm;
		private Messenger _messenger;
		private IPCBDataCore _window;

		#endregion フィールド

		#region 初期化

		public CommonLayerSelectionDialog(IPCBDataCore window, string message) : this(window, message, false)
		{
		}

		public CommonLayerSelectionDialog(IPCBDataCore window, string message, bool islayerlock)
		{
			InitializeComponent();
			_window = window;

			_messenger = new Messenger();
			_messenger.Register<MessageBase>(this, true, _messenger_listerner);
			this.ctlEditLayerType.LayerStack = this.ctlEditLayer.LayerStack = window.Environment.LayerSetting;
			ctlEditLayerType.Initalize(ctlEditLayer);

			if (islayerlock)
			{
				// With islayerlock set, the layer control is disabled and only the layer type can
				// be changed.
				ctlEditLayer.IsEnabled = false;
			}

			this._vm = new CommonLayerSelectionDialogViewModel(message, this._messenger);
			this.DataContext = this._vm;
		}

		#endregion 初期化

		#region 選択レイヤーへのアクセッサ

		public int SelectLayer
		{
			// Both accessors read the view model, so they must be read before Dispose clears _vm.
			get { return this._vm.Layer; }
		}

		public string SelectLayerType
		{
			get { return this._vm.LayerType; }
		}

		#endregion 選択レイヤーへのアクセッサ

		#region 初期化

		void IDisposable.Dispose()
		{
			_vm = null;

			DataContext = null;
		}

		public override bool DoOk()
		{
			return false;
		}

		protected override void OnClosed(EventArgs e)
		{
			base.OnClosed(e);
		}

		public override bool DoCancel()
		{
			return base.DoCancel();
		}

		private void _messenger_listerner(MessageBase msg)
		{
			// Messages from any sender other than the current view model are ignored, and after
			// Dispose every message is dropped.
			if (this.DataContext != msg.Sender) return;
			string asString = msg.Target.ToStringOrEmpty();
			switch (asString)
			{
			case "Ok":
				// Setting DialogResult closes a window shown with ShowDialog and reports
				// acceptance, while Cancel only closes it.
				this.DialogResult = true;
				break;
			case "Cancel":
				this.Close();
				break;
			}
		}

		#endregion 初期化
	}
}
