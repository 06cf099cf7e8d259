// Stand-in for the WPF assembly PresentationFramework (Mono does not ship it): the type names that the built assemblies refer to,
// with their base types, so that classes naming them load under Mono. The types are empty shells: nothing here
// draws, prints, reads input or opens a window. On Windows the framework's own assembly is bound instead.

namespace System.Windows { public class Application : global::System.Windows.Threading.DispatcherObject { public Application() { } /* no WPF application runs under Mono */ public static Application Current => null; } }
namespace System.Windows.Controls { public class Border : global::System.Windows.Controls.Decorator { public Border() { } } }
namespace System.Windows.Controls { public class Button : global::System.Windows.Controls.Primitives.ButtonBase { public Button() { } } }
namespace System.Windows.Controls { public class Canvas : global::System.Windows.Controls.Panel { public Canvas() { } } }
namespace System.Windows.Controls { public class ComboBox : global::System.Windows.Controls.Primitives.Selector { public ComboBox() { } } }
namespace System.Windows.Controls { public class ContentControl : global::System.Windows.Controls.Control { public ContentControl() { } } }
namespace System.Windows.Controls { public class UserControl : global::System.Windows.Controls.ContentControl { public UserControl() { } } }
namespace System.Windows.Controls { public class Control : global::System.Windows.FrameworkElement { public Control() { } } }
namespace System.Windows.Controls { public class Decorator : global::System.Windows.FrameworkElement { public Decorator() { } } }
namespace System.Windows.Controls { public class DockPanel : global::System.Windows.Controls.Panel { public DockPanel() { } } }
namespace System.Windows.Controls { public class GridView : global::System.Windows.Controls.ViewBase { public GridView() { } } }
namespace System.Windows.Controls { public class GridViewColumn : global::System.Windows.DependencyObject { public GridViewColumn() { } } }
namespace System.Windows.Controls { public class GridViewColumnCollection { public GridViewColumnCollection() { } } }
namespace System.Windows.Controls { public class GridViewColumnHeader : global::System.Windows.Controls.Primitives.ButtonBase { public GridViewColumnHeader() { } } }
namespace System.Windows.Controls { public class HeaderedItemsControl : global::System.Windows.Controls.ItemsControl { public HeaderedItemsControl() { } } }
namespace System.Windows.Controls { public class Image : global::System.Windows.FrameworkElement { public Image() { } } }
namespace System.Windows.Controls { public class ItemsControl : global::System.Windows.Controls.Control { public ItemsControl() { } } }
namespace System.Windows.Controls { public class ListBox : global::System.Windows.Controls.Primitives.Selector { public ListBox() { } } }
namespace System.Windows.Controls { public class ListView : global::System.Windows.Controls.ListBox { public ListView() { } } }
namespace System.Windows.Controls { public abstract class Panel : global::System.Windows.FrameworkElement { public Panel() { } } }
namespace System.Windows.Controls { public class PasswordBox : global::System.Windows.Controls.Control { public PasswordBox() { } } }
namespace System.Windows.Controls.Primitives { public abstract class ButtonBase : global::System.Windows.Controls.ContentControl { public ButtonBase() { } } }
namespace System.Windows.Controls.Primitives { public abstract class RangeBase : global::System.Windows.Controls.Control { public RangeBase() { } } }
namespace System.Windows.Controls.Primitives { public abstract class Selector : global::System.Windows.Controls.ItemsControl { public Selector() { } } }
namespace System.Windows.Controls.Primitives { public abstract class TextBoxBase : global::System.Windows.Controls.Control { public TextBoxBase() { } } }
namespace System.Windows.Controls.Primitives { public class ToggleButton : global::System.Windows.Controls.Primitives.ButtonBase { public ToggleButton() { } } }
namespace System.Windows.Controls { public class ProgressBar : global::System.Windows.Controls.Primitives.RangeBase { public ProgressBar() { } } }
namespace System.Windows.Controls { public class SelectionChangedEventArgs : global::System.Windows.RoutedEventArgs { public SelectionChangedEventArgs() { } } }
namespace System.Windows.Controls { public delegate void SelectionChangedEventHandler(object sender, global::System.Windows.Controls.SelectionChangedEventArgs e); }
namespace System.Windows.Controls { public class TabControl : global::System.Windows.Controls.Primitives.Selector { public TabControl() { } } }
namespace System.Windows.Controls { public class TextBlock : global::System.Windows.FrameworkElement { public TextBlock() { } } }
namespace System.Windows.Controls { public class TextBox : global::System.Windows.Controls.Primitives.TextBoxBase { public TextBox() { } } }
namespace System.Windows.Controls { public class TextSearch : global::System.Windows.DependencyObject { public TextSearch() { } } }
namespace System.Windows.Controls { public class TreeViewItem : global::System.Windows.Controls.HeaderedItemsControl { public TreeViewItem() { } } }
namespace System.Windows.Controls { public class UIElementCollection { public UIElementCollection() { } } }
namespace System.Windows.Controls { public abstract class ViewBase : global::System.Windows.DependencyObject { public ViewBase() { } } }
namespace System.Windows.Data { public class Binding : global::System.Windows.Data.BindingBase { public Binding() { } } }
namespace System.Windows.Data { public abstract class BindingBase { public BindingBase() { } } }
namespace System.Windows.Data { public class CollectionView : global::System.Windows.Threading.DispatcherObject { public CollectionView() { } } }
namespace System.Windows.Data { public class CollectionViewSource : global::System.Windows.DependencyObject { public CollectionViewSource() { } } }
namespace System.Windows.Data
{
    public interface IValueConverter
    {
        object Convert(object value, global::System.Type targetType, object parameter, global::System.Globalization.CultureInfo culture);
        object ConvertBack(object value, global::System.Type targetType, object parameter, global::System.Globalization.CultureInfo culture);
    }
}
namespace System.Windows.Data { public class ListCollectionView : global::System.Windows.Data.CollectionView { public ListCollectionView() { } } }
namespace System.Windows.Data { public class ValueConversionAttribute : global::System.Attribute { public ValueConversionAttribute() { } public ValueConversionAttribute(global::System.Type sourceType, global::System.Type targetType) { } } }
namespace System.Windows { public class DataTemplate : global::System.Windows.FrameworkTemplate { public DataTemplate() { } } }
namespace System.Windows.Documents { public abstract class Adorner : global::System.Windows.FrameworkElement { public Adorner() { } } }
namespace System.Windows.Documents { public class AdornerLayer : global::System.Windows.FrameworkElement { public AdornerLayer() { } } }
namespace System.Windows { public class FrameworkElement : global::System.Windows.UIElement { public FrameworkElement() { } } }
namespace System.Windows { public class FrameworkElementFactory { public FrameworkElementFactory() { } } }
namespace System.Windows { public class FrameworkPropertyMetadata : global::System.Windows.UIPropertyMetadata { public FrameworkPropertyMetadata() { } } }
namespace System.Windows { public abstract class FrameworkTemplate : global::System.Windows.Threading.DispatcherObject { public FrameworkTemplate() { } } }
namespace System.Windows
{
    // The text-to-value conversion of 097 (String_.OrDefault) makes these.
    public struct GridLength
    {
        public GridLength(double value, GridUnitType type) { Value = value; GridUnitType = type; }
        public double Value { get; }
        public GridUnitType GridUnitType { get; }
        public static GridLength Auto => new GridLength(1.0, GridUnitType.Auto);
    }
}
namespace System.Windows { public enum GridUnitType { Auto = 0, Pixel = 1, Star = 2 } }
namespace System.Windows.Interop { public class WindowInteropHelper { public WindowInteropHelper() { } } }
namespace System.Windows.Markup { public class XamlReader { public XamlReader() { } } }
namespace System.Windows.Media { public abstract class TextOptions { public TextOptions() { } } }
namespace System.Windows { public enum MessageBoxButton { } }
namespace System.Windows { public enum MessageBoxResult { } }
namespace System.Windows { public class PropertyPath { public PropertyPath() { } } }
namespace System.Windows.Resources { public class StreamResourceInfo { public StreamResourceInfo() { } } }
namespace System.Windows.Shapes { public class Path : global::System.Windows.Shapes.Shape { public Path() { } } }
namespace System.Windows.Shapes { public abstract class Shape : global::System.Windows.FrameworkElement { public Shape() { } } }
namespace System.Windows { public class Window : global::System.Windows.Controls.ContentControl { public Window() { } } }
namespace System.Windows { public class WindowCollection { public WindowCollection() { } } }
namespace System.Windows { public class RoutedPropertyChangedEventArgs<T> : global::System.Windows.RoutedEventArgs { public RoutedPropertyChangedEventArgs(T oldValue, T newValue) { OldValue = oldValue; NewValue = newValue; } public T OldValue { get; } public T NewValue { get; } } }
namespace System.Windows { public delegate void RoutedPropertyChangedEventHandler<T>(object sender, global::System.Windows.RoutedPropertyChangedEventArgs<T> e); }
namespace System.Windows { public class SizeChangedEventArgs : global::System.Windows.RoutedEventArgs { internal SizeChangedEventArgs() { } } }
namespace System.Windows { public delegate void SizeChangedEventHandler(object sender, global::System.Windows.SizeChangedEventArgs e); }
namespace System.Windows.Controls { public class CheckBox : global::System.Windows.Controls.Primitives.ToggleButton { public CheckBox() { } } }
namespace System.Windows.Markup { public interface IStyleConnector { void Connect(int connectionId, object target); } }
namespace System.Windows { public sealed class MessageBox { MessageBox() { } /* shows nothing: no WPF window opens under Mono */ public static MessageBoxResult Show(string messageBoxText, string caption) => default; } }
