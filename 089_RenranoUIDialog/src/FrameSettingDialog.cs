/*
 * Supplies the frame-editing variant of the shared settings dialog. The edit type is fixed to
 * Frame, and the category holds four schematic panels: default color, draw priority, mode and
 * grid. Each panel is built from the data core's parent window and the schematic environment taken
 * from that core. Panels are constructed only when the base dialog invokes their factories.
 */
using System;
using System.Collections.Generic;
using System.Windows;
using Renrano.Interface.Manager;
using Renrano.UI.Dialog.SystemSetting.SettingPanel;

namespace Renrano.UI.Dialog
{
    public class FrameSettingDialog : AbstractSettingDialog, Renrano.Interface.UI.Dialog.IFrameSettingDialog
    {
        /// <summary>
        /// The data core whose ParentWindow is passed to every panel factory.
        /// </summary>
        IDataCore _dataCore;
        public FrameSettingDialog(IDataCore window)
            : this(window, Renrano.Interface.UI.Dialog.Type.AbstractSettingDialog_SettingType.PCBDesignSetting)
        {
        }
        /// <summary>
        /// The base constructor runs before _dataCore and the inherited _schEnvironment are set.
        /// The one-argument constructor above starts on the PCBDesignSetting view.
        /// </summary>
        public FrameSettingDialog(IDataCore window, Renrano.Interface.UI.Dialog.Type.AbstractSettingDialog_SettingType startUpViewType)
            : base(window.ParentWindow, startUpViewType)
        {
            this._dataCore = window;
            this._schEnvironment = window.SchematicEnvironment;
        }

        protected override Renrano.Type.EditType EditType
        {
            get { return Renrano.Type.EditType.Frame; }
        }

        /// <summary>
        /// Left empty, so edits made in this dialog set no dirty flag.
        /// </summary>
        protected override void OnEdited(SystemSetting.CategoryItem item)
        {
        }

        /// <summary>
        /// Each factory reads _dataCore and _schEnvironment when it runs, so a panel uses whatever
        /// those fields hold at that moment. Every item pairs a setting type, a caption from
        /// LM.GetResource and the panel's static TargetElements list.
        /// </summary>
        protected override SystemSetting.CategoryItem CreateCategorygItems()
        {
            return new SystemSetting.CategoryItem
              (
                SystemSetting.CategoryItem.CategoryEditType.Frame,
                EditType.ToString(),
                null,
                () => new System.Collections.Generic.List<SystemSetting.SettingItem>()
                {
                    new SystemSetting.SettingItem
                       (
                          Renrano.Interface.UI.Dialog.Type.AbstractSettingDialog_SettingType.DefaultColor,
                          LM.GetResource(89/*'カラー'*/),
                          () => new SystemSetting.SettingPanel.ColorSettingPanel(this._dataCore.ParentWindow, this._schEnvironment, EditType, false),
                          ColorSettingPanel.TargetElements_static
                       ),
                    new SystemSetting.SettingItem
                       (
                          Renrano.Interface.UI.Dialog.Type.AbstractSettingDialog_SettingType.SchematicDrawPriority,
                          LM.GetResource(1047/*'描画プライオリティ'*/),
                          () => new SystemSetting.SettingPanel.SchematicDrawPrioritySettingPanel(this._dataCore.ParentWindow, this._schEnvironment, EditType),
                          SystemSetting.SettingPanel.SchematicDrawPrioritySettingPanel.TargetElements_static
                       ),
                    new SystemSetting.SettingItem
                       (
                          Renrano.Interface.UI.Dialog.Type.AbstractSettingDialog_SettingType.Mode,
                          LM.GetResource(585/*'モード'*/),
                          () => new SystemSetting.SettingPanel.SchematicModeSettingPanel(this._dataCore.ParentWindow, this._schEnvironment, EditType),
                          SystemSetting.SettingPanel.SchematicModeSettingPanel.TargetElements_static
                       ),
                    new SystemSetting.SettingItem
                       (
                          Renrano.Interface.UI.Dialog.Type.AbstractSettingDialog_SettingType.Grid,
                          LM.GetResource(467/*'グリッド'*/),
                          () => new SystemSetting.SettingPanel.SchematicGridSettingPanel(this._dataCore.ParentWindow, this._schEnvironment, EditType),
                          SystemSetting.SettingPanel.SchematicGridSettingPanel.TargetElements_static
                       )
                }
              );
        }


        /// <summary>
        /// Explicit IDialog implementation that forwards to the window's own DialogResult, so both
        /// refer to the same value.
        /// </summary>
        Nullable<bool> Renrano.Interface.UI.IDialog.DialogResult
        {
            get { return base.DialogResult; }
            set { base.DialogResult = value; }
        }
    }
}
