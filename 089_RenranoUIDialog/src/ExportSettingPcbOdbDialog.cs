/*
 * Edits ODB export settings in a single panel inside a modal window, driven by four view-model
 * commands. The panel is built straight from the caller's setting object. OK copies the panel's
 * values into that object's OdbSetting through SetConfig and closes with a true result. Export
 * copies the values into a deep clone and saves that instead, leaving the caller's setting as it
 * was. Import rebuilds the panel from the loaded model without touching the setting.
 */
namespace Renrano.UI.Dialog
{
    using ExportPcbOdbSetting_ =Renrano.Data.ExportPcbOdbSetting;
    using System;
    using System.Windows;
    using System.Windows.Controls;
    using Renrano.Utility;
    using Renrano.Utility.Extension;
    using LayerStack_ =Renrano.Data.PCB.LayerStack;
    using RenranoModule_ =Renrano.Interface.RenranoModule;
    using Visual_ =Renrano.Utility.Extension.Visual_;
    using Interface.UI.Dialog;
    using IPCSettingControl_ =Renrano.UI.Dialog.SystemSetting.SettingPanel.IPCSettingControl;
    using Type_ =Renrano.Interface.UI.Dialog.Type;
    using Data.Extension;
    using Reactive.Bindings;
    using Utility.Dialog;
    using SystemSetting.SettingPanel;
    using System.Runtime.Serialization.Formatters.Binary;
    using System.Xml.Serialization;

    /// <summary>
    /// ExportSettingPcbOdbDialog.xaml の相互作用ロジック
    /// </summary>
    public partial class ExportSettingPcbOdbDialog : UserControlLibrary.Resources.CustomWindow.RenranoWindow, IDisposable, IExportSettingPcbOdbDialog
    {
        private SimpleExportSettingViewModel _vm = null;

        private ExportPcbOdbSetting_ _setting = null;
        private LayerStack_ _layer_stack = null;
        private string _unit = null;

        public ExportSettingPcbOdbDialog(ExportPcbOdbSetting_ setting, LayerStack_ layer_stack, string unit)
        {
            // Assigned before InitializeComponent so the bindings in the XAML see this view model.
            this.DataContext = this._vm = new SimpleExportSettingViewModel();

            this._setting = setting;
            this._layer_stack = layer_stack;
            this._unit = unit;

            // This must precede _refresh_control, which swaps the content of ctl_setting_root
            // defined in the XAML.
            this.InitializeComponent();
            // No clone is made here; the panel works on the caller's setting, whose OdbSetting is
            // overwritten only when OK calls SetConfig.
            this._refresh_control(this._setting);
            this._subscribe();
        }

        /// <summary>
        /// DataContext is cleared first so nothing stays bound to the view model once it is
        /// disposed.
        /// </summary>
        void IDisposable.Dispose() {
            this.DataContext = null;
            this._vm.SafeDispose();
            this._vm = null;

            this.DeepDispose();
        }

        /// <summary>
        /// Returns false; OK is handled by the command wired up in _subscribe.
        /// </summary>
        public override bool DoOk()
        {
            return false;
        }

        protected override bool IsSaveWindowPosition { get { return false; } }

        #region Asynic_Control

        #region Subscribe

        private void _subscribe()
        {
            this._vm.OKCommand.Subscribe(this._event_ok);
            this._vm.CancelCommand.Subscribe(this._event_cancel);
            this._vm.ImportCommand.Subscribe(this._event_import);
            this._vm.ExportCommand.Subscribe(this._event_export);
        }

        #endregion

        #region EVENT

        private void _event_ok()
        {
            try {
                // If SetConfig throws, DialogResult is skipped and the window stays open after the
                // message.
                this.ctl_setting_control.SetConfig(this._setting.OdbSetting);
                this.DialogResult = true;
            }
            catch(Exception ex) {
                ex.Trap_ShowMessage();
            }

        }

        private void _event_cancel()
        {
            this.Close();
        }

        private void _event_export() {
            try {
                // The clone receives the panel's values, so an export leaves the caller's setting
                // unchanged.
                var exporting_model = this._setting.DeepClone();
                this.ctl_setting_control.SetConfig(exporting_model.OdbSetting);

                var exported = new ModelExporter<ExportPcbOdbSetting_>(FileDialog.CreateSaveExportSettingPcbOdbFileDialog).Export(exporting_model);
                // Nothing was written, so the success message is skipped.
                if(exported == false) return;

                RenranoModule_.UIDialog.MessageDialog_Show(LM.GetResource(LM.Message._567), Type_.MessageDialog_CaptionType.Information);
            }
            catch(Exception ex) {
                ex.Trap_ShowMessage();
            }

        }
        private void _event_import() {
            try {
                var imported = new ModelImporter<ExportPcbOdbSetting_>(FileDialog.CreateOpenExportSettingPcbOdbFileDialog).Import();
                if(imported == null) return;

                // The imported values live only in the panel until OK writes them into _setting.
                this._refresh_control(imported);

                RenranoModule_.UIDialog.MessageDialog_Show(LM.GetResource(LM.Message._695), Type_.MessageDialog_CaptionType.Information);
            }
            catch(Exception ex) {
                ex.Trap_ShowMessage();
            }
        }
        #endregion

        /// <summary>
        /// The replacement panel is initialized with the unit, the layer stack and the OdbSetting,
        /// then placed into ctl_setting_root. The old panel is disposed only after that.
        /// </summary>
        private void _refresh_control(ExportPcbOdbSetting_ model)
        {
            // BindingSourceの更新
            var control = this.ctl_setting_control;
            this.ctl_setting_control = new OdbSettingControl();
            this.ctl_setting_control.Initialize(this._unit, this._layer_stack, model.OdbSetting);
            this.ctl_setting_root.Content = this.ctl_setting_control;
            control.SafeDispose();
        }
        #endregion
    }
}
