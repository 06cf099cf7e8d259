/*
 * Builds the settings dialog for device blocks. The constructors take the schematic environment
 * and the parent project's project environment from the IDataCore. CreateCategorygItems returns
 * one DeviceBlock category whose lambda lists six entries. The project design and memo layer
 * entries edit _projectEnvironment; the color, draw priority, mode and grid entries edit
 * _schEnvironment with EditType.Schematic. Each panel is created lazily by its own lambda and
 * receives the project's ParentWindow.
 */
using Microsoft.Win32;
using Renrano.Interface.Manager;
using Renrano.Interface.UI.Dialog.Type;
using Renrano.UI.Dialog.SystemSetting;
using Renrano.UI.Dialog.SystemSetting.SettingPanel;
using System;
using System.Collections.Generic;
using System.Windows;
using Color = System.Windows.Media.Color;
using ColorConverter = System.Windows.Media.ColorConverter;

namespace Renrano.UI.Dialog
{
    public class DeviceBlockSettingDialog : AbstractSettingDialog, Renrano.Interface.UI.Dialog.IDeviceBlockSettingDialog
    {
        IDataCore _Window;

        /// <summary>
        /// Starts on the DefaultColor view unless another view is given.
        /// </summary>
        public DeviceBlockSettingDialog(IDataCore window) : this(window, AbstractSettingDialog_SettingType.DefaultColor)
        {

        }

        /// <summary>
        /// Both window and window.ParentProject must be non-null; window.ParentWindow is read for
        /// the base constructor before this body runs.
        /// </summary>
        public DeviceBlockSettingDialog(IDataCore window, AbstractSettingDialog_SettingType startUpViewType) : base(window.ParentWindow, startUpViewType)
        {
            _Window = window;

            _schEnvironment = window.SchematicEnvironment;
            // Both environments are captured once here. The panels edit these instances even if
            // the window later returns different ones.
            _projectEnvironment = window.ParentProject.ProjectEnvironment;
        }

        #region オーバライドメソッド

        protected override void OnEdited(CategoryItem item)
        {
        }

        /// <summary>
        /// Its ToString() value becomes the category name in CreateCategorygItems.
        /// </summary>
        protected override Type.EditType EditType => Type.EditType.DeviceBlock;

        protected override CategoryItem CreateCategorygItems()
        {
            return new CategoryItem(CategoryItem.CategoryEditType.DeviceBlock, EditType.ToString(), null, () =>
            {
                var result = new List<SettingItem>();

                // This is read when the lambda runs, not at construction, so it reflects
                // ParentProject at that moment. Each panel gets project.ParentWindow as its
                // window.
                var project = _Window.ParentProject;

                result.Add(new SettingItem(AbstractSettingDialog_SettingType.ProjectDesign, LM.GetResource(LM.String.ProjectDesignSettingView_DialogName),
                   () => new ProjectDesignSettingPanel(project.ParentWindow, _projectEnvironment), ProjectDesignSettingPanel.TargetElements_static));

                // Passes Type.EditType.Schematic rather than this dialog's DeviceBlock edit type,
                // together with _schEnvironment.
                result.Add(new SettingItem(AbstractSettingDialog_SettingType.DefaultColor, LM.GetResource(LM.String.Item_Color),
                    () => new ColorSettingPanel(project.ParentWindow, _schEnvironment, Type.EditType.Schematic, false), ColorSettingPanel.TargetElements_static));

                result.Add(new SettingItem(AbstractSettingDialog_SettingType.SchematicDrawPriority, LM.GetResource(LM.String.Item_DrawPriority),
                  () => new SchematicDrawPrioritySettingPanel(project.ParentWindow, _schEnvironment, Type.EditType.Schematic), SchematicDrawPrioritySettingPanel.TargetElements_static));

                result.Add(new SettingItem(AbstractSettingDialog_SettingType.Mode, LM.GetResource(LM.String.Item_EditMode),
                 () => new SchematicModeSettingPanel(project.ParentWindow, _schEnvironment, Type.EditType.Schematic), SchematicModeSettingPanel.TargetElements_static));

                result.Add(new SettingItem(AbstractSettingDialog_SettingType.Grid, LM.GetResource(LM.String.Item_GridSetting),
                () => new SchematicGridSettingPanel(project.ParentWindow, _schEnvironment, Type.EditType.Schematic), SchematicGridSettingPanel.TargetElements_static));

                result.Add(new SettingItem(AbstractSettingDialog_SettingType.Memo, LM.GetResource(LM.String.MemoLayer_DialogName),
                () => new MemoLayerSettingPanel(project.ParentWindow, _projectEnvironment), MemoLayerSettingPanel.TargetElements_static));

                // The order of the Add calls sets the order of the entries, with ProjectDesign
                // first and Memo last.
                return result;
            });
        }

        #endregion

        /// <summary>
        /// This explicit implementation of IDialog.DialogResult reads and writes the window's own
        /// DialogResult.
        /// </summary>
        bool? Renrano.Interface.UI.IDialog.DialogResult
        {
            get => base.DialogResult;
            set => base.DialogResult = value;
        }
    }
}
