using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;
using System.Runtime.CompilerServices;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Data;
using System.Windows.Markup;
using Renrano.UI.Dialog.PartsObjects;
using Renrano.UserControlLibrary;
using Renrano.Utility.Wpf;

namespace Renrano.UI.Dialog
{
    using Type = System.Type;
	/// <summary>
	/// SearchImplPanel.xaml の相互作用ロジック
	/// </summary>
	public class SearchImplPanel : ContentControl, IDisposable, IComponentConnector
	{
		public static readonly DependencyProperty IsPreviewVisibleProperty;

		public static readonly RoutedEvent IsPreviewVisibleChangedEvent;

		public static readonly DependencyProperty AutoFocusProperty;

		private ListView searchObjectsControl;

		private CustomTreeView directoryControl;

		private ListView filterControl;

		private TreeView categoryControl;

		private bool _contentLoaded;

		public bool IsPreviewVisible
		{
			get
			{
				return (bool)GetValue(IsPreviewVisibleProperty);
			}
			set
			{
				SetValue(IsPreviewVisibleProperty, value);
			}
		}

		private static void OnIsPreviewVisibleChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
		{
			SearchImplPanel searchImplPanel = (SearchImplPanel)d;
			RoutedPropertyChangedEventArgs<bool> e2 = new RoutedPropertyChangedEventArgs<bool>((bool)e.OldValue, (bool)e.NewValue, IsPreviewVisibleChangedEvent);
			searchImplPanel.OnIsPreviewVisibleChanged(e2);
		}

		public event RoutedPropertyChangedEventHandler<bool> IsPreviewVisibleChanged
		{
			add
			{
				AddHandler(IsPreviewVisibleChangedEvent, value);
			}
			remove
			{
				RemoveHandler(IsPreviewVisibleChangedEvent, value);
			}
		}

		protected virtual void OnIsPreviewVisibleChanged(RoutedPropertyChangedEventArgs<bool> e)
		{
			RaiseEvent(e);
		}

		public bool? AutoFocus
		{
			get
			{
				return (bool?)GetValue(AutoFocusProperty);
			}
			set
			{
				SetValue(AutoFocusProperty, value);
			}
		}

		public ListView SearchObjectsControl
		{
			get
			{
				if (searchObjectsControl != null)
				{
					return searchObjectsControl;
				}
				if (!IsVisible)
				{
					return null;
				}
				SearchObjectsPanel descendantByType = WpfUtility.GetDescendantByType<SearchObjectsPanel>(this);
				if (descendantByType == null)
				{
					return null;
				}
				searchObjectsControl = descendantByType.ctlPartsObjects;
				return searchObjectsControl;
			}
		}

		public CustomTreeView DirectoryControl
		{
			get
			{
				if (directoryControl != null)
				{
					return directoryControl;
				}
				if (!IsVisible)
				{
					return null;
				}
				DirectoryImplPanel descendantByType = WpfUtility.GetDescendantByType<DirectoryImplPanel>(this);
				if (descendantByType == null)
				{
					return null;
				}
				return directoryControl = descendantByType.ctlDirectory;
			}
		}

		public ListView FilterControl
		{
			get
			{
				if (filterControl != null)
				{
					return filterControl;
				}
				if (!IsVisible)
				{
					return null;
				}
				FilterImplPanel descendantByType = WpfUtility.GetDescendantByType<FilterImplPanel>(this);
				if (descendantByType == null)
				{
					return null;
				}
				filterControl = descendantByType.ctlFilter;
				return filterControl;
			}
		}

		public TreeView CategoryControl
		{
			get
			{
				if (categoryControl != null)
				{
					return categoryControl;
				}
				if (!IsVisible)
				{
					return null;
				}
				CategoryImplPanel descendantByType = WpfUtility.GetDescendantByType<CategoryImplPanel>(this);
				if (descendantByType == null)
				{
					return null;
				}
				categoryControl = descendantByType.ctlCategory;
				return categoryControl;
			}
		}

		public SearchImplPanel()
		{
			InitializeComponent();
			base.Loaded += window_Loaded;
		}

		private void window_Loaded(object sender, RoutedEventArgs e)
		{
			base.Loaded -= window_Loaded;
			bool? aut = AutoFocus;
			if (aut.GetValueOrDefault())
			{
				auto_focus();
			}
		}

		void IDisposable.Dispose()
		{
			base.Loaded -= window_Loaded;
			base.DataContext = null;
		}

		private void auto_focus()
		{
			SearchObjectsPanel searchObjectsPanel = WpfUtility.GetDescendantByType<SearchObjectsPanel>(this);
			if (searchObjectsPanel == null)
			{
				return;
			}
			if (!(searchObjectsPanel.DataContext is SearchImpl searchImpl))
			{
				return;
			}
			ListViewItem selectedItem = null;
			foreach (ListViewItem listViewItem in WpfUtility.GetDescendantsByType<ListViewItem>(searchObjectsPanel))
			{
				if (listViewItem.DataContext == searchImpl.SelectedSearchObject)
				{
					selectedItem = listViewItem;
				}
			}
			if (selectedItem == null)
			{
				searchObjectsPanel.ctlPartsObjects.Focus();
			}
			else
			{
				selectedItem.Focus();
			}
		}

		[GeneratedCode("PresentationBuildTasks", "4.0.0.0")]
		public void InitializeComponent()
		{
			if (!_contentLoaded)
			{
				_contentLoaded = true;
				Uri resourceLocator = new Uri(StringTable.GetString(156285), UriKind.Relative);
				Application.LoadComponent(this, resourceLocator);
			}
		}

		[DebuggerNonUserCode]
		[GeneratedCode("PresentationBuildTasks", "4.0.0.0")]
		internal Delegate _CreateDelegate(Type delegateType, string handler)
		{
			return Delegate.CreateDelegate(delegateType, this, handler);
		}

		[EditorBrowsable(EditorBrowsableState.Never)]
		[DebuggerNonUserCode]
		[GeneratedCode("PresentationBuildTasks", "4.0.0.0")]
		void IComponentConnector.Connect(int connectionId, object target)
		{
			_contentLoaded = true;
		}

		static SearchImplPanel()
		{
			string obj = StringTable.GetString(156337);
			Type typeFromHandle = typeof(bool);
			Type typeFromHandle2 = typeof(SearchImplPanel);
			FrameworkPropertyMetadata obj2 = new FrameworkPropertyMetadata
			{
				DefaultValue = false,
				BindsTwoWayByDefault = true,
				DefaultUpdateSourceTrigger = UpdateSourceTrigger.PropertyChanged,
				PropertyChangedCallback = OnIsPreviewVisibleChanged
			};
			DependencyProperty obj3 = DependencyProperty.Register(obj, typeFromHandle, typeFromHandle2, obj2);
			IsPreviewVisibleChangedEvent = EventManager.RegisterRoutedEvent(StringTable.GetString(156382), RoutingStrategy.Bubble, typeof(RoutedPropertyChangedEventHandler<bool>), typeof(SearchImplPanel));
			IsPreviewVisibleProperty = obj3;
			AutoFocusProperty = DependencyProperty.Register(StringTable.GetString(156390), typeof(bool?), typeof(SearchImplPanel), new FrameworkPropertyMetadata
			{
				DefaultValue = null,
				BindsTwoWayByDefault = false,
				DefaultUpdateSourceTrigger = UpdateSourceTrigger.PropertyChanged
			});
		}
	}
}
