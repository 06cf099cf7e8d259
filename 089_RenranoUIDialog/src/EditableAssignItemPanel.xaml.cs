/*
 * Hosts a library tree (ctlTree) with its own view model and exposes the panel's state as
 * dependency properties. The tree's selection flows out through SelectedItem, ShowActiveSymbolMark
 * flows in to the view model's symbol-mark flag, and the other properties only store values. Every
 * property uses the same chain: WPF calls a static change callback, which wraps the old and new
 * values in RoutedPropertyChangedEventArgs tagged with the matching routed event. It then hands
 * them to a protected virtual hook that raises the event so it bubbles to ancestors. Double clicks
 * come back through the view model's double-click command and run members of Commands, chosen by
 * the clicked node's model type and the host's IsZeus flag.
 */
using Renrano.UI.Dialog.PartsObjects;
using Renrano.UserControlLibrary;
using Renrano.Utility.Extension;
using Renrano.Utility.Wpf;
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;

namespace Renrano.UI.Dialog {
  /// <summary>
  /// EditableAssignItemPanel.xaml の相互作用ロジック
  /// </summary>
  public partial class EditableAssignItemPanel : ContentControl {
    #region Dependency Properties
    #region #1 libraries_source Property
    /// <summary>
    /// 値を取得または設定します。
    /// </summary>
    public object LibrariesSource {
      // Returns the effective value, which is null until something is assigned or bound, because
      // the registration below gives null as the default.
      get => GetValue(LibrariesSourceProperty);
      // SetValue with a different value makes WPF call _on_libraries_source_changed and so raises
      // LibrariesSourceChanged; assigning a value equal to the current one raises nothing, since
      // the callback runs only when the effective value changes.
      set => SetValue(LibrariesSourceProperty, value);
    }

    /// <summary>
    /// LibrariesSource 依存関係プロパティを識別します。
    /// </summary>
    public static readonly DependencyProperty LibrariesSourceProperty =
        DependencyProperty.Register("LibrariesSource", typeof(object), typeof(EditableAssignItemPanel),
            new FrameworkPropertyMetadata(null,
              FrameworkPropertyMetadataOptions.None,
              new PropertyChangedCallback(_on_libraries_source_changed)
            )
        );

    /// <summary>
    /// LibrariesSource の変更を処理します。
    /// </summary>
    private static void _on_libraries_source_changed(DependencyObject d, DependencyPropertyChangedEventArgs e) {
      // The cast holds because this callback is registered only for EditableAssignItemPanel, so d
      // is always this control or a subclass of it.
      var that = (EditableAssignItemPanel)d;
      // Passing LibrariesSourceChangedEvent into the args is what tells RaiseEvent which routed
      // event to route; the old and new values are carried unchanged, so either may be null.
      var ev = new RoutedPropertyChangedEventArgs<object>(e.OldValue, e.NewValue, LibrariesSourceChangedEvent);
      // Forwards to the instance hook, so a subclass can change the reaction to a new source by
      // overriding it, without registering the property again.
      that._on_libraries_source_changed(ev);
    }
    #region #2 ソースの変更イベント定義

    /// <summary>
    /// LibrariesSource の変更を処理します。
    /// </summary>
    public static readonly RoutedEvent LibrariesSourceChangedEvent =
        EventManager.RegisterRoutedEvent("LibrariesSourceChanged", RoutingStrategy.Bubble,
            typeof(RoutedPropertyChangedEventHandler<object>),
            typeof(EditableAssignItemPanel));

    /// <summary>
    /// LibrariesSource の変更を処理します。
    /// </summary>
    public event RoutedPropertyChangedEventHandler<object> LibrariesSourceChanged {
      // Handlers go into the element's routed-event store rather than a delegate field; because
      // the event bubbles, an ancestor can also listen with
      // AddHandler(LibrariesSourceChangedEvent, ...) without a reference to this panel.
      add { AddHandler(LibrariesSourceChangedEvent, value); }
      // Removal needs the same delegate instance that was added.
      remove { RemoveHandler(LibrariesSourceChangedEvent, value); }
    }

    /// <summary>
    /// LibrariesSource プロパティが変更されたときに発生します。
    /// </summary>
    protected virtual void _on_libraries_source_changed(RoutedPropertyChangedEventArgs<object> e) {
      // Routing starts at this panel and bubbles up the element tree; an override that skips this
      // call suppresses the event, though the property already holds the new value by then.
      this.RaiseEvent(e);
    }
    #endregion // *** prop の変更イベント定義 ***

    #endregion


    #region #1 SelectedItem Property

    /// <summary>
    /// SelectedItem プロパティの 値を取得または設定します。
    /// </summary>
    public object SelectedItem {
      // The value is whatever the tree last selected or whatever a binding or caller pushed in;
      // the cast to object changes nothing.
      get => (object)GetValue(SelectedItemProperty);
      // With BindsTwoWayByDefault, a XAML binding that gives no Mode carries the tree's selection
      // back to its source; assigning here from code does not select anything in ctlTree, as no
      // code in this class writes SelectedItem into the tree.
      set => SetValue(SelectedItemProperty, value);
    }

    /// <summary>
    /// SelectedItem 依存関係プロパティを識別します。
    /// </summary>
    public static readonly DependencyProperty SelectedItemProperty =
        DependencyProperty.Register("SelectedItem", typeof(object), typeof(EditableAssignItemPanel),
            new FrameworkPropertyMetadata(null,
              FrameworkPropertyMetadataOptions.BindsTwoWayByDefault,
              new PropertyChangedCallback(_on_selected_item_changed)
            )
        );
    /// <summary>
    /// SelectedItem プロパティの変更を処理します。
    /// </summary>
    private static void _on_selected_item_changed(DependencyObject d, DependencyPropertyChangedEventArgs e) {
      var that = (EditableAssignItemPanel)d;
      // Example: selecting node B after node A yields OldValue = A and NewValue = B, and these are
      // the values listeners of SelectedItemChanged receive.
      var ev = new RoutedPropertyChangedEventArgs<object>(e.OldValue, e.NewValue, SelectedItemChangedEvent);
      that._on_selected_item_changed(ev);
    }
    #region #2 ソースの変更イベント定義
    /// <summary>
    /// Uses the same name and handler type as TreeView's own SelectedItemChanged, but it is a
    /// separate routed event owned by this panel; ancestors can receive both the inner tree's event
    /// and this one, so a listener must name EditableAssignItemPanel.SelectedItemChangedEvent to
    /// get only the panel's.
    /// </summary>
    public static readonly RoutedEvent SelectedItemChangedEvent =
        EventManager.RegisterRoutedEvent("SelectedItemChanged", RoutingStrategy.Bubble,
            typeof(RoutedPropertyChangedEventHandler<object>),
            typeof(EditableAssignItemPanel));

    /// <summary>
    /// SelectedItem の変更を処理します。
    /// </summary>
    public event RoutedPropertyChangedEventHandler<object> SelectedItemChanged {
      // Like the other event accessors, this attaches a handler only to the panel-level event;
      // handlers added here never fire for ctlTree's own SelectedItemChanged.
      add { AddHandler(SelectedItemChangedEvent, value); }
      remove { RemoveHandler(SelectedItemChangedEvent, value); }
    }

    /// <summary>
    /// SelectedItem プロパティが変更されたときに発生します。
    /// </summary>
    protected virtual void _on_selected_item_changed(RoutedPropertyChangedEventArgs<object> e) {
      // Raised after SelectedItem already holds e.NewValue, so a handler that reads SelectedItem
      // sees the new selection rather than the old one.
      this.RaiseEvent(e);
    }
    #endregion // *** prop の変更イベント定義 ***

    #endregion



    #region #1 EditCommand Property

    /// <summary>
    /// EditCommand プロパティの 値を取得または設定します。
    /// </summary>
    public ICommand EditCommand {
      // Reads as DelegateCommand.Empty, not null, until a value is assigned; an explicit null is
      // still accepted, because the property type is ICommand.
      get => (ICommand)GetValue(EditCommandProperty);
      set => SetValue(EditCommandProperty, value);
    }

    /// <summary>
    /// EditCommand 依存関係プロパティを識別します。
    /// </summary>
    public static readonly DependencyProperty EditCommandProperty =
        DependencyProperty.Register("EditCommand", typeof(ICommand), typeof(EditableAssignItemPanel),
            new FrameworkPropertyMetadata(Utility.Command.DelegateCommand.Empty,
              FrameworkPropertyMetadataOptions.None,
              new PropertyChangedCallback(_on_edit_command_changed)
            )
        );
    /// <summary>
    /// EditCommand プロパティの変更を処理します。
    /// </summary>
    private static void _on_edit_command_changed(DependencyObject d, DependencyPropertyChangedEventArgs e) {
      var that = (EditableAssignItemPanel)d;
      // Casting a null old or new value to ICommand gives null instead of throwing, so clearing
      // the property also passes through this callback without error.
      var ev = new RoutedPropertyChangedEventArgs<ICommand>((ICommand)e.OldValue, (ICommand)e.NewValue, EditCommandChangedEvent);
      that._on_edit_command_changed(ev);
    }

    #region #2 ソースの変更イベント定義
    /// <summary>
    /// Because the strategy is Bubble, a window can catch EditCommandChanged from every panel
    /// inside it with one handler.
    /// </summary>
    public static readonly RoutedEvent EditCommandChangedEvent =
        EventManager.RegisterRoutedEvent("EditCommandChanged", RoutingStrategy.Bubble,
            typeof(RoutedPropertyChangedEventHandler<ICommand>),
            typeof(EditableAssignItemPanel));

    /// <summary>
    /// EditCommand の変更を処理します。
    /// </summary>
    public event RoutedPropertyChangedEventHandler<ICommand> EditCommandChanged {
      add { AddHandler(EditCommandChangedEvent, value); }
      remove { RemoveHandler(EditCommandChangedEvent, value); }
    }

    /// <summary>
    /// EditCommand プロパティが変更されたときに発生します。
    /// </summary>
    protected virtual void _on_edit_command_changed(RoutedPropertyChangedEventArgs<ICommand> e) {
      // Raised synchronously on the thread that set the property, once the value is stored.
      this.RaiseEvent(e);
    }
    #endregion // *** prop の変更イベント定義 ***
    #endregion

    #region #1 AddCommand Property

    /// <summary>
    /// AddCommand プロパティの 値を取得または設定します。
    /// </summary>
    public ICommand AddCommand {
      // The default comes from the metadata, and that single DelegateCommand.Empty instance is
      // shared by every panel that has not set its own AddCommand, so no per-panel state may be
      // kept in the default object.
      get => (ICommand)GetValue(AddCommandProperty);
      set => SetValue(AddCommandProperty, value);
    }

    /// <summary>
    /// AddCommand 依存関係プロパティを識別します。
    /// </summary>
    public static readonly DependencyProperty AddCommandProperty =
        DependencyProperty.Register("AddCommand", typeof(ICommand), typeof(EditableAssignItemPanel),
            new FrameworkPropertyMetadata(Utility.Command.DelegateCommand.Empty,
              FrameworkPropertyMetadataOptions.None,
              new PropertyChangedCallback(_on_add_command_changed)
            )
        );
    /// <summary>
    /// AddCommand プロパティの変更を処理します。
    /// </summary>
    private static void _on_add_command_changed(DependencyObject d, DependencyPropertyChangedEventArgs e) {
      var that = (EditableAssignItemPanel)d;
      // Example: the first assignment of a command gives OldValue = DelegateCommand.Empty, the
      // metadata default, and NewValue = the assigned command, never a null OldValue unless null
      // was set earlier.
      var ev = new RoutedPropertyChangedEventArgs<ICommand>((ICommand)e.OldValue, (ICommand)e.NewValue, AddCommandChangedEvent);
      that._on_add_command_changed(ev);
    }

    #region #2 ソースの変更イベント定義
    /// <summary>
    /// Routed event names must be unique per owner type, so each command property here registers
    /// its own name such as AddCommandChanged; registering the same name twice for this owner would
    /// throw during type initialisation.
    /// </summary>
    public static readonly RoutedEvent AddCommandChangedEvent =
        EventManager.RegisterRoutedEvent("AddCommandChanged", RoutingStrategy.Bubble,
            typeof(RoutedPropertyChangedEventHandler<ICommand>),
            typeof(EditableAssignItemPanel));

    /// <summary>
    /// AddCommand の変更を処理します。
    /// </summary>
    public event RoutedPropertyChangedEventHandler<ICommand> AddCommandChanged {
      add { AddHandler(AddCommandChangedEvent, value); }
      remove { RemoveHandler(AddCommandChangedEvent, value); }
    }

    /// <summary>
    /// AddCommand プロパティが変更されたときに発生します。
    /// </summary>
    protected virtual void _on_add_command_changed(RoutedPropertyChangedEventArgs<ICommand> e) {
      // Subclasses that override this hook and still want ancestors informed must call the base
      // method or RaiseEvent themselves.
      this.RaiseEvent(e);
    }
    #endregion // *** prop の変更イベント定義 ***
    #endregion

    #region #1 DeleteCommand Property

    /// <summary>
    /// DeleteCommand プロパティの 値を取得または設定します。
    /// </summary>
    public ICommand DeleteCommand {
      // Same pattern as the other command properties: the getter casts the stored value, and the
      // default is DelegateCommand.Empty.
      get => (ICommand)GetValue(DeleteCommandProperty);
      set => SetValue(DeleteCommandProperty, value);
    }

    /// <summary>
    /// DeleteCommand 依存関係プロパティを識別します。
    /// </summary>
    public static readonly DependencyProperty DeleteCommandProperty =
        DependencyProperty.Register("DeleteCommand", typeof(ICommand), typeof(EditableAssignItemPanel),
            new FrameworkPropertyMetadata(Utility.Command.DelegateCommand.Empty,
              FrameworkPropertyMetadataOptions.None,
              new PropertyChangedCallback(_on_delete_command_changed)
            )
        );
    /// <summary>
    /// DeleteCommand プロパティの変更を処理します。
    /// </summary>
    private static void _on_delete_command_changed(DependencyObject d, DependencyPropertyChangedEventArgs e) {
      var that = (EditableAssignItemPanel)d;
      // Example: replacing command X with command Y produces OldValue = X and NewValue = Y;
      // assigning X again while X is current produces no event at all.
      var ev = new RoutedPropertyChangedEventArgs<ICommand>((ICommand)e.OldValue, (ICommand)e.NewValue, DeleteCommandChangedEvent);
      that._on_delete_command_changed(ev);
    }

    #region #2 ソースの変更イベント定義
    /// <summary>
    /// The handler type here is RoutedPropertyChangedEventHandler&lt;ICommand&gt;, and AddHandler
    /// rejects a delegate of another type, so listeners must use exactly this generic argument.
    /// </summary>
    public static readonly RoutedEvent DeleteCommandChangedEvent =
        EventManager.RegisterRoutedEvent("DeleteCommandChanged", RoutingStrategy.Bubble,
            typeof(RoutedPropertyChangedEventHandler<ICommand>),
            typeof(EditableAssignItemPanel));

    /// <summary>
    /// DeleteCommand の変更を処理します。
    /// </summary>
    public event RoutedPropertyChangedEventHandler<ICommand> DeleteCommandChanged {
      add { AddHandler(DeleteCommandChangedEvent, value); }
      remove { RemoveHandler(DeleteCommandChangedEvent, value); }
    }

    /// <summary>
    /// DeleteCommand プロパティが変更されたときに発生します。
    /// </summary>
    protected virtual void _on_delete_command_changed(RoutedPropertyChangedEventArgs<ICommand> e) {
      // Handlers run in bubbling order, from this panel outward; a handler that sets e.Handled
      // stops later ancestors unless they registered with handledEventsToo.
      this.RaiseEvent(e);
    }
    #endregion // *** prop の変更イベント定義 ***
    #endregion

    #region #1 CopyCommand Property

    /// <summary>
    /// CopyCommand プロパティの 値を取得または設定します。
    /// </summary>
    public ICommand CopyCommand {
      // Reads DelegateCommand.Empty until assigned, so code that calls CopyCommand.Execute does
      // not need a null check unless someone set null explicitly.
      get => (ICommand)GetValue(CopyCommandProperty);
      set => SetValue(CopyCommandProperty, value);
    }

    /// <summary>
    /// CopyCommand 依存関係プロパティを識別します。
    /// </summary>
    public static readonly DependencyProperty CopyCommandProperty =
        DependencyProperty.Register("CopyCommand", typeof(ICommand), typeof(EditableAssignItemPanel),
            new FrameworkPropertyMetadata(Utility.Command.DelegateCommand.Empty,
              FrameworkPropertyMetadataOptions.None,
              new PropertyChangedCallback(_on_copy_command_changed)
            )
        );
    /// <summary>
    /// CopyCommand プロパティの変更を処理します。
    /// </summary>
    private static void _on_copy_command_changed(DependencyObject d, DependencyPropertyChangedEventArgs e) {
      var that = (EditableAssignItemPanel)d;
      // The args keep the previous command in OldValue, which lets a listener detach anything it
      // had hooked on the old command, such as CanExecuteChanged.
      var ev = new RoutedPropertyChangedEventArgs<ICommand>((ICommand)e.OldValue, (ICommand)e.NewValue, CopyCommandChangedEvent);
      that._on_copy_command_changed(ev);
    }

    #region #2 ソースの変更イベント定義
    /// <summary>
    /// The static callback reads this field only when a change happens, after all static fields of
    /// the class are initialised, so declaring the event after the property registration is
    /// harmless.
    /// </summary>
    public static readonly RoutedEvent CopyCommandChangedEvent =
        EventManager.RegisterRoutedEvent("CopyCommandChanged", RoutingStrategy.Bubble,
            typeof(RoutedPropertyChangedEventHandler<ICommand>),
            typeof(EditableAssignItemPanel));

    /// <summary>
    /// CopyCommand の変更を処理します。
    /// </summary>
    public event RoutedPropertyChangedEventHandler<ICommand> CopyCommandChanged {
      add { AddHandler(CopyCommandChangedEvent, value); }
      remove { RemoveHandler(CopyCommandChangedEvent, value); }
    }

    /// <summary>
    /// CopyCommand プロパティが変更されたときに発生します。
    /// </summary>
    protected virtual void _on_copy_command_changed(RoutedPropertyChangedEventArgs<ICommand> e) {
      // The panel itself does nothing beyond raising the event; any reaction to a new CopyCommand
      // lives in handlers or overrides.
      this.RaiseEvent(e);
    }
    #endregion // *** prop の変更イベント定義 ***
    #endregion

    #region #1 PasteCommand Property

    /// <summary>
    /// PasteCommand プロパティの 値を取得または設定します。
    /// </summary>
    public ICommand PasteCommand {
      // Getter and setter go through GetValue and SetValue only, so bindings, styles and local
      // values all take effect through the dependency property system.
      get => (ICommand)GetValue(PasteCommandProperty);
      set => SetValue(PasteCommandProperty, value);
    }

    /// <summary>
    /// PasteCommand 依存関係プロパティを識別します。
    /// </summary>
    public static readonly DependencyProperty PasteCommandProperty =
        DependencyProperty.Register("PasteCommand", typeof(ICommand), typeof(EditableAssignItemPanel),
            new FrameworkPropertyMetadata(Utility.Command.DelegateCommand.Empty,
              FrameworkPropertyMetadataOptions.None,
              new PropertyChangedCallback(_on_paste_command_changed)
            )
        );
    /// <summary>
    /// PasteCommand プロパティの変更を処理します。
    /// </summary>
    private static void _on_paste_command_changed(DependencyObject d, DependencyPropertyChangedEventArgs e) {
      var that = (EditableAssignItemPanel)d;
      // Like every command callback, this builds the args from e.OldValue and e.NewValue as given
      // by WPF and adds nothing of its own.
      var ev = new RoutedPropertyChangedEventArgs<ICommand>((ICommand)e.OldValue, (ICommand)e.NewValue, PasteCommandChangedEvent);
      that._on_paste_command_changed(ev);
    }

    #region #2 ソースの変更イベント定義
    /// <summary>
    /// Owner type EditableAssignItemPanel makes this event distinct from any PasteCommandChanged
    /// that another class registers.
    /// </summary>
    public static readonly RoutedEvent PasteCommandChangedEvent =
        EventManager.RegisterRoutedEvent("PasteCommandChanged", RoutingStrategy.Bubble,
            typeof(RoutedPropertyChangedEventHandler<ICommand>),
            typeof(EditableAssignItemPanel));

    /// <summary>
    /// PasteCommand の変更を処理します。
    /// </summary>
    public event RoutedPropertyChangedEventHandler<ICommand> PasteCommandChanged {
      add { AddHandler(PasteCommandChangedEvent, value); }
      remove { RemoveHandler(PasteCommandChangedEvent, value); }
    }

    /// <summary>
    /// PasteCommand プロパティが変更されたときに発生します。
    /// </summary>
    protected virtual void _on_paste_command_changed(RoutedPropertyChangedEventArgs<ICommand> e) {
      // Override point for subclasses; the base version only raises the routed event.
      this.RaiseEvent(e);
    }
    #endregion // *** prop の変更イベント定義 ***
    #endregion

    #region #1 ReSelectCommand Property

    /// <summary>
    /// ReSelectCommand プロパティの 値を取得または設定します。
    /// </summary>
    public ICommand ReSelectCommand {
      // The value stays DelegateCommand.Empty unless a caller or binding supplies a command.
      get => (ICommand)GetValue(ReSelectCommandProperty);
      set => SetValue(ReSelectCommandProperty, value);
    }

    /// <summary>
    /// ReSelectCommand 依存関係プロパティを識別します。
    /// </summary>
    public static readonly DependencyProperty ReSelectCommandProperty =
        DependencyProperty.Register("ReSelectCommand", typeof(ICommand), typeof(EditableAssignItemPanel),
            new FrameworkPropertyMetadata(Utility.Command.DelegateCommand.Empty,
              FrameworkPropertyMetadataOptions.None,
              new PropertyChangedCallback(_on_re_select_command_changed)
            )
        );
    /// <summary>
    /// ReSelectCommand プロパティの変更を処理します。
    /// </summary>
    private static void _on_re_select_command_changed(DependencyObject d, DependencyPropertyChangedEventArgs e) {
      var that = (EditableAssignItemPanel)d;
      // Example: binding ReSelectCommand to a view model command replaces DelegateCommand.Empty,
      // so the event carries Empty as OldValue and the bound command as NewValue.
      var ev = new RoutedPropertyChangedEventArgs<ICommand>((ICommand)e.OldValue, (ICommand)e.NewValue, ReSelectCommandChangedEvent);
      that._on_re_select_command_changed(ev);
    }

    #region #2 ソースの変更イベント定義
    /// <summary>
    /// Registered with bubble routing like the rest, so it reaches every ancestor element of the
    /// panel.
    /// </summary>
    public static readonly RoutedEvent ReSelectCommandChangedEvent =
        EventManager.RegisterRoutedEvent("ReSelectCommandChanged", RoutingStrategy.Bubble,
            typeof(RoutedPropertyChangedEventHandler<ICommand>),
            typeof(EditableAssignItemPanel));

    /// <summary>
    /// ReSelectCommand の変更を処理します。
    /// </summary>
    public event RoutedPropertyChangedEventHandler<ICommand> ReSelectCommandChanged {
      add { AddHandler(ReSelectCommandChangedEvent, value); }
      remove { RemoveHandler(ReSelectCommandChangedEvent, value); }
    }

    /// <summary>
    /// ReSelectCommand プロパティが変更されたときに発生します。
    /// </summary>
    protected virtual void _on_re_select_command_changed(RoutedPropertyChangedEventArgs<ICommand> e) {
      // Raised after the property has stored the new command.
      this.RaiseEvent(e);
    }
    #endregion // *** prop の変更イベント定義 ***
    #endregion

    #region #1 PanCommand Property

    /// <summary>
    /// PanCommand プロパティの 値を取得または設定します。
    /// </summary>
    public ICommand PanCommand {
      // Returns the stored command, or the shared DelegateCommand.Empty default while none is set.
      get => (ICommand)GetValue(PanCommandProperty);
      set => SetValue(PanCommandProperty, value);
    }

    /// <summary>
    /// PanCommand 依存関係プロパティを識別します。
    /// </summary>
    public static readonly DependencyProperty PanCommandProperty =
        DependencyProperty.Register("PanCommand", typeof(ICommand), typeof(EditableAssignItemPanel),
            new FrameworkPropertyMetadata(Utility.Command.DelegateCommand.Empty,
              FrameworkPropertyMetadataOptions.None,
              new PropertyChangedCallback(_on_pan_command_changed)
            )
        );
    /// <summary>
    /// PanCommand プロパティの変更を処理します。
    /// </summary>
    private static void _on_pan_command_changed(DependencyObject d, DependencyPropertyChangedEventArgs e) {
      var that = (EditableAssignItemPanel)d;
      // The routed event travels inside the args, which is why this line passes
      // PanCommandChangedEvent rather than leaving it to RaiseEvent.
      var ev = new RoutedPropertyChangedEventArgs<ICommand>((ICommand)e.OldValue, (ICommand)e.NewValue, PanCommandChangedEvent);
      that._on_pan_command_changed(ev);
    }

    #region #2 ソースの変更イベント定義
    /// <summary>
    /// A separate event per property lets listeners subscribe only to the command they care about.
    /// </summary>
    public static readonly RoutedEvent PanCommandChangedEvent =
        EventManager.RegisterRoutedEvent("PanCommandChanged", RoutingStrategy.Bubble,
            typeof(RoutedPropertyChangedEventHandler<ICommand>),
            typeof(EditableAssignItemPanel));

    /// <summary>
    /// PanCommand の変更を処理します。
    /// </summary>
    public event RoutedPropertyChangedEventHandler<ICommand> PanCommandChanged {
      add { AddHandler(PanCommandChangedEvent, value); }
      remove { RemoveHandler(PanCommandChangedEvent, value); }
    }

    /// <summary>
    /// PanCommand プロパティが変更されたときに発生します。
    /// </summary>
    protected virtual void _on_pan_command_changed(RoutedPropertyChangedEventArgs<ICommand> e) {
      // Re-assigning the same PanCommand instance does not reach this hook, since WPF skips the
      // callback when the value is unchanged.
      this.RaiseEvent(e);
    }
    #endregion // *** prop の変更イベント定義 ***
    #endregion

    #region #1 PostCommand Property

    /// <summary>
    /// PostCommand プロパティの 値を取得または設定します。
    /// </summary>
    public ICommand PostCommand {
      // Same storage rules as the other command properties: local values win over styles, and the
      // metadata default is DelegateCommand.Empty.
      get => (ICommand)GetValue(PostCommandProperty);
      set => SetValue(PostCommandProperty, value);
    }

    /// <summary>
    /// PostCommand 依存関係プロパティを識別します。
    /// </summary>
    public static readonly DependencyProperty PostCommandProperty =
        DependencyProperty.Register("PostCommand", typeof(ICommand), typeof(EditableAssignItemPanel),
            new FrameworkPropertyMetadata(Utility.Command.DelegateCommand.Empty,
              FrameworkPropertyMetadataOptions.None,
              new PropertyChangedCallback(_on_post_command_changed)
            )
        );
    /// <summary>
    /// PostCommand プロパティの変更を処理します。
    /// </summary>
    private static void _on_post_command_changed(DependencyObject d, DependencyPropertyChangedEventArgs e) {
      var that = (EditableAssignItemPanel)d;
      // Builds the args with both values cast to ICommand, so a listener needs no further casting.
      var ev = new RoutedPropertyChangedEventArgs<ICommand>((ICommand)e.OldValue, (ICommand)e.NewValue, PostCommandChangedEvent);
      that._on_post_command_changed(ev);
    }

    #region #2 ソースの変更イベント定義
    /// <summary>
    /// Handlers attach through the PostCommandChanged accessors or through AddHandler with this
    /// field.
    /// </summary>
    public static readonly RoutedEvent PostCommandChangedEvent =
        EventManager.RegisterRoutedEvent("PostCommandChanged", RoutingStrategy.Bubble,
            typeof(RoutedPropertyChangedEventHandler<ICommand>),
            typeof(EditableAssignItemPanel));

    /// <summary>
    /// PostCommand の変更を処理します。
    /// </summary>
    public event RoutedPropertyChangedEventHandler<ICommand> PostCommandChanged {
      add { AddHandler(PostCommandChangedEvent, value); }
      remove { RemoveHandler(PostCommandChangedEvent, value); }
    }

    /// <summary>
    /// PostCommand プロパティが変更されたときに発生します。
    /// </summary>
    protected virtual void _on_post_command_changed(RoutedPropertyChangedEventArgs<ICommand> e) {
      // Only raises the event; the panel does not execute PostCommand anywhere in this class.
      this.RaiseEvent(e);
    }
    #endregion // *** prop の変更イベント定義 ***
    #endregion

    #region #1 ActiveGateCommand Property

    /// <summary>
    /// ActiveGateCommand プロパティの 値を取得または設定します。
    /// </summary>
    public ICommand ActiveGateCommand {
      // Holds the command for ActiveGateCommand; the panel never executes it in this class's code.
      get => (ICommand)GetValue(ActiveGateCommandProperty);
      set => SetValue(ActiveGateCommandProperty, value);
    }

    /// <summary>
    /// ActiveGateCommand 依存関係プロパティを識別します。
    /// </summary>
    public static readonly DependencyProperty ActiveGateCommandProperty =
        DependencyProperty.Register("ActiveGateCommand", typeof(ICommand), typeof(EditableAssignItemPanel),
            new FrameworkPropertyMetadata(Utility.Command.DelegateCommand.Empty,
              FrameworkPropertyMetadataOptions.None,
              new PropertyChangedCallback(_on_active_gate_command_changed)
            )
        );
    /// <summary>
    /// ActiveGateCommand プロパティの変更を処理します。
    /// </summary>
    private static void _on_active_gate_command_changed(DependencyObject d, DependencyPropertyChangedEventArgs e) {
      var that = (EditableAssignItemPanel)d;
      // Example: setting ActiveGateCommand to null after a real command gives OldValue = that
      // command and NewValue = null, and the cast passes null through.
      var ev = new RoutedPropertyChangedEventArgs<ICommand>((ICommand)e.OldValue, (ICommand)e.NewValue, ActiveGateCommandChangedEvent);
      that._on_active_gate_command_changed(ev);
    }

    #region #2 ソースの変更イベント定義
    /// <summary>
    /// The event name must not collide with another event name registered for this owner, or
    /// registration throws.
    /// </summary>
    public static readonly RoutedEvent ActiveGateCommandChangedEvent =
        EventManager.RegisterRoutedEvent("ActiveGateCommandChanged", RoutingStrategy.Bubble,
            typeof(RoutedPropertyChangedEventHandler<ICommand>),
            typeof(EditableAssignItemPanel));

    /// <summary>
    /// ActiveGateCommand の変更を処理します。
    /// </summary>
    public event RoutedPropertyChangedEventHandler<ICommand> ActiveGateCommandChanged {
      add { AddHandler(ActiveGateCommandChangedEvent, value); }
      remove { RemoveHandler(ActiveGateCommandChangedEvent, value); }
    }

    /// <summary>
    /// ActiveGateCommand プロパティが変更されたときに発生します。
    /// </summary>
    protected virtual void _on_active_gate_command_changed(RoutedPropertyChangedEventArgs<ICommand> e) {
      // Runs after the new value is stored, so reading ActiveGateCommand inside a handler returns
      // e.NewValue.
      this.RaiseEvent(e);
    }
    #endregion // *** prop の変更イベント定義 ***
    #endregion

    #region #1 UpCommand Property

    /// <summary>
    /// UpCommand プロパティの 値を取得または設定します。
    /// </summary>
    public ICommand UpCommand {
      // Default DelegateCommand.Empty, shared by every panel whose UpCommand is unset.
      get => (ICommand)GetValue(UpCommandProperty);
      set => SetValue(UpCommandProperty, value);
    }

    /// <summary>
    /// UpCommand 依存関係プロパティを識別します。
    /// </summary>
    public static readonly DependencyProperty UpCommandProperty =
        DependencyProperty.Register("UpCommand", typeof(ICommand), typeof(EditableAssignItemPanel),
            new FrameworkPropertyMetadata(Utility.Command.DelegateCommand.Empty,
              FrameworkPropertyMetadataOptions.None,
              new PropertyChangedCallback(_on_up_command_changed)
            )
        );
    /// <summary>
    /// UpCommand プロパティの変更を処理します。
    /// </summary>
    private static void _on_up_command_changed(DependencyObject d, DependencyPropertyChangedEventArgs e) {
      var that = (EditableAssignItemPanel)d;
      // Follows the same wrap-and-forward pattern as the other command callbacks.
      var ev = new RoutedPropertyChangedEventArgs<ICommand>((ICommand)e.OldValue, (ICommand)e.NewValue, UpCommandChangedEvent);
      that._on_up_command_changed(ev);
    }

    #region #2 ソースの変更イベント定義
    /// <summary>
    /// Bubble routing lets a parent catch both UpCommandChanged and DownCommandChanged on one
    /// element.
    /// </summary>
    public static readonly RoutedEvent UpCommandChangedEvent =
        EventManager.RegisterRoutedEvent("UpCommandChanged", RoutingStrategy.Bubble,
            typeof(RoutedPropertyChangedEventHandler<ICommand>),
            typeof(EditableAssignItemPanel));

    /// <summary>
    /// UpCommand の変更を処理します。
    /// </summary>
    public event RoutedPropertyChangedEventHandler<ICommand> UpCommandChanged {
      add { AddHandler(UpCommandChangedEvent, value); }
      remove { RemoveHandler(UpCommandChangedEvent, value); }
    }

    /// <summary>
    /// UpCommand プロパティが変更されたときに発生します。
    /// </summary>
    protected virtual void _on_up_command_changed(RoutedPropertyChangedEventArgs<ICommand> e) {
      // Base hook only raises the event; overrides may add work before or after calling it.
      this.RaiseEvent(e);
    }
    #endregion // *** prop の変更イベント定義 ***
    #endregion

    #region #1 DownCommand Property

    /// <summary>
    /// DownCommand プロパティの 値を取得または設定します。
    /// </summary>
    public ICommand DownCommand {
      // Default DelegateCommand.Empty until assigned; bindings can replace it at any time, each
      // change raising DownCommandChanged.
      get => (ICommand)GetValue(DownCommandProperty);
      set => SetValue(DownCommandProperty, value);
    }

    /// <summary>
    /// DownCommand 依存関係プロパティを識別します。
    /// </summary>
    public static readonly DependencyProperty DownCommandProperty =
        DependencyProperty.Register("DownCommand", typeof(ICommand), typeof(EditableAssignItemPanel),
            new FrameworkPropertyMetadata(Utility.Command.DelegateCommand.Empty,
              FrameworkPropertyMetadataOptions.None,
              new PropertyChangedCallback(_on_down_command_changed)
            )
        );
    /// <summary>
    /// DownCommand プロパティの変更を処理します。
    /// </summary>
    private static void _on_down_command_changed(DependencyObject d, DependencyPropertyChangedEventArgs e) {
      var that = (EditableAssignItemPanel)d;
      // Args carry old and new command for DownCommandChanged listeners.
      var ev = new RoutedPropertyChangedEventArgs<ICommand>((ICommand)e.OldValue, (ICommand)e.NewValue, DownCommandChangedEvent);
      that._on_down_command_changed(ev);
    }

    #region #2 ソースの変更イベント定義
    public static readonly RoutedEvent DownCommandChangedEvent =
        EventManager.RegisterRoutedEvent("DownCommandChanged", RoutingStrategy.Bubble,
            typeof(RoutedPropertyChangedEventHandler<ICommand>),
            typeof(EditableAssignItemPanel));

    /// <summary>
    /// DownCommand の変更を処理します。
    /// </summary>
    public event RoutedPropertyChangedEventHandler<ICommand> DownCommandChanged {
      add { AddHandler(DownCommandChangedEvent, value); }
      remove { RemoveHandler(DownCommandChangedEvent, value); }
    }

    /// <summary>
    /// DownCommand プロパティが変更されたときに発生します。
    /// </summary>
    protected virtual void _on_down_command_changed(RoutedPropertyChangedEventArgs<ICommand> e) {
      // Raises the event from this panel; nothing else reacts to DownCommand in this class.
      this.RaiseEvent(e);
    }
    #endregion // *** prop の変更イベント定義 ***
    #endregion

    #region #1 ActivatedFootPrintCommand Property

    /// <summary>
    /// ActivatedFootPrintCommand プロパティの 値を取得または設定します。
    /// </summary>
    public ICommand ActivatedFootPrintCommand {
      // Stores the command for ActivatedFootPrintCommand; DelegateCommand.Empty until set.
      get => (ICommand)GetValue(ActivatedFootPrintCommandProperty);
      set => SetValue(ActivatedFootPrintCommandProperty, value);
    }

    /// <summary>
    /// ActivatedFootPrintCommand 依存関係プロパティを識別します。
    /// </summary>
    public static readonly DependencyProperty ActivatedFootPrintCommandProperty =
        DependencyProperty.Register("ActivatedFootPrintCommand", typeof(ICommand), typeof(EditableAssignItemPanel),
            new FrameworkPropertyMetadata(Utility.Command.DelegateCommand.Empty,
              FrameworkPropertyMetadataOptions.None,
              new PropertyChangedCallback(_on_activated_foot_print_command_changed)
            )
        );
    /// <summary>
    /// ActivatedFootPrintCommand プロパティの変更を処理します。
    /// </summary>
    private static void _on_activated_foot_print_command_changed(DependencyObject d, DependencyPropertyChangedEventArgs e) {
      var that = (EditableAssignItemPanel)d;
      // Wraps the change for ActivatedFootPrintCommandChanged, with both values cast to ICommand.
      var ev = new RoutedPropertyChangedEventArgs<ICommand>((ICommand)e.OldValue, (ICommand)e.NewValue, ActivatedFootPrintCommandChangedEvent);
      that._on_activated_foot_print_command_changed(ev);
    }

    #region #2 ソースの変更イベント定義
    /// <summary>
    /// Its handler type is RoutedPropertyChangedEventHandler&lt;ICommand&gt;, the same as the other
    /// command events, so one handler method can serve several of them.
    /// </summary>
    public static readonly RoutedEvent ActivatedFootPrintCommandChangedEvent =
        EventManager.RegisterRoutedEvent("ActivatedFootPrintCommandChanged", RoutingStrategy.Bubble,
            typeof(RoutedPropertyChangedEventHandler<ICommand>),
            typeof(EditableAssignItemPanel));

    /// <summary>
    /// ActivatedFootPrintCommand の変更を処理します。
    /// </summary>
    public event RoutedPropertyChangedEventHandler<ICommand> ActivatedFootPrintCommandChanged {
      add { AddHandler(ActivatedFootPrintCommandChangedEvent, value); }
      remove { RemoveHandler(ActivatedFootPrintCommandChangedEvent, value); }
    }

    /// <summary>
    /// ActivatedFootPrintCommand プロパティが変更されたときに発生します。
    /// </summary>
    protected virtual void _on_activated_foot_print_command_changed(RoutedPropertyChangedEventArgs<ICommand> e) {
      // A subclass can override this to respond to a new footprint command; the base only routes
      // the event.
      this.RaiseEvent(e);
    }
    #endregion // *** prop の変更イベント定義 ***
    #endregion



    #region #1 Path Property

    /// <summary>
    /// Path プロパティの 値を取得または設定します。
    /// </summary>
    public string Path {
      // A string that is null until set; no callback or hook here checks its content, so empty or
      // malformed paths are passed through unchanged.
      get => (string)GetValue(PathProperty);
      set => SetValue(PathProperty, value);
    }

    /// <summary>
    /// Path 依存関係プロパティを識別します。
    /// </summary>
    public static readonly DependencyProperty PathProperty =
        DependencyProperty.Register("Path", typeof(string), typeof(EditableAssignItemPanel),
            new FrameworkPropertyMetadata(null,
              FrameworkPropertyMetadataOptions.None,
              new PropertyChangedCallback(_on_path_changed)
            )
        );

    /// <summary>
    /// Path の変更を処理します。
    /// </summary>
    private static void _on_path_changed(DependencyObject d, DependencyPropertyChangedEventArgs e) {
      var that = (EditableAssignItemPanel)d;
      // Example: changing Path from null to a text gives OldValue = null and NewValue = that text;
      // the string casts accept null.
      var ev = new RoutedPropertyChangedEventArgs<string>((string)e.OldValue, (string)e.NewValue, PathChangedEvent);
      that._on_path_changed(ev);
    }
    #region #2 ソースの変更イベント定義

    /// <summary>
    /// Path の変更を処理します。
    /// </summary>
    public static readonly RoutedEvent PathChangedEvent =
        EventManager.RegisterRoutedEvent("PathChanged", RoutingStrategy.Bubble,
            typeof(RoutedPropertyChangedEventHandler<string>),
            typeof(EditableAssignItemPanel));

    /// <summary>
    /// Path の変更を処理します。
    /// </summary>
    public event RoutedPropertyChangedEventHandler<string> PathChanged {
      add { AddHandler(PathChangedEvent, value); }
      remove { RemoveHandler(PathChangedEvent, value); }
    }

    /// <summary>
    /// Path プロパティが変更されたときに発生します。
    /// </summary>
    protected virtual void _on_path_changed(RoutedPropertyChangedEventArgs<string> e) {
      // Only raises PathChanged; the panel does not read Path anywhere in this class.
      this.RaiseEvent(e);
    }
    #endregion // *** prop の変更イベント定義 ***

    #endregion

    #region #1 ShowActiveSymbolMark Property

    /// <summary>
    /// ShowActiveSymbolMark プロパティの 値を取得または設定します。
    /// </summary>
    public bool ShowActiveSymbolMark {
      // False by default; the value is also copied into the tree view model, by the constructor
      // and then on each change.
      get => (bool)GetValue(ShowActiveSymbolMarkProperty);
      set => SetValue(ShowActiveSymbolMarkProperty, value);
    }

    /// <summary>
    /// ShowActiveSymbolMark 依存関係プロパティを識別します。
    /// </summary>
    public static readonly DependencyProperty ShowActiveSymbolMarkProperty =
        DependencyProperty.Register("ShowActiveSymbolMark", typeof(bool), typeof(EditableAssignItemPanel),
            new FrameworkPropertyMetadata(false,
              FrameworkPropertyMetadataOptions.None,
              new PropertyChangedCallback(_on_is_editable_changed)
            )
        );

    /// <summary>
    /// ShowActiveSymbolMark プロパティの変更を処理します。
    /// </summary>
    private static void _on_is_editable_changed(DependencyObject d, DependencyPropertyChangedEventArgs e) {
      // Registered as ShowActiveSymbolMark's callback; unboxing to bool cannot meet null here,
      // because a bool-typed dependency property always holds a bool.
      var that = (EditableAssignItemPanel)d;
      var ev = new RoutedPropertyChangedEventArgs<bool>((bool)e.OldValue, (bool)e.NewValue, ShowActiveSymbolMarkChangedEvent);
      // Calls the ShowActiveSymbolMark hook, which is the one hook in this class that does more
      // than raise its event.
      that._on_show_active_symbol_mark_changed(ev);
    }

    #region #2 ソースの変更イベント定義
    /// <summary>
    /// ShowActiveSymbolMark の変更を処理します。
    /// </summary>
    public static readonly RoutedEvent ShowActiveSymbolMarkChangedEvent =
        EventManager.RegisterRoutedEvent("ShowActiveSymbolMarkChanged", RoutingStrategy.Bubble,
            typeof(RoutedPropertyChangedEventHandler<bool>),
            typeof(EditableAssignItemPanel));

    /// <summary>
    /// ShowActiveSymbolMark の変更を処理します。
    /// </summary>
    public event RoutedPropertyChangedEventHandler<bool> ShowActiveSymbolMarkChanged {
      add { AddHandler(ShowActiveSymbolMarkChangedEvent, value); }
      remove { RemoveHandler(ShowActiveSymbolMarkChangedEvent, value); }
    }

    /// <summary>
    /// ShowActiveSymbolMark プロパティが変更されたときに発生します。
    /// </summary>
    protected virtual void _on_show_active_symbol_mark_changed(RoutedPropertyChangedEventArgs<bool> e) {
      // Pushes the new flag into the tree's view model before raising the event, so by the time
      // handlers run, the tree's binding source already has the new value; the constructor covers
      // the value present at construction.
      viewModel.ShowSymbolActiveMark.Value = e.NewValue;
      this.RaiseEvent(e);
    }
    #endregion // *** prop の変更イベント定義 ***
    #endregion

    #region #1 IsEditDialog Property

    /// <summary>
    /// IsEditDialog プロパティの 値を取得または設定します。
    /// </summary>
    public bool IsEditDialog {
      // False by default; only a change away from the current value raises IsEditDialogChanged.
      get => (bool)GetValue(IsEditDialogProperty);
      set => SetValue(IsEditDialogProperty, value);
    }

    /// <summary>
    /// IsEditDialog 依存関係プロパティを識別します。
    /// </summary>
    public static readonly DependencyProperty IsEditDialogProperty =
        DependencyProperty.Register("IsEditDialog", typeof(bool), typeof(EditableAssignItemPanel),
            new FrameworkPropertyMetadata(false,
              FrameworkPropertyMetadataOptions.None,
              new PropertyChangedCallback(_on_is_edit_dialog_changed)
            )
        );
    /// <summary>
    /// IsEditDialog プロパティの変更を処理します。
    /// </summary>
    private static void _on_is_edit_dialog_changed(DependencyObject d, DependencyPropertyChangedEventArgs e) {
      var that = (EditableAssignItemPanel)d;
      // Example: setting IsEditDialog from false to true gives OldValue = false and NewValue =
      // true; setting true again raises nothing.
      var ev = new RoutedPropertyChangedEventArgs<bool>((bool)e.OldValue, (bool)e.NewValue, IsEditDialogChangedEvent);
      that._on_is_edit_dialog_changed(ev);
    }

    #region #2 ソースの変更イベント定義
    /// <summary>
    /// Bubbles like the other events, with bool as its handler type argument.
    /// </summary>
    public static readonly RoutedEvent IsEditDialogChangedEvent =
        EventManager.RegisterRoutedEvent("IsEditDialogChanged", RoutingStrategy.Bubble,
            typeof(RoutedPropertyChangedEventHandler<bool>),
            typeof(EditableAssignItemPanel));

    /// <summary>
    /// IsEditDialog の変更を処理します。
    /// </summary>
    public event RoutedPropertyChangedEventHandler<bool> IsEditDialogChanged {
      add { AddHandler(IsEditDialogChangedEvent, value); }
      remove { RemoveHandler(IsEditDialogChangedEvent, value); }
    }

    /// <summary>
    /// IsEditDialog プロパティが変更されたときに発生します。
    /// </summary>
    protected virtual void _on_is_edit_dialog_changed(RoutedPropertyChangedEventArgs<bool> e) {
      // Base hook only raises the event.
      this.RaiseEvent(e);
    }
    #endregion // *** prop の変更イベント定義 ***
    #endregion

    #endregion // DependencyProperty






    /// <summary>
    /// Assigned once in the constructor and shared by the tree's DataContext and the
    /// ShowActiveSymbolMark hook; no shown code replaces it, so both work on the same instance.
    /// </summary>
    private EditableAssignItemPanelViewModel viewModel;

    public EditableAssignItemPanel() {
      // Must come first: it builds the XAML elements, and ctlTree is not available before it.
      InitializeComponent();
      // Only the tree gets the new view model as DataContext; the panel's own DataContext stays
      // inherited from its parent, which the double-click handler needs to be an
      // EditLibraryViewModel.
      ctlTree.DataContext = viewModel = new EditableAssignItemPanelViewModel();
      // The change callback never fires for the default false, so this one-time copy is what puts
      // the current flag into the view model at construction.
      viewModel.ShowSymbolActiveMark.Value = ShowActiveSymbolMark;
      // The view model reports each double click as a pair, Item1 the sender and Item2 the mouse
      // arguments, and this forwards the pair to the handler below.
      viewModel.LibraryTreeViewDoubleClickCommand.Subscribe(
        arg => _treeitem_mouse_double_click(arg.Item1, arg.Item2));
      // Connects the inner tree's selection to the panel so that every selection change reaches
      // SelectedItem.
      ctlTree.SelectedItemChanged += _ctltree_selected_item_changed;
    }

    /// <summary>
    /// ctl tree 選択アイテム変更イベント
    /// </summary>
    private void _ctltree_selected_item_changed(object sender, RoutedPropertyChangedEventArgs<object> e) {
      // Writing SelectedItem raises the panel's own SelectedItemChanged and, through the two-way
      // default, updates any bound source with the tree's selected data object.
      SelectedItem = e.NewValue;
    }

    /// <summary>
    /// アイテム ダブルクリック
    /// </summary>
    private void _treeitem_mouse_double_click(object sender, MouseButtonEventArgs e) {
      // Reads the panel's DataContext, not the tree's, to get IsZeus; a double click does nothing
      // when the panel sits under any other kind of context.
      if(!(this.DataContext is EditLibraryViewModel model)) { return; }
      // Only a TreeViewItem sender can be handled; anything else returns without marking the event
      // handled.
      if(!(sender is TreeViewItem tvi)) { return; }
      // The node's model is taken from the item's Header, and headers that are not
      // TreeViewItemModel are ignored.
      if(!(tvi.Header is TreeViewItemModel item)) { return; }
      // Acts only when the element actually clicked belongs to this item: if the clicked element's
      // data context is another model, such as a child node's, this item ignores the click. A
      // symbol group is the one exception, also accepting a click whose data is its CurrentGate.
      if(WpfUtility.GetDataContext(e.OriginalSource) != item) {
        if(!(item is LibraryHasSymbolGroup sg) || !(sg.CurrentGate == WpfUtility.GetDataContext(e.OriginalSource)))
          return;
      }
      // Checked after the data match; a container that is not an AutoFocusTreeViewItem returns
      // here with e.Handled unchanged.
      if(!(tvi is AutoFocusTreeViewItem))
        return;
      var tvi_item = tvi.Header;
      // Cases are tried in order and the first match wins, so a header that fits more than one
      // pattern takes the earliest branch; every branch marks the event handled, even one that
      // then runs no command.
      switch(tvi_item) {
        // Gate-bundle symbol group: Add in IsZeus mode, otherwise Pan; each call passes a null
        // parameter and this panel as its second argument.
        case LibraryHasGateBundleSymbolGroup gbSymGrp: {
            e.Handled = true;
            if(model.IsZeus) 
              Commands.Add.Execute(null, this);
            else Commands.Pan.Execute(null, this);
            break;
          }
        case LibraryHasSymbolGroup symGrp: {
            e.Handled = true;
            if(model.IsZeus) {
              // Example: in IsZeus mode a group whose Items count is 1 runs ReSelect, while a
              // count of 0 or 3 runs Add.
              if(1 == item.Items.CountOrZero())
                Commands.ReSelect.Execute(null, this);
              else Commands.Add.Execute(null, this);
            }
            else Commands.Pan.Execute(null, this);
            break;
          }
        // A gate runs ReSelect in IsZeus mode and ActivatedGate otherwise.
        case LibraryHasGate gate: {
            e.Handled = true;
            if(model.IsZeus) Commands.ReSelect.Execute(null, this);
            else Commands.ActivatedGate.Execute(null, this);
            break;
          }
        case LibraryHasGateBundle bundle: {
            e.Handled = true;
            // Outside IsZeus mode a bundle double click is absorbed: e.Handled is already true,
            // yet no command runs.
            if(!model.IsZeus) break;
            Commands.ReSelect.Execute(null, this); break;
          }
        // Both footprint kinds run ReSelect whatever IsZeus says.
        case LibraryHasFootPrint _:
        case LibraryHasIPCFootPrint _: {
            e.Handled = true;
            Commands.ReSelect.Execute(null, this);
            break;
          }
      }
      // Checked after the switch and independently of it, so a header that is also a
      // LibraryHasShadow gets Add with its Icon as parameter in addition to any command chosen
      // above.
      if(item is LibraryHasShadow libHasSh) {
        e.Handled = true;
        Commands.Add.Execute(libHasSh.Icon, this);
      }
    }
  }
}
