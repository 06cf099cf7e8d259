/*
 * Shows a modal settings dialog for PCB IDF export, with a view model that extends
 * ExportIdfControlViewModel by two attribute texts. The constructor and the import handler each
 * copy an ExportPcbIDFSetting into the view model field by field. Along the way, the unit type
 * becomes a string and the board and library extensions become one IdfExtensionType choice. Export
 * and OK both rebuild a setting through OutputSetting: export writes it to a file, while OK pushes
 * its fields into the caller's setting with Update and closes. Cancel closes without touching the
 * caller's setting.
 */
using Renrano;
using Renrano.Data;
using Renrano.Interface;
using Renrano.Interface.UI;
using Renrano.Interface.UI.Dialog;
using Renrano.Interface.UI.Dialog.Type;
using Renrano.Type;
using Renrano.UI.Dialog;
using Renrano.Utility;
using static Renrano.Utility.Dialog.FileDialog;
using Renrano.Utility.Extension;
using Renrano.UserControlLibrary.Resources.CustomWindow;
using System;
using System.Windows;

namespace Renrano.UI.Dialog
{
    /// <summary>
    /// ExportSettingPcbIdfDialog.xaml の相互作用ロジック
    /// </summary>
    public partial class ExportSettingPcbIdfDialog : RenranoWindow, IDisposable, IExportSettingPcbIdfDialog
    {
        /// <summary>
        /// Working copy that the controls edit; only the OK handler moves its values into m_source.
        /// </summary>
        ExportPcbIdfViewModel m_view_model;
        readonly ExportPcbIDFSetting m_source;

        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="setting"></param>
        public ExportSettingPcbIdfDialog(ExportPcbIDFSetting setting)
        {
            // Controls are created first; the initializer below then stores the unit enum's name
            // as IdfUnits text and maps the two extensions to one combined choice.
            InitializeComponent();

            //Bind
            DataContext = m_view_model = new ExportPcbIdfViewModel()
            {
                IdfUnits = setting.UnitType.ToString(),
                Attribute01 = setting.Attribute01,
                Attribute02 = setting.Attribute02,
                BoardHeight = setting.BoardHeight,
                IdfExtension = _get_idf_extension_type(setting.BoardExtension, setting.LibExtension),
                OutputDigit = setting.OutputDigit,
                PostMirror = setting.PostMirror,
                UseArcObjects = setting.UseArcObjects
            };

            // Kept so that OK can write the edited values back into the caller's own object.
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

        /// <summary>
        /// IDFd拡張子の種類を取得する
        /// </summary>
        /// <param name="board_extension">boardの拡張子</param>
        /// <param name="lib_extension">libの拡張子</param>
        /// <returns>IDFd拡張子の種類</returns>
        ExportIdfControlViewModel.IdfExtensionType _get_idf_extension_type(IDFExtensionType board_extension, IDFExtensionType lib_extension)
        {
            // Maps the five known board and library pairs to one choice; for example, IDF_BRD with
            // IDF_PRO gives BrdPro, while IDF_BRD with IDF_LIB gives BrdLib.
            if (board_extension == IDFExtensionType.IDF_EMN && lib_extension == IDFExtensionType.IDF_EMP)
            {
                return ExportIdfControlViewModel.IdfExtensionType.EmnEmp;
            }
            else if (board_extension == IDFExtensionType.IDF_BRD && lib_extension == IDFExtensionType.IDF_LIB)
            {
                return ExportIdfControlViewModel.IdfExtensionType.BrdLib;
            }
            else if (board_extension == IDFExtensionType.IDF_BRD && lib_extension == IDFExtensionType.IDF_PRO)
            {
                return ExportIdfControlViewModel.IdfExtensionType.BrdPro;
            }
            else if (board_extension == IDFExtensionType.IDF_BDF && lib_extension == IDFExtensionType.IDF_IDF)
            {
                return ExportIdfControlViewModel.IdfExtensionType.BdfIdf;
            }
            else if (board_extension == IDFExtensionType.IDF_IDB && lib_extension == IDFExtensionType.IDF_IDL)
            {
                return ExportIdfControlViewModel.IdfExtensionType.IdbIdl;
            }

            // Any other pairing, such as IDF_EMN with IDF_LIB, falls through to a value cast from
            // -1, which matches none of the five choices returned above.
            return (ExportIdfControlViewModel.IdfExtensionType)(-1);
        }

        #region ControlEvent

        private void _import_button_click(object sender, RoutedEventArgs e)
        {
            try
            {
                //import
                ExportPcbIDFSetting setting = new ModelImporter<ExportPcbIDFSetting>(CreateOpenExportSettingPcbIdfFileDialog).Import();
                // Null means nothing was imported; the current values stay and no message is
                // shown.
                if (setting == null) { return; }

                //ViewModel更新
                m_view_model.IdfUnits = setting.UnitType.ToString();
                // These assignments mirror the constructor's initializer, so a field added to one
                // must also be added to the other, or opening and importing will fill the dialog
                // differently.
                m_view_model.Attribute01 = setting.Attribute01;
                m_view_model.Attribute02 = setting.Attribute02;
                m_view_model.BoardHeight = setting.BoardHeight;
                m_view_model.IdfExtension = _get_idf_extension_type(setting.BoardExtension, setting.LibExtension);
                m_view_model.OutputDigit = setting.OutputDigit;
                m_view_model.PostMirror = setting.PostMirror;
                m_view_model.UseArcObjects = setting.UseArcObjects;

                //成功メッセージ
                RenranoModule.UIDialog.MessageDialog_Show(LM.GetResource(LM.Message.U_lang_IMPORT_SUCCESS), MessageDialog_CaptionType.Information);
            }
            catch (Exception ex)
            {
                // Failures in the file dialog, the reading or the mapping are reported as a
                // message, and the dialog stays open.
                ExceptionTool.Trap_ShowMessage(ex);
            }
        }

        private void _export_button_click(object sender, RoutedEventArgs e)
        {
            // Success is announced only when Export returns true.
            try
            {
                //ViewModel設定取得
                ExportPcbIDFSetting output_setting = m_view_model.OutputSetting();

                //Export
                if (new ModelExporter<ExportPcbIDFSetting>(CreateSaveExportSettingPcbIdfFileDialog).Export(output_setting))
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
            // Update takes the fields in the same order that OutputSetting passes them to the
            // constructor; swapping two same-typed arguments, such as Attribute01 and Attribute02,
            // would still compile. This is the only place m_source changes.
            m_source.Update(setting.UnitType, setting.OutputDigit, setting.Attribute01, setting.Attribute02,
                setting.BoardExtension, setting.LibExtension, setting.BoardHeight,
                setting.UseArcObjects, setting.PostMirror);
            //OK
            DialogResult = true;
        }

        private void _cancel_button_click(object sender, RoutedEventArgs e)
        {
            // Closing without setting DialogResult makes ShowDialog return false, and m_source
            // keeps its original values.
            Close();
        }

        #endregion

        #region IExportSettingPcbIdfDialog メンバー

        /// <summary>
        /// Forwards the interface's DialogResult to the window's own property, so setting it there
        /// closes the dialog just as the OK handler does.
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
/// ExportPcbIdfViewModel
/// </summary>
sealed class ExportPcbIdfViewModel : ExportIdfControlViewModel
{
    /// <summary>
    /// These attribute texts exist only on this PCB view model; the other bound values come from
    /// ExportIdfControlViewModel.
    /// </summary>
    string m_attribute_01;
    string m_attribute_02;

    public string Attribute01
    {
        get
        {
            return m_attribute_01;
        }
        set
        {
            SetProperty(ref m_attribute_01, value);
        }
    }
    public string Attribute02
    {
        get
        {
            return m_attribute_02;
        }
        set
        {
            SetProperty(ref m_attribute_02, value);
        }
    }


    public ExportPcbIDFSetting OutputSetting()
    {
        // Item1 is taken as the board extension and Item2 as the library extension when building
        // the setting.
        var doubles = GetIDFExtensionType();
        IDFExtensionType BoardExtension = doubles.Item1;
        IDFExtensionType LibExtension = doubles.Item2;
        return new ExportPcbIDFSetting(UnitType, OutputDigit, Attribute01, Attribute02, BoardExtension, LibExtension,
            BoardHeight, UseArcObjects, PostMirror);
    }
}
