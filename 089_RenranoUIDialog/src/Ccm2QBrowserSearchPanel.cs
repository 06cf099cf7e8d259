/*
 * Hosts an embedded browser page for picking parts and passes the user's picks to WPF bindings. On
 * load, _uri turns the data context's Ccm2SelectedType subtype into a relative path, adding query
 * flags from the Multiple, Alternative, PDM and RevisionDeletable properties. That path is
 * resolved to a workspace address and handed to the browser by _set_uri. An authentication request
 * seen at navigation start cancels that navigation and queues a reload with authentication
 * renewed. A successful navigation writes Uri, which builds the QBrowserControl the first time,
 * and later subtype changes are sent to the already loaded page by script. Page notifications
 * arrive in _event_qborwser and become selection properties and command executions, and the last
 * target address sits in a static field shared by every instance.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows;
using System.Windows.Input;
using Renrano.UI.Dialog.CCM2;
using Renrano.UI.Dialog.Force;
using Renrano.UI.Dialog.PartsObjects;
using Renrano.UserControlLibrary;
using Renrano.Utility;
using Renrano.Utility.Debug;
using Renrano.Utility.Command;
using Renrano.Utility.Extension;
using Renrano.Utility.Wpf;

namespace Renrano.UI.Dialog
{
    /// <summary>
    /// CCM2Browserを使用した部品検索機能のリアルパネル。
    /// </summary>
    public partial class Ccm2QBrowserSearchPanel : IDisposable
    {
        #region DependencyProperty
        #region Property - URI
        /// <summary>
        /// URI of the page last reported as successfully navigated. It is written from
        /// _qbrowser_completed_command and, since it binds two-way by default, flows back to the
        /// bound source. _router does nothing while it is still null.
        /// </summary>
        public string Uri
        {
            get
            {
                return (string)GetValue(UriProperty);
            }
            set { SetValue(UriProperty, value); }
        }
        /// <summary>
        /// WPF calls the change callback only when the stored value differs from the old one, so
        /// reporting the same address again does not reach OnUriChanged a second time.
        /// </summary>
        public static readonly DependencyProperty UriProperty =
            DependencyProperty.Register(nameof(Uri), typeof(string), typeof(Ccm2QBrowserSearchPanel),
                new FrameworkPropertyMetadata(null, FrameworkPropertyMetadataOptions.BindsTwoWayByDefault, OnUriChanged));
        public static readonly RoutedEvent UriChangedEvent =
            EventManager.RegisterRoutedEvent(nameof(Uri) + "Changed", RoutingStrategy.Bubble, typeof(RoutedPropertyChangedEventHandler<string>), typeof(Ccm2QBrowserSearchPanel));
        public event RoutedPropertyChangedEventHandler<string> UriChanged
        {
            add { AddHandler(UriChangedEvent, value); }
            remove { RemoveHandler(UriChangedEvent, value); }
        }
        /// <summary>
        /// Every static callback in this region follows the same pattern: cast the owner, wrap the
        /// old and new values in typed routed args tied to the matching event, and pass them to the
        /// overridable instance handler, which raises the event so parent elements can observe the
        /// change as it bubbles.
        /// </summary>
        private static void OnUriChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            var sender = (Ccm2QBrowserSearchPanel)d;
            var args = new RoutedPropertyChangedEventArgs<string>((string)e.OldValue, (string)e.NewValue, Ccm2QBrowserSearchPanel.UriChangedEvent);
            sender.OnUriChanged(args);
        }
        /// <summary>
        /// A subclass overriding this must keep the initialisation call, because this is the only
        /// place in the class that creates the QBrowserControl.
        /// </summary>
        protected virtual void OnUriChanged(RoutedPropertyChangedEventArgs<string> e)
        {
            // A null value, such as the default, skips initialisation. The first non-null address
            // builds the control, and later addresses are ignored by the guard inside
            // _initialize_qbrowser_control.
            if (e.NewValue != null)
            {
                _initialize_qbrowser_control();
            }

            // The routed event is raised whether or not initialisation ran.
            RaiseEvent(e);
        }
        #endregion

        #region Property - Multiple
        /// <summary>
        /// When true, _uri adds the multiple-selection flag to the query string. Changing it does
        /// not navigate; the value is read only the next time an address is built, on load or on a
        /// subtype change.
        /// </summary>
        public bool Multiple
        {
            get { return (bool)GetValue(MultipleProperty); }
            set { SetValue(MultipleProperty, value); }
        }
        public static readonly DependencyProperty MultipleProperty =
            DependencyProperty.Register(nameof(Multiple), typeof(bool), typeof(Ccm2QBrowserSearchPanel),
                new FrameworkPropertyMetadata(false, FrameworkPropertyMetadataOptions.None, OnMultipleChanged));
        public static readonly RoutedEvent MultipleChangedEvent =
            EventManager.RegisterRoutedEvent(nameof(Multiple) + "Changed", RoutingStrategy.Bubble, typeof(RoutedPropertyChangedEventHandler<bool>), typeof(Ccm2QBrowserSearchPanel));
        public event RoutedPropertyChangedEventHandler<bool> MultipleChanged
        {
            add { AddHandler(MultipleChangedEvent, value); }
            remove { RemoveHandler(MultipleChangedEvent, value); }
        }
        private static void OnMultipleChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            var sender = (Ccm2QBrowserSearchPanel)d;
            var args = new RoutedPropertyChangedEventArgs<bool>((bool)e.OldValue, (bool)e.NewValue, Ccm2QBrowserSearchPanel.MultipleChangedEvent);
            sender.OnMultipleChanged(args);
        }
        protected virtual void OnMultipleChanged(RoutedPropertyChangedEventArgs<bool> e)
        {
            RaiseEvent(e);
        }
        #endregion

        #region Property - Alternative
        /// <summary>
        /// Read only when _uri builds an address, like Multiple; when true it adds the
        /// alternative-category flag.
        /// </summary>
        public bool Alternative
        {
            get { return (bool)GetValue(AlternativeProperty); }
            set { SetValue(AlternativeProperty, value); }
        }
        public static readonly DependencyProperty AlternativeProperty =
            DependencyProperty.Register(nameof(Alternative), typeof(bool), typeof(Ccm2QBrowserSearchPanel),
                new FrameworkPropertyMetadata(false, FrameworkPropertyMetadataOptions.None, OnAlternativeChanged));
        public static readonly RoutedEvent AlternativeChangedEvent =
            EventManager.RegisterRoutedEvent(nameof(Alternative) + "Changed", RoutingStrategy.Bubble, typeof(RoutedPropertyChangedEventHandler<bool>), typeof(Ccm2QBrowserSearchPanel));
        public event RoutedPropertyChangedEventHandler<bool> AlternativeChanged
        {
            add { AddHandler(AlternativeChangedEvent, value); }
            remove { RemoveHandler(AlternativeChangedEvent, value); }
        }
        private static void OnAlternativeChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            var sender = (Ccm2QBrowserSearchPanel)d;
            var args = new RoutedPropertyChangedEventArgs<bool>((bool)e.OldValue, (bool)e.NewValue, Ccm2QBrowserSearchPanel.AlternativeChangedEvent);
            sender.OnAlternativeChanged(args);
        }
        protected virtual void OnAlternativeChanged(RoutedPropertyChangedEventArgs<bool> e)
        {
            RaiseEvent(e);
        }
        #endregion

        #region Property - PDM
        /// <summary>
        /// Read only when _uri builds an address; when true it adds the PDM category flag.
        /// </summary>
        public bool PDM
        {
            get { return (bool)GetValue(PDMProperty); }
            set { SetValue(PDMProperty, value); }
        }
        public static readonly DependencyProperty PDMProperty =
            DependencyProperty.Register(nameof(PDM), typeof(bool), typeof(Ccm2QBrowserSearchPanel),
                new FrameworkPropertyMetadata(false, FrameworkPropertyMetadataOptions.None, OnPDMChanged));
        public static readonly RoutedEvent PDMChangedEvent =
            EventManager.RegisterRoutedEvent(nameof(PDM) + "Changed", RoutingStrategy.Bubble, typeof(RoutedPropertyChangedEventHandler<bool>), typeof(Ccm2QBrowserSearchPanel));
        public event RoutedPropertyChangedEventHandler<bool> PDMChanged
        {
            add { AddHandler(PDMChangedEvent, value); }
            remove { RemoveHandler(PDMChangedEvent, value); }
        }
        private static void OnPDMChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            var sender = (Ccm2QBrowserSearchPanel)d;
            var args = new RoutedPropertyChangedEventArgs<bool>((bool)e.OldValue, (bool)e.NewValue, Ccm2QBrowserSearchPanel.PDMChangedEvent);
            sender.OnPDMChanged(args);
        }
        protected virtual void OnPDMChanged(RoutedPropertyChangedEventArgs<bool> e)
        {
            RaiseEvent(e);
        }
        #endregion

        #region Property - RevisionDeletable
        /// <summary>
        /// Read only when _uri builds an address; when true it adds the revision-no-delete category
        /// flag.
        /// </summary>
        public bool RevisionDeletable
        {
            get { return (bool)GetValue(RevisionDeletableProperty); }
            set { SetValue(RevisionDeletableProperty, value); }
        }
        public static readonly DependencyProperty RevisionDeletableProperty =
            DependencyProperty.Register(nameof(RevisionDeletable), typeof(bool), typeof(Ccm2QBrowserSearchPanel),
                new FrameworkPropertyMetadata(false, FrameworkPropertyMetadataOptions.None, OnRevisionDeletableChanged));
        public static readonly RoutedEvent RevisionDeletableChangedEvent =
            EventManager.RegisterRoutedEvent(nameof(RevisionDeletable) + "Changed", RoutingStrategy.Bubble, typeof(RoutedPropertyChangedEventHandler<bool>), typeof(Ccm2QBrowserSearchPanel));
        public event RoutedPropertyChangedEventHandler<bool> RevisionDeletableChanged
        {
            add { AddHandler(RevisionDeletableChangedEvent, value); }
            remove { RemoveHandler(RevisionDeletableChangedEvent, value); }
        }
        private static void OnRevisionDeletableChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            var sender = (Ccm2QBrowserSearchPanel)d;
            var args = new RoutedPropertyChangedEventArgs<bool>((bool)e.OldValue, (bool)e.NewValue, Ccm2QBrowserSearchPanel.RevisionDeletableChangedEvent);
            sender.OnRevisionDeletableChanged(args);
        }
        protected virtual void OnRevisionDeletableChanged(RoutedPropertyChangedEventArgs<bool> e)
        {
            RaiseEvent(e);
        }
        #endregion

        #region Property - SelectedMultiple
        /// <summary>
        /// Set from the page's change-multiple notification, not from _uri. It reports the mode the
        /// page itself is in, while Multiple is what the host asks for when an address is built.
        /// </summary>
        public bool SelectedMultiple
        {
            get { return (bool)GetValue(SelectedMultipleProperty); }
            set { SetValue(SelectedMultipleProperty, value); }
        }
        public static readonly DependencyProperty SelectedMultipleProperty =
            DependencyProperty.Register(nameof(SelectedMultiple), typeof(bool), typeof(Ccm2QBrowserSearchPanel),
                new FrameworkPropertyMetadata(false, FrameworkPropertyMetadataOptions.None, OnSelectedMultipleChanged));
        public static readonly RoutedEvent SelectedMultipleChangedEvent =
            EventManager.RegisterRoutedEvent(nameof(SelectedMultiple) + "Changed", RoutingStrategy.Bubble, typeof(RoutedPropertyChangedEventHandler<bool>), typeof(Ccm2QBrowserSearchPanel));
        public event RoutedPropertyChangedEventHandler<bool> SelectedMultipleChanged
        {
            add { AddHandler(SelectedMultipleChangedEvent, value); }
            remove { RemoveHandler(SelectedMultipleChangedEvent, value); }
        }
        private static void OnSelectedMultipleChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            var sender = (Ccm2QBrowserSearchPanel)d;
            var args = new RoutedPropertyChangedEventArgs<bool>((bool)e.OldValue, (bool)e.NewValue, Ccm2QBrowserSearchPanel.SelectedMultipleChangedEvent);
            sender.OnSelectedMultipleChanged(args);
        }
        protected virtual void OnSelectedMultipleChanged(RoutedPropertyChangedEventArgs<bool> e)
        {
            RaiseEvent(e);
        }
        #endregion

        #region Property - SelectedItem
        /// <summary>
        /// Entity from the most recent single-selection notification. It is cleared to null
        /// whenever _set_uri or _router runs, when the page resets its table, and when the
        /// QBrowserControl invokes its clearing callback.
        /// </summary>
        public object SelectedItem
        {
            get { return GetValue(SelectedItemProperty); }
            set { SetValue(SelectedItemProperty, value); }
        }
        public static readonly DependencyProperty SelectedItemProperty =
            DependencyProperty.Register(nameof(SelectedItem), typeof(object), typeof(Ccm2QBrowserSearchPanel), 
                new FrameworkPropertyMetadata(null, FrameworkPropertyMetadataOptions.None, OnSelectedItemChanged));
        public static readonly RoutedEvent SelectedItemChangedEvent =
            EventManager.RegisterRoutedEvent(nameof(SelectedItem) + "Changed", RoutingStrategy.Bubble, typeof(RoutedPropertyChangedEventHandler<object>), typeof(Ccm2QBrowserSearchPanel));
        public event RoutedPropertyChangedEventHandler<object> SelectedItemChanged
        {
            add { AddHandler(SelectedItemChangedEvent, value); }
            remove { RemoveHandler(SelectedItemChangedEvent, value); }
        }
        private static void OnSelectedItemChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            var sender = (Ccm2QBrowserSearchPanel)d;
            var args = new RoutedPropertyChangedEventArgs<object>(e.OldValue, e.NewValue, Ccm2QBrowserSearchPanel.SelectedItemChangedEvent);
            sender.OnSelectedItemChanged(args);
        }
        protected virtual void OnSelectedItemChanged(RoutedPropertyChangedEventArgs<object> e)
        {
            RaiseEvent(e);
        }
        #endregion

        #region Property - SelectedItems
        /// <summary>
        /// Entity list from the most recent multi-selection notification, cleared at the same
        /// points as SelectedItem.
        /// </summary>
        public IList SelectedItems
        {
            get { return (IList)GetValue(SelectedItemsProperty); }
            set { SetValue(SelectedItemsProperty, value); }
        }
        public static readonly DependencyProperty SelectedItemsProperty =
            DependencyProperty.Register(nameof(SelectedItems), typeof(IList), typeof(Ccm2QBrowserSearchPanel),
                                        new FrameworkPropertyMetadata(null, FrameworkPropertyMetadataOptions.None, OnSelectedItemsChanged));
        public static readonly RoutedEvent SelectedItemsChangedEvent =
            EventManager.RegisterRoutedEvent(nameof(SelectedItems) + "Changed", RoutingStrategy.Bubble, typeof(RoutedPropertyChangedEventHandler<IList>), typeof(Ccm2QBrowserSearchPanel));
        public event RoutedPropertyChangedEventHandler<IList> SelectedItemsChanged
        {
            add { AddHandler(SelectedItemsChangedEvent, value); }
            remove { RemoveHandler(SelectedItemsChangedEvent, value); }
        }
        private static void OnSelectedItemsChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            var sender = (Ccm2QBrowserSearchPanel)d;
            var args = new RoutedPropertyChangedEventArgs<IList>((IList)e.OldValue, (IList)e.NewValue, Ccm2QBrowserSearchPanel.SelectedItemsChangedEvent);
            sender.OnSelectedItemsChanged(args);
        }
        protected virtual void OnSelectedItemsChanged(RoutedPropertyChangedEventArgs<IList> e)
        {
            RaiseEvent(e);
        }
        #endregion

        #region Property - SelectionChangedCommand
        /// <summary>
        /// Executed with the notification token after either kind of selection notification. Its
        /// default is DelegateCommand.Empty, so an unbound panel still has a command object to
        /// call.
        /// </summary>
        public ICommand SelectionChangedCommand
        {
            get { return (ICommand)GetValue(SelectionChangedCommandProperty); }
            set { SetValue(SelectionChangedCommandProperty, value); }
        }
        public static readonly DependencyProperty SelectionChangedCommandProperty =
                    DependencyProperty.Register(nameof(SelectionChangedCommand), typeof(ICommand), typeof(Ccm2QBrowserSearchPanel),
                                            new FrameworkPropertyMetadata(DelegateCommand.Empty, FrameworkPropertyMetadataOptions.None, OnSelectionChangedCommandChanged));
        public static readonly RoutedEvent SelectionChangedCommandChangedEvent =
                    EventManager.RegisterRoutedEvent(nameof(SelectionChangedCommand) + "Changed", RoutingStrategy.Bubble, typeof(RoutedPropertyChangedEventHandler<ICommand>), typeof(Ccm2QBrowserSearchPanel));
        public event RoutedPropertyChangedEventHandler<ICommand> SelectionChangedCommandChanged
        {
            add { AddHandler(SelectionChangedCommandChangedEvent, value); }
            remove { RemoveHandler(SelectionChangedCommandChangedEvent, value); }
        }
        private static void OnSelectionChangedCommandChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            var sender = (Ccm2QBrowserSearchPanel)d;
            var args = new RoutedPropertyChangedEventArgs<ICommand>((ICommand)e.OldValue, (ICommand)e.NewValue, Ccm2QBrowserSearchPanel.SelectionChangedCommandChangedEvent);
            sender.OnSelectionChangedCommandChanged(args);
        }
        protected virtual void OnSelectionChangedCommandChanged(RoutedPropertyChangedEventArgs<ICommand> e)
        {
            RaiseEvent(e);
        }
        #endregion

        #region Property - PushCommand
        /// <summary>
        /// Executed with the token of a push notification. Unlike the selection and mode commands,
        /// it is not followed by a command requery.
        /// </summary>
        public ICommand PushCommand
        {
            get { return (ICommand)GetValue(PushCommandProperty); }
            set { SetValue(PushCommandProperty, value); }
        }
        public static readonly DependencyProperty PushCommandProperty =
            DependencyProperty.Register(nameof(PushCommand), typeof(ICommand), typeof(Ccm2QBrowserSearchPanel),
                                        new FrameworkPropertyMetadata(DelegateCommand.Empty, FrameworkPropertyMetadataOptions.None, OnPushCommandChanged));
        public static readonly RoutedEvent PushCommandChangedEvent =
            EventManager.RegisterRoutedEvent(nameof(PushCommand) + "Changed", RoutingStrategy.Bubble, typeof(RoutedPropertyChangedEventHandler<ICommand>), typeof(Ccm2QBrowserSearchPanel));
        public event RoutedPropertyChangedEventHandler<ICommand> PushCommandChanged
        {
            add { AddHandler(PushCommandChangedEvent, value); }
            remove { RemoveHandler(PushCommandChangedEvent, value); }
        }
        private static void OnPushCommandChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            var sender = (Ccm2QBrowserSearchPanel)d;
            var args = new RoutedPropertyChangedEventArgs<ICommand>((ICommand)e.OldValue, (ICommand)e.NewValue, Ccm2QBrowserSearchPanel.PushCommandChangedEvent);
            sender.OnPushCommandChanged(args);
        }
        protected virtual void OnPushCommandChanged(RoutedPropertyChangedEventArgs<ICommand> e)
        {
            RaiseEvent(e);
        }
        #endregion

        #region Property - MultipleChangedCommand
        /// <summary>
        /// Executed with the notification token after SelectedMultiple has taken the page's
        /// reported mode.
        /// </summary>
        public ICommand MultipleChangedCommand
        {
            get { return (ICommand)GetValue(MultipleChangedCommandProperty); }
            set { SetValue(MultipleChangedCommandProperty, value); }
        }
        public static readonly DependencyProperty MultipleChangedCommandProperty =
            DependencyProperty.Register(nameof(MultipleChangedCommand), typeof(ICommand), typeof(Ccm2QBrowserSearchPanel),
                                        new FrameworkPropertyMetadata(DelegateCommand.Empty, FrameworkPropertyMetadataOptions.None, OnMultipleChangedCommandChanged));
        public static readonly RoutedEvent MultipleChangedCommandChangedEvent =
            EventManager.RegisterRoutedEvent(nameof(MultipleChangedCommand) + "Changed", RoutingStrategy.Bubble, typeof(RoutedPropertyChangedEventHandler<ICommand>), typeof(Ccm2QBrowserSearchPanel));
        public event RoutedPropertyChangedEventHandler<ICommand> MultipleChangedCommandChanged
        {
            add { AddHandler(MultipleChangedCommandChangedEvent, value); }
            remove { RemoveHandler(MultipleChangedCommandChangedEvent, value); }
        }
        private static void OnMultipleChangedCommandChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            var sender = (Ccm2QBrowserSearchPanel)d;
            var args = new RoutedPropertyChangedEventArgs<ICommand>((ICommand)e.OldValue, (ICommand)e.NewValue, Ccm2QBrowserSearchPanel.MultipleChangedCommandChangedEvent);
            sender.OnMultipleChangedCommandChanged(args);
        }
        protected virtual void OnMultipleChangedCommandChanged(RoutedPropertyChangedEventArgs<ICommand> e)
        {
            RaiseEvent(e);
        }
        #endregion
        #endregion
    }

    public partial class Ccm2QBrowserSearchPanel
    {
        /// <summary>
        /// Kept only for the authentication check at navigation start; the other methods create a
        /// fresh CCMSetting for each call.
        /// </summary>
        private CCMSetting _browser_setting = new CCMSetting();

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public Ccm2QBrowserSearchPanel() {
            // Must run first, because it creates the browser element that the following lines wire
            // up.
            InitializeComponent();
            browser.NavigationStartingCommand = new RelayCommand<QBrowser.NavigationStartingParameter>(_qbrowser_navigation_starting_command);
            browser.NavigationCompletedCommand = new RelayCommand<QBrowser.NavigationComplatedParameter>(_qbrowser_completed_command);
            // The event bridge gets the browser, this panel's dispatcher, and _event_qborwser as
            // the callback for page notifications.
            _ccm2_q_browser_event = new QBrowserEventForCcm2(browser, Dispatcher, _event_qborwser);

            // The first load waits for Loaded, because the data context and its subtype are looked
            // up only there.
            Loaded += Ccm2QBrowserPanel_Loaded;

            DataContextChanged += Ccm2BrowserPanel_DataContextChanged;
        }

        // 初期化処理遅延のためにnull許容
        private QBrowserControl _qb_control;
        /// <summary>
        /// Created in the constructor and released in Dispose; it carries page notifications to
        /// _event_qborwser.
        /// </summary>
        private QBrowserEventForCcm2 _ccm2_q_browser_event;
        // EnableControler用に保持しておく
        private bool? _cached_enabled;
        // 表示するURI
        // Authenticationがからむので再取得用に保持しておく
        private static Uri _cached_uri;

        /// <summary>
        /// 部品選択用のQBrowserのControl。
        /// アプリケーション起動時には未構成の場合があり、実際のCCM2が表示されて部品選択ダイアログを開くタイミングで初期化する。
        /// </summary>
        private void _initialize_qbrowser_control() {
            // This guard builds the control once per panel, on the first non-null Uri. The control
            // is never replaced, even if the data context changes later.
            if (_qb_control != null) {
                return;
            }

            // The data context captured here is the one current at the first successful
            // navigation; later contexts reach the control through
            // Ccm2BrowserPanel_DataContextChanged. The callback passed in clears both selection
            // properties.
            _qb_control = new QBrowserControl(
                browser, 
                WpfUtility.GetDataContext(this) as ObservableObject, 
                () => {
                    SelectedItem = null;
                    SelectedItems = null;
                });
        }
        
        /// <summary>
        /// Moves the property-change subscription from the old data context to the new one. The new
        /// context is unsubscribed before it is subscribed, so any earlier subscription of the same
        /// handler on it is removed first.
        /// </summary>
        private void Ccm2BrowserPanel_DataContextChanged(object sender, DependencyPropertyChangedEventArgs e) {
            // Before the first successful navigation the control does not exist yet, and nothing
            // is forwarded; the control takes the context current at its creation instead.
            _qb_control?.DataContextChanged(e.NewValue as ObservableObject);

            (e.OldValue as ICCM2SelectedType)?.RemovePropertyChanged(_vm_PropertyChanged);
            (e.NewValue as ICCM2SelectedType)?.RemovePropertyChanged(_vm_PropertyChanged);
            (e.NewValue as ICCM2SelectedType)?.AddPropertyChanged(_vm_PropertyChanged);
        }

        /// <summary>
        /// リソース解放処理
        /// </summary>
        void IDisposable.Dispose() {
            // The navigation commands are cleared before the browser is disposed, so its
            // navigation callbacks no longer point at this panel's handlers during teardown.
            browser?.Chain(b => {
                browser.NavigationStartingCommand = null;
                browser.NavigationCompletedCommand = null;
                browser.SafeDispose();
            });

            // The helper objects are released after the browser.
            _qb_control.SafeDispose();
            _ccm2_q_browser_event.SafeDispose();
        }

        /// <summary>
        /// Only calls the base implementation.
        /// </summary>
        protected override void OnInitialized(EventArgs e) {
            base.OnInitialized(e);
        }

        // Ctrl+R と F5 でリフレッシュする
        protected override void OnPreviewKeyDown(KeyEventArgs e) {
            // Keys are checked after the base handler runs. e.Handled is never set, so the key
            // press keeps routing.
            base.OnPreviewKeyDown(e);

            switch (e.Key) {
                // Counts only when Control is held alone: Ctrl+Alt+R or Ctrl+Shift+R match no case
                // and do nothing here. Before the first successful navigation _qb_control is null,
                // so the refresh is skipped.
                case Key.R when !KeyState.Instance.IsAltKeyDown && KeyState.Instance.IsControlKeyDown && !KeyState.Instance.IsShiftKeyDown:
                    _qb_control?.Refresh();
                    return;
                // Counts only when no modifier is held, so Ctrl+F5 or Shift+F5 do nothing here.
                case Key.F5 when !KeyState.Instance.IsAltKeyDown && !KeyState.Instance.IsControlKeyDown && !KeyState.Instance.IsShiftKeyDown:
                    // F5にリフレッシュボタンの挙動を与える。
                    _qb_control?.Refresh();
                    return;
            }
        }

        private void Ccm2QBrowserPanel_Loaded(object sender, RoutedEventArgs e) {
            // Detaches itself first, so browser initialisation and the initial load run once even
            // if the panel is unloaded and loaded again.
            Loaded -= Ccm2QBrowserPanel_Loaded;

            (WpfUtility.GetDataContext(this) as ICCM2SelectedType)?.Chain(x => {
                // A fresh setting supplies the user data folder. An empty path leaves the browser
                // uninitialised and loads nothing.
                var path = new CCMSetting().GetUserDataFolderPath();
                if (!path.IsEmpty()) {
                    browser.Initialize(path);
                    // A null subtype becomes an empty string, which _uri maps to no address.
                    _load(x.Ccm2SelectedType.ToStringOrEmpty());
                }
            });
        }
        
        private void CommandBinding_DoSearchObjectsExecute(object sender, ExecutedRoutedEventArgs e) {
        }

        /// <summary>
        /// Dispatches a page notification by its runtime type; a type that matches no case is
        /// ignored.
        /// </summary>
        private void _event_qborwser(QBrowserNotifyEvent arg) {
            switch (arg) {
                case QBrowserSelectNotifyEvent obj:
                    // The property is set before the command runs, so the command executes while
                    // SelectedItem already holds the new entity. The requery then makes bound
                    // commands re-evaluate CanExecute.
                    SelectedItem = obj.Entity;
                    SelectionChangedCommand?.Chain(x => {
                        x.Execute(obj.Token);
                        CommandManager.InvalidateRequerySuggested();
                    });

                    break;
                case QBrowserMultiSelectNotifyEvent obj:
                    // Same order as single selection: SelectedItems is set first, then the command
                    // runs and bound commands are requeried.
                    SelectedItems = obj.Entities;
                    SelectionChangedCommand?.Chain(x => {
                        x.Execute(obj.Token);
                        CommandManager.InvalidateRequerySuggested();
                    });

                    break;
                case QBrowserPushNotifyEvent obj:
                    // Runs only the push command, with no property change and no requery.
                    PushCommand?.Chain(x => x.Execute(obj.Token));
                    break;
                case QBrowserChangeMultipleNotifyEvent obj:
                    // The page's reported mode is stored before MultipleChangedCommand executes
                    // and commands are requeried.
                    SelectedMultiple = obj.IsMultiple;
                    MultipleChangedCommand?.Chain(x => {
                        x.Execute(obj.Token);
                        CommandManager.InvalidateRequerySuggested();
                    });
                    break;
                case QBrowserResetTableNotifyEvent _:
                    // The page asked for its table to be reset, so both selection properties are
                    // cleared.
                    _reset();
                    break;
            }
        }
        
        private void _qbrowser_navigation_starting_command(QBrowser.NavigationStartingParameter arg) {
            (WpfUtility.GetDataContext(this) as ICCM2SelectedType)?.Chain(x => {
                //　この関数で preauthenticate の切り分け処理をしているので指定のURLのとき、強制的にキャンセルする必要がある
                if (_browser_setting.IsAuthenticationRequest(arg, _cached_uri)) {
                    // Cancelling stops the pending navigation. _load then queues a new one for the
                    // same subtype with auth set to true, so AuthenticationExpired is called
                    // before the address is resolved again.
                    arg.Cancel = true;
                    _load(x.Ccm2SelectedType, auth: true);
                }
            });
        }

        //   ナビゲーション終了時　OnNavigationCompleted
        private void _qbrowser_completed_command(QBrowser.NavigationComplatedParameter arg) {
            (WpfUtility.GetDataContext(this) as ICCM2SelectedType)?.Chain(x => {
                // A failed navigation changes nothing here: the enabled state stays as _set_uri
                // left it, and the cached flag stays set.
                if (arg.IsSuccess) {
                    // Restores the enabled state cached by _set_uri. If nothing is cached, the
                    // current value is written back unchanged. Clearing the cache lets the next
                    // _set_uri capture a new value.
                    x.Ccm2SelectedType_IsEnabled = _cached_enabled ?? x.Ccm2SelectedType_IsEnabled;
                    _cached_enabled = null;

                    // Assigning Uri triggers OnUriChanged, which builds the QBrowserControl the
                    // first time a non-null address arrives.
                    Uri = arg.Uri.ToStringOrNull();
                }
            });
        }

      
        /// <summary>
        /// Reacts only to changes of the data context's Ccm2SelectedType; any other property name
        /// is ignored.
        /// </summary>
        private void _vm_PropertyChanged(object sender, PropertyChangedEventArgs e) {
            (WpfUtility.GetDataContext(this) as ICCM2SelectedType)?.Chain(x => {
                if (e.PropertyName == nameof(x.Ccm2SelectedType)) {
                    _router(x.Ccm2SelectedType.ToStringOrEmpty());
                }
            });
        }

        /// <summary>
        /// 部品選択のリセット。
        /// 
        /// CCM2のリフレッシュボタンに対する対処。WebBrowserの要素の選択状況からリフレッシュしてもSelectedItemが残ってしまうため
        /// リセットする処理。
        /// </summary>
        private void _reset() {
            // An exception from the setters or from the requery is logged and does not escape the
            // notification handler.
            try {
                SelectedItem = null;
                SelectedItems = null;

                CommandManager.InvalidateRequerySuggested();
            }
            catch (Exception e) {
                Logger.Default.Out(e.ToString());
            }
        }

        /// <summary>
        /// Changes the subtype of an already loaded page by calling a script in it, rather than
        /// assigning browser.Uri as _set_uri does. It returns early while Uri is null, which means
        /// before any navigation has succeeded, and for subtypes that _uri does not map.
        /// </summary>
        private void _router(string subtype) {
            // Multiple などのプロパティの値でURIを再構成する。
            if (Uri == null) {
                return;
            }

            var uri = _uri(subtype);

            if (uri == null) {
                return;
            }
            try {
                // The static cached address is updated before the script runs, so the
                // navigation-start check compares against this new workspace address.
                _cached_uri = new CCMSetting().GetWorkspaceUri(uri);
                // Builds a script call that asks the page's own navigation controller to go to the
                // workspace address, with the address inside single quotes.
                var expression = $"new ForceAPI().navigation.navigationController.go('{_cached_uri}');";
                
                // If browser is null the script is skipped, but the selection is still cleared
                // below.
                browser?.Eval(expression);

                // 部品が変わったので選択リストを削除する
                SelectedItem = null;
                SelectedItems = null;
                CommandManager.InvalidateRequerySuggested();
            }
            catch (Exception e) {
                // A failure before the clearing lines leaves the previous selection in place; the
                // exception is only logged.
                Logger.Default.Out(e.ToString());
            }
        }
        
        /// <summary>
        /// 画面を読み込む。
        /// AuthenticationExpired() でログインチェックを行う。
        /// </summary>
        /// <param name="subtype">部品サブタイプ</param>
        private void _load(string subtype, bool auth = false) {
            // BeginInvoke queues the work on this panel's dispatcher and returns at once. When
            // called from the navigation-start handler, the handler and its cancellation finish
            // before the new address is set.
            Dispatcher.BeginInvoke(new Action<string, bool>(_get_workspace_and_set_uri), subtype, auth);
        }

        private void _get_workspace_and_set_uri(string subtype, bool auth) {
            // Built from the current flag properties, so flags changed since the last load take
            // effect here.
            var uri = _uri(subtype);

            var setting = new CCMSetting();
            uri.Chain(x => {
                // With auth true, the authentication-expiry step on the setting runs before the
                // workspace address is resolved.
                if (auth) {
                    setting.AuthenticationExpired();
                }

                var workspace = setting.GetWorkspaceUri(x);

                // The resolved workspace address goes to _set_uri, which starts a full navigation.
                _set_uri(workspace);
            });
        }

        /// <summary>
        /// Maps a subtype to a path under the module root, followed by query flags. Any subtype not
        /// listed, including the empty string, returns null, and callers then skip navigation.
        /// </summary>
        private string _uri(string subtype) {
            var ccm2_type = "/Modules/ccm_measure/";
            var access_control = false;

            switch (subtype) {
                case PartsType.ProductDataManagement.Cache.Parts.IC:
                case PartsType.ProductDataManagement.Cache.Parts.R_SProduct:
                    // IC and R_SProduct share one path and are the only subtypes that add the
                    // access-control flag.
                    ccm2_type += "ICParts?p_GENERIC_TYPE=IC";
                    access_control = true;
                    break;
                case PartsType.ProductDataManagement.Cache.Parts.C:
                    // For C, the subtype's own value is appended as the path segment, with no
                    // query string yet.
                    ccm2_type += subtype;
                    break;
                case PartsType.ProductDataManagement.Cache.Parts.CE_SProduct:
                    // This path already carries a query string, so any flags are joined with '&'.
                    ccm2_type += "ElectrolyticParts?p_GENERIC_TYPE=ELECTRICAL_DOUBLE_LAYER_CAPACITOR";
                    break;
                default:
                    return null;
            }

            // Flags are appended in a fixed order: multiple, alternative, PDM, revision-no-delete,
            // then access control.
            var qs = new List<string>();

            if (Multiple) {
                qs.Add("p_CATEGORY_MULTIPLE=true");
            }

            if (Alternative) {
                qs.Add("p_CATEGORY_ALTERNATIVE=true");
            }

            if (PDM) {
                qs.Add("p_CATEGORY_PDM=true");
            }

            if (RevisionDeletable) {
                qs.Add("p_CATEGORY_REVNODEL=true");
            }

            if (access_control) {
                qs.Add("p_CATEGORY_ACL=true");
            }

            // Example: subtype IC with only Multiple true gives
            // "/Modules/ccm_measure/ICParts?p_GENERIC_TYPE=IC&p_CATEGORY_MULTIPLE=true&p_CATEGORY_ACL=true".
            if (ccm2_type.Contains('?')) {
                ccm2_type += "&" + string.Join("&", qs);
            }
            else {
                // Example: subtype C with PDM true gives the C path followed by
                // "?p_CATEGORY_PDM=true". With no flags set, qs is empty and the result ends in a
                // bare "?".
                ccm2_type += "?" + string.Join("&", qs);
            }


            return ccm2_type;

        }

        /// <summary>
        /// Starts a full navigation to a workspace address and clears the current selection.
        /// </summary>
        private void _set_uri(Uri uri) {
            (WpfUtility.GetDataContext(this) as ICCM2SelectedType)?.Chain(x => {
                // The enabled state is cached only when no value is cached yet. If two loads start
                // before one completes, the original value is kept rather than the forced false.
                if (!_cached_enabled.HasValue) {
                    _cached_enabled = x.Ccm2SelectedType_IsEnabled;
                    // The selector stays disabled until a navigation succeeds, when
                    // _qbrowser_completed_command restores it.
                    x.Ccm2SelectedType_IsEnabled = false;
                }
            });

            // Static, so the navigation-start check in every instance compares against the address
            // most recently set by any panel.
            _cached_uri = uri;
            // browser.Uri receives the authentication-attempt form of the address, while
            // _cached_uri keeps the workspace address itself.
            browser.Uri = new CCMSetting().GetTryAuthenticateUri(_cached_uri);
            SelectedItem = null;
            SelectedItems = null;
        }
    }
}
