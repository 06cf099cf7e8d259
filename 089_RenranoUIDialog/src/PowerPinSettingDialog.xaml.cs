/*
 * Supplies the power-pin page tree for the shared AbstractSettingDialog. It opens on
 * PartsAllSetting unless another start-up view is given, and it takes the schematic environment
 * from the IDataCore. It offers the same four setting entries as the port-pin dialog, each panel
 * created by its own lambda with EditType.PowerPin.
 */
using Renrano.Interface.Manager;
using Renrano.Interface.UI;
using Renrano.Interface.UI.Dialog;
using Renrano.Interface.UI.Dialog.Type;
using Renrano.UI.Dialog.SystemSetting;
using Renrano.UI.Dialog.SystemSetting.SettingPanel;
using Renrano.Type;
using System;
using System.Windows;

namespace Renrano.UI.Dialog
{
    public class PowerPinSettingDialog : AbstractSettingDialog, IPowerPinSettingDialog
    {
        IDataCore _window;

        public PowerPinSettingDialog(IDataCore window)
            : this(window, AbstractSettingDialog_SettingType.PartsAllSetting)
        {
            return;
        }

        /// <summary>
        /// The base dialog is parented to window.ParentWindow, and the inherited _schEnvironment
        /// comes from the same IDataCore, so all four panels share it.
        /// </summary>
        public PowerPinSettingDialog(IDataCore window, AbstractSettingDialog_SettingType startUpViewType)
            : base(window.ParentWindow, startUpViewType)
        {
            this._window = window;
            this._schEnvironment = window.SchematicEnvironment;
            return;
        }



        /// <summary>
        /// Category edits trigger no extra work in this dialog.
        /// </summary>
        protected override void OnEdited(CategoryItem item)
        {
            return;
        }



        protected override EditType EditType => EditType.PowerPin;

        /// <summary>
        /// The category is tagged PowerPin and named by EditType.ToString(). The entry list is
        /// built by a lambda, and each panel is built only when its own lambda is invoked.
        /// </summary>
        protected override CategoryItem CreateCategorygItems()
        {
            return new(CategoryItem.CategoryEditType.PowerPin, this.EditType.ToString(), null,
                () => new()
                {
                    new SettingItem(AbstractSettingDialog_SettingType.DefaultColor, LM.GetResource(LM.String.Common_Settings_Setting033), 
                        () =>  new ColorSettingPanel(this._window.ParentWindow, this._schEnvironment, this.EditType, false), ColorSettingPanel.TargetElements_static),
                    new SettingItem(AbstractSettingDialog_SettingType.SchematicDrawPriority, LM.GetResource(LM.String.Common_Settings_Setting001),
                        () => new SchematicDrawPrioritySettingPanel(this._window.ParentWindow, this._schEnvironment, this.EditType), SchematicDrawPrioritySettingPanel.TargetElements_static),
                    new SettingItem(AbstractSettingDialog_SettingType.Mode, LM.GetResource(LM.String.Common_String0544), 
                        () => new SchematicModeSettingPanel(this._window.ParentWindow, this._schEnvironment, this.EditType), SchematicModeSettingPanel.TargetElements_static),
                    new SettingItem(AbstractSettingDialog_SettingType.Grid, LM.GetResource(LM.String.Common_String0287), 
                        () =>  new SchematicGridSettingPanel(this._window.ParentWindow, this._schEnvironment, this.EditType), SchematicGridSettingPanel.TargetElements_static),
                });
        }

        /// <summary>
        /// Forwards IDialog.DialogResult to the Window's own DialogResult, so both report the same
        /// value.
        /// </summary>
        bool? IDialog.DialogResult
        {
            get => this.DialogResult;
            set => this.DialogResult = value;
        }
    }
}
