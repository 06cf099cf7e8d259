/*
 * Hosts an embedded browser in a WPF content control that shows a page for the part given by
 * PartsID. It also turns the page's notifications into command calls. Once the panel is loaded
 * with an ObservableObject data context and a non-empty user data folder, it initializes the
 * browser and queues _get_workspace_and_set_uri on the dispatcher. That method builds the address
 * from PartsID, stores the resolved workspace address in the static workspaceUri and navigates
 * through an authentication address. A navigation that the setting reports as an authentication
 * request is cancelled and queued again with auth set. Each successful navigation writes Uri,
 * whose first non-null value creates the QBrowserControl once.
 */
using Renrano.UI.Dialog.CCM2;
using Renrano.UI.Dialog.Force;
using Renrano.Utility.Extension;
using Renrano.Utility.Wpf;
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;

namespace Renrano.UI.Dialog
{
  public partial class Ccm2QBrowserSelctAlternativePanel : ContentControl, IDisposable
  {
    /// <summary>
    /// Static, so every panel instance shares it: whichever instance last ran
    /// _get_workspace_and_set_uri sets the value that all instances then pass to
    /// IsAuthenticationRequest.
    /// </summary>
    private static Uri workspaceUri;
    /// <summary>
    /// Created lazily by _initialize_qbrowser_control on the first non-null Uri, so it stays null
    /// until a navigation has succeeded; data context changes reach it only after that.
    /// </summary>
    private QBrowserControl qbrowserControl;
    /// <summary>
    /// Created in the constructor with the browser, this control's Dispatcher and _event_qborwser
    /// as the callback that receives each notification.
    /// </summary>
    private QBrowserEventForCcm2 qbrowserEvent;
    /// <summary>
    /// Defaults to -1 and binds two-way by default; changing it only raises PartsIDChanged and does
    /// not reload the page, since only the Loaded handler and the authentication path call _load.
    /// </summary>
    public static readonly DependencyProperty PartsIDProperty = DependencyProperty.Register("PartsID", typeof (int), typeof (Renrano.UI.Dialog.Ccm2QBrowserSelctAlternativePanel), (PropertyMetadata) new FrameworkPropertyMetadata((object) -1, FrameworkPropertyMetadataOptions.BindsTwoWayByDefault, new PropertyChangedCallback(Renrano.UI.Dialog.Ccm2QBrowserSelctAlternativePanel.OnPartsIDChanged)));
    /// <summary>
    /// Bubbles, so handlers on ancestor elements receive it too; each changed event below is
    /// registered the same way.
    /// </summary>
    public static readonly RoutedEvent PartsIDChangedEvent = EventManager.RegisterRoutedEvent("PartsIDChanged", RoutingStrategy.Bubble, typeof (RoutedPropertyChangedEventHandler<int>), typeof (Renrano.UI.Dialog.Ccm2QBrowserSelctAlternativePanel));
    /// <summary>
    /// Written back from each successful navigation and two-way by default, so a bound source
    /// follows the browser's current address.
    /// </summary>
    public static readonly DependencyProperty UriProperty = DependencyProperty.Register(nameof (Uri), typeof (string), typeof (Renrano.UI.Dialog.Ccm2QBrowserSelctAlternativePanel), (PropertyMetadata) new FrameworkPropertyMetadata((object) null, FrameworkPropertyMetadataOptions.BindsTwoWayByDefault, new PropertyChangedCallback(Renrano.UI.Dialog.Ccm2QBrowserSelctAlternativePanel.OnUriChanged)));
    public static readonly RoutedEvent UriChangedEvent = EventManager.RegisterRoutedEvent("UriChanged", RoutingStrategy.Bubble, typeof (RoutedPropertyChangedEventHandler<string>), typeof (Renrano.UI.Dialog.Ccm2QBrowserSelctAlternativePanel));
    /// <summary>
    /// Not two-way by default, unlike PartsID and Uri; a binding needs an explicit two-way mode to
    /// push selections back to its source.
    /// </summary>
    public static readonly DependencyProperty SelectedItemProperty = DependencyProperty.Register(nameof (SelectedItem), typeof (object), typeof (Renrano.UI.Dialog.Ccm2QBrowserSelctAlternativePanel), (PropertyMetadata) new FrameworkPropertyMetadata((object) null, FrameworkPropertyMetadataOptions.None, new PropertyChangedCallback(Renrano.UI.Dialog.Ccm2QBrowserSelctAlternativePanel.OnSelectedItemChanged)));
    public static readonly RoutedEvent SelectedItemChangedEvent = EventManager.RegisterRoutedEvent("SelectedItemChanged", RoutingStrategy.Bubble, typeof (RoutedPropertyChangedEventHandler<object>), typeof (Renrano.UI.Dialog.Ccm2QBrowserSelctAlternativePanel));
    /// <summary>
    /// The three command properties default to DelegateCommand.Empty rather than null, so the null
    /// checks in _event_qborwser only matter when a binding or caller sets null explicitly.
    /// </summary>
    public static readonly DependencyProperty SelectionChangedCommandProperty = DependencyProperty.Register(nameof (SelectionChangedCommand), typeof (ICommand), typeof (Renrano.UI.Dialog.Ccm2QBrowserSelctAlternativePanel), (PropertyMetadata) new FrameworkPropertyMetadata((object) Renrano.Utility.Command.DelegateCommand.Empty, FrameworkPropertyMetadataOptions.None, new PropertyChangedCallback(Renrano.UI.Dialog.Ccm2QBrowserSelctAlternativePanel.OnSelectionChangedCommandChanged)));
    public static readonly RoutedEvent SelectionChangedCommandChangedEvent = EventManager.RegisterRoutedEvent("SelectionChangedCommandChanged", RoutingStrategy.Bubble, typeof (RoutedPropertyChangedEventHandler<ICommand>), typeof (Renrano.UI.Dialog.Ccm2QBrowserSelctAlternativePanel));
    public static readonly DependencyProperty PushCommandProperty = DependencyProperty.Register(nameof (PushCommand), typeof (ICommand), typeof (Renrano.UI.Dialog.Ccm2QBrowserSelctAlternativePanel), (PropertyMetadata) new FrameworkPropertyMetadata((object) Renrano.Utility.Command.DelegateCommand.Empty, FrameworkPropertyMetadataOptions.None, new PropertyChangedCallback(Renrano.UI.Dialog.Ccm2QBrowserSelctAlternativePanel.OnPushCommandChanged)));
    public static readonly RoutedEvent PushCommandChangedEvent = EventManager.RegisterRoutedEvent("PushCommandChanged", RoutingStrategy.Bubble, typeof (RoutedPropertyChangedEventHandler<ICommand>), typeof (Renrano.UI.Dialog.Ccm2QBrowserSelctAlternativePanel));
    public static readonly DependencyProperty ChangeTabCommandProperty = DependencyProperty.Register(nameof (ChangeTabCommand), typeof (ICommand), typeof (Renrano.UI.Dialog.Ccm2QBrowserSelctAlternativePanel), (PropertyMetadata) new FrameworkPropertyMetadata((object) Renrano.Utility.Command.DelegateCommand.Empty, FrameworkPropertyMetadataOptions.None, new PropertyChangedCallback(Renrano.UI.Dialog.Ccm2QBrowserSelctAlternativePanel.OnChangeTabCommandChanged)));
    public static readonly RoutedEvent ChangeTabCommandChangedEvent = EventManager.RegisterRoutedEvent("ChangeTabCommandChanged", RoutingStrategy.Bubble, typeof (RoutedPropertyChangedEventHandler<ICommand>), typeof (Renrano.UI.Dialog.Ccm2QBrowserSelctAlternativePanel));

    public int PartsID
    {
      get => (int) this.GetValue(Renrano.UI.Dialog.Ccm2QBrowserSelctAlternativePanel.PartsIDProperty);
      set => this.SetValue(Renrano.UI.Dialog.Ccm2QBrowserSelctAlternativePanel.PartsIDProperty, (object) value);
    }

    /// <summary>
    /// Casts d to this panel, packs old and new values into routed event args and hands them to the
    /// instance virtual, so subclasses can override the reaction; the other static callbacks do the
    /// same.
    /// </summary>
    private static void OnPartsIDChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
    {
      Renrano.UI.Dialog.Ccm2QBrowserSelctAlternativePanel alternativePanel = (Renrano.UI.Dialog.Ccm2QBrowserSelctAlternativePanel) d;
      RoutedPropertyChangedEventArgs<int> e1 = new RoutedPropertyChangedEventArgs<int>((int) e.OldValue, (int) e.NewValue, Renrano.UI.Dialog.Ccm2QBrowserSelctAlternativePanel.PartsIDChangedEvent);
      alternativePanel.OnPartsIDChanged(e1);
    }

    public event RoutedPropertyChangedEventHandler<int> PartsIDChanged
    {
      add => this.AddHandler(Renrano.UI.Dialog.Ccm2QBrowserSelctAlternativePanel.PartsIDChangedEvent, (Delegate) value);
      remove => this.RemoveHandler(Renrano.UI.Dialog.Ccm2QBrowserSelctAlternativePanel.PartsIDChangedEvent, (Delegate) value);
    }

    protected virtual void OnPartsIDChanged(RoutedPropertyChangedEventArgs<int> e) => this.RaiseEvent((RoutedEventArgs) e);

    public string Uri
    {
      get => (string) this.GetValue(Renrano.UI.Dialog.Ccm2QBrowserSelctAlternativePanel.UriProperty);
      set => this.SetValue(Renrano.UI.Dialog.Ccm2QBrowserSelctAlternativePanel.UriProperty, (object) value);
    }

    private static void OnUriChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
    {
      Renrano.UI.Dialog.Ccm2QBrowserSelctAlternativePanel alternativePanel = (Renrano.UI.Dialog.Ccm2QBrowserSelctAlternativePanel) d;
      RoutedPropertyChangedEventArgs<string> e1 = new RoutedPropertyChangedEventArgs<string>((string) e.OldValue, (string) e.NewValue, Renrano.UI.Dialog.Ccm2QBrowserSelctAlternativePanel.UriChangedEvent);
      alternativePanel.OnUriChanged(e1);
    }

    public event RoutedPropertyChangedEventHandler<string> UriChanged
    {
      add => this.AddHandler(Renrano.UI.Dialog.Ccm2QBrowserSelctAlternativePanel.UriChangedEvent, (Delegate) value);
      remove => this.RemoveHandler(Renrano.UI.Dialog.Ccm2QBrowserSelctAlternativePanel.UriChangedEvent, (Delegate) value);
    }

    /// <summary>
    /// Setup runs before RaiseEvent, so UriChanged handlers already find the QBrowserControl in
    /// place; a null new value skips setup but still raises the event.
    /// </summary>
    protected virtual void OnUriChanged(RoutedPropertyChangedEventArgs<string> e)
    {
      if (e.NewValue != null)
        this._initialize_qbrowser_control();
      this.RaiseEvent((RoutedEventArgs) e);
    }

    public object SelectedItem
    {
      get => this.GetValue(Renrano.UI.Dialog.Ccm2QBrowserSelctAlternativePanel.SelectedItemProperty);
      set => this.SetValue(Renrano.UI.Dialog.Ccm2QBrowserSelctAlternativePanel.SelectedItemProperty, value);
    }

    private static void OnSelectedItemChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
    {
      Renrano.UI.Dialog.Ccm2QBrowserSelctAlternativePanel alternativePanel = (Renrano.UI.Dialog.Ccm2QBrowserSelctAlternativePanel) d;
      RoutedPropertyChangedEventArgs<object> e1 = new RoutedPropertyChangedEventArgs<object>(e.OldValue, e.NewValue, Renrano.UI.Dialog.Ccm2QBrowserSelctAlternativePanel.SelectedItemChangedEvent);
      alternativePanel.OnSelectedItemChanged(e1);
    }

    public event RoutedPropertyChangedEventHandler<object> SelectedItemChanged
    {
      add => this.AddHandler(Renrano.UI.Dialog.Ccm2QBrowserSelctAlternativePanel.SelectedItemChangedEvent, (Delegate) value);
      remove => this.RemoveHandler(Renrano.UI.Dialog.Ccm2QBrowserSelctAlternativePanel.SelectedItemChangedEvent, (Delegate) value);
    }

    protected virtual void OnSelectedItemChanged(RoutedPropertyChangedEventArgs<object> e) => this.RaiseEvent((RoutedEventArgs) e);

    public ICommand SelectionChangedCommand
    {
      get => (ICommand) this.GetValue(Renrano.UI.Dialog.Ccm2QBrowserSelctAlternativePanel.SelectionChangedCommandProperty);
      set => this.SetValue(Renrano.UI.Dialog.Ccm2QBrowserSelctAlternativePanel.SelectionChangedCommandProperty, (object) value);
    }

    private static void OnSelectionChangedCommandChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
    {
      Renrano.UI.Dialog.Ccm2QBrowserSelctAlternativePanel alternativePanel = (Renrano.UI.Dialog.Ccm2QBrowserSelctAlternativePanel) d;
      RoutedPropertyChangedEventArgs<ICommand> e1 = new RoutedPropertyChangedEventArgs<ICommand>((ICommand) e.OldValue, (ICommand) e.NewValue, Renrano.UI.Dialog.Ccm2QBrowserSelctAlternativePanel.SelectionChangedCommandChangedEvent);
      alternativePanel.OnSelectionChangedCommandChanged(e1);
    }

    public event RoutedPropertyChangedEventHandler<ICommand> SelectionChangedCommandChanged
    {
      add => this.AddHandler(Renrano.UI.Dialog.Ccm2QBrowserSelctAlternativePanel.SelectionChangedCommandChangedEvent, (Delegate) value);
      remove => this.RemoveHandler(Renrano.UI.Dialog.Ccm2QBrowserSelctAlternativePanel.SelectionChangedCommandChangedEvent, (Delegate) value);
    }

    protected virtual void OnSelectionChangedCommandChanged(RoutedPropertyChangedEventArgs<ICommand> e) => this.RaiseEvent((RoutedEventArgs) e);

    public ICommand PushCommand
    {
      get => (ICommand) this.GetValue(Renrano.UI.Dialog.Ccm2QBrowserSelctAlternativePanel.PushCommandProperty);
      set => this.SetValue(Renrano.UI.Dialog.Ccm2QBrowserSelctAlternativePanel.PushCommandProperty, (object) value);
    }

    private static void OnPushCommandChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
    {
      Renrano.UI.Dialog.Ccm2QBrowserSelctAlternativePanel alternativePanel = (Renrano.UI.Dialog.Ccm2QBrowserSelctAlternativePanel) d;
      RoutedPropertyChangedEventArgs<ICommand> e1 = new RoutedPropertyChangedEventArgs<ICommand>((ICommand) e.OldValue, (ICommand) e.NewValue, Renrano.UI.Dialog.Ccm2QBrowserSelctAlternativePanel.PushCommandChangedEvent);
      alternativePanel.OnPushCommandChanged(e1);
    }

    public event RoutedPropertyChangedEventHandler<ICommand> PushCommandChanged
    {
      add => this.AddHandler(Renrano.UI.Dialog.Ccm2QBrowserSelctAlternativePanel.PushCommandChangedEvent, (Delegate) value);
      remove => this.RemoveHandler(Renrano.UI.Dialog.Ccm2QBrowserSelctAlternativePanel.PushCommandChangedEvent, (Delegate) value);
    }

    protected virtual void OnPushCommandChanged(RoutedPropertyChangedEventArgs<ICommand> e) => this.RaiseEvent((RoutedEventArgs) e);

    public ICommand ChangeTabCommand
    {
      get => (ICommand) this.GetValue(Renrano.UI.Dialog.Ccm2QBrowserSelctAlternativePanel.ChangeTabCommandProperty);
      set => this.SetValue(Renrano.UI.Dialog.Ccm2QBrowserSelctAlternativePanel.ChangeTabCommandProperty, (object) value);
    }

    private static void OnChangeTabCommandChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
    {
      Renrano.UI.Dialog.Ccm2QBrowserSelctAlternativePanel alternativePanel = (Renrano.UI.Dialog.Ccm2QBrowserSelctAlternativePanel) d;
      RoutedPropertyChangedEventArgs<ICommand> e1 = new RoutedPropertyChangedEventArgs<ICommand>((ICommand) e.OldValue, (ICommand) e.NewValue, Renrano.UI.Dialog.Ccm2QBrowserSelctAlternativePanel.ChangeTabCommandChangedEvent);
      alternativePanel.OnChangeTabCommandChanged(e1);
    }

    public event RoutedPropertyChangedEventHandler<ICommand> ChangeTabCommandChanged
    {
      add => this.AddHandler(Renrano.UI.Dialog.Ccm2QBrowserSelctAlternativePanel.ChangeTabCommandChangedEvent, (Delegate) value);
      remove => this.RemoveHandler(Renrano.UI.Dialog.Ccm2QBrowserSelctAlternativePanel.ChangeTabCommandChangedEvent, (Delegate) value);
    }

    protected virtual void OnChangeTabCommandChanged(RoutedPropertyChangedEventArgs<ICommand> e) => this.RaiseEvent((RoutedEventArgs) e);

    /// <summary>
    /// Used only for the authentication check during navigation; the other methods create a fresh
    /// CCMSetting each time.
    /// </summary>
    private Renrano.UserControlLibrary.CCMSetting browserSetting = new Renrano.UserControlLibrary.CCMSetting();

    public Ccm2QBrowserSelctAlternativePanel()
    {
      this.InitializeComponent();
      // Both navigation commands are wired here, before any navigation can start, because
      // Initialize and _load only run later from the Loaded handler.
      this.browser.NavigationStartingCommand = (ICommand) new RelayCommand<Renrano.UserControlLibrary.QBrowser.NavigationStartingParameter>(new Action<Renrano.UserControlLibrary.QBrowser.NavigationStartingParameter>(this._qbrowser_navigation_starting_command));
      this.browser.NavigationCompletedCommand = (ICommand) new RelayCommand<Renrano.UserControlLibrary.QBrowser.NavigationComplatedParameter>(new Action<Renrano.UserControlLibrary.QBrowser.NavigationComplatedParameter>(this._qbrowser_completed_command));
      this.qbrowserEvent = new QBrowserEventForCcm2(this.browser, this.Dispatcher, new Action<QBrowserNotifyEvent>(this._event_qborwser));
      this.Loaded += new RoutedEventHandler(this.Ccm2QBrowserPanel_Loaded);
      // Forwards new data contexts only once qbrowserControl exists; earlier changes are covered
      // because _initialize_qbrowser_control reads the current data context itself.
      this.DataContextChanged += new DependencyPropertyChangedEventHandler(this.Ccm2BrowserPanel_DataContextChanged);
    }

    private void _initialize_qbrowser_control()
    {
      // Creation happens once per panel, even though Uri changes on every successful navigation.
      if (this.qbrowserControl != null)
        return;
      // A data context that is not an ObservableObject is passed as null; the callback lets
      // QBrowserControl clear SelectedItem.
      this.qbrowserControl = new QBrowserControl(this.browser, WpfUtility.GetDataContext(this) as ObservableObject, (Action) (() => this.SelectedItem = (object) null));
    }

    private void Ccm2BrowserPanel_DataContextChanged(
      object sender,
      DependencyPropertyChangedEventArgs e)
    {
      this.qbrowserControl?.DataContextChanged(e.NewValue as ObservableObject);
    }

    /// <summary>
    /// Each while body runs at most once because it nulls browser, so the loops act as if-checks.
    /// The commands are detached before the browser is disposed, so the browser no longer holds
    /// commands that call back into this panel. A second Dispose skips the browser part.
    /// </summary>
    void IDisposable.Dispose()
    {
      while (this.browser != null)
      {
        this.browser.NavigationStartingCommand = (ICommand) null;
        while (this.browser != null)
        {
          this.browser.NavigationCompletedCommand = (ICommand) null;
          this.browser.SafeDispose(false);
          this.browser = (Renrano.UserControlLibrary.QBrowser) null;
        }
      }
      // These run even when browser was already null, and qbrowserControl is still null here if no
      // navigation ever succeeded.
      this.qbrowserControl.SafeDispose(false);
      this.qbrowserEvent.SafeDispose(false);
    }

    private void Ccm2QBrowserPanel_Loaded(object sender, RoutedEventArgs e)
    {
      // Unsubscribes first so the setup below runs only on the first Loaded; WPF raises Loaded
      // again whenever the panel is re-added to the visual tree.
      this.Loaded -= new RoutedEventHandler(this.Ccm2QBrowserPanel_Loaded);
      // Without an ObservableObject data context nothing is initialized, and because the handler
      // is already removed, a later load does not retry.
      if (!(WpfUtility.GetDataContext(this) is ObservableObject))
        return;
      string userDataFolderPath = new Renrano.UserControlLibrary.CCMSetting().GetUserDataFolderPath();
      // Runs at most once thanks to the break; an empty user data folder path leaves the browser
      // uninitialized and nothing loaded.
      while (!userDataFolderPath.IsEmpty())
      {
        this.browser.Initialize(userDataFolderPath);
        this._load();
        break;
      }
    }

    /// <summary>
    /// Dispatches on the notification's runtime type; any other QBrowserNotifyEvent subtype is
    /// ignored.
    /// </summary>
    private void _event_qborwser(QBrowserNotifyEvent arg)
    {
      switch (arg)
      {
        case QBrowserSelectNotifyEvent selectNotifyEvent:
          // SelectedItem is set before the command runs, so the command sees the new selection;
          // the token, not the entity, is the command parameter.
          this.SelectedItem = selectNotifyEvent.Entity;
          ICommand selectionChangedCommand = this.SelectionChangedCommand;
          if (selectionChangedCommand != null)
          {
            selectionChangedCommand.Execute((object) selectNotifyEvent.Token);
            // Asks WPF to re-query CanExecute on all commands, since executing one may change
            // which others are enabled.
            CommandManager.InvalidateRequerySuggested();
            break;
          }
          break;
        case QBrowserPushNotifyEvent pushNotifyEvent:
          // Only pushes of type PART reach PushCommand; other push types fall out of the switch.
          if (pushNotifyEvent.Type != QBrowserPushNotifyEvent.PUSH_TYPE.PART)
            break;
          ICommand pushCommand = this.PushCommand;
          if (pushCommand != null)
          {
            pushCommand.Execute((object) pushNotifyEvent.Token);
            CommandManager.InvalidateRequerySuggested();
            break;
          }
          break;
        case QBrowserChangeTabNotifyEvent changeTabNotifyEvent:
          ICommand changeTabCommand = this.ChangeTabCommand;
          if (changeTabCommand != null)
          {
            changeTabCommand.Execute((object) changeTabNotifyEvent.Token);
            CommandManager.InvalidateRequerySuggested();
            break;
          }
          break;
      }
    }

    private void _qbrowser_navigation_starting_command(
      Renrano.UserControlLibrary.QBrowser.NavigationStartingParameter arg)
    {
      // Same data context guard as the Loaded handler; without a matching data context no
      // navigation is ever cancelled.
      if (!(WpfUtility.GetDataContext(this) is ObservableObject))
        return;
      // Acts as an if: when the setting judges the navigation to be an authentication request
      // against the shared workspaceUri, it is cancelled and a load with auth set is queued
      // instead.
      while (this.browserSetting.IsAuthenticationRequest(arg, Renrano.UI.Dialog.Ccm2QBrowserSelctAlternativePanel.workspaceUri))
      {
        arg.Cancel = true;
        // _load only queues work on the dispatcher, so the cancellation set above takes effect
        // before the new address is assigned.
        this._load(true);
        break;
      }
    }

    private void _qbrowser_completed_command(
      Renrano.UserControlLibrary.QBrowser.NavigationComplatedParameter arg)
    {
      if (!(WpfUtility.GetDataContext(this) is ObservableObject))
        return;
      // Failed navigations leave Uri unchanged; a success writes the address, which triggers
      // OnUriChanged and, on the first non-null value, creates the QBrowserControl.
      if (arg.IsSuccess)
        this.Uri = arg.Uri.ToStringOrNull();
    }

    /// <summary>
    /// BeginInvoke queues the work asynchronously instead of running it inside the caller, which is
    /// either the Loaded handler or a navigation-starting callback.
    /// </summary>
    protected void _load(bool auth = false) => this.Dispatcher.BeginInvoke((Delegate) new Action<bool>(this._get_workspace_and_set_uri), (object) auth);

    private void _get_workspace_and_set_uri(bool auth)
    {
      // The address is built from PartsID as it stands when the queued call runs, not when _load
      // was called.
      string uri = this._get_uri();
      Renrano.UserControlLibrary.CCMSetting ccmSetting = new Renrano.UserControlLibrary.CCMSetting();
      // Acts as an if: with auth set, the stored authentication is marked expired before the
      // workspace and authentication addresses are computed.
      while (auth)
      {
        ccmSetting.AuthenticationExpired();
        break;
      }
      // Overwrites the static field shared by all panels before navigating, so the next
      // navigation-starting check compares against this address.
      Renrano.UI.Dialog.Ccm2QBrowserSelctAlternativePanel.workspaceUri = ccmSetting.GetWorkspaceUri(uri);
      this.browser.Uri = ccmSetting.GetTryAuthenticateUri(Renrano.UI.Dialog.Ccm2QBrowserSelctAlternativePanel.workspaceUri);
      // Clears any previous selection through the property, so SelectedItemChanged fires if it
      // held a value.
      this.SelectedItem = (object) null;
    }

    /// <summary>
    /// Virtual so a subclass can supply another address; with PartsID 42 the query ends in
    /// cond_PartsID=42, and with the default -1 it ends in cond_PartsID=-1.
    /// </summary>
    protected virtual string _get_uri() => string.Format("http://catalog.example/PartsInquiry/DetailSearch?cond_PartsID={0}", (object) this.PartsID);
  }
}
