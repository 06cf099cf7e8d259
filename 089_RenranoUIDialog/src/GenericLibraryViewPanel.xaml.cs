/*
 * Hosts a XAML-defined panel for listing libraries and exposes five dependency properties for a
 * parent or binding to set: a source, a selected item, an edit command, a path and an edit flag.
 * Every property follows the same chain. WPF calls a static change callback, which wraps the old
 * and new values in routed change arguments. It then calls an overridable instance method, which
 * raises a bubbling routed event that ancestors can handle. The only ordering rule is that the
 * constructor loads the XAML before the panel is used.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using Renrano.Utility;
using Renrano.Utility.Command;
using Renrano.Utility.Wpf;

namespace Renrano.UI.Dialog
{
	/// <summary>
	/// ライブラリ一覧表示用のパネル
	/// </summary>
	public partial class GenericLibraryViewPanel : ContentControl
	{

		/// <summary>
		/// Typed as object, so any value can be assigned. It starts as null, and the callback below
		/// runs only when the effective value actually changes.
		/// </summary>
		public static readonly DependencyProperty LibrariesSourceProperty =
			DependencyProperty.Register("LibrariesSource", typeof(object), typeof(GenericLibraryViewPanel),
				new FrameworkPropertyMetadata(null,
					FrameworkPropertyMetadataOptions.None,
					new PropertyChangedCallback(_on_libraries_source_changed)));

		/// <summary>
		/// Bubble routing means handlers attached on any ancestor element also receive this event,
		/// not just handlers on the panel itself.
		/// </summary>
		public static readonly RoutedEvent LibrariesSourceChangedEvent =
			EventManager.RegisterRoutedEvent("LibrariesSourceChanged", RoutingStrategy.Bubble,
				typeof(RoutedPropertyChangedEventHandler<object>), typeof(GenericLibraryViewPanel));

		public object LibrariesSource
		{
			get
			{
				return GetValue(LibrariesSourceProperty);
			}
			set
			{
				SetValue(LibrariesSourceProperty, value);
			}
		}

		/// <summary>
		/// Converts the framework's untyped change arguments into routed arguments that carry the
		/// same old and new values and the matching event. It then hands off to the instance
		/// method, which subclasses can override.
		/// </summary>
		private static void _on_libraries_source_changed(DependencyObject d, DependencyPropertyChangedEventArgs e)
		{
			GenericLibraryViewPanel panel = (GenericLibraryViewPanel)d;
			RoutedPropertyChangedEventArgs<object> args = new RoutedPropertyChangedEventArgs<object>(e.OldValue, e.NewValue, LibrariesSourceChangedEvent);
			panel._on_libraries_source_changed(args);
		}

		public event RoutedPropertyChangedEventHandler<object> LibrariesSourceChanged
		{
			add { AddHandler(LibrariesSourceChangedEvent, value); }
			remove { RemoveHandler(LibrariesSourceChangedEvent, value); }
		}

		/// <summary>
		/// Subclasses can override this to react to a new source, but they must still call the base
		/// method or the routed event is not raised.
		/// </summary>
		protected virtual void _on_libraries_source_changed(RoutedPropertyChangedEventArgs<object> e)
		{
			RaiseEvent(e);
		}

		/// <summary>
		/// BindsTwoWayByDefault means a binding with no Mode set writes selection changes from the
		/// panel back to its source.
		/// </summary>
		public static readonly DependencyProperty SelectedItemProperty =
			DependencyProperty.Register("SelectedItem", typeof(object), typeof(GenericLibraryViewPanel),
				new FrameworkPropertyMetadata(null,
					FrameworkPropertyMetadataOptions.BindsTwoWayByDefault,
					new PropertyChangedCallback(_on_selected_item_changed)));

		public static readonly RoutedEvent SelectedItemChangedEvent =
			EventManager.RegisterRoutedEvent("SelectedItemChanged", RoutingStrategy.Bubble,
				typeof(RoutedPropertyChangedEventHandler<object>), typeof(GenericLibraryViewPanel));

		public object SelectedItem
		{
			get
			{
				return GetValue(SelectedItemProperty);
			}
			set
			{
				SetValue(SelectedItemProperty, value);
			}
		}

		private static void _on_selected_item_changed(DependencyObject d, DependencyPropertyChangedEventArgs e)
		{
			GenericLibraryViewPanel panel = (GenericLibraryViewPanel)d;
			RoutedPropertyChangedEventArgs<object> args = new RoutedPropertyChangedEventArgs<object>(e.OldValue, e.NewValue, SelectedItemChangedEvent);
			panel._on_selected_item_changed(args);
		}

		public event RoutedPropertyChangedEventHandler<object> SelectedItemChanged
		{
			add { AddHandler(SelectedItemChangedEvent, value); }
			remove { RemoveHandler(SelectedItemChangedEvent, value); }
		}

		protected virtual void _on_selected_item_changed(RoutedPropertyChangedEventArgs<object> e)
		{
			RaiseEvent(e);
		}

		/// <summary>
		/// The default is DelegateCommand.Empty rather than null, so reading EditCommand before
		/// anything sets it returns that command. WPF shares a registered default value across
		/// every panel instance.
		/// </summary>
		public static readonly DependencyProperty EditCommandProperty =
			DependencyProperty.Register("EditCommand", typeof(ICommand), typeof(GenericLibraryViewPanel),
				new FrameworkPropertyMetadata(DelegateCommand.Empty,
					FrameworkPropertyMetadataOptions.None,
					new PropertyChangedCallback(_on_edit_command_changed)));

		public static readonly RoutedEvent EditCommandChangedEvent =
			EventManager.RegisterRoutedEvent("EditCommandChanged", RoutingStrategy.Bubble,
				typeof(RoutedPropertyChangedEventHandler<System.Windows.Input.ICommand>), typeof(GenericLibraryViewPanel));

		public ICommand EditCommand
		{
			get
			{
				return (ICommand)GetValue(EditCommandProperty);
			}
			set
			{
				SetValue(EditCommandProperty, value);
			}
		}

		private static void _on_edit_command_changed(DependencyObject d, DependencyPropertyChangedEventArgs e)
		{
			GenericLibraryViewPanel panel = (GenericLibraryViewPanel)d;
			// The casts to ICommand accept null, so clearing the command raises the event with a
			// null NewValue rather than throwing.
			RoutedPropertyChangedEventArgs<System.Windows.Input.ICommand> args = new RoutedPropertyChangedEventArgs<System.Windows.Input.ICommand>((System.Windows.Input.ICommand)e.OldValue, (System.Windows.Input.ICommand)e.NewValue, EditCommandChangedEvent);
			panel._on_edit_command_changed(args);
		}

		public event RoutedPropertyChangedEventHandler<System.Windows.Input.ICommand> EditCommandChanged
		{
			add { AddHandler(EditCommandChangedEvent, value); }
			remove { RemoveHandler(EditCommandChangedEvent, value); }
		}

		protected virtual void _on_edit_command_changed(RoutedPropertyChangedEventArgs<System.Windows.Input.ICommand> e)
		{
			RaiseEvent(e);
		}

		/// <summary>
		/// Starts as null. A change from null to "a" raises PathChanged with OldValue null and
		/// NewValue "a".
		/// </summary>
		public static readonly DependencyProperty PathProperty =
			DependencyProperty.Register("Path", typeof(string), typeof(GenericLibraryViewPanel),
				new FrameworkPropertyMetadata(null,
					FrameworkPropertyMetadataOptions.None,
					new PropertyChangedCallback(_on_path_changed)));

		public static readonly RoutedEvent PathChangedEvent =
			EventManager.RegisterRoutedEvent("PathChanged", RoutingStrategy.Bubble,
				typeof(RoutedPropertyChangedEventHandler<string>), typeof(GenericLibraryViewPanel));

		public string Path
		{
			get
			{
				return (string)GetValue(PathProperty);
			}
			set
			{
				SetValue(PathProperty, value);
			}
		}

		private static void _on_path_changed(DependencyObject d, DependencyPropertyChangedEventArgs e)
		{
			GenericLibraryViewPanel panel = (GenericLibraryViewPanel)d;
			RoutedPropertyChangedEventArgs<string> args = new RoutedPropertyChangedEventArgs<string>((string)e.OldValue, (string)e.NewValue, PathChangedEvent);
			panel._on_path_changed(args);
		}

		public event RoutedPropertyChangedEventHandler<string> PathChanged
		{
			add { AddHandler(PathChangedEvent, value); }
			remove { RemoveHandler(PathChangedEvent, value); }
		}

		protected virtual void _on_path_changed(RoutedPropertyChangedEventArgs<string> e)
		{
			RaiseEvent(e);
		}

		/// <summary>
		/// Defaults to false. Assigning false again while it is already false does not run the
		/// callback, so no event is raised.
		/// </summary>
		public static readonly DependencyProperty EnableEditProperty =
			DependencyProperty.Register("EnableEdit", typeof(bool), typeof(GenericLibraryViewPanel),
				new FrameworkPropertyMetadata(false,
					FrameworkPropertyMetadataOptions.None,
					new PropertyChangedCallback(_on_enable_edit_changed)));

		public static readonly RoutedEvent EnableEditChangedEvent =
			EventManager.RegisterRoutedEvent("EnableEditChanged", RoutingStrategy.Bubble,
				typeof(RoutedPropertyChangedEventHandler<bool>), typeof(GenericLibraryViewPanel));

		public bool EnableEdit
		{
			get
			{
				return (bool)GetValue(EnableEditProperty);
			}
			set
			{
				SetValue(EnableEditProperty, value);
			}
		}

		private static void _on_enable_edit_changed(DependencyObject d, DependencyPropertyChangedEventArgs e)
		{
			GenericLibraryViewPanel panel = (GenericLibraryViewPanel)d;
			// The unboxing casts succeed because the default is false rather than null, so both
			// old and new values are always boxed bools. Going from false to true yields OldValue
			// false and NewValue true.
			RoutedPropertyChangedEventArgs<bool> args = new RoutedPropertyChangedEventArgs<bool>((bool)e.OldValue, (bool)e.NewValue, EnableEditChangedEvent);
			panel._on_enable_edit_changed(args);
		}

		public event RoutedPropertyChangedEventHandler<bool> EnableEditChanged
		{
			add { AddHandler(EnableEditChangedEvent, value); }
			remove { RemoveHandler(EnableEditChangedEvent, value); }
		}

		protected virtual void _on_enable_edit_changed(RoutedPropertyChangedEventArgs<bool> e)
		{
			RaiseEvent(e);
		}

		private Messenger _messenger = new Messenger();

		/// <summary>
		/// コンストラクタ
		/// </summary>
		public GenericLibraryViewPanel()
		{
			// Builds the child elements declared in the XAML. Named elements are not available
			// until this has run.
			this.InitializeComponent();
		}
	}
}
