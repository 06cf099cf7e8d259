/*
 * Hosts the XAML-declared `browser` element inside a WPF content control, exposes its page state
 * through dependency properties, and turns browser notifications into calls on bound commands. The
 * constructor wires the browser's navigation-start and navigation-completed commands and a
 * notification relay. On the first Loaded event, if the data context is an ObservableObject and a
 * user data folder path is available, the browser is initialized and `_load` queues
 * `_get_workspace_and_set_uri` on the Dispatcher; that method computes the address and assigns
 * `browser.Uri`. Each successful navigation writes `Uri`, and the first non-null `Uri` creates the
 * QBrowserControl. A navigation start that `_setting` reports as an authentication request is
 * cancelled and replaced by a reload with `auth: true`.
 */
using System;
using System.Collections;
using System.Windows;
using System.Windows.Input;
using Renrano.Utility.Extension;

namespace Renrano.UI.Dialog
{
    /// <summary>
    /// Ccm2QBrowserApprovalPanel.xaml の相互作用ロジック
    /// </summary>
    public partial class Ccm2QBrowserApprovalPanel : System.Windows.Controls.ContentControl, System.IDisposable
    {
        /// <summary>
        /// Relay created in the constructor from `browser`, this control's Dispatcher and
        /// `_event_qborwser`. Select and push notifications reach this panel through it. It is
        /// disposed in `Dispose`.
        /// </summary>
        protected Renrano.UI.Dialog.CCM2.QBrowserEventForCcm2 _qbrowser_event;
        #region 内部フィールド
        /// <summary>
        /// Used only for the authentication-request test at navigation start. The other steps each
        /// create their own fresh CCMSetting.
        /// </summary>
        private UserControlLibrary.CCMSetting _setting = new UserControlLibrary.CCMSetting();
        /// <summary>
        /// Static, so one value is shared by every instance of this panel.
        /// `_get_workspace_and_set_uri` and `_router` write it, and
        /// `_qbrowser_navigation_starting_command` reads it. Whichever instance wrote last decides
        /// the address that all instances compare against.
        /// </summary>
        private static System.Uri _redirectUri = null;
        /// <summary>
        /// Stays null until `Uri` first gets a non-null value, and is then created once. Until
        /// then, data-context changes are not forwarded to it.
        /// </summary>
        private Force.QBrowserControl _qbrowser_control = null;
        #endregion
        #region WPFプロパティ
        /// <summary>
        /// Binds two-way by default, so a bound source receives the address that
        /// `_qbrowser_completed_command` writes after each successful navigation.
        /// </summary>
        public static readonly System.Windows.DependencyProperty UriProperty = System.Windows.DependencyProperty.Register(
    nameof(Uri),
    typeof(string),
    typeof(Ccm2QBrowserApprovalPanel),
    new System.Windows.FrameworkPropertyMetadata(null, System.Windows.FrameworkPropertyMetadataOptions.BindsTwoWayByDefault, OnUriChanged));
        public static readonly System.Windows.RoutedEvent UriChangedEvent = System.Windows.EventManager.RegisterRoutedEvent(
        nameof(UriChanged),
        System.Windows.RoutingStrategy.Bubble,
        typeof(System.Windows.RoutedPropertyChangedEventHandler<string>),
        typeof(Ccm2QBrowserApprovalPanel));

        public string Uri
        {
            get { return (string)this.GetValue(UriProperty); }
            set { this.SetValue(UriProperty, value); }
        }
        /// <summary>
        /// Static change callback. It casts the owner, wraps the old and new values with the routed
        /// event identity, and hands them to the instance virtual. The five other properties below
        /// repeat this callback, CLR event and virtual pattern unchanged.
        /// </summary>
        private static void OnUriChanged(System.Windows.DependencyObject d, System.Windows.DependencyPropertyChangedEventArgs e)
        {
            var b = (Ccm2QBrowserApprovalPanel)d;
            var args = new System.Windows.RoutedPropertyChangedEventArgs<string>((string)e.OldValue, (string)e.NewValue, Ccm2QBrowserApprovalPanel.UriChangedEvent);
            b.OnUriChanged(args);
        }
        /// <summary>
        /// Occurs when UriProperty property is changed.
        /// </summary>
        public event System.Windows.RoutedPropertyChangedEventHandler<string> UriChanged
        {
            add { this.AddHandler(Ccm2QBrowserApprovalPanel.UriChangedEvent, value); }
            remove { this.RemoveHandler(Ccm2QBrowserApprovalPanel.UriChangedEvent, value); }
        }
        /// <summary>
        /// Called when UriProperty property is changed.
        /// </summary>
        /// <param name="e">A <see cref="System.Windows.RoutedPropertyChangedEventArgs{string}"/> that contains the event data.</param>
        protected virtual void OnUriChanged(System.Windows.RoutedPropertyChangedEventArgs<string> e)
        {
            // Setting `Uri` to null creates nothing, but the change event is still raised below.
            if (e.NewValue != null)
            {
                // Returns at once after the first call, so later address changes do not rebuild
                // the control.
                _initialize_qbrowser_control();
            }
            this.RaiseEvent(e);
        }

        /// <summary>
        /// Set from select notifications in `_event_qborwser`. The navigation reload, `_router` and
        /// the QBrowserControl callback clear it to null.
        /// </summary>
        public static readonly System.Windows.DependencyProperty SelectedItemProperty = System.Windows.DependencyProperty.Register(
    nameof(SelectedItem),
    typeof(object),
    typeof(Ccm2QBrowserApprovalPanel),
    new System.Windows.FrameworkPropertyMetadata(null, System.Windows.FrameworkPropertyMetadataOptions.None, OnSelectedItemChanged));
        public static readonly System.Windows.RoutedEvent SelectedItemChangedEvent = System.Windows.EventManager.RegisterRoutedEvent(
        nameof(SelectedItemChanged),
        System.Windows.RoutingStrategy.Bubble,
        typeof(System.Windows.RoutedPropertyChangedEventHandler<object>),
        typeof(Ccm2QBrowserApprovalPanel));

        public object SelectedItem
        {
            get { return this.GetValue(SelectedItemProperty); }
            set { this.SetValue(SelectedItemProperty, value); }
        }
        private static void OnSelectedItemChanged(System.Windows.DependencyObject d, System.Windows.DependencyPropertyChangedEventArgs e)
        {
            var b = (Ccm2QBrowserApprovalPanel)d;
            var args = new System.Windows.RoutedPropertyChangedEventArgs<object>(e.OldValue, e.NewValue, Ccm2QBrowserApprovalPanel.SelectedItemChangedEvent);
            b.OnSelectedItemChanged(args);
        }
        /// <summary>
        /// Occurs when SelectedItemProperty property is changed.
        /// </summary>
        public event System.Windows.RoutedPropertyChangedEventHandler<object> SelectedItemChanged
        {
            add { this.AddHandler(Ccm2QBrowserApprovalPanel.SelectedItemChangedEvent, value); }
            remove { this.RemoveHandler(Ccm2QBrowserApprovalPanel.SelectedItemChangedEvent, value); }
        }
        /// <summary>
        /// Called when SelectedItemProperty property is changed.
        /// </summary>
        /// <param name="e">A <see cref="System.Windows.RoutedPropertyChangedEventArgs{object}"/> that contains the event data.</param>
        protected virtual void OnSelectedItemChanged(System.Windows.RoutedPropertyChangedEventArgs<object> e)
        {
            this.RaiseEvent(e);
        }

        /// <summary>
        /// Within this class it is only ever assigned null, at the same three points that clear
        /// `SelectedItem`. Bindings may still supply a list from outside.
        /// </summary>
        public static readonly System.Windows.DependencyProperty SelectedItemsProperty = System.Windows.DependencyProperty.Register(
    nameof(SelectedItems),
    typeof(IList),
    typeof(Ccm2QBrowserApprovalPanel),
    new System.Windows.FrameworkPropertyMetadata(null, System.Windows.FrameworkPropertyMetadataOptions.None, OnSelectedItemsChanged));
        public static readonly System.Windows.RoutedEvent SelectedItemsChangedEvent = System.Windows.EventManager.RegisterRoutedEvent(
        nameof(SelectedItemsChanged),
        System.Windows.RoutingStrategy.Bubble,
        typeof(System.Windows.RoutedPropertyChangedEventHandler<IList>),
        typeof(Ccm2QBrowserApprovalPanel));

        public IList SelectedItems
        {
            get { return (IList)this.GetValue(SelectedItemsProperty); }
            set { this.SetValue(SelectedItemsProperty, value); }
        }
        private static void OnSelectedItemsChanged(System.Windows.DependencyObject d, System.Windows.DependencyPropertyChangedEventArgs e)
        {
            var b = (Ccm2QBrowserApprovalPanel)d;
            var args = new System.Windows.RoutedPropertyChangedEventArgs<IList>((IList)e.OldValue, (IList)e.NewValue, Ccm2QBrowserApprovalPanel.SelectedItemsChangedEvent);
            b.OnSelectedItemsChanged(args);
        }
        /// <summary>
        /// Occurs when SelectedItemsProperty property is changed.
        /// </summary>
        public event System.Windows.RoutedPropertyChangedEventHandler<IList> SelectedItemsChanged
        {
            add { this.AddHandler(Ccm2QBrowserApprovalPanel.SelectedItemsChangedEvent, value); }
            remove { this.RemoveHandler(Ccm2QBrowserApprovalPanel.SelectedItemsChangedEvent, value); }
        }
        /// <summary>
        /// Called when SelectedItemsProperty property is changed.
        /// </summary>
        /// <param name="e">A <see cref="System.Windows.RoutedPropertyChangedEventArgs{IList}"/> that contains the event data.</param>
        protected virtual void OnSelectedItemsChanged(System.Windows.RoutedPropertyChangedEventArgs<IList> e)
        {
            this.RaiseEvent(e);
        }

        /// <summary>
        /// Defaults to `DelegateCommand.Empty` rather than null. A binding can still set null,
        /// which is why `_event_qborwser` checks for null before executing.
        /// </summary>
        public static readonly System.Windows.DependencyProperty SelectionChangedCommandProperty = System.Windows.DependencyProperty.Register(
    nameof(SelectionChangedCommand),
    typeof(ICommand),
    typeof(Ccm2QBrowserApprovalPanel),
    new System.Windows.FrameworkPropertyMetadata(Utility.Command.DelegateCommand.Empty, System.Windows.FrameworkPropertyMetadataOptions.None, OnSelectionChangedCommandChanged));
        public static readonly System.Windows.RoutedEvent SelectionChangedCommandChangedEvent = System.Windows.EventManager.RegisterRoutedEvent(
        nameof(SelectionChangedCommandChanged),
        System.Windows.RoutingStrategy.Bubble,
        typeof(System.Windows.RoutedPropertyChangedEventHandler<ICommand>),
        typeof(Ccm2QBrowserApprovalPanel));

        public ICommand SelectionChangedCommand
        {
            get { return (ICommand)this.GetValue(SelectionChangedCommandProperty); }
            set { this.SetValue(SelectionChangedCommandProperty, value); }
        }
        private static void OnSelectionChangedCommandChanged(System.Windows.DependencyObject d, System.Windows.DependencyPropertyChangedEventArgs e)
        {
            var b = (Ccm2QBrowserApprovalPanel)d;
            var args = new System.Windows.RoutedPropertyChangedEventArgs<ICommand>((ICommand)e.OldValue, (ICommand)e.NewValue, Ccm2QBrowserApprovalPanel.SelectionChangedCommandChangedEvent);
            b.OnSelectionChangedCommandChanged(args);
        }
        /// <summary>
        /// Occurs when SelectionChangedCommandProperty property is changed.
        /// </summary>
        public event System.Windows.RoutedPropertyChangedEventHandler<ICommand> SelectionChangedCommandChanged
        {
            add { this.AddHandler(Ccm2QBrowserApprovalPanel.SelectionChangedCommandChangedEvent, value); }
            remove { this.RemoveHandler(Ccm2QBrowserApprovalPanel.SelectionChangedCommandChangedEvent, value); }
        }
        /// <summary>
        /// Called when SelectionChangedCommandProperty property is changed.
        /// </summary>
        /// <param name="e">A <see cref="System.Windows.RoutedPropertyChangedEventArgs{ICommand}"/> that contains the event data.</param>
        protected virtual void OnSelectionChangedCommandChanged(System.Windows.RoutedPropertyChangedEventArgs<ICommand> e)
        {
            this.RaiseEvent(e);
        }

        /// <summary>
        /// Executed with the notification's token when a push notification of type REQUEST arrives.
        /// It uses the same default as the selection command.
        /// </summary>
        public static readonly System.Windows.DependencyProperty PushCommandProperty = System.Windows.DependencyProperty.Register(
    nameof(PushCommand),
    typeof(ICommand),
    typeof(Ccm2QBrowserApprovalPanel),
    new System.Windows.FrameworkPropertyMetadata(Utility.Command.DelegateCommand.Empty, System.Windows.FrameworkPropertyMetadataOptions.None, OnPushCommandChanged));
        public static readonly System.Windows.RoutedEvent PushCommandChangedEvent = System.Windows.EventManager.RegisterRoutedEvent(
        nameof(PushCommandChanged),
        System.Windows.RoutingStrategy.Bubble,
        typeof(System.Windows.RoutedPropertyChangedEventHandler<ICommand>),
        typeof(Ccm2QBrowserApprovalPanel));

        public ICommand PushCommand
        {
            get { return (ICommand)this.GetValue(PushCommandProperty); }
            set { this.SetValue(PushCommandProperty, value); }
        }
        private static void OnPushCommandChanged(System.Windows.DependencyObject d, System.Windows.DependencyPropertyChangedEventArgs e)
        {
            var b = (Ccm2QBrowserApprovalPanel)d;
            var args = new System.Windows.RoutedPropertyChangedEventArgs<ICommand>((ICommand)e.OldValue, (ICommand)e.NewValue, Ccm2QBrowserApprovalPanel.PushCommandChangedEvent);
            b.OnPushCommandChanged(args);
        }
        /// <summary>
        /// Occurs when PushCommandProperty property is changed.
        /// </summary>
        public event System.Windows.RoutedPropertyChangedEventHandler<ICommand> PushCommandChanged
        {
            add { this.AddHandler(Ccm2QBrowserApprovalPanel.PushCommandChangedEvent, value); }
            remove { this.RemoveHandler(Ccm2QBrowserApprovalPanel.PushCommandChangedEvent, value); }
        }
        /// <summary>
        /// Called when PushCommandProperty property is changed.
        /// </summary>
        /// <param name="e">A <see cref="System.Windows.RoutedPropertyChangedEventArgs{ICommand}"/> that contains the event data.</param>
        protected virtual void OnPushCommandChanged(System.Windows.RoutedPropertyChangedEventArgs<ICommand> e)
        {
            this.RaiseEvent(e);
        }

        /// <summary>
        /// Follows the same registration pattern, with `DelegateCommand.Empty` as the default.
        /// Inside this class only its change event is raised.
        /// </summary>
        public static readonly System.Windows.DependencyProperty ApproveCompletedCommandProperty = System.Windows.DependencyProperty.Register(
    nameof(ApproveCompletedCommand),
    typeof(ICommand),
    typeof(Ccm2QBrowserApprovalPanel),
    new System.Windows.FrameworkPropertyMetadata(Utility.Command.DelegateCommand.Empty, System.Windows.FrameworkPropertyMetadataOptions.None, OnApproveCompletedCommandChanged));
        public static readonly System.Windows.RoutedEvent ApproveCompletedCommandChangedEvent = System.Windows.EventManager.RegisterRoutedEvent(
        nameof(ApproveCompletedCommandChanged),
        System.Windows.RoutingStrategy.Bubble,
        typeof(System.Windows.RoutedPropertyChangedEventHandler<ICommand>),
        typeof(Ccm2QBrowserApprovalPanel));

        public ICommand ApproveCompletedCommand
        {
            get { return (ICommand)this.GetValue(ApproveCompletedCommandProperty); }
            set { this.SetValue(ApproveCompletedCommandProperty, value); }
        }
        private static void OnApproveCompletedCommandChanged(System.Windows.DependencyObject d, System.Windows.DependencyPropertyChangedEventArgs e)
        {
            var b = (Ccm2QBrowserApprovalPanel)d;
            var args = new System.Windows.RoutedPropertyChangedEventArgs<ICommand>((ICommand)e.OldValue, (ICommand)e.NewValue, Ccm2QBrowserApprovalPanel.ApproveCompletedCommandChangedEvent);
            b.OnApproveCompletedCommandChanged(args);
        }
        /// <summary>
        /// Occurs when ApproveCompletedCommandProperty property is changed.
        /// </summary>
        public event System.Windows.RoutedPropertyChangedEventHandler<ICommand> ApproveCompletedCommandChanged
        {
            add { this.AddHandler(Ccm2QBrowserApprovalPanel.ApproveCompletedCommandChangedEvent, value); }
            remove { this.RemoveHandler(Ccm2QBrowserApprovalPanel.ApproveCompletedCommandChangedEvent, value); }
        }
        /// <summary>
        /// Called when ApproveCompletedCommandProperty property is changed.
        /// </summary>
        /// <param name="e">A <see cref="System.Windows.RoutedPropertyChangedEventArgs{ICommand}"/> that contains the event data.</param>
        protected virtual void OnApproveCompletedCommandChanged(System.Windows.RoutedPropertyChangedEventArgs<ICommand> e)
        {
            this.RaiseEvent(e);
        }

        public static readonly System.Windows.DependencyProperty ApproveErrorCatchedCommandProperty = System.Windows.DependencyProperty.Register(
    nameof(ApproveErrorCatchedCommand),
    typeof(ICommand),
    typeof(Ccm2QBrowserApprovalPanel),
    new System.Windows.FrameworkPropertyMetadata(Utility.Command.DelegateCommand.Empty, System.Windows.FrameworkPropertyMetadataOptions.None, OnApproveErrorCatchedCommandChanged));
        public static readonly System.Windows.RoutedEvent ApproveErrorCatchedCommandChangedEvent = System.Windows.EventManager.RegisterRoutedEvent(
        nameof(ApproveErrorCatchedCommandChanged),
        System.Windows.RoutingStrategy.Bubble,
        typeof(System.Windows.RoutedPropertyChangedEventHandler<ICommand>),
        typeof(Ccm2QBrowserApprovalPanel));

        public ICommand ApproveErrorCatchedCommand
        {
            get { return (ICommand)this.GetValue(ApproveErrorCatchedCommandProperty); }
            set { this.SetValue(ApproveErrorCatchedCommandProperty, value); }
        }
        private static void OnApproveErrorCatchedCommandChanged(System.Windows.DependencyObject d, System.Windows.DependencyPropertyChangedEventArgs e)
        {
            var b = (Ccm2QBrowserApprovalPanel)d;
            var args = new System.Windows.RoutedPropertyChangedEventArgs<ICommand>((ICommand)e.OldValue, (ICommand)e.NewValue, Ccm2QBrowserApprovalPanel.ApproveErrorCatchedCommandChangedEvent);
            b.OnApproveErrorCatchedCommandChanged(args);
        }
        /// <summary>
        /// Occurs when ApproveErrorCatchedCommandProperty property is changed.
        /// </summary>
        public event System.Windows.RoutedPropertyChangedEventHandler<ICommand> ApproveErrorCatchedCommandChanged
        {
            add { this.AddHandler(Ccm2QBrowserApprovalPanel.ApproveErrorCatchedCommandChangedEvent, value); }
            remove { this.RemoveHandler(Ccm2QBrowserApprovalPanel.ApproveErrorCatchedCommandChangedEvent, value); }
        }
        /// <summary>
        /// Called when ApproveErrorCatchedCommandProperty property is changed.
        /// </summary>
        /// <param name="e">A <see cref="System.Windows.RoutedPropertyChangedEventArgs{ICommand}"/> that contains the event data.</param>
        protected virtual void OnApproveErrorCatchedCommandChanged(System.Windows.RoutedPropertyChangedEventArgs<ICommand> e)
        {
            this.RaiseEvent(e);
        }
        #endregion

        /// <summary>
        /// Initializes a new instance of the Ccm2QBrowserApprovalPanel class.
        /// </summary>
        public Ccm2QBrowserApprovalPanel()
            : base()
        {
            // Must run first, because the `browser` field is created by the XAML and is used on
            // the next lines.
            InitializeComponent();
            browser.NavigationStartingCommand = new Utility.Wpf.RelayCommand<UserControlLibrary.QBrowser.NavigationStartingParameter>(_qbrowser_navigation_starting_command);
            browser.NavigationCompletedCommand = new Utility.Wpf.RelayCommand<UserControlLibrary.QBrowser.NavigationComplatedParameter>(_qbrowser_completed_command);
            // The relay needs `browser` to exist, so it is created only after InitializeComponent.
            _qbrowser_event = new CCM2.QBrowserEventForCcm2(browser, this.Dispatcher, _event_qborwser);
            // The handler detaches itself on its first run, so browser initialization happens at
            // most once per instance, even if the control is later unloaded and loaded again.
            this.Loaded += Ccm2QBrowserPanel_Loaded;
            this.DataContextChanged += Ccm2BrowserPanel_DataContextChanged;
        }
        /// <summary>
        /// Idempotent: an existing QBrowserControl is kept. The callback passed in clears both
        /// selection properties, as the existing comment explains.
        /// </summary>
        private void _initialize_qbrowser_control()
        {
            if (_qbrowser_control != null)
            {
                return;
            }
            // Receives the data context current at creation time. Later replacements reach it
            // through `Ccm2BrowserPanel_DataContextChanged`.
            _qbrowser_control = new Force.QBrowserControl(
                browser,
                Utility.Wpf.WpfUtility.GetDataContext(this) as Utility.Wpf.ObservableObject,
                () =>
                {
                    // レビュー承認からフォースに戻った場合、承認画面側に戻る際に既に表示済みの
                    // レビュー承認の情報を再度 HTML 上でselected とマークされてしまい、意図しない
                    // アイテムを maumcd で更新してしまう動きを防ぐ
                    // よって、戻る前の選択結果はクリアしておく
                    SelectedItem = null;
                    SelectedItems = null;
                });
        }
        /// <summary>
        /// Before the QBrowserControl exists, the null-conditional drops the change. This loses
        /// nothing, because creation reads the data context current at that moment. A new context
        /// that is not an ObservableObject is passed on as null.
        /// </summary>
        private void Ccm2BrowserPanel_DataContextChanged(object sender, System.Windows.DependencyPropertyChangedEventArgs e)
        {
            _qbrowser_control?.DataContextChanged(e.NewValue as Utility.Wpf.ObservableObject);
        }
        #region IDispose members
        /// <summary>
        /// Explicit interface implementation, so callers must cast to IDisposable to reach it. The
        /// browser's navigation commands are detached before it is disposed, so navigation
        /// callbacks no longer reach this panel. The field is then nulled, and a second call skips
        /// this block.
        /// </summary>
        void System.IDisposable.Dispose()
        {
            if (browser != null)
            {
                browser.NavigationStartingCommand = null;
                browser.NavigationCompletedCommand = null;
                browser.SafeDispose(false);
                browser = null;
            }
            _qbrowser_control.SafeDispose(false);
            _qbrowser_event.SafeDispose(false);
        }
        #endregion
        /// <summary>
        /// Occurs when the Loaded event occurs.
        /// </summary>
        /// <param name="sender">object sender.</param>
        /// <param name="e">RoutedEventArgs.</param>
        private void Ccm2QBrowserPanel_Loaded(object sender, RoutedEventArgs e)
        {
            // Unsubscribing first makes this one-shot, even when the method returns early below.
            this.Loaded -= Ccm2QBrowserPanel_Loaded;
            // Without an ObservableObject data context, nothing happens. Because the handler is
            // already removed, a context assigned after loading does not start the browser.
            if (Utility.Wpf.WpfUtility.GetDataContext(this) is Utility.Wpf.ObservableObject network)
            {
                var cache_path = new UserControlLibrary.CCMSetting().GetUserDataFolderPath();
                // The conditional yields `cache_path` in both branches, so `user_data_path` always
                // equals it.
                var user_data_path = cache_path is null ? null : cache_path;
                // When `IsEmpty` is true, the method returns without initializing the browser or
                // loading any page. In every other case the browser is initialized with the path,
                // and the method falls through to `_load`.
                switch (user_data_path.IsEmpty())
                {
                    default:
                        this.browser.Initialize(user_data_path);
                        break;
                    case true: return;
                }
                // Runs only after `Initialize`, so the queued address assignment targets an
                // initialized browser.
                this._load();
            }
        }
        /// <summary>
        /// Dispatches on the runtime type of the notification. Select notifications store the
        /// entity and run SelectionChangedCommand with the token. Push notifications of type
        /// REQUEST run PushCommand. Any other notification type or push type falls through and is
        /// ignored.
        /// </summary>
        private void _event_qborwser(Dialog.CCM2.QBrowserNotifyEvent arg)
        {
            switch (arg)
            {
                case Dialog.CCM2.QBrowserSelectNotifyEvent select:
                    // Assigning here raises SelectedItemChanged before the command runs, so
                    // handlers of that event see the new entity first.
                    this.SelectedItem = select.Entity;
                    var sccommand = this.SelectionChangedCommand;
                    if (sccommand != null)
                    {
                        sccommand.Execute(select.Token);
                        // Prompts WPF to re-query CanExecute, so controls bound to commands update
                        // for the new selection without waiting for user input.
                        CommandManager.InvalidateRequerySuggested();
                    }
                    break;
                case Dialog.CCM2.QBrowserPushNotifyEvent push:
                    // Only the REQUEST push type is acted on. For any other type the inner switch
                    // does nothing.
                    switch (push.Type)
                    {
                        case Dialog.CCM2.QBrowserPushNotifyEvent.PUSH_TYPE.REQUEST:
                            var pcommand = this.PushCommand;
                            if (pcommand == null)
                            {
                                break;
                            }
                            pcommand.Execute(push.Token);
                            CommandManager.InvalidateRequerySuggested();
                            break;
                    }
                    break;
            }
        }

        /// <summary>
        /// qbrowser.NavigationStartingCommand に登録するメソッドです。
        /// </summary>
        /// <param name="arg">NavigationStartingEventArgsWrapper</param>
        private void _qbrowser_navigation_starting_command(UserControlLibrary.QBrowser.NavigationStartingParameter arg)
        {
            // Navigations are neither inspected nor cancelled while the data context is not an
            // ObservableObject.
            if (!(Utility.Wpf.WpfUtility.GetDataContext(this) is Utility.Wpf.ObservableObject network))
            {
                return;
            }
            // The check receives the static `_redirectUri` written by the last workspace
            // computation. Before any computation that value is null.
            if (_setting.IsAuthenticationRequest(arg, _redirectUri))
            {
                // CCM2.0 のソースではリダイレクトされたURLがデータを取得
                // できるかを検証させているが、一見正常動作に問題なさそうなので除外。

                // Canceled が真になると、NavigationStarting イベントループを終了させないので、
                // QBrowserを解放できない。
                // なので、Navigateメソッドを再実行して
                // NavigationStarting を捕捉し、Canceled を false にすることで
                // サーバーへの接続を成立させる。
                arg.Cancel = true;
                // Queues a reload with `auth: true`. That reload calls `AuthenticationExpired`
                // before it computes the addresses again, and then assigns a new `browser.Uri`.
                _load(auth: true);
            }
        }
        private void _qbrowser_completed_command(UserControlLibrary.QBrowser.NavigationComplatedParameter arg)
        {
            if (!(Utility.Wpf.WpfUtility.GetDataContext(this) is Utility.Wpf.ObservableObject network))
            {
                return;
            }
            // A failed navigation leaves `Uri` unchanged. A success writes the address, which
            // fires `OnUriChanged`. For example, on the first success `Uri` goes from null to a
            // string and the QBrowserControl is created. On later successes that creation step
            // returns at once and only the event is raised.
            if (arg.IsSuccess)
            {
                // `ToStringOrNull` can yield null, in which case `OnUriChanged` creates nothing.
                Uri = arg.Uri.ToStringOrNull();
            }
        }

        /// <summary>
        /// Does nothing until a successful navigation has set `Uri`. It then computes the workspace
        /// address from `_get_uri`, stores it in the shared `_redirectUri`, and opens it in the
        /// browser through script. It also clears both selection properties and re-queries
        /// commands. Any exception is logged and swallowed, so callers never see failures.
        /// </summary>
        protected void _router()
        {
            if (Uri == null)
            {
                return;
            }
            if (this._get_uri() is string baseUri)
            {
                try
                {
                    _redirectUri = new UserControlLibrary.CCMSetting().GetWorkspaceUri(baseUri);
                    // `'_top'` makes the page replace the top-level browsing context instead of
                    // opening a new window. The address is placed inside single quotes as it is.
                    var js = $"window.open('{_redirectUri}', '_top')";
                    // With `browser` already set to null by Dispose, the script is skipped, but
                    // the selection is still cleared.
                    this.browser?.Eval(js);
                    // SelectedItem をクリア
                    this.SelectedItem = null;
                    this.SelectedItems = null;
                    CommandManager.InvalidateRequerySuggested();
                }
                catch (Exception e)
                {
                    Utility.Debug.Logger.Default.Out(e.ToString());
                }
            }
        }

        /// <summary>
        /// Returns before the work runs. The `auth` flag is passed through to
        /// `_get_workspace_and_set_uri`, which runs later on this control's Dispatcher.
        /// </summary>
        protected void _load(bool auth = false)
        {
            // ビジュアルツリー上でのブラウザの処理が終了してからをしないと、ネットワークからの reject 時に
            // CEF にて、ブラウザを複数破棄してしまい、エラーになる。
            // よって、Dispatcher にインボークして処理完了を保証しておく
            this.Dispatcher.BeginInvoke(new Action<bool>(_get_workspace_and_set_uri), auth);
        }
        /// <summary>
        /// The order matters. First the base address is read. Then, when `auth` is set,
        /// authentication is marked expired before any address is derived. Next the workspace
        /// address is computed and stored in the shared static. Only then is the browser pointed at
        /// the authentication-attempt address built from it. The selection is cleared last, so
        /// items from the previous page are not kept.
        /// </summary>
        private void _get_workspace_and_set_uri(bool auth)
        {
            var uri = this._get_uri();
            var setting = new UserControlLibrary.CCMSetting();
            if (auth)
            {
                setting.AuthenticationExpired();
            }
            _redirectUri = setting.GetWorkspaceUri(uri);
            // Assigning `browser.Uri` starts a navigation. That navigation passes through
            // `_qbrowser_navigation_starting_command`, which compares against the `_redirectUri`
            // just stored.
            this.browser.Uri = setting.GetTryAuthenticateUri(_redirectUri);
            this.SelectedItem = null;
            this.SelectedItems = null;
        }

        /// <summary>
        /// Virtual, so a derived panel can supply another base address. This one returns string
        /// table entry 50197, which both `_router` and `_get_workspace_and_set_uri` use.
        /// </summary>
        protected virtual string _get_uri()
            => StringTable.GetString(50197);
    }
}
