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
        /// <summary>
        /// WPF's constructor throws ArgumentException for a NaN or infinite value or an undefined
        /// unit type; this one stores any value and type unchecked.
        /// </summary>
        public GridLength(double value, GridUnitType type) { Value = value; GridUnitType = type; }
        public double Value { get; }
        /// <summary>
        /// Unlike WPF's GridLength, this struct has no one-argument pixel constructor, no IsAuto,
        /// IsStar or IsAbsolute, no == operator and no ToString override, so its text is the type
        /// name, not WPF's "Auto", "*" or "2*" form.
        /// </summary>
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
// Types the board's undo reaches: its ready step asks 074's module for the dialog factory, whose first use scans every
// loaded assembly's types (071's schema registry), so the classes of 087, 089 and 096 that name these must load.
namespace Microsoft.Win32 { public class OpenFileDialog { public OpenFileDialog() { } } }
namespace System.Windows.Controls { public class ListBoxItem : global::System.Windows.Controls.ContentControl { public ListBoxItem() { } } }
namespace System.Windows.Controls { public class ComboBoxItem : global::System.Windows.Controls.ListBoxItem { public ComboBoxItem() { } } }
namespace System.Windows.Controls { public class ListViewItem : global::System.Windows.Controls.ListBoxItem { public ListViewItem() { } } }
namespace System.Windows.Controls { public class ContentPresenter : global::System.Windows.FrameworkElement { public ContentPresenter() { } } }
namespace System.Windows.Controls.Primitives { public abstract class MenuBase : global::System.Windows.Controls.ItemsControl { public MenuBase() { } } }
namespace System.Windows.Controls { public class ContextMenu : global::System.Windows.Controls.Primitives.MenuBase { public ContextMenu() { } } }
namespace System.Windows.Controls { public class Menu : global::System.Windows.Controls.Primitives.MenuBase { public Menu() { } } }
namespace System.Windows.Controls { public class MenuItem : global::System.Windows.Controls.HeaderedItemsControl { public MenuItem() { } } }
namespace System.Windows.Controls.Primitives { public abstract class MultiSelector : global::System.Windows.Controls.Primitives.Selector { public MultiSelector() { } } }
namespace System.Windows.Controls { public class DataGrid : global::System.Windows.Controls.Primitives.MultiSelector { public DataGrid() { } } }
namespace System.Windows.Controls { public class DataGridBeginningEditEventArgs : global::System.EventArgs { public DataGridBeginningEditEventArgs() { } } }
namespace System.Windows.Controls { public struct DataGridCellInfo { } }
namespace System.Windows.Controls { public abstract class DataGridColumn : global::System.Windows.DependencyObject { public DataGridColumn() { } } }
namespace System.Windows.Controls { public class DataGridTemplateColumn : global::System.Windows.Controls.DataGridColumn { public DataGridTemplateColumn() { } } }
namespace System.Windows.Controls { public struct DataGridLength { } }
namespace System.Windows.Controls { public class DataTemplateSelector { public DataTemplateSelector() { } } }
namespace System.Windows.Controls { public abstract class DefinitionBase : global::System.Windows.DependencyObject { public DefinitionBase() { } } }
namespace System.Windows.Controls { public class RowDefinition : global::System.Windows.Controls.DefinitionBase { public RowDefinition() { } } }
namespace System.Windows.Controls { public class HeaderedContentControl : global::System.Windows.Controls.ContentControl { public HeaderedContentControl() { } } }
namespace System.Windows.Controls { public class Expander : global::System.Windows.Controls.HeaderedContentControl { public Expander() { } } }
namespace System.Windows.Controls { public class GroupBox : global::System.Windows.Controls.HeaderedContentControl { public GroupBox() { } } }
namespace System.Windows.Controls { public class TabItem : global::System.Windows.Controls.HeaderedContentControl { public TabItem() { } } }
namespace System.Windows.Controls { public class Grid : global::System.Windows.Controls.Panel { public Grid() { } } }
namespace System.Windows.Controls { public class StackPanel : global::System.Windows.Controls.Panel { public StackPanel() { } } }
namespace System.Windows.Controls { public class WrapPanel : global::System.Windows.Controls.Panel { public WrapPanel() { } } }
namespace System.Windows.Controls.Primitives { public class UniformGrid : global::System.Windows.Controls.Panel { public UniformGrid() { } } }
namespace System.Windows.Controls { public class Label : global::System.Windows.Controls.ContentControl { public Label() { } } }
namespace System.Windows.Controls { public class ScrollViewer : global::System.Windows.Controls.ContentControl { public ScrollViewer() { } } }
namespace System.Windows.Controls { public class ToolTip : global::System.Windows.Controls.ContentControl { public ToolTip() { } } }
namespace System.Windows.Controls { public class TreeView : global::System.Windows.Controls.ItemsControl { public TreeView() { } } }
namespace System.Windows.Controls { public class RadioButton : global::System.Windows.Controls.Primitives.ToggleButton { public RadioButton() { } } }
namespace System.Windows.Controls { public class Separator : global::System.Windows.Controls.Control { public Separator() { } } }
namespace System.Windows.Controls { public class Slider : global::System.Windows.Controls.Primitives.RangeBase { public Slider() { } } }
namespace System.Windows.Controls { public class WebBrowser : global::System.Windows.FrameworkElement { public WebBrowser() { } } }
namespace System.Windows.Controls { public enum Orientation { } }
namespace System.Windows.Controls { public enum SelectionMode { } }
namespace System.Windows.Controls { public abstract class ValidationRule { public ValidationRule() { } } }
namespace System.Windows.Controls.Primitives { public class Popup : global::System.Windows.FrameworkElement { public Popup() { } } }
namespace System.Windows.Controls.Primitives { public class StatusBar : global::System.Windows.Controls.ItemsControl { public StatusBar() { } } }
namespace System.Windows.Controls.Primitives { public class Thumb : global::System.Windows.Controls.Control { public Thumb() { } } }
namespace System.Windows.Data
{
    public interface IMultiValueConverter
    {
        object Convert(object[] values, global::System.Type targetType, object parameter, global::System.Globalization.CultureInfo culture);
        object[] ConvertBack(object value, global::System.Type[] targetTypes, object parameter, global::System.Globalization.CultureInfo culture);
    }
}
namespace System.Windows.Documents { public class AdornerDecorator : global::System.Windows.Controls.Decorator { public AdornerDecorator() { } } }
namespace System.Windows { public enum HorizontalAlignment { } }
namespace System.Windows.Media.Animation { public class Storyboard : global::System.Windows.Media.Animation.Animatable { public Storyboard() { } } }
namespace System.Windows { public class ResourceDictionary { public ResourceDictionary() { } } }
namespace System.Windows { public class StartupEventArgs : global::System.EventArgs { public StartupEventArgs() { } } }
namespace System.Windows { public struct Thickness { } }
namespace System.Windows.Controls.Primitives { public class StatusBarItem : global::System.Windows.Controls.ContentControl { public StatusBarItem() { } } }
namespace System.Windows.Controls { public class Viewbox : global::System.Windows.Controls.Decorator { public Viewbox() { } } }
namespace System.Windows.Interop { public abstract class HwndHost : global::System.Windows.FrameworkElement { public HwndHost() { } } }
namespace System.Windows.Shapes { public class Ellipse : global::System.Windows.Shapes.Shape { public Ellipse() { } } }
namespace System.Windows { public class Style : global::System.Windows.Threading.DispatcherObject { public Style() { } } }
namespace System.Windows.Controls { public class TextChangedEventArgs : global::System.Windows.RoutedEventArgs { public TextChangedEventArgs() { } } }
namespace System.Windows.Controls.Primitives { public class RepeatButton : global::System.Windows.Controls.Primitives.ButtonBase { public RepeatButton() { } } }
