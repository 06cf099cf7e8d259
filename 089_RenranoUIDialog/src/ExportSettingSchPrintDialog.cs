/*
 * Lets the user edit an ExportSchematicsPrintSetting for schematic printing with a live preview,
 * and import or export that setting as a file. The constructor builds a PrintSettingViewModel from
 * a deep clone of the setting plus the project's layer and sheet names, binds it as DataContext,
 * and places a SchPrintPreviewPanel in the window. Any property change on the view model schedules
 * a debounced Refresh that rebuilds the preview from sample text and the selected sheet. The
 * caller's setting is written only on OK, through OutputSetting and Update; the view model
 * converts both ways between the stored setting and its editable properties.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.ComponentModel;
using System.Data;
using System.Diagnostics.CodeAnalysis;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;
using System.Windows.Media;
using Renrano.Data;
using Renrano.Data.Extension;
using Renrano.Data.Manager;
using System.Windows.Threading;
using Renrano.UserControlLibrary;
using Renrano.Utility;
using Renrano.Utility.Extension;
using Renrano.Interface.Manager;
using System.Reactive.Linq;
using Renrano.Interface.UI.Dialog;
using Renrano.UserControlLibrary.Resources.CustomWindow;
using Renrano.Data.Interface;
using static Renrano.Utility.Converter.UnitConverterD;

namespace Renrano.UI.Dialog
{
    using _object = Renrano.Utility.Extension.Object_;
    using _visual = Renrano.Utility.Extension.Visual_;

    /// <summary>
    /// ExportSettingSchPrintDialog.xaml の相互作用ロジック
    /// </summary>
    public partial class ExportSettingSchPrintDialog : RenranoWindow, IDisposable, IExportSettingSchPrintDialog
    {
        #region フィールド
        /// <summary>
        /// The caller-owned setting; it stays untouched until OK copies the edited values into it.
        /// </summary>
        private ExportSchematicsPrintSetting _ds;
        private PrintSettingViewModel _vm;
        private Renrano.UserControlLibrary.SchPrintPreviewPanel _sch_print_preview_panel;
        /// <summary>
        /// Incremented on each Refresh() call; only the queued refresh carrying the latest value
        /// does any work.
        /// </summary>
        private long _refresh_counter = 0;
        #endregion
        #region コンストラクタ

        /// <summary>
        /// 印刷設定を編集するダイアログを生成します
        /// </summary>
        public ExportSettingSchPrintDialog(ExportSchematicsPrintSetting setting, IAssignableLayerNameProvider assignable_layer_name_provider, IAssignableSheetNameProvider assignable_sheet_name_provider, IProjectManager project)
        {
            this.InitializeComponent();
            _ds = setting;

            // 引数からViewModelを生成する
            IEnumerable<String> memo_layers_names = assignable_layer_name_provider.GetAssignableLayerName(Renrano.Data.Interface.SettingScope.Project);
            IEnumerable<String> sheet_names = assignable_sheet_name_provider.GetAssignableSheetName(Renrano.Data.Interface.SettingScope.Project);
            // Stays null without a project, in which case no print sheet gets a DataCore.
            IEnumerable<IDataCoreInfo> loaded_sheet = null;
            if (project != null)
                loaded_sheet = project.Sheets();

            // The view model edits a deep clone, so closing by Cancel leaves _ds unchanged.
            _vm = new PrintSettingViewModel(setting.DeepClone(), memo_layers_names, sheet_names, loaded_sheet, project);
            this.DataContext = _vm;
            _vm.PropertyChanged += _vm_property_changed;

            _sch_print_preview_panel = new Renrano.UserControlLibrary.SchPrintPreviewPanel();
            this.ctlPreviewWrapper.Content = _sch_print_preview_panel;

            // Queues the first preview build, which runs later on the dispatcher after
            // construction has finished.
            this.Refresh();
        }
        #endregion

        #region プロパティ
        #endregion

        #region パブリック メソッド
        #region IExportSettingSchPrintDialog

        System.Nullable<bool> Renrano.Interface.UI.IDialog.DialogResult
        {
            get => base.DialogResult;
            set => base.DialogResult = value;
        }
        #endregion

        void IDisposable.Dispose()
        {
            DataContext = null;
            _object.SafeDispose(_vm, false);
            _vm = null;

            _visual.DeepDispose(this);
        }
        #endregion
        // オーバーライド
        #region オーバーライド

        public override bool DoOk()
        {
            // Returns false regardless of state; the OK button handler sets DialogResult itself.
            return false;
        }
        #endregion
        #region プロテクト メソッド
        protected override bool IsSaveWindowPosition => false;
        #endregion
        // プライベート
        #region プライベート メソッド
        private void _vm_property_changed(object sender, PropertyChangedEventArgs e)
        {
            this.Refresh();
        }
        public void Refresh()
        {
            // Debounces: each call queues Refresh(long) at Input priority with a new id. If three
            // property changes queue ids 1, 2 and 3 before the dispatcher runs, ids 1 and 2 no
            // longer match _refresh_counter and return early, so only id 3 rebuilds the preview.
            this.Dispatcher.BeginInvoke(new Action<long>(this.Refresh), DispatcherPriority.Input, ++_refresh_counter);
        }
        public void Refresh( long uid_refresh )
        {
            // Drops stale queued calls whose id has been superseded by a later Refresh().
            if( uid_refresh != _refresh_counter ) return;

            PrintSheet print_sheet = _vm.SelectedPrintSheet;
            // Without a selected sheet, the preview is left as it was.
            if ( print_sheet != null )
            {
                // A fresh environment is built each time; its draw priority holds one group with a
                // single item named after the MemoLayer bit type.
                _sch_print_preview_panel.Environments = new SchematicEnvironment();
                var g = new PriorityGroup();
                foreach ( PriorityItem i in new PriorityItem[] { new PriorityItem { ItemName = ( Renrano.Type.ItemType.BitType.MemoLayer ).ToString() } } )
                    g.Items.Add(i);
                _sch_print_preview_panel.Environments.DrawPriority.Commands.Add(g);
                _sch_print_preview_panel.DataManager = _create_sample();
                _sch_print_preview_panel.PrinterSettingData = _vm;
                // Removing the handler before adding it keeps exactly one subscription on the view
                // model, however many times the preview is rebuilt.
                if ( _sch_print_preview_panel.PrinterSettingData != null )
                    _sch_print_preview_panel.PrinterSettingData.PropertyChanged -= _printersettingdata_propertychanged;
                _sch_print_preview_panel.PrinterSettingData.PropertyChanged += _printersettingdata_propertychanged;
                _sch_print_preview_panel.Title = _vm.SelectedPrintSheet.Name;

                _sch_print_preview_panel.Refresh();
            }
        }

        private void _printersettingdata_propertychanged(object sender, PropertyChangedEventArgs e)
        {
            PrinterSettingData sender_call_back = (PrinterSettingData)sender;
            // Only scale, offset, centering and orientation changes react here, and each of them
            // copies the same three values (scale and the two offsets) back into _vm.
            switch( e.PropertyName )
            {
                case "SelectScale":
                case "PaperOffsetX":
                case "PaperOffsetY":
                case "PaperOffsetXIsCenter":
                case "PaperOffsetYIsCenter":
                case "PageOrientation":
                    _update_scale_offset( sender_call_back );
                    break;
            }
        }

        private void _update_scale_offset( PrinterSettingData setting_data )
        {
            _vm.SelectScale = setting_data.SelectScale;
            _vm.PaperOffsetX = setting_data.PaperOffsetX;
            _vm.PaperOffsetY = setting_data.PaperOffsetY;
        }

        /// <summary>
        /// The preview content is a throwaway DataManager holding two texts: a fixed sample string
        /// at the origin and the selected sheet name 25 mm below it, both sized Mm2Du(230.0).
        /// </summary>
        private DataManager _create_sample()
        {
            DataManager data_manager = new DataManager(null);
            data_manager.Objects.Add(_create_sample_text());
            data_manager.Objects.Add(_create_sheet_name_text());
            return data_manager;
        }
        private Renrano.Data.Text _create_sample_text()
        {
            Text text = new Text
            {
                SharedText = "0123 ABC abc",
                PointX = 0,
                PointY = 0,
                Color = 0xff00,
                Align = Renrano.Type.Align.LeftTop.ToString(),
                SharedTextSize = Mm2Du(230.0),
            };

            return text;
        }

        private Renrano.Data.Text _create_sheet_name_text()
        {
            string sheet_name = "";
            // Called only from Refresh(long), after that method has checked SelectedPrintSheet for
            // null.
            sheet_name = _vm.SelectedPrintSheet.Name;

            Text text = new Text
            {
                SharedText = sheet_name,
                PointX = 0,
                PointY = Mm2Du( 25.0 ),
                Align = Renrano.Type.Align.LeftTop.ToString(),
                SharedTextSize = Mm2Du( 230.0 ),
            };

            return text;
        }
        #endregion
        // イベントハンドラ
        #region プライベート イベント ハンドラ
        private void _ok_button_click(object sender, RoutedEventArgs e)
        {
            // Builds a new setting from the view model and copies it into the caller's object;
            // setting DialogResult to true then closes a modally shown window with that result.
            var new_ds = this._vm.OutputSetting();

            _ds.Update( new_ds );
            // OKなのはそのままにしておく。
            this.DialogResult = true;
        }
        private void _cancel_button_click(object sender, RoutedEventArgs e)
        {
            // Leaves DialogResult unset, so _ds keeps its original values.
            this.Close();
        }

        private void _import_button_click(object sender, RoutedEventArgs e)
        {
            try
            {
                var importer = new ModelImporter<ExportSchematicsPrintSetting>(Renrano.Utility.Dialog.FileDialog.CreateOpenExportSettingSchPrintFileDialog);
                var setting = importer.Import();

                // A null result ends the import with no change and no message.
                if (setting == null)
                {
                    return;
                }
                // The position is taken before UpdateViewModel so that the same slot can be
                // reselected afterwards.
                var ps_index = Array.IndexOf(_vm.PrintSheets, _vm.SelectedPrintSheet);
                this._vm.UpdateViewModel(setting);

                // インポート前に選択していた位置のシートを選択し直す
                if (ps_index > 0)
                {
                    // Only a positive index is restored; index 0, or -1 when the sheet was not
                    // found, skips this step. If the saved index now lies past the end, for
                    // example index 5 with four sheets, the first sheet is selected instead.
                    if (_vm.PrintSheets.Length <= ps_index)
                    {
                        _vm.SelectedPrintSheet = _vm.PrintSheets.FirstOrDefault();
                    }
                    else
                    {
                        _vm.SelectedPrintSheet = _vm.PrintSheets[ps_index];
                    }
                }

                Renrano.Interface.RenranoModule.UIDialog.MessageDialog_Show(LM.GetResource(LM.Message.msg_sch_load_setting), Renrano.Interface.UI.Dialog.Type.MessageDialog_CaptionType.Information);

                // Refresh はこのあとによばれる"_vm_property_changed"で呼ばれるので、ここでは不要
            }
            catch (Exception ex)
            {
                Renrano.Utility.ExceptionTool.Trap_ShowMessage(ex);
            }
        }

        private void _export_button_click(object sender, RoutedEventArgs e)
        {
            try
            {
                var setting = this._vm.OutputSetting();
                var exporter = new ModelExporter<ExportSchematicsPrintSetting>(Renrano.Utility.Dialog.FileDialog.CreateSaveExportSettingSchPrintFileDialog);
                // A false result from Export skips the completion message.
                if (!exporter.Export(setting)) return;

                Renrano.Interface.RenranoModule.UIDialog.MessageDialog_Show(LM.GetResource(LM.Message.msg_sch_export_settings_completion), Renrano.Interface.UI.Dialog.Type.MessageDialog_CaptionType.Information);

            }
            catch (Exception ex)
            {
                Renrano.Utility.ExceptionTool.Trap_ShowMessage(ex);
            }
        }
        #endregion
    }
}

#region ViewModel
/// <summary>
/// View model for the dialog: it extends SchematicPrintSettings with a memo layer list and a print
/// sheet list, and converts to and from ExportSchematicsPrintSetting.
/// </summary>
internal sealed class PrintSettingViewModel : SchematicPrintSettings
{
    public PrintSettingViewModel(ExportSchematicsPrintSetting setting, IEnumerable<string> memo_layers_names, IEnumerable<string> sheet_names, IEnumerable<IDataCoreInfo> loaded_sheets, IProjectManager project) : base(project)
    {
        this.CurrentUnit = project.SchematicEnvironment.Unit;

        List<MemoLayer> memo_layers = new List<MemoLayer>();
        // 「編集中に表示」の場合は全部表示
        var is_all_memo_layer_visible = setting.VisibleMemoLayers.IsEmpty();

        // Creates one MemoLayer per offered name. All start visible only when the setting lists no
        // memo layers; UpdateViewModel then applies any per-name visibility the setting does list.
        foreach (string memo_layers_name in memo_layers_names)
        {
            var ml = new MemoLayer
            {
                Name = memo_layers_name,
                IsVisible = is_all_memo_layer_visible,
            };
            memo_layers.Add(ml);
        }
        this.MemoLayers = memo_layers.ToArray();
        var loaded_sheet_dictionary = new Dictionary<string, IDataCore>();
        if (loaded_sheets != null)
        {
            foreach (var loaded_sheet in loaded_sheets)
            {
                // Entries that are not IDataCore are skipped, and when document names repeat, the
                // last entry wins.
                if (loaded_sheet is IDataCore)
                    loaded_sheet_dictionary[loaded_sheet.DocumentName] = loaded_sheet as IDataCore;
            }
        }
        List<PrintSheet> print_sheets = new List<PrintSheet>();
        // 「編集中に表示」の場合は全部表示
        var is_all_print_sheet_visible = setting.PrintableSheetNames.IsEmpty();

        foreach (string sheet_name in sheet_names)
        {
            IDataCore dc;
            // Sheets without a loaded document get a null DataCore.
            loaded_sheet_dictionary.TryGetValue(sheet_name, out dc);
            var vm = new PrintSheet
            {
                Name = sheet_name,
                IsPrint = is_all_print_sheet_visible,
                DataCore = dc
            };
            print_sheets.Add(vm);
        }
        this.PrintSheets = print_sheets.ToArray();
        // Must run after MemoLayers and PrintSheets are assigned, because UpdateViewModel walks
        // both lists.
        this.UpdateViewModel(setting);
    }
    #region フィールド
    #endregion
    #region プロパティ
    #endregion
    #region パブリック
    public void UpdateViewModel(ExportSchematicsPrintSetting setting)
    {
        // 設定クラスの値をView Model に設定する。
        var printer_setting_data = setting.ToPrinterSettingData();
        // Resets to ISO_A4 defaults first, so any value not copied below keeps its default.
        this.ResetSetting("ISO_A4", false);

        // Falls back to the first offered size when the saved media size name is not among them.
        var page_media_size = printer_setting_data.PageMediaSizes.FirstOrDefault(x => x.Name == setting.SelectedPageMediaSizeName)
            ?? printer_setting_data.PageMediaSizes.FirstOrDefault();
        this.SelectedPageMediaSize = page_media_size;

        // The copy count is not read from the setting; it is reset to 1 on every load.
        this.CopyCount = 1;
        this.FitType = printer_setting_data.FitType;
        this.PaperOffsetX = printer_setting_data.PaperOffsetX;
        this.PaperOffsetXIsCenter = printer_setting_data.PaperOffsetXIsCenter;
        this.PaperOffsetY = printer_setting_data.PaperOffsetY;
        this.PaperOffsetYIsCenter = printer_setting_data.PaperOffsetYIsCenter;
        this.PageOrientation = printer_setting_data.PageOrientation;
        this.OutputColor = printer_setting_data.OutputColor;

        // テキスト・線幅
        this.IsHideGateNo = printer_setting_data.IsHideGateNo;

        // 印刷位置マーク
        this.IsDrawNoMountMark = printer_setting_data.IsDrawNoMountMark;
        this.IsDrawVariationMark = printer_setting_data.IsDrawVariationMark;

        this.IsProject = printer_setting_data.IsProject;
        this.SelectScale = printer_setting_data.SelectScale;
        this.PaperOffsetX = printer_setting_data.PaperOffsetX;
        this.PaperOffsetY = printer_setting_data.PaperOffsetY;
        this.SchPrintTargetSheetTypeFlags = printer_setting_data.SchPrintTargetSheetTypeFlags;
        this.SchPrintExcludeSheetTagFlags = printer_setting_data.SchPrintExcludeSheetTagFlags;
        this.VariationName = printer_setting_data.VariationName;

        // メモ
        foreach (var memo_layer in this.MemoLayers)
        {
            // Only layers named in the setting change; a layer absent from the setting keeps the
            // visibility it already had, such as the one the constructor gave it.
            var visible_memo_layer = setting.VisibleMemoLayers.FirstOrDefault(a => a.Name == memo_layer.Name);

            if (visible_memo_layer != null)
            {
                memo_layer.IsVisible = visible_memo_layer.IsVisible;
            }
        }

        // シート
        foreach (var print_sheet in this.PrintSheets)
        {
            // Sheets are matched the same way: names absent from the setting keep their current
            // IsPrint value.
            var printable_sheet_name = setting.PrintableSheetNames.FirstOrDefault(a => a.Name == print_sheet.Name);
            if (printable_sheet_name == null)
                continue;
            print_sheet.IsPrint = printable_sheet_name.IsVisible;
        }

    }

    /// <summary>
    /// Inverse of UpdateViewModel: snapshots the current properties into a new setting, listing
    /// every memo layer and sheet with its visibility so that a later load restores them by name.
    /// </summary>
    public ExportSchematicsPrintSetting OutputSetting()
    {
        var setting = new ExportSchematicsPrintSetting
        {
            SelectedPageMediaSizeName = this.SelectedPageMediaSize.Name,
            PrinterSettingData = new PrinterSettingData
            {
                CopyCount = this.CopyCount,
                FitType = this.FitType,
                SelectScale = this.SelectScale,
                PaperOffsetX = this.PaperOffsetX,
                PaperOffsetXIsCenter = this.PaperOffsetXIsCenter,
                PaperOffsetY = this.PaperOffsetY,
                PaperOffsetYIsCenter = this.PaperOffsetYIsCenter,
                PageOrientation = this.PageOrientation,
                OutputColor = this.OutputColor,

                // テキスト・線幅
                IsHideGateNo = this.IsHideGateNo,

                // 印刷位置マーク
                IsDrawNoMountMark = this.IsDrawNoMountMark,
                IsDrawVariationMark = this.IsDrawVariationMark,

                IsProject = this.IsProject,
                SchPrintTargetSheetTypeFlags = this.SchPrintTargetSheetTypeFlags,
                SchPrintExcludeSheetTagFlags = this.SchPrintExcludeSheetTagFlags,
                VariationName = this.VariationName,
            },
            PrintableSheetNames = this.PrintSheets.Select(a => new Renrano.Data.ExportScheaticsPrintSheet{Name = a.Name, IsVisible = a.IsPrint}).ToArray(),
            VisibleMemoLayers = this.MemoLayers.Select(a => new Renrano.Data.ExportScheaticsMemoLayer { Name = a.Name, IsVisible = a.IsVisible }).ToArray(),
        };

        return setting;
    }
    #endregion
}
#endregion
