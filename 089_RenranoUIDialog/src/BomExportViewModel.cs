/*
 * Edits a schematic BOM export setting through a child ExportBomSettingControlViewModel. The
 * child's property-change notifications set a dirty flag. UpdateSource checks that flag before
 * rebuilding a setting from the child and applying it to the caller's object. The import and
 * export commands move settings between the child and files picked in dialogs, and never touch the
 * caller's setting.
 */
using Renrano.Data;
using Renrano.UserControlLibrary;
using Renrano.Utility.Dialog;
using static Renrano.Utility.Dialog.FileDialog;
using Renrano.Data.Interface;
using Renrano.UI.Dialog;
using System.Linq;
using Renrano.Utility;
using System;
using System.Collections.Generic;
using Reactive.Bindings;
using Reactive.Bindings.Extensions;
using System.Reactive.Linq;
using Renrano.Data.Extension;
using Renrano.Interface;
using Renrano.UserControlLibrary.Resources.CustomWindow;
using Renrano.Interface.UI.Dialog;
using Renrano.Utility.Extension;
using Renrano.Interface.UI.Dialog.Type;
using RenranoModule = Renrano.Interface.RenranoModule;

internal sealed class BomExportViewModel : AbstractReactivePropertyViewModel
{
    #region Properties

    public ReactiveProperty<ExportBomSettingControlViewModel> CtrlBomViewModel { get; private set; }

    #endregion

    /// <summary>
    /// model must not be null. used_attributes_in_sheet and variation_names are enumerated here, so
    /// they must be non-null too, and used_attributes_in_sheet is enumerated twice.
    /// </summary>
    internal BomExportViewModel(ExportSchematicsBomListSetting model, IEnumerable<string> used_attributes_in_sheet, IEnumerable<string> variation_names)
    {
        if (model is null)
            throw new ArgumentNullException(nameof(model));

        _model = model;
        // A set lets import test each attribute name by lookup; duplicate names collapse into one.
        _used_attributes_in_sheet = used_attributes_in_sheet.ToHashSet();
        // Starts clean, so UpdateSource leaves the caller's setting unchanged unless the child
        // reports an edit.
        _should_model_update = false;

        // CtrlBomViewModel is dereferenced here, so _create_property must already have created it.
        // The child must also exist before _subscribe, which hooks only the child present at that
        // moment.
        CtrlBomViewModel.Value = new ExportBomSettingControlViewModel(model, used_attributes_in_sheet.ToArray(), variation_names.ToArray());

        _subscribe();
    }

    #region BaseOverride

    /// <summary>
    /// The while with an unconditional break runs at most once and acts as an if on the dirty flag.
    /// </summary>
    public void UpdateSource()
    {
        while (_should_model_update)
        {
            var settingModel = _convert_to_setting_model();
            _model.Update(settingModel);
            break;
        }
    }

    protected override void _create_command()
    {
        ImportCommand = new ReactiveCommand().AddTo(_cd);
        ExportCommand = new ReactiveCommand().AddTo(_cd);
    }

    protected override void _create_property()
    {
        CtrlBomViewModel = new ReactiveProperty<ExportBomSettingControlViewModel>().AddTo(_cd);
    }

    #endregion

    #region Method

    /// <summary>
    /// Only the current child's NotifyPropertyChangedCommand is hooked. _event_changed_viewmodel
    /// does nothing, so a child assigned later would not raise the dirty flag.
    /// </summary>
    private void _subscribe()
    {
        var dispose =
        CtrlBomViewModel
        .Subscribe(_event_changed_viewmodel);

        while (CtrlBomViewModel.Value is ExportBomSettingControlViewModel cvm)
        {
            cvm.NotifyPropertyChangedCommand.Subscribe(_event_notify_property_changed);
            break;
        }

        ImportCommand.Subscribe(_event_import);
        ExportCommand.Subscribe(_event_export);
    }

    private void _event_changed_viewmodel(ExportBomSettingControlViewModel vm) { }

    #endregion

    #region Command_Definition

    /// <summary>
    /// 読込みコマンド
    /// </summary>
    #region ImportCommand

    public ReactiveCommand ImportCommand { get; private set; }

    #endregion

    /// <summary>
    /// 書込みコマンド
    /// </summary>
    #region ExportCommand

    public ReactiveCommand ExportCommand { get; private set; }

    #endregion

    #endregion

    #region Command_Method

    /// <summary>
    /// A null result from Import skips both the copy and the success message. Exceptions are shown
    /// to the user rather than propagated.
    /// </summary>
    private void _event_import()
    {
        try
        {
            var model = new ModelImporter<ExportSchematicsBomListSetting>(
                () => FileDialog.CreateOpenExportSettingSchBomFileDialog()).Import();

            while (CtrlBomViewModel.Value is ExportBomSettingControlViewModel controlViewModel
               && model is ExportSchematicsBomListSetting settingModel)
            {
                controlViewModel.ExportPath.Value = settingModel.ExportPath;

                //属性情報
                controlViewModel.Attributes.Value.Clear();
                // The list is replaced with only the attributes the file marks visible. Each one
                // is flagged by whether its name occurs in the sheet, and hidden ones are dropped
                // from later exports and commits.
                foreach (var attribute in settingModel.AttributeHeader.Where(attr => attr.IsVisible))
                {
                    controlViewModel.Attributes.Value.Add(new ExportBomSettingControlViewModel.AttributeItem2(attribute, _used_attributes_in_sheet.Contains(attribute.AttributeName)));
                }

                //集計設定
                controlViewModel.IsCountNoMountParts.Value = settingModel.IsCountNoMountParts;
                controlViewModel.IsGroupingSameAttribute.Value = settingModel.IsGroupingSameAttribute;
                controlViewModel.IsGroupingViewFormatGrouping.Value = settingModel.IsGroupingViewFormatListing;

                //出力ライブラリ
                controlViewModel.IsExportNoMountLibrary.Value = settingModel.IsExportNoMountLibrary;

                controlViewModel.SelectedVariationName.Value = settingModel.VariationName;

                break;
            }

            if (model is not null)
                RenranoModule.UIDialog.MessageDialog_Show(LM.GetResource(LM.Message.Successful_Import), MessageDialog_CaptionType.OK);
        }
        catch (Exception ex)
        {
            ex.Trap_ShowMessage();
        }
    }

    /// <summary>
    /// The success message appears only when Export reports it finished. The caller's setting is
    /// not changed.
    /// </summary>
    private void _event_export()
    {
        try
        {
            var model = _convert_to_setting_model();

            var finish = new ModelExporter<ExportSchematicsBomListSetting>(
                () => FileDialog.CreateSaveExportSettingSchBomFileDialog()).Export(model);

            if (finish)
            {
                RenranoModule.UIDialog.MessageDialog_Show(LM.GetResource(LM.Message.Successful_Export), MessageDialog_CaptionType.OK);
            }
        }
        catch (Exception e)
        {
            e.Trap_ShowMessage();
        }
    }

    private void _event_notify_property_changed()
    {
        try
        {
            // Only marks the state dirty; the write-back waits for UpdateSource.
            _should_model_update = true;
        }
        catch (Exception e)
        {
            e.Trap_ShowMessage();
        }
    }

    /// <summary>
    /// Builds a fresh setting from the child's current values, turning each attribute item back
    /// into a model with GetModel. The last argument is always false, and CtrlBomViewModel.Value
    /// must be set.
    /// </summary>
    private ExportSchematicsBomListSetting _convert_to_setting_model()
    {
        var controlViewModel = CtrlBomViewModel.Value;

        return new ExportSchematicsBomListSetting(
                           controlViewModel.ExportPath.Value,
            controlViewModel.Attributes.Value.Select(attribute => attribute.GetModel()),
            controlViewModel.IsCountNoMountParts.Value,
           controlViewModel.IsGroupingSameAttribute.Value,
           controlViewModel.IsGroupingViewFormatGrouping.Value,
           controlViewModel.IsExportNoMountLibrary.Value,
           controlViewModel.SelectedVariationName.Value,
           false);
    }

    #endregion

    #region field

    private ExportSchematicsBomListSetting _model;

    private HashSet<string> _used_attributes_in_sheet;

    private bool _should_model_update;

    #endregion
}
