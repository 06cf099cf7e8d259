/*
 * Edits a schematic Excel BOM export setting through an ExcelBomViewModel, built from the setting,
 * the used attribute names and a SheetCollection of the given PCB sheets. UpdateSource commits the
 * control's values into the caller's setting with Update and then calls the control's Save. The
 * import and export commands only move settings between the control and files chosen in dialogs,
 * leaving the caller's setting alone until UpdateSource runs. The same sixteen values are gathered
 * in UpdateSource and _event_export and written back in _update_vm, so a new setting field must be
 * handled in all three places.
 */
using Renrano.Data;
using Renrano.Data.Interface;
using Renrano.UI.Dialog;
using Renrano.UserControlLibrary;
using Renrano.Utility;
using Renrano.Utility.Extension;
using Reactive.Bindings.Extensions;
using System;
using System.Collections.Generic;
using System.Linq;

internal sealed class SchExcelBomExportViewModel : AbstractReactivePropertyViewModel
{
    #region Properties

    public Reactive.Bindings.ReactiveProperty<ExcelBomViewModel> CtrlExportExcelViewModel { get; private set; }

    #endregion
    #region constructer

    internal SchExcelBomExportViewModel(
        ExportSchematicsExcelBomSetting setting,
        IEnumerable<string> used_attributes,
        IEnumerable<IAssignSheet> pcbs,
        IAssignSheetNameProvider assign_sheet_name_provider)
    {
        // A null setting throws before anything is built. The other arguments go straight to the
        // child view model and the SheetCollection.
        _setting = setting ?? throw new ArgumentNullException(nameof(setting));

        // Relies on _create_property having already created CtrlExportExcelViewModel. The dialog
        // window subscribes to this child's OK and Cancel commands right after construction.
        CtrlExportExcelViewModel.Value = new ExcelBomViewModel(
            setting,
            used_attributes,
            new SheetCollection(pcbs, assign_sheet_name_provider)
            );

        _subscribe();
    }

    #endregion

    #region BaseOverride

    public void UpdateSource()
    {
        // Runs at most once, acting as an if that skips the commit when there is no child view
        // model.
        while (CtrlExportExcelViewModel.Value is ExcelBomViewModel vm)
        {
            var setting = new ExportSchematicsExcelBomSetting(
                            vm.ExportFilePath.Value,
                            vm.FormatFilePath.Value,
                            vm.IsCountNoMountParts.Value,
                            vm.IsExportNoMountLibrary.Value,
                            vm.IsGroupingSameAttribute.Value,
                            vm.IsGroupingViewFormatListing.Value,
                            vm.IsExportPCB.Value,
                            vm.IsUpdateAttribute.Value,
                            vm.IsUpdateLinkedPCBAttribute.Value,
                            vm.LinkedPCB.Value?.AssignSheet.ID ?? string.Empty,
                            vm.IsUpdateConditionalAttribute.Value,
                            vm.IsRefreshPartMatchID.Value,
                            vm.IsFetchSecretAttribute.Value,
                            vm.IsUseLatestAttribute.Value,
                            vm.IsExportSecondLibrary.Value,
                            vm.ExportAttributesForSecondLibrary.Value.ToArray()
                );
            // The caller's object is updated in place first, then the child's Save is called; both
            // happen only on commit.
            _setting.Update(setting);
            vm.Save();
            break;
        }
    }

    protected override void _create_command()
    {
        ImportCommand = new Reactive.Bindings.ReactiveCommand().AddTo(_cd);
        ExportCommand = new Reactive.Bindings.ReactiveCommand().AddTo(_cd);
    }

    protected override void _create_property()
    {
        CtrlExportExcelViewModel = new Reactive.Bindings.ReactiveProperty<ExcelBomViewModel>().AddTo(_cd);
    }

    #endregion

    #region Method

    private void _subscribe()
    {
        // _event_changed_vm is empty, so replacing the child triggers nothing here.
        var dispose =
        CtrlExportExcelViewModel
        .Subscribe(_event_changed_vm);

        ImportCommand.Subscribe(_event_import);
        ExportCommand.Subscribe(_event_export);
    }

    private void _event_changed_vm(ExcelBomViewModel vm) { }
    #endregion

    #region Command_Definition

    /// <summary>
    /// 読込みコマンド
    /// </summary>
    #region ImportCommand

    public Reactive.Bindings.ReactiveCommand ImportCommand { get; private set; }

    #endregion

    /// <summary>
    /// 書込みコマンド
    /// </summary>
    #region ExportCommand

    public Reactive.Bindings.ReactiveCommand ExportCommand { get; private set; }

    #endregion

    #endregion

    #region Command_Method

    /// <summary>
    /// Loads a settings file into the child view model only. A null result skips both the update
    /// and the success message, and exceptions are shown to the user.
    /// </summary>
    private void _event_import()
    {
        try
        {

            var model = new ModelImporter<ExportSchematicsExcelBomSetting>(
                () => Renrano.Utility.Dialog.FileDialog.CreateOpenExportSettingSchExcelBomFileDialog()).Import();

            while (model is ExportSchematicsExcelBomSetting settingModel)
            {
                _update_vm(settingModel);
                break;
            }

            if (model is not null )
                Renrano.Interface.RenranoModule.UIDialog.MessageDialog_Show(LM.GetResource(LM.Message.Successful_Import), Renrano.Interface.UI.Dialog.Type.MessageDialog_CaptionType.OK);
        }
        catch (Exception ex)
        {
            ex.Trap_ShowMessage();
        }
    }

    private void _event_export()
    {
        try
        {
            var vm = CtrlExportExcelViewModel.Value;

            // Gathered in the same order as in UpdateSource, except the attribute collection is
            // passed without ToArray. Neither _setting nor Save is touched.
            var settingModel = new ExportSchematicsExcelBomSetting(
                vm.ExportFilePath.Value,
                vm.FormatFilePath.Value,
                vm.IsCountNoMountParts.Value,
                vm.IsExportNoMountLibrary.Value,
                vm.IsGroupingSameAttribute.Value,
                vm.IsGroupingViewFormatListing.Value,
                vm.IsExportPCB.Value,
                vm.IsUpdateAttribute.Value,
                vm.IsUpdateLinkedPCBAttribute.Value,
                            vm.LinkedPCB.Value?.AssignSheet.ID ?? string.Empty,
                            vm.IsUpdateConditionalAttribute.Value,
                            vm.IsRefreshPartMatchID.Value,
                            vm.IsFetchSecretAttribute.Value,
            vm.IsUseLatestAttribute.Value,
            vm.IsExportSecondLibrary.Value,
            vm.ExportAttributesForSecondLibrary.Value
            );

            var finish = new ModelExporter<ExportSchematicsExcelBomSetting>(
                () => Renrano.Utility.Dialog.FileDialog.CreateSaveExportSettingSchExcelBomFileDialog()
                ).Export(settingModel);

            if (finish)
            {
                Renrano.Interface.RenranoModule.UIDialog.MessageDialog_Show(LM.GetResource(LM.Message.Successful_Export), Renrano.Interface.UI.Dialog.Type.MessageDialog_CaptionType.OK);
            }
        }
        catch (Exception e)
        {
            e.Trap_ShowMessage();
        }
    }

    /// <summary>
    /// Assumes a child view model exists. Some setting properties map to reactive properties with
    /// different names, so the pairs must match the constructor order used in UpdateSource.
    /// </summary>
    private void _update_vm(ExportSchematicsExcelBomSetting model)
    {
        var settingModel = model;

        var vm = CtrlExportExcelViewModel.Value;

        {
            vm.ExportFilePath.Value = settingModel.ExportPath;
            vm.FormatFilePath.Value = settingModel.FormatFilePath;
            vm.IsCountNoMountParts.Value = settingModel.IsCountNoMountLibrary;
            vm.IsExportNoMountLibrary.Value = settingModel.IsExportNoMountLibrary;
            vm.IsGroupingSameAttribute.Value = settingModel.IsGroupingSameAttribute;
            vm.IsGroupingViewFormatListing.Value = settingModel.IsGroupingViewFormatListing;
            vm.IsExportPCB.Value = settingModel.IsExportPCB;
            vm.IsUpdateAttribute.Value = settingModel.IsUpdateAttribute;
            vm.IsUpdateLinkedPCBAttribute.Value = settingModel.IsUpdateLinkedPcbAttribute;
            // The linked PCB is looked up by ID among the currently linkable PCBs. If the file's
            // ID matches none of them, LinkedPCB becomes null.
            vm.LinkedPCB.Value = vm.LinkablePCBs.Value.FirstOrDefault(pcb => pcb.AssignSheet.ID == settingModel.LinkedPcbId);
            vm.IsUpdateConditionalAttribute.Value = settingModel.IsUpdateConditionalAttribute;
            vm.IsRefreshPartMatchID.Value = settingModel.IsRefreshPartMatchID;
            vm.IsFetchSecretAttribute.Value=settingModel.IsFetchSecretAttribute;
            vm.IsUseLatestAttribute.Value = settingModel.IsUsedLatestAttribute;
            vm.IsExportSecondLibrary.Value = settingModel.IsExportAlternativeLibrary;

            //属性
            vm.ExportAttributesForSecondLibrary.Value.Clear();
            // Clearing before refilling makes the list match the file exactly instead of adding to
            // the old entries.
            vm.ExportAttributesForSecondLibrary.Value.AddRange(settingModel.ExportColumnsForAlternativeLibrary);
        }
    }
    #endregion

    #region field

    /// <summary>
    /// The caller's object, updated in place by UpdateSource.
    /// </summary>
    private readonly ExportSchematicsExcelBomSetting _setting;

    #endregion

}
