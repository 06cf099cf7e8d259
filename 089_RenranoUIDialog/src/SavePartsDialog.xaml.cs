/*
 * Shows a dialog that picks where a part or project is saved and under which name, and hands the
 * chosen target back to the caller. The constructor stores a header, chooses a localized title,
 * loads a SavePartsViewModel, copies stored grid sizes into each search tab and binds the view
 * model as DataContext. The OK command either overwrites an existing object through _save or
 * creates a new one through _save_as. Both paths end with an optional caller validator, and a
 * result leaves the target in ObjectHeader with DialogResult true. Undo and redo swap the view
 * model through Prev and Next, and DataContextChanged moves the PropertyChanged subscription to
 * the new view model. On close, UI state is saved, and grid sizes flow back through
 * SavedWindowLayout.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Threading;
using Renrano.Utility;
using Renrano.Utility.Dialog;
using Renrano.Utility.Extension;
using Renrano.Interface.UI;
using Renrano.Interface.UI.Dialog;
using Renrano.UI.Dialog.PartsObjects;
using Renrano.Data.Web;
using Renrano.Data.Interface;
using Renrano.Data.IO;
using static Renrano.Data.IO.SQLite;
using static Renrano.Data.IO.PartsCcm2IO;
using Renrano.UserControlLibrary.Resources.CustomWindow;
using static Renrano.Data.IO.Parts;
using Header = Renrano.Data.IO.Parts.Header;
using Environment = Renrano.Data.Web.Environment;
using IRenranoApplication = Renrano.Interface.UI.IRenranoApplication;
using Commands = Renrano.UI.Dialog.PartsObjects.Commands;

namespace Renrano.UI.Dialog
{
    /// <summary>
    /// SavePartsDialog.xaml の相互作用ロジック
    /// </summary>
    public partial class SavePartsDialog : RenranoWindow, ISavePartsDialog, IDialog, IDisposable
    {
        /// <summary>
        /// Describes what kind of object is being saved; it drives the title, the view-model load
        /// and, in _save_as, the creation of the new object header.
        /// </summary>
        protected Header _ioheader;
        /// <summary>
        /// Current view model; undo and redo replace it and Dispose sets it to null, which is why
        /// handlers check it for null before use.
        /// </summary>
        protected SavePartsViewModel _vm;

        /// <summary>
        /// 保存名を取得または設定します。
        /// </summary>
        public string VMName
        {
            get
            {
                return _vm.Name;
            }
            set
            {
                _vm.Name = value;
            }
        }

        /// <summary>
        /// Set by OK only when the selected tab is "Message_ApprovalAndSave"; for every other tab
        /// it keeps whatever value it already had.
        /// </summary>
        Ccm2ApproveOption _obected_approve;
        public Ccm2ApproveOption ObjectApprove
        {
            get
            {
                return _obected_approve;
            }
            private set
            {
                _obected_approve = value;
            }
        }

        /// <summary>
        /// Target of the save, set by _save for an existing object or by _save_as for a new one,
        /// before the custom validator runs; callers read it after DialogResult is true.
        /// </summary>
        PartsBase _object_header;
        public PartsBase ObjectHeader
        {
            get
            {
                return _object_header;
            }
            private set
            {
                _object_header = value;
            }
        }

        public SavePartsDialog(Header ioheader)
        {
            _init(ioheader);
        }
        /// <summary>
        /// Every sub type except projects gets a Header_objs; projects get a Header_projects, and
        /// both use Spatials.All.
        /// </summary>
        public SavePartsDialog(Header.SubTypes sub_type)
        {
            switch (sub_type)
            {
                default:
                    _init(new Header_objs(Header.Spatials.All, sub_type));
                    break;
                case Header.SubTypes.projects:
                    _init(new Header_projects(Header.Spatials.All));
                    break;
            }
        }
        /// <summary>
        /// Order matters here: InitializeComponent must run before Title, GridLengths and ctlName
        /// are used, and the DataContextChanged handler is attached before DataContext is assigned
        /// so the first assignment already subscribes to the view model.
        /// </summary>
        private void _init(Header ioheader)
        {
            _ioheader = ioheader;

            InitializeComponent();

            // For an environment header the element type picks a resource string, which is wrapped
            // in EnvElement_Format1 and then in the search-window title format; element types not
            // listed fall back to the plain save-dialog title.
            if (_ioheader is Header_environments _object)
            {
                Title = String_.F(Renrano_.Message(LM.String.Format1), _object.EnvType);
                switch (_object.EnvType)
                {
                    case Environment.ElementsType.Capacitor:
                        Title = String_.F(Renrano_.Message(LM.String.PartsSearch_SearchWindowTitle_Format1), String_.F(Renrano_.Message(LM.String.EnvElement_Format1), Renrano_.Message(LM.String.EnvElement_Capacitor)));
                        break;
                    case Environment.ElementsType.Coil:
                        Title = String_.F(Renrano_.Message(LM.String.PartsSearch_SearchWindowTitle_Format1), String_.F(Renrano_.Message(LM.String.EnvElement_Format1), Renrano_.Message(LM.String.EnvElement_Coil)));
                        break;
                    case Environment.ElementsType.Diode:
                        Title = String_.F(Renrano_.Message(LM.String.PartsSearch_SearchWindowTitle_Format1), String_.F(Renrano_.Message(LM.String.EnvElement_Format1), Renrano_.Message(LM.String.EnvElement_Diode)));
                        break;
                    case Environment.ElementsType.IC:
                        Title = String_.F(Renrano_.Message(LM.String.PartsSearch_SearchWindowTitle_Format1), String_.F(Renrano_.Message(LM.String.EnvElement_Format1), Renrano_.Message(LM.String.EnvElement_IC)));
                        break;
                    case Environment.ElementsType.Inductor:
                        Title = String_.F(Renrano_.Message(LM.String.PartsSearch_SearchWindowTitle_Format1), String_.F(Renrano_.Message(LM.String.EnvElement_Format1), Renrano_.Message(LM.String.EnvElement_Inductor)));
                        break;
                    case Environment.ElementsType.Jumper:
                        Title = String_.F(Renrano_.Message(LM.String.PartsSearch_SearchWindowTitle_Format1), String_.F(Renrano_.Message(LM.String.EnvElement_Format1), Renrano_.Message(LM.String.EnvElement_Jumper)));
                        break;
                    case Environment.ElementsType.LED:
                        Title = String_.F(Renrano_.Message(LM.String.PartsSearch_SearchWindowTitle_Format1), String_.F(Renrano_.Message(LM.String.EnvElement_Format1), Renrano_.Message(LM.String.EnvElement_LED)));
                        break;
                    case Environment.ElementsType.Lock:
                        Title = String_.F(Renrano_.Message(LM.String.PartsSearch_SearchWindowTitle_Format1), String_.F(Renrano_.Message(LM.String.EnvElement_Format1), Renrano_.Message(LM.String.EnvElement_Lock)));
                        break;
                    case Environment.ElementsType.Resistance:
                        Title = String_.F(Renrano_.Message(LM.String.PartsSearch_SearchWindowTitle_Format1), String_.F(Renrano_.Message(LM.String.EnvElement_Format1), Renrano_.Message(LM.String.EnvElement_Resistance)));
                        break;
                    case Environment.ElementsType.Transistor:
                        Title = String_.F(Renrano_.Message(LM.String.PartsSearch_SearchWindowTitle_Format1), String_.F(Renrano_.Message(LM.String.EnvElement_Format1), Renrano_.Message(LM.String.EnvElement_Transistor)));
                        break;
                    case Environment.ElementsType.Terminator:
                        Title = String_.F(Renrano_.Message(LM.String.PartsSearch_SearchWindowTitle_Format1), String_.F(Renrano_.Message(LM.String.EnvElement_Format1), Renrano_.Message(LM.String.EnvElement_Terminator)));
                        break;
                    case Environment.ElementsType.Plate:
                        Title = String_.F(Renrano_.Message(LM.String.PartsSearch_SearchWindowTitle_Format1), String_.F(Renrano_.Message(LM.String.EnvElement_Format1), Renrano_.Message(LM.String.EnvElement_Plate)));
                        break;
                    case Environment.ElementsType.Project:
                        Title = String_.F(Renrano_.Message(LM.String.PartsSearch_SearchWindowTitle_Format1), String_.F(Renrano_.Message(LM.String.EnvElement_Format1), Renrano_.Message(LM.String.EnvElement_Project)));
                        break;
                    default:
                        Title = Renrano_.Message(LM.String.console_savepartsdialog);
                        break;
                }
            }
            else
            {
                // Other headers format the title from the sub type directly, without the
                // EnvElement_Format1 wrapper; sub types not listed get the plain save-dialog
                // title.
                switch (_ioheader.SubType)
                {
                    case Header.SubTypes.projects:
                        Title = String_.F(Renrano_.Message(LM.String.PartsSearch_SearchWindowTitle_Format1), Renrano_.Message(LM.String.EnvElement_Project));
                        break;
                    case Header.SubTypes.ICs:
                        Title = String_.F(Renrano_.Message(LM.String.PartsSearch_SearchWindowTitle_Format1), Renrano_.Message(LM.String.EnvElement_IC));
                        break;
                    case Header.SubTypes.Coils:
                        Title = String_.F(Renrano_.Message(LM.String.PartsSearch_SearchWindowTitle_Format1), Renrano_.Message(LM.String.EnvElement_Coil));
                        break;
                    case Header.SubTypes.Resistances:
                        Title = String_.F(Renrano_.Message(LM.String.PartsSearch_SearchWindowTitle_Format1), Renrano_.Message(LM.String.EnvElement_Resistance));
                        break;
                    case Header.SubTypes.Diodes:
                        Title = String_.F(Renrano_.Message(LM.String.PartsSearch_SearchWindowTitle_Format1), Renrano_.Message(LM.String.EnvElement_Diode));
                        break;
                    case Header.SubTypes.Inductors:
                        Title = String_.F(Renrano_.Message(LM.String.PartsSearch_SearchWindowTitle_Format1), Renrano_.Message(LM.String.EnvElement_Inductor));
                        break;
                    case Header.SubTypes.LEDs:
                        Title = String_.F(Renrano_.Message(LM.String.PartsSearch_SearchWindowTitle_Format1), Renrano_.Message(LM.String.EnvElement_LED));
                        break;
                    case Header.SubTypes.Jumpers:
                        Title = String_.F(Renrano_.Message(LM.String.PartsSearch_SearchWindowTitle_Format1), Renrano_.Message(LM.String.EnvElement_Jumper));
                        break;
                    case Header.SubTypes.Transistors:
                        Title = String_.F(Renrano_.Message(LM.String.PartsSearch_SearchWindowTitle_Format1), Renrano_.Message(LM.String.EnvElement_Transistor));
                        break;
                    case Header.SubTypes.Terminators:
                        Title = String_.F(Renrano_.Message(LM.String.PartsSearch_SearchWindowTitle_Format1), Renrano_.Message(LM.String.EnvElement_Terminator));
                        break;
                    default:
                        Title = Renrano_.Message(LM.String.console_savepartsdialog);
                        break;
                }
            }

            _vm = SavePartsViewModel.LoadView(ioheader);

            // GridLengths slots 0 to 3 hold column 1, column 2, row 1 and row 2; a tab without a
            // preview gets Auto for row 2 so the stored preview height is not applied to it.
            foreach (var impl in _vm.SearchImpls)
            {
                impl.GridLength_column1 = GridLengths[0].ToStringOrNull();
                impl.GridLength_column2 = GridLengths[1].ToStringOrNull();
                impl.GridLength_row1 = GridLengths[2].ToStringOrNull();
                if (impl.UsePreview)
                {
                    impl.GridLength_row2 = GridLengths[3].ToStringOrNull();
                }
                else
                {
                    impl.GridLength_row2 = GridLength.Auto.ToStringOrNull();
                }
            }

            // Subscribing before the assignment below lets window_DataContextChanged attach
            // _vm_PropertyChanged to the first view model.
            DataContextChanged += window_DataContextChanged;
            DataContext = _vm;

            // Focus is deferred until Loaded because the name box cannot take focus before the
            // window is shown.
            Loaded += window_Loaded;
        }

        /// <summary>
        /// フォーカスを移動させます。
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void window_Loaded(object sender, RoutedEventArgs e)
        {
            // Detaches itself so focus is set only on the first load.
            Loaded -= window_Loaded;

            // A failure to focus is ignored so it cannot stop the window from loading.
            try
            {
                ctlName.Focus();
            }
            catch { }
        }

        #region メモリ安全性
        /// <summary>
        /// Teardown order: close any open name tooltip, then clear DataContext while the change
        /// handler is still attached so it unsubscribes from the old view model, then detach that
        /// handler, drop the validator and dispose the view model.
        /// </summary>
        void IDisposable.Dispose()
        {
            try
            {
                var tooltip = ctlName.ToolTip as ToolTip;
                if (tooltip != null)
                {
                    tooltip.IsOpen = false;
                }
            }
            catch { }

            DataContext = null;
            DataContextChanged -= window_DataContextChanged;
            _custom_validator = null;

            // After this _vm is null, so OnClosed, SavedWindowLayout, OnKeyDown and the OK
            // handlers do nothing.
            _vm.SafeDispose(false);
            _vm = null;

            this.DeepDispose();
        }

        protected override void OnClosed(EventArgs e)
        {
            // _vm may already be null when Dispose ran before the window closed.
            _vm?.SaveUI();

            base.OnClosed(e);
        }

        /// <summary>
        /// Reverses the copy made in _init, but only for the selected tab; row 2 is written back
        /// only when that tab uses a preview, so a tab's Auto row does not replace the stored
        /// preview height. The base class then persists the layout.
        /// </summary>
        protected override void SavedWindowLayout(Cache state)
        {
            if (_vm != null)
            {
                var impl = _vm.SelectedSearchImpl;
                if (impl != null)
                {
                    GridLengths[0] = impl.GridLength_column1.ToGridLengthOrNull();
                    GridLengths[1] = impl.GridLength_column2.ToGridLengthOrNull();
                    GridLengths[2] = impl.GridLength_row1.ToGridLengthOrNull();
                    if (impl.UsePreview)
                    {
                        GridLengths[3] = impl.GridLength_row2.ToGridLengthOrNull();
                    }
                }
            }

            base.SavedWindowLayout(state);
        }

        /// <summary>
        /// When a SearchImpl reports a new SelectedSearchObject, its name is copied into the save
        /// name; a null selection leaves the typed name unchanged.
        /// </summary>
        private void _vm_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            if (e.PropertyName == nameof(SearchImpl.SelectedSearchObject))
            {
                if (sender is SearchImpl impl)
                {
                    ObjectImpl obj = impl.SelectedSearchObject;
                    if (obj != null)
                    {
                        _vm.Name = obj.Name;
                    }
                }
            }
        }
        #endregion
        #region コマンド処理

        /// <summary>
        /// The selected tab sees each key before the window's own handling.
        /// </summary>
        protected override void OnKeyDown(KeyEventArgs e)
        {
            if (_vm != null)
            {
                if (_vm.SelectedSearchImpl != null)
                {
                    _vm.SelectedSearchImpl.HookKeyDown(e);
                }
            }

            base.OnKeyDown(e);
        }
        /// <summary>
        /// Every early return leaves CanExecute false. The "Message_Directory" tab is always
        /// enabled. Other tabs need a selected directory and a non-empty name that passes
        /// IsEnableFileName.
        /// </summary>
        void CommandBinding_CanOK(object sender, CanExecuteRoutedEventArgs e)
        {
            if (_vm == null)
            {
                return;
            }

            // 名前関連チェック
            var impl = _vm.SelectedSearchImpl;
            if (impl != null)
            {
                if (impl.Name == "Message_Directory")
                {
                    e.CanExecute = true;
                    return;
                }

                if (impl.Directory == null)
                {
                    return;
                }
                if (impl.Directory.SelectedDirectory == null)
                {
                    return;
                }
                if (_vm.Name.IsEmpty())
                {
                    return;
                }

                if (!Renrano.Utility.IO.Path.IsEnableFileName(_vm.Name))
                {
                    return;
                }

                // Counts the listed objects whose name equals the typed name; this is compared
                // against the selected object below.
                var exists = new List<ObjectImpl>();
                var selected = new List<ObjectImpl>();
                foreach (var obj in _vm.SelectedSearchImpl.SearchObjects.Tap())
                {
                    if (obj.IsSelected)
                    {
                        selected.Add(obj);
                    }

                    if (_vm.Name == obj.Name)
                    {
                        exists.Add(obj);
                    }
                }

                // Typing the name of the selected object always enables OK, because it means an
                // overwrite of that object.
                if (impl.SelectedSearchObject != null)
                {
                    if (impl.SelectedSearchObject.Name == _vm.Name)
                    {
                        // 選択オブジェクトと同じ場合、OK
                        e.CanExecute = true;

                        return;
                    }
                }

                // 名前が一致するオブジェクトが一つ以下の場合、OK
                if (exists.Count <= 1)
                {
                    e.CanExecute = true;
                }
            }
        }

        /// <summary>
        /// Overwrite path. Checks run in this order: user confirmation, the object being open in
        /// the editor, edit permission, lock state, then the custom validator. The first failure
        /// returns false and the dialog stays open, and ObjectHeader is set only once the lock
        /// check passes.
        /// </summary>
        bool _save(IPartsIO io, ObjectImpl over_write_selected_object)
        {
            // The overwrite confirmation is asked first, before any check on the target object.
            var obj = MessageDialog.Show(Renrano_.Message(LM.Message.choose_file_exists_overwrite), Renrano.Interface.UI.Dialog.Type.MessageDialog_CaptionType.Question, MessageBoxButton.YesNo);
            if (obj != MessageBoxResult.Yes)
            {
                return false;
            }

            // The open-document check runs only when the application implements
            // IRenranoApplication and has a main window; an object already open in the editor is
            // not overwritten.
            if (Application.Current is IRenranoApplication app)
            {
                if (app.IRenranoWindow != null)
                {
                    if (over_write_selected_object != null)
                    {
                        if (app.IRenranoWindow.DocumentManager.IsExists(over_write_selected_object.Path))
                        {
                            MessageDialog.Show(LM.GetResource(LM.Message.file_open_withing_editor), Renrano.Interface.UI.Dialog.Type.MessageDialog_CaptionType.Information);
                            return false;
                        }
                    }
                }
            }

            if (over_write_selected_object != null)
            {
                if (over_write_selected_object.Editable == false)
                {
                    Renrano.Utility.Dialog.MessageDialog.Show(Renrano_.Message(LM.Message.no_edit_permission_message), Renrano.Utility.Dialog.MessageDialog.CaptionType.Information, MessageBoxButton.OK);
                    return false;
                }
                // The lock result is written onto the list object so its IsLocked reflects the
                // latest state. A lock held under the current signature still allows the
                // overwrite; any other lock refuses it with the parts_locked message plus an
                // optional footer line.
                var locked = io.IsLocked(new IPartsIO_IsLockedArgs
                {
                    key = ObjectKey.Create(over_write_selected_object.Path),
                    need_touch = true,
                });
                over_write_selected_object.IsLocked = locked.locked;
                if (locked.locked)
                {
                    if (!locked.IsLockedWithCurrentSignature())
                    {
                        var message = Renrano_.Message(LM.Message.parts_locked, over_write_selected_object.SubType.ToDescriptionString(), over_write_selected_object.Name);
                        if (locked.locked_footer_message.IsPresent())
                        {
                            message = $"{message}\n{locked.locked_footer_message}";
                        }
                        Renrano.Utility.Dialog.MessageDialog.Show(message, Renrano.Utility.Dialog.MessageDialog.CaptionType.Information, MessageBoxButton.OK);
                        return false;
                    }
                }

                ObjectHeader = over_write_selected_object.ToPartsHeader();
            }

            if (_custom_validator != null)
            {
                if (!_custom_validator())
                {
                    return false;
                }
            }

            return true;
        }

        /// <summary>
        /// Save-as path: a new header comes from
        /// TouchSpatialAndIOShadow(io).CreateNotFoundObject(), takes the typed name (null becomes
        /// empty) and, when one is selected, the tab's directory. No confirmation is asked; only
        /// the custom validator can refuse.
        /// </summary>
        bool _save_as(IPartsIO io, SearchImpl impl)
        {
            var header = _ioheader.TouchSpatialAndIOShadow(io).CreateNotFoundObject() as PartsBase;
            header.Name = _vm.Name.ToStringOrEmpty();
            switch (impl.Directory)
            {
                case null:
                    break;
                default:
                    if (impl.Directory.SelectedDirectory != null)
                    {
                        header.Directory = impl.Directory.SelectedDirectory.ToPartsHeader();
                    }
                    break;
            }

            ObjectHeader = header;
            if (_custom_validator != null)
            {
                if (!_custom_validator())
                {
                    return false;
                }
            }

            return true;
        }

        /// <summary>
        /// OK handler; it repeats part of CanOK because it is also reached through DoOk and the
        /// search-objects command.
        /// </summary>
        void CommandBinding_DoOK(object sender, ExecutedRoutedEventArgs e)
        {
            if (_vm == null)
            {
                return;
            }

            // 名前関連チェック
            var impl = _vm.SelectedSearchImpl;
            if (impl != null)
            {
                // The approval tab sets ObjectApprove from IsApprove and IncludeAssign and skips
                // the directory requirement; every other tab must have a selected directory.
                if (impl.Name == "Message_ApprovalAndSave")
                {
                    if (impl.IsApprove)
                    {
                        if (impl.IncludeAssign)
                        {
                            ObjectApprove = Ccm2ApproveOption.CreateApproveIncludeAssign;
                        }
                        else
                        {
                            ObjectApprove = Ccm2ApproveOption.CreateApprove;
                        }
                    }
                    else
                    {
                        ObjectApprove = Ccm2ApproveOption.Empty;
                    }
                }
                else
                {
                    if (impl.Directory == null)
                    {
                        return;
                    }
                    if (impl.Directory.SelectedDirectory == null)
                    {
                        return;
                    }
                }

                if (_vm.Name.IsEmpty())
                {
                    return;
                }

                // A tab may supply its own parts IO; otherwise the default IO is used for the lock
                // check and for creating the new header.
                var io = impl.GetCustomIO() ?? Parts.DefaultIO;

                var impl_objs = impl.SearchObjects;
                var select = new List<ObjectImpl>();
                var exists = new List<ObjectImpl>();
                foreach (var obj in impl_objs.Tap())
                {
                    if (obj.IsSelected)
                    {
                        select.Add(obj);
                    }
                    if (_vm.Name == obj.Name)
                    {
                        exists.Add(obj);
                    }
                }

                // The section is disposed when this block ends, so it covers both save paths.
                using (InvalidUnknownModelException.Off.CreateSection_Change(true))
                {
                    // Overwrite is chosen when the typed name equals the selected object's name,
                    // or when exactly one object carries that name, which then becomes the target.
                    // Example: selected "B", typed "A", one object "A" exists, so "A" is
                    // overwritten; with no object named "A", _save_as runs.
                    bool doSave = impl.SelectedSearchObject != null && impl.SelectedSearchObject.Name == _vm.Name;
                    ObjectImpl selectItem = impl.SelectedSearchObject;
                    if (exists.Count == 1)
                    {
                        doSave = true;
                        selectItem = exists.First();
                    }

                    if (doSave)
                    {
                        if (_save(io, selectItem))
                        {
                            // Setting DialogResult to true closes a modal dialog; UI state is
                            // saved only on success.
                            DialogResult = true;
                            _vm.SaveUI();
                        }
                    }
                    else
                    {
                        if (_save_as(io, impl))
                        {
                            DialogResult = true;
                            _vm.SaveUI();
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Cancel is always available.
        /// </summary>
        void CommandBinding_CanCancel(object sender, CanExecuteRoutedEventArgs e)
        {
            e.CanExecute = true;
        }

        void CommandBinding_DoCancel(object sender, ExecutedRoutedEventArgs e)
        {
            DialogResult = false;
        }

        /// <summary>
        /// Runs the same handlers as the OK button; the returned value is always false, and the
        /// outcome is read from DialogResult.
        /// </summary>
        public override bool DoOk()
        {
            Commands.OK.Execute(null, this);
            return false;
        }

        public override bool DoCancel()
        {
            Commands.Cancel.Execute(null, this);
            return false;
        }

        /// <summary>
        /// Redo is enabled only while the view model has a Next.
        /// </summary>
        void CommandBinding_CanRedo(object sender, CanExecuteRoutedEventArgs e)
        {
            e.CanExecute = _vm.Next != null;
        }

        /// <summary>
        /// Undo is enabled only while the view model has a Prev.
        /// </summary>
        void CommandBinding_CanUndo(object sender, CanExecuteRoutedEventArgs e)
        {
            e.CanExecute = _vm.Prev != null;
        }

        /// <summary>
        /// Reassigning DataContext fires window_DataContextChanged, which moves the PropertyChanged
        /// subscription from the old view model to the new one.
        /// </summary>
        void CommandBinding_DoUndo(object sender, ExecutedRoutedEventArgs e)
        {
            if (_vm.Prev is SavePartsViewModel vm)
            {
                _vm = vm;
                DataContext = _vm;
            }
        }

        void CommandBinding_DoRedo(object sender, ExecutedRoutedEventArgs e)
        {
            if (_vm.Next is SavePartsViewModel vm)
            {
                _vm = vm;
                DataContext = _vm;
            }
        }

        /// <summary>
        /// Removing before adding keeps at most one subscription from this window on the new view
        /// model.
        /// </summary>
        private void window_DataContextChanged(object sender, DependencyPropertyChangedEventArgs e)
        {
            if (e.OldValue is SavePartsViewModel oldvm)
            {
                oldvm.PropertyChanged -= _vm_PropertyChanged;
            }
            if (e.NewValue is SavePartsViewModel newvm)
            {
                newvm.PropertyChanged -= _vm_PropertyChanged;
                newvm.PropertyChanged += _vm_PropertyChanged;
            }
        }

        void CommandBinding_CanSearchObjectsExecute(object sender, CanExecuteRoutedEventArgs e)
        {
            e.CanExecute = true;
        }

        /// <summary>
        /// Running the search-objects command runs OK, with the same checks and save paths.
        /// </summary>
        void CommandBinding_DoSearchObjectsExecute(object sender, ExecutedRoutedEventArgs e)
        {
            Commands.OK.Execute(null, this);
        }
        #endregion
        #region APIs

        /// <summary>
        /// Copies the path's name into the save name unless it equals the path_invalid message,
        /// then focuses the name box and selects its text at Input priority. The selected tab does
        /// the actual selection. A null path skips the name and focus steps but is still passed to
        /// Select, and any exception gives false.
        /// </summary>
        public bool SetSelectedPath(PartsBase path)
        {
            try
            {
                if (_vm != null)
                {
                    if (path != null)
                    {
                        if (Renrano_.Message(LM.String.path_invalid) != path.Name)
                        {
                            _vm.Name = path.Name;
                        }

                        FnBind fn = new FnBind();
                        fn.Add(ctlName.Focus);
                        fn.Add(ctlName.SelectAll);
                        this.Dispatcher.Invoke(fn.Exec, DispatcherPriority.Input);
                    }

                    if (_vm.SelectedSearchImpl != null)
                    {
                        return _vm.SelectedSearchImpl.Select(path);
                    }
                }
            }
            catch { }
            return false;
        }

        /// <summary>
        /// Unlike the PartsBase overload, this one leaves the name and focus as they are and only
        /// asks the selected tab to select the path.
        /// </summary>
        public bool SetSelectedPath(string path)
        {
            try
            {
                if (_vm != null)
                {
                    if (_vm.SelectedSearchImpl != null)
                    {
                        return _vm.SelectedSearchImpl.Select(path);
                    }
                }
            }
            catch { }
            return false;
        }

        /// <summary>
        /// Called last in both _save and _save_as; returning false keeps the dialog open without a
        /// result, and null means no extra check.
        /// </summary>
        Func<bool> _custom_validator;
        public void SetCustomValidator(Func<bool> validator)
        {
            _custom_validator = validator;
        }
        #endregion

        /// <summary>
        /// Maps the interface's DialogResult onto the window's own property, so setting true
        /// through IDialog also closes the dialog.
        /// </summary>
        bool? IDialog.DialogResult
        {
            get
            {
                return DialogResult;
            }
            set
            {
                DialogResult = value;
            }
        }

        private void ctlProhibitNavi_Opened_1(object sender, RoutedEventArgs e)
        {

        }
    }
}
