/*
 * Backs the board parts-list settings dialog. The constructor keeps the caller's
 * ExportPcbBomListSetting, builds a nested ExportBomSettingControlViewModel from it and from the
 * attribute and variation names, and then wires the commands. Any change notification from the
 * nested view model sets a dirty flag, and UpdateSource writes a freshly built setting back into
 * the kept model only when that flag is set. Import reads a settings file into the nested view
 * model's properties. Export builds a setting from those properties and writes it out. Each ends
 * with an information message, or passes a caught exception to Trap_ShowMessage.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reactive.Linq;
using Reactive.Bindings;
using Reactive.Bindings.Extensions;

using Renrano.UserControlLibrary;
using Renrano.Utility;
using Renrano.Utility.Dialog;
using Renrano.Utility.Wpf;

using Renrano.Data;
using Renrano.Interface;
using Renrano.UI.Dialog;
using RenranoModule = Renrano.Interface.RenranoModule;

/// <summary>
/// 基板部品表設定ダイアログ View Model
/// </summary>
internal sealed class PcbBomSettingViewModel : AbstractReactivePropertyViewModel
{
	/* ------------------------------ properties ------------------------------*/
	/// <summary>
	/// 部品表設定画面 ViewModel
	/// </summary>
	public ReactiveProperty<ExportBomSettingControlViewModel> CtrlBomViewModel { get; private set; }
	/// <summary>
	/// 読込コマンド
	/// </summary>
	public ReactiveCommand ImportCommand{ get; private set; }
	/// <summary>
	/// 書出コマンド
	/// </summary>
	public ReactiveCommand ExportCommand { get; private set; }
	/* ------------------------------ fields ------------------------------*/
	ExportPcbBomListSetting _export_bom_list_setting_model;
	/// <summary>
	/// Names of the attributes used in the sheet, as a set so duplicates collapse; on import, each
	/// visible attribute row is flagged by whether its name is in this set.
	/// </summary>
	HashSet<string> attributes_set;

	/// <summary>
	/// Dirty flag, set by any change notification from the nested view model and never cleared
	/// after construction, so once it is true every later UpdateSource call writes back.
	/// </summary>
	bool _is_changed_paramater = false;
	/* ------------------------------ constructors ------------------------------*/
	internal PcbBomSettingViewModel(ExportPcbBomListSetting model, IEnumerable<string> used_attributes_in_sheet, IEnumerable<string> variation_names)
		: base()
	{
		if (model == null)
		{
			throw new ArgumentNullException(nameof(model));
		}
		
		_export_bom_list_setting_model = model;
		attributes_set = used_attributes_in_sheet.ToHashSet();
		_is_changed_paramater = false;
		
		// CtrlBomViewModel is assigned only in _create_property, so it must already exist when
		// this line runs; the nested view model receives the caller's model itself.
		CtrlBomViewModel.Value = new ExportBomSettingControlViewModel(model, used_attributes_in_sheet.ToArray(), variation_names.ToArray());

		// The subscriptions read CtrlBomViewModel.Value, so they must come after the assignment
		// above.
		_subscribe();
	}
	/* ------------------------------ public methods ------------------------------*/
	public void UpdateSource()
	{
		// With no change notification the kept model is left untouched, so pressing OK on an
		// unedited dialog writes nothing back.
		if( _is_changed_paramater == false )
		{
			return;
		}

		var model = _convert_to_setting_model();

		// The kept instance is the one the caller passed in, so the caller sees the updated values
		// after the dialog closes.
		_export_bom_list_setting_model.Update(model);
	}
	/* ------------------------------ protected methods ------------------------------*/
	protected override void _create_command()
	{
		ImportCommand = new ReactiveCommand().AddTo(_cd);
		ExportCommand = new ReactiveCommand().AddTo(_cd);
	}

	protected override void _create_property()
	{
		CtrlBomViewModel = new ReactiveProperty<ExportBomSettingControlViewModel>().AddTo(_cd);
	}
	/* ------------------------------ private methods ------------------------------*/
	void _subscribe()
	{
		CtrlBomViewModel.Subscribe(_event_changed_viewmodel);
		// Only the nested view model present at this moment is watched; a later replacement of
		// CtrlBomViewModel.Value would not feed the dirty flag.
		CtrlBomViewModel.Value.NotifyPropertyChangedCommand.Subscribe(_event_notify_property_changed);
		ImportCommand.Subscribe(_event_import);

		ExportCommand.Subscribe(_event_export);
	}
	/// <summary>
	/// 監視しているパラメータが更新された場合の通知イベントを購読する。
	/// </summary>
	void _event_changed_viewmodel(ExportBomSettingControlViewModel vm)
	{
		//idle
	}
	/// <summary>
	/// 部品表設定をインポートする。
	/// </summary>
	void _event_import()
	{
		try
		{
			var importer = new ModelImporter<ExportPcbBomListSetting>(FileDialog.CreateOpenExportSettingPcbBomFileDialog);
			var setting_model = importer.Import();
			// A null result means no setting was obtained, so nothing changes and no message is
			// shown.
			if( setting_model == null )
			{
				return;
			}

			// Import only rewrites the screen values; the kept model changes only when
			// UpdateSource runs on OK.
			_convert_to_viewmodel(setting_model);
			RenranoModule.UIDialog.MessageDialog_Show(LM.GetResource(LM.Message.IDMC_0695), Renrano.Interface.UI.Dialog.Type.MessageDialog_CaptionType.Information);
		}
		catch (Exception exception)
		{
			exception.Trap_ShowMessage();
		}
	}
	/// <summary>
	/// 部品表設定を書き出しする。
	/// </summary>
	void _event_export()
	{
		try
		{
			// Export writes the current screen values rather than the kept model, so edits that
			// have not been confirmed still go into the file.
			var result = _convert_to_setting_model();

			var exporter = new ModelExporter<ExportPcbBomListSetting>(FileDialog.CreateSaveExportSettingPcbBomFileDialog);
			var success = exporter.Export(result);
			if( success == false)
			{
				return;
			}
			RenranoModule.UIDialog.MessageDialog_Show(LM.GetResource(LM.Message.IDMC_0567), Renrano.Interface.UI.Dialog.Type.MessageDialog_CaptionType.Information);
		}
		catch( Exception exception )
		{
			exception.Trap_ShowMessage();
		}
	}
	/// <summary>
	/// 部品表設定画面において、パラメータ値が更新されたら真を返す。
	/// </summary>
	void _event_notify_property_changed()
	{
		try
		{
			_is_changed_paramater = true;
		}
		catch( Exception exception )
		{
			exception.Trap_ShowMessage();
		}
	}
	/// <summary>
	/// 部品表設定 ViewModel をモデルに変換する。
	/// </summary>
	ExportPcbBomListSetting _convert_to_setting_model()
	{
		var control = CtrlBomViewModel.Value;
		var path = control.ExportPath.Value;
		// Select is lazy, so the GetModel projection runs whenever the resulting sequence is
		// enumerated, over the rows present at that time.
		var attributes = control.Attributes.Value.Select( attribute => attribute.GetModel());
		var is_resistor = control.IsCountNoMountParts.Value;
		var is_group = control.IsGroupingSameAttribute.Value;
		var is_view = control.IsGroupingViewFormatGrouping.Value;
		var is_export_lib = control.IsExportNoMountLibrary.Value;
		
		// The last two arguments are fixed as false and true, so no screen value can change them.
		return new ExportPcbBomListSetting(path, attributes, is_resistor, is_group, is_view, is_export_lib, control.SelectedVariationName.Value, false, true);
	}

	/// <summary>
	/// モデルをビューモデルに変換する。
	/// </summary>
	void _convert_to_viewmodel(ExportPcbBomListSetting model)
	{
		var control = CtrlBomViewModel.Value;
		control.ExportPath.Value = model.ExportPath;
		// Existing rows are cleared first, so an imported setting replaces the attribute list
		// instead of appending to it.
		control.Attributes.Value.Clear();

		// Hidden attributes in the file are dropped; for example, a header of A (visible), B
		// (hidden) and C (visible) with sheet set {A} gives the rows A(true) and C(false).
		foreach( var attribute in model.AttributeHeader.Where( attr => attr.IsVisible) )
		{
			control.Attributes.Value.Add(new ExportBomSettingControlViewModel.AttributeItem2(attribute, attributes_set.Contains(attribute.AttributeName)));
		}
		control.IsCountNoMountParts.Value = model.IsCountNoMountParts;
		control.IsGroupingSameAttribute.Value = model.IsGroupingSameAttribute;
		// The screen's IsGroupingViewFormatGrouping takes the model's IsGroupingViewFormatListing,
		// and _convert_to_setting_model passes it back as the fifth constructor argument.
		control.IsGroupingViewFormatGrouping.Value = model.IsGroupingViewFormatListing;
		control.IsExportNoMountLibrary.Value = model.IsExportNoMountLibrary;
		control.SelectedVariationName.Value = model.VariationName;
	}
}
