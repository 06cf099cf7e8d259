/*
 * Shows a modal settings dialog for PCB DXF/DWG export. The dialog edits a working copy of an
 * ExportPcbDxfDwgSetting and writes it back only on OK. The constructor loads the caller's setting
 * into ExportPcbDxfDwgViewModel, whose ControlViewModel holds the bound state. Import replaces
 * that state from a file and export saves it to a file, but neither touches the caller's object.
 * The OK handler builds a fresh setting from the view model and copies it into the kept source.
 */
using Renrano;
using Renrano.Data;
using Renrano.Interface;
using Renrano.Interface.UI;
using Renrano.Interface.UI.Dialog;
using Renrano.Interface.UI.Dialog.Type;
using Renrano.Utility;
using Renrano.Utility.Dialog;
using Renrano.Utility.Extension;
using Renrano.Utility.Wpf;
using Renrano.UserControlLibrary.Resources.CustomWindow;
using System;
using System.Windows;
using ObjectList_t = System.Collections.ObjectModel.ObservableCollection<Renrano.Utility.NotifyPair<System.Numerics.BigInteger, string, string, bool, uint>>;
using ObjectPair_t = Renrano.Utility.NotifyPair<System.Numerics.BigInteger, string, string, bool, uint>;
using LayerList_t = System.Collections.ObjectModel.ObservableCollection<Renrano.Utility.NotifyPair<int, string, string, bool, uint>>;
using LayerPair_t = Renrano.Utility.NotifyPair<int, string, string, bool, uint>;

namespace Renrano.UI.Dialog
{
    /// <summary>
    /// ExportSettingPcbDxfDwgDialog.xaml の相互作用ロジック
    /// </summary>
    public partial class ExportSettingPcbDxfDwgDialog : RenranoWindow, IDisposable, IExportSettingPcbDxfDwgDialog
    {
        /// <summary>
        /// Caller's setting, kept so the OK handler can copy the edited values into it in place;
        /// the caller then sees the changes through its own reference.
        /// </summary>
        readonly ExportPcbDxfDwgSetting m_source;

        /// <summary>
        /// Working copy that the controls edit; only the OK handler moves its values into m_source.
        /// </summary>
        ExportPcbDxfDwgViewModel m_view_model;

        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="setting"></param>
        public ExportSettingPcbDxfDwgDialog(ExportPcbDxfDwgSetting setting)
        {
            InitializeComponent();

            //バインディングする
            DataContext = m_view_model = new ExportPcbDxfDwgViewModel();
            // Fills the bound state from the caller's setting; the two lists are rebuilt pair by
            // pair, so the dialog shares no collection with that setting.
            m_view_model.UpdateViewModel(setting);

            //OKで設定を書き戻すのに使う
            m_source = setting;
        }

        /// <summary>
        /// Dispose
        /// </summary>
        void IDisposable.Dispose()
        {
            //バインディングを外す
            DataContext = null;

            //ViewModel解放
            m_view_model.SafeDispose();
            m_view_model = null;

            //コントロールを解放する
            this.DeepDispose();
        }

        public override bool DoOk()
        {
            return false;
        }

        protected override bool IsSaveWindowPosition
        {
            get
            {
                return false;
            }
        }

        #region ControlEvent

        private void _import_button_click(object sender, RoutedEventArgs e)
        {
            try
            {
                //import
                ExportPcbDxfDwgSetting setting = new ModelImporter<ExportPcbDxfDwgSetting>(FileDialog.CreateOpenExportSettingPcbDxfDwgFileDialog).Import();
                // A null result means nothing was imported, so the view model stays as it was and
                // no message is shown.
                if (setting == null) { return; }

                //ViewModel更新
                m_view_model.UpdateViewModel(setting);

                //成功メッセージ
                RenranoModule.UIDialog.MessageDialog_Show(LM.GetResource(LM.Message.U_lang_IMPORT_SUCCESS), MessageDialog_CaptionType.Information);
            }
            catch (Exception ex)
            {
                // Any failure in the file dialog, the reading or UpdateViewModel is shown as a
                // message, and the dialog stays open.
                ExceptionTool.Trap_ShowMessage(ex);
            }
        }

        private void _export_button_click(object sender, RoutedEventArgs e)
        {
            // The success message appears only when Export returns true; on false the handler ends
            // without a message.
            try
            {
                //ViewModel設定取得
                ExportPcbDxfDwgSetting output_setting = m_view_model.OutputSetting();

                //Export
                if (new ModelExporter<ExportPcbDxfDwgSetting>(FileDialog.CreateSaveExportSettingPcbDxfDwgFileDialog).Export(output_setting))
                {
                    //成功メッセージ
                    RenranoModule.UIDialog.MessageDialog_Show(LM.GetResource(LM.Message.U_lang_EXPORT_SUCCESS), MessageDialog_CaptionType.Information);
                }
            }
            catch (Exception ex)
            {
                ExceptionTool.Trap_ShowMessage(ex);
            }
        }

        private void _ok_button_click(object sender, RoutedEventArgs e)
        {
            //設定を更新
            var setting = m_view_model.OutputSetting();
            // CopyFrom writes into the caller's object, and this is the only place m_source
            // changes, so closing the dialog any other way leaves it as it was.
            m_source.CopyFrom(setting);
            //OK
            DialogResult = true;
        }

        #endregion

        #region IExportSettingPcbDxfDwgDialog メンバー

        /// <summary>
        /// Explicit IDialog member that forwards to Window.DialogResult, so setting it through the
        /// interface acts like the OK handler's assignment.
        /// </summary>
        bool? IDialog.DialogResult
        {
            get
            {
                return DialogResult;
            }
            set
            {
                DialogResult = value;
            }
        }

        #endregion
    }
}


/// <summary>
/// ExportPcbDxfDwgViewModel
/// </summary>
sealed class ExportPcbDxfDwgViewModel : ViewModelBase
{
    /// <summary>
    /// Holds every bound export option; UpdateViewModel overwrites its fields rather than replacing
    /// this object.
    /// </summary>
    ExportPcbDxfDwgControlViewModel m_control_view_model = new ExportPcbDxfDwgControlViewModel();

    public ExportPcbDxfDwgControlViewModel ControlViewModel
    {
        get
        {
            return m_control_view_model;
        }
        set
        {
            SetProperty(ref m_control_view_model, value);
        }
    }

    /// <summary>
    /// Used by the constructor and by import; it sets every option and swaps in fresh list copies,
    /// so the whole state is replaced rather than merged.
    /// </summary>
    public void UpdateViewModel(ExportPcbDxfDwgSetting setting)
    {
        ControlViewModel.BlockMode = setting.BlockMode;
        ControlViewModel.ObjectList = _copy_object_list(setting.ObjectList);
        ControlViewModel.LayerList = _copy_layer_list(setting.LayerList);
        ControlViewModel.RouteCapMode = setting.RouteCapMode;
        ControlViewModel.OnePathMode = setting.OnePathMode;
        ControlViewModel.TeaDropMode = setting.TeaDropMode;
        ControlViewModel.TextLineMode = setting.TextLineMode;
        ControlViewModel.SelectedDwgVersion = setting.SelectedDwgVersion;
        ControlViewModel.SelectedMeasurementValue = setting.SelectedMeasurementValue;
        ControlViewModel.SelectedSaveType = setting.SelectedSaveType;
        ControlViewModel.SelectedRouteType = setting.SelectedRouteType;
    }

    /// <summary>
    /// Reads the current options into a new setting; the two lists are passed as they are, not
    /// copied here.
    /// </summary>
    public ExportPcbDxfDwgSetting OutputSetting()
    {
        return new ExportPcbDxfDwgSetting(ControlViewModel.BlockMode, ControlViewModel.ObjectList, ControlViewModel.LayerList,
            ControlViewModel.RouteCapMode, ControlViewModel.OnePathMode, ControlViewModel.TeaDropMode, ControlViewModel.TextLineMode,
            ControlViewModel.SelectedDwgVersion, ControlViewModel.SelectedMeasurementValue, ControlViewModel.SelectedSaveType, ControlViewModel.SelectedRouteType);
    }

    /// <summary>
    /// Example: a source of three pairs yields a new collection of three new pairs with the same
    /// five values, and an empty source gives an empty list.
    /// </summary>
    ObjectList_t _copy_object_list(ObjectList_t other)
    {
        var new_list = new ObjectList_t();
        foreach (var item in other)
        {
            var copy = new ObjectPair_t();
            copy.Type1 = item.Type1;
            copy.Type2 = item.Type2;
            copy.Type3 = item.Type3;
            copy.Type4 = item.Type4;
            copy.Type5 = item.Type5;

            new_list.Add(copy);
        }

        return new_list;
    }
    /// <summary>
    /// Same copy as _copy_object_list, but for layer pairs, whose first value is an int instead of
    /// a BigInteger.
    /// </summary>
    LayerList_t _copy_layer_list(LayerList_t other)
    {
        var new_list = new LayerList_t();
        foreach (var item in other)
        {
            var copy = new LayerPair_t();
            copy.Type1 = item.Type1;
            copy.Type2 = item.Type2;
            copy.Type3 = item.Type3;
            copy.Type4 = item.Type4;
            copy.Type5 = item.Type5;

            new_list.Add(copy);
        }

        return new_list;
    }
}
