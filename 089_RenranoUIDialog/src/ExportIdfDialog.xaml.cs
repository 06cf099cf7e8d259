/*
 * Backs a WPF dialog that gathers IDF export settings and then asks the user where to save. The
 * constructor seeds a view model from the shared export config and then copies changes to the six
 * settings back into that config. Choosing an extension type sets a suffix field and rewrites the
 * stored export path with it. On OK a save dialog opens, the chosen name's extension is swapped
 * for that suffix and stored, and only then does the base OK handling run.
 */
using System;
using System.ComponentModel;
using System.IO;
using System.Reactive.Linq;
using System.Windows;
using Microsoft.Win32;
using Renrano.Data.Serialize.Config;
using Renrano.Interface;
using Renrano.Interface.Manager;
using Renrano.Interface.UI.Dialog;
using Renrano.Type;
using Renrano.UserControlLibrary.Resources.CustomWindow;
using Windows = System.Windows;

namespace Renrano.UI.Dialog
{
    /// <summary>
    /// ExportIdfDialog.xaml の相互作用ロジック
    /// </summary>
    public partial class ExportIdfDialog : RenranoWindow, IExportIdfDialog, Renrano.Interface.UI.IDialog, Renrano.Interface.UI.IFactoryProduct
    {
        IPCBDataCore _data_core;

        /// <summary>
        /// Suffix with its dot, appended by _get_path; while no type has matched it stays null, and
        /// _get_path then only strips the old extension.
        /// </summary>
        private string _ExportIdfExtendSting;

        private IdfExportViewModel _vm;

        System.Nullable<bool> Renrano.Interface.UI.IDialog.DialogResult
        {
            get { return this.DialogResult; }
            set { this.DialogResult = value; }
        }

        /// <summary>
        /// インスタンスを指定して、ExportIdfDialog クラスのインスタンスを初期化
        /// </summary>
        /// <param name="parent">親</param>
        public ExportIdfDialog(IPCBDataCore parent)
        {
            this.InitializeComponent();

            this._data_core = parent;
            // A unit already saved in config is kept; only an unset one falls back to the
            // document's unit.
            DialogConfig.IdfUnits = DialogConfig.IdfUnits ?? _data_core.Environment.Unit;
            // Unlike the other settings, board height is reset to the current board thickness each
            // time the dialog is built.
            DialogConfig.BoardHeight = _data_core.Environment.LayerSetting.BoardThickness;
            this.DataContext = _vm = new IdfExportViewModel();
            _vm.IdfUnits = DialogConfig.IdfUnits;
            _vm.BoardHeight = DialogConfig.BoardHeight;
            // Config stores the extension as an int index, cast back to the enum here and to int
            // again in the change handler.
            _vm.IdfExtension = (ExportIdfControlViewModel.IdfExtensionType)DialogConfig.ExtensionIndex;
            _vm.OutputDigit = DialogConfig.OutputDigit;
            _vm.PostMirror = DialogConfig.PostMirror;
            _vm.UseArcObjects = DialogConfig.UseArcObjects;
            // Subscribing after the seeding keeps those assignments from firing the handler, so
            // the suffix is set by the direct call below.
            _vm.PropertyChanged += __vm_property_changed;
            _set_extention(_vm.IdfExtension);
        }

        /// <summary>
        /// vmのイベントハンドラー
        /// </summary>
        private void __vm_property_changed(object sender, PropertyChangedEventArgs e)
        {
            IdfExportViewModel vm = (IdfExportViewModel)sender;

            switch(e.PropertyName)
            {
                case nameof(IdfExportViewModel.IdfUnits):
                    DialogConfig.IdfUnits = vm.IdfUnits;
                    break;
                case nameof(IdfExportViewModel.BoardHeight):
                    DialogConfig.BoardHeight = vm.BoardHeight;
                    break;
                case nameof(IdfExportViewModel.IdfExtension):
                    DialogConfig.ExtensionIndex = (int)vm.IdfExtension;
                    (IDFExtensionType ext01TypeVal, IDFExtensionType ext02TypeVal) = vm.GetIDFExtensionType();
                    DialogConfig.IDFExtensionType01 = ext01TypeVal;
                    DialogConfig.IDFExtensionType02 = ext02TypeVal;
                    // Re-suffix the stored path at once so it matches the new choice.
                    _set_extention(vm.IdfExtension);
                    break;
                case nameof(IdfExportViewModel.OutputDigit):
                    DialogConfig.OutputDigit = vm.OutputDigit;
                    break;
                case nameof(IdfExportViewModel.PostMirror):
                    DialogConfig.PostMirror = vm.PostMirror;
                    break;
                case nameof(IdfExportViewModel.UseArcObjects):
                    DialogConfig.UseArcObjects = vm.UseArcObjects;
                    break;
            }
        }

        /// <summary>
        /// OKボタン押下時に呼び出されるメソッド
        /// </summary>
        /// <returns>処理に成功したか</returns>
        public override bool DoOk()
        {
            using (Renrano.Utility.Dialog.FileDialog.SaveFileDialogEx blank = Renrano.Utility.Dialog.FileDialog.CreateSaveIdfFileDialog()){
                // AddExtension is off so the dialog does not append its own extension, and the
                // suggested name already carries the current suffix.
                blank.AddExtension = false;
                blank.FileName = _get_path(_data_core.DoucmentName);
                if (blank.ShowDialog() != System.Windows.Forms.DialogResult.OK)
                {
                    return false;
                }
                // An unusable name ends OK with false.
                if (!Renrano.Utility.IO.Path.IsEnablePath(blank.FileName))
                {
                    return false;
                }
                // The user's name is re-suffixed, for example "board.txt" with BdfIdf selected
                // becomes "board.bdf".
                DialogConfig.IdfExportPath = _get_path(blank.FileName);
            }

            // An empty chosen name yields an empty path, which stops the base OK from running.
            if (!string.IsNullOrEmpty(DialogConfig.IdfExportPath))
            {
                return base.DoOk();
            }
            return false;
        }

        /// <summary>
        /// ファイルの拡張を_ExportIdfExtendSting変数にセットする関数
        /// </summary>
        /// <param name="idf_extension_type">ダイアログのコンボボックスで選択したファイル拡張</param> 
        private void _set_extention(ExportIdfControlViewModel.IdfExtensionType idf_extension_type)
        {
            switch (idf_extension_type)
            {
                case ExportIdfControlViewModel.IdfExtensionType.EmnEmp:
                    this._ExportIdfExtendSting = ".emp";
                    break;
                case ExportIdfControlViewModel.IdfExtensionType.BrdLib:
                    this._ExportIdfExtendSting = ".bdf";
                    break;
                case ExportIdfControlViewModel.IdfExtensionType.BrdPro:
                    this._ExportIdfExtendSting = ".bdf";
                    break;
                case ExportIdfControlViewModel.IdfExtensionType.BdfIdf:
                    this._ExportIdfExtendSting = ".bdf";
                    break;
                case ExportIdfControlViewModel.IdfExtensionType.IdbIdl:
                    this._ExportIdfExtendSting = ".idb";
                    break;
            }
            // Any saved path is rewritten with the new suffix; an empty saved path stays empty.
            DialogConfig.IdfExportPath = _get_path(DialogConfig.IdfExportPath);
        }

        /// <summary>
        /// 拡張子を差し替えたパスを取得するメソッド
        /// </summary>
        private string _get_path(string file)
        {
            string path = string.Empty;
            if (!string.IsNullOrEmpty(file))
            {
                string extension = System.IO.Path.GetExtension(file);
                // Example: "pcb.emn" with suffix ".idb" gives extension ".emn", leaving "pcb"
                // after the substring, so the result is "pcb.idb". A name with no extension keeps
                // its full text and gains the suffix.
                string filename = file.Substring(0, file.Length - extension.Length);
                path = string.Format(@"{0}{1}", filename, _ExportIdfExtendSting);
            }
            return path;
        }

        public ExportIdfDialogConfig DialogConfig
        {
            // Reads the config from a static member of AbstractConfig, so every dialog instance
            // uses the same settings object.
            get { return AbstractConfig.ExportIdfDialogConfig; }
        }

        /// <summary>
        /// OKボタンクリック時に呼び出されるメソッド
        /// </summary>
        private void _ok_button_click(object sender, RoutedEventArgs e)
        {
            // The result of DoOk is not used here.
            this.DoOk();
        }

        /// <summary>
        /// CANCELボタンクリック時に呼び出されるメソッド
        /// </summary>
        private void _cancel_button_click(object sender, RoutedEventArgs e)
        {
            this.DoCancel();
        }
    }
}
