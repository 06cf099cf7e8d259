/*
 * Holds two dialogs. PortPinSettingDialog supplies the port-pin page tree for the shared
 * AbstractSettingDialog as four setting entries whose panels are created by factory lambdas.
 * PortTableDialog is a modeless window kept once per key in a static table, where the key is the
 * Shadow of a project's root project file or of an IDataCore. DoOpen reuses a visible instance by
 * retargeting and activating it, and otherwise creates and shows a new one; DoClose and
 * SetVisibility close, hide or drop the entry. Closing the window runs Dispose, which unhooks the
 * list handlers, the messenger and the view model that the list events drive.
 */
using Renrano.Data.Interface;
using Renrano.Interface.Manager;
using Renrano.Interface.UI;
using Renrano.Interface.UI.Dialog;
using Renrano.Interface.UI.Dialog.Type;
using Renrano.UI.Dialog.SystemSetting;
using Renrano.UI.Dialog.SystemSetting.SettingPanel;
using Renrano.Type;
using Renrano.Utility.Extension;
using System;
using System.Collections.Generic;
using System.Windows;

namespace Renrano.UI.Dialog
{
    public class PortPinSettingDialog : AbstractSettingDialog, IPortPinSettingDialog
    {
        IDataCore _window;

        /// <summary>
        /// Opens on the PartsAllSetting view when no start-up view is given.
        /// </summary>
        public PortPinSettingDialog(IDataCore window)
            : this(window, AbstractSettingDialog_SettingType.PartsAllSetting)
        {
            return;
        }

        /// <summary>
        /// The base dialog is parented to window.ParentWindow, and the inherited _schEnvironment is
        /// taken from the same IDataCore, so every panel built below uses it.
        /// </summary>
        public PortPinSettingDialog(IDataCore window, AbstractSettingDialog_SettingType startUpViewType)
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



        protected override EditType EditType => EditType.PortPin;

        /// <summary>
        /// Builds the PortPin category with four entries: default color, draw priority, mode and
        /// grid. The entry list is built by a lambda, and each panel is constructed only when its
        /// own lambda is invoked; each entry also carries the panel type's TargetElements_static.
        /// </summary>
        protected override CategoryItem CreateCategorygItems()
        {
            return new(CategoryItem.CategoryEditType.PortPin, this.EditType.ToString(), null,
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
        /// Forwards the IDialog contract to the Window's own DialogResult, so callers going through
        /// the interface see the same value.
        /// </summary>
        bool? IDialog.DialogResult
        {
            get => this.DialogResult;
            set => this.DialogResult = value;
        }
    }

    public partial class PortTableDialog : UserControlLibrary.Resources.CustomWindow.RenranoWindow, IPortTableDialog
    {
        /// <summary>
        /// Maps a Shadow key to its PortTableDialog. DoOpen replaces an entry when it finds that
        /// dialog hidden or closed; DoClose removes it, and so does SetVisibility when Hwnd is zero
        /// or the check throws.
        /// </summary>
        private static Dictionary<string, PortTableDialog?> _dialog_table = new();

        Utility.Wpf.Messenger? _messenger;
        Utility.Wpf.GridViewSortHelper? _title_sort_helper;
        PortTableViewModel? _model;

        /// <summary>
        /// Resolves the key from the project's root project file; a null project or a null Project
        /// yields null. The project must implement IProjectManagerData, or the cast throws
        /// InvalidCastException.
        /// </summary>
        public static PortTableDialog? GetInstance(IProjectManager? project)
        {
            IProjectManager? obj = project;
            if (obj != null)
            {
                var root_project_file = ((IProjectManagerData)obj).Project;
                if (root_project_file != null)
                {
                    string? key = ((IProjectManagerData)project!).Project.Shadow;
                    if (PortTableDialog._dialog_table.ContainsKey(key))
                        return PortTableDialog._dialog_table[key];

                    return null;
                }
            }

            return null;
        }

        /// <summary>
        /// Example: a second DoOpen for the same project while its dialog is visible only retargets
        /// it to port_name and activates it. If the earlier dialog was closed or collapsed,
        /// IsVisible is false and a new dialog replaces the entry.
        /// </summary>
        public static void DoOpen(IProjectManager? project, string port_name, bool port_is_bus_rule)
        {
            IProjectManager? obj = project;
            if (obj != null)
            {
                var root_project_file = ((IProjectManagerData)obj).Project;
                if (root_project_file != null)
                {
                    string? key = ((IProjectManagerData)project!).Project.Shadow;
                    var dialog = PortTableDialog._dialog_table.At(key);
                    if (dialog != null && dialog.IsVisible)
                    {
                        dialog.SetTargetPort(project!, port_name, port_is_bus_rule);
                        dialog.Activate();
                        return;
                    }

                    // The indexer overwrites any stale entry for the key, whereas Add would throw
                    // on a duplicate key.
                    PortTableDialog._dialog_table[key] = new(project!, port_name, port_is_bus_rule);
                    PortTableDialog._dialog_table[key]!.Show();
                    return;
                }
            }
        }

        /// <summary>
        /// Close runs OnClosed, and so Dispose, before the entry is removed. A project without a
        /// root project file leaves the table untouched.
        /// </summary>
        public static void DoClose(IProjectManager? project)
        {
            IProjectManager? obj = project;
            if (obj != null)
            {
                var root_project_file = ((IProjectManagerData)obj).Project;
                if (root_project_file != null)
                {
                    string? key = ((IProjectManagerData)project!).Project.Shadow;
                    var dialog = PortTableDialog._dialog_table.At(key);
                    if (dialog != null)
                    {
                        dialog.Close();
                        PortTableDialog._dialog_table[key] = null;
                        PortTableDialog._dialog_table.Remove(key);
                    }
                }
            }
        }

        /// <summary>
        /// While Hwnd is non-zero only Visibility is switched, to Collapsed when hidden. A zero
        /// handle or any exception drops the entry, so later lookups find no dialog.
        /// </summary>
        public static void SetVisibility(IProjectManager? project, bool visible)
        {
            IProjectManager? obj = project;
            if (obj != null)
            {
                var root_project_file = ((IProjectManagerData)obj).Project;
                if (root_project_file != null)
                {
                    string? key = ((IProjectManagerData)project!).Project.Shadow;
                    var dialog = PortTableDialog._dialog_table.At(key);
                    if (dialog != null)
                        try
                        {
                            var result = dialog.Hwnd != System.IntPtr.Zero;
                            if (result)
                            {
                                dialog.Visibility = visible ? Visibility.Visible : Visibility.Collapsed;
                                return;
                            }

                            PortTableDialog._dialog_table[key] = null;
                            PortTableDialog._dialog_table.Remove(key);
                        }
                        catch (System.Exception)
                        {
                            PortTableDialog._dialog_table[key] = null;
                            PortTableDialog._dialog_table.Remove(key);
                        }
                }
            }
        }




        /// <summary>
        /// Same lookup as the project overload, but keyed directly on the IDataCore's Shadow.
        /// </summary>
        public static PortTableDialog? GetInstance(IDataCore window)
        {
            string? key = window.Shadow;
            if (PortTableDialog._dialog_table.ContainsKey(key))
                return PortTableDialog._dialog_table[key];

            return null;
        }

        /// <summary>
        /// Keys on window.Shadow while the view model is given window.ParentProject; the reuse and
        /// replace rules match the project overload.
        /// </summary>
        public static void DoOpen(IDataCore window, string port_name, bool port_is_bus_rule)
        {
            IProjectManager? project = window.ParentProject;
            string? key = window.Shadow;
            var dialog = PortTableDialog._dialog_table.At(key);
            if (dialog != null && dialog.IsVisible)
            {
                dialog.SetTargetPort(project!, port_name, port_is_bus_rule);
                dialog.Activate();
                return;
            }

            PortTableDialog._dialog_table[key] = new(project!, port_name, port_is_bus_rule);
            PortTableDialog._dialog_table[key]!.Show();
            return;
        }

        public static void DoClose(IDataCore window)
        {
            string? key = window.Shadow;
            var dialog = PortTableDialog._dialog_table.At(key);
            if (dialog != null)
            {
                dialog.Close();
                PortTableDialog._dialog_table[key] = null;
                PortTableDialog._dialog_table.Remove(key);
            }
            return;
        }

        /// <summary>
        /// Mirrors the project overload: visibility toggles only while Hwnd is non-zero, and
        /// otherwise the entry is dropped.
        /// </summary>
        public static void SetVisibility(IDataCore window, bool visible)
        {
            string? key = window.Shadow;
            var dialog = PortTableDialog._dialog_table.At(key);
            if (dialog != null)
                try
                {
                    var result = dialog.Hwnd != System.IntPtr.Zero;
                    if (result)
                    {
                        dialog.Visibility = visible ? Visibility.Visible : Visibility.Collapsed;
                        return;
                    }

                    PortTableDialog._dialog_table[key] = null;
                    PortTableDialog._dialog_table.Remove(key);
                }
                catch (System.Exception)
                {
                    PortTableDialog._dialog_table[key] = null;
                    PortTableDialog._dialog_table.Remove(key);
                }
        }




        public override bool DoOk() { return false; }

        /// <summary>
        /// Order matters: list handlers and the messenger registration go first, so no list event
        /// or message reaches the model while it is disposed. DataContext is cleared before
        /// DeepDispose runs.
        /// </summary>
        public void Dispose()
        {
            this._remove_listener();

            this._messenger!.Unregister(this);

            this._messenger.SafeDispose(false);
            this._messenger = null;

            this._model.SafeDispose(false);
            this._model = null;

            this.DataContext = null;

            this.DeepDispose();

            return;
        }

        /// <summary>
        /// Hands the new target to the view model; DoOpen calls this when it reuses an already
        /// visible dialog.
        /// </summary>
        internal void SetTargetPort(IProjectManager project, string port_name, bool port_is_bus_rule)
        {
            this._model!.SetTargetPort(project, port_name, port_is_bus_rule);
            return;
        }

        /// <summary>
        /// Refreshes the model's port addresses each time the window is activated, before base
        /// handling runs.
        /// </summary>
        protected override void OnActivated(System.EventArgs e)
        {
            this._model!.UpdatePortAddress();

            base.OnActivated(e);
            return;
        }

        /// <summary>
        /// Disposal is tied to closing, whether the user closes the window or DoClose does.
        /// </summary>
        protected override void OnClosed(System.EventArgs e)
        {
            this.Dispose();
            base.OnClosed(e);
            return;
        }



        /// <summary>
        /// Only the static DoOpen methods create instances. The messenger must exist before the
        /// view model, which receives it, and the list handlers are attached last, after the sort
        /// helper is hooked to ctlList.
        /// </summary>
        PortTableDialog(IProjectManager project, string port_name, bool port_is_bus_rule)
        {
            this.InitializeComponent();

            this._messenger = new();
            this._messenger.Register<Utility.Wpf.MessageBase>(this, true, _messenger_listener);

            this._model = new(this._messenger, project, port_name, port_is_bus_rule);
            this.DataContext = this._model;

            this._title_sort_helper = new(this.ctlList);
            this._title_sort_helper.AutoRegistHandler();

            this._add_listener();

            return;
        }




        void _add_listener()
        {
            this.ctlList.SelectionChanged += new(this._ctl_list_selection_changed);
            this.ctlList.MouseDoubleClick += new(this._ctl_list_mouse_double_click);
            this.ctlList.KeyDown += new(this._ctl_list_key_down);
            return;
        }

        /// <summary>
        /// Removing a freshly created delegate works because delegates with the same target and
        /// method compare equal, so these lines undo _add_listener exactly.
        /// </summary>
        void _remove_listener()
        {
            this.ctlList.SelectionChanged -= new(this._ctl_list_selection_changed);
            this.ctlList.MouseDoubleClick -= new(this._ctl_list_mouse_double_click);
            this.ctlList.KeyDown -= new(this._ctl_list_key_down);
            return;
        }

        /// <summary>
        /// Return behaves like a double-click: both call PanAndSelect, while a plain selection
        /// change calls FitAndSelect.
        /// </summary>
        void _ctl_list_key_down(object sender, System.Windows.Input.KeyEventArgs e)
        {
            if (System.Windows.Input.Key.Return == e.Key)
                this._model?.PanAndSelect();

            return;
        }

        void _ctl_list_selection_changed(object sender, System.Windows.Controls.SelectionChangedEventArgs e)
        {
            this._model?.FitAndSelect();
            return;
        }

        void _ctl_list_mouse_double_click(object sender, System.Windows.Input.MouseButtonEventArgs e)
        {
            this._model?.PanAndSelect();
            return;
        }

        /// <summary>
        /// Only messages sent by this window's current view model are handled. A Target whose
        /// string form is "Focus" focuses the window; any other target is ignored.
        /// </summary>
        void _messenger_listener(Utility.Wpf.MessageBase msg)
        {
            if (this.DataContext != msg.Sender)
                return;

            if ("Focus" == msg.Target.ToStringOrEmpty())
                this.Focus();
            return;
        }

        bool? IDialog.DialogResult
        {
            get => this.DialogResult;
            set => this.DialogResult = value;
        }
    }
}
