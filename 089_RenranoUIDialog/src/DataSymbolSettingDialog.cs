/*
 * Builds a settings dialog for the data symbol environment. The constructors fetch the current
 * DataSymbolEnvironment into the inherited _ipcEnvironment field. CreateCategorygItems returns one
 * category whose factory lambda lists Layers, Global Settings and Fiducials entries, followed by a
 * Symbol group with four children. Each entry builds its panel lazily from a lambda over
 * _ipcEnvironment, so the panels share that environment. DialogResult is exposed to the interface
 * by forwarding to the window's own property.
 */
using Renrano.Interface.Manager;
using Renrano.Interface.UI.Dialog.Type;
using Renrano.UI.Dialog.SystemSetting;
using Renrano.UI.Dialog.SystemSetting.SettingPanel;
using System;
using System.Collections.Generic;

namespace Renrano.UI.Dialog
{
    public class DataSymbolSettingDialog : AbstractSettingDialog, Renrano.Interface.UI.Dialog.IDataSymbolSettingDialog
    {
        IDataSymbolDataCore _Window;

        /// <summary>
        /// Opens on the EditDataSymbolEnvironment view when no start view is given.
        /// </summary>
        public DataSymbolSettingDialog(IDataSymbolDataCore window) : this(window, AbstractSettingDialog_SettingType.EditDataSymbolEnvironment)
        {

        }

        /// <summary>
        /// window must not be null, because its ParentWindow is read for the base constructor
        /// before any line of this body runs.
        /// </summary>
        public DataSymbolSettingDialog(IDataSymbolDataCore window, AbstractSettingDialog_SettingType startUpViewType) : base(window.ParentWindow, startUpViewType)
        {
            _Window = window;
            // Every panel factory below passes this field to its panel, so it must be set before
            // the category lambda is invoked.
            _ipcEnvironment = Data.DataSymbol.DataSymbolEnvironment.GetCurrent();
        }

        #region オーバーライドメソッド

        /// <summary>
        /// Its ToString() value becomes the category name in CreateCategorygItems.
        /// </summary>
        protected override Type.EditType EditType => Type.EditType.IPCFootPrint;

        protected override void OnEdited(CategoryItem item)
        {
        }

        protected override CategoryItem CreateCategorygItems()
        {
            // The entries are built inside a lambda. No SettingItem or panel is created when this
            // method returns; they are created only when the lambda is invoked.
            return new CategoryItem(CategoryItem.CategoryEditType.IPCFootPrint, EditType.ToString(), null, () =>
            {
                var result = new List<SettingItem>()
                 {
                    new SettingItem(AbstractSettingDialog_SettingType.DataSymbolLayers, LM.GetResource( LM.String.Item_Layer), ()=>new DataSymbolLayersPanel(_ipcEnvironment),DataSymbolLayersPanel.TargetElements_static),
                    new SettingItem(AbstractSettingDialog_SettingType.DataSymbolGlobalSettings, LM.GetResource( LM.String.GlobalSettingsPanel_Header), ()=>new DataSymbolGlobalSettingsPanel(_ipcEnvironment),DataSymbolGlobalSettingsPanel.TargetElements_static),
                    new SettingItem(AbstractSettingDialog_SettingType.DataSymbolFiducials, LM.GetResource( LM.String.FiducialsPanel_Header),()=>new DataSymbolFiducialsPanel(_ipcEnvironment),DataSymbolFiducialsPanel.TargetElements_static),
                 };
                { //シンボルの種類に伴う固定の入力個所
                    // This is a grouping entry whose factory returns null. It has no panel of its
                    // own and only holds the four package entries added below.
                    var symbol = new SettingItem(AbstractSettingDialog_SettingType.EditDataSymbolEnvironment_Symbol, LM.GetResource( LM.String.SymbolPanel_Symbol_Header), () => null);
                    // All four children reuse DataSymbolSMDSettingsPanel. The same LM.String key
                    // goes to the constructor and to TargetElements_static_type, so each child's
                    // panel and its target elements are keyed by one value (MJ_SMD here, MJ_BGA
                    // next).
                    symbol.Items.Add(new SettingItem(AbstractSettingDialog_SettingType.DataSymbolSMDSettings, LM.GetResource( LM.String.MJ_SMD), () => new DataSymbolSMDSettingsPanel(_ipcEnvironment, LM.String.MJ_SMD), DataSymbolSMDSettingsPanel.TargetElements_static_type(LM.String.MJ_SMD)));
                    symbol.Items.Add(new SettingItem(AbstractSettingDialog_SettingType.DataSymbolBGA, LM.GetResource( LM.String.MJ_BGA), () => new DataSymbolSMDSettingsPanel(_ipcEnvironment, LM.String.MJ_BGA), DataSymbolSMDSettingsPanel.TargetElements_static_type(LM.String.MJ_BGA)));
                    symbol.Items.Add(new SettingItem(AbstractSettingDialog_SettingType.EditDataSymbolEnvironment_LGA, LM.GetResource( LM.String.MJ_LGA), () => new DataSymbolSMDSettingsPanel(_ipcEnvironment, LM.String.MJ_LGA), DataSymbolSMDSettingsPanel.TargetElements_static_type(LM.String.MJ_LGA)));
                    symbol.Items.Add(new SettingItem(AbstractSettingDialog_SettingType.EditDataSymbolEnvironment_CGA, LM.GetResource( LM.String.MJ_CGA), () => new DataSymbolSMDSettingsPanel(_ipcEnvironment, LM.String.MJ_CGA), DataSymbolSMDSettingsPanel.TargetElements_static_type(LM.String.MJ_CGA)));

                    // The group is appended last, after the three flat entries, so it appears
                    // after them in the list.
                    result.Add(symbol);
                }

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
