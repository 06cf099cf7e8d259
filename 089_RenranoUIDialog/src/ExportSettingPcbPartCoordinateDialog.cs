/*
 * Edits part coordinate export settings in one panel and passes the attribute names existing on
 * the sheet to that panel. The panel works on _wrapper, which holds either a deep clone of the
 * caller's setting or an imported model, so cancel leaves the setting alone. OK fixes the panel
 * and copies the wrapper's PartCoordinateSetting into the setting through Update. Export fixes the
 * panel and saves the wrapper. Import replaces the wrapper and rebuilds the panel. The attribute
 * list is read once in the constructor and reused for every rebuild.
 */
namespace Renrano.UI.Dialog
{
    using ExportPcbPartCoordinateSetting_ =Renrano.Data.ExportPcbPartCoordinateSetting;
    using IExportSettingPcbPartCoordinateDialog_ =Renrano.Interface.UI.Dialog.IExportSettingPcbPartCoordinateDialog;
    using System;
    using System.Collections.Generic;
    using System.Windows;
    using System.Windows.Controls;
    using Renrano.Utility;
    using Renrano.Utility.Extension;
    using Reactive.Bindings;
    using RenranoModule_ =Renrano.Interface.RenranoModule;
    using System.Linq;
    using Visual_ =Renrano.Utility.Extension.Visual_;
    using Type_ =Renrano.Interface.UI.Dialog.Type;
    using Utility.Dialog;
    using Data.Extension;
    using LayerStack_ =Renrano.Data.PCB.LayerStack;
    using Interface.UI.Dialog;
    using Renrano.UserControlLibrary;

    /// <summary>
    /// ExportSettingPcbPartCoordinateDialog.xaml の相互作用ロジック
    /// </summary>
    public partial class ExportSettingPcbPartCoordinateDialog : UserControlLibrary.Resources.CustomWindow.RenranoWindow, IDisposable, IExportSettingPcbPartCoordinateDialog
    {
        /// <summary>
        /// The wrapper starts as a deep copy of the caller's setting, not the setting itself.
        /// </summary>
        private PartCoordinateDialogViewModel _vm = null;

        /// <summary>
        /// The caller's object, which is written only through Update in _event_ok.
        /// </summary>
        private ExportPcbPartCoordinateSetting_ _setting = null;
        /// <summary>
        /// Materialized once, so each panel rebuild reuses the same array instead of enumerating
        /// the caller's sequence again.
        /// </summary>
        private string[] _exist_attributes_in_sheet = null;
        private ExportPcbPartCoordinateSetting_ _wrapper = null;

        public ExportSettingPcbPartCoordinateDialog(ExportPcbPartCoordinateSetting_ setting, IEnumerable<string> exist_attributes_in_sheet)
        {
            this.DataContext = this._vm = new PartCoordinateDialogViewModel();

            this._setting = setting;
            // ToArray throws ArgumentNullException for a null sequence, before any UI is built.
            this._exist_attributes_in_sheet = exist_attributes_in_sheet.ToArray();

            this.InitializeComponent();
            // A deep clone, so closing without OK leaves _setting unchanged.
            this._refresh_control(this._setting.DeepClone());
            this._subscribe();
        }

        void IDisposable.Dispose() {
            this.DataContext = null;
            this._vm.SafeDispose();
            this._vm = null;

            this.DeepDispose();
        }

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

        private void _event_ok() {
            try {
                // The panel is fixed before _wrapper.PartCoordinateSetting is read, the same step
                // export takes before saving.
                this.ctl_setting_control.DoFix();
                // Only the PartCoordinateSetting part is copied; the wrapper object itself stays
                // with the dialog.
                this._setting.Update(
                    this._wrapper.PartCoordinateSetting
                );
                // Reached only if DoFix and Update did not throw; otherwise the message is shown
                // and the window stays open.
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
                this.ctl_setting_control.DoFix();

                // The wrapper is saved as it is, since it is already separate from _setting.
                var exported = new ModelExporter<ExportPcbPartCoordinateSetting_>(FileDialog.CreateSaveExportSettingPcbPartCoordFileDialog).Export(this._wrapper);
                if(exported == false) return;

                RenranoModule_.UIDialog.MessageDialog_Show(LM.GetResource(LM.Message._567), Type_.MessageDialog_CaptionType.Information);
            }
            catch(Exception ex) {
                ex.Trap_ShowMessage();
            }
        }
        private void _event_import() {
            try {
                var imported = new ModelImporter<ExportPcbPartCoordinateSetting_>(FileDialog.CreateOpenExportSettingPcbPartCoordFileDialog).Import();
                if(imported == null) return;

                // The imported model becomes _wrapper, so a following OK or export uses it.
                this._refresh_control(imported);

                RenranoModule_.UIDialog.MessageDialog_Show(LM.GetResource(LM.Message._695), Type_.MessageDialog_CaptionType.Information);
            }
            catch(Exception ex) {
                ex.Trap_ShowMessage();
            }
        }
        #endregion

        /// <summary>
        /// The old panel is kept aside while a new one is initialized with the model's
        /// PartCoordinateSetting and the cached attribute names. The new panel is placed in
        /// ctl_setting_root, and only then is the old one disposed.
        /// </summary>
        private void _refresh_control(ExportPcbPartCoordinateSetting_ model)
        {
            // BindingSourceの更新
            var control = this.ctl_setting_control;
            this._wrapper = model;
            this.ctl_setting_control = new SystemSetting.SettingPanel.PartCoordinateSettingControl();
            this.ctl_setting_control.Initialize(model.PartCoordinateSetting, this._exist_attributes_in_sheet);
            this.ctl_setting_root.Content = this.ctl_setting_control;
            control.SafeDispose();
        }
        #endregion
    }
}
