using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics.CodeAnalysis;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Markup;
using Renrano.Utility.Extension;
using Renrano.Utility.Wpf;
using Renrano.UI.Dialog.CCM2;
using Renrano.UI.Dialog.Force;
using Renrano.UserControlLibrary;

namespace Renrano.UI.Dialog
{
	public class Ccm2QBrowserCommentListPanel : ContentControl, IDisposable, IComponentConnector
	{
		private static Uri _workspace_uri;
		private QBrowserControl _browser_control;
		private QBrowserEventForCcm2 _browser_event;
		private CCMSetting _setting;
		public static readonly DependencyProperty UriProperty;
		public static readonly RoutedEvent UriChangedEvent;

		public static readonly DependencyProperty RequestPartsIDProperty;
		public static readonly RoutedEvent RequestPartsIDChangedEvent;

		internal QBrowser browser;
		private bool _content_loaded;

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

		private static void OnUriChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
		{
			Ccm2QBrowserCommentListPanel basicClass = (Ccm2QBrowserCommentListPanel)d;
			RoutedPropertyChangedEventArgs<string> routedChangedEventArgs = new RoutedPropertyChangedEventArgs<string>((string)e.OldValue, (string)e.NewValue, Ccm2QBrowserCommentListPanel.UriChangedEvent);
			basicClass.OnUriChanged(routedChangedEventArgs);
		}

		public event RoutedPropertyChangedEventHandler<string> UriChanged
		{
			add
			{
				this.AddHandler(Ccm2QBrowserCommentListPanel.UriChangedEvent, value);
			}
			remove
			{
				this.RemoveHandler(Ccm2QBrowserCommentListPanel.UriChangedEvent, value);
			}
		}

		protected virtual void OnUriChanged(RoutedPropertyChangedEventArgs<string> e)
		{
			string text = e.NewValue;
			if (text != null)
			{
				_initialize_qbrowser_control();
			}
			RaiseEvent(e);
		}

		public int RequestPartsID
		{
			get
			{
				return (int)GetValue(RequestPartsIDProperty);
			}
			set
			{
				SetValue(RequestPartsIDProperty, value);
			}
		}

		private static void OnRequestPartsIDChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
		{
			Ccm2QBrowserCommentListPanel basicClass = (Ccm2QBrowserCommentListPanel)d;
			RoutedPropertyChangedEventArgs<int> routedChangedEventArgs = new RoutedPropertyChangedEventArgs<int>((int)e.OldValue, (int)e.NewValue, Ccm2QBrowserCommentListPanel.RequestPartsIDChangedEvent);
			basicClass.OnRequestPartsIDChanged(routedChangedEventArgs);
		}

		public event RoutedPropertyChangedEventHandler<int> RequestPartsIDChanged
		{
			add
			{
				this.AddHandler(Ccm2QBrowserCommentListPanel.RequestPartsIDChangedEvent, value);
			}
			remove
			{
				this.RemoveHandler(Ccm2QBrowserCommentListPanel.RequestPartsIDChangedEvent, value);
			}
		}

		protected virtual void OnRequestPartsIDChanged(RoutedPropertyChangedEventArgs<int> e)
		{
			RaiseEvent(e);
		}

		static Ccm2QBrowserCommentListPanel()
		{
			DependencyProperty uriProperty = DependencyProperty.Register(StringTable.GetString(50998), typeof(string), typeof(Ccm2QBrowserCommentListPanel), new FrameworkPropertyMetadata(null, FrameworkPropertyMetadataOptions.BindsTwoWayByDefault, OnUriChanged));
			Ccm2QBrowserCommentListPanel.UriProperty = uriProperty;
			Ccm2QBrowserCommentListPanel.UriChangedEvent = EventManager.RegisterRoutedEvent(StringTable.GetString(50994), RoutingStrategy.Bubble, typeof(RoutedPropertyChangedEventHandler<string>), typeof(Ccm2QBrowserCommentListPanel));
			Ccm2QBrowserCommentListPanel.RequestPartsIDProperty = DependencyProperty.Register(StringTable.GetString(51017), typeof(int), typeof(Ccm2QBrowserCommentListPanel), new FrameworkPropertyMetadata(-1, FrameworkPropertyMetadataOptions.BindsTwoWayByDefault, OnRequestPartsIDChanged));
			Ccm2QBrowserCommentListPanel.RequestPartsIDChangedEvent = EventManager.RegisterRoutedEvent(StringTable.GetString(51032), RoutingStrategy.Bubble, typeof(RoutedPropertyChangedEventHandler<int>), typeof(Ccm2QBrowserCommentListPanel));
		}

		public Ccm2QBrowserCommentListPanel()
		{
			_setting = new CCMSetting();
			InitializeComponent();
			browser.NavigationStartingCommand = new RelayCommand<QBrowser.NavigationStartingParameter>(_qbrowser_navigation_starting_command);
			browser.NavigationCompletedCommand = new RelayCommand<QBrowser.NavigationComplatedParameter>(_qbrowser_completed_command);
			_browser_event = new QBrowserEventForCcm2(browser, base.Dispatcher, new Action<QBrowserNotifyEvent>(_event_qborwser));
			Loaded += _event_loaded;
			DataContextChanged += _event_data_context_changed;
		}

		void IDisposable.Dispose()
		{
			if (browser != null)
			{
				browser.NavigationStartingCommand = null;
				browser.NavigationCompletedCommand = null;
				browser.SafeDispose(false);
				browser = null;
			}
			_browser_control.SafeDispose(false);
			_browser_event.SafeDispose(false);
		}

		protected void _load(bool auth = false)
		{
			base.Dispatcher.BeginInvoke(new Action<bool>(_get_workspace_and_set_uri), auth);
		}

		protected virtual string _get_uri(int part_id)
		{
			return string.Format(StringTable.GetString(49353), part_id);
		}

		private void _initialize_qbrowser_control()
		{
			if (_browser_control != null)
			{
				return;
			}
			_browser_control = new QBrowserControl(browser, WpfUtility.GetDataContext(this) as ObservableObject, null);
		}

		private void _event_data_context_changed(object sender, DependencyPropertyChangedEventArgs e)
		{
			_browser_control?.DataContextChanged(e.NewValue as ObservableObject);
		}

		private void _event_loaded(object sender, RoutedEventArgs e)
		{
			Loaded -= _event_loaded;
			if (!(WpfUtility.GetDataContext(this) is ObservableObject))
			{
				return;
			}
			string userDataFolderPath = ((QBrowser.ForceWebviewSetting)new CCMSetting()).GetUserDataFolderPath();
			string text = userDataFolderPath;
			if (text.IsEmpty())
			{
				return;
			}
			browser.Initialize(text);
			_load();
		}

		[EditorBrowsable(EditorBrowsableState.Never)]
		[GeneratedCode("PresentationBuildTasks", "4.0.0.0")]
		void IComponentConnector.Connect(int connectionId, object target)
		{
			if (connectionId != 1)
			{
				_content_loaded = true;
			}
			else
			{
				browser = (QBrowser)target;
			}
		}

		[GeneratedCode("PresentationBuildTasks", "4.0.0.0")]
		public void InitializeComponent()
		{
			if (_content_loaded)
			{
				return;
			}
			_content_loaded = true;
			Uri resourceLocator = new Uri(StringTable.GetString(49361), UriKind.Relative);
			Application.LoadComponent(this, resourceLocator);
		}

		private void _qbrowser_navigation_starting_command(QBrowser.NavigationStartingParameter arg)
		{
			if (!(WpfUtility.GetDataContext(this) is ObservableObject))
			{
				return;
			}
			bool num = ((QBrowser.ForceWebviewSetting)_setting).IsAuthenticationRequest(arg, _workspace_uri);
			if (!num)
			{
				return;
			}
			arg.Cancel = true;
			_load(true);
		}

		private void _qbrowser_completed_command(QBrowser.NavigationComplatedParameter arg)
		{
			if (!(WpfUtility.GetDataContext(this) is ObservableObject))
			{
				return;
			}
			if (arg.IsSuccess)
			{
				Uri = arg.Uri.ToStringOrNull();
			}
		}

		private void _event_qborwser(QBrowserNotifyEvent arg)
		{
		}

		private void _get_workspace_and_set_uri(bool auth)
		{
			string text = _get_uri(RequestPartsID);
			CCMSetting cCMSetting = new CCMSetting();
			bool num = auth;
			if (num)
			{
				((QBrowser.ForceWebviewSetting)cCMSetting).AuthenticationExpired();
			}
			_workspace_uri = ((QBrowser.ForceWebviewSetting)cCMSetting).GetWorkspaceUri(text);
			browser.Uri = ((QBrowser.ForceWebviewSetting)cCMSetting).GetTryAuthenticateUri(_workspace_uri);
		}
	}
}
