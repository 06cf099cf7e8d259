/*
 * Hosts a WPF panel that lists parts found by search and lets the user place, edit, delete, rename
 * or open them against the active drawing document. The view model from ReLoad is the DataContext
 * and holds the selected search and object that every command handler reads. The handlers follow
 * one pattern: CanExecute checks the model, selection and document cores, and Execute repeats
 * those null checks before acting. Placing runs through _do_post, then _can_place, then _do_place,
 * then a queued refocus. Active-document changes, storage-setting messages and model property
 * changes feed back into the model and the preview window.
 */
#pragma warning disable 1591

namespace Renrano.UI.Window
{
    using System;
    using System.ComponentModel;
    using System.Linq;
    using System.Windows;
    using System.Windows.Controls;
    using System.Windows.Forms.Integration;
    using System.Windows.Input;
    using System.Windows.Threading;
    using Renrano.Data.Extension;
    using Renrano.Data.Interface;
    using Renrano.Data.IO;
    using static Renrano.Data.IO.Parts;
    using Renrano.Data.Web;
    using static Renrano.Data.Web.Teams.Authentication;
    using Renrano.Interface;
    using Renrano.Interface.Manager;
    using Renrano.Interface.UI.Dialog;
    using Renrano.Interface.UI.Document;
    using Renrano.Interface.UI.Window;
    using Renrano.Resources;
    using Renrano.Type;
    using Renrano.UI.Dialog.PartsObjects;
    using Renrano.Data.Manager;
    using Renrano.UI.Dialog;
    using Renrano.Utility;
    using Renrano.Utility.Const;
    using Renrano.Utility.Dialog;
    using Renrano.Utility.Extension;
    using Renrano.Utility.Wpf;
    using Renrano.UserControlLibrary;
    using UpdateStrageSettingMessage = Renrano.UI.Dialog.SystemSetting.SettingPanel.StrageSettingPanel.UpdateStrageSettingMessage;
    using Header = Renrano.Data.IO.Parts.Header;
    using Commands = Renrano.UI.Dialog.PartsObjects.Commands;
    using Library = Renrano.Data.Web.Library;
    using Symbol = Renrano.Data.Web.Symbol;
    using FootPrint = Renrano.Data.Web.FootPrint;
    using MessageDialog = Renrano.Utility.Dialog.MessageDialog;
    using IRenranoService = Renrano.Interface.IRenranoService;
    using Debug = Renrano.Utility.Debug;

    public partial class OpenPanelsWindow : Grid, IOpenPanelsWindow {
        
        /// <summary>
        /// Owning main window; supplies the document manager, the current schematic and PCB data
        /// cores, the command set and the preview window.
        /// </summary>
        private IRenranoWindow _main_frame;

        /// <summary>
        /// View model bound as DataContext; replaced on each ReLoad and null only if loading and
        /// fallback both fail.
        /// </summary>
        private PlaceObjectWindowViewModel _vm;

        private DataManager _dbm;

        /// <summary>
        /// Captured when the search objects panel raises Loaded, so it stays null until then and
        /// rename does nothing before that.
        /// </summary>
        private SearchObjectsPanel _search_objects_panel;

        /// <summary>
        /// Exposes the current view model, which changes whenever ReLoad runs, so callers should
        /// not cache it across reloads.
        /// </summary>
        public PlaceObjectWindowViewModel ViewModel
        {
            get
            {
                return _vm;
            }
        }

        /// <summary>
        /// コンストラクタです
        /// </summary>
        /// <param name="main_frame"></param>
        public OpenPanelsWindow(IRenranoWindow main_frame)
        {
            // Stored before subscribing and loading because HasEditableDocument and the command
            // handlers read it.
            _main_frame = main_frame;

            ((IRenranoService)main_frame).DocumentManager.DocumentService.ActiveDocumentChanged += new DocumentChangedEventHandler(_documentservice_activedocumentchanged);

            // Builds the XAML tree first so that setting DataContext in ReLoad binds to existing
            // controls.
            InitializeComponent();
            // The first load runs inside the scope created by
            // TryAuthorized.CreateSection_Change(false), matching the reload done on a
            // storage-setting message.
            using(TryAuthorized.CreateSection_Change(false))
            {
                ReLoad();
            }

            // A storage-setting update rebuilds the view model from scratch, under the same scope
            // as the first load.
            Messenger.Default.Register<UpdateStrageSettingMessage>(this, (message) => 
            {
                using(TryAuthorized.CreateSection_Change(false))
                {
                    ReLoad();
                }
            });

            // DataManager has a private setter, so this is the only place it is assigned, here
            // with a null argument.
            DataManager = new DataManager(null);
        }

        /// <summary>
        /// Persists the view model's UI state through SaveUI; does nothing when no model exists.
        /// </summary>
        public void ExitWindow()
        {
            if(_vm == null)
            {
                return;
            }

            _vm.SaveUI();
        }

        /// <summary>
        /// Replaces the view model and rebinds it. If LoadView throws, the previous model is kept,
        /// or a new empty one is created, and every search implementation on it is disabled. In
        /// either case the change handler ends up attached exactly once.
        /// </summary>
        public void ReLoad()
        {
            try
            {
                // Detaches from the old model before replacing it so it no longer drives the
                // preview. If LoadView then fails and the old model is kept, the handler is
                // attached again below.
                if(_vm != null)
                {
                    _vm.PropertyChanged -= _vm_property_changed;
                }

                _vm = Renrano.UI.Dialog.PartsObjects.PlaceObjectWindowViewModel.LoadView();
            }
            catch
            {
                if(_vm == null)
                {
                    _vm = new PlaceObjectWindowViewModel();
                }

                foreach(SearchImpl impl in _vm.SearchImpls)
                {
                    impl.IsEnabled = false;
                }
            }

            // Kill and resubscription run on both the loaded and the fallback model.
            _vm.Kill();
            _vm.PropertyChanged += new PropertyChangedEventHandler(_vm_property_changed);
            this.DataContext = _vm;
        }

        /// <summary>
        /// Refreshes the placement preview only when the changed property name matches the
        /// looked-up resource string; other property changes are ignored.
        /// </summary>
        private void _vm_property_changed(object sender, PropertyChangedEventArgs e)
        {
            if(e.PropertyName == StringResources.LookupString(2007))
            {
                SetPreviewSelected();
            }
        }

        /// <summary>
        /// ドキュメント編集状態かを示す値を取得します
        /// </summary>
        public bool HasEditableDocument
        {
            // True only when the active document is an IDrawingDocument whose type maps to one of
            // the five bit types listed. Any other document, no document or no main frame gives
            // false, which turns Enter and double-click into Edit instead of Post.
            get
            {
                if(_main_frame != null)
                {
                    IDrawingDocument doc = _main_frame.DocumentManager.ActiveDocument as IDrawingDocument;
                    if(doc != null)
                    {
                        switch(doc.DocumentType.ToBitType())
                        {
                            case EditType.BitType.Symbol:
                            case EditType.BitType.Library:
                            case EditType.BitType.Editor_AssemblySymbol:
                            case EditType.BitType.FootPrint:
                            case EditType.BitType.Editor_AssemblyFootPrint:
                                return true;
                        }
                    }
                }
                return false;
            }
        }

        /// <summary>
        /// Enter is handled only if a base handler has not already taken it and the key came from
        /// an element whose data context is an ObjectImpl. Enter elsewhere, such as in a text box
        /// with another context, passes through.
        /// </summary>
        protected override void OnKeyDown(KeyEventArgs e)
        {
            base.OnKeyDown(e);

            if(!e.Handled)
            {
                if(e.Key == Key.Enter)
                {
                    object sender = WpfUtility.GetDataContext(e.OriginalSource);
                    if(sender != null && sender is ObjectImpl)
                    {
                        // Marked handled before running a command so parent elements do not
                        // process the same Enter.
                        e.Handled = true;

                        if(this.HasEditableDocument)
                        {
                            Commands.Post.Execute(null, this);
                        }
                        else
                        {
                            Commands.Edit.Execute(null, this);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Double-click on a list item acts like Enter: with an editable drawing document the
        /// object is posted (placed), otherwise it is opened for editing.
        /// </summary>
        private void _listviewitem_mousedoubleclick(object sender, MouseButtonEventArgs e)
        {
            if(this.HasEditableDocument)
            {
                Commands.Post.Execute(null, this);
            }
            else
            {
                Commands.Edit.Execute(null, this);
            }
        }

        /// <summary>
        /// Keeps the view model's CurrentDocumentType in step with the active document. It is
        /// skipped when there is no model, no selected search implementation, or the new document
        /// is null.
        /// </summary>
        private void _documentservice_activedocumentchanged(object sender, IDocumentChangedEventArgs e)
        {
            if(_vm == null)
            {
                return;
            }

            if(_vm.SelectedSearchImpl == null)
            {
                return;
            }

            if(e.NewDocument != null)
            {
                // The document type is read now and passed as an argument, and the bit-type
                // conversion runs later at Input priority on this control's dispatcher.
                this.Dispatcher.BeginInvoke(new Action<EditType>(type => _vm.CurrentDocumentType = type.ToBitType()), DispatcherPriority.Input, e.NewDocument.DocumentType);
            }
        }

        /// <summary>
        /// Post is allowed only outside the viewer-limited role, with a selected object and an
        /// editable document. It also requires a data core that can take the object's subtype.
        /// e.CanExecute starts false, so every early return leaves the command disabled.
        /// </summary>
        private void _commandbinding_can_post(object sender, CanExecuteRoutedEventArgs e)
        {
            if(ApplicationRole.IsViewerLimit())
            {
                return;
            }

            if(_vm == null)
            {
                return;
            }

            SearchImpl impl = _vm.SelectedSearchImpl;
            if(impl == null)
            {
                return;
            }

            ObjectImpl obj = impl.SelectedSearchObject;
            if(obj == null)
            {
                return;
            }

            if(!this.HasEditableDocument)
            {
                return;
            }

            IDataCore current_core = _main_frame.CurrentDataCore;
            IPCBDataCore pcb_core = _main_frame.CurrentPCBDataCore;
            // The subtype comes from the object's path and name with the version removed, not from
            // obj.SubType as used in _can_place.
            switch(Header.Create(obj.Path, obj.Name).CloneWithoutVersion().SubType)
            {
                // A library can go to either core. For example, with IsUnlinkedSymbol true but a
                // PCB core present and IsUnlinkedFootPrint false, the second check still enables
                // Post. Only cores whose side is linked count.
                case Header.SubTypes.libraries:
                    if(current_core != null)
                    {
                        if(!obj.IsUnlinkedSymbol)
                        {
                            e.CanExecute = true;
                        }
                    }
                    if(pcb_core != null)
                    {
                        if(!obj.IsUnlinkedFootPrint)
                        {
                            e.CanExecute = true;
                        }
                    }
                    break;
                case Header.SubTypes.symbols:
                    // Symbols need a schematic core, and footprints and IPC footprints need a PCB
                    // core. Link state is not checked here; _can_place checks it at execution
                    // time.
                    e.CanExecute = current_core != null;
                    break;
                case Header.SubTypes.foot_prints:
                    e.CanExecute = pcb_core != null;
                    break;
                case Header.SubTypes.ipc_foot_prints:
                    e.CanExecute = pcb_core != null;
                    break;
            }
        }

        /// <summary>
        /// Places the selected object. It checks for conflicts, works out the reference text and
        /// visibility from the stored part, refreshes link and place-disable state, and validates
        /// through _can_place. After placing through _do_place, it returns focus to the drawing.
        /// Any exception is shown to the user instead of propagating.
        /// </summary>
        private void _commandbinding_do_post(object sender, ExecutedRoutedEventArgs e)
        {
            if(_vm == null)
            {
                return;
            }

            SearchImpl impl = _vm.SelectedSearchImpl;
            if(impl == null)
            {
                return;
            }

            ObjectImpl obj = impl.SelectedSearchObject;
            if(obj == null)
            {
                return;
            }

            try
            {
                // The approved-selection flag is passed only for CCM2 search implementations; for
                // others it is always false.
                using(Parts.CreateSectionIfConflictFoundForPlace(
                    obj.Path,
                    impl.IsCcm2 ? impl.UseSelectedApproved : false))
                {
                    // A true result from the conflict confirmation ends the post without placing
                    // anything.
                    if(Parts.IfConflictFoundAndConfirm(obj.Path, false, false))
                    {
                        return;
                    }

                    // Defaults used when the stored part yields no reference: empty text, visible.
                    string reference = "";
                    bool reference_visible = true;

                    Header header = Header.Create(obj.Path, obj.Name).CloneWithoutVersion();
                    IDataCore current_core = _main_frame.CurrentDataCore;
                    IPCBDataCore pcb_core = _main_frame.CurrentPCBDataCore;

                    // The part is resolved by path, and its runtime type decides where the
                    // reference comes from. Libraries use their Reference attribute, symbols use
                    // the inner attribute text of the loaded symbol, and footprints use the shared
                    // reference of the loaded PCB body.
                    AbstractHeader header2 = Parts.At(header.Path);
                    if(header2 is Library lib)
                    {
                        AttributeAssign assign = lib.GetAttribute(DefinitionedAttribute.Reference.ToString());
                        if(assign != null)
                        {
                            reference = assign.Value;
                            reference_visible = assign.Visible;
                        }
                    }
                    if(header2 is Symbol)
                    {
                        Renrano.Data.Symbol data = Parts.LoadObjectIncludingForce<Renrano.Data.Symbol>(header.Path);
                        if(data != null)
                        {
                            Renrano.Data.AttributeText assign = data?.GetInnerAttributeText(DefinitionedAttribute.Reference);
                            if(assign != null)
                            {
                                reference = assign.Content;
                                reference_visible = assign.Visible;
                            }
                        }
                    }
                    if(header2 is FootPrint || header2 is IPCFootPrint)
                    {
                        Renrano.Data.PCB.AbstractData pcb_data = Parts.LoadPcbBodyToPlace(header.Path, null, null, false, true, false);
                        if(pcb_data != null)
                        {
                            reference = pcb_data.SharedReference;
                            reference_visible = pcb_data.SharedReferenceVisible;
                        }
                    }


                    // Link表示されているものを選択している場合。
                    obj.ReloadLinkStatus(true);
                    // Link and disable-place state are reloaded just before validation so
                    // _can_place sees current values, not those cached when the list was filled.
                    obj.ReloadDisablePlace();

                    if(_can_place(obj, current_core, pcb_core))
                    {
                        _do_place(reference, reference_visible, header, current_core, pcb_core);

                        // Focus is moved after the placement command has run, at Input priority,
                        // so the drawing surface gets keyboard input back.
                        this.Dispatcher.BeginInvoke(new Action(this._dopost_after_focus), DispatcherPriority.Input);
                    }
                }
            }
            catch(Exception ex)
            {
                ExceptionTool.Trap_ShowMessage(ex);
            }
        }

        /// <summary>
        /// Returns true only when the object may be placed into an available core. Each refusal
        /// shows a warning or error message first. A disabled object is always refused. A subtype
        /// with no matching core falls through to false without any message.
        /// </summary>
        private bool _can_place(ObjectImpl obj, IDataCore current_core, IPCBDataCore pcb_core)
        {
            if(obj.IsDisablePlace)
            {
                MessageDialog.Show(Renrano_.Message(System.LM.Message.P_000011), MessageDialog.CaptionType.Warning, MessageBoxButton.OK);
                return false;
            }

            switch(obj.SubType)
            {
                // The schematic core takes precedence for libraries. Only when it is null is the
                // PCB core used. In that case an existing footprint assignment is validated,
                // loading as needed, and an invalid result is reported before refusing.
                case Header.SubTypes.libraries:
                    if(current_core != null)
                    {
                        if(obj.IsUnlinkedSymbol)
                        {
                            MessageDialog.Show(Renrano_.Message(System.LM.Message.W_000047).F(obj.Name), MessageDialog.CaptionType.Warning, MessageBoxButton.OK);
                            return false;
                        }
                        else
                        {
                            return true;
                        }
                    }
                    else if(pcb_core != null)
                    {
                        if(Parts.At(obj.Path) is Library lib)
                        {
                            // 既に部品添付されていないか？
                            Renrano.Command.DetailCommand.ValidationAssign.ValidationResult validation_result = new Renrano.Command.DetailCommand.ValidationAssign.ValidationFootprintAssignCommand().CheckAssignIncludingLoad(
                                null,
                                lib,
                                false);

                            if(!validation_result.Result)
                            {
                                validation_result.ShowErrorMessage(Renrano_.Message(System.LM.Message.I_000045));
                                return false;
                            }
                        }
                        // A PCB path whose part does not resolve to a Library skips validation and
                        // is allowed.
                        return true;
                    }
                    break;
                case Header.SubTypes.symbols:
                    if(current_core != null)
                    {
                        if(obj.IsUnlinkedSymbol)
                        {
                            MessageDialog.Show(Renrano_.Message(System.LM.Message.W_000047).F(obj.Name), MessageDialog.CaptionType.Warning, MessageBoxButton.OK);
                            return false;
                        }
                        else
                        {
                            return true;
                        }
                    }
                    break;
                case Header.SubTypes.foot_prints:
                    if(pcb_core != null)
                    {
                        if(obj.IsUnlinkedFootPrint)
                        {
                            MessageDialog.Show(Renrano_.Message(System.LM.Message.W_000046).F(obj.Name), MessageDialog.CaptionType.Warning, MessageBoxButton.OK);
                            return false;
                        }
                        else
                        {
                            return true;
                        }
                    }
                    break;
                case Header.SubTypes.ipc_foot_prints:
                    if(pcb_core != null)
                    {
                        // IPC footprints are refused first when the community-role check returns
                        // true.
                        if(ApplicationRole.IsCommunityWithMessage())
                        {
                            return false;
                        }
                        if(obj.IsUnlinkedFootPrint)
                        {
                            MessageDialog.Show(Renrano_.Message(System.LM.Message.W_000046).F(obj.Name), MessageDialog.CaptionType.Warning, MessageBoxButton.OK);
                            return false;
                        }
                        else
                        {
                            return true;
                        }
                    }
                    break;
            }

            return false;
        }

        /// <summary>
        /// Issues the placement command on one core. The schematic core wins when both exist,
        /// matching _can_place. Libraries and symbols go to the schematic command set with the
        /// resolved reference. On PCB, libraries get trailing arguments 0 and 0, and both footprint
        /// kinds share the FootPrint command. A subtype that does not fit the chosen core places
        /// nothing.
        /// </summary>
        private void _do_place(
            string reference,
            bool reference_visible,
            Header header,
            IDataCore current_core,
            IPCBDataCore pcb_core)
        {
            if(current_core != null)
            {
                switch(header.SubType)
                {
                    case Header.SubTypes.libraries:
                        current_core.CommandManager.Commands.Library.Exucecute(
                            header.Path,
                            header.Name,
                            reference,
                            reference_visible,
                            null,
                            null);
                        break;
                    case Header.SubTypes.symbols:
                        current_core.CommandManager.Commands.Symbol.Exucecute(
                            header.Path,
                            header.Name,
                            reference,
                            reference_visible);
                        break;
                }
            }
            else if(pcb_core != null)
            {
                switch(header.SubType)
                {
                    case Header.SubTypes.libraries:
                        pcb_core.CommandManager.Commands.Library.Exucecute(
                            header.Path,
                            header.Name,
                            reference,
                            reference_visible,
                            0,
                            0);
                        break;
                    case Header.SubTypes.foot_prints:
                    case Header.SubTypes.ipc_foot_prints:
                        pcb_core.CommandManager.Commands.FootPrint.Exucecute(header.Path, reference, reference_visible, 0);
                        break;
                }
            }
        }

        /// <summary>
        /// Gives keyboard focus back after a place or open. It focuses the hosted WinForms child of
        /// the active document when there is one. Otherwise it focuses ctlInsert. Any exception is
        /// swallowed because losing focus is not worth an error dialog.
        /// </summary>
        private void _dopost_after_focus()
        {
            try
            {
                // Searches the active document's visual tree and takes the first WindowsFormsHost
                // found.
                WindowsFormsHost host = WpfUtility.GetDescendantsByType<WindowsFormsHost>(_main_frame.DocumentManager.ActiveDocument as UIElement).FirstOrDefault();
                if(host != null)
                {
                    if(host.Child != null)
                    {
                        host.Child.Focus();
                    }
                    else
                    {
                        this.ctlInsert.Focus();
                    }
                }
                else
                {
                    this.ctlInsert.Focus();
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// Edit needs a selected object whose search IO is not read-only spatial; delete and rename
        /// use the same test.
        /// </summary>
        private void _commandbinding_can_edit(object sender, CanExecuteRoutedEventArgs e)
        {
            if(_vm == null)
            {
                return;
            }

            SearchImpl impl = _vm.SelectedSearchImpl;
            if(impl == null)
            {
                return;
            }

            if(impl.SelectedSearchObject == null)
            {
                return;
            }

            if(impl.IO.IsReadOnlySpatial())
            {
                return;
            }

            e.CanExecute = true;
        }

        /// <summary>
        /// Opens the selected part's file through the main frame's ReadFile command, using the path
        /// and name with the version removed. Failures only trigger the debug break hook and are
        /// not shown to the user.
        /// </summary>
        private void _commandbinding_do_edit(object sender, ExecutedRoutedEventArgs e)
        {
            if(_vm == null)
            {
                return;
            }

            SearchImpl impl = _vm.SelectedSearchImpl;
            if(impl == null)
            {
                return;
            }

            ObjectImpl obj = impl.SelectedSearchObject;
            if(obj == null)
            {
                return;
            }

            try
            {
                if(_main_frame != null)
                {
                    Header header = Header.Create(obj.Path, obj.Name).CloneWithoutVersion();
                    _main_frame.Commands.ReadFile.Exucecute(header.Path, header.Name);
                }
            }
            catch
            {
                Debug.Setting.Break();
            }
        }

        /// <summary>
        /// Same enabling rule as edit and rename: a selected object on IO that is not read-only
        /// spatial.
        /// </summary>
        private void _commandbinding_can_del(object sender, CanExecuteRoutedEventArgs e)
        {
            if(_vm == null)
            {
                return;
            }

            SearchImpl impl = _vm.SelectedSearchImpl;
            if(impl == null)
            {
                return;
            }

            if(impl.SelectedSearchObject == null)
            {
                return;
            }

            if(impl.IO.IsReadOnlySpatial())
            {
                return;
            }

            e.CanExecute = true;
        }

        /// <summary>
        /// Deletes the selected part after three gates: an IO is available, the user is authorized
        /// for the search subtype, and the user confirms the dialog. It then raises a property
        /// change on the search implementation with a looked-up name.
        /// </summary>
        private void _commandbinding_do_del(object sender, ExecutedRoutedEventArgs e)
        {
            if(_vm == null)
            {
                return;
            }

            SearchImpl impl = _vm.SelectedSearchImpl;
            if(impl == null)
            {
                return;
            }

            ObjectImpl obj = impl.SelectedSearchObject;
            if(obj == null)
            {
                return;
            }

            // The view model's custom IO is preferred and the default parts IO is the fallback. If
            // both are null, deletion is silently skipped.
            IPartsIO io = _vm.GetCustomIO() ?? Parts.DefaultIO;
            if(io == null)
            {
                return;
            }

            if(!_is_auth())
            {
                return;
            }

            if(MessageDialog.Show(Renrano_.Message(System.LM.Message.P_000038).F(obj.Name), MessageDialog.CaptionType.None, MessageBoxButton.OKCancel) == MessageBoxResult.Cancel)
            {
                return;
            }

            // Deletion works on the parts header built from the object, not on the object itself.
            PartsBase header = obj.ToPartsHeader();
            io.Delete(header);

            impl.OnPropertyChanged(StringResources.LookupString(1954));
        }

        private void _commandbinding_can_rename(object sender, CanExecuteRoutedEventArgs e)
        {
            if(_vm == null)
            {
                return;
            }

            SearchImpl impl = _vm.SelectedSearchImpl;
            if(impl == null)
            {
                return;
            }

            if(impl.SelectedSearchObject == null)
            {
                return;
            }

            if(impl.IO.IsReadOnlySpatial())
            {
                return;
            }

            e.CanExecute = true;
        }

        /// <summary>
        /// Starts in-place renaming. It finds the first EditableTextBlock under the search panel
        /// whose DataContext is the selected object and turns on edit mode if that block is
        /// editable. The loop stops at the first match either way. A hidden or not-yet-loaded panel
        /// does nothing.
        /// </summary>
        private void _commandbinding_do_rename(object sender, ExecutedRoutedEventArgs e)
        {
            if(_vm == null)
            {
                return;
            }

            SearchImpl impl = _vm.SelectedSearchImpl;
            if(impl == null)
            {
                return;
            }

            ObjectImpl obj = impl.SelectedSearchObject;
            if(obj == null)
            {
                return;
            }

            if(_search_objects_panel == null)
            {
                return;
            }

            if(!_search_objects_panel.IsVisible)
            {
                return;
            }

            foreach(EditableTextBlock textBlock in WpfUtility.GetDescendantsByType<EditableTextBlock>(_search_objects_panel))
            {
                if(textBlock.DataContext != obj)
                {
                    continue;
                }

                if(textBlock.IsEditable)
                {
                    textBlock.IsInEditMode = true;
                }

                break;
            }
        }

        /// <summary>
        /// Opening a search dialog needs an editable document. It is refused when the selected
        /// search type does not suit the active core: footprint and IPC footprint searches on a
        /// schematic core, symbol and IPC footprint searches on a PCB core. If both cores are null,
        /// the command is still enabled.
        /// </summary>
        private void _commandbinding_can_open(object sender, CanExecuteRoutedEventArgs e)
        {
            if(_vm == null)
            {
                return;
            }

            SearchImpl impl = _vm.SelectedSearchImpl;
            if(impl == null)
            {
                return;
            }

            if(!this.HasEditableDocument)
            {
                return;
            }

            IDataCore current_core = _main_frame.CurrentDataCore;
            IPCBDataCore pcb_core = _main_frame.CurrentPCBDataCore;

            if(current_core != null)
            {
                if(impl.SelectedSearchType == Header.SubTypes.foot_prints.ToString() || impl.SelectedSearchType == Header.SubTypes.ipc_foot_prints.ToString())
                {
                    return;
                }
            }
            else if(pcb_core != null)
            {
                if(impl.SelectedSearchType == Header.SubTypes.symbols.ToString() || impl.SelectedSearchType == Header.SubTypes.ipc_foot_prints.ToString())
                {
                    return;
                }
            }

            e.CanExecute = true;
        }

        /// <summary>
        /// The command parameter names the search implementation. If it equals the looked-up
        /// resource string, the CCM2 explorer opens for the selected search type and the method
        /// returns without refocusing. Otherwise a modal place dialog matching the core and search
        /// type opens with that implementation preselected, and is disposed on close. Focus then
        /// returns to the drawing.
        /// </summary>
        private void _commandbinding_do_open(object sender, ExecutedRoutedEventArgs e)
        {
            if(_vm == null)
            {
                return;
            }

            SearchImpl search = _vm.SelectedSearchImpl;
            if(search == null)
            {
                return;
            }

            IDataCore current_core = _main_frame.CurrentDataCore;
            IPCBDataCore pcb_core = _main_frame.CurrentPCBDataCore;
            // The parameter is converted before the try block, so its conversion is not covered by
            // the error dialog below.
            string implname = e.Parameter.ToString();

            try
            {
                if(current_core != null)
                {
                    if(implname == StringResources.LookupString(1979))
                    {
                        // CCM2ページを開く。
                        Renrano.Interface.RenranoModule.UIDialog.Ccm2ExplorerDialog_DoOpen(search.SelectedSearchType);
                        return;
                    }
                    else if(search.SelectedSearchType == Header.SubTypes.symbols.ToString())
                    {
                        using(IPlaceSymbolDialog dialog = Renrano.Interface.RenranoModule.UIDialog.CreatePlaceSymbolDialog(current_core))
                        {
                            dialog.SelectedSearchImplName = implname;
                            dialog.ShowDialog();
                        }
                    }
                    else if(search.SelectedSearchType == Header.SubTypes.libraries.ToString())
                    {
                        using(IPlaceLibraryDialog dialog = Renrano.Interface.RenranoModule.UIDialog.CreatePlaceLibraryDialog(current_core))
                        {
                            dialog.SelectedSearchImplName = implname;
                            dialog.ShowDialog();
                        }
                    }
                }
                else if(pcb_core != null)
                {
                    if(implname == StringResources.LookupString(1979))
                    {
                        // CCM2ページを開く
                        Renrano.Interface.RenranoModule.UIDialog.Ccm2ExplorerDialog_DoOpen(search.SelectedSearchType);
                        return;
                    }
                    else if(search.SelectedSearchType == Header.SubTypes.libraries.ToString())
                    {
                        using(IPlacePcbLibraryDialog dialog = Renrano.Interface.RenranoModule.UIDialog.CreatePlacePcbLibraryDialog(pcb_core))
                        {
                            dialog.SelectedSearchImplName = implname;
                            dialog.ShowDialog();
                        }
                    }
                    else if(search.SelectedSearchType == Header.SubTypes.foot_prints.ToString())
                    {
                        using(IPlaceFootPrintDialog dialog = Renrano.Interface.RenranoModule.UIDialog.CreatePlaceFootPrintDialog(pcb_core))
                        {
                            dialog.SelectedSearchImplName = implname;
                            dialog.ShowDialog();
                        }
                    }
                }

                // Runs after every non-CCM2 path, even when no dialog matched the search type.
                this.Dispatcher.BeginInvoke(new Action(this._dopost_after_focus), DispatcherPriority.Input);
            }
            catch(Exception ex)
            {
                ExceptionTool.Trap_ShowMessage(ex);
            }
        }

        /// <summary>
        /// Returns true when the user may edit the selected search subtype. With no model or
        /// selection it also returns true. Inside, auth is true when the permission check fails;
        /// this shows a warning and returns false. Subtypes not listed keep auth true and are
        /// therefore refused.
        /// </summary>
        private bool _is_auth()
        {
            if(_vm == null)
            {
                return true;
            }
            else if(_vm.SelectedSearchImpl == null)
            {
                return true;
            }

            bool auth = true;

            switch(_vm.SelectedSearchImpl.SubType)
            {
                case Header.SubTypes.symbols:
                    auth = (AuthIO.IsUserAuth(AuthKindAtUserType.Sch_EditSymbol) == false);
                    break;
                case Header.SubTypes.libraries:
                    auth = (AuthIO.IsUserAuth(AuthKindAtUserType.Sch_EditLibrary) == false);
                    break;
                case Header.SubTypes.ipc_foot_prints:
                case Header.SubTypes.foot_prints:
                    auth = (AuthIO.IsUserAuth(AuthKindAtUserType.Pcb_EditFootprint) == false);
                    break;
            }

            if(auth)
            {
                MessageDialog.Show(Renrano_.Message(System.LM.Message.U_000063), MessageDialog.CaptionType.Warning);
                return false;
            }
            else
            {
                return true;
            }
        }

        /// <summary>
        /// The search-objects command mirrors Post, so it is enabled exactly when Post is.
        /// </summary>
        private void _commandbinding_can_searchobjectsexecute(object sender, CanExecuteRoutedEventArgs e)
        {
            e.CanExecute = Commands.Post.CanExecute(null, this);
        }

        private void _commandbinding_do_searchobjectsexecute(object sender, ExecutedRoutedEventArgs e)
        {
            Commands.Post.Execute(null, this);
        }

        /// <summary>
        /// Part of the window interface; selection cancellation performs no action here.
        /// </summary>
        public void CancelSelect()
        {
        }

        public event RoutedEventHandler SelectionChanged;

        public event RoutedEventHandler LibraryPropertyChanged;

        /// <summary>
        /// Set once in the constructor through the private setter and only read afterwards.
        /// </summary>
        public DataManager DataManager
        {
            get
            {
                return _dbm;
            }
            private set
            {
                _dbm = value;
            }
        }

        /// <summary>
        /// 配置プレビューへ現在選択している部品を設定します
        /// </summary>
        public void SetPreviewSelected()
        {
            // Reads the selection through null-conditional access so a missing model, search or
            // object simply returns.
            try
            {
                SearchImpl impl = _vm?.SelectedSearchImpl;
                ObjectImpl obj = impl?.SelectedSearchObject;
                if(obj == null)
                {
                    return;
                }

                // Link status is refreshed with false here, while posting uses true.
                obj.ReloadLinkStatus(false);

                // When the search has not yet initialized its selected object, the header and then
                // the body are loaded through the object's IO, or the default IO, so the preview
                // has a body to draw.
                if(!impl.IsInitSelectedSearchObject)
                {
                    IPartsIO io = obj.GetCustomIO() ?? Parts.DefaultIO;
                    obj.CachedHeader(io)?.CachedBody(io);
                }

                // Reads the header already cached, passing no IO. If it is not a PartsBase, a null
                // is handed to the preview.
                PartsBase parts = obj.CachedHeader(null) as PartsBase;

                _main_frame.PreviewWindow.SetPreview(parts);
            }
            catch(RenranoException ex) when(ex is UnsupportedOperationException || ex is InvalidUnknownModelException)
            {
                // バージョンの相違による未対応エラーは無視。
            }
        }

        /// <summary>
        /// The only place the search panel reference is captured; rename depends on it.
        /// </summary>
        private void _searchobjectspanel_loaded(object sender, RoutedEventArgs e)
        {
            _search_objects_panel = (sender as SearchObjectsPanel);
        }
    }
}
