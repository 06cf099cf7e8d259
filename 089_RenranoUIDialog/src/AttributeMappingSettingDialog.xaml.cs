/*
 * Edits a collection of named attribute mapping settings and their pairs. The constructor wraps
 * the settings and upload attribute names in AttributeMappingSettingDialogViewModel, wires the OK,
 * Cancel and rename commands, and binds F2 on the settings list to rename. The pair list's
 * selection is mirrored into the model, and rename input is passed to the model's IsValidateName.
 * After OK, the caller reads the result through MappingSettingItems.
 */
namespace Renrano.UI.Dialog;

using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using Renrano.Interface.UI;
using Renrano.Interface.UI.Dialog;
using Renrano.UserControlLibrary;
using Renrano.UserControlLibrary.Resources.CustomWindow;
using Renrano.Utility.Extension;
using Renrano.Utility.Wpf;

/// <summary>
/// AttributeMappingSettingDialog.xaml の相互作用ロジック
/// </summary>
public partial class AttributeMappingSettingDialog: RenranoWindow, IAttributeMappingSettingDialog {
	/// <summary>
	/// マッピング設定のリスト
	/// </summary>
	internal AttributeMappingSettingItem[] MappingSettingItems {
		get {
			// Copies SettingList into a new array on each read, so callers get a snapshot that
			// later edits to the list do not change.
			return _model!.SettingList.ToArray();
		}
	}

	/// <summary>
	/// モデル
	/// </summary>
	private AttributeMappingSettingDialogViewModel? _model;

	/// <summary>
	/// コンストラクタ
	/// </summary>
	public AttributeMappingSettingDialog(IEnumerable<AttributeMappingSettingItem> setting_collection, string[] upload_attributes) {
		InitializeComponent();
		_model = new AttributeMappingSettingDialogViewModel(setting_collection, upload_attributes);
		_model.OKCommand.Subscribe(_ => _do_ok());
		_model.CancelCommand.Subscribe(_ => _do_cancel());
		_model.RenameSettingCommand.Subscribe(_ => _do_rename_setting());
		// F2 on the settings list fires the same command as any other rename trigger, and that
		// command ends in _do_rename_setting.
		ctlMappingSettings.InputBindings.Add(new InputBinding(_model.RenameSettingCommand, new KeyGesture(Key.F2)));
		DataContext = _model;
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

	#region event implement
	/// <summary>
	/// 選択変更時
	/// </summary>
	private void _ctl_mapping_pairlist_selection_changed(object sender, SelectionChangedEventArgs e) {
		_model!.SelectedMappingPairs.Value = ctlMappingPairList.SelectedItems.OfType<AttributeMappingPairItem>().ToArray();
	}

	/// <summary>
	/// 名前変更前
	/// </summary>
	private bool _rename_before_event(object sender, string name) {
		// The sender's DataContext tells which setting is being renamed. A sender that is not a
		// FrameworkElement, or that holds another type, passes null to the check.
		var data = (sender as FrameworkElement)?.DataContext as AttributeMappingSettingItem;
		return _model!.IsValidateName(name, data);
	}
	#endregion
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

	/// <summary>
	/// リネームコマンド
	/// </summary>
	private void _do_rename_setting() {
		var i = ctlMappingSettings.SelectedItem;
		if (i == null) return;
		// Looks up the row container generated for the selected setting and searches inside it for
		// the EditableTextBlock that shows the name.
		var etb = (ctlMappingSettings.ItemContainerGenerator.ContainerFromItem(i) as ListViewItemEx)
			.GetDescendantByType<EditableTextBlock>();
		// Edit mode starts only when such a text block exists and allows editing; otherwise F2
		// does nothing.
		if (etb == null || !etb.IsEditable) return;
		etb.IsInEditMode = true;
	}
	#endregion private
}
