/*
 * Shows a dialog for editing one attribute mapping pair. The constructor builds an
 * AttributeMappingViewModel from the two attribute-name arrays, binds it as DataContext and sends
 * its OK and Cancel commands to private handlers. After the dialog ends, the caller reads the
 * chosen pair through GetMappingPair.
 */
namespace Renrano.UI.Dialog;

using System;
using System.Reactive;
using Renrano.Interface.UI;
using Renrano.Interface.UI.Dialog;
using Renrano.UserControlLibrary.Resources.CustomWindow;
using Renrano.Utility.Extension;

/// <summary>
/// AddAttributeMappingPairDialog.xaml の相互作用ロジック
/// </summary>
public partial class AddAttributeMappingPairDialog: RenranoWindow, IAddAttributeMappingPairDialog {
	/// <summary>
	/// モデル
	/// </summary>
	private AttributeMappingViewModel? _model;

	/// <summary>
	/// コンストラクタ
	/// </summary>
	public AddAttributeMappingPairDialog(string[] ccm_attributes, string[] upload_attributes) {
		InitializeComponent();
		_model = new AttributeMappingViewModel(ccm_attributes, upload_attributes);
		// OK only sets DialogResult to true, while cancel calls Close without setting it. A true
		// result therefore marks the OK path alone.
		_model.OKCommand.Subscribe(_ => _do_ok());
		_model.CancelCommand.Subscribe(_ => _do_cancel());
		DataContext = _model;
	}

	/// <summary>
	/// マッピングペアを取得する
	/// </summary>
	internal AttributeMappingPairItem? GetMappingPair() {
		// Reads the pair from the view model; the null-conditional means a missing model yields
		// null instead of throwing.
		return _model?.GetMappingPair();
	}

	#region RenranoWindow
	/// <summary>
	/// OKボタン処理のフック
	/// </summary>
	public override bool DoOk() {
		//trueだとウィンドウがクローズされず、falseだと親ダイアログが閉じる前に本ダイアログが閉じる
		return false;
	}
	#endregion

	#region IDisposable
	/// <summary>
	/// リリース
	/// </summary>
	void IDisposable.Dispose() {
		// Detaches the binding source before DeepDispose runs on the window.
		DataContext = null;
		this.DeepDispose();
	}
	#endregion
	#region IDialog
	/// <summary>
	/// ダイアログ結果
	/// </summary>
	bool? IDialog.DialogResult {
		get {
			return DialogResult;
		}
		set {
			DialogResult = value;
		}
	}
	#endregion IDialog

	#region private
	/// <summary>
	/// OK
	/// </summary>
	private void _do_ok() {
		DialogResult = true;
	}

	/// <summary>
	/// キャンセル
	/// </summary>
	private void _do_cancel() {
		Close();
	}
	#endregion private
}
