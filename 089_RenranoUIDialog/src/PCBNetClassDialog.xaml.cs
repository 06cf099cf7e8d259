/*
 * Keeps at most one net-class editing window per PCB data core, keyed by the core's Shadow string
 * in a static dictionary, and writes the classes and assignments edited in it back into the core's
 * design rules. The static DoOpen, DoClose, SetVisibility and GetInstance methods are the entry
 * points; the constructor is protected, so windows are created only through DoOpen. On each
 * activation the window rebinds to the parent window's current PCB data core and reloads the net
 * list. Every property change from the embedded editor immediately copies the view model into five
 * design-rule sections and marks the core dirty.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using Renrano.Interface.Manager;
using Renrano.UI.Dialog.SystemSettingDialog.SettingPanel;
using Renrano.UserControlLibrary.Resources.CustomWindow;
using Renrano.Data.PCB;
using Renrano.Utility;
using Renrano.Utility.Extension;
using System.Windows;
using System.Windows.Controls;
using Renrano.Data.Web;
using Renrano.Data.Interface;
using Renrano.Interface.UI;
using Renrano.Interface.UI.Dialog;
using Renrano.Interface.UI.Window;

namespace Renrano.UI.Dialog
{
    /// <summary>
    /// PCBNetClassDialog.xaml の相互作用ロジック
    /// </summary>
    public partial class PCBNetClassDialog : RenranoWindow, IPCBNetClassDialog, INotifyPropertyChanged
    {
        /// <summary>
        /// Shared by all windows in the process and keyed by Shadow. DoClose removes entries, and
        /// so does SetVisibility when the window has no native handle or setting its visibility
        /// throws.
        /// </summary>
        private static Dictionary<string, PCBNetClassDialog> _dialogs = new Dictionary<string, PCBNetClassDialog>();
        private IRenranoWindow _parentWindow;
        private IPCBDataCore _dataCore;
        /// <summary>
        /// Built from the core's electrical clearance rule. It is null when no data core is
        /// current, which turns FixNetClass and the settings button into no-ops.
        /// </summary>
        private ElectricalClearanceViewModel _viewModel;

        bool? IDialog.DialogResult { get => base.DialogResult; set => base.DialogResult = value; }

        /// <summary>
        /// Returns the registered window for the core's Shadow, or null for a null core or an
        /// unregistered Shadow; it never creates a window.
        /// </summary>
        public static PCBNetClassDialog GetInstance(IDataCoreInfoBase? window)
        {
            if (window == null)
                return null;

            var shadow = window.Shadow;

            if (_dialogs.ContainsKey(shadow))
                return _dialogs[shadow];

            return null;
        }

        public static void DoOpen(IPCBDataCore? window)
        {
            if (window == null)
                return;

            var shadow = window.Shadow;
            var dialog = _dialogs.At(shadow);

            // A visible existing window is only brought to the front. A hidden or absent one is
            // replaced by a new window, which is registered and shown modeless.
            if (dialog != null && dialog.IsVisible)
            {
                dialog.Activate();
                return;
            }

            _dialogs[shadow] = new PCBNetClassDialog(window);
            _dialogs[shadow].Show();
        }

        public static void DoClose(IDataCoreInfoBase? window)
        {
            if (window == null)
                return;

            var shadow = window.Shadow;
            var dialog = _dialogs.At(shadow);

            if (dialog == null)
                return;

            // Closes the window before dropping its registry entry, so a later DoOpen for the same
            // Shadow builds a new window.
            dialog.Close();
            _dialogs[shadow] = null;

            _dialogs.Remove(shadow);
        }

        public static void SetVisibility(IDataCoreInfoBase? window, bool visible)
        {
            if (window == null)
                return;

            var shadow = window.Shadow;
            var dialog = _dialogs.At(shadow);

            if (dialog == null)
                return;

            try
            {
                // A zero Hwnd is taken as a window whose native handle is gone. Its entry is
                // dropped instead of setting Visibility, and the same happens if setting
                // Visibility throws.
                if (dialog.Hwnd != IntPtr.Zero)
                    dialog.Visibility = visible ? Visibility.Visible : Visibility.Collapsed;
                else
                {
                    _dialogs[shadow] = null;

                    _dialogs.Remove(shadow);
                }
            }
            catch (Exception)
            {
                _dialogs[shadow] = null;

                _dialogs.Remove(shadow);
            }
        }

        /// <summary>
        /// Stores the core's parent window, which the Activated handler later asks for the current
        /// PCB data core, so the window can switch to a different core than the one it was opened
        /// for.
        /// </summary>
        protected PCBNetClassDialog(IPCBDataCore core)
        {
            InitializeComponent();

            this._parentWindow = core.ParentWindow;
            this._dataCore = core;

            Initialize();
        }

        private void Initialize()
        {
            this._viewModel = new ElectricalClearanceViewModel(this._dataCore.Environment, this._dataCore.Environment.DesignRule.ElectricClearance);

            this.ctlEditNetClass.PropertyChanged += new PropertyChangedEventHandler(this.ctlEditNetClass_PropertyChanged);

            this.Activated += PCBNetClassDialog_Activated;
            this.Deactivated += PCBNetClassDialog_Deactivated;

            this.ctlSetting.Click += this.ctlSetting_Click;
            this.ctlClose.Click += this.ctlClose_Click;
        }

        private void PCBNetClassDialog_Deactivated(object? sender, EventArgs e)
        {
            this.ctlEditNetClass.ctlNetClassList.Focus();
        }

        private void PCBNetClassDialog_Activated(object? sender, EventArgs e)
        {
            // Each activation rebuilds the view model from whichever PCB data core the parent
            // window currently shows, replacing the core passed at construction.
            var lastCore = this._parentWindow.CurrentPCBDataCore;

            if (lastCore != null)
            {
                var project = this._parentWindow.CurrentPCBDataCore.ParentProject;

                // When the editor's NoUpdate state is set, activation returns early and leaves the
                // current core, view model and editor contents untouched.
                if (project != null)
                {
                    // NoUpdate
                    if (this.ctlEditNetClass.NoUpdate_ViewModel.State)
                        return;

                    this._dataCore = this._parentWindow.CurrentPCBDataCore;
                    this._viewModel = new ElectricalClearanceViewModel(this._dataCore.Environment, this._dataCore.Environment.DesignRule.ElectricClearance);

                    // Shared net names of the current selection are passed to the editor. Objects
                    // with a null or empty SharedNetName are skipped, and duplicate names are kept
                    // as they appear.
                    List<string> selectedNets = new();
                    if (this._dataCore.TempDataManager.SelectedObjects.Keys.CountOrZero() > 0)
                        foreach (var obj in this._dataCore.TempDataManager.SelectedObjects.Objects)
                            if (!string.IsNullOrEmpty(obj.SharedNetName))
                                selectedNets.Add(obj.SharedNetName);

                    this.ctlEditNetClass.Update((this._dataCore.DataManager.Objects as DataDictionary).GetSortedNetNames(), this._viewModel, true, selectedNets);
                    return;
                }
            }

            // With no current core or no parent project, both fields are cleared and the editor
            // gets a null net list. FixNetClass and the settings button then do nothing until a
            // later activation finds a core.
            this._dataCore = null;
            this._viewModel = null;
            this.ctlEditNetClass.Update(null, this._viewModel, true);
        }

        private void ctlEditNetClass_PropertyChanged(object? sender, PropertyChangedEventArgs e)
        {
            // Forwards the editor's property name to this window's own listeners first, then
            // writes the edit through to the design rules, so every editor change is applied at
            // once.
            OnPropertyChanged(e.PropertyName);

            FixNetClass();
        }

        private void ctlSetting_Click(object sender, RoutedEventArgs e)
        {
            if (this._dataCore != null && this._viewModel != null)
            {
                // The DRC/MRC settings dialog is shown modally and disposed afterwards. The net
                // list is then reloaded with the same view model but without a selection list.
                var dialog = new DrcMrcSettingDialog(this._dataCore);

                using (dialog)
                {
                    dialog.ShowDialog();
                    this.ctlEditNetClass.Update((this._dataCore.DataManager.Objects as DataDictionary).GetSortedNetNames(), this._viewModel, true);
                }
            }
        }

        private void ctlClose_Click(object sender, RoutedEventArgs e)
        {
            // Calls the base class's DoOk directly, bypassing the override below, which returns
            // false without doing anything.
            base.DoOk();
        }

        public override bool DoOk()
        {
            return false;
        }

        public void FixNetClass()
        {
            // Each of the five rule sections has its class list replaced with the view model's
            // Classes. Assignments go through SyncAssign so that existing per-class settings are
            // kept, and the core is then flagged dirty.
            if (this._dataCore != null && this._viewModel != null)
            {
                this._dataCore.Environment.DesignRule.ElectricClearance.Class.Clear();
                this._dataCore.Environment.DesignRule.ElectricClearance.Class.AddRange(this._viewModel.Classes);
                this._dataCore.Environment.DesignRule.Route.Class.Clear();
                this._dataCore.Environment.DesignRule.Route.Class.AddRange(this._viewModel.Classes);
                this._dataCore.Environment.DesignRule.RouteLength.Class.Clear();
                this._dataCore.Environment.DesignRule.RouteLength.Class.AddRange(this._viewModel.Classes);
                this._dataCore.Environment.DesignRule.TearDrop.Class.Clear();
                this._dataCore.Environment.DesignRule.TearDrop.Class.AddRange(this._viewModel.Classes);
                this._dataCore.Environment.DesignRule.CopperConnect.Class.Clear();
                this._dataCore.Environment.DesignRule.CopperConnect.Class.AddRange(this._viewModel.Classes);

                SyncAssign(this._dataCore.Environment.DesignRule.ElectricClearance.Assign, this._viewModel.Assigns);
                SyncAssign(this._dataCore.Environment.DesignRule.Route.Assign, this._viewModel.Assigns);
                SyncAssign(this._dataCore.Environment.DesignRule.RouteLength.Assign, this._viewModel.Assigns);
                SyncAssign(this._dataCore.Environment.DesignRule.TearDrop.Assign, this._viewModel.Assigns);
                SyncAssign(this._dataCore.Environment.DesignRule.CopperConnect.Assign, this._viewModel.Assigns);

                this._dataCore.IsDirty = true;
            }
        }

        /// <summary>
        /// Rebuilds assigns in the order of newAssigns. A class name already present in assigns
        /// keeps a deep clone of its old entry, a new name gets a deep clone of the view model's
        /// entry, and names absent from newAssigns are dropped. Example: old A, B and new B, C give
        /// the old B's settings followed by the new C, with A gone. If the old list repeats a class
        /// name, the last entry with that name is the one kept.
        /// </summary>
        private void SyncAssign(IList<DRCSettingAssign> assigns, IList<DRCSettingAssign> newAssigns)
        {
            Dictionary<string, DRCSettingAssign> clonedAssign = new();

            foreach (var assign in assigns)
                clonedAssign[assign.ClassName] = assign;

            assigns.Clear();

            foreach (var assign in newAssigns)
            {
                if (clonedAssign.ContainsKey(assign.ClassName))
                    assigns.Add(clonedAssign[assign.ClassName].DeepClone_Extend() as DRCSettingAssign);
                else
                    assigns.Add(assign.DeepClone_Extend() as DRCSettingAssign);
            }
        }

        void IDisposable.Dispose()
        {
        }

        #region INotifyPropertyChanged実装

        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Copies the event to a local before the null check, so a handler removed between the
        /// check and the call cannot cause a call on null.
        /// </summary>
        protected virtual void OnPropertyChanged(string propertyName)
        {
            PropertyChangedEventHandler handler = PropertyChanged;
            if (handler != null)
            {
                handler(this, new PropertyChangedEventArgs(propertyName));
            }
        }

        #endregion
    }
}
