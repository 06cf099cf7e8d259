/*
 * Drives a PCB status-bar strip that mirrors the active PCB document's grid, unit, layer and
 * display settings into a PCBDesignRulePropertyViewModel and writes user edits back. VisualUpdate
 * copies document state into the view model while _vis is set, so _vm_PropertyChanged ignores
 * those assignments and pushes only other view-model changes to the document environment, the
 * global config or document commands. Each VisualUpdate hands the document to _refresh_handler,
 * which detaches the delegates stored in the handler fields from the previous document and
 * attaches fresh ones, so later environment changes flow back into the view model or trigger
 * another VisualUpdate. Mode changes filter the layer combo boxes. A visible-layer message
 * switches the working layer only when DesignRuleUpdateJudge and the controls allow it, and
 * otherwise posts a document alert.
 */
namespace Renrano.UI.DesignRuleBar
{
    using Interface.Manager;
    using Interface.UI;
    using Interface.UI.Dialog;
    using Interface.UI.Document;
    using Interface.UI.Window;
    using RenranoModule = Interface.RenranoModule;
    using Renrano.UI.Window;
    using Renrano.UI.Window.Property.Control;
    using System;
    using System.Collections.ObjectModel;
    using System.Windows;
    using System.Windows.Controls;
    using System.Windows.Media;
    using Renrano.UI.Dialog.SystemSetting.SettingPanel;
    using Renrano.Type;
    using Renrano.Utility.Extension;
    using System.Collections.Generic;
    using Renrano.Utility.Command;
    using Data.PCB;
    using Utility.Wpf;
    using Utility.Const;
    using Utility.Converter;
    using Utility.Debug;
    using Data.Serialize.Config;
    using UserControlLibrary;
    using Entity = Renrano.Data.PCB.Entity;

    /// <summary>
    /// Interaction logic for PCBDesignRulePanel.xaml
    /// </summary>
    public partial class PCBDesignRulePanel : System.Windows.Controls.Primitives.StatusBar
    {
        /// <summary>
        /// プロパティパネル表示コントローラ
        /// </summary>
        private IRenranoWindow _window;

        /// <summary>
        /// プロパティパネルの表示
        /// </summary>
        public PCBDesignRulePropertyViewModel _vm;

        /// <summary>
        /// プロパティコントロール監視種別
        /// </summary>
        public PropertyControlObserveType Type => PropertyControlObserveType.SETTING;

        /// <summary>
        /// 表示内容設定保持用
        /// </summary>
        private bool _vis;

        /// <summary>
        /// ドキュメント情報
        /// </summary>
        private IPCBDrawingDocument _document;
        /// <summary>
        /// 変更通知
        /// </summary>
        private System.ComponentModel.PropertyChangedEventHandler _unit_changed;
        /// <summary>
        /// グリッド表示通知
        /// </summary>
        private System.ComponentModel.PropertyChangedEventHandler _grid_changed;
        /// <summary>
        /// モード変更
        /// </summary>
        private RoutedPropertyChangedEventHandler<PCBDetailCmdExecuteType> _mode_changed;
        /// <summary>
        /// 現在のレイヤ状態変更
        /// </summary>
        private System.ComponentModel.PropertyChangedEventHandler _layer_changed;

        /// <summary>
        /// レイヤ状態変更
        /// </summary>
        private System.ComponentModel.PropertyChangedEventHandler _current_layer_changed;

        /// <summary>
        /// 参照箇所変更
        /// </summary>
        private System.ComponentModel.PropertyChangedEventHandler _reference_changed;

        /// <summary>
        /// オンラインDRC状態変更
        /// </summary>
        private System.ComponentModel.PropertyChangedEventHandler _item_drc_changed;

        /// <summary>
        /// スナップポイント強制配置状態変更
        /// </summary>
        private System.ComponentModel.PropertyChangedEventHandler _point_restraint_mode_changed;

        /// <summary>
        /// スナップ状態同期用
        /// </summary>
        private System.ComponentModel.PropertyChangedEventHandler _is_snap_to_object_changed;

        /// <summary>
        /// 透明度有効化切り替え通知
        /// </summary>
        private System.ComponentModel.PropertyChangedEventHandler? _transparency_changed;

        /// <summary>
        /// 透明度設定
        /// </summary>
        private Entity? _opacity_setting;

        /// <summary>
        /// 初期化処理
        /// </summary>
        /// <param name="window">親ウィンドウ</param>
        public PCBDesignRulePanel(IRenranoWindow window)
        {
            // InitializeComponent must run first because the lines below reach ctlEditLayer,
            // ctlLayerType and the other named XAML elements, which exist only after the markup is
            // loaded.
            this.InitializeComponent();
            _window = window;

            // The view model's two dialog commands are routed to settingHandlerGrid and
            // settingHandlerVisibleLayer in this panel before the view model becomes the
            // DataContext.
            var vm = new PCBDesignRulePropertyViewModel(window);
            vm.SettingGridCommand = new ArgumentDelegateCommand(settingHandlerGrid);
            vm.SettingVisibleLayerCommand = new ArgumentDelegateCommand(settingHandlerVisibleLayer);
            _vm = vm;

            this.DataContext = _vm;

            // The layer combo boxes start shown; UpdateLayerComboBoxVisibility and OnModeChanged
            // change this flag later.
            _vm.IsVisibleLayer = true;
            // Combo-box selections are forwarded to the current data core as SetCurrentLayer and
            // SetCurrentLayerType commands.
            this.ctlEditLayer.SelectionLayerNoChanged += new RoutedPropertyChangedEventHandler<int>(ctlEditLayer_SelectionLayerNoChanged);
            this.ctlLayerType.SelectionLayerTypeChanged += new RoutedPropertyChangedEventHandler<string>(ctlLayerType_SelectionLayerTypeChanged);
            // View-model edits go back to the document through _vm_PropertyChanged, and
            // draw-setting changes may request a redraw through DrawSettingConfig_PropertyChanged.
            _vm.PropertyChanged += new System.ComponentModel.PropertyChangedEventHandler(this._vm_PropertyChanged);
            _vm.DrawSettingConfig.PropertyChanged += this.DrawSettingConfig_PropertyChanged;
            // Both layer-setting panels expose a static LayerStackEdited event, and an edit raised
            // by either one rebuilds this whole strip through VisualUpdate.
            PCBLayerSettingPanel.LayerStackEdited += this.PCBLayerSettingPanel_LayerStackEdited;
            PCBVisibleLayerSettingPanel.LayerStackEdited += this.PCBVisibleLayerSettingPanel_LayerStackEdited;
            this.ctlLayerType.Initalize(this.ctlEditLayer);

            // A visible-layer choice made from the layer window applies only when it targets this
            // panel's document layer setting. The choice is then stored in both the view model and
            // the current data core, and _update_working_layer tries to move the editing layer to
            // match it.
            Messenger.Default.Register<PCBLayerWindowViewModel.UpdateLayerControlFromExportLayerSettingMessage>(this, message =>
            {
                // _document stays null until the first VisualUpdate reaches _refresh_handler, so
                // messages that arrive before then are dropped.
                if (_document?.Environment == null) return;
                if (_document.Environment.LayerSetting != message.Target) return;

                _vm.SetSelectedVisibleLayer(message.Content);
                var core = this._window.CurrentPCBDataCore;
                if (core != null) core.SelectedVisibleLayer = message.Content;
                _update_working_layer(message.Content);
            });
        }

        /// <summary>
        /// レイヤスタック更新処理
        /// </summary>
        private void PCBLayerSettingPanel_LayerStackEdited()
        {
            VisualUpdate();
        }

        /// <summary>
        /// レイヤスタック更新処理
        /// </summary>
        private void PCBVisibleLayerSettingPanel_LayerStackEdited()
        {
            VisualUpdate();
        }

        #region レイヤコンボボックスイベント処理

        /// <summary>
        /// 現在の編集レイヤ
        /// </summary>
        /// <param name="sender">呼び出し元</param>
        /// <param name="e">レイヤ番号</param>
        private void ctlEditLayer_SelectionLayerNoChanged(object sender, RoutedPropertyChangedEventArgs<int> e)
        {
            // The discard drops the command's result, and when there is no current data core
            // nothing is sent at all.
            _ = this._window.CurrentPCBDataCore?.CommandManager.Commands.SetCurrentLayer.Exucecute(e.NewValue);
        }

        /// <summary>
        /// 現在の編集レイヤの配線層種類
        /// </summary>
        /// <param name="sender">呼び出し元</param>
        /// <param name="e">配線層種類</param>
        private void ctlLayerType_SelectionLayerTypeChanged(object sender, RoutedPropertyChangedEventArgs<string> e)
        {
            // As with the layer number, the layer type is sent only when a current data core
            // exists.
            _ = this._window.CurrentPCBDataCore?.CommandManager.Commands.SetCurrentLayerType.Exucecute(e.NewValue);
        }
        #endregion

        /// <summary>
        /// 画面表示用更新
        /// </summary>
        public void VisualUpdate(bool isUnitChange = false)
        {
            // pcbDataCore is read from the window further down and captured by the transparency
            // handler.
            IPCBDataCore? pcbDataCore;
            // While _vis is true, _vm_PropertyChanged returns at once. Filling the view model here
            // therefore never writes values back to the document, and never re-enters VisualUpdate
            // through the SelectedGridName case.
            _vis = true;
            // Nothing is refreshed when the active document is not a PCB drawing document, but
            // _vis is still cleared at the end.
            if (this._window.DocumentManager.ActiveDrawingDocument is IPCBDrawingDocument doc)
            {
                // The grid list is rebuilt from scratch on each call and keeps grid names in
                // GridSettingList order.
                _vm.GridSettingList.Clear();
                var currentGridName = doc.LibraryManager.Environment.GridSetting.CurrentGrid.Name;

                var list = new List<string>();
                foreach (var g in doc.LibraryManager.Environment.GridSetting.GridSettingList)
                {
                    list.Add(g.Name);
                }

                // Only on a unit change is a current grid name that is missing from the list
                // replaced by a custom-grid label. The label is built from SnapStepX converted
                // into the new unit and passed twice to the format string. For example, a snap
                // step that converts to 0.5 gives the label formatted with 0.5 and 0.5.
                if (isUnitChange && !list.Contains(currentGridName))
                {
                    var v = doc.LibraryManager.Environment.GridSetting.CurrentGrid.SnapStepX;
                    var tmp = UnitConverterD.Du2SomeUnit(doc.LibraryManager.Environment.Unit, v);
                    currentGridName = String_.F(System.Renrano_.Message(System.LM.String.Str_CustomGridName), tmp, tmp);
                }

                foreach (var l in list) _vm.GridSettingList.Add(l);

                // A name missing from the list is inserted at the top, and the grid combo box is
                // drawn in blue on a tinted background; a listed name resets it to black on white.
                // The insert guarantees that SelectedGridName below always names an item in the
                // list.
                if (!_vm.GridSettingList.Contains(currentGridName))
                {
                    _vm.GridSettingList.Insert(0, currentGridName);

                    ctlEditPCBGrid.Foreground = Brushes.Blue;
                    ctlEditPCBGrid.Background = new SolidColorBrush(0xFFD7ECFFu.ToColor());
                }
                else
                {
                    ctlEditPCBGrid.Foreground = Brushes.Black;
                    ctlEditPCBGrid.Background = Brushes.White;
                }

                _vm.SelectedGridName = currentGridName;
                _vm.VisibleGrid = doc.LibraryManager.Environment.GridSetting.VisibleGrid;
                _vm.SelectedUnitType = doc.LibraryManager.Environment.Unit;
                // The layer-type selector is hidden in electric modes; OnModeChanged later sets
                // the same flag from the mode's IsLayerTypeDisableMode.
                _vm.IsVisibleLayerType = !doc.CommandManager.CurrentType.IsElectricMode();
                _vm.IsEditableFootPrintMode = doc.LibraryManager.Environment.IsEditableFootPrintMode;
                _vm.VisibleReference = doc.LibraryManager.Environment.PCBDesignSetting.VisibleReference;
                _vm.VisibleNetColorPCB = doc.LibraryManager.Environment.PCBDesignSetting.VisibleNetColorPCB;
                _vm.IsCopperOutlineType = doc.LibraryManager.Environment.PCBDesignSetting.IsCopperOutlineType;
                _vm.IsAllObjectsOutline = doc.LibraryManager.Environment.PCBDesignSetting.IsAllObjectsOutline;
                _vm.OnlineDRCType = doc.LibraryManager.Environment.DesignRule.RuleCheck.OnlineDRCType;
                _vm.StopAtFirstObstacleDuringRouting = doc.LibraryManager.Environment.PCBRouteSetting.StopAtFirstObstacleDuringRouting;
                // Snap-to-object comes from the global draw-setting config, not from the document.
                _vm.IsSnapToObject = AbstractConfig.PCBDrawSettingConfig.IsSnapToObject;
                pcbDataCore = this._window.CurrentPCBDataCore;
                // _visible_layer_list Update
                ObservableCollection<string> _visible_layer_list = new ObservableCollection<string>();
                // Only enabled export layer settings are offered, in their stored order, and a new
                // collection replaces the previous one.
                foreach (var layer in doc.Environment.VisibleLayerSetting.ExportLayerSettings)
                {
                    if (layer.IsEnable) _visible_layer_list.Add(layer.Name);
                }
                _vm.VisibleLayerList = _visible_layer_list;

                // The data core's remembered visible layer is restored only when one is set;
                // otherwise the view model keeps its current selection.
                if (pcbDataCore != null && pcbDataCore.SelectedVisibleLayer != null)
                {
                    _vm.SelectedVisibleLayer = pcbDataCore.SelectedVisibleLayer;
                }

                // The transparency handler is moved from the previous opacity setting to the
                // current one, so this panel keeps at most one such handler attached at a time.
                if (pcbDataCore?.Environment?.PCBOpacitySetting != null)
                {
                    // 透明度のUI更新
                    _vm.TransparencyIsEnable = pcbDataCore.Environment.PCBOpacitySetting.TransparencyIsEnable;
                    // 透明度有効化切り替え処理
                    if (_opacity_setting != null) _opacity_setting.PropertyChanged -= _transparency_changed;
                    _opacity_setting = pcbDataCore.Environment.PCBOpacitySetting;
                    _opacity_setting.PropertyChanged += _transparency_changed = (sender, e) =>
                    {
                        // The lambda captures this call's pcbDataCore and reads its opacity
                        // setting again on every change.
                        _vm.TransparencyIsEnable = pcbDataCore.Environment.PCBOpacitySetting.TransparencyIsEnable;
                    };
                }

                _vm.VisibleReference = doc.LibraryManager.Environment.PCBDesignSetting.VisibleReference;
                _vm.VisibleNetColorPCB = doc.LibraryManager.Environment.PCBDesignSetting.VisibleNetColorPCB;
                _vm.IsCopperOutlineType = doc.LibraryManager.Environment.PCBDesignSetting.IsCopperOutlineType;
                _vm.IsAllObjectsOutline = doc.LibraryManager.Environment.PCBDesignSetting.IsAllObjectsOutline;
                _vm.OnlineDRCType = doc.LibraryManager.Environment.DesignRule.RuleCheck.OnlineDRCType;
                _vm.StopAtFirstObstacleDuringRouting = doc.LibraryManager.Environment.PCBRouteSetting.StopAtFirstObstacleDuringRouting;
                _vm.IsSnapToObject = AbstractConfig.PCBDrawSettingConfig.IsSnapToObject;

                // _refresh_handler moves all document listeners to doc and re-syncs the layer
                // combo boxes, and it runs while _vis is still true.
                this._refresh_handler(doc);

                // Footprint documents set IsHidden, and all other document types clear it.
                if (doc.DocumentType == EditType.FootPrint)
                {
                    _vm.IsHidden = true;
                }
                else
                {
                    _vm.IsHidden = false;
                }
            }

            // Cleared so that later view-model changes are treated as user edits again.
            _vis = false;
        }

        /// <summary>
        /// 画面再描画
        /// </summary>
        private void _refresh_handler(IPCBDrawingDocument doc)
        {
            // Handlers are removed from the previous document using the delegates stored in the
            // fields. Removing them first means a repeated call with the same document does not
            // subscribe twice.
            if (_document != null)
            {
                var gr = _document.LibraryManager.Environment;
                gr.PropertyChanged -= _unit_changed;

                var grid = _document.LibraryManager.Environment.GridSetting;
                grid.PropertyChanged -= _grid_changed;

                var com2 = _document.CommandManager;
                com2.DetailCmdExecuteTypeChanged -= this._mode_changed;

                _document.LibraryManager.Environment.LayerSetting.PropertyChanged -= _layer_changed;
                _document.LibraryManager.Environment.LayerSetting.RatLayer.PropertyChanged -= this._current_layer_changed;

                _document.LibraryManager.Environment.PCBDesignSetting.PropertyChanged -= _reference_changed;
                _document.LibraryManager.Environment.DesignRule.RuleCheck.PropertyChanged -= _item_drc_changed;
                _document.LibraryManager.Environment.PCBRouteSetting.PropertyChanged -= _point_restraint_mode_changed;
                // The handler on the static draw-setting config is removed too, so only one snap
                // handler from this panel stays attached.
                AbstractConfig.PCBDrawSettingConfig.PropertyChanged -= _is_snap_to_object_changed;
            }

            this._document = doc;

            //// 単位切り替え時の処理
            _document.LibraryManager.Environment.GridSetting.PropertyChanged += _grid_changed = (sender, e) => { this.VisualUpdate(); };
            // The grid handler just above rebuilds the strip on any grid-setting change. This
            // environment handler reacts only to Unit: it sets the view-model unit, then calls
            // VisualUpdate(true) so a custom grid can be relabelled in the new unit.
            _document.LibraryManager.Environment.PropertyChanged += _unit_changed = (sender, e) =>
            {
                if (e.PropertyName.Equals(nameof(_document.LibraryManager.Environment.Unit)))
                {
                    _vm.SelectedUnitType = _document.LibraryManager.Environment.Unit;
                    this.VisualUpdate(true);
                }
            };

            // Mode changes feed OnModeChanged with the new mode, and layer-setting changes feed
            // OnLayerChanged with the changed property name.
            var com = _document.CommandManager;
            com.DetailCmdExecuteTypeChanged += _mode_changed = (sender, e) => this.OnModeChanged(e.NewValue);
            _document.LibraryManager.Environment.LayerSetting.PropertyChanged += _layer_changed = (sender, e) => this.OnLayerChanged(e.PropertyName);

            // Four design-setting flags are copied into the view model by property name, and other
            // property names are ignored.
            _document.LibraryManager.Environment.PCBDesignSetting.PropertyChanged += _reference_changed = (sender, e) =>
            {
                if (e.PropertyName.Equals(nameof(_document.LibraryManager.Environment.PCBDesignSetting.VisibleReference)))
                {
                    _vm.VisibleReference = _document.LibraryManager.Environment.PCBDesignSetting.VisibleReference;
                }
                else if (e.PropertyName.Equals(nameof(_document.LibraryManager.Environment.PCBDesignSetting.VisibleNetColorPCB)))
                {
                    _vm.VisibleNetColorPCB = _document.LibraryManager.Environment.PCBDesignSetting.VisibleNetColorPCB;
                }
                else if (e.PropertyName.Equals(nameof(_document.LibraryManager.Environment.PCBDesignSetting.IsCopperOutlineType)))
                {
                    _vm.IsCopperOutlineType = _document.LibraryManager.Environment.PCBDesignSetting.IsCopperOutlineType;
                }
                else if (e.PropertyName.Equals(nameof(_document.LibraryManager.Environment.PCBDesignSetting.IsAllObjectsOutline)))
                {
                    _vm.IsAllObjectsOutline = _document.LibraryManager.Environment.PCBDesignSetting.IsAllObjectsOutline;
                }
            };

            // Only OnlineDRCType changes are copied into the view model.
            _document.LibraryManager.Environment.DesignRule.RuleCheck.PropertyChanged += _item_drc_changed = (sender, e) =>
            {
                if (e.PropertyName.Equals(nameof(_document.LibraryManager.Environment.DesignRule.RuleCheck.OnlineDRCType)))
                    _vm.OnlineDRCType = _document.LibraryManager.Environment.DesignRule.RuleCheck.OnlineDRCType;
            };

            // Only StopAtFirstObstacleDuringRouting changes are copied into the view model.
            _document.LibraryManager.Environment.PCBRouteSetting.PropertyChanged += _point_restraint_mode_changed = (sender, e) =>
            {
                if (e.PropertyName.Equals(nameof(_document.LibraryManager.Environment.PCBRouteSetting.StopAtFirstObstacleDuringRouting)))
                    _vm.StopAtFirstObstacleDuringRouting = _document.LibraryManager.Environment.PCBRouteSetting.StopAtFirstObstacleDuringRouting;
            };

            // Only IsSnapToObject is mirrored from the global draw-setting config.
            AbstractConfig.PCBDrawSettingConfig.PropertyChanged += _is_snap_to_object_changed = (sender, e) =>
            {
                if (e.PropertyName.Equals(nameof(AbstractConfig.PCBDrawSettingConfig.IsSnapToObject)))
                    _vm.IsSnapToObject = AbstractConfig.PCBDrawSettingConfig.IsSnapToObject;
            };

            // Resetting both controls to null first makes the next assignment a change from null,
            // even when the same layer stack is assigned again.
            this.ctlLayerType.LayerStack = null;
            this.ctlEditLayer.LayerStack = null;

            this.ctlLayerType.LayerStack = doc.LibraryManager.Environment.LayerSetting;
            this.ctlEditLayer.LayerStack = doc.LibraryManager.Environment.LayerSetting;

            // The edit layer number is selected before the layer type, and both are read from the
            // same layer setting.
            var layerType = doc.LibraryManager.Environment.LayerSetting.CurrentLayerType;
            this.ctlEditLayer.SelectedLayerNo = doc.LibraryManager.Environment.LayerSetting.CurrentLayerNo;
            this.ctlLayerType.SelectedLayerType = layerType;
        }

        /// <summary>
        /// レイヤコンボボックスが表示されるか
        /// </summary>
        /// <param name="enable">表示か非表示か</param>
        public void UpdateLayerComboBoxVisibility(bool enable)
        {
            _vm.IsVisibleLayer = enable;
        }

        /// <summary>
        /// 表示中の編集層更新時更新処理
        /// </summary>
        /// <param name="visible_layer_name">表示層名</param>
        private void _update_working_layer(string visible_layer_name)
        {
            // The method returns quietly, with no alert, when there is no data core or the visible
            // layer name has no working layer set.
            var work = this._window.CurrentPCBDataCore;
            if (work == null) return;
            var change_working_layer = work.Environment.VisibleLayerSetting.GetWorkingLayerSet(visible_layer_name);
            if (change_working_layer == null) return;
            // layer_types holds the wiring layer types allowed on the working layer's number and
            // can be null, which the check treats as locked.
            var layer_types = work.Environment.LayerSetting.GetLayerTypeDictionary().At(change_working_layer.LayerNo);

            bool change = false;
            // Only Allowed moves both combo boxes to the working layer; every other result leaves
            // the selection and posts an alert naming the layer. For example, in Place_Device mode
            // the judge returns Disabled, the check gives LayerLocked, and the alert is sent.
            switch (this._get_cannot_change_workinglayer_type(
                new DesignRuleUpdateJudge(work),
                change_working_layer,
                layer_types))
            {
                case WorkingLayerCheckResult.Allowed:
                    {
                        ctlEditLayer.SelectedLayerNo = change_working_layer.LayerNo;
                        ctlLayerType.SelectedLayerType = change_working_layer.LayerType;
                        change = true;
                    }
                    break;
                default:
                    break;
            }

            // Success sends an alert with empty text; failure sends one naming the layer.
            if (change) this._clear_change_workinglayer_message();
            else this._cannot_change_workinglayer_number_message(change_working_layer);
        }

        /// <summary>
        /// 表示層変更判定結果
        /// </summary>
        private enum WorkingLayerCheckResult
        {
            /// <summary>
            /// Allowed is the only result that lets _update_working_layer switch layers.
            /// </summary>
            Allowed,
            LayerNotActive,
            LayerTypeNotActive,
            LayerTypeLocked,
            LayerLocked,
            LayerTypeMismatch,
            LayerNumberMismatch,
            EditDisabled,
            EditBlocked,
        }

        /// <summary>
        /// 表示される層を変更可能か
        /// </summary>
        /// <param name="judgh_update_working_layer">表示層更新チェック用クラス</param>
        /// <param name="working_layer">表示中の編集層</param>
        /// <param name="layer_types">該当層に存在可能な配線層種類</param>
        /// <returns>更新ステータス</returns>
        private WorkingLayerCheckResult _get_cannot_change_workinglayer_type(DesignRuleUpdateJudge judgh_update_working_layer, WorkingLayerSet working_layer, HashSet<string>? layer_types)
        {
            // A missing type set, or a working-layer type outside it, is reported as
            // LayerTypeLocked before the judge is consulted.
            if (layer_types == null) return WorkingLayerCheckResult.LayerTypeLocked;
            if (!layer_types.Contains(working_layer.LayerType)) return WorkingLayerCheckResult.LayerTypeLocked;

            // Enabled still requires the edit-layer combo to be enabled with the layer active, and
            // the layer type to be active in the type combo. Disabled gives LayerLocked, and Mixed
            // and Unset give Allowed without checking the controls.
            var updatestatus = judgh_update_working_layer.GetUpdateStatus(working_layer);
            switch (updatestatus)
            {
                case DesignRuleUpdateJudge.UpdateStatus.Enabled:
                    {
                        // A disabled edit-layer combo counts as not active without asking it.
                        bool enable = ctlEditLayer.IsEnabled ? this.ctlEditLayer.IsActiveLayer(working_layer.LayerNo) : false;
                        var emelator_type = this.ctlLayerType.IsActiveLayerType(working_layer);
                        if (enable && emelator_type) return WorkingLayerCheckResult.Allowed;
                    }
                    break;
                case DesignRuleUpdateJudge.UpdateStatus.Disabled: return WorkingLayerCheckResult.LayerLocked;
                default: return WorkingLayerCheckResult.Allowed;
            }

            // This is reached only when Enabled failed the control checks: EditDisabled if the
            // edit-layer combo is enabled, EditBlocked if it is disabled.
            return ctlEditLayer.IsEnabled ? WorkingLayerCheckResult.EditDisabled : WorkingLayerCheckResult.EditBlocked;
        }

        /// <summary>
        /// 表示される層を変更可能か
        /// </summary>
        private class DesignRuleUpdateJudge
        {
            /// <summary>
            /// プロパティパネル表示状態コントローラ
            /// </summary>
            private IPCBDataCore _window;

            /// <summary>
            /// 初期化処理
            /// </summary>
            /// <param name="window">プロパティパネル表示状態コントローラ</param>
            public DesignRuleUpdateJudge(IPCBDataCore window)
            {
                // The judge keeps the data core only to read its DetailType when asked.
                this._window = window;
            }

            /// <summary>
            /// 更新ステータス
            /// </summary>
            public enum UpdateStatus
            {
                /// <summary>
                /// GetUpdateStatus returns only Enabled or Disabled, so Mixed and Unset reach the
                /// caller's default branch only from other sources.
                /// </summary>
                Enabled,
                Disabled,
                Mixed,
                Unset,
            }

            /// <summary>
            /// 表示層変更が可能か
            /// </summary>
            /// <param name="woking_layer_set">表示中の編集層</param>
            /// <returns>更新ステータス</returns>
            public UpdateStatus GetUpdateStatus(WorkingLayerSet woking_layer_set)
            {
                // Each UpdateMode maps to Enabled except Locked, which maps to Disabled. For
                // example, Gerber_Editor gives None and then Enabled, while Mechanical_Place gives
                // Locked and then Disabled.
                switch (_judgh_update_mode())
                {
                    case UpdateMode.None: return UpdateStatus.Enabled;
                    case UpdateMode.Simple: return UpdateStatus.Enabled;
                    case UpdateMode.Guarded: return UpdateStatus.Enabled;
                    case UpdateMode.Locked: return UpdateStatus.Disabled;
                    case UpdateMode.Restricted: return UpdateStatus.Enabled;
                }
                // A value outside the listed modes calls the debug Break hook and still returns
                // Enabled.
                Utility.Debug.Setting.Break();
                return UpdateStatus.Enabled;
            }

            /// <summary>
            /// 表示層変更が可能なモードかを判定する
            /// </summary>
            /// <returns>モード判定結果</returns>
            private UpdateMode _judgh_update_mode()
            {
                // The mode is classified from the data core's DetailType reduced to its bit type,
                // and every mode not listed falls to Restricted.
                switch (this._window.DetailType.ToBitType())
                {
                    case PCBDetailCmdExecuteType.BitType.Gerber_Editor:
                    case PCBDetailCmdExecuteType.BitType.Ncd_Editor:
                    case PCBDetailCmdExecuteType.BitType.Coordinate_Editor: return UpdateMode.None;

                    case PCBDetailCmdExecuteType.BitType.Arc:
                    case PCBDetailCmdExecuteType.BitType.Off_Board_Dimension:
                    case PCBDetailCmdExecuteType.BitType.Shape_Formula_Figure: return UpdateMode.Simple;

                    case PCBDetailCmdExecuteType.BitType.Fanout_TuningFanoutTrack:
                    case PCBDetailCmdExecuteType.BitType.Via_ViaFanoutTrackPlace:
                    case PCBDetailCmdExecuteType.BitType.Fanout_Outer_Fanout:
                    case PCBDetailCmdExecuteType.BitType.Fanout_Inner_Fanout:
                    case PCBDetailCmdExecuteType.BitType.Wiring_FromTo_Line:
                    case PCBDetailCmdExecuteType.BitType.Route_AutoBusLine:
                    case PCBDetailCmdExecuteType.BitType.Org_DBMove:
                    case PCBDetailCmdExecuteType.BitType.Org_IDMove:
                    case PCBDetailCmdExecuteType.BitType.Shape_Board_Shape:
                    case PCBDetailCmdExecuteType.BitType.Shape_Dimension:
                    case PCBDetailCmdExecuteType.BitType.Shape_Off_Board_Shape:
                    case PCBDetailCmdExecuteType.BitType.CREATE_COPPER:
                    case PCBDetailCmdExecuteType.BitType.Zone_Shield:
                    case PCBDetailCmdExecuteType.BitType.Copper_Pour_Shield:
                    case PCBDetailCmdExecuteType.BitType.CREATE_LINE:
                    case PCBDetailCmdExecuteType.BitType.CREATE_POLYGON:
                    case PCBDetailCmdExecuteType.BitType.CREATE_TEXT:
                    case PCBDetailCmdExecuteType.BitType.FootPrint_Ratsnest:
                    case PCBDetailCmdExecuteType.BitType.FootPrint_Copper_Wire:
                    case PCBDetailCmdExecuteType.BitType.FootPrint_Shield: return UpdateMode.Guarded;

                    // These placement modes are the only ones that lock, and they are the same
                    // modes for which OnModeChanged sets ctlLayerType.isNoset.
                    case PCBDetailCmdExecuteType.BitType.Place_Device:
                    case PCBDetailCmdExecuteType.BitType.Test_Point:
                    case PCBDetailCmdExecuteType.BitType.Fixed_Device_Place:
                    case PCBDetailCmdExecuteType.BitType.LSI_Pad_Place:
                    case PCBDetailCmdExecuteType.BitType.Mechanical_Place: return UpdateMode.Locked;

                    default: return UpdateMode.Restricted;
                }
            }

            /// <summary>
            /// 表示層更新処理 <see cref="DesignRuleUpdateJudge"/> 用
            /// </summary>
            internal enum UpdateMode
            {
                None,
                Simple,
                Guarded,
                Locked,
                Restricted,
            }
        }

        /// <summary>
        /// グリッドとUnitが変更できるイベント
        /// </summary>
        /// <param name="mode">処理モード</param>
        private void OnModeChanged(PCBDetailCmdExecuteType mode)
        {
            // Each mode change shows the layer combos again and chooses layer-type visibility from
            // IsLayerTypeDisableMode.
            _vm.IsVisibleLayer = true;
            bool is_filter_edit_layer = true;

            if (!mode.IsLayerTypeDisableMode())
            {
                _vm.IsVisibleLayerType = true;
            }
            else
            {
                _vm.IsVisibleLayerType = false;
            }

            // isNoset is cleared on every mode change and set again only by the placement modes
            // below.
            ctlLayerType.isNoset = false;
            string? is_set_layer_type = null;
            // Routing modes keep the edit-layer list unfiltered, and drawing modes force a fixed
            // layer type. For example, CREATE_COPPER sets LayerType.Zone, so after filtering the
            // type combo is set to Zone instead of being refreshed.
            switch (mode.ToBitType())
            {
                case PCBDetailCmdExecuteType.BitType.CREATE_ROUTE:
                case PCBDetailCmdExecuteType.BitType.RoutingCreateFromRats:
                case PCBDetailCmdExecuteType.BitType.Net_Ratsnest_Route:
                case PCBDetailCmdExecuteType.BitType.Wiring_ChangeBendingPattern:
                case PCBDetailCmdExecuteType.BitType.Accessory_Mouse_Bite:
                case PCBDetailCmdExecuteType.BitType.Game_Wiring: is_filter_edit_layer = false; break;

                case PCBDetailCmdExecuteType.BitType.Arc:
                case PCBDetailCmdExecuteType.BitType.Shape_Board_Shape:
                case PCBDetailCmdExecuteType.BitType.Shape_Dimension:
                case PCBDetailCmdExecuteType.BitType.Shape_Off_Board_Shape:
                case PCBDetailCmdExecuteType.BitType.Off_Board_Dimension:
                case PCBDetailCmdExecuteType.BitType.Shape_Formula_Figure: is_set_layer_type = LayerType.Archy; break;

                case PCBDetailCmdExecuteType.BitType.CREATE_COPPER:
                case PCBDetailCmdExecuteType.BitType.Zone_Shield:
                case PCBDetailCmdExecuteType.BitType.Copper_Pour_Shield: is_set_layer_type = LayerType.Zone; break;

                case PCBDetailCmdExecuteType.BitType.FootPrint_Ratsnest:
                case PCBDetailCmdExecuteType.BitType.FootPrint_Copper_Wire:
                case PCBDetailCmdExecuteType.BitType.FootPrint_Shield: is_set_layer_type = LayerType.FootSilk; break;

                case PCBDetailCmdExecuteType.BitType.CREATE_LINE:
                case PCBDetailCmdExecuteType.BitType.CREATE_POLYGON:
                // Line, polygon and text creation use a layer type name read from the resource
                // strings.
                case PCBDetailCmdExecuteType.BitType.CREATE_TEXT: is_set_layer_type = ResourceStrings.GetResourceString(30964); break;

                case PCBDetailCmdExecuteType.BitType.Place_Device:
                case PCBDetailCmdExecuteType.BitType.Test_Point:
                case PCBDetailCmdExecuteType.BitType.Fixed_Device_Place:
                case PCBDetailCmdExecuteType.BitType.LSI_Pad_Place:
                case PCBDetailCmdExecuteType.BitType.Mechanical_Place: ctlLayerType.isNoset = true; break;

                default: break;
            }

            // The item types the mode creates drive both filters, but the edit-layer filter is
            // skipped for the routing modes above.
            var creatingTypes = mode.CreatingItemTypes();

            if (is_filter_edit_layer)
            {
                ctlEditLayer.DoFilterForPlace(creatingTypes);
            }

            ctlLayerType.DoFilterForPlace(creatingTypes);

            // A fixed type is selected only after the filter has been applied; with no fixed type,
            // the combo is only refreshed.
            if (is_set_layer_type != null)
            {
                ctlLayerType.SelectedLayerType = is_set_layer_type;
            }
            else
            {
                ctlLayerType.Refresh();
            }
        }

        /// <summary>
        /// 層の変更イベント
        /// </summary>
        /// <param name="property">変更があったプロパティ名</param>
        private void OnLayerChanged(string property)
        {
            // PreviewLayer changes are ignored; any other layer-setting change resyncs both combo
            // boxes and the pair-layer text. _document is set here, because this handler is
            // attached only after _refresh_handler assigns it.
            if (property == nameof(LayerStack.PreviewLayer)) return;
            this.ctlEditLayer.SelectedLayerNo = _document.LibraryManager.Environment.LayerSetting.CurrentLayerNo;
            this.ctlLayerType.SelectedLayerType = _document.LibraryManager.Environment.LayerSetting.CurrentLayerType;

            this.RefreshPreviewLayer();
        }

        /// <summary>
        /// ペア層も表示する
        /// </summary>
        private void RefreshPreviewLayer()
        {
            // The pair-layer text is empty when there is no preview physical layer.
            var layer = _document.LibraryManager.Environment.LayerSetting.GetPreviewPhysicalLayer();
            this.ctlPairLayer.Text = layer != null ? layer.ToString() : string.Empty;
        }

        /// <summary>
        /// 設定ウィンドウが閉じられたら動く処理
        /// </summary>
        /// <param name="sender">呼び出し元</param>
        /// <param name="e">イベントの引数</param>
        private void DrawSettingConfig_PropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            var name = e.PropertyName;
            // Only dimension, hole and regulation visibility changes request a redraw, and only
            // once a document has been attached.
            if (name == nameof(VisibleItem.IsDimension) ||
                name == nameof(VisibleItem.IsHole) ||
                name == nameof(VisibleItem.IsRegulation))
            {
                var doc = _document;
                if (doc == null) return;
                doc.LibraryManager.CommandManager.Commands.Refresh.Exucecute();
            }
        }

        /// <summary>
        /// 設定値更新処理
        /// </summary>
        private void _vm_PropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            // Changes made by VisualUpdate itself are skipped here.
            if (this._vis)
            {
                return;
            }

            // Edits go to the active drawing document, which is read again here rather than taken
            // from _document.
            if (_window.DocumentManager.ActiveDrawingDocument is not IPCBDrawingDocument doc) return;
            var action = e.PropertyName;

            // gridSetting変更
            switch (action)
            {
                // Grid visibility is written to the document, and the document is then redrawn.
                case nameof(PCBDesignRulePropertyViewModel.VisibleGrid):
                    doc.LibraryManager.Environment.GridSetting.VisibleGrid = _vm.VisibleGrid;

                    doc.CommandManager.Commands.Refresh.Exucecute(true);
                    break;

                // SetGridSnap selects the grid by name. VisualUpdate then rebuilds the list, so
                // the custom entry appears only when the current grid name is not among the listed
                // grids.
                case nameof(_vm.SelectedGridName):
                    doc.CommandManager.Commands.SetGridSnap.Exucecute(_vm.SelectedGridName);

                    this.VisualUpdate();
                    break;

                // The unit goes to the global config and to the document's SetUnit command.
                // Dimension shapes then rebuild their draw data, skipping null entries, before a
                // full redraw.
                case nameof(_vm.SelectedUnitType):
                    AbstractConfig.UnitType.SelectedUnitType = _vm.SelectedUnitType.ToUnitType();

                    doc.CommandManager.Commands.SetUnit.Exucecute(_vm.SelectedUnitType.ToUnitType());

                    // 寸法
                    foreach (var item in doc.PCBObjects.DataDictionary.AllDimensionShapes)
                    {
                        item?.RefreshDrawData();
                    }

                    doc.CommandManager.Commands.Refresh.Exucecute(true);
                    break;

                // Toggling footprint editing also switches the document to the Select command.
                case nameof(PCBDesignRulePropertyViewModel.IsEditableFootPrintMode):
                    doc.LibraryManager.Environment.IsEditableFootPrintMode = _vm.IsEditableFootPrintMode;
                    doc.CommandManager.Commands.Select.Exucecute();
                    break;

                // These toggles only write the document setting, and the listeners from
                // _refresh_handler copy later document changes back.
                case nameof(_vm.VisibleReference):
                    doc.LibraryManager.Environment.PCBDesignSetting.VisibleReference = _vm.VisibleReference;
                    break;

                case nameof(PCBDesignRulePropertyViewModel.VisibleNetColorPCB):
                    doc.LibraryManager.Environment.PCBDesignSetting.VisibleNetColorPCB = _vm.VisibleNetColorPCB;
                    break;

                case nameof(PCBDesignRulePropertyViewModel.IsAllObjectsOutline):
                    doc.LibraryManager.Environment.PCBDesignSetting.IsAllObjectsOutline = _vm.IsAllObjectsOutline;
                    break;

                // オンラインDRCをアイテム別に設定
                case nameof(_vm.OnlineDRCType):
                    doc.LibraryManager.Environment.DesignRule.RuleCheck.OnlineDRCType = _vm.OnlineDRCType;
                    break;

                case nameof(_vm.StopAtFirstObstacleDuringRouting):
                    doc.LibraryManager.Environment.PCBRouteSetting.StopAtFirstObstacleDuringRouting = _vm.StopAtFirstObstacleDuringRouting;
                    break;

                // Snap-to-object is written to the global config rather than to the document.
                case nameof(_vm.IsSnapToObject):
                    AbstractConfig.PCBDrawSettingConfig.IsSnapToObject = _vm.IsSnapToObject;
                    break;

                // Property names without a case, such as IsCopperOutlineType or
                // TransparencyIsEnable, write nothing back here.
                default:
                    break;
            }
        }

        /// <summary>
        /// 表示切り替え時の再描画
        /// </summary>
        /// <param name="sender">呼び出し元</param>
        /// <param name="e">イベント情報</param>
        private void ToggleButton_Click(object sender, RoutedEventArgs e)
        {
            // The active PCB document is redrawn, and nothing happens when the active document is
            // not a PCB document.
            var pcb_doc = this._window.DocumentManager.ActiveDrawingDocument as IPCBDrawingDocument;
            if (pcb_doc == null)
            {
                return;
            }
            pcb_doc.CommandManager.Commands.Refresh.Exucecute(true);
        }

        /// <summary>
        /// 銅箔外形表示切り替え
        /// </summary>
        /// <param name="sender">呼び出し元</param>
        /// <param name="e">イベント情報</param>
        private void PlaneOutlineToggleButton_Click(object sender, RoutedEventArgs e)
        {
            var pcb_doc = this._window.DocumentManager.ActiveDrawingDocument as IPCBDrawingDocument;
            if (pcb_doc == null)
            {
                return;
            }
            // The copper-outline switch is done by the document command; the view-model flag
            // follows only through the design-setting listener.
            pcb_doc.CommandManager.Commands.SwitchDrawOnlyCopperOutline.Exucecute();
        }
        
        /// <summary>
        /// オンラインDRC切り替え
        /// </summary>
        /// <param name="sender">呼び出し元</param>
        /// <param name="e">イベント情報</param>
        private void OnlineDRCTypeToggleButton_Click(object sender, RoutedEventArgs e)
        {
            var pcb_doc = this._window.DocumentManager.ActiveDrawingDocument as IPCBDrawingDocument;
            if (pcb_doc == null)
            {
                return;
            }
            // The DRC type steps to its next value through GetNext, and one chained assignment
            // stores it in both the document rule check and the view model.
            _vm.OnlineDRCType = pcb_doc.Environment.DesignRule.RuleCheck.OnlineDRCType
                = pcb_doc.Environment.DesignRule.RuleCheck.OnlineDRCType.GetNext();
        }

        /// <summary>
        /// グリッド設定ダイアログ表示
        /// </summary>
        /// <param name="sender">ハンドラ呼び出しの送信者</param>
        private void settingHandlerGrid(object sender)
        {
            // Viewer-limited roles stop here before any dialog opens.
            if (ApplicationRole.IsViewerLimitWithMessage()) return;

            var doc = this._window.CurrentPCBDataCore;
            if (doc == null) return;

            // The dialog receives the data core's grid setting and its current unit.
            RenranoModule.UIDialog.PCBGridSettingDialog_DoOpen(doc, doc.Environment.GridSetting, doc.Environment.Unit);
        }

        /// <summary>
        /// 表示レイヤ設定ダイアログ表示
        /// </summary>
        /// <param name="sender">ハンドラ呼び出しの送信者</param>
        private void settingHandlerVisibleLayer(object sender)
        {
            if (ApplicationRole.IsViewerLimitWithMessage()) return;
            var pcb_data = this._window.CurrentPCBDataCore;
            IAbstractSettingDialog dialog;
            if (pcb_data is IPCBDataCore core)
            {
                // PCB and Panel documents open the PCB setting dialog on the visible-layer page
                // with an extra argument of 1; every other edit type opens the footprint setting
                // dialog.
                if (core.EditType == EditType.PCB || core.EditType == EditType.Panel)
                {
                    dialog = RenranoModule.UIDialog.CreatePCBSettingDialog(core, Interface.UI.Dialog.Type.AbstractSettingDialog_SettingType.PCBVisibleLayer, 1);
                }
                else
                {
                    dialog = RenranoModule.UIDialog.CreateFootPrintSettingDialog(core, Interface.UI.Dialog.Type.AbstractSettingDialog_SettingType.PCBVisibleLayer);
                }
                // The dialog is shown modally and disposed once ShowDialog returns.
                using (dialog)
                {
                    dialog.ShowDialog();
                }
            }
        }

        /// <summary>
        /// 選択中表示層が要素作成可能な層でない場合のクイックメッセージ
        /// </summary>
        /// <param name="change_working_layer">選択中表示層</param>
        private void _cannot_change_workinglayer_number_message(WorkingLayerSet change_working_layer)
        {
            var pcb_data = this._window.CurrentPCBDataCore;
            if (pcb_data == null)
            {
                return;
            }
            // The alert names the layer by its view name for the layer number and type, formatted
            // into the cannot-change message.
            var name = pcb_data.Environment.LayerSetting.GetLayerViewName(change_working_layer.LayerNo, change_working_layer.LayerType);
            var s = String_.F(System.Renrano_.Message(System.LM.Message.Mes_CannotChangeWorkingLayer), name);

            MessengerResources.DocumentSearvice.Send(new DocumentAlertMessage(s, DocumentAlertMessage.AlertType.NONE));
        }

        /// <summary>
        /// 表示層変更可能のクイックメッセージ
        /// </summary>
        private void _clear_change_workinglayer_message()
        {
            // An alert with empty text and alert type NONE is sent after a successful switch.
            MessengerResources.DocumentSearvice.Send(new DocumentAlertMessage(string.Empty, DocumentAlertMessage.AlertType.NONE));
        }
    }
}
