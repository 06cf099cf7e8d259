/*
 * Hosts an embedded browser that shows an approval-request creation page for the parts, symbol and
 * footprint ids bound to this control. On the first Loaded, it initializes the browser with the
 * user data folder and queues a navigation on the Dispatcher: a relative path is built from the
 * three id arrays, turned into a workspace URI and then into an authentication URI that the
 * browser opens. Later changes to any id array, when the old value was non-null and the control is
 * loaded and visible, run _router, which recomputes the workspace and writes it into the open page
 * by script instead of navigating again. Browser notifications come in through
 * QBrowserEventForCcm2, and a multiple-requests-created notification executes
 * RequestCreatedCommand. Dispose clears the browser's navigation commands before disposing the
 * browser and the event bridge.
 */
using System;
using System.Linq;
using System.Reactive.Linq;
using System.Windows;
using System.Windows.Input;
using Renrano.UI.Dialog.CCM2;
using Renrano.UserControlLibrary;
using Renrano.Utility.Debug;
using Renrano.Utility.Extension;
using Renrano.Utility.Wpf;
using static Renrano.UserControlLibrary.QBrowser;

namespace Renrano.UI.Dialog
{
    /// <summary>
    /// Ccm２QBrowserCreateApprovalRequestPanel.xaml の相互作用ロジック
    /// </summary>
    public partial class Ccm2QBrowserCreateApprovalRequestPanel : IDisposable
    {
        #region  プロパティ

        public int[] PartsIds
        {
            get { return (int[])GetValue( PartsIdsProperty ); }
            set { SetValue(PartsIdsProperty, value); }
        }

        /// <summary>
        /// Defaults to null and binds two-way by default; because of the null default, the first
        /// assignment never triggers routing, only later changes can.
        /// </summary>
        public static readonly DependencyProperty PartsIdsProperty = DependencyProperty.Register(
            nameof(PartsIds),
            typeof(int[] ),
            typeof(Ccm2QBrowserCreateApprovalRequestPanel),
            new FrameworkPropertyMetadata( null, FrameworkPropertyMetadataOptions.BindsTwoWayByDefault, _on_parts_ids_changed ) );


        public event RoutedPropertyChangedEventHandler<int[]> PartsIdsChanged
        {
            add { AddHandler( PartsIdsChangedEvent, value ); }
            remove { RemoveHandler( PartsIdsChangedEvent, value ); }
        }
        public static readonly RoutedEvent PartsIdsChangedEvent = EventManager.RegisterRoutedEvent(
            nameof(PartsIdsChanged),
            RoutingStrategy.Bubble,
            typeof(RoutedPropertyChangedEventHandler<int[]>),
            typeof(Ccm2QBrowserCreateApprovalRequestPanel));

        private static void _on_parts_ids_changed( DependencyObject d, DependencyPropertyChangedEventArgs e )
        {
            var up = (Ccm2QBrowserCreateApprovalRequestPanel)d;
            // Wraps the dependency-property change into routed arguments so the instance-level
            // virtual handler can raise PartsIdsChangedEvent and decide whether to reroute.
            var rp = new RoutedPropertyChangedEventArgs<int[]>((int[])e.OldValue, (int[])e.NewValue, PartsIdsChangedEvent);
            up._on_parts_ids_changed(rp);
        }

        /// <summary>
        /// Always raises PartsIdsChanged, then calls _router only if there was a previous value and
        /// the control is both loaded and visible. Example: null to [1,2] only raises the event;
        /// [1,2] to [3] while shown calls _router. The initial navigation is left to the Loaded
        /// handler.
        /// </summary>
        protected virtual void _on_parts_ids_changed(RoutedPropertyChangedEventArgs<int[]> e)
        {
            RaiseEvent( e );
            if( e.OldValue == null )
            {
                return;
            }
            if( !IsLoaded )
            {
                return;
            }
            if( !IsVisible )
            {
                return;
            }
            _router();
        }

        public int[] SymbolsIds
        {
            get { return (int[])GetValue( SymbolsIdsProperty ); }
            set { SetValue(SymbolsIdsProperty, value); }
        }

        public static readonly DependencyProperty SymbolsIdsProperty = DependencyProperty.Register(
            nameof(SymbolsIds),
            typeof(int[]),
            typeof(Ccm2QBrowserCreateApprovalRequestPanel),
            new FrameworkPropertyMetadata( null, FrameworkPropertyMetadataOptions.BindsTwoWayByDefault, _on_symbol_ids_changed ) );


        public event RoutedPropertyChangedEventHandler<int[]> SymbolsIdsChanged
        {
            add { AddHandler( SymbolsIdsChangedEvent, value ); }
            remove { RemoveHandler( SymbolsIdsChangedEvent, value ); }
        }
        public static readonly RoutedEvent SymbolsIdsChangedEvent = EventManager.RegisterRoutedEvent(
            nameof(SymbolsIdsChanged),
            RoutingStrategy.Bubble,
            typeof(RoutedPropertyChangedEventHandler<int[]>),
            typeof(Ccm2QBrowserCreateApprovalRequestPanel));

        private static void _on_symbol_ids_changed( DependencyObject d, DependencyPropertyChangedEventArgs e )
        {
            var up = (Ccm2QBrowserCreateApprovalRequestPanel)d;
            var rp = new RoutedPropertyChangedEventArgs<int[]>((int[])e.OldValue, (int[])e.NewValue, SymbolsIdsChangedEvent);
            up._on_symbol_ids_changed(rp);
        }

        /// <summary>
        /// Same gating as the parts handler: the event is always raised, and routing needs a
        /// non-null old value, IsLoaded and IsVisible.
        /// </summary>
        protected virtual void _on_symbol_ids_changed(RoutedPropertyChangedEventArgs<int[]> e)
        {
            RaiseEvent( e );
            if( e.OldValue == null )
            {
                return;
            }
            if( !IsLoaded )
            {
                return;
            }
            if( !IsVisible )
            {
                return;
            }
            _router();
        }

        public int[] FootprintsIds
        {
            get { return (int[])GetValue( FootprintsIdsProperty ); }
            set { SetValue(FootprintsIdsProperty, value); }
        }

        public static readonly DependencyProperty FootprintsIdsProperty = DependencyProperty.Register(
            nameof(FootprintsIds),
            typeof(int[]),
            typeof(Ccm2QBrowserCreateApprovalRequestPanel),
            new FrameworkPropertyMetadata( null, FrameworkPropertyMetadataOptions.BindsTwoWayByDefault, _on_footprint_ids_changed ) );


        public event RoutedPropertyChangedEventHandler<int[]> FootprintsIdsChanged
        {
            add { AddHandler( FootprintsIdsChangedEvent, value ); }
            remove { RemoveHandler( FootprintsIdsChangedEvent, value ); }
        }
        public static readonly RoutedEvent FootprintsIdsChangedEvent = EventManager.RegisterRoutedEvent(
            nameof(FootprintsIdsChanged),
            RoutingStrategy.Bubble,
            typeof(RoutedPropertyChangedEventHandler<int[]>),
            typeof(Ccm2QBrowserCreateApprovalRequestPanel));

        private static void _on_footprint_ids_changed( DependencyObject d, DependencyPropertyChangedEventArgs e )
        {
            var up = (Ccm2QBrowserCreateApprovalRequestPanel)d;
            var rp = new RoutedPropertyChangedEventArgs<int[]>((int[])e.OldValue, (int[])e.NewValue, FootprintsIdsChangedEvent);
            up._on_footprint_ids_changed(rp);
        }

        /// <summary>
        /// Same gating as the parts and symbols handlers, so a change to any of the three id arrays
        /// has the same effect.
        /// </summary>
        protected virtual void _on_footprint_ids_changed(RoutedPropertyChangedEventArgs<int[]> e)
        {
            RaiseEvent( e );
            if( e.OldValue == null )
            {
                return;
            }
            if( !IsLoaded )
            {
                return;
            }
            if( !IsVisible )
            {
                return;
            }
            _router();
        }

        /// <summary>
        /// Its value is not read to build the page path; _router only uses it as a gate and returns
        /// when it is null.
        /// </summary>
        public string Uri
        {
            get { return (string)GetValue( UriProperty ); }
            set { SetValue(UriProperty, value); }
        }

        public static readonly DependencyProperty UriProperty = DependencyProperty.Register(
            nameof(Uri),
            typeof(string),
            typeof(Ccm2QBrowserCreateApprovalRequestPanel),
            new FrameworkPropertyMetadata( null, FrameworkPropertyMetadataOptions.BindsTwoWayByDefault, _on_uri_changed ) );


        public event RoutedPropertyChangedEventHandler<string> UriChanged
        {
            add { AddHandler( UriChangedEvent, value ); }
            remove { RemoveHandler( UriChangedEvent, value ); }
        }
        public static readonly RoutedEvent UriChangedEvent = EventManager.RegisterRoutedEvent(
            nameof(UriChanged),
            RoutingStrategy.Bubble,
            typeof(RoutedPropertyChangedEventHandler<string>),
            typeof(Ccm2QBrowserCreateApprovalRequestPanel));

        private static void _on_uri_changed( DependencyObject d, DependencyPropertyChangedEventArgs e )
        {
            var up = (Ccm2QBrowserCreateApprovalRequestPanel)d;
            var rp = new RoutedPropertyChangedEventArgs<string>((string)e.OldValue, (string)e.NewValue, UriChangedEvent);
            up._on_uri_changed(rp);
        }

        /// <summary>
        /// Only raises UriChanged; changing Uri causes no navigation by itself.
        /// </summary>
        protected virtual void _on_uri_changed(RoutedPropertyChangedEventArgs<string> e)
        {
            RaiseEvent( e );
        }

        public ICommand RequestCreatedCommand
        {
            get { return (ICommand)GetValue( RequestCreatedCommandProperty ); }
            set { SetValue(RequestCreatedCommandProperty, value); }
        }

        public static readonly DependencyProperty RequestCreatedCommandProperty = DependencyProperty.Register(
            nameof(RequestCreatedCommand),
            typeof(ICommand),
            typeof(Ccm2QBrowserCreateApprovalRequestPanel),
            new FrameworkPropertyMetadata( Renrano.Utility.Command.DelegateCommand.Empty, FrameworkPropertyMetadataOptions.None, _on_close_command_changed ) );


        public event RoutedPropertyChangedEventHandler<ICommand> RequestCreatedCommandChanged
        {
            add { AddHandler( RequestCreatedCommandChangedEvent, value ); }
            remove { RemoveHandler( RequestCreatedCommandChangedEvent, value ); }
        }
        public static readonly RoutedEvent RequestCreatedCommandChangedEvent = EventManager.RegisterRoutedEvent(
            nameof(RequestCreatedCommandChanged),
            RoutingStrategy.Bubble,
            typeof(RoutedPropertyChangedEventHandler<ICommand>),
            typeof(Ccm2QBrowserCreateApprovalRequestPanel));

        private static void _on_close_command_changed( DependencyObject d, DependencyPropertyChangedEventArgs e )
        {
            var up = (Ccm2QBrowserCreateApprovalRequestPanel)d;
            var rp = new RoutedPropertyChangedEventArgs<ICommand>((ICommand)e.OldValue, (ICommand)e.NewValue, RequestCreatedCommandChangedEvent);
            up._on_close_command_changed(rp);
        }

        /// <summary>
        /// Only raises RequestCreatedCommandChanged; the current command is read when a
        /// notification arrives in _event_qborwser.
        /// </summary>
        protected virtual void _on_close_command_changed(RoutedPropertyChangedEventArgs<ICommand> e)
        {
            RaiseEvent( e );
        }

        #endregion

        /// <summary>
        /// Created once in the constructor around browser, this instance's Dispatcher and
        /// _event_qborwser, and disposed in Dispose.
        /// </summary>
        QBrowserEventForCcm2 _qbrowserevent;

        private CCMSetting _setting = new CCMSetting();

        /// <summary>
        /// Static, so every instance of this panel shares it; it holds the workspace last computed
        /// by _router or _get_workspace_and_set_uri.
        /// </summary>
        private static Uri _current_workspace;

        public Ccm2QBrowserCreateApprovalRequestPanel()
        {
            InitializeComponent();
            // The handler removes itself on first run, so browser initialization and the first
            // load happen once per instance.
            Loaded += _ccm2qbrowserpanel_loaded;
            //ライフサイクル中は同じインスタンスでよい。ccm2とのイベントとりもち用。
            _qbrowserevent = new QBrowserEventForCcm2( browser, Dispatcher, _event_qborwser );
        }

        /// <summary>
        /// 条件によって転送先を決定する関数
        /// </summary>
        protected void _router()
        {
            // Without Uri set, id changes leave the page unchanged.
            if( Uri == null )
            {
                return;
            }

            var uri = _get_uri();
            if( uri == null )
            {
                return;
            }

            try
            {
                // A fresh CCMSetting resolves the workspace from the current id path; the result
                // replaces the shared static value.
                _current_workspace = new CCMSetting().GetWorkspaceUri( uri );
                // Updates the page's 'ws' element in place, so the already loaded page keeps its
                // state. Eval is skipped once Dispose has set browser to null.
                var js = $"document.getElementById('ws').value = '{_current_workspace}';";
                browser?.Eval( js );
                // Asks WPF to re-query CanExecute on commands, since the page state they may
                // depend on has changed.
                CommandManager.InvalidateRequerySuggested();
            }
            catch( Exception e )
            {
                // Any failure is logged and swallowed; the page keeps its previous workspace
                // value.
                Logger.Default.Out( e.ToString() );
            }
        }

        private void _ccm2qbrowserpanel_loaded(object sender, RoutedEventArgs e)
        {
            Loaded -= _ccm2qbrowserpanel_loaded;
            if( this.GetDataContext() == null )
            {
                // DesignerでUserDataFolderPathにアクセスするとException
                return;
            }

            var folder = new CCMSetting().GetUserDataFolderPath();
            // With no user data folder, the browser is never initialized and no page is loaded.
            if( folder.IsEmpty() )
            {
                return;
            }
            browser.Initialize( folder );

            // Called without auth, so authentication is not marked expired on first load.
            _load();
        }

        /// <summary>
        /// 読み込み
        /// </summary>
        protected void _load(bool auth = false)
        {
            // XAMLから呼ばれるため、プロパティの反映タイミングではDataContextが正しくない
            Dispatcher.BeginInvoke( new Action<bool>( _get_workspace_and_set_uri ), auth );
        }

        /// <summary>
        /// Runs on the Dispatcher after the current work, so the id properties read by _get_uri
        /// hold their bound values by then.
        /// </summary>
        private void _get_workspace_and_set_uri(bool auth)
        {
            var uri = _get_uri();
            var setting = new CCMSetting();

            if( auth )
            {
                // Marks the authentication as expired before the workspace lookup; only callers
                // passing true to _load reach this.
                setting.AuthenticationExpired();
            }

            _current_workspace = setting.GetWorkspaceUri( uri );
            // Navigation happens by assigning browser.Uri, not by calling a navigate method.
            browser.Uri = setting.GetTryAuthenticateUri( _current_workspace );
        }

        private string _get_uri()
        {
            // Kind ids are fixed as 1,2,3 and all ids are flattened into one list in parts,
            // symbols, footprints order. Example: PartsIds [1,2], SymbolsIds [5], FootprintsIds
            // [9] gives objids=1,2,5,9; an empty PartsIds gives objids=,5,9.
            return $"/Create_approval_request?objkindid=1,2,3&objids={string.Join( ",", PartsIds )},{string.Join( ",", SymbolsIds )},{string.Join( ",", FootprintsIds )}";
        }

        void IDisposable.Dispose()
        {
            // いらないイベントが飛んでくると遅くなるので先にイベントを消す
            if( browser is not null )
            {
                browser.NavigationStartingCommand = null;
                browser.NavigationCompletedCommand = null;
                // Nulling the navigation commands first keeps events raised during disposal from
                // reaching this control.
                browser.SafeDispose();
                // Cleared so later calls such as browser?.Eval in _router do nothing.
                browser = null;
            }
            _qbrowserevent.SafeDispose();
        }

        private void _event_qborwser(QBrowserNotifyEvent arg)
        {
            // Every other notification kind is ignored.
            if( arg is not QBrowserMultipleRequestsCreatedNotifyEvent value )
            {
                return;
            }

            var command = RequestCreatedCommand;
            // A command explicitly bound to null is skipped; the default DelegateCommand.Empty
            // still runs.
            if( command is null )
            {
                return;
            }

            var cache = value.ChagedObjects;
            if( cache is not null )
            {
                // Stamps the current three id arrays onto the changed-objects cache before it is
                // handed to the command.
                cache.SetCreatedObjectsIds( PartsIds, SymbolsIds, FootprintsIds );
            }
            // The same ChagedObjects instance is passed even when it is null, so the command must
            // accept a null parameter.
            command.Execute( value.ChagedObjects );
        }
    }
}
