/*
 * Runs a window for editing Gerber export settings: the constructor attaches a command view model,
 * builds a GerberSettingControl from the given setting, and subscribes handlers to the view
 * model's four commands. OK passes the model's GerberSetting to the control's SetConfig and then
 * sets a true DialogResult. Export applies the control to a deep copy and writes that copy to a
 * file. Import reads a setting from a file and only rebuilds the control from it. The unit and
 * layer stack given at construction are reused every time the control is rebuilt.
 */
using System;
using System.Windows;
using System.CodeDom.Compiler;
using Renrano.Interface.UI;
using Renrano.Data.PCB;
using Renrano.UserControlLibrary;
using Renrano.Data;
using Renrano.Data.Extension;
using Renrano.UI.Dialog.SystemSetting.SettingPanel;
using Renrano.Interface.UI.Dialog;
using static Renrano.Utility.Dialog.FileDialog;
using Renrano.Utility;
using Renrano.UserControlLibrary.Resources.CustomWindow;
using Renrano.Utility.Extension;
using Renrano.Interface;
using Renrano.Interface.UI.Dialog.Type;
using FileDialog = Renrano.Utility.Dialog.FileDialog;

namespace Renrano.UI.Dialog
{
    /// <summary>
    /// ExportSettingPcbGerberDialog.xaml の相互作用ロジック
    /// </summary>
    public partial class ExportSettingPcbGerberDialog : RenranoWindow, IDisposable, IExportSettingPcbGerberDialog
    {
        private GerberExportSettingViewModel _view_model;
        private ExportPcbGerberSetting _model;
        private LayerStack _layer_stack;
        private string _unit;

        public ExportSettingPcbGerberDialog(ExportPcbGerberSetting setting, LayerStack layer_stack, string unit)
        {
            this.DataContext = _view_model = new GerberExportSettingViewModel();
            _model = setting;
            _layer_stack = layer_stack;
            _unit = unit;
            // InitializeComponent must run before _refresh_control, because ctl_setting_root and
            // ctl_setting_control are only assigned when the XAML is connected.
            InitializeComponent();
            // Replaces the control created by the XAML with one initialized from the given
            // setting, then disposes the XAML one.
            _refresh_control(_model);
            _subscribe();
        }

        void IDisposable.Dispose()
        {
            // The binding source is cleared before the view model and its commands are disposed;
            // the window itself is then passed to DeepDispose.
            this.DataContext = null;
            _view_model.SafeDispose();
            _view_model = null;
            this.DeepDispose();
        }

        #region IExportSettingPcbGerberDialog members

        bool? IDialog.DialogResult { get => DialogResult; set => DialogResult = value; }

        #endregion

        public override bool DoOk()
        {
            // Always false; confirmation happens through OKCommand instead.
            return false;
        }

        protected override bool IsSaveWindowPosition => false;

        private void _subscribe()
        {
            _view_model.OKCommand.Subscribe(_event_ok);
            _view_model.CancelCommand.Subscribe(_event_cancel);
            _view_model.ImportCommand.Subscribe(_event_import);
            _view_model.ExportCommand.Subscribe(_event_export);
        }

        private void _event_ok()
        {
            try
            {
                // If SetConfig throws, the message is shown and DialogResult stays unset, so the
                // window stays open.
                ctl_setting_control.SetConfig(_model.GerberSetting);
                DialogResult = true;
            }
            catch (Exception e)
            {
                e.Trap_ShowMessage();
            }
        }

        private void _event_cancel()
        {
            Close();
        }

        private void _event_export()
        {
            try
            {
                // SetConfig acts on a deep clone, so exporting does not change _model's values if
                // the user later cancels.
                var setting = _model.DeepClone();
                ctl_setting_control.SetConfig(setting.GerberSetting);
                var exporter = new ModelExporter<ExportPcbGerberSetting>(FileDialog.CreateSaveExportSettingPcbGerberFileDialog);
                // The finish message appears only when Export returns true.
                if (exporter.Export(setting))
                    RenranoModule.UIDialog.MessageDialog_Show(LM.GetResource(LM.Message.DialogMessage_ExportSetting_Finish), MessageDialog_CaptionType.Information);
            }
            catch (Exception e)
            {
                e.Trap_ShowMessage();
            }
        }

        private void _event_import()
        {
            try
            {
                var setting = new ModelImporter<ExportPcbGerberSetting>(FileDialog.CreateOpenExportSettingPcbGerberFileDialog).Import();
                // A null result means nothing was loaded; the dialog is left as it was.
                if (setting is null)
                    return;
                // Only the control changes here; _model keeps its old values until OK applies the
                // control to it.
                _refresh_control(setting);
                RenranoModule.UIDialog.MessageDialog_Show(LM.GetResource(LM.Message.DialogMessage_ImportSetting_Finish), MessageDialog_CaptionType.Information);
            }
            catch (Exception e)
            {
                e.Trap_ShowMessage();
            }
        }

        private void _refresh_control(ExportPcbGerberSetting model)
        {
            var old = ctl_setting_control;
            ctl_setting_control = new GerberSettingControl();
            ctl_setting_control.Initialize(_unit, _layer_stack, model.GerberSetting);
            // The new control is put in place before the old one is disposed, so the root never
            // holds a disposed control.
            ctl_setting_root.Content = ctl_setting_control;
            old.SafeDispose();
        }
    }
}
