/*
 * Drives the layer window for PCB-family documents. RefreshFromActiveDocument caches the current
 * PCB data core and copies its layer stack and working-layer-only flag. It also rebuilds the list
 * of enabled export layer names and restores the document's selection. While it runs, a shared
 * condition stops UpdateSourceCommand from marking the document dirty. Changes to the
 * working-layer flag, the visible-layer list or the selection are not passed to the base
 * notification. Instead they go out as Messenger messages, whose static Messaging flags show
 * whether such a message is currently being handled.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using Renrano.Data.PCB;
using static Renrano.Data.PCB.LayerStack;
using Renrano.Interface;
using Renrano.Interface.Manager;
using Renrano.Interface.UI.Window;
using Renrano.Type;
using Renrano.UI.Dialog.ViewModels;
using Renrano.Utility;
using Renrano.Utility.Const;
using Renrano.Utility.CSharp;
using Renrano.Utility.Extension;
using Renrano.Utility.Wpf;

namespace Renrano.UI.Window
{
    public class PCBLayerWindowViewModel : AbstractLayerWindowViewModel
    {
        #region IsVisibleCurrentLayer変更通知プロパティ
        /// <summary>
        /// Mirrors the layer setting's IsVisibleCurrentLayer; a change is sent as
        /// UpdateSourceFromWorkingLayerOnlyMessage, not as an ordinary property notification.
        /// </summary>
        private bool _IsVisibleCurrentLayer;

        public bool IsVisibleCurrentLayer
        {
            get { return _IsVisibleCurrentLayer; }
            set
            {
                if (Set(ref _IsVisibleCurrentLayer, value))
                {
                }
            }
        }
        public const string IsVisibleCurrentLayerPropertyName = nameof(IsVisibleCurrentLayer);
        #endregion

        #region VisibleLayers変更通知プロパティ
        /// <summary>
        /// Replaced as a whole by RefreshFromActiveDocument and never edited in place.
        /// </summary>
        private ObservableCollection<string> _VisibleLayers = new ObservableCollection<string>();

        public ObservableCollection<string> VisibleLayers
        {
            get { return _VisibleLayers; }
            set
            {
                if (Set(ref _VisibleLayers, value))
                {
                }
            }
        }
        public const string VisibleLayersPropertyName = nameof(VisibleLayers);

        #endregion

        #region SelectedVisibleLayer変更通知プロパティ
        private string _SelectedVisibleLayer;

        public string SelectedVisibleLayer
        {
            get { return _SelectedVisibleLayer; }
            set
            {
                if (Set(ref _SelectedVisibleLayer, value))
                {
                }
            }
        }
        public const string SelectedVisibleLayerPropertyName = nameof(SelectedVisibleLayer);
        #endregion

        /// <summary>
        /// Cached by RefreshFromActiveDocument and used by UpdateSourceCommand; SettingCommand
        /// reads the window's current core instead.
        /// </summary>
        private IPCBDataCore dataCore;
        public override RelayCommand SettingCommand => _SettingCommand ?? (_SettingCommand = new RelayCommand(() =>
        {
            try
            {
                var activeDataCore = _window.CurrentPCBDataCore;
                if (activeDataCore is null) return;

                // PCB and Panel documents get the PCB settings dialog, and every other edit type
                // gets the footprint settings dialog, both opened on the PCB layer page.
                if (activeDataCore.EditType.EqualsAny(EditType.PCB, EditType.Panel))
                {
                    // The dialog is disposed once ShowDialog returns, at the end of this block.
                    using var dialog = RenranoModule.UIDialog.CreatePCBSettingDialog(_window.CurrentPCBDataCore, Interface.UI.Dialog.Type.AbstractSettingDialog_SettingType.PCBLayer);
                    dialog.ShowDialog();
                }
                else
                {
                    using var dialog = RenranoModule.UIDialog.CreateFootPrintSettingDialog(_window.CurrentPCBDataCore, Interface.UI.Dialog.Type.AbstractSettingDialog_SettingType.PCBLayer);
                    dialog.ShowDialog();
                }
            }
            catch (Exception exception) { ExceptionTool.Trap_ShowMessage(exception); }

        }, () =>
        {
            if (ApplicationRole.IsViewerLimit()) return false;

            return true;
        }
        ));

        public override RelayCommand UpdateSourceCommand => _UpdateSourceCommand ?? (_UpdateSourceCommand = new RelayCommand(() =>
        {
            try
            {
                // Skips sending the stack while the message's static Messaging flag is set.
                if (!UpdateLayerControlFromExportLayerSettingMessage.Messaging.State)
                {
                    Messenger.Default.Send(new UpdateLayerControlFromExportLayerSettingMessage(this, LayerStack, null));
                }
                IsVisibleCurrentLayer = dataCore.Environment.LayerSetting.IsVisibleCurrentLayer;
                if (!ExportLayerSettingChackCondition.State)
                {
                    dataCore.IsDirty = true;
                }
                // Errors from the refresh are swallowed below without a message.
                dataCore.Refresh();
            }
            catch { }
        }, () => dataCore != null));

        /// <summary>
        /// FootPrint documents show footprint drafting items; all other edit types show drawing
        /// items; both add Unused layers.
        /// </summary>
        public SystemLayerCategoryInfo DisplayedCategoriesOfSystemLayer => _window.CurrentPCBDataCore.EditType == EditType.FootPrint ? new SystemLayerCategoryInfo(SystemLayerCategory.DraftingItemsForFootprint | SystemLayerCategory.Unused) : new SystemLayerCategoryInfo(SystemLayerCategory.DrawingItems | SystemLayerCategory.Unused);

        private Dictionary<string, PCBLayerControlViewModel> dictionary = new Dictionary<string, PCBLayerControlViewModel>();

        /// <summary>
        /// Held true for the rest of RefreshFromActiveDocument so that UpdateSourceCommand leaves
        /// IsDirty alone.
        /// </summary>
        private StateCondition<bool> ExportLayerSettingChackCondition = new StateCondition<bool>(false);

        public PCBLayerWindowViewModel(IRenranoWindow window) : base(window) { }

        protected override void RaisePropertyChanged(string propertyName)
        {
            switch (propertyName)
            {
                // Both list and selection changes send the stack with the selected name, so
                // listeners react to either one.
                case SelectedVisibleLayerPropertyName:
                case VisibleLayersPropertyName:
                    // After a VisibleLayers change, this sends whatever selection is still held,
                    // which RefreshFromActiveDocument then overwrites.
                    Messenger.Default.Send(new UpdateLayerControlFromExportLayerSettingMessage(this, LayerStack, SelectedVisibleLayer));
                    return;

                case IsVisibleCurrentLayerPropertyName:
                    // The flag stays set only for the duration of the send; disposing the section
                    // at the return ends it.
                    using (UpdateSourceFromWorkingLayerOnlyMessage.Messaging.CreateSection_Change(true))
                    {
                        Messenger.Default.Send(new UpdateSourceFromWorkingLayerOnlyMessage(this, IsVisibleCurrentLayer));
                        return;
                    }
                default:
                    base.RaisePropertyChanged(propertyName);
                    return;
            }
        }

        /// <summary>
        /// 選択状態になっているVisibleLayerSettingを返す。
        /// </summary>
        public ExportLayerSetting GetSelectedVisibleLayerSetting()
        {
            // Returns null when the list is empty, nothing is selected or no PCB document is
            // active. Otherwise it returns the first export setting whose Name equals the
            // selection, or null if none matches.
            if (VisibleLayers.IsEmpty()) return null;
            if (SelectedVisibleLayer.IsEmpty()) return null;

            var dataCore = _window.CurrentPCBDataCore;
            if (dataCore is null) return null;

            return dataCore.Environment.VisibleLayerSetting.ExportLayerSettings.FirstOrDefault(o => o.Name == SelectedVisibleLayer);
        }

        public override bool RefreshFromActiveDocument()
        {
            this.dataCore = _window.CurrentPCBDataCore;

            if (!(this.dataCore is null))
            {
                var layer_changed = this.LayerStack != this.dataCore.Environment.LayerSetting;
                // Read before the list is rebuilt so the document's own selection can be put back
                // afterwards.
                var selected_visible_layer = this.dataCore.SelectedVisibleLayer;

                // This using declaration keeps the section open up to the return below, covering
                // the list and selection assignments too.
                using var change = ExportLayerSettingChackCondition.CreateSection_Change(true);
                LayerStack = this.dataCore.Environment.LayerSetting;
                IsVisibleCurrentLayer = this.dataCore.Environment.LayerSetting.IsVisibleCurrentLayer;

                // Only enabled settings are listed: settings A (enabled), B (disabled) and C
                // (enabled) give [A, C].
                var list = new ObservableCollection<string>();
                foreach (var layer in this.dataCore.Environment.VisibleLayerSetting.ExportLayerSettings)
                {
                    if (layer.IsEnable)
                    {
                        list.Add(layer.Name);
                    }
                }

                // Assigning a new collection makes RaisePropertyChanged send the update message.
                VisibleLayers = list;
                SelectedVisibleLayer = selected_visible_layer;
                return layer_changed;
            }
            return false;
        }

        /// <summary>
        /// Carries the target layer stack and an optional export setting name, null when sent from
        /// UpdateSourceCommand.
        /// </summary>
        public class UpdateLayerControlFromExportLayerSettingMessage : GenericMessage<string>
        {
            /// <summary>
            /// Static, so one flag is shared by every sender of this message type.
            /// </summary>
            public static StateCondition<bool> Messaging = new StateCondition<bool>(false);

            public UpdateLayerControlFromExportLayerSettingMessage(object sender, LayerStack target, string export_layer_setting_name) : base(sender, target, export_layer_setting_name) { }
        }

        /// <summary>
        /// Carries the new working-layer-only state; its static Messaging flag is true while
        /// RaisePropertyChanged sends it.
        /// </summary>
        public class UpdateSourceFromWorkingLayerOnlyMessage : GenericMessage<bool>
        {
            public static StateCondition<bool> Messaging = new StateCondition<bool>(false);

            public UpdateSourceFromWorkingLayerOnlyMessage(object sender, bool content) : base(sender, content) { }
        }
    }
}
