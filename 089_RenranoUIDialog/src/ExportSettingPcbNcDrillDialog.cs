/*
 * Lets the user edit NC drill and drill chart export settings in two panels, using OK, cancel,
 * import and export commands. Both panels are bound to the model held in _wrapper, which starts as
 * a deep clone of the caller's setting, so the panels never edit that setting directly. OK and
 * export both call DoFix on the two panels first. OK then copies the wrapper's two parts into the
 * setting via Update, while export saves the wrapper itself. Import replaces the wrapper and
 * rebuilds both panels.
 */
namespace Renrano.UI.Dialog
{
    using ExportPcbNcDrillSetting_ =Renrano.Data.ExportPcbNcDrillSetting;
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
    using System.Runtime.Serialization.Formatters.Binary;
    using System.Xml.Serialization;

    /// <summary>
    /// ExportSettingPcbNcDrillDialog.xaml の相互作用ロジック
    /// </summary>
    public partial class ExportSettingPcbNcDrillDialog : UserControlLibrary.Resources.CustomWindow.RenranoWindow, IDisposable, IExportSettingPcbNcDrillDialog
    {
        private LayerSettingImportExportViewModel _vm = null;
        private ExportPcbNcDrillSetting_ _setting = null;
        private LayerStack_ _layer_stack = null;
        private string _unit = null;
        /// <summary>
        /// The model both panels are bound to. It is replaced on every _refresh_control, so it is
        /// either the clone made in the constructor or the last imported model.
        /// </summary>
        private ExportPcbNcDrillSetting_ _wrapper = null;

        public ExportSettingPcbNcDrillDialog(ExportPcbNcDrillSetting_ setting, LayerStack_ layer_stack, string unit)
        {
            this.DataContext = this._vm = new LayerSettingImportExportViewModel();

            this._setting = setting;
            this._layer_stack = layer_stack;
            this._unit = unit;

            this.InitializeComponent();
            // Passing a clone means cancel has no side effects; the caller's setting changes only
            // in _event_ok.
            this._refresh_control(this._setting.DeepClone());
            this._subscribe();
        }

        void IDisposable.Dispose() {
            this.DataContext = null;
            this._vm.SafeDispose();
            this._vm = null;

            this.DeepDispose();
        }

        /// <summary>
        /// Always false; closing with a result happens through DialogResult in _event_ok.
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
                // Both panels are fixed before _wrapper is read, in the same order as export, so
                // OK and export take their values from the same step.
                this.ctl_setting_control1.DoFix();
                this.ctl_setting_control2.DoFix();
                // Update receives only the two sub-settings; the wrapper instance itself is not
                // handed to the caller's object.
                this._setting.Update(
                    this._wrapper.NCDrillSetting,
                    this._wrapper.NCDrillChartSetting
                );
                // Reached only when DoFix and Update did not throw; on an exception the message is
                // shown and the dialog stays open.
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

        private void _event_export()
        {
            try {
                this.ctl_setting_control1.DoFix();
                this.ctl_setting_control2.DoFix();

                // Exports _wrapper directly without a clone, since it is already a separate object
                // from the caller's setting.
                var exported = new ModelExporter<ExportPcbNcDrillSetting_>(FileDialog.CreateSaveExportSettingPcbNcDrillFileDialog).Export(this._wrapper);
                if(exported == false) return;

                RenranoModule_.UIDialog.MessageDialog_Show(LM.GetResource(LM.Message._567), Type_.MessageDialog_CaptionType.Information);
            }
            catch(Exception ex) {
                ex.Trap_ShowMessage();
            }
        }
        private void _event_import()
        {
            try {
                var imported = new ModelImporter<ExportPcbNcDrillSetting_>(FileDialog.CreateOpenExportSettingPcbNcDrillFileDialog).Import();
                if(imported == null) return;

                // The imported object becomes the new _wrapper; the caller's setting changes only
                // if OK follows.
                this._refresh_control(imported);

                RenranoModule_.UIDialog.MessageDialog_Show(LM.GetResource(LM.Message._695), Type_.MessageDialog_CaptionType.Information);
            }
            catch(Exception ex) {
                ex.Trap_ShowMessage();
            }
        }
        #endregion

        /// <summary>
        /// Keeps both old panels, then builds two new ones and initializes them against the model.
        /// The new panels go into their roots, and the old panels are disposed last. _wrapper is
        /// assigned before the new panels are initialized, so later reads of it match what they
        /// show.
        /// </summary>
        private void _refresh_control(ExportPcbNcDrillSetting_ model)
        {
            // BindingSourceの更新
            var control1 = this.ctl_setting_control1;
            var control2 = this.ctl_setting_control2;
            this._wrapper = model;
            this.ctl_setting_control1 = new SystemSetting.SettingPanel.NCDrillSettingControl();
            this.ctl_setting_control2 = new SystemSetting.SettingPanel.NCDrillChartSettingControl();
            this.ctl_setting_control1.Initialize(model.NCDrillSetting);
            this.ctl_setting_control2.Initialize(this._unit, this._layer_stack, model.NCDrillChartSetting);
            this.ctl_setting_root1.Content = this.ctl_setting_control1;
            this.ctl_setting_root2.Content = this.ctl_setting_control2;
            control1.SafeDispose();
            control2.SafeDispose();
        }
        #endregion
    }
}
