using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Markup;
using Renrano.UI.Dialog.Force;
using Renrano.UserControlLibrary;
using Renrano.Utility.Extension;
using Renrano.Utility.Wpf;

namespace Renrano.UI.Dialog;

public class Cbm2QBrowserUploadBomFileConfirmPanel : ContentControl, IDisposable, IComponentConnector
{
	private static Uri openedUri;

	private QBrowserControl qbrowserControl;

	public static readonly DependencyProperty UriProperty;

	public static readonly RoutedEvent UriChangedEvent;

	public static readonly DependencyProperty OpenUriProperty;

	public static readonly RoutedEvent OpenUriChangedEvent;

	internal QBrowser browser;

	private bool contentLoaded;

	public string Uri
	{
		get
		{
			return (string)GetValue(UriProperty);
		}
		set
		{
			SetValue(UriProperty, value);
		}
	}

	public event RoutedPropertyChangedEventHandler<string> UriChanged
	{
		add
		{
			AddHandler(UriChangedEvent, value);
		}
		remove
		{
			RemoveHandler(UriChangedEvent, value);
		}
	}

	private static void OnUriChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
	{
		((Cbm2QBrowserUploadBomFileConfirmPanel)d).OnUriChanged(new RoutedPropertyChangedEventArgs<string>((string)e.OldValue, (string)e.NewValue, UriChangedEvent));
	}

	protected virtual void OnUriChanged(RoutedPropertyChangedEventArgs<string> e)
	{
		if (e.NewValue != null)
		{
			_initialize_qbrowser_control();
		}
		RaiseEvent(e);
	}

	public string OpenUri
	{
		get
		{
			return (string)GetValue(OpenUriProperty);
		}
		set
		{
			SetValue(OpenUriProperty, value);
		}
	}

	public event RoutedPropertyChangedEventHandler<string> OpenUriChanged
	{
		add
		{
			AddHandler(OpenUriChangedEvent, value);
		}
		remove
		{
			RemoveHandler(OpenUriChangedEvent, value);
		}
	}

	private static void OnOpenUriChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
	{
		((Cbm2QBrowserUploadBomFileConfirmPanel)d).OnOpenUriChanged(new RoutedPropertyChangedEventArgs<string>((string)e.OldValue, (string)e.NewValue, OpenUriChangedEvent));
	}

	protected virtual void OnOpenUriChanged(RoutedPropertyChangedEventArgs<string> e)
	{
		RaiseEvent(e);
	}

	public Cbm2QBrowserUploadBomFileConfirmPanel()
	{
		InitializeComponent();
		browser.NavigationStartingCommand = new RelayCommand<QBrowser.NavigationStartingParameter>(_qbrowser_navigation_starting_command);
		browser.NavigationCompletedCommand = new RelayCommand<QBrowser.NavigationComplatedParameter>(_qbrowser_completed_command);
		browser.NewWindowRequestedCommand = new RelayCommand<QBrowser.NewWindowRequestedParamerter>(_qbrowser_new_window_requested_command);
		base.Loaded += Cbm2QBrowserPanel_Loaded;
		base.DataContextChanged += Cbm2BrowserPanel_DataContextChanged;
	}

	private void _initialize_qbrowser_control()
	{
		if (qbrowserControl == null)
		{
			qbrowserControl = new QBrowserControl(browser, this.GetDataContext() as ObservableObject, null);
		}
	}

	private void Cbm2BrowserPanel_DataContextChanged(object sender, DependencyPropertyChangedEventArgs e)
	{
		if (qbrowserControl != null)
		{
			qbrowserControl.DataContextChanged(e.NewValue as ObservableObject);
		}
	}

	void IDisposable.Dispose()
	{
		if (browser != null)
		{
			browser.NotifyEventCommand = null;
			browser.NavigationStartingCommand = null;
			browser.NavigationCompletedCommand = null;
			browser.NewWindowRequestedCommand = null;
			browser.SafeDispose(false);
			browser = null;
		}
		qbrowserControl.SafeDispose(false);
	}

	protected override void OnInitialized(EventArgs e)
	{
		base.OnInitialized(e);
	}

	private void Cbm2QBrowserPanel_Loaded(object sender, RoutedEventArgs e)
	{
		base.Loaded -= Cbm2QBrowserPanel_Loaded;
		if (!(this.GetDataContext() is ObservableObject))
		{
			return;
		}
		string userDataFolderPath = new CCMSetting().GetUserDataFolderPath();
		if (!userDataFolderPath.IsEmpty())
		{
			browser.Initialize(userDataFolderPath);
			_load(false);
		}
	}

	private void _qbrowser_navigation_starting_command(QBrowser.NavigationStartingParameter arg)
	{
	}

	private void _qbrowser_completed_command(QBrowser.NavigationComplatedParameter arg)
	{
		if (this.GetDataContext() is ObservableObject)
		{
			if (arg.IsSuccess)
			{
				Uri = arg.Uri.ToStringOrNull();
			}
		}
	}

	private void _qbrowser_new_window_requested_command(QBrowser.NewWindowRequestedParamerter arg)
	{
		_link_open(arg?.Uri);
		arg.Handled = true;
	}

	private void _link_open(string uri)
	{
		if (!uri.IsEmpty() && !uri.Equals(StringTable.GetString(62839)) && _is_web_link(uri))
		{
			Utility.IO.Process.Start(uri, null);
		}
	}

	private static bool _is_web_link(string uri)
	{
		if (!System.Uri.TryCreate(uri, UriKind.Absolute, out System.Uri parsed))
		{
			return false;
		}
		return parsed.Scheme == System.Uri.UriSchemeHttp || parsed.Scheme == System.Uri.UriSchemeHttps;
	}

	protected void _load(bool auth = false)
	{
		base.Dispatcher.BeginInvoke(new Action<bool>(_get_workspace_and_set_uri), auth);
	}

	private void _get_workspace_and_set_uri(bool auth)
	{
		Uri uri = (openedUri = new Uri(OpenUri));
		browser.Uri = uri;
	}

	[GeneratedCode("PresentationBuildTasks", "4.0.0.0")]
	public void InitializeComponent()
	{
		if (!contentLoaded)
		{
			contentLoaded = true;
			Uri resourceLocator = new Uri(StringTable.GetString(62859), UriKind.Relative);
			Application.LoadComponent(this, resourceLocator);
		}
	}

	[GeneratedCode("PresentationBuildTasks", "4.0.0.0")]
	[EditorBrowsable(EditorBrowsableState.Never)]
	void IComponentConnector.Connect(int connectionId, object target)
	{
		if (connectionId == 1)
		{
			browser = (QBrowser)target;
		}
		else
		{
			contentLoaded = true;
		}
	}

	static Cbm2QBrowserUploadBomFileConfirmPanel()
	{
		UriProperty = DependencyProperty.Register(StringTable.GetString(62952), typeof(string), typeof(Cbm2QBrowserUploadBomFileConfirmPanel), new FrameworkPropertyMetadata(null, FrameworkPropertyMetadataOptions.BindsTwoWayByDefault, OnUriChanged));
		UriChangedEvent = EventManager.RegisterRoutedEvent(StringTable.GetString(62948), RoutingStrategy.Bubble, typeof(RoutedPropertyChangedEventHandler<string>), typeof(Cbm2QBrowserUploadBomFileConfirmPanel));
		OpenUriProperty = DependencyProperty.Register(StringTable.GetString(62971), typeof(string), typeof(Cbm2QBrowserUploadBomFileConfirmPanel), new FrameworkPropertyMetadata(StringTable.GetString(62839), FrameworkPropertyMetadataOptions.None, OnOpenUriChanged));
		OpenUriChangedEvent = EventManager.RegisterRoutedEvent(StringTable.GetString(62963), RoutingStrategy.Bubble, typeof(RoutedPropertyChangedEventHandler<string>), typeof(Cbm2QBrowserUploadBomFileConfirmPanel));
	}
}
