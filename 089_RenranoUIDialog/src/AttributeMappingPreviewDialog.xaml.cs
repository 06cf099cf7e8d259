/*
 * Lets the user pick parts from a mapping preview. The given parts go into a
 * PartSelectionViewModel bound as DataContext, and the list's selection is pushed into that model.
 * The OK and Cancel commands each set DialogResult and then close the window.
 */
namespace Renrano.UI.Dialog;

using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Controls;
using Renrano.Interface.UI;
using Renrano.Interface.UI.Dialog;
using Renrano.UserControlLibrary;
using Renrano.UserControlLibrary.Resources.CustomWindow;

/// <summary>
/// AttributeMappingPreviewDialog.xaml の相互作用ロジック
/// </summary>
public partial class AttributeMappingPreviewDialog: RenranoWindow, IAttributeMappingPreviewDialog {
	/// <summary>
	/// モデル
	/// </summary>
	private PartSelectionViewModel? _model;

	/// <summary>
	/// コンストラクタ
	/// </summary>
	internal AttributeMappingPreviewDialog(IEnumerable<PartLibraryMappingItem> parts) {
		InitializeComponent();
		_model = new PartSelectionViewModel(parts);
		DataContext = _model;
		// Unlike the sibling mapping dialogs, both commands set DialogResult before Close. Cancel
		// therefore reports false explicitly rather than leaving the result unset.
		_model.OKCommand.Subscribe(_ => {
			DialogResult = true;
			Close();
		});
		_model.CancelCommand.Subscribe(_ => {
			DialogResult = false;
			Close();
		});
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

	#region event implement
	/// <summary>
	/// 選択変更時
	/// </summary>
	private void _ctl_part_list_selection_changed(object sender, SelectionChangedEventArgs e) {
		// OfType keeps only PartLibraryMappingItem entries and ToArray takes a snapshot. The model
		// gets a fresh array on every selection change, and an empty one when nothing is selected.
		_model!.SelectedParts.Value = ctlPartList.SelectedItems.OfType<PartLibraryMappingItem>().ToArray();
	}
	#endregion
	#region IDisposable
	/// <summary>
	/// リリース
	/// </summary>
	void IDisposable.Dispose() {
		DataContext = null;
		// Disposes the view model directly instead of walking the window with DeepDispose.
		_model?.Dispose();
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
}
