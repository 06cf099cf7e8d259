/*
 * Code-behind for the layer-mapping conversion dialog. The constructor creates a private
 * Messenger, subscribes this window to it, and passes the same messenger and the converter to a
 * new view model, which becomes the DataContext. The view model can then signal the window through
 * that messenger, and the listener turns "Convert" and "Cancel" messages into closing the window.
 */
using Renrano.Interface.Converter.CSiEDA;
using Renrano.Interface.UI.Dialog;
using Renrano.Utility.Extension;
using Renrano.Utility.Wpf;
using System;

namespace Renrano.UI.Dialog
{
	/// <summary>
	/// レイヤーマッピングダイアログ
	/// </summary>
	public partial class CSiEDAConvertLayerMappingDialog : ICSiEDAConvertLayerMappingDialog
	{
		CSiEDAConvertLayerMappingDialogViewModel _view_model;

		/// <summary>
		/// メッセンジャー
		/// </summary>
		Messenger _messenger;

		/// <summary>
		/// コンストラクタ
		/// </summary>
		/// <param name="csi_converter">CSiコンバータ</param>
		public CSiEDAConvertLayerMappingDialog( ICSiEDA6Converter csi_converter )
		{
			InitializeComponent();
			_messenger = new Messenger();
			_messenger.Register<MessageBase>( this, true, _messenger_listener );
			_view_model = new CSiEDAConvertLayerMappingDialogViewModel( csi_converter, _messenger );
			DataContext = _view_model;
		}

		/// <summary>
		/// Disposeメソッド
		/// </summary>
		void IDisposable.Dispose()
		{
			_view_model = null;
			DataContext = null;
		}

		/// <summary>
		/// OKボタン処理
		/// </summary>
		/// <returns>true:ダイアログを破棄する/false:ダイアログを閉じない</returns>
		public override bool DoOk()
		{
			// Returning false keeps the OK path from closing the dialog; the window is closed
			// through the messenger listener instead.
			return false;
		}

		/// <summary>
		/// Closedイベント
		/// </summary>
		/// <param name="e">表示された EventArgs イベント データを含む</param>
		protected override void OnClosed(EventArgs e)
		{
			base.OnClosed( e );
		}

		/// <summary>
		/// Xボタン処理
		/// </summary>
		/// <returns>true:閉じる</returns>
		public override bool DoCancel()
		{
			return base.DoCancel();
		}

		/// <summary>
		/// 通知を受け取る
		/// </summary>
		private void _messenger_listener( MessageBase msg )
		{
			// Messages from any sender other than the current DataContext are ignored, so another
			// window that shares the message type cannot close this one.
			if ( DataContext != msg.Sender )
			{
				return;
			}

			switch ( msg.Target.ToStringOrEmpty() )
			{
				case "Convert":
					// For a window opened with ShowDialog, setting DialogResult closes it and
					// makes ShowDialog return true to the caller.
					DialogResult = true;
					return;

				case "Cancel":
					Close();
					return;
			}
		}
	}
}
