/*
 * Holds the state bound by the layer selection dialog: an optional message and its visibility, the
 * chosen layer number, and the layer type, which starts as "Through". Ok and Cancel do not close
 * anything themselves. Each sends a MessageBase through the Messenger passed in, carrying this
 * view model as sender and "Ok" or "Cancel" as target, and the owning window acts on it.
 */
using System;
using System.Linq;
using System.Windows;
using Renrano.Utility.Wpf;

namespace Renrano.UI.Dialog
{
	public class CommonLayerSelectionDialogViewModel : ObservableObject
	{
		#region フィールド

		private Messenger _messenger;
		private String _message = String.Empty;

		#endregion フィールド

		#region プロパティ

		public const String MessagePropertyName = "Message";

		public string Message
		{
			get { return _message; }
			set { Set(MessagePropertyName, ref _message, value); }
		}

		public const String VisibleMessagePropertyName = "VisibleMessage";

		private Visibility _visibleMessage = Visibility.Collapsed;
		public Visibility VisibleMessage
		{
			get { return _visibleMessage; }
			set
			{
				Set(VisibleMessagePropertyName, ref _visibleMessage, value);
			}
		}

		public const String LayerPropertyName = "Layer";

		private int _layer;
		public int Layer
		{
			get { return _layer; }
			set { Set(LayerPropertyName, ref _layer, value); }
		}

		public const String LayerTypePropertyName = "LayerType";

		private String _usebuieltype = "Through";
		public String LayerType
		{
			get { return _usebuieltype; }
			set { Set(LayerTypePropertyName, ref _usebuieltype, value); }
		}

		#endregion プロパティ

		#region コマンド

		private RelayCommand _cmdOk;

		public RelayCommand OkCommand
		{
			// Created once on first read, and CanExecute always returns true, so the button is
			// never disabled.
			get { return _cmdOk = _cmdOk ?? new RelayCommand(() => this._messenger.Send(new MessageBase(this, "Ok")), () => true); }
		}

		private RelayCommand _cmdCancel;

		public RelayCommand CancelCommand
		{
			get { return _cmdCancel = _cmdCancel ?? new RelayCommand(() => this._messenger.Send(new MessageBase(this, "Cancel")), () => true); }
		}

		#endregion コマンド

		#region 初期化

		public CommonLayerSelectionDialogViewModel(String message, Messenger messenger)
		{
			this._messenger = messenger;
			this.Message = message;
			// An empty message keeps the text collapsed, and a null message makes Any throw
			// ArgumentNullException.
			this.VisibleMessage = message.Any() ? Visibility.Visible : Visibility.Collapsed;
		}

		#endregion 初期化
	}
}
