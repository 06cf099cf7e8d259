using Renrano.Interface.Converter.CSiEDA;
using Renrano.Interface.UI.Dialog;
using Renrano.Utility.Extension;
using Renrano.Utility.Wpf;
using System;

namespace Renrano.UI.Dialog
{
	/// <summary>
	/// CSiEDAライブラリ変換ダイアログ
	/// </summary>
	public partial class CSiEDAConvertLibraryDialog : ICSiEDAConvertLibraryDialog
	{
		/// <summary>
		/// ビューモデル
		/// </summary>
		CSiEDAConvertLibraryDialogViewModel? _view_model;

		/// <summary>
		/// メッセンジャー
		/// </summary>
		Messenger _messenger;

		/// <summary>
		/// コンストラクタ
		/// </summary>
		/// <param name="csi_converter">CSiコンバータ</param>
		public CSiEDAConvertLibraryDialog( ICSiEDA6Converter csi_converter )
		{
			InitializeComponent();
			_messenger = new Messenger();
			// The listener is registered before the view model exists, so messages sent during its
			// construction are already handled.
			_messenger.Register<MessageBase>( this, true, _messenger_listener );
			_view_model = new CSiEDAConvertLibraryDialogViewModel( csi_converter, _messenger );
			DataContext = _view_model;
		}

		/// <summary>
		/// Disposeメソッド
		/// </summary>
		void IDisposable.Dispose()
		{
			_view_model = null;
			DataContext = null;
			// Clearing the static arguments drops the converter reference; the next access to Args
			// creates a fresh empty instance.
			CSiEDAConvertLibraryHelper.Args = null;
		}

		/// <summary>
		/// OKボタン処理
		/// </summary>
		/// <returns>true:ダイアログを破棄する/false:ダイアログを閉じない</returns>
		public override bool DoOk()
		{
			// Returning false keeps the dialog open; the convert command drives closing instead.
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
			// Only messages from this dialog's own view model are acted on.
			if ( DataContext != msg.Sender )
			{
				return;
			}

			switch ( msg.Target.ToStringOrEmpty() )
			{
				case "Convert":
					DialogResult = true;
					return;

				case "Cancel":
					Close();
					return;
			}
		}
	}
}
