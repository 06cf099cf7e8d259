/*
 * Keeps at most one color picker per owner, keyed by the owner's Shadow value, and lets callers
 * open it modally or modelessly, hide it or close it through static methods. These methods build
 * instances with the protected constructors, which show one of three palettes and size the window;
 * the modal form shows an extra panel, and the window is 33 units taller to fit it. The selected
 * color is read from the shared ColorSelectDialogConfig when a window is built and written back
 * when it closes, so the last pick carries over to the next dialog. After ShowDialog returns, the
 * pick can be read with GetSelectedColor.
 */
using System.Collections.Generic;
using System.Windows;
using Renrano.Data.Interface;
using Renrano.Data.Serialize.Config;
using Renrano.Interface.Manager;
using Renrano.Interface.UI;
using Renrano.Interface.UI.Dialog;
using Renrano.Interface.UI.Dialog.Type;
using Renrano.Type;
using Renrano.UserControlLibrary.Resources.CustomWindow;
using Renrano.Utility.Extension;

namespace Renrano.UI.Dialog
{
    /// <summary>
    /// ColorSelectDialog.xaml の相互作用ロジック
    /// </summary>
    public partial class ColorSelectDialog : RenranoWindow, IColorSelectDialog
    {
        /// <summary>
        /// Registry of dialogs keyed by the owner's Shadow; it is static, so every owner shares it,
        /// and each key holds one dialog at most.
        /// </summary>
        private static Dictionary<string, ColorSelectDialog> _instances = new Dictionary<string, ColorSelectDialog>();

        /// <summary>
        /// Returns the dialog registered under the owner's Shadow, or null when the owner is null
        /// or has no entry; the loop body ends on its first pass either way, so it acts as a single
        /// if.
        /// </summary>
        public static ColorSelectDialog GetInstance(IDataCoreInfoBase window)
        {
            while(window != null)
            {
                var key = window.Shadow;
                if (!_instances.ContainsKey(key))
                    break;
                return _instances[key];
            }
            return null;
        }

        /// <summary>
        /// Opens a new modal dialog for an IDataCore owner. Any dialog already registered under the
        /// same key is closed and dropped first, then the new one is stored, and ShowDialog blocks
        /// until it closes and returns its DialogResult. Returns null without showing anything when
        /// the owner is null.
        /// </summary>
        public static bool? DoShowDialog(IDataCore window, ColorSelectDialog_PaletteType type, uint default_color)
        {
            if (window == null)
                return null;
            var key = window.Shadow;
            var instance = _instances.At(key);
            if (instance != null)
                instance.Close();
            _instances[key] = null;
            _instances.Remove(key);
            // default_color reaches only this constructor, which hands it to the schematic
            // palette.
            _instances[key] = new ColorSelectDialog(window, type, true, default_color);
            return _instances[key].ShowDialog();
        }

        /// <summary>
        /// PCB counterpart of the method above; it takes no default color.
        /// </summary>
        public static bool? DoShowDialog(IPCBDataCore window, ColorSelectDialog_PaletteType type)
        {
            if (window == null)
                return null;
            var key = window.Shadow;
            var instance = _instances.At(key);
            if (instance != null)
                instance.Close();
            _instances[key] = null;
            _instances.Remove(key);
            _instances[key] = new ColorSelectDialog(window, type, true);
            return _instances[key].ShowDialog();
        }

        /// <summary>
        /// Modeless open for a PCB owner: a visible dialog already registered for the key is
        /// brought to the front instead of a second one being created; otherwise a new dialog
        /// replaces the entry, and Show returns at once.
        /// </summary>
        public static void DoOpen(IPCBDataCore window, ColorSelectDialog_PaletteType type)
        {
            if (window == null)
                return;
            var key = window.Shadow;
            var instance = _instances.At(key);
            if (instance != null && instance.IsVisible)
            {
                instance.Activate();
                return;
            }
            _instances[key] = new ColorSelectDialog(window, type, false);
            _instances[key].Show();
            return;
        }

        /// <summary>
        /// Closes the owner's dialog if one is registered and removes its key, so the next open
        /// builds a new window.
        /// </summary>
        public static void DoClose(IDataCoreInfoBase window)
        {
            if (window == null)
                return;
            var key = window.Shadow;
            var instance = _instances.At(key);
            if (instance != null)
                instance.Close();
            _instances[key] = null;
            _instances.Remove(key);
        }

        /// <summary>
        /// Shows or collapses the owner's dialog without closing it.
        /// </summary>
        public static void SetVisibility(IDataCoreInfoBase window, bool visible)
        {
            if (window == null)
                return;
            var key = window.Shadow;
            var instance = _instances.At(key);
            if (instance == null)
                return;
            try
            {
                // A zero Hwnd means the window has no native handle, so the entry is removed
                // instead of its Visibility being set.
                if (instance.Hwnd != System.IntPtr.Zero)
                    instance.Visibility = visible ? Visibility.Visible : Visibility.Collapsed;
                else
                {
                    _instances[key] = null;
                    _instances.Remove(key);
                }
            }
            catch (System.Exception)
            {
                // Any exception while setting Visibility also drops the entry, so that window is
                // not handed out again.
                _instances[key] = null;
                _instances.Remove(key);
            }
        }

        /// <summary>
        /// Only one of these two is set, by whichever constructor built the dialog; OnClosed checks
        /// the PCB one for null.
        /// </summary>
        private IDataCore _data_core;
        private IPCBDataCore _pcb_data_core;
        private ColorSelectDialogViewModel _vm = new ColorSelectDialogViewModel();
        /// <summary>
        /// Seeds the view model with the color last saved in config and gives the caller's default
        /// to the schematic palette. isModal must be set before _set_control, because the height
        /// chosen there depends on it.
        /// </summary>
        protected ColorSelectDialog(IDataCore window, ColorSelectDialog_PaletteType type, bool is_modal, uint default_color)
        {
            InitializeComponent();
            this._data_core = window;
            this._vm.SelectedColor = AbstractConfig.ColorSelectDialogConfig.SelectedColor;
            this.ctlSchNormalPalette.SetDefaultColor(default_color);
            this.isModal = is_modal;
            this._set_control(type);
            this.DataContext = this._vm;
        }
        protected ColorSelectDialog(IPCBDataCore window, ColorSelectDialog_PaletteType type, bool is_modal)
        {
            InitializeComponent();
            this._pcb_data_core = window;
            this._vm.SelectedColor = AbstractConfig.ColorSelectDialogConfig.SelectedColor;
            this.isModal = is_modal;
            this._set_control(type);
            this.DataContext = this._vm;
        }
        /// <summary>
        /// For each of the three palette types, shows only that palette and sizes the window, with
        /// Height, MinHeight and DefaultHeight equal, so the window can't be made shorter. Example:
        /// NetColor opened modelessly gives 287 and modally 320; the extra 33 holds ctlModalPanel.
        /// </summary>
        private void _set_control(ColorSelectDialog_PaletteType type)
        {
            double height = 0;
            switch(type)
            {
                case ColorSelectDialog_PaletteType.PCBNormal:
                    this.ctlPCBNormalPalette.Visibility = Visibility.Visible;
                    this.ctlNetPalette.Visibility = Visibility.Collapsed;
                    this.ctlSchNormalPalette.Visibility = Visibility.Collapsed;
                    height = this.isModal ? 295d : 262d;
                    break;
                case ColorSelectDialog_PaletteType.NetColor:
                    this.ctlPCBNormalPalette.Visibility = Visibility.Collapsed;
                    this.ctlNetPalette.Visibility = Visibility.Visible;
                    this.ctlSchNormalPalette.Visibility = Visibility.Collapsed;
                    height = this.isModal ? 320d : 287d;
                    break;
                case ColorSelectDialog_PaletteType.SchematicNormal:
                    this.ctlPCBNormalPalette.Visibility = Visibility.Collapsed;
                    this.ctlNetPalette.Visibility = Visibility.Collapsed;
                    this.ctlSchNormalPalette.Visibility = Visibility.Visible;
                    height = this.isModal ? 320d : 287d;
                    break;
            }
            this.ctlModalPanel.Visibility = this.isModal ? Visibility.Visible : Visibility.Collapsed;
            this.DefaultHeight = this.MinHeight = this.Height = height;
            // Width is 275 for every palette.
            this.DefaultWidth = this.MinWidth = this.Width = 275;
        }

        #region Property
        private bool _is_modal = false;
        public bool isModal
        {
            get { return this._is_modal; }
            set { this._is_modal = value; }
        }

        #endregion

        /// <summary>
        /// Window size and position are not saved between openings; the size always comes from
        /// _set_control.
        /// </summary>
        protected override bool IsSaveWindowSize { get { return false; } }
        protected override bool IsSaveWindowPosition { get { return false; } }

        #region OverrideMethod
        /// <summary>
        /// Returns false without doing anything; the OK button handler below calls base.DoOk
        /// directly.
        /// </summary>
        public override bool DoOk()
        {
            return false;
        }
        /// <summary>
        /// Writes the current pick back to the shared config so the next dialog starts from it. If
        /// a PCB owner's command manager is still in SET_NETCOLOR mode, the Select command's
        /// Exucecute is run before the base close handling.
        /// </summary>
        protected override void OnClosed(System.EventArgs e)
        {
            var config = AbstractConfig.ColorSelectDialogConfig;
            var selected = this._vm.SelectedColor;
            config.SelectedColor = selected;
            if (this._pcb_data_core != null && this._pcb_data_core.CommandManager.CurrentType == PCBDetailCmdExecuteType.SET_NETCOLOR)
                this._pcb_data_core.CommandManager.Commands.Select.Exucecute();
            base.OnClosed(e);
        }
        #endregion

        private void _ctl_ok_botton_click(object sender, RoutedEventArgs e)
        {
            base.DoOk();
        }

        #region Public Method

        /// <summary>
        /// Reads the pick from the view model, which the dialog keeps, so this still works after
        /// the window has closed.
        /// </summary>
        public uint GetSelectedColor()
        {
            return this._vm.SelectedColor;
        }

        #endregion // Public Method

        /// <summary>
        /// Explicit IDialog member forwarding to Window.DialogResult; setting it on a window shown
        /// with ShowDialog closes that window.
        /// </summary>
        bool? IDialog.DialogResult { get { return this.DialogResult; } set { this.DialogResult = value; } }
    }
}
