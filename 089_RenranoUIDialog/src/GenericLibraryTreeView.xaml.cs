/*
 * Wraps a tree view named ctlTree in a reusable control whose library list, selection, commands
 * and display flags are set from outside through dependency properties. Every dependency property
 * has a static change callback that packs the old and new values into
 * RoutedPropertyChangedEventArgs and hands them to a protected virtual handler, which raises a
 * matching bubbling routed event, so subclasses can intercept before parents are notified. The
 * constructor gives ctlTree a private view model whose SelectedLibraries collection is refilled
 * from LibrariesSource. Tree selection flows back out through SelectedItem, which binds two-way by
 * default. The edit command's CanExecute filters the selection by type and state, and Dispose
 * detaches the tree handler and releases the view model.
 */
using System.Collections.Generic;
using System.Windows;
using Renrano.Utility.Command;
using System.Windows.Input;
using Renrano.Utility.Extension;
using System.Windows.Controls;
using Renrano.UI.Dialog.PartsObjects;
using System;

namespace Renrano.UI.Dialog
{
    /// <summary>
    /// TreeViewのインテリフォ
    /// </summary>
    public partial class GenericLibraryTreeView : ContentControl, IDisposable
    {
        /// <summary>
        /// ライブラリのソース変更が可能なプロパティ
        /// </summary>
        public static readonly DependencyProperty LibrariesSourceProperty =
            DependencyProperty.Register(
                nameof(LibrariesSource),
                typeof(object),
                typeof(GenericLibraryTreeView),
                new FrameworkPropertyMetadata(
                    defaultValue: null,
                    flags: FrameworkPropertyMetadataOptions.None,
                    propertyChangedCallback: _on_libraries_source_changed));

        /// <summary>
        /// LibrariesSourceプロパティの変更を通知する
        /// </summary>
        public static readonly RoutedEvent LibrariesSourceChangedEvent = EventManager.RegisterRoutedEvent(
            nameof(LibrariesSourceChanged),
            RoutingStrategy.Bubble,
            typeof(RoutedPropertyChangedEventHandler<object>),
            typeof(GenericLibraryTreeView));

        /// <summary>
        /// セレクトしているツリーを格納する
        /// </summary>
        public static readonly DependencyProperty SelectedItemProperty =
            DependencyProperty.Register(
                nameof(SelectedItem),
                typeof(object),
                typeof(GenericLibraryTreeView),
                new FrameworkPropertyMetadata(
                    defaultValue: null,
                    flags: FrameworkPropertyMetadataOptions.BindsTwoWayByDefault,
                    propertyChangedCallback: _on_selected_item_changed));

        /// <summary>
        /// SelectedItemプロパティの変更を通知する
        /// </summary>
        public static readonly RoutedEvent SelectedItemChangedEvent = EventManager.RegisterRoutedEvent(
            nameof(SelectedItemChanged),
            RoutingStrategy.Bubble,
            typeof(RoutedPropertyChangedEventHandler<object>),
            typeof(GenericLibraryTreeView));

        /// <summary>
        /// 編集時に実行するコマンドのプロパティ
        /// </summary>
        public static readonly DependencyProperty EditCommandProperty =
            DependencyProperty.Register(
                nameof(EditCommand),
                typeof(ICommand),
                typeof(GenericLibraryTreeView),
                new FrameworkPropertyMetadata(
                    defaultValue: DelegateCommand.Empty,
                    flags: FrameworkPropertyMetadataOptions.None,
                    propertyChangedCallback: _on_edit_command_changed));

        /// <summary>
        /// 編集時に実行するコマンドのプロパティの変更を通知する
        /// </summary>
        public static readonly RoutedEvent EditCommandChangedEvent = EventManager.RegisterRoutedEvent(
            nameof(EditCommandChanged),
            RoutingStrategy.Bubble,
            typeof(RoutedPropertyChangedEventHandler<ICommand>),
            typeof(GenericLibraryTreeView));

        /// <summary>
        /// Command run when a tree item is double-clicked; it defaults to DelegateCommand.Empty,
        /// and _treeitem_mouse_double_click skips execution while the value is still that default
        /// instance.
        /// </summary>
        public static readonly DependencyProperty MouseDoubleClickCommandProperty =
            DependencyProperty.Register(
                nameof(MouseDoubleClickCommand),
                typeof(ICommand),
                typeof(GenericLibraryTreeView),
                new FrameworkPropertyMetadata(
                    defaultValue: DelegateCommand.Empty,
                    flags: FrameworkPropertyMetadataOptions.None,
                    propertyChangedCallback: _on_mouse_double_click_command_changed));

        /// <summary>
        /// マウスのダブルクリック時のイベントハンドリングプロパティの変更を通知する
        /// </summary>
        public static readonly RoutedEvent MouseDoubleClickCommandChangedEvent = EventManager.RegisterRoutedEvent(
            nameof(MouseDoubleClickCommandChanged),
            RoutingStrategy.Bubble,
            typeof(RoutedPropertyChangedEventHandler<ICommand>),
            typeof(GenericLibraryTreeView));

        /// <summary>
        /// ツリービューのアイテムの現在のパスを示す。
        /// </summary>
        public static readonly DependencyProperty PathProperty =
            DependencyProperty.Register(
                nameof(Path),
                typeof(string),
                typeof(GenericLibraryTreeView),
                new FrameworkPropertyMetadata(
                    defaultValue: null,
                    flags: FrameworkPropertyMetadataOptions.None,
                    propertyChangedCallback: _on_path_changed));

        /// <summary>
        /// Bubbling routed event raised by _on_path_changed with the old and new Path strings.
        /// </summary>
        public static readonly RoutedEvent PathChangedEvent = EventManager.RegisterRoutedEvent(
            nameof(PathChanged),
            RoutingStrategy.Bubble,
            typeof(RoutedPropertyChangedEventHandler<string>),
            typeof(GenericLibraryTreeView));

        /// <summary>
        /// Free-form string option exposed for bindings; the control itself only forwards its
        /// changes through OptionChanged.
        /// </summary>
        public static readonly DependencyProperty OptionProperty =
            DependencyProperty.Register(
                nameof(Option),
                typeof(string),
                typeof(GenericLibraryTreeView),
                new FrameworkPropertyMetadata(
                    defaultValue: null,
                    flags: FrameworkPropertyMetadataOptions.None,
                    propertyChangedCallback: _on_option_changed));

        /// <summary>
        /// Bubbling routed event carrying the old and new Option strings whenever the property
        /// value changes.
        /// </summary>
        public static readonly RoutedEvent OptionChangedEvent = EventManager.RegisterRoutedEvent(
            nameof(OptionChanged),
            RoutingStrategy.Bubble,
            typeof(RoutedPropertyChangedEventHandler<string>),
            typeof(GenericLibraryTreeView));

        /// <summary>
        /// String property exposed for bindings; apart from raising IOTypeChanged, the control's
        /// own logic does not read it.
        /// </summary>
        public static readonly DependencyProperty IOTypeProperty =
            DependencyProperty.Register(
                nameof(IOType),
                typeof(string),
                typeof(GenericLibraryTreeView),
                new FrameworkPropertyMetadata(
                    defaultValue: null,
                    flags: FrameworkPropertyMetadataOptions.None,
                    propertyChangedCallback: _on_io_type_changed));

        /// <summary>
        /// Bubbling routed event raised with the old and new IOType strings.
        /// </summary>
        public static readonly RoutedEvent IOTypeChangedEvent = EventManager.RegisterRoutedEvent(
            nameof(IOTypeChanged),
            RoutingStrategy.Bubble,
            typeof(RoutedPropertyChangedEventHandler<string>),
            typeof(GenericLibraryTreeView));

        /// <summary>
        /// Gate for the edit command: while false (the default), _commandbinding_canedit returns
        /// before CanExecute can be set to true.
        /// </summary>
        public static readonly DependencyProperty EnableEditProperty =
            DependencyProperty.Register(
                nameof(EnableEdit),
                typeof(bool),
                typeof(GenericLibraryTreeView),
                new FrameworkPropertyMetadata(
                    defaultValue: false,
                    flags: FrameworkPropertyMetadataOptions.None,
                    propertyChangedCallback: _on_enable_edit_changed));

        /// <summary>
        /// Bubbling routed event carrying the old and new EnableEdit values.
        /// </summary>
        public static readonly RoutedEvent EnableEditChangedEvent = EventManager.RegisterRoutedEvent(
            nameof(EnableEditChanged),
            RoutingStrategy.Bubble,
            typeof(RoutedPropertyChangedEventHandler<bool>),
            typeof(GenericLibraryTreeView));

        /// <summary>
        /// Display flag defaulting to false; the control only forwards its changes through
        /// ShowSymbolActiveMarkChanged.
        /// </summary>
        public static readonly DependencyProperty ShowSymbolActiveMarkProperty =
            DependencyProperty.Register(
                nameof(ShowSymbolActiveMark),
                typeof(bool),
                typeof(GenericLibraryTreeView),
                new FrameworkPropertyMetadata(
                    defaultValue: false,
                    flags: FrameworkPropertyMetadataOptions.None,
                    propertyChangedCallback: _on_show_symbol_active_mark_changed));

        /// <summary>
        /// Bubbling routed event raised with the old and new ShowSymbolActiveMark values.
        /// </summary>
        public static readonly RoutedEvent ShowSymbolActiveMarkChangedEvent = EventManager.RegisterRoutedEvent(
            nameof(ShowSymbolActiveMarkChanged),
            RoutingStrategy.Bubble,
            typeof(RoutedPropertyChangedEventHandler<bool>),
            typeof(GenericLibraryTreeView));

        /// <summary>
        /// ライブラリTREEビューのコンテキスト
        /// </summary>
        private GenericLibraryTreeViewModel _view_model;

        /// <summary>
        /// getter and setter for LibrariesSource
        /// </summary>
        public object LibrariesSource
        {
            get => GetValue(LibrariesSourceProperty);
            set => SetValue(LibrariesSourceProperty, value);
        }

        /// <summary>
        /// WPF calls this only when the effective value actually changes, so assigning the same
        /// collection again raises no LibrariesSourceChanged event.
        /// </summary>
        private static void _on_libraries_source_changed(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            var self = (GenericLibraryTreeView)d;
            // The routed event identifier is stored in the args, so the later RaiseEvent(e) needs
            // no separate event argument.
            var args = new RoutedPropertyChangedEventArgs<object>(e.OldValue, e.NewValue, LibrariesSourceChangedEvent);
            // Dispatches to the instance handler, which is virtual so a subclass can change how
            // the view model is refilled.
            self._on_libraries_source_changed(args);
        }

        /// <summary>
        /// Raise LibrariesSourceChanged event.
        /// </summary>
        public event RoutedPropertyChangedEventHandler<object> LibrariesSourceChanged
        {
            add => AddHandler(LibrariesSourceChangedEvent, value);
            remove => RemoveHandler(LibrariesSourceChangedEvent, value);
        }

        /// <summary>
        /// Default handler for LibrariesSourceChanged event.
        /// </summary>
        /// <param name="e">arguments</param>
        protected virtual void _on_libraries_source_changed(RoutedPropertyChangedEventArgs<object> e)
        {
            // Only a sequence of TreeViewItemModel refreshes the tree; null or any other type
            // leaves SelectedLibraries as it was. For example, switching from a list of 3 items to
            // a list of 2 leaves 2 entries, while a following change to null still leaves those 2.
            if (e.NewValue is IEnumerable<TreeViewItemModel> newlibrariessource)
            {
                // Clearing first keeps the view model collection an exact copy of the new source
                // instead of appending to the previous libraries.
                _view_model.SelectedLibraries.Clear();
                _view_model.SelectedLibraries.AddRange(newlibrariessource);
            }
            
            // The event is raised even when the new value was not accepted, so listeners see every
            // change, including a reset to null.
            RaiseEvent(e);
        }

        /// <summary>
        /// getter and setter for SelectedItem
        /// </summary>
        public object SelectedItem
        {
            get => GetValue(SelectedItemProperty);
            set => SetValue(SelectedItemProperty, value);
        }

        /// <summary>
        /// Runs both when an outside binding sets SelectedItem and when
        /// _ctltree_selecteditemchanged copies the tree's selection into it.
        /// </summary>
        private static void _on_selected_item_changed(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            var self = (GenericLibraryTreeView)d;
            var args = new RoutedPropertyChangedEventArgs<object>(e.OldValue, e.NewValue, SelectedItemChangedEvent);
            self._on_selected_item_changed(args);
        }

        /// <summary>
        /// Raise SelectedItemChanged event.
        /// </summary>
        public event RoutedPropertyChangedEventHandler<object> SelectedItemChanged
        {
            add => AddHandler(SelectedItemChangedEvent, value);
            remove => RemoveHandler(SelectedItemChangedEvent, value);
        }

        /// <summary>
        /// Default handler for SelectedItemChanged event.
        /// </summary>
        /// <param name="e">arguments</param>
        protected virtual void _on_selected_item_changed(RoutedPropertyChangedEventArgs<object> e)
        {
            // Notifies listeners after the two-way binding has already received the new selection.
            this.RaiseEvent(e);
        }

        /// <summary>
        /// 編集時に実行するコマンド
        /// </summary>
        public ICommand EditCommand
        {
            get => (ICommand)GetValue(EditCommandProperty);
            set => SetValue(EditCommandProperty, value);
        }

        /// <summary>
        /// The old and new values are cast to ICommand because the property metadata stores them as
        /// object.
        /// </summary>
        private static void _on_edit_command_changed(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            var self = (GenericLibraryTreeView)d;
            var args = new RoutedPropertyChangedEventArgs<ICommand>((ICommand)e.OldValue, (ICommand)e.NewValue, EditCommandChangedEvent);
            self._on_edit_command_changed(args);
        }

        /// <summary>
        /// Raise EditCommandChanged event.
        /// </summary>
        public event RoutedPropertyChangedEventHandler<ICommand> EditCommandChanged
        {
            add => AddHandler(EditCommandChangedEvent, value);
            remove => RemoveHandler(EditCommandChangedEvent, value);
        }

        /// <summary>
        /// Default handler for EditCommandChanged event.
        /// </summary>
        /// <param name="e">arguments</param>
        protected virtual void _on_edit_command_changed(RoutedPropertyChangedEventArgs<ICommand> e)
        {
            // Subclasses overriding this must still call RaiseEvent or EditCommandChanged
            // listeners are never notified.
            this.RaiseEvent(e);
        }

        /// <summary>
        /// マウスのダブルクリック時のイベントハンドリング
        /// </summary>
        public ICommand MouseDoubleClickCommand
        {
            get => (ICommand)GetValue(MouseDoubleClickCommandProperty);
            set => SetValue(MouseDoubleClickCommandProperty, value);
        }

        /// <summary>
        /// Same forwarding pattern as the other properties: the old and new commands become the
        /// typed args of MouseDoubleClickCommandChangedEvent.
        /// </summary>
        private static void _on_mouse_double_click_command_changed(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            var self = (GenericLibraryTreeView)d;
            var args = new RoutedPropertyChangedEventArgs<ICommand>((ICommand)e.OldValue, (ICommand)e.NewValue, MouseDoubleClickCommandChangedEvent);
            self._on_mouse_double_click_command_changed(args);
        }

        /// <summary>
        /// Raise MouseDoubleClickCommandChanged event.
        /// </summary>
        public event RoutedPropertyChangedEventHandler<ICommand> MouseDoubleClickCommandChanged
        {
            add => AddHandler(MouseDoubleClickCommandChangedEvent, value);
            remove => RemoveHandler(MouseDoubleClickCommandChangedEvent, value);
        }

        /// <summary>
        /// Default handler for MouseDoubleClickCommandChanged event.
        /// </summary>
        /// <param name="e">arguments</param>
        protected virtual void _on_mouse_double_click_command_changed(RoutedPropertyChangedEventArgs<ICommand> e)
        {
            this.RaiseEvent(e);
        }

        /// <summary>
        /// getter and setter for Path
        /// </summary>
        public string Path
        {
            get => (string)GetValue(PathProperty);
            set => SetValue(PathProperty, value);
        }

        /// <summary>
        /// Forwards Path changes; WPF does not invoke it when the new string equals the current
        /// value.
        /// </summary>
        private static void _on_path_changed(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            var self = (GenericLibraryTreeView)d;
            var args = new RoutedPropertyChangedEventArgs<string>((string)e.OldValue, (string)e.NewValue, PathChangedEvent);
            self._on_path_changed(args);
        }

        /// <summary>
        /// Handlers attach through AddHandler so they take part in routed bubbling, not a plain CLR
        /// delegate list.
        /// </summary>
        public event RoutedPropertyChangedEventHandler<string> PathChanged
        {
            add => AddHandler(PathChangedEvent, value);
            remove => RemoveHandler(PathChangedEvent, value);
        }

        /// <summary>
        /// Expression-bodied default handler; an override that skips RaiseEvent suppresses
        /// PathChanged entirely.
        /// </summary>
        protected virtual void _on_path_changed(RoutedPropertyChangedEventArgs<string> e) => this.RaiseEvent(e);

        /// <summary>
        /// getter and setter for Option
        /// </summary>
        public string Option
        {
            get => (string)GetValue(OptionProperty);
            set => SetValue(OptionProperty, value);
        }

        /// <summary>
        /// Packs the Option transition into typed args; a change to or from null is reported like
        /// any other value.
        /// </summary>
        private static void _on_option_changed(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            var self = (GenericLibraryTreeView)d;
            var args = new RoutedPropertyChangedEventArgs<string>((string)e.OldValue, (string)e.NewValue, OptionChangedEvent);
            self._on_option_changed(args);
        }

        public event RoutedPropertyChangedEventHandler<string> OptionChanged
        {
            add => AddHandler(OptionChangedEvent, value);
            remove => RemoveHandler(OptionChangedEvent, value);
        }

        /// <summary>
        /// Default handler only raises the routed event; the control takes no other action when
        /// Option changes.
        /// </summary>
        protected virtual void _on_option_changed(RoutedPropertyChangedEventArgs<string> e) => this.RaiseEvent(e);

        /// <summary>
        /// getter and setter for IOType
        /// </summary>
        public string IOType
        {
            get => (string)GetValue(IOTypeProperty);
            set => SetValue(IOTypeProperty, value);
        }

        /// <summary>
        /// Forwards IOType changes to the virtual handler below with string-typed old and new
        /// values.
        /// </summary>
        private static void _on_io_type_changed(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            var self = (GenericLibraryTreeView)d;
            var args = new RoutedPropertyChangedEventArgs<string>((string)e.OldValue, (string)e.NewValue, IOTypeChangedEvent);
            self._on_io_type_changed(args);
        }

        public event RoutedPropertyChangedEventHandler<string> IOTypeChanged
        {
            add => AddHandler(IOTypeChangedEvent, value);
            remove => RemoveHandler(IOTypeChangedEvent, value);
        }

        protected virtual void _on_io_type_changed(RoutedPropertyChangedEventArgs<string> e) => this.RaiseEvent(e);

        /// <summary>
        /// getter and setter for EnableEdit
        /// </summary>
        public bool EnableEdit
        {
            get => (bool)GetValue(EnableEditProperty);
            set => SetValue(EnableEditProperty, value);
        }

        /// <summary>
        /// The unboxing casts are valid because the property type is bool with a non-null default
        /// of false.
        /// </summary>
        private static void _on_enable_edit_changed(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            var self = (GenericLibraryTreeView)d;
            var args = new RoutedPropertyChangedEventArgs<bool>((bool)e.OldValue, (bool)e.NewValue, EnableEditChangedEvent);
            self._on_enable_edit_changed(args);
        }

        public event RoutedPropertyChangedEventHandler<bool> EnableEditChanged
        {
            add => AddHandler(EnableEditChangedEvent, value);
            remove => RemoveHandler(EnableEditChangedEvent, value);
        }

        protected virtual void _on_enable_edit_changed(RoutedPropertyChangedEventArgs<bool> e) => this.RaiseEvent(e);

        /// <summary>
        /// getter and setter for ShowSymbolActiveMark
        /// </summary>
        public bool ShowSymbolActiveMark
        {
            get => (bool)GetValue(ShowSymbolActiveMarkProperty);
            set => SetValue(ShowSymbolActiveMarkProperty, value);
        }

        /// <summary>
        /// Same unboxing as EnableEdit; both values are always bool because the property is
        /// registered as bool with default false.
        /// </summary>
        private static void _on_show_symbol_active_mark_changed(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            var self = (GenericLibraryTreeView)d;
            var args = new RoutedPropertyChangedEventArgs<bool>((bool)e.OldValue, (bool)e.NewValue, ShowSymbolActiveMarkChangedEvent);
            self._on_show_symbol_active_mark_changed(args);
        }

        public event RoutedPropertyChangedEventHandler<bool> ShowSymbolActiveMarkChanged
        {
            add => AddHandler(ShowSymbolActiveMarkChangedEvent, value);
            remove => RemoveHandler(ShowSymbolActiveMarkChangedEvent, value);
        }

        protected virtual void _on_show_symbol_active_mark_changed(RoutedPropertyChangedEventArgs<bool> e) => this.RaiseEvent(e);

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public GenericLibraryTreeView()
        {
            // Must run first so that ctlTree, created from the markup, exists before it is used
            // below.
            InitializeComponent();
            // The view model is set as the tree's DataContext, not the control's, so bindings on
            // the control itself keep the caller's DataContext.
            ctlTree.DataContext = _view_model = new GenericLibraryTreeViewModel();
            // Subscribing here makes every selection made inside the tree flow out through
            // SelectedItem; Dispose removes this subscription.
            ctlTree.SelectedItemChanged += _ctltree_selecteditemchanged;
        }
        /// <summary>
        /// CanExecute stays at its default of false unless every check below passes, so each early
        /// return disables editing for the current selection.
        /// </summary>
        private void _commandbinding_canedit(object sender, CanExecuteRoutedEventArgs e)
        {
            // ライブラリ編集機能が有効な場合のみ
            if (this.EnableEdit == false) return;

            // With no selection there is nothing to hand to EditCommand, so editing stays
            // disabled.
            if (this.SelectedItem == null) return;
            var selectedItem = this.SelectedItem;
            switch (selectedItem)
            {
                // Libraries, gates and gate bundles are blocked only when marked IsNotFound;
                // selection types not listed in this switch fall through to the final command
                // check.
                case Library lib:
                    if (lib.IsNotFound)
                    {
                        return;
                    }
                    break;
                case LibraryHasGate gate:
                    if (gate.IsNotFound)
                    {
                        return;
                    }
                    break;
                case LibraryHasGateBundle gateBundle:
                    if (gateBundle.IsNotFound)
                    {
                        return;
                    }
                    break;
                case LibraryHasFootPrint footPrint:
                    // Footprints are also blocked when their enclosing footprint group is marked
                    // UnUse; a footprint without such a group is judged by IsNotFound alone.
                    var footPrintGroup = footPrint.GetParent<LibraryHasFootprintGroup>(false);
                    // The null test comes first so a footprint with no group does not dereference
                    // a null parent.
                    if (!(footPrintGroup is null) && footPrintGroup.UnUse)
                    {
                        return;
                    }
                    // Checked after the group test, so an UnUse group blocks editing even for a
                    // footprint that was found.
                    if (footPrint.IsNotFound)
                    {
                        return;
                    }
                    break;
                // IPC footprints follow the same two-step rule as ordinary footprints: group UnUse
                // first, then the item's own IsNotFound.
                case LibraryHasIPCFootPrint iPCFootPrint:
                    var iPCGroup = iPCFootPrint.GetParent<LibraryHasFootprintGroup>(false);
                    if (!(iPCGroup is null) && iPCGroup.UnUse)
                    {
                        return;
                    }
                    if (iPCFootPrint.IsNotFound)
                    {
                        return;
                    }
                    break;
            }

            // Editing is enabled only once a real command replaces the DelegateCommand.Empty
            // default; for example, with EnableEdit true, a found Library selected and the default
            // command still set, CanExecute remains false.
            if (this.EditCommand != DelegateCommand.Empty)
            {
                e.CanExecute = true;
            }
        }
        /// <summary>
        /// Passes the current selection as the command parameter; the null-conditional call does
        /// nothing when EditCommand is null.
        /// </summary>
        private void _commandbinding_doedit(object sender, ExecutedRoutedEventArgs e)
            => EditCommand?.Execute(this.SelectedItem);
        /// <summary>
        /// Like the other handlers down to _commandbinding_do_activated_footprint, this body is
        /// empty and leaves the routed event args unchanged.
        /// </summary>
        private void _commandbinding_can_add(object sender, CanExecuteRoutedEventArgs e) { }
        private void _commandbinding_do_add(object sender, ExecutedRoutedEventArgs e) { }
        private void _commandbinding_can_del(object sender, CanExecuteRoutedEventArgs e) { }
        private void _commandbinding_do_del(object sender, ExecutedRoutedEventArgs e) { }
        private void _commandbinding_can_copy(object sender, CanExecuteRoutedEventArgs e) { }
        private void _commandbinding_do_copy(object sender, ExecutedRoutedEventArgs e) { }
        private void _commandbinding_can_paste(object sender, CanExecuteRoutedEventArgs e) { }
        private void _commandbinding_do_paste(object sender, ExecutedRoutedEventArgs e) { }
        private void _commandbinding_can_reselect(object sender, CanExecuteRoutedEventArgs e) { }
        private void _commandbinding_do_reselect(object sender, ExecutedRoutedEventArgs e) { }
        private void _commandbinding_can_pan(object sender, CanExecuteRoutedEventArgs e) { }
        private void _commandbinding_do_pan(object sender, ExecutedRoutedEventArgs e) { }
        private void _commandbinding_can_post(object sender, CanExecuteRoutedEventArgs e) { }
        private void _commandbinding_do_post(object sender, ExecutedRoutedEventArgs e) { }
        private void _commandbinding_canactivated_gate(object sender, CanExecuteRoutedEventArgs e) { }
        private void _commandbinding_do_activated_gate(object sender, ExecutedRoutedEventArgs e) { }
        private void _commandbinding_can_up(object sender, CanExecuteRoutedEventArgs e) { }
        private void _commandbinding_do_up(object sender, ExecutedRoutedEventArgs e) { }
        private void _commandbinding_can_down(object sender, CanExecuteRoutedEventArgs e) { }
        private void _commandbinding_do_down(object sender, ExecutedRoutedEventArgs e) { }
        private void _commandbinding_can_activated_footprint(object sender, CanExecuteRoutedEventArgs e) { }
        private void _commandbinding_do_activated_footprint(object sender, ExecutedRoutedEventArgs e) { }
        /// <summary>
        /// Explicit interface implementation, so the owner must cast to IDisposable to release the
        /// control; afterwards _view_model is null and LibrariesSource must not be changed again.
        /// </summary>
        void IDisposable.Dispose()
        {
            // Detached first so a selection change raised during teardown cannot write into
            // SelectedItem.
            ctlTree.SelectedItemChanged -= _ctltree_selecteditemchanged;
            // Clears this control's own DataContext; ctlTree's DataContext still refers to the
            // view model being released on the next line.
            this.DataContext = null;
            // Releases the view model through the SafeDispose extension before the reference is
            // dropped.
            _view_model.SafeDispose(true);
            _view_model = null;
        }

        /// <summary>
        /// Bridges the inner tree to the public property: the newly selected node becomes
        /// SelectedItem, which then raises SelectedItemChanged and updates any two-way bound
        /// source.
        /// </summary>
        private void _ctltree_selecteditemchanged(object sender, RoutedPropertyChangedEventArgs<object> e)
        {
            this.SelectedItem = e.NewValue;
        }

        /// <summary>
        /// Raised for a double-click on a tree item; the command receives both the clicked element
        /// and the mouse arguments.
        /// </summary>
        private void _treeitem_mouse_double_click(object sender, MouseButtonEventArgs e)
        {
            // Compares against the shared DelegateCommand.Empty instance so the default
            // placeholder is never executed.
            if (this.MouseDoubleClickCommand != DelegateCommand.Empty)
            {
                // The parameter is a value tuple of (sender, e), so the command must unpack both
                // parts; the null-conditional call skips a command explicitly set to null.
                this.MouseDoubleClickCommand?.Execute((sender, e));
            }
        }
    }
}
