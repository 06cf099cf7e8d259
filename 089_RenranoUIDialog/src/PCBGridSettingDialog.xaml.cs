/*
 * Shows a grid-setting window for a PCB document and edits that document's grid through a view
 * model. The static methods keep at most one window per document, keyed by the document's Shadow
 * string. When there is no document, the key is the empty string and the window is modal. The
 * window and its view model talk only through a private Messenger: the view model sends
 * CONFIRM_CLOSE, LOCK_VIEW and UNLOCK_VIEW, and the window closes, hides or shows itself in
 * response. OkCommand writes the edited values back into the PCBEnvironmentGridSetting and
 * refreshes the document. Update and SyncViewmodel reload the view model while the window is open.
 */
using System;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Input;
using Renrano.Data.Interface;
using Renrano.Data.PCB;
using Renrano.Interface.Manager;
using Renrano.Interface.UI;
using Renrano.Interface.UI.Dialog;
using Renrano.Type;
using Renrano.UserControlLibrary.Resources.CustomWindow;
using Renrano.Utility.Extension;
using Renrano.Utility.Type;
using Renrano.Utility.Wpf;

namespace Renrano.UI.Dialog
{
    /// <summary>
    /// Interaction logic for PCBGridSettingDialog.xaml
    /// </summary>
    public partial class PCBGridSettingDialog : RenranoWindow, IPCBGridSettingDialog
    {
        /// <summary>
        /// Open windows keyed by document Shadow, with the empty string standing for "no document";
        /// OnClosed, DoClose and SetVisibility remove entries.
        /// </summary>
        private static readonly Dictionary<string, PCBGridSettingDialog> _ins = new Dictionary<string, PCBGridSettingDialog>();

        public static PCBGridSettingDialog GetInstance(IDataCoreInfoBase window)
        {
            // A null window maps to the empty-string key, the same key DoOpen uses for a modal
            // dialog with no document.
            var shadow = window?.Shadow ?? string.Empty;

            if (_ins.ContainsKey(shadow))
                return _ins[shadow];

            return null;
        }

        /// <summary>
        /// Opens or focuses the window for a document; grid must be non-null because the view model
        /// constructor reads grid.CurrentGrid at once.
        /// </summary>
        public static void DoOpen(IPCBDataCore window, PCBEnvironmentGridSetting grid, string unit)
        {
            var shadow = window?.Shadow ?? string.Empty;

            // The lookup may yield null; a visible window for the same key is brought to the front
            // instead of creating a second one.
            var dialog = _ins.At(shadow);
            if (dialog != null && dialog.IsVisible)
            {
                dialog.Activate();
                return;
            }
            // Overwrites any hidden or closed entry for this key with a fresh window.
            _ins[shadow] = new PCBGridSettingDialog(window, grid, unit);

            // Without a document the window is modal, so ShowDialog blocks until it closes; with a
            // document it is modeless.
            if (window == null)
            {
                _ins[shadow].ShowDialog();
            }
            else
            {
                _ins[shadow].Show();
            }
        }

        /// <summary>
        /// Closes the document's window and drops its entry; does nothing if none is registered.
        /// </summary>
        public static void DoClose(IDataCoreInfoBase window)
        {
            var shadow = window?.Shadow ?? string.Empty;

            var dialog = _ins.At(shadow);
            if (dialog == null)
                return;

            dialog.Close();
            _ins[shadow] = null;
            _ins.Remove(shadow);
        }

        /// <summary>
        /// Shows or collapses the registered window; if it has no window handle, or setting
        /// Visibility throws, the entry is discarded instead.
        /// </summary>
        public static void SetVisibility(IDataCoreInfoBase window, bool visible)
        {
            var shadow = window?.Shadow ?? string.Empty;

            var dialog = _ins.At(shadow);
            if (dialog == null)
                return;

            try
            {
                if (dialog.Hwnd != IntPtr.Zero)
                {
                    dialog.Visibility = visible ? Visibility.Visible : Visibility.Collapsed;
                }
                else
                {
                    _ins[shadow] = null;
                    _ins.Remove(shadow);
                }
            }
            catch (Exception)
            {
                _ins[shadow] = null;
                _ins.Remove(shadow);
            }
        }

        private PCBGridSettingDialogViewModel _vm;

        private IPCBDataCore _core;
        private PCBEnvironmentGridSetting _grid;
        private string _unit;

        private Messenger _messenger;

        /// <summary>
        /// Private; windows are created only through DoOpen, which also registers them in _ins.
        /// </summary>
        private PCBGridSettingDialog(IPCBDataCore core, PCBEnvironmentGridSetting grid, string unit)
        {
            InitializeComponent();

            _messenger = new Messenger();
            // Handles every MessageBase on this window's own Messenger; _messenger_listerner then
            // filters by sender.
            _messenger.Register<MessageBase>(this, true, _messenger_listerner);

            _core = core;

            _grid = grid;
            _unit = unit;

            // The view model shares this Messenger, so its Send calls reach _messenger_listerner.
            _vm = new PCBGridSettingDialogViewModel(_messenger, core, grid, unit);
            DataContext = _vm;

            // Only a document-backed window listens for environment changes; OnClosed removes this
            // handler.
            if(_core != null)
                _core.Environment.PropertyChanged += Environment_PropertyChanged;
        }

        /// <summary>
        /// Reloads the view model when the environment reports a GridType change, but only while
        /// the window is visible and not yet closed.
        /// </summary>
        private void Environment_PropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            if (!e.PropertyName.Equals(nameof(PCBEnvironmentGridSetting.GridType)))
                return;

            if (!IsVisible)
                return;

            if (_vm == null)
                return;

            _vm.Update(_core, _grid, _unit);
        }

        /// <summary>
        /// Returns false and does nothing else; the grid is saved by the view model's OkCommand.
        /// </summary>
        public override bool DoOk()
        {
            return false;
        }

        public override bool DoCancel()
        {
            return base.DoCancel();
        }

        /// <summary>
        /// Releases the document before the base close logic runs, then removes this window from
        /// _ins.
        /// </summary>
        protected override void OnClosed(EventArgs e)
        {
            if(_core != null)
            {
                // Offset picking started by OffsetClickCommand is ended by running the Select
                // command, so the document does not stay in SET_GRID_OFFSET mode after the window
                // is gone.
                if(_core.CommandManager.CurrentType == PCBDetailCmdExecuteType.SET_GRID_OFFSET)
                {
                    _core.CommandManager.Commands.Select.Exucecute();
                }

                // Unsubscribing keeps the environment from calling into a closed window.
                _core.Environment.PropertyChanged -= Environment_PropertyChanged;
                _core = null;
            }

            // _vm is set to null here, so SyncViewmodel must not be called after close.
            _grid = null;
            _unit = null;

            _vm = null;

            base.OnClosed(e);

            // A closed dialog's entry is removed, so GetInstance does not return it.
            string closedKey = null;
            foreach (var pair in _ins)
                if (ReferenceEquals(pair.Value, this)) { closedKey = pair.Key; break; }
            if (closedKey != null) _ins.Remove(closedKey);
        }

        /// <summary>
        /// Reacts to the command names sent by the view model.
        /// </summary>
        private void _messenger_listerner(MessageBase msg)
        {
            // Ignores messages whose sender is not this window's current view model.
            if (DataContext != msg.Sender)
                return;

            switch (msg.Target.ToStringOrEmpty())
            {
                case "CONFIRM_CLOSE":
                    this.Close();
                    break;
                // Hiding and showing apply only to document-backed windows; a modal window without
                // a document stays as it is.
                case "LOCK_VIEW":
                    if(_core != null)
                    {
                        this.Visibility = Visibility.Hidden;
                    }
                    break;
                case "UNLOCK_VIEW":
                    if (_core != null)
                    {
                        this.Visibility = Visibility.Visible;
                    }
                    break;
            }
        }

        /// <summary>
        /// Pushes a picked origin into the offset fields, for example one chosen in the document
        /// while in SET_GRID_OFFSET mode.
        /// </summary>
        public void SyncViewmodel(long originx, long originy)
        {
            _vm.OffsetX = originx;
            _vm.OffsetY = originy;
        }

        /// <summary>
        /// Reloads the open window for a document from its environment's current GridSetting and
        /// Unit.
        /// </summary>
        public static void UpdateViewModel(IPCBDataCore window)
        {
            var instance = GetInstance(window);
            if (instance == null)
                return;
            
            // window is dereferenced only here, after a window was found for its key; a hidden
            // window is not refreshed.
            if(instance.IsVisible)
                instance._vm.Update(window, window.Environment.GridSetting, window.Environment.Unit);
        }
    }

    /// <summary>
    /// Holds the editable copy of a grid setting. Values are read from the grid when the view model
    /// is created and on Update, and are written back only by OkCommand.
    /// </summary>
    public class PCBGridSettingDialogViewModel : ObservableObject
    {
        private IPCBDataCore _core;
        private PCBEnvironmentGridSetting _grid;

        private Messenger _messenger;

        public const string GridNameProperty = "GridName";

        /// <summary>
        /// Each backing field below raises PropertyChanged under its constant's name, and only when
        /// the value actually changes.
        /// </summary>
        public const string HighlightXProperty = "HighlightX";
        private int _hightlightx;

        public const string HighlightYProperty = "HighlightY";
        private int _hightlighty;

        public const string PitchXProperty = "PitchX";
        private long _pitchx;

        public const string PitchYProperty = "PitchY";
        private long _pitchy;

        public const string OffsetXProperty = "OffsetX";
        private long _originx;

        public const string OffsetYProperty = "OffsetY";
        private long _originy;

        public const string GridTypeProperty = "GridType";
        private PCBEnvironmentGridSetting.GridTypes _type;

        public const string VisibleGridProperty = "VisibleGrid";
        private bool _visible;

        public const string UnitProperty = "Unit";
        private string _unit;

        /// <summary>
        /// grid must be non-null. core may be null, and then the offset commands do nothing.
        /// </summary>
        public PCBGridSettingDialogViewModel(Messenger messenger, IPCBDataCore core, PCBEnvironmentGridSetting grid, string unit)
        {
            _messenger = messenger;

            _core = core;
            _grid = grid;

            _pitchx = _grid.CurrentGrid.SnapStepX;
            _pitchy = _grid.CurrentGrid.SnapStepY;
            _originx = _grid.CurrentGrid.OffsetX;
            _originy = _grid.CurrentGrid.OffsetY;
            // Highlight is how many snap steps fit in one grid step, using integer division:
            // GridStepX 500 and SnapStepX 100 give 5, and 250 and 100 give 2. A zero snap step
            // gives 0 instead of dividing by zero.
            _hightlightx = _grid.CurrentGrid.SnapStepX == 0 ? 0 : (int)(_grid.CurrentGrid.GridStepX / _grid.CurrentGrid.SnapStepX);
            _hightlighty = _grid.CurrentGrid.SnapStepY == 0 ? 0 : (int)(_grid.CurrentGrid.GridStepY / _grid.CurrentGrid.SnapStepY);

            _type = grid.CurrentGridType;
            _visible = grid.VisibleGrid;
            _unit = unit;
        }

        public int HighlightX
        {
            get { return _hightlightx; }
            set
            {
                if (value == _hightlightx)
                    return;

                _hightlightx = value;
                OnPropertyChanged(HighlightXProperty);
            }
        }

        public int HighlightY
        {
            get { return _hightlighty; }
            set
            {
                if (value == _hightlighty)
                    return;

                _hightlighty = value;
                OnPropertyChanged(HighlightYProperty);
            }
        }

        public long PitchX
        {
            get { return _pitchx; }
            set
            {
                if (value == _pitchx)
                    return;

                _pitchx = value;
                OnPropertyChanged(PitchXProperty);
            }
        }

        public long PitchY
        {
            get { return _pitchy; }
            set
            {
                if (value == _pitchy)
                    return;

                _pitchy = value;
                OnPropertyChanged(PitchYProperty);
            }
        }

        public long OffsetX
        {
            get { return _originx; }
            set
            {
                if (value == _originx)
                    return;

                _originx = value;
                OnPropertyChanged(OffsetXProperty);
            }
        }

        public long OffsetY
        {
            get { return _originy; }
            set
            {
                if (value == _originy)
                    return;

                _originy = value;
                OnPropertyChanged(OffsetYProperty);
            }
        }

        public PCBEnvironmentGridSetting.GridTypes GridType
        {
            get { return _type; }
            set
            {
                if (value == _type)
                    return;

                _type = value;
                OnPropertyChanged(GridTypeProperty);
            }
        }

        public bool VisibleGrid
        {
            get { return _visible; }
            set
            {
                if (value == _visible)
                    return;

                _visible = value;
                OnPropertyChanged(VisibleGridProperty);
            }
        }

        public string Unit
        {
            get { return _unit; }
            set
            {
                if (value == _unit) return;

                _unit = value;
                OnPropertyChanged(UnitProperty);
            }
        }


        /// <summary>
        /// True only when a document was supplied, which is the case that enables the offset
        /// commands and dirty marking.
        /// </summary>
        public bool IsDocumentSetting => _core != null;

        private RelayCommand _offsetclick;
        /// <summary>
        /// Starts interactive offset picking: copies the current offsets to the environment's
        /// custom-move origin, turns on its drawing, and switches to SET_GRID_OFFSET mode if it is
        /// not already active.
        /// </summary>
        public RelayCommand OffsetClickCommand
        {
            get
            {
                return _offsetclick ?? (_offsetclick = new RelayCommand(() =>
                {
                    if(_core != null)
                    {
                        _core.Environment.CustomMoveOriginX = OffsetX;
                        _core.Environment.CustomMoveOriginY = OffsetY;
                        _core.Environment.IsDrawCustomMove = true;

                        if (_core.CommandManager.CurrentType != PCBDetailCmdExecuteType.SET_GRID_OFFSET)
                            _core.CommandManager.SetCommandMode(PCBDetailCmdExecuteType.SET_GRID_OFFSET);
                    }
                }));
            }
        }

        private RelayCommand _offsetreset;
        /// <summary>
        /// Sets both offsets to 0. Only while offset picking is active does it also clear the
        /// custom-move origin, stop its drawing and refresh the document.
        /// </summary>
        public RelayCommand OffsetResetCommand
        {
            get
            {
                return _offsetreset ?? (_offsetreset = new RelayCommand(() =>
                {
                    if(_core != null)
                    {
                        OffsetX = 0;
                        OffsetY = 0;

                        // Outside SET_GRID_OFFSET mode, only the view model's fields change until
                        // OkCommand runs.
                        if (_core.CommandManager.CurrentType == PCBDetailCmdExecuteType.SET_GRID_OFFSET)
                        {
                            _core.Environment.CustomMoveOriginX = OffsetX;
                            _core.Environment.CustomMoveOriginY = OffsetY;

                            _core.Environment.IsDrawCustomMove = false;
                            _core.CommandManager.Commands.Refresh.Exucecute();
                        }
                    }
                }));
            }
        }

        private RelayCommand _register;
        /// <summary>
        /// Opens the modal dialog for managing registered grid settings, with this window hidden
        /// while it is open.
        /// </summary>
        public RelayCommand RegisterCommand
        {
            get
            {
                return _register ?? (_register = new RelayCommand(() =>
                {
                    // LOCK_VIEW hides the owning window until the matching UNLOCK_VIEW below.
                    _messenger?.Send(new MessageBase(this, "LOCK_VIEW"));

                    RegistPCBGridSettingDialog dialog = new RegistPCBGridSettingDialog(_grid, Unit);
                    // A false or null result counts as cancel and leaves the grid list untouched.
                    if (dialog.ShowDialog() ?? false)
                    {
                        // The registered list is replaced in place, so holders of the same list
                        // object see the edited entries.
                        _grid.GridSettingList.Clear();
                        foreach (GridSetting item in dialog.GridSettingList)
                        {
                            _grid.GridSettingList.Add(item);
                        }
                        // Loads the selected entry into the fields, deriving Highlight as in the
                        // constructor. Nothing is applied to the grid until OkCommand runs.
                        if (dialog.SelectedSetting != null)
                        {
                            GridSetting setting = dialog.SelectedSetting;
                            PitchX = dialog.SelectedSetting.SnapStepX;
                            PitchY = dialog.SelectedSetting.SnapStepY;
                            OffsetX = dialog.SelectedSetting.OffsetX;
                            OffsetY = dialog.SelectedSetting.OffsetY;
                            HighlightX = setting.SnapStepX == 0 ? 0 : (int)(setting.GridStepX / setting.SnapStepX);
                            HighlightY = setting.SnapStepY == 0 ? 0 : (int)(setting.GridStepY / setting.SnapStepY);
                        }
                        // Notifies listeners under "GridList" that the registered list changed.
                        _grid.OnPropertyChanged("GridList");

                        if (_core != null)
                            _core.IsDirty = true;
                    }

                    // Sent whether or not the registration dialog was confirmed, so the window
                    // reappears.
                    _messenger?.Send(new MessageBase(this, "UNLOCK_VIEW"));
                }));
            }
        }

        private RelayCommand _ok;
        /// <summary>
        /// Applies the edited values to the grid, refreshes the document if there is one, then asks
        /// the window to close.
        /// </summary>
        public RelayCommand OkCommand
        {
            get
            {
                return _ok ?? (_ok = new RelayCommand(() =>
                {
                    GridSetting setting = GetGridSetting();
                    _grid.VisibleGrid = VisibleGrid;
                    _grid.CurrentGridType = GridType;
                    // The grid stores a clone made by CloneSetting rather than the setting built
                    // by GetGridSetting.
                    _grid.CurrentGrid = setting.CloneSetting(null);
                    _grid.OnPropertyChanged(nameof(PCBEnvironment.GridSetting));

                    _core?.CommandManager.Commands.Refresh.Exucecute();
                    
                    // The window's listener handles CONFIRM_CLOSE by calling Close, which runs
                    // OnClosed cleanup.
                    _messenger?.Send(new MessageBase(this, "CONFIRM_CLOSE"));
                }));
            }
        }

        /// <summary>
        /// Builds a GridSetting from the fields and gives it a name taken from a matching
        /// registered entry when one exists.
        /// </summary>
        private GridSetting GetGridSetting()
        {
            GridSetting setting = new GridSetting();
            // Reverses the Highlight derivation: pitch 100 with highlight 5 gives grid step 500. A
            // 250/100 pair loaded as 2 comes back as 200.
            setting.GridStepX = PitchX * HighlightX;
            setting.GridStepY = PitchY * HighlightY;

            setting.SnapStepX = PitchX;
            setting.SnapStepY = PitchY;
            setting.OffsetX = OffsetX;
            setting.OffsetY = OffsetY;

            // The first registered entry whose six values all match provides the name.
            foreach (GridSetting item in _grid.GridSettingList)
            {
                if (item.GridStepX == setting.GridStepX &&
                    item.GridStepY == setting.GridStepY &&
                    item.SnapStepX == setting.SnapStepX &&
                    item.SnapStepY == setting.SnapStepY &&
                    item.OffsetX == setting.OffsetX &&
                    item.OffsetY == setting.OffsetY)
                {
                    setting.Name = item.Name;
                    return setting;
                }
            }
            // With no match, the name comes from message 143 together with both snap steps passed
            // through Conversion with Unit.
            setting.Name = System.Renrano_.Message((LM.String)143).F(setting.SnapStepX.Conversion(Unit), setting.SnapStepY.Conversion(Unit));
            return setting;
        }

        /// <summary>
        /// Replaces the grid reference and reloads every field. Setters raise notifications only
        /// for values that differ, so unchanged fields stay quiet.
        /// </summary>
        public void Update(IPCBDataCore core, PCBEnvironmentGridSetting grid, string unit)
        {
            _grid = grid;

            PitchX = _grid.CurrentGrid.SnapStepX;
            PitchY = _grid.CurrentGrid.SnapStepY;
            OffsetX = _grid.CurrentGrid.OffsetX;
            OffsetY = _grid.CurrentGrid.OffsetY;
            // Same derivation as the constructor, so a zero snap step gives a highlight of 0.
            HighlightX = _grid.CurrentGrid.SnapStepX == 0 ? 0 : (int)(_grid.CurrentGrid.GridStepX / _grid.CurrentGrid.SnapStepX);
            HighlightY = _grid.CurrentGrid.SnapStepY == 0 ? 0 : (int)(_grid.CurrentGrid.GridStepY / _grid.CurrentGrid.SnapStepY);

            GridType = grid.CurrentGridType;
            VisibleGrid = grid.VisibleGrid;
            Unit = unit;
        }
    }
}
