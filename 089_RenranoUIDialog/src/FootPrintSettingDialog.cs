/*
 * Supplies the footprint-editing variant of the shared settings dialog. It fixes the edit type to
 * FootPrint and describes the category and panels the base dialog shows. It also reports edits
 * back to the PCB data it was opened for. The base class receives only the parent window and
 * start-up view. The PCB data core and its environment are kept here and handed to each panel when
 * that panel's factory runs. Edits to any category except color templates mark the PCB data as
 * modified.
 */
using System;
using System.Collections.Generic;
using System.Windows;
using Renrano.Interface.Manager;
using SystemSetting = Renrano.UI.Dialog.SystemSetting;

namespace Renrano.UI.Dialog
{
    public class FootPrintSettingDialog : AbstractSettingDialog, Renrano.Interface.UI.Dialog.IFootPrintSettingDialog
    {
        /// <summary>
        /// The PCB data this dialog edits. Every panel factory and OnEdited dereference it, so it
        /// has to be assigned before any factory runs or any edit is reported.
        /// </summary>
        IPCBDataCore _pcbDataCore;
        /// <summary>
        /// Opens with the PCBDesignSetting view selected when no start-up view is given.
        /// </summary>
        public FootPrintSettingDialog(IPCBDataCore window)
          : this(window, Renrano.Interface.UI.Dialog.Type.AbstractSettingDialog_SettingType.PCBDesignSetting)
        {
        }
        /// <summary>
        /// The base constructor runs before the two assignments below. It sees only the parent
        /// window and start-up view; _pcbEnvironment is inherited and is filled here from the same
        /// data core.
        /// </summary>
        public FootPrintSettingDialog(IPCBDataCore window, Renrano.Interface.UI.Dialog.Type.AbstractSettingDialog_SettingType startUpViewType)
          : base(window.ParentWindow, startUpViewType)
        {
            this._pcbDataCore = window;
            this._pcbEnvironment = window.Environment;
        }
        protected override Renrano.Type.EditType EditType
        {
            get
            {
                return Renrano.Type.EditType.FootPrint;
            }
        }
        /// <summary>
        /// Color-template edits are excluded, so only changes in other categories set IsDirty on
        /// the PCB data. Nothing in this class clears the flag again.
        /// </summary>
        protected override void OnEdited(SystemSetting.CategoryItem item)
        {
            if (item.Type != SystemSetting.CategoryItem.CategoryEditType.ColorTemplate)
                this._pcbDataCore.IsDirty = true;
        }
        /// <summary>
        /// Builds a single FootPrint category titled with the edit type name. The item list and
        /// every panel are wrapped in lambdas, so panels are constructed only when a factory is
        /// invoked and read _pcbDataCore at that moment. Each call yields a new panel instance.
        /// Each item pairs a setting type, a caption from LM.GetResource and the panel's static
        /// TargetElements list.
        /// </summary>
        protected override SystemSetting.CategoryItem CreateCategorygItems()
        {
            // The print entry is a group node with no panel of its own: its factory returns null
            // and it has no target elements. Its Items initializer calls Add on the collection the
            // item already exposes, putting the single PCBPrint child under it.
            return new SystemSetting.CategoryItem
              (
                SystemSetting.CategoryItem.CategoryEditType.FootPrint,
                EditType.ToString(),
                null,
                () => new List<SystemSetting.SettingItem>()
                {
                    new SystemSetting.SettingItem
                        (
                            Renrano.Interface.UI.Dialog.Type.AbstractSettingDialog_SettingType.PCBDesign,
                            LM.GetResource(1089/*'部品デザイン'*/),
                            () => new SystemSetting.SettingPanel.PCBDesignSettingPanel(this._pcbDataCore, this._pcbDataCore.Environment, EditType),
                            SystemSetting.SettingPanel.PCBDesignSettingPanel.TargetElements_static
                        ),
                    new SystemSetting.SettingItem
                    (
                       Renrano.Interface.UI.Dialog.Type.AbstractSettingDialog_SettingType.PCBLayer,
                       LM.GetResource(701/*'レイヤカラー'*/),
                       () => new SystemSetting.SettingPanel.PCBLayerSettingPanel(this._pcbDataCore, this._pcbDataCore.Environment, true),
                       SystemSetting.SettingPanel.PCBLayerSettingPanel.TargetElements_static
                    ),
                    new SystemSetting.SettingItem
                    (
                       Renrano.Interface.UI.Dialog.Type.AbstractSettingDialog_SettingType.PCBOpacity,
                       LM.GetResource(1074/*'不透明度'*/),
                       () => new SystemSetting.SettingPanel.PCBOpacitySettingPanel(this._pcbDataCore),
                       SystemSetting.SettingPanel.PCBOpacitySettingPanel.TargetElements_static
                    ),
                    new SystemSetting.SettingItem
                    (
                       Renrano.Interface.UI.Dialog.Type.AbstractSettingDialog_SettingType.PCBVisibleLayer,
                       LM.GetResource(705/*'レイヤ表示'*/),
                       () => new SystemSetting.SettingPanel.PCBVisibleLayerSettingPanel(this._pcbDataCore, this._pcbDataCore.Environment),
                       SystemSetting.SettingPanel.PCBVisibleLayerSettingPanel.TargetElements_static
                    ),
                    new SystemSetting.SettingItem
                    (
                       Renrano.Interface.UI.Dialog.Type.AbstractSettingDialog_SettingType.Mode,
                       LM.GetResource(585/*'モード'*/),
                       () => new SystemSetting.SettingPanel.PCBModeSettingPanel(this._pcbDataCore.ParentWindow, this._pcbDataCore.Environment, EditType),
                       SystemSetting.SettingPanel.PCBModeSettingPanel.TargetElements_static
                    ),
                    new SystemSetting.SettingItem
                    (
                       Renrano.Interface.UI.Dialog.Type.AbstractSettingDialog_SettingType.PCBGrid,
                       LM.GetResource(467/*'グリッド'*/),
                       () => new SystemSetting.SettingPanel.PCBGridSettingPanel(this._pcbDataCore, this._pcbDataCore.Environment),
                       SystemSetting.SettingPanel.PCBGridSettingPanel.TargetElements_static
                    ),
                    new SystemSetting.SettingItem
                    (
                       Renrano.Interface.UI.Dialog.Type.AbstractSettingDialog_SettingType.PrintSetting,
                       LM.GetResource(431/*'印刷'*/),
                       () => null,
                       null
                    )
                    {
                       Items =
                       {
                          new SystemSetting.SettingItem
                          (
                             Renrano.Interface.UI.Dialog.Type.AbstractSettingDialog_SettingType.PCBPrint,
                             LM.GetResource(1071/*'印刷設定'*/),
                             () => new SystemSetting.SettingPanel.PCBPrintSettingPanel(this._pcbDataCore),
                             SystemSetting.SettingPanel.PCBPrintSettingPanel.TargetElements_static
                          )
                       }
                    }
                }
              );
        }

        /// <summary>
        /// Explicit IDialog implementation that forwards to the inherited DialogResult, so a result
        /// set through the interface and one set on the window are the same value.
        /// </summary>
        Nullable<bool> Renrano.Interface.UI.IDialog.DialogResult
        {
            get { return base.DialogResult; }
            set { base.DialogResult = value; }
        }
    }
}
