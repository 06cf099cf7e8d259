/*
 * Holds the dialog view model, which wraps a nested settings panel view model. A change flag is
 * raised by the panel's notify command, and that flag gates both copying values back into the
 * BomSetting model and marking the core dirty after export. Export goes through the project
 * command when the core is an IDataCore, after a library check. It goes through the PCB command
 * manager when the core is an IPCBDataCore. The same view model can also store the current
 * settings as the global default config. A second class holds path and option values raising
 * change notification, plus lazy commands that open file dialogs.
 */
using Renrano.Data;
using Renrano.Data.Serialize.Config;
using Renrano.Interface;
using Renrano.Interface.Command;
using Renrano.Interface.Manager;
using Renrano.Interface.UI;
using Renrano.Interface.UI.Dialog.Type;
using Renrano.UI.Dialog;
using Renrano.UserControlLibrary;
using Renrano.Utility;
using Renrano.Utility.Extension;
using Reactive.Bindings;
using Reactive.Bindings.Extensions;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using FileDialog = Renrano.Utility.Dialog.FileDialog;
using Path = System.IO.Path;
using RenranoModule = Renrano.Interface.RenranoModule;

internal sealed class ExportBomDialogViewModel : AbstractReactivePropertyViewModel
{
    #region Properties
    /// <summary>ダイアログに表示するエクスポート設定パネルのViewModel</summary>
    public ReactiveProperty<ExportBomSettingControlViewModel> CtrlBomViewModel { get; private set; }

    /// <summary>現在の設定を既定値として保存するコマンド</summary>
    public ReactiveCommand SaveAsDefaultCommand { get; private set; }
    #endregion
    #region members
    /// <summary>ダイアログに表示するエクスポートのセッティング</summary>
    private BomSetting _model;

    /// <summary>設定が変更されたかどうか</summary>
    private bool _isChanged;

    /// <summary>このパネルを表示するダイアログの親となるProject。</summary>
    private IDataCoreBase _core;
    #endregion

    /// <summary>
    /// A null model throws, but a null core is accepted; in that case _export matches neither core
    /// type and writes nothing. CtrlBomViewModel must already exist here, since it is created in
    /// _create_property rather than in this constructor.
    /// </summary>
    internal ExportBomDialogViewModel(IDataCoreBase core, BomSetting model)
    {
        if (model == null)
        {
            throw new ArgumentNullException(StringTable.GetString(26191));
        }
        _model = model;
        _isChanged = false;
        _core = core;
        CtrlBomViewModel.Value = new ExportBomSettingControlViewModel(core, model);
        _subscribe();
    }

    /// <summary>
    /// Returns true only when the export changed the file's last write time; the user is then asked
    /// whether to open the file. For example, when no file existed, oldsavetime stays at the
    /// default DateTime and any written file differs from it. If _export wrote nothing, for
    /// instance because the library check failed, the method returns false with no message.
    /// </summary>
    public bool ExportBom()
    {
        using (ExceptionTool.CreateSection_DisableHandlingException())
        {
            ExportBomSettingControlViewModel vm = this.CtrlBomViewModel.Value;

            try
            {
                if (!Renrano.Utility.IO.Path.IsEnablePath(vm.ExportPath.Value))
                {
                    // An unusable path is raised as DirectoryNotFoundException, so it reaches the
                    // same prompt that offers to pick another path.
                    throw new System.IO.DirectoryNotFoundException();
                }

                DateTime oldsavetime = new DateTime();

                if (System.IO.File.Exists(vm.ExportPath.Value))
                {
                    oldsavetime = System.IO.File.GetLastWriteTime(vm.ExportPath.Value);
                }
                _export(vm.ExportPath.Value);

                if (System.IO.File.Exists(vm.ExportPath.Value))
                {
                    // Comparing write times, rather than checking only that the file exists, tells
                    // an existing untouched file apart from a fresh export.
                    if (oldsavetime != System.IO.File.GetLastWriteTime(vm.ExportPath.Value))
                    {
                        if (MessageDialog.Show(Renrano_.Message(LM.Message.UiPanel_BomPage_File_Export_MessageOpen_Message), MessageDialog_CaptionType.Question, MessageBoxButton.YesNo) == MessageBoxResult.Yes)
                        {
                            Renrano.Utility.IO.Process.Start(vm.ExportPath.Value, null);
                        }
                        return true;
                    }
                }

            }
            catch (System.UnauthorizedAccessException ex)
            {
                if (MessageDialog.Show(ex.Message + Renrano_.Message(LM.Message.ExportBomDialog_PathCauseEditSelect_Note), 
                           MessageDialog_CaptionType.Question, MessageBoxButton.YesNo) == MessageBoxResult.Yes)
                {
                    // Answering Yes runs the panel's path selection command, but the method still
                    // returns false, so the user must press OK again.
                    vm.OpenExportPathCommand.Execute();
                }
            }
            catch (System.IO.DirectoryNotFoundException)
            {
                if (MessageDialog.Show(Renrano_.Message(LM.Message.ExportBomDialog_SelectFile_Note) + "\n" 
                                       + Renrano_.Message(LM.Message.ExportBomDialog_PathCauseEditSelect_Note),MessageDialog_CaptionType.Question, MessageBoxButton.YesNo) == MessageBoxResult.Yes)
                {
                    vm.OpenExportPathCommand.Execute();
                }
            }
            catch (Exception ex)
            {
                // Any other error is shown as an error message, and the method falls through to
                // return false.
                MessageDialog.Show(ex.Message,
                        MessageDialog_CaptionType.Error, MessageBoxButton.OK);
            }
            return false;
        }
    }
    /// <summary>
    /// データのアップデートを行うメソッド
    /// </summary>
    public void UpdateSource()
    {

        // When nothing was edited the model is left as it is. The only place the flag is cleared
        // is the constructor.
        if (!_isChanged)
        {
            return;
        }

        ExportBomSettingControlViewModel vm = this.CtrlBomViewModel.Value;

        BomSetting model = _model;

        model.ExportPath = vm.ExportPath.Value;

        model.IsViewNoneBomExportLibrary = vm.IsExportNoMountLibrary.Value;
        model.IsCountNoMountParts = vm.IsCountNoMountParts.Value;
        model.IsGroupingViewFormatListing = vm.IsGroupingViewFormatListing.Value;
        model.IsGroupingSameAttribute = vm.IsGroupingSameAttribute.Value;

        // The header list is replaced rather than merged, so the model ends up with exactly the
        // panel's attributes in the panel's order.
        model.AttributeHeader.Clear();
        model.AttributeHeader.AddRange(vm.Attributes.Value.Select(o => { return o.GetModel(); }));
        model.VariationName = vm.SelectedVariationName.Value;
    }

    protected override void _create_command()
    {
        // AddTo registers the command with _cd so it is disposed along with this view model.
        SaveAsDefaultCommand = new ReactiveCommand().AddTo(_cd);
    }

    protected override void _create_property()
    {
        CtrlBomViewModel = new ReactiveProperty<ExportBomSettingControlViewModel>().AddTo(_cd);
    }

    private void _subscribe()
    {
        CtrlBomViewModel.Subscribe(_event_changed_view_model);
        // Only the panel created in the constructor is wired to the change flag;
        // _event_changed_view_model does nothing when the value is replaced.
        CtrlBomViewModel.Value.NotifyPropertyChangedCommand.Subscribe(_event_notify_property_changed);
        SaveAsDefaultCommand.Subscribe(_event_save_as_default);
    }

    private void _event_changed_view_model(ExportBomSettingControlViewModel vm)
    {
    }

    private void _event_save_as_default()
    {
        try
        {
            // Declining the confirmation leaves the global config untouched. UpdateSource runs
            // first so the copy carries the latest edits, but only if something changed.
            if (MessageDialog.Show(Renrano_.Message(LM.Message.ExportBomDialog_SaveAsDefault_Confirm), MessageDialog_CaptionType.Question, MessageBoxButton.YesNo) == MessageBoxResult.Yes)
            {
                UpdateSource();
                // A shallow copy: the header list is then given its own copy so the default config
                // does not share it with this dialog's model.
                AbstractConfig.BomSetting.ShallowCopyFrom(_model);
                AbstractConfig.BomSetting.Items.AttributeHeader = new Renrano.Utility.Collection.RaiseEventList<BomSettingAttributeHeader>(_model.AttributeHeader);
                MessageDialog.Show(Renrano_.Message(LM.Message.ExportBomDialog_SaveAsDefault_Completed), MessageDialog_CaptionType.Information);
            }
        }
        catch (Exception ex)
        {
            // Errors from copying into the config are reported via the trap helper and not
            // rethrown, so the dialog stays usable.
            ExceptionTool.Trap_ShowMessage(ex);
        }
    }

    private void _event_notify_property_changed()
    {
        try
        {
            // The flag only ever goes from false to true here, so any single notification counts
            // as an edit for the rest of the dialog's life.
            _isChanged = true;
        }
        catch (Exception ex)
        {
            ExceptionTool.Trap_ShowMessage(ex);
        }
    }

    private void _export(string path)
    {
        // For a project core, the libraries are checked with the net calculator before export.
        // When the check fails, nothing is written, and the failed items are shown in a dialog if
        // there are any.
        IDataCore dataCore = _core as IDataCore;
        if (dataCore != null)
        {
            NetCalculator calculator = dataCore.ParentProject.GetNetCalculator(false);
            List<FailedToECOItem> failedItems = new List<FailedToECOItem>();
            bool isValid = calculator.CheckLibraries(ref failedItems);
            if (isValid)
            {
                dataCore.ParentProject?.Commands.ExportBomList.Exucecute(path, false, true);
                // The core is marked dirty only when settings were edited, because the edited
                // BomSetting belongs to the core's data.
                if (_isChanged)
                {
                    ((Renrano.Data.Interface.IDataCoreInfo)dataCore).IsDirty = true;
                }
                return;
            }
            if (failedItems.Any())
            {
                ((IDialog)RenranoModule.UIDialog.CreateFailedToECODialog(failedItems, (IPanableToProjectCommand)dataCore.ParentProject, (IPanableCommand)null)).ShowDialog();
            }
            return;
        }

        // The PCB core path exports directly without any library check. A core of neither type
        // writes nothing, so ExportBom then returns false.
        IPCBDataCore pcbCore = _core as IPCBDataCore;
        if (pcbCore != null)
        {
            pcbCore.CommandManager.Commands.ExportBomList.Exucecute(path, false, true);
            if (_isChanged)
            {
                ((Renrano.Data.PCB.IPCBDataCoreInfo)pcbCore).IsDirty = true;
            }
        }
    }
}

/// <summary>
/// Option and path values for the export settings. Every property raises change notification
/// through SetProperty except ExportPathIsVisible, whose setter just stores the value.
/// </summary>
internal class ExportBomSettingViewModel : Renrano.Utility.Wpf.ViewModelBase
{

    private string _exportPath;
    /// <summary>
    /// リスト行情報のエクスポート パス
    /// </summary>
    public string ExportPath
    {
        get { return _exportPath; }
        set { SetProperty(ref _exportPath, value); }
    }

    #region プロパティ

    private bool exportPathIsVisible = true;
    /// <summary>
    /// リスト行情報のエクスポート パス選択ボタンの有無
    /// </summary>
    public bool ExportPathIsVisible
    {
        get { return exportPathIsVisible; }
        set { exportPathIsVisible = value; }
    }
    private bool _bCountNoMountParts;
    /// <summary>
    /// 数量を計算する際、未実装部品として扱う有無
    /// </summary>
    public bool IsCountNoMountParts
    {
        get { return _bCountNoMountParts; }
        set { SetProperty(ref _bCountNoMountParts, value); }
    }

    private bool _bViewNoneBomExportLibrary;
    /// <summary>
    /// 出力を設計部品以外にするかどうか
    /// </summary>
    public bool IsExportNoMountLibrary
    {
        get { return _bViewNoneBomExportLibrary; }
        set { SetProperty(ref _bViewNoneBomExportLibrary, value); }
    }

    private bool _isGroupingSameAttribute;
    /// <summary>
    /// 属性が同じならば同一の部品として扱うか
    /// </summary>
    public bool IsGroupingSameAttribute
    {
        get { return _isGroupingSameAttribute; }
        set { SetProperty(ref _isGroupingSameAttribute, value); }
    }

    #endregion
    #region コマンド

    /// <summary>
    /// The dialog starts in the documents folder, with the current file name filled in. When
    /// ExportPath is set and its folder exists, the dialog starts in that folder instead.
    /// Cancelling, or choosing a path that fails IsEnablePath, returns false and leaves ExportPath
    /// unchanged.
    /// </summary>
    private bool _open_export_path_directory()
    {
        using (FileDialog.SaveFileDialogEx dialog = FileDialog.CreateSaveCsiPrtFileDialog())
        {
            dialog.InitialDirectory = DEFAULT_PATH;
            dialog.FileName = Path.GetFileName(ExportPath);
            if (!ExportPath.IsEmpty())
            {
                if (System.IO.Directory.Exists(Path.GetDirectoryName(ExportPath)))
                {
                    dialog.InitialDirectory = Path.GetDirectoryName(ExportPath);
                }
                // FileDialog filter indexes start at 1, so this selects the first filter; it is
                // set only when a path is already present.
                dialog.FilterIndex = 1;
            }
            if (dialog.ShowDialog() != System.Windows.Forms.DialogResult.OK)
            { return false; }
            if (!Renrano.Utility.IO.Path.IsEnablePath(dialog.FileName))
            { return false; }
            ExportPath = dialog.FileName;
            return true;
        }
    }

    /// <summary>
    /// Same flow as the export path picker, but it uses an open-file dialog and writes SettingPath.
    /// </summary>
    private bool _open_setting_path_directory()
    {
        using (FileDialog.OpenFileDialogEx dialog = FileDialog.CreateOpenCsiCfgFileDialog())
        {
            dialog.InitialDirectory = DEFAULT_PATH;
            dialog.FileName = Path.GetFileName(SettingPath);
            if (!SettingPath.IsEmpty())
            {
                if (System.IO.Directory.Exists(Path.GetDirectoryName(SettingPath)))
                {
                    dialog.InitialDirectory = Path.GetDirectoryName(SettingPath);
                }
                dialog.FilterIndex = 1;
            }
            if (dialog.ShowDialog() != System.Windows.Forms.DialogResult.OK)
            { return false; }
            if (!Renrano.Utility.IO.Path.IsEnablePath(dialog.FileName))
            { return false; }
            SettingPath = dialog.FileName;
            return true;
        }
    }

    /// <summary>
    /// パスの初期設定
    /// </summary>
    protected static string DEFAULT_PATH
    {
        get
        {
            // Environment.SpecialFolder.Personal is the user's documents folder.
            return Environment.GetFolderPath(Environment.SpecialFolder.Personal).ToString();
        }
    }

    #endregion

    #region コマンド
    /// <summary>
    /// パスファイル選択ボタンを押したときのイベント
    /// </summary>
    public Renrano.Utility.Wpf.RelayCommand OpenExportPathCommand
    {
        // Each command is created on first access and then reused; the picker's bool result is
        // discarded.
        get { return _open_export_path_command ?? (_open_export_path_command = new Renrano.Utility.Wpf.RelayCommand(() => { _open_export_path_directory(); })); }
    }
    private Renrano.Utility.Wpf.RelayCommand _open_export_path_command;
    /// <summary>
    /// コンフィグファイル選択ボタンを押したときのイベント
    /// </summary>
    public Renrano.Utility.Wpf.RelayCommand OpenSettingPathCommand
    {
        get { return _open_setting_path_command ?? (_open_setting_path_command = new Renrano.Utility.Wpf.RelayCommand(() => { _open_setting_path_directory(); })); }
    }
    private Renrano.Utility.Wpf.RelayCommand _open_setting_path_command;

    /// <summary>
    /// エクスポートのセッティングファイルのパガス
    /// </summary>
    private string _settingPath;
    public string SettingPath
    {
        get { return _settingPath; }
        set { SetProperty(ref _settingPath, value); }
    }
    #endregion

}
