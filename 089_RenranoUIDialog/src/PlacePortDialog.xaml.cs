/*
 * Drives a WPF dialog that places a port pin: the user picks a port part through the view model's
 * search implementations, types a pin name and sets IO type, length and name alignment, and OK
 * runs the core's PortPin command with those values. The constructor loads the view model, copies
 * the window's saved splitter lengths into every search implementation and takes Unit and Snap
 * from the core. Assigning DataContext makes window_DataContextChanged subscribe
 * _vm_property_changed, which reloads settings when the selected search implementation changes.
 * ObjectProxy applies the current settings to the previewed PortPin and remembers the IO type per
 * part. Undo and Redo swap the whole view model for its Prev or Next and reassign DataContext, so
 * the subscription moves with it.
 */
using Renrano.Data;
using Renrano.Data.IO;
using Renrano.Data.Web;
using Renrano.Interface.Manager;
using Renrano.Interface.UI;
using Renrano.Interface.UI.Dialog;
using Renrano.Type;
using Renrano.UI.Dialog.PartsObjects;
using Renrano.Utility;
using Commands = Renrano.UI.Dialog.PartsObjects.Commands;
using PortPin = Renrano.Data.PortPin;
using static Renrano.Utility.FnBind;
using Renrano.Utility.Extension;
using static System.Renrano_;

using System;
using System.ComponentModel;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Threading;

namespace Renrano.UI.Dialog
{
    /// <summary>
    /// PlacePortDialog.xaml の相互作用ロジック
    /// </summary>
    public partial class PlacePortDialog : IPlacePortDialog, ISearchPreviewProvider
    {
        /// <summary>
        /// Schematic core given by the caller; it supplies Unit and Snap, runs the PortPin command
        /// on OK and is exposed as CurrentSchDataCore.
        /// </summary>
        IDataCore _core = null;

        /// <summary>
        /// Current view model; Undo and Redo replace it and Dispose sets it to null, which is why
        /// several handlers check it first.
        /// </summary>
        private PlacePortViewModel _vm;

        /// <summary>
        /// One-shot flag: while true, the next PortPin selection keeps the view model's PortLength
        /// instead of the part's original length, and the flag is then cleared.
        /// </summary>
        private bool _is_resize = false;

        public string SelectedDefaultPartsFile
        {
            private get { return _selected_default_parts_file; }
            set { _selected_default_parts_file = value; }
        }
        private string _selected_default_parts_file;

        public string SelectedDefaultPartsName
        {
            private get { return _selected_default_parts_name; }
            set { _selected_default_parts_name = value; }
        }
        private string _selected_default_parts_name;

        /// <summary>
        /// Horizontal position of the pin-name inner object; it is captured from the selected part
        /// or after alignment, and passed to the PortPin command on OK.
        /// </summary>
        public long PortNamePosX { get; set; }

        /// <summary>
        /// Vertical position of the pin-name object, kept and used the same way as PortNamePosX.
        /// </summary>
        public long PortNamePosY { get; set; }

        /// <summary>
        /// Alignment of the pin-name object; ObjectProxy reapplies it to the preview when automatic
        /// alignment is not applied.
        /// </summary>
        public Align PortNameAlign { get; set; }

        public PlacePortDialog(IDataCore core, bool is_resize = false)
        {
            _core = core;
            _is_resize = is_resize;

            // Must run before _add_eventlisner, because the handlers attach to ctlPinName, which
            // exists only once the XAML is loaded.
            InitializeComponent();

            _add_eventlisner();

            _vm = PlacePortViewModel.LoadView();

            // Seeds every search implementation with the splitter lengths the window base
            // restored, so the layout holds whichever implementation is selected;
            // SavedWindowLayout copies them back.
            foreach (SearchImpl i in _vm.SearchImpls)
            {
                i.GridLength_column1 = base.GridLengths[0].ToStringOrNull();
                i.GridLength_column2 = base.GridLengths[1].ToStringOrNull();
                i.GridLength_row1 = base.GridLengths[2].ToStringOrNull();
                i.GridLength_row2 = base.GridLengths[3].ToStringOrNull();
            }

            // Unit and Snap are set while the object from CreateSection_NoneBreathes is alive; it
            // is disposed when the using block ends. With a null core the loaded values stay.
            using (_vm.CreateSection_NoneBreathes())
            {
                if (core != null)
                {
                    _vm.Unit = core.SchematicEnvironment.Unit;
                    _vm.Snap = core.SchematicEnvironment.Snap;
                }
            }

            // The handler is attached before DataContext is set, so this first assignment already
            // runs window_DataContextChanged and hooks property changes on _vm; reversing the two
            // lines leaves the first view model unwatched.
            DataContextChanged += window_DataContextChanged;
            DataContext = _vm;
        }

        /// <summary>
        /// DataContext is cleared while window_DataContextChanged is still attached, so the old
        /// view model is unhooked from _vm_property_changed before the handler itself is removed
        /// and the view model is disposed.
        /// </summary>
        void IDisposable.Dispose()
        {
            _remove_eventlisner();
            DataContext = null;
            DataContextChanged -= window_DataContextChanged;
            _vm.SafeDispose();
            _vm = null;
            this.DeepDispose();
        }

        /// <summary>
        /// Explicit interface member that forwards to the window's own DialogResult, so setting it
        /// through IDialog closes the modal dialog just like a direct set.
        /// </summary>
        bool? IDialog.DialogResult
        {
            get { return base.DialogResult; }
            set { base.DialogResult = value; }
        }

        protected override void OnClosed(EventArgs e)
        {
            base.OnClosed(e);
        }

        /// <summary>
        /// Mirrors the constructor: the selected search implementation's splitter lengths go back
        /// into base.GridLengths before the base saves them. With no selection the base keeps its
        /// previous lengths, and the view model saves its UI state either way.
        /// </summary>
        protected override void SavedWindowLayout(Cache state)
        {
            {
                if (_vm != null)
                {
                    {
                        SearchImpl si = _vm.SelectedSearchImpl;
                        if (si != null)
                        {
                            base.GridLengths[0] = si.GridLength_column1.ToGridLengthOrNull();
                            base.GridLengths[1] = si.GridLength_column2.ToGridLengthOrNull();
                            base.GridLengths[2] = si.GridLength_row1.ToGridLengthOrNull();
                            base.GridLengths[3] = si.GridLength_row2.ToGridLengthOrNull();
                        }
                    }

                    _vm.SaveUI();
                }
            }

            base.SavedWindowLayout(state);
        }

        /// <summary>
        /// The selected search implementation sees each key press before the window's default key
        /// handling.
        /// </summary>
        protected override void OnKeyDown(KeyEventArgs e)
        {
            {
                if (_vm != null)
                {
                    if (_vm.SelectedSearchImpl != null)
                    {
                        _vm.SelectedSearchImpl.HookKeyDown(e);
                    }
                }
            }

            base.OnKeyDown(e);
        }

        private void _vm_property_changed(object sender, PropertyChangedEventArgs e)
        {
            // Only these two exception types are swallowed; settings already applied to the view
            // model before the throw are kept.
            try
            {
                {
                    {
                        switch (e.PropertyName)
                        {
                            // Name and search-word changes, as well as SelectedObjectPreview, only
                            // refresh the preview through _preview.
                            case "ProductName":
                            case "SearchWord1":
                            case "SearchWord2":
                            case "SearchWord3":
                            case "SelectedObjectPreview":
                                {
                                    _preview();
                                    break;
                                }
                            // nameof gives "SelectedSearchImpl", so this case runs when the view
                            // model switches to another search implementation.
                            case nameof(_vm.SelectedSearchImpl):
                                {
                                    {
                                        SearchImpl si = _vm.SelectedSearchImpl;
                                        if (si != null)
                                        {
                                            if (si.SelectedSearchObject != null)
                                            {
                                                AbstractHeader ah = si.SelectedSearchObject.CachedHeader();
                                                if (ah != null)
                                                {
                                                    // Only a selection whose cached body is a PortPin
                                                    // loads settings; any other object leaves the dialog
                                                    // state as it was.
                                                    if (ah.CachedBody() is PortPin pp)
                                                    {
                                                        Renrano.Data.IO.Parts.Header ph = Renrano.Data.IO.Parts.Header.Create(pp.Path, pp.Name);
                                                        if (ph != null)
                                                        {
                                                            // The cache is keyed by the ID of a header built
                                                            // from the part's path and name, and ObjectProxy
                                                            // writes to it, so an IO type chosen earlier for the
                                                            // same part comes back. An empty cached value keeps
                                                            // the part's own IOType.
                                                            if (_vm.PortIOTypeChached != null)
                                                            {
                                                                string type = _vm.PortIOTypeChached.GetMetaValue(ph.ID);
                                                                if (!type.IsEmpty())
                                                                {
                                                                    pp.IOType = type;
                                                                }
                                                            }
                                                        }

                                                        {
                                                            // The port margin follows the snap grid taken from
                                                            // the schematic environment.
                                                            pp.Margin = _vm.Snap;
                                                        }

                                                        // For example, opened with is_resize true and
                                                        // PortLength 400, the first selected port gets
                                                        // length 400; later selections take their original
                                                        // length from GetOriginalPortLength.
                                                        if (_is_resize)
                                                        {
                                                            pp.SharedPortLength = _vm.PortLength;
                                                            _is_resize = false;
                                                        }
                                                        else
                                                        {
                                                            long length = pp.GetOriginalPortLength();
                                                            _vm.PortLength = length;
                                                            pp.SharedPortLength = length;
                                                        }

                                                        {
                                                            // Takes the position and alignment of the inner
                                                            // object whose attribute is PinName; if several
                                                            // match the last wins, and if none match the
                                                            // previous values stay.
                                                            foreach (Renrano.Data.AbstractData item in pp.SharedInnerObjects.Objects)
                                                            {
                                                                if (item.SharedAttribute.Equals(DefinitionedAttribute.PinName.ToString()))
                                                                {
                                                                    PortNamePosX = item.SharedPointX;
                                                                    PortNamePosY = item.SharedPointY;
                                                                    PortNameAlign = item.SharedAlign;
                                                                }
                                                            }
                                                        }

                                                        // The width spinner steps by one snap unit.
                                                        ctlPortWidth.IncrementValue = _vm.Snap;

                                                        _vm.PinNameVisible = pp.SharedPinNameVisible;
                                                        _vm.SelectedPortIOType = pp.IOType;
                                                    }
                                                }
                                            }
                                        }
                                    }
                                    break;
                                }
                            default:
                                {
                                    break;
                                }
                        }
                    }
                }
            }
            catch (Renrano.Utility.RenranoException e1) when (e1 is UnsupportedOperationException || e1 is InvalidUnknownModelException)
            {
            }
        }

        /// <summary>
        /// Hooks pin-name box events for the watermark, Enter and Escape, plus focusing on load;
        /// _remove_eventlisner undoes exactly this set in Dispose.
        /// </summary>
        private void _add_eventlisner()
        {
            ctlPinName.KeyDown += CtlPinName_KeyDown;
            ctlPinName.KeyUp += CtlPinName_KeyUp;
            ctlPinName.GotFocus += CtlPinName_GotFocus;
            ctlPinName.LostFocus += CtlPinName_LostFocus;
            ctlPinName.TextChanged += CtlPinName_TextChanged;

            Loaded += PlacePortDialog_Loaded;
        }

        private void _remove_eventlisner()
        {
            ctlPinName.KeyDown -= CtlPinName_KeyDown;
            ctlPinName.KeyUp -= CtlPinName_KeyUp;
            ctlPinName.GotFocus -= CtlPinName_GotFocus;
            ctlPinName.LostFocus -= CtlPinName_LostFocus;
            ctlPinName.TextChanged -= CtlPinName_TextChanged;

            Loaded -= PlacePortDialog_Loaded;
        }

        private void CtlPinName_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.Key)
            {
                case Key.Enter:
                    {
                        // Pushes the box text into its bound source first, so the OK command sees
                        // the name just typed.
                        ctlPinName.GetBindingExpression(TextBox.TextProperty)?.UpdateSource();
                        Commands.OK.Execute(null, this);
                        break;
                    }
                case Key.Escape:
                    {
                        // Escape first reverts the box to the bound value; only when that changed
                        // nothing does it cancel. Typing "A1" over a bound "CLK" takes one Escape
                        // to restore "CLK" and a second to cancel.
                        string o = ctlPinName.Text;
                        ctlPinName.GetBindingExpression(TextBox.TextProperty)?.UpdateTarget();
                        if (o == ctlPinName.Text)
                        {
                            // The cancel is queued on the dispatcher at Background priority
                            // instead of running inside this key handler.
                            this.Dispatcher.BeginInvoke(ab<object, PlacePortDialog>(Commands.Cancel.Execute, null, this), DispatcherPriority.Background);
                        }
                        break;
                    }
            }

            _update_watermark();
        }

        private void CtlPinName_KeyUp(object sender, KeyEventArgs e)
        {
            _update_watermark();
        }

        private void CtlPinName_GotFocus(object sender, RoutedEventArgs e)
        {
            _update_watermark();
        }

        private void CtlPinName_LostFocus(object sender, RoutedEventArgs e)
        {
            _update_watermark();
        }

        /// <summary>
        /// Raises SelectedObjectPreview on the selected search implementation, so the preview
        /// follows the typed name, which ObjectProxy reads from ctlPinName.Text.
        /// </summary>
        private void CtlPinName_TextChanged(object sender, TextChangedEventArgs e)
        {
            _vm.SelectedSearchImpl?.OnPropertyChanged("SelectedObjectPreview");

            _update_watermark();
        }

        /// <summary>
        /// Puts the caret in the pin-name box with its text selected when the dialog opens; any
        /// failure here is ignored.
        /// </summary>
        private void PlacePortDialog_Loaded(object sender, RoutedEventArgs e)
        {
            try
            {
                ctlPinName.Focus();
                ctlPinName.SelectAll();
            }
            catch
            {
            }
        }

        /// <summary>
        /// Notifies the selected search implementation that SelectedObjectProxy changed, if one is
        /// selected.
        /// </summary>
        private void _preview()
        {
            _vm.SelectedSearchImpl?.OnPropertyChanged("SelectedObjectProxy");
        }

        /// <summary>
        /// CanExecute stays at its default false unless there is a view model, a selected search
        /// implementation, a selected object and non-empty text in the pin-name box.
        /// </summary>
        private void CommandBinding_CanOK(object sender, CanExecuteRoutedEventArgs e)
        {
            if (_vm == null)
            {
                return;
            }

            if (_vm.SelectedSearchImpl == null)
            {
                return;
            }

            if (_vm.SelectedSearchImpl.SelectedSearchObject == null)
            {
                return;
            }

            if (ctlPinName.Text.IsEmpty())
            {
                return;
            }

            e.CanExecute = true;
        }

        private void CommandBinding_DoOK(object sender, ExecutedRoutedEventArgs e)
        {
            try
            {
                {
                    {
                        ObjectImpl oi = _vm.SelectedSearchImpl.SelectedSearchObject;
                        if (oi != null)
                        {
                            // When IfConflictFoundAndConfirm returns true the method returns early
                            // and the dialog stays open.
                            if (Parts.IfConflictFoundAndConfirm(oi.Path) == true)
                            {
                                return;
                            }

                            // The spinner value is cast to long, which drops any fraction: 250.7
                            // becomes 250.
                            _vm.PortLength = (long)ctlPortWidth.Value;

                            // An IO type string that converts to null is passed as UndefinedPort;
                            // the pin-name position and alignment come from the dialog properties.
                            _core.CommandManager.Commands.PortPin.Exucecute(
                                    oi.Path
                                    , oi.Name
                                    , _vm.PinName
                                    , _vm.PinNameVisible
                                    , _vm.SelectedPortIOType.ToPortIOType() ?? PortIOType.UndefinedPort
                                    , _vm.IsAutoFitCheck
                                    , _vm.PortLength
                                    , _vm.SelectedPortAlignCheck
                                    , _vm.SelectedPortAlignType.ToPortAlignType()
                                    , PortNamePosX, PortNamePosY, PortNameAlign
                                    );

                            // Setting DialogResult closes the dialog as accepted; an exception
                            // instead is shown by Trap_ShowMessage and the dialog stays open.
                            DialogResult = true;
                        }
                    }
                }
            }
            catch (Exception e1)
            {
                e1.Trap_ShowMessage();
            }
        }

        private void CommandBinding_CanCancel(object sender, CanExecuteRoutedEventArgs e)
        {
            e.CanExecute = true;
        }

        private void CommandBinding_DoCancel(object sender, ExecutedRoutedEventArgs e)
        {
            DialogResult = false;
        }

        /// <summary>
        /// Routes through the OK command so CanOK gates it; it reports false whatever happens.
        /// </summary>
        public override bool DoOk()
        {
            Commands.OK.Execute(null, this);
            return false;
        }

        /// <summary>
        /// While the pin-name box has focus nothing happens here, leaving Escape to the box's
        /// revert-then-cancel handling; the result is always false.
        /// </summary>
        public override bool DoCancel()
        {
            if (ctlPinName.IsFocused)
            {
                return false;
            }
            else
            {
                Commands.Cancel.Execute(null, this);
            }

            return false;
        }

        /// <summary>
        /// Redo is enabled only while the view model has a Next state.
        /// </summary>
        private void CommandBinding_CanRedo(object sender, CanExecuteRoutedEventArgs e)
        {
            e.CanExecute = _vm.Next != null;
        }

        /// <summary>
        /// Undo is enabled only while the view model has a Prev state.
        /// </summary>
        private void CommandBinding_CanUndo(object sender, CanExecuteRoutedEventArgs e)
        {
            e.CanExecute = _vm.Prev != null;
        }

        private void CommandBinding_DoUndo(object sender, ExecutedRoutedEventArgs e)
        {
            {
                {
                    // The previous state becomes the current view model; reassigning DataContext
                    // moves the property-changed subscription to it.
                    if (_vm.Prev is PlacePortViewModel c)
                    {
                        _vm = c;
                        DataContext = _vm;
                    }
                }
            }
        }

        private void CommandBinding_DoRedo(object sender, ExecutedRoutedEventArgs e)
        {
            {
                {
                    // Same as Undo, but steps to the Next state.
                    if (_vm.Next is PlacePortViewModel c)
                    {
                        _vm = c;
                        DataContext = _vm;
                    }
                }
            }
        }

        /// <summary>
        /// Unhooks the old view model and hooks the new one; removing before adding keeps a view
        /// model that is assigned again from getting two subscriptions.
        /// </summary>
        private void window_DataContextChanged(object sender, DependencyPropertyChangedEventArgs e)
        {
            if (e.OldValue is PlacePortViewModel vm1)
            {
                vm1.PropertyChanged -= _vm_property_changed;
            }

            if (e.NewValue is PlacePortViewModel vm2)
            {
                vm2.PropertyChanged -= _vm_property_changed;
                vm2.PropertyChanged += _vm_property_changed;
            }
        }

        private void CommandBinding_CanSearchObjectsExecute(object sender, CanExecuteRoutedEventArgs e)
        {
            e.CanExecute = true;
        }

        private void CommandBinding_DoSearchObjectsExecute(object sender, ExecutedRoutedEventArgs e)
        {
            if (_vm != null)
            {
                // The warning depends on the view model's PinName; the OK command below runs in
                // both cases, still gated by CanOK on the box text.
                if (_vm.PinName.IsEmpty())
                {
                    Interface.RenranoModule.UIDialog.MessageDialog_Show(LM.GetResource(LM.Message.PinNameRequired), Interface.UI.Dialog.Type.MessageDialog_CaptionType.Warning, MessageBoxButton.OK);
                }
            }

            Commands.OK.Execute(null, this);
        }

        /// <summary>
        /// The preview is built for port pins from the schematic core; no PCB core is supplied.
        /// </summary>
        EditType ISearchPreviewProvider.CurrentEditType => EditType.PortPin;

        IDataCore ISearchPreviewProvider.CurrentSchDataCore => _core;

        IPCBDataCore ISearchPreviewProvider.CurrentPcbDataCore => default;

        /// <summary>
        /// Applies the dialog's current settings to a previewed PortPin and returns it, possibly as
        /// a new resized object; any other object is returned unchanged.
        /// </summary>
        object ISearchPreviewProvider.ObjectProxy(object any)
        {
            if (any is PortPin pp)
            {
                // pp2 refers to the same object as pp, so the pin name is set on the object passed
                // in.
                PortPin pp2 = pp;
                {
                    string pinname = ctlPinName.Text;
                    pp2.SharedPinName = pinname;
                    {
                        pp.IOType = _vm.SelectedPortIOType;
                        pp.SharedPinNameVisible = _vm.PinNameVisible;

                        // A resizable port gets either the typed length or an automatic fit, both
                        // of which may return a different PortPin; a port that cannot resize keeps
                        // its length.
                        if (pp.IsCanResize())
                        {
                            if (!_vm.IsAutoFitCheck)
                            {
                                pp = pp.GetResizedPortPin(_vm.PortLength);
                            }
                            else
                            {
                                pp = pp.GetResizedPortPinAutoFit();
                            }
                        }

                        pp.IsAutoFit = _vm.IsAutoFitCheck;

                        // If AlignPortPinName returns true, the new pin-name position is recorded
                        // for OK; otherwise the recorded position and alignment are written back
                        // onto the pin-name object.
                        if (pp.AlignPortPinName(_vm.IsAutoFitCheck, _vm.SelectedPortAlignCheck, PortAlignType.Dictionary[_vm.SelectedPortAlignType]))
                        {
                            foreach (Renrano.Data.AbstractData item in pp.SharedInnerObjects.Objects)
                            {
                                if (item.SharedAttribute.Equals(DefinitionedAttribute.PinName.ToString()))
                                {
                                    PortNamePosX = item.SharedPointX;
                                    PortNamePosY = item.SharedPointY;
                                    PortNameAlign = item.SharedAlign;
                                }
                            }
                        }
                        else
                        {
                            foreach (Renrano.Data.AbstractData item in pp.SharedInnerObjects.Objects)
                            {
                                if (item.SharedAttribute.Equals(DefinitionedAttribute.PinName.ToString()))
                                {
                                    item.SharedPointX = PortNamePosX;
                                    item.SharedPointY = PortNamePosY;
                                    item.SharedAlign = PortNameAlign;
                                }
                            }
                        }

                        // The view model takes the preview's resulting length, so an auto-fitted
                        // length shows in the width field.
                        _vm.PortLength = pp.SharedPortLength;
                        //port名追従の設定により幅入力時の初期値を判断
                        _vm.IsCanResize = pp.IsCanResize();
                        // Width input is enabled only for a resizable port with auto-fit off:
                        // resizable and auto-fit off gives true, auto-fit on gives false.
                        _vm.IsCanInput = _vm.IsCanResize && !_vm.IsAutoFitCheck;

                        {
                            Renrano.Data.IO.Parts.Header ph = Renrano.Data.IO.Parts.Header.Create(pp.Path, pp.Name);
                            if (ph != null)
                            {
                                if (_vm.PortIOTypeChached != null)
                                {
                                    // Stores the chosen IO type under the part's header ID, which
                                    // the selection-change handler reads back later.
                                    _vm.PortIOTypeChached.SetMetaValue(ph.ID, pp.IOType);
                                }
                            }
                        }

                        return pp;
                    }


                }
            }

            return any;
        }

        /// <summary>
        /// The watermark shows only while the pin-name box has no keyboard focus and no text.
        /// </summary>
        private void _update_watermark()
        {
            ctlWatermark_msg1.Text = LM.GetResource(LM.Message.PinNameRequired);
            if (ctlPinName.IsKeyboardFocusWithin || !ctlPinName.Text.IsEmpty())
            {
                ctlWatermark_msg1.Visibility = Visibility.Collapsed;
            }
            else
            {
                ctlWatermark_msg1.Visibility = Visibility.Visible;
            }
        }

    }
}
