/*
 * Backs a WPF layer panel: it holds the physical layers of a LayerStack as Layer rows, each with
 * nested inner layers. It lets the user toggle eye and lock flags, add, delete, rename and reorder
 * inner layer types, and reshape the physical layer list. Edits are made on the rows, and
 * UpdateSource pushes them to the rows' sources and the stack. UpdateTarget pulls values back into
 * the rows. Bulk edits run inside eye_update__ sections, and UpdateSource returns early while
 * eye_update__.State is false, so one UpdateSource call follows each batch. Replace must supply a
 * stack and categories before any method that reads stack__.
 */
using Prism.Commands;
using Renrano.Data.PCB;
using Renrano.Utility;
using Renrano.Utility.CSharp;
using Renrano.Utility.Extension;
using Renrano.Utility.Wpf;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Collections.ObjectModel;
using System.Windows.Input;

namespace Renrano.UI.Dialog.ViewModels
{
    public class PCBLayerControlViewModel : ObservableObject
    {
        /// <summary>
        /// Command identifiers: they are matched against incoming message targets in
        /// _messenger_listerner, raised as property-change names after an edit, and sent as a
        /// message target for rename.
        /// </summary>
        public const string LayerCommandStringAdd = "#do_add";
        public const string LayerCommandStringDelete = "#do_delete";
        public const string LayerCommandStringRename = "#do_rename";
        public const string LayerCommandStringMoveToTop = "#do_move_to_top";
        public const string LayerCommandStringMoveToBottom = "#do_move_to_bottom";
        public const string PhysicalLayersPropertyName = "PhysicalLayers";
        public const string SelectedLayerPropertyName = "SelectedLayer";
        /// <summary>
        /// Top-level rows, one per physical layer. Each row exposes its children through
        /// InnerLayers and its whole nested tree through AllInnerLayers().
        /// </summary>
        ObservableCollection<Layer> physicalLayers__ = new ObservableCollection<Layer>();
        /// <summary>
        /// Row chosen in the panel. Every inner-layer edit acts on it, and the edits look up its
        /// owning physical row with _find_parent_physical_layer.
        /// </summary>
        Layer selected_layer__ = null;

        public ObservableCollection<Layer> PhysicalLayers
        {
            get
            {
                return this.physicalLayers__;
            }
            set
            {
                this.Set(PhysicalLayersPropertyName, ref this.physicalLayers__, value);
            }
        }
        public Layer SelectedLayer
        {
            get
            {
                return this.selected_layer__;
            }
            set
            {
                this.Set(SelectedLayerPropertyName, ref this.selected_layer__, value);
            }
        }

        public const string CanNotDeleteLayerPropertyName = "CanNotDeleteLayer";
        /// <summary>
        /// Maps a physical layer's SharedNo to the inner-layer names that must not be deleted or
        /// renamed. While it is null, deleting and pruning do nothing, and CanRename cannot run its
        /// checks.
        /// </summary>
        Dictionary<int, HashSet<string>> can_not_delete_layer__ = null;
        public Dictionary<int, HashSet<string>> CanNotDeleteLayer
        {
            get
            {
                return this.can_not_delete_layer__;
            }
            set
            {
                this.Set(CanNotDeleteLayerPropertyName, ref this.can_not_delete_layer__, value);
            }
        }

        RelayCommand header_eye_click_command__ = null;
        public RelayCommand HeaderEyeClickCommand
        {
            get
            {
                // Created on first access and cached. Each click flips every eye together: if all
                // eyes that count are on, they all go off; otherwise they all go on.
                return this.header_eye_click_command__ ?? (
                    this.header_eye_click_command__ = new RelayCommand(() =>
                    {
                        // Without Ctrl held, this is true, and child eyes are both counted and
                        // set. With Ctrl held, only physical rows take part.
                        var invert_logic_shared = !KeyState.Instance.IsControlKeyDown;
                        var all_true = true;
                        foreach (var parent in this.PhysicalLayers)
                        {
                            {
                                if (parent.UseEye)
                                {
                                    all_true = all_true && parent.Eye;
                                }
                                // Children count toward all_true only for a row whose SharedNo is
                                // -1, and only when Ctrl is not held. Other rows skip their
                                // children in this pass.
                                if (!(parent.Traits.SharedNo == -1 && invert_logic_shared))
                                {
                                    continue;
                                }
                            }
                            foreach (var child in parent.AllInnerLayers().Type2s())
                            {
                                if (child.UseEye)
                                {
                                    all_true = all_true && child.Eye;
                                }
                            }
                        }
                        // The section keeps each Eye assignment from triggering its own
                        // UpdateSource. The single update runs after the section closes.
                        using (this.eye_update__.CreateSection_Change(false))
                        {
                            foreach (var parent in this.PhysicalLayers)
                            {
                                {
                                    if (parent.UseEye)
                                    {
                                        // Example: with every counted eye on, all_true stays true,
                                        // so each row gets Eye = false. If even one counted eye is
                                        // off, every eye is set to true.
                                        parent.Eye = !all_true;
                                    }
                                    // A row with SharedNo -1 always ends visible, whatever the
                                    // toggle chose and even if UseEye is false.
                                    if (parent.Traits.SharedNo == -1)
                                    {
                                        parent.Eye = true;
                                    }
                                    // Unlike the counting pass, children of every row are set here
                                    // when Ctrl is not held, not only those under SharedNo -1.
                                    if (!invert_logic_shared)
                                    {
                                        continue;
                                    }
                                }
                                foreach (var child in parent.AllInnerLayers().Type2s())
                                {
                                    if (child.UseEye)
                                    {
                                        child.Eye = !all_true;
                                    }
                                }
                            }
                        }
                        // In setting mode the source is not updated here. The change stays on the
                        // rows until an explicit UpdateSource or DoFix.
                        if (!this.IsSetting)
                        {
                            this.UpdateSource();
                        }
                    }));
            }
        }

        RelayCommand header_lock_click_command__ = null;
        public RelayCommand HeaderLockClickCommand
        {
            get
            {
                // Works like the eye toggle but on Lock. Children are always counted and set,
                // there is no Ctrl variant, and no row is forced to a fixed value.
                return this.header_lock_click_command__ ?? (
                    this.header_lock_click_command__ = new RelayCommand(() =>
                    {
                        // Always true, so the continue below never runs and child layers are
                        // always included.
                        var invert_logic_shared = true;
                        var all_true = true;
                        foreach (var parent in this.PhysicalLayers)
                        {
                            {
                                if (parent.UseLock)
                                {
                                    all_true = all_true && parent.Lock;
                                }
                                if (!invert_logic_shared)
                                {
                                    continue;
                                }
                            }
                            foreach (var child in parent.AllInnerLayers().Type2s())
                            {
                                if (child.UseLock)
                                {
                                    all_true = all_true && child.Lock;
                                }
                            }
                        }
                        using (this.eye_update__.CreateSection_Change(false))
                        {
                            foreach (var parent in this.PhysicalLayers)
                            {
                                {
                                    if (parent.UseLock)
                                    {
                                        parent.Lock = !all_true;
                                    }
                                    if (!invert_logic_shared)
                                    {
                                        continue;
                                    }
                                }
                                foreach (var child in parent.AllInnerLayers().Type2s())
                                {
                                    if (child.UseLock)
                                    {
                                        child.Lock = !all_true;
                                    }
                                }
                            }
                        }
                        if (!this.IsSetting)
                        {
                            this.UpdateSource();
                        }
                    }));
            }
        }

        public const string KeyInputCommandPropertyName = "KeyInputCommand";
        ICommand key_input_command__ = null;

        /// <summary>
        /// Has no built-in command. The owner assigns one through the setter, and the change is
        /// raised for bindings.
        /// </summary>
        public virtual ICommand KeyInputCommand
        {
            get
            {
                return this.key_input_command__;
            }
            set
            {
                this.Set(KeyInputCommandPropertyName, ref this.key_input_command__, value);
            }
        }

        public const string ColomunEditCommandPropertyName = "ColomunEditCommand";
        ICommand colomun_edit_command__ = null;

        public virtual ICommand ColomunEditCommand
        {
            get
            {
                // Built lazily once. Execute and CanExecute both dispatch on a ColomunEditArg or a
                // bare ColomunEditType passed as the parameter.
                this.colomun_edit_command__ =
                    this.colomun_edit_command__ ??
                    (new RelayCommand<object>(this._colomun_edit_execute__, this._colomun_edit_can_execute__));
                return this.colomun_edit_command__;
            }
        }

        public const string LayerColumnWidthPropertyName = "LayerColumnWidth";
        /// <summary>
        /// Starts as NaN, meaning no width has been set until a value is assigned.
        /// </summary>
        double layer_column_width__ = double.NaN;
        public double LayerColumnWidth
        {
            get
            {
                return this.layer_column_width__;
            }
            set
            {
                this.Set(LayerColumnWidthPropertyName, ref this.layer_column_width__, value);
            }
        }

        public const string IsSettingPropertyName = "IsSetting";
        bool is_setting__ = false;
        /// <summary>
        /// Changing this also recomputes the four route-visibility flags. Replace passes it to
        /// AbstractLayerTraits.Create, and the eye and lock toggles skip the source update while it
        /// is true.
        /// </summary>
        public bool IsSetting
        {
            get
            {
                return this.is_setting__;
            }
            set
            {
                this.Set(IsSettingPropertyName, ref this.is_setting__, value);
                this._update_visible_route();
            }
        }
        public const string IsVisibleLockPropertyName = "IsVisibleLock";
        bool is_visible_lock__ = true;
        /// <summary>
        /// Changing this also recomputes the four route-visibility flags through
        /// _update_visible_route.
        /// </summary>
        public bool IsVisibleLock
        {
            get
            {
                return this.is_visible_lock__;
            }
            set
            {
                this.Set(IsVisibleLockPropertyName, ref this.is_visible_lock__, value);
                this._update_visible_route();
            }
        }
        public const string IsVisibleDefaultRootPropertyName = "IsVisibleDefaultRoot";
        bool is_visible_default_root__ = true;
        /// <summary>
        /// One of four mutually exclusive flags written by _update_visible_route. This one is true
        /// when not setting and lock is visible.
        /// </summary>
        public bool IsVisibleDefaultRoot
        {
            get
            {
                return this.is_visible_default_root__;
            }
            set
            {
                this.Set(IsVisibleDefaultRootPropertyName, ref this.is_visible_default_root__, value);
            }
        }

        public const string IsVisibleNonLockDefaultRootPropertyName = "IsVisibleNonLockDefaultRoot";
        bool is_visible_non_lock_default_root__ = false;
        /// <summary>
        /// True only when not setting and lock is hidden. It is set through _update_visible_route.
        /// </summary>
        public bool IsVisibleNonLockDefaultRoot
        {
            get
            {
                return this.is_visible_non_lock_default_root__;
            }
            set
            {
                this.Set(IsVisibleNonLockDefaultRootPropertyName, ref this.is_visible_non_lock_default_root__, value);
            }
        }
        public const string IsVisibleSettingRoutePropertyName = "IsVisibleSettingRoute";
        bool is_visible_setting_route__ = false;
        /// <summary>
        /// True only when setting and lock is visible. It is set through _update_visible_route.
        /// </summary>
        public bool IsVisibleSettingRoute
        {
            get
            {
                return this.is_visible_setting_route__;
            }
            set
            {
                this.Set(IsVisibleSettingRoutePropertyName, ref this.is_visible_setting_route__, value);
            }
        }
        public const string IsVisibleNonLockSettingRoutePropertyName = "IsVisibleNonLockSettingRoute";
        bool is_visible_non_lock_setting_route__ = false;
        /// <summary>
        /// True only when setting and lock is hidden. It is set through _update_visible_route.
        /// </summary>
        public bool IsVisibleNonLockSettingRoute
        {
            get
            {
                return this.is_visible_non_lock_setting_route__;
            }
            set
            {
                this.Set(IsVisibleNonLockSettingRoutePropertyName, ref this.is_visible_non_lock_setting_route__, value);
            }
        }
        /// <summary>
        /// Assigned only by Replace. DoFix, UpdateSource and the export and working-layer updates
        /// dereference it, so Replace with a non-null stack must come first.
        /// </summary>
        LayerStack stack__ = null;
        Messenger messenger__ = null;
        SystemLayerCategoryInfo categories__ = null;
        /// <summary>
        /// Set after an inner layer type is added or deleted. CheckUpdated then reports a change so
        /// UpdateSource proceeds.
        /// </summary>
        bool _need_update_arrengement__ = false;
        /// <summary>
        /// Set after a move to top or bottom, with the same effect on CheckUpdated as the
        /// arrangement flag.
        /// </summary>
        bool _need_update_move__ = false;
        string eye_visible_check_box_groupname__ = null;
        /// <summary>
        /// Filled by Create with a fresh GUID string, so each instance gets its own group name.
        /// </summary>
        public string EyeVisibleCheckBox_GroupName
        {
            get
            {
                return this.eye_visible_check_box_groupname__;
            }
            internal set
            {
                this.eye_visible_check_box_groupname__ = value;
            }
        }
        string lock_visible_check_box_groupname__ = null;
        public string LockVisibleCheckBox_GroupName
        {
            get
            {
                return this.lock_visible_check_box_groupname__;
            }
            internal set
            {
                this.lock_visible_check_box_groupname__ = value;
            }
        }
        /// <summary>
        /// Holds the section opened by StopChangeToSource until ReStartChangeToSource disposes it.
        /// It is null when no such section is open.
        /// </summary>
        IDisposable eye_update_idisposable___ = null;
        public Messenger Messenger { get { return this.messenger__; } }
        /// <summary>
        /// Prefer this over the bare constructor: only this path fills both check-box group names,
        /// with separate GUIDs.
        /// </summary>
        public static PCBLayerControlViewModel Create()
        {
            var ret = new PCBLayerControlViewModel();
            ret.EyeVisibleCheckBox_GroupName = $"{Guid.NewGuid()}";
            ret.LockVisibleCheckBox_GroupName = $"{Guid.NewGuid()}";
            return ret;
        }
        /// <summary>
        /// Starts true, which allows UpdateSource. Sections from CreateSection_Change(false) wrap
        /// batches of row changes, and UpdateSource checks State before doing anything.
        /// </summary>
        StateCondition<bool> eye_update__ = new StateCondition<bool>(true);
        public PCBLayerControlViewModel() : base()
        {
            this.messenger__ = new Messenger();
            // Routes panel messages to ColomunEditCommand through _messenger_listerner.
            this.messenger__.Register<MessageBase>(this, true, this._messenger_listerner);
        }
        /// <summary>
        /// Pushes pending row changes first. Then, for each conductive or none physical layer in
        /// the stack, it rebuilds SharedLayers from the row's direct children whose traits are
        /// ElectricLayerTraits, in row order.
        /// </summary>
        public void DoFix()
        {
            this.UpdateSource();
            foreach (var layer in this.PhysicalLayers)
            {
                // Rows are matched to stack layers by SharedNo. Rows with no stack layer, or whose
                // stack layer is of another kind, are left alone.
                var sl = this.stack__.GetPhysicalLayer(layer.Traits.SharedNo);
                if (sl != null)
                {
                    if (sl is ConductivePhysicalLayer || sl is NonePhysicalLayer)
                    {
                        // Clearing first makes the stack's list match the current child rows
                        // exactly, including their order after moves.
                        sl.SharedLayers.Clear();
                        foreach (var inner in layer.InnerLayers)
                        {
                            if (inner.Traits is ElectricLayerTraits trait)
                            {
                                sl.SharedLayers.Add(trait.GetModel());
                            }
                        }
                    }
                }
            }
        }
        /// <summary>
        /// Writes every row and all its nested inner layers back to their sources, then broadcasts
        /// "#do_update". It returns early while an eye_update__ section holds State false, and when
        /// CheckUpdated finds nothing unless force is set.
        /// </summary>
        public void UpdateSource(bool force = false)
        {
            if (!this.eye_update__.State)
            {
                return;
            }
            var updated = this.CheckUpdated();
            if (!updated && !force)
            {
                return;
            }
            // Stays true only if the current layer's eye is on and every other non-Other row with
            // an eye is off, which means only the working layer is shown.
            bool b_is_visible_current_layer = true;
            foreach (var layer in this.PhysicalLayers)
            {
                if (layer.Traits.SharedNo == this.stack__.CurrentLayerNo)
                {
                    if (layer.UseEye)
                    {
                        b_is_visible_current_layer = b_is_visible_current_layer && layer.Eye;
                    }
                }
                else
                {
                    if (!(layer.Traits is OtherLayerTraits))
                    {
                        if (layer.UseEye)
                        {
                            // Example: the current layer's eye is on, but another copper row's eye
                            // is also on, so the flag becomes false.
                            b_is_visible_current_layer = b_is_visible_current_layer && !layer.Eye;
                        }
                    }
                }
                layer.UpdateSource();
                foreach (var inner in layer.AllInnerLayers().Type2s())
                {
                    inner.UpdateSource();
                }
            }
            // The result is combined with &=, so this can clear IsVisibleCurrentLayer but never
            // set it. Only direct assignments elsewhere turn it on.
            this.stack__.IsVisibleCurrentLayer &= b_is_visible_current_layer;
            var msg = new PCBLayerControlViewModelMessage(this, "#do_update");
            Messenger.Default.Send(msg);
        }

        /// <summary>
        /// Reloads every row from its source, children before parent. This runs inside a section so
        /// the reloaded values do not trigger UpdateSource.
        /// </summary>
        public void UpdateTarget()
        {
            using (this.eye_update__.CreateSection_Change(false))
            {
                foreach (var layer in this.PhysicalLayers)
                {
                    foreach (var inner in layer.AllInnerLayers().Type2s())
                    {
                        inner.UpdateTarget();
                    }
                    layer.UpdateTarget();
                }
            }
        }
        /// <summary>
        /// Returns true at the first row or inner layer reporting a change, or when a pending
        /// arrangement or move flag is set.
        /// </summary>
        public bool CheckUpdated()
        {
            foreach (var l in this.PhysicalLayers)
            {
                if (l.CheckUpdated())
                {
                    return true;
                }
                foreach (var inner in l.AllInnerLayers().Type2s())
                {
                    // These flags are checked only inside the inner-layer loop, so they take
                    // effect only when some physical row has inner layers.
                    if (this._need_update_arrengement__)
                    {
                        return true;
                    }
                    if (this._need_update_move__)
                    {
                        return true;
                    }
                    if (inner.CheckUpdated())
                    {
                        return true;
                    }
                }
            }
            return false;
        }
        /// <summary>
        /// Opens one long-lived section, which pauses UpdateSource until ReStartChangeToSource.
        /// Repeated calls keep the first section rather than opening another.
        /// </summary>
        internal void StopChangeToSource()
        {
            if (this.eye_update_idisposable___ == null)
            {
                this.eye_update_idisposable___ = this.eye_update__.CreateSection_Change(false);
            }
        }
        /// <summary>
        /// Closes the section held by StopChangeToSource, if any, and clears the field so a later
        /// stop can open a new one.
        /// </summary>
        internal void ReStartChangeToSource()
        {
            var tmp = this.eye_update_idisposable___;
            if (tmp != null)
            {
                tmp.SafeDispose(false);
                this.eye_update_idisposable___ = null;
            }
        }

        /// <summary>
        /// A null argument keeps the previously stored stack or categories. The rows are rebuilt
        /// only once both are known, and the current rows are passed in alongside the traits
        /// created from the stack.
        /// </summary>
        public void Replace(LayerStack others, SystemLayerCategoryInfo categories)
        {
            using (this.eye_update__.CreateSection_Change(false))
            {
                if (others != null)
                {
                    this.stack__ = others;
                }
                if (categories != null)
                {
                    this.categories__ = categories;
                }
                if (this.stack__ != null && this.categories__ != null)
                {
                    // Runs inside the section, so replacing the collection does not push values
                    // back to the stack.
                    this.PhysicalLayers = Layer.Replace(this, this.PhysicalLayers, AbstractLayerTraits.Create(this.stack__, this.categories__, this.IsSetting));
                }
            }
        }
        /// <summary>
        /// Applies an export setting's show or hide state to row eyes at three nesting levels,
        /// clears working-layer-only mode, and then updates the source.
        /// </summary>
        public void UpdateSourceFromExportLayerSetting(ExportLayerSetting setting)
        {
            if (setting == null)
            {
                return;
            }
            using (this.eye_update__.CreateSection_Change(false))
            {
                foreach (var layer in this.PhysicalLayers)
                {
                    if (layer.UseEye)
                    {
                        layer.Eye = setting.IsShowLayer(layer.ToShowLayerKey());
                    }
                    // Children are visited only under rows with a non-empty name, and children
                    // named "android" are skipped along with their own children.
                    if (layer.Name != "")
                    {
                        foreach (var inner in layer.InnerLayers.Where(l => l.Name != "android"))
                        {
                            if (inner.UseEye)
                            {
                                inner.Eye = setting.IsShowLayer(inner.ToShowLayerKey());
                            }
                            if (inner.InnerLayers != null)
                            {
                                foreach (var innerinner in inner.InnerLayers)
                                {
                                    if (innerinner.UseEye)
                                    {
                                        innerinner.Eye = setting.IsShowLayer(innerinner.ToShowLayerKey());
                                    }
                                }
                            }
                        }
                    }
                }
                // This assignment is made directly, not through UpdateSource's &=, so
                // working-layer-only mode is always turned off here.
                this.stack__.IsVisibleCurrentLayer = false;
            }
            // The call is not forced, so the source is written only if CheckUpdated finds a
            // changed row or a pending flag.
            this.UpdateSource();
        }
        /// <summary>
        /// Stores the working-layer flag, then reloads the rows from source, then forces a write
        /// back. That write may still clear the flag if the eyes don't show only the current layer.
        /// </summary>
        public void UpdateSourceFromWorkingLayerOnly(bool enable)
        {
            using (this.eye_update__.CreateSection_Change(false))
            {
                this.stack__.IsVisibleCurrentLayer = enable;
                this.UpdateTarget();
            }
            this.UpdateSource(true);
        }
        /// <summary>
        /// Returns false and shows a message for a reserved system name, for an old name that
        /// CanNotDeleteLayer lists under the selected layer's physical parent, or for a new name
        /// already used by a sibling. It needs a selected layer with a physical parent and a
        /// non-null CanNotDeleteLayer.
        /// </summary>
        public bool CanRename(string oldname, string name)
        {
            if (AbstractLayer.IsSystemLayerTypeOrSystemLayerViewName(name))
            {
                MessageDialog.Show(LM.GetResource(LM.Message.e115_システムで使用予約されているレイヤー名のため指定できません), Interface.UI.Dialog.Type.MessageDialog_CaptionType.Information);
                return false;
            }
            var layer = this._find_parent_physical_layer(this.SelectedLayer);
            if (this.CanNotDeleteLayer.ContainsKey(layer.Traits.SharedNo))
            {

                if (this.CanNotDeleteLayer[layer.Traits.SharedNo].Contains(oldname))
                {
                    MessageDialog.Show(LM.GetResource(LM.Message.e110_CIS参照のため変更できません), Interface.UI.Dialog.Type.MessageDialog_CaptionType.Information);
                    return false;
                }

            }
            // Keeping the same name skips the duplicate check, so a sibling matching itself is not
            // reported.
            if (oldname != name)
            {
                foreach (var child in layer.InnerLayers)
                {
                    if (child.Traits.Name == name)
                    {
                        MessageDialog.Show(LM.GetResource(LM.Message.e560_指定したレイヤー名は既に存在しています), Interface.UI.Dialog.Type.MessageDialog_CaptionType.Information);
                        return false;
                    }
                }
            }
            return true;
        }
        /// <summary>
        /// The message target is turned into a string and compared with the command constants. An
        /// unmatched target is ignored, and "delete unused" has no message route.
        /// </summary>
        void _messenger_listerner(MessageBase msg)
        {
            string str_id = $"{msg.Target}";

            if (str_id == LayerCommandStringAdd)
            {
                this.ColomunEditCommand.Execute(PCBLayerControl.ColomunEditType.ColomunEditAddLayerType);
            } else if (str_id == LayerCommandStringDelete)
            {
                this.ColomunEditCommand.Execute(PCBLayerControl.ColomunEditType.ColomunEditDeleteLayerType);
            } else if (str_id == LayerCommandStringRename)
            {
                this.ColomunEditCommand.Execute(PCBLayerControl.ColomunEditType.ColomunEditRenameLayerType);
            } else if (str_id == LayerCommandStringMoveToTop)
            {
                this.ColomunEditCommand.Execute(PCBLayerControl.ColomunEditType.ColomunEditMoveToTopLayerType);
            } else if (str_id == LayerCommandStringMoveToBottom)
            {
                this.ColomunEditCommand.Execute(PCBLayerControl.ColomunEditType.ColomunEditMoveToBottomLayerType);
            }
        }
        /// <summary>
        /// Asks for a name and adds it as a new layer type under the selected row. An empty entry,
        /// a cancelled dialog or a name already used by a child does nothing, without any message.
        /// </summary>
        void _add_layer_type()
        {
            if (this.SelectedLayer == null)
            {
                return;
            }
            var inputform = new InputDialog(LM.GetResource(LM.Message.m712_Message), LM.GetResource(LM.String.s121_ダイアログ));
            inputform.Width = 310;
            if (inputform.ShowDialog() == true)
            {
                if (string.IsNullOrEmpty(inputform.Text))
                {
                    return;
                }
                foreach (var child in this.SelectedLayer.InnerLayers)
                {
                    if (child.Name == inputform.Text)
                    {
                        return;
                    }
                }
                this.SelectedLayer.AddLayerType(inputform.Text);
                this._need_update_arrengement__ = true;
                // Raised with the command string as the property name, so listeners watching that
                // name learn that a type was added.
                this.RaisePropertyChanged(LayerCommandStringAdd);
            }
        }

        /// <summary>
        /// Adding is allowed only when the selected row's State is "ElectricInnerLayer".
        /// </summary>
        bool _can_add_layer_type()
        {
            var p = this.SelectedLayer;
            if (p != null)
            {
                if (this.SelectedLayer.State == "ElectricInnerLayer")
                {
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// Deletion goes ahead only if the selected row's CheckDeleteableLayerType accepts it
        /// against CanNotDeleteLayer for the parent's SharedNo. Nothing happens without a selection
        /// or that map.
        /// </summary>
        void _delete_layer_type()
        {
            if (this.SelectedLayer == null)
            {
                return;
            }
            if (this.CanNotDeleteLayer == null)
            {
                return;
            }
            var layer = this._find_parent_physical_layer(this.SelectedLayer);
            if (this.SelectedLayer.CheckDeleteableLayerType(this.CanNotDeleteLayer, layer.Traits.SharedNo))
            {
                layer.DeleteLayerType(this.SelectedLayer);
                this._need_update_arrengement__ = true;
                this.RaisePropertyChanged(LayerCommandStringDelete);
            }
        }

        /// <summary>
        /// Allowed for an "ElectricInnerLayer" row whose name is not a reserved system name.
        /// Whether it is referenced is checked only at execution.
        /// </summary>
        bool _can_delete_layer_type()
        {
            var p = this.SelectedLayer;
            if (p != null)
            {
                if (this.SelectedLayer.State == "ElectricInnerLayer")
                {
                    if (AbstractLayer.IsSystemLayerTypeOrSystemLayerViewName(this.SelectedLayer.Name))
                    {
                        return false;
                    }
                    return true;
                }
            }
            return false;
        }
        /// <summary>
        /// Lists every non-system child of each physical row that is not in that row's
        /// CanNotDeleteLayer set, asks for Yes/No, and on Yes deletes each of them. If the list is
        /// empty it only reports that nothing can be deleted.
        /// </summary>
        void _delete_unused_layertype()
        {
            if (this.CanNotDeleteLayer == null)
            {
                return;
            }
            var messages = new List<string>();
            foreach (var layer in this.PhysicalLayers)
            {
                foreach (var inner in layer.InnerLayers)
                {
                    if (inner.IsSystem)
                    {
                        continue;
                    }
                    // A row with no entry in the map has no protected names, so all its non-system
                    // children are listed.
                    if (this.CanNotDeleteLayer.ContainsKey(layer.Traits.SharedNo) == false)
                    {
                        messages.Add($"{layer.Name} - {inner.Name}");
                    }
                    else
                    {
                        if (this.CanNotDeleteLayer[layer.Traits.SharedNo].Contains(inner.Name) == false)
                        {
                            messages.Add($"{layer.Name} - {inner.Name}");
                        }
                    }
                }
            }
            if (messages.Count > 0)
            {
                using (var dialog = new MessageListDialog(Interface.UI.Dialog.Type.MessageListDialog_ButtonType.YesNo, Type.MessageCaptionType.Question))
                {
                    dialog.TopMessage = Renrano_.Message(LM.Message.m457_使用していない電気レイヤー既定値削除の確認);
                    dialog.AddRangeMessage(messages);
                    if (dialog.ShowDialog() == System.Windows.MessageBoxResult.Yes)
                    {
                        foreach (var layer in this.PhysicalLayers)
                        {
                            // The snapshot is needed because DeleteLayerType changes InnerLayers
                            // during the loop. The same filter as the listing pass picks which
                            // children to delete.
                            foreach (var inner in layer.InnerLayers.ToArray())
                            {
                                if (inner.IsSystem)
                                {
                                    continue;
                                }
                                if (this.CanNotDeleteLayer.ContainsKey(layer.Traits.SharedNo) == false)
                                {
                                    layer.DeleteLayerType(inner);
                                    this._need_update_arrengement__ = true;
                                    this.RaisePropertyChanged(LayerCommandStringDelete);
                                }
                                else
                                {
                                    if (this.CanNotDeleteLayer[layer.Traits.SharedNo].Contains(inner.Name) == false)
                                    {
                                        layer.DeleteLayerType(inner);
                                        this._need_update_arrengement__ = true;
                                        this.RaisePropertyChanged(LayerCommandStringDelete);
                                    }
                                }
                            }
                        }
                        MessageDialog.Show(LM.GetResource(LM.Message.i402_電気レイヤー層の定義の不要な項目を削除しました), Interface.UI.Dialog.Type.MessageDialog_CaptionType.Information);
                    }
                }
            }
            else
            {
                MessageDialog.Show(LM.GetResource(LM.Message.i84_削除可能なレイヤーはありません), Interface.UI.Dialog.Type.MessageDialog_CaptionType.Information);
            }
        }
        /// <summary>
        /// Does not rename here. It broadcasts the rename command on the default messenger for
        /// whatever handles the edit.
        /// </summary>
        void _rename_layer_type()
        {
            Messenger.Default.Send(new PCBLayerControlViewModelMessage(this, LayerCommandStringRename));
        }
        bool _can_delete_unused_layertype()
        {
            return true;
        }
        /// <summary>
        /// Moves the selected row to the top of its parent's type list. A selection without a
        /// physical parent is ignored.
        /// </summary>
        void _move_to_top_layertype()
        {
            var layer = this._find_parent_physical_layer(this.SelectedLayer);
            if (layer != null)
            {
                layer.MoveTopLayerType(this.SelectedLayer);
                this._need_update_move__ = true;
                this.RaisePropertyChanged(LayerCommandStringMoveToTop);
            }
        }
        bool _can_move_to_top_layertype()
        {
            return this._can_move(true);
        }
        void _move_to_bottom_layertype()
        {
            var layer = this._find_parent_physical_layer(this.SelectedLayer);
            if (layer != null)
            {
                layer.MoveBottomLayerType(this.SelectedLayer);
                this._need_update_move__ = true;
                this.RaisePropertyChanged(LayerCommandStringMoveToBottom);
            }
        }
        bool _can_move_to_bottom_layertype()
        {
            return this._can_move(false);
        }
        /// <summary>
        /// Reserved system names can't be moved. Moving to top needs an index above 0, and moving
        /// to bottom needs an index other than the last. Example: with three children at index 2,
        /// top is allowed and bottom is not.
        /// </summary>
        bool _can_move(bool is_move_to_top)
        {
            var p = this.SelectedLayer;
            if (p == null)
            {
                return false;
            }
            if (AbstractLayer.IsSystemLayerTypeOrSystemLayerViewName(this.SelectedLayer.Name))
            {
                return false;
            }
            var layer = this._find_parent_physical_layer(this.SelectedLayer);
            if (layer == null)
            {
                return false;
            }
            if (is_move_to_top)
            {
                return layer.InnerLayers.IndexOf(this.SelectedLayer) > 0;
            }
            else
            {
                return layer.InnerLayers.IndexOf(this.SelectedLayer) != layer.InnerLayers.Count - 1;
            }
        }

        /// <summary>
        /// Removes the entry just before the last three rows. Example: with 10 rows it removes
        /// index 6. With fewer than 4 rows RemoveAt throws, and _colomun_edit_execute__ catches the
        /// exception and shows it.
        /// </summary>
        void _delete_layer()
        {
            this.PhysicalLayers.RemoveAt(this.PhysicalLayers.Count - 4);
            this.RaisePropertyChanged(LayerCommandStringDelete);
        }
        bool _can_delete_layer()
        {
            return true;
        }
        /// <summary>
        /// Wraps the conductive layer in a new row and inserts it before the last three rows.
        /// Example: with 10 rows it goes in at index 7, and the old indices 7 to 9 shift to 8 to
        /// 10.
        /// </summary>
        void _add_layer(ConductivePhysicalLayer player)
        {
            var layer = new Layer(this);
            layer.Replace(new PhysicalLayerTraits(player));
            this.PhysicalLayers.Insert(this.PhysicalLayers.Count - 3, layer);
            this.RaisePropertyChanged(LayerCommandStringAdd);
        }
        bool _can_add_layer(ConductivePhysicalLayer player)
        {
            return true;
        }
        void _rename_layer()
        {
        }
        bool _can_rename_layer()
        {
            return true;
        }

        /// <summary>
        /// Searches each physical row's whole nested tree, compares each entry's Type2 with the
        /// given layer, and returns the first owning physical row, or null.
        /// </summary>
        Layer _find_parent_physical_layer(Layer layer)
        {
            foreach (var l in this.PhysicalLayers)
            {
                // The tree is copied first, so the search walks a fixed list.
                foreach (var inner in l.AllInnerLayers().ToArray())
                {
                    if (inner.Type2 == layer)
                    {
                        return l;
                    }
                }
            }
            return null;
        }
        /// <summary>
        /// Clears all four route flags, then sets exactly one from the pair (IsSetting,
        /// IsVisibleLock). Example: setting mode with lock hidden turns on only
        /// IsVisibleNonLockSettingRoute.
        /// </summary>
        void _update_visible_route()
        {
            this.IsVisibleDefaultRoot = false;
            this.IsVisibleSettingRoute = false;
            this.IsVisibleNonLockDefaultRoot = false;
            this.IsVisibleNonLockSettingRoute = false;
            if (this.IsSetting)
            {
                if (this.IsVisibleLock)
                {
                    this.IsVisibleSettingRoute = true;
                }
                else
                {
                    this.IsVisibleNonLockSettingRoute = true;
                }
            }
            else
            {
                if (this.IsVisibleLock)
                {
                    this.IsVisibleDefaultRoot = true;
                }
                else
                {
                    this.IsVisibleNonLockDefaultRoot = true;
                }
            }
        }
        /// <summary>
        /// Runs the action chosen by the parameter. Any exception from the action or its dialogs is
        /// caught and shown, not passed up to the binding.
        /// </summary>
        void _colomun_edit_execute__(object command)
        {
            try
            {
                var arg = command as PCBLayerControl.ColomunEditArg;
                var type = command as PCBLayerControl.ColomunEditType?;
                // A ColomunEditArg's Type takes precedence over a bare enum value. Any other
                // parameter leaves both null and falls to default.
                switch (arg?.Type ?? type)
                {
                    case PCBLayerControl.ColomunEditType.ColomunEditAddLayerType:
                        this._add_layer_type();
                        break;
                    case PCBLayerControl.ColomunEditType.ColomunEditDeleteLayerType:
                        this._delete_layer_type();
                        break;
                    case PCBLayerControl.ColomunEditType.ColomunEditDeleteUnusedLayerType:
                        this._delete_unused_layertype();
                        break;
                    case PCBLayerControl.ColomunEditType.ColomunEditRenameLayerType:
                        this._rename_layer_type();
                        break;
                    case PCBLayerControl.ColomunEditType.ColomunEditMoveToTopLayerType:
                        this._move_to_top_layertype();
                        break;
                    case PCBLayerControl.ColomunEditType.ColomunEditMoveToBottomLayerType:
                        this._move_to_bottom_layertype();
                        break;
                    case PCBLayerControl.ColomunEditType.ColomunEditAddLayer:
                        // Adding a physical layer needs a ColomunEditArg whose Param is a
                        // ConductivePhysicalLayer. A bare enum value gives null and nothing is
                        // added.
                        var player = arg == null ? null : arg.Param as ConductivePhysicalLayer;
                        if (player != null)
                        {
                            this._add_layer(player);
                        }
                        break;
                    case PCBLayerControl.ColomunEditType.ColomunEditDeleteLayer:
                    {
                        this._delete_layer();
                    }
                    break;
                    case PCBLayerControl.ColomunEditType.ColomunEditRenameLayer:
                    {
                        this._rename_layer();
                    }
                    break;
                    default:
                        break;
                }
            }
            catch (Exception ex)
            {
                ExceptionTool.Trap_ShowMessage(ex);
            }
        }
        /// <summary>
        /// Mirrors the execute dispatch, with the same parameter forms. An unknown type, a missing
        /// ConductivePhysicalLayer or any exception gives false.
        /// </summary>
        bool _colomun_edit_can_execute__(object command)
        {
            try
            {
                var arg = command as PCBLayerControl.ColomunEditArg;
                var type = command as PCBLayerControl.ColomunEditType?;
                switch (arg?.Type ?? type)
                {
                    case PCBLayerControl.ColomunEditType.ColomunEditAddLayerType:
                        return this._can_add_layer_type();
                    case PCBLayerControl.ColomunEditType.ColomunEditDeleteLayerType:
                        return this._can_delete_layer_type();
                    case PCBLayerControl.ColomunEditType.ColomunEditDeleteUnusedLayerType:
                        return this._can_delete_unused_layertype();
                    case PCBLayerControl.ColomunEditType.ColomunEditRenameLayerType:
                        // Renaming a layer type reuses the physical-layer rename check, which
                        // always allows it.
                        return this._can_rename_layer();
                    case PCBLayerControl.ColomunEditType.ColomunEditMoveToTopLayerType:
                        return this._can_move_to_top_layertype();
                    case PCBLayerControl.ColomunEditType.ColomunEditMoveToBottomLayerType:
                        return this._can_move_to_bottom_layertype();
                    case PCBLayerControl.ColomunEditType.ColomunEditAddLayer:
                        var player = arg == null ? null : arg.Param as ConductivePhysicalLayer;
                        if (player != null)
                        {
                            return this._can_add_layer(player);
                        }
                        else
                        {
                            return false;
                        }
                    case PCBLayerControl.ColomunEditType.ColomunEditDeleteLayer:
                        {
                            return this._can_delete_layer();
                        }
                    case PCBLayerControl.ColomunEditType.ColomunEditRenameLayer:
                        {
                            return this._can_rename_layer();
                        }
                    default:
                        break;
                }
            }
            catch (Exception ex)
            {
                ExceptionTool.Trap_ShowMessage(ex);
            }
            return false;
        }
    }
}
