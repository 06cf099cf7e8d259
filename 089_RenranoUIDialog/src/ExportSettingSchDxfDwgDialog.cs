/*
 * Hosts the schematic DXF/DWG export setting dialog around a SchDxfDwgExportViewModel that also
 * serves as the data context. The user can load or save settings files, which only change the view
 * model. Pressing OK copies the edited values back into the same setting object the caller passed
 * in, so the caller sees the result there. The view model is disposed together with the window.
 */
using Renrano.Data;
using Renrano.Interface;
using Renrano.Interface.UI;
using Renrano.Interface.UI.Dialog;
using Renrano.UserControlLibrary.Resources.CustomWindow;
using Renrano.Utility;
using Renrano.Utility.Dialog;
using Renrano.Utility.Extension;
using Reactive.Bindings;
using System;
using System.Windows;

namespace Renrano.UI.Dialog
{
    public partial class ExportSettingSchDxfDwgDialog : RenranoWindow, IExportSettingSchDxfDwgDialog
    {
        #region constructor

        public ExportSettingSchDxfDwgDialog(ExportSchDxfDwgSetting setting) : base()
        {
            InitializeComponent();

            // The view model is filled from the setting with a copied object list, so list edits
            // stay in the view model until OK.
            DataContext = _cd = new SchDxfDwgExportViewModel(setting);
            _setting = setting;
        }
        
        #endregion

        #region Dispose

        void IDisposable.Dispose()
        {
            //以降の解放処理の前に必ず_cdを設定しなければならない
            DataContext = null;
            _cd.SafeDispose();
            _cd = null;
            this.DeepDispose();
        }

        #endregion

        #region Cloneable

        public override bool DoOk()
        {
            return false;
        }

        #endregion

        #region Method

        /// <summary>
        /// 開くボタンを押したときに設定を読み込む
        /// </summary>
        private void _import_button_click(object sender, RoutedEventArgs e)
        {
            try
            {
                var model = new ModelImporter<ExportSchDxfDwgSetting>(
                    () => FileDialog.CreateOpenExportSettingSchDxfDwgFileDialog()).Import();

                // The pattern match acts as a null check, so a null result leaves the view model
                // as it was.
                while (model is ExportSchDxfDwgSetting settingModel)
                {
                    _cd.UpdateViewModel(settingModel);
                    break;
                }

                if (model is not null)
                    RenranoModule.UIDialog.MessageDialog_Show(LM.GetResource(LM.Message.Successful_Import), Interface.UI.Dialog.Type.MessageDialog_CaptionType.OK);
            }
            catch (Exception ex)
            {
                ex.Trap_ShowMessage();
            }
        }

        private void _export_button_click(object sender, RoutedEventArgs e)
        {
            try
            {
                // Exports the view model's current values, which may differ from the caller's
                // setting until OK is pressed.
                var model = _cd.OutputSetting();

                var finish = new ModelExporter<ExportSchDxfDwgSetting>(
                    () => FileDialog.CreateSaveExportSettingSchDxfDwgFileDialog()).Export(model);

                if (finish)
                {
                    RenranoModule.UIDialog.MessageDialog_Show(LM.GetResource(LM.Message.Successful_Export), Interface.UI.Dialog.Type.MessageDialog_CaptionType.OK);
                }
            }
            catch (Exception ex)
            {
                ex.Trap_ShowMessage();
            }
        }

        private void _ok_button_click(object sender, RoutedEventArgs e)
        {
            // OutputSetting always returns a new setting, so the body runs once. CopyFrom writes
            // into the caller's object, and only then is DialogResult set to end the modal dialog.
            while (_cd.OutputSetting() is ExportSchDxfDwgSetting settingModel)
            {
                _setting.CopyFrom(settingModel);
                break;
            }

            DialogResult = true;
        }

        #endregion

        #region field

        private SchDxfDwgExportViewModel _cd;

        /// <summary>
        /// Readonly, since OK updates this instance in place rather than replacing it.
        /// </summary>
        private readonly ExportSchDxfDwgSetting _setting;

        #endregion

        #region property

        protected override bool IsSaveWindowPosition => false;

        /// <summary>
        /// Explicit IDialog implementation that forwards to the window's own DialogResult.
        /// </summary>
        bool? IDialog.DialogResult
        {
            get => base.DialogResult;
            set => base.DialogResult = value;
        }

        #endregion
    }
}
