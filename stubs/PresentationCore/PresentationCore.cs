// Stand-in for the WPF assembly PresentationCore (Mono does not ship it): the type names that the built assemblies refer to,
// with their base types, so that classes naming them load under Mono. The types are empty shells: nothing here
// draws, prints, reads input or opens a window; only DataObject holds its data by format (the board clipboard keeps
// its own copy in one), and the system clipboard refuses. On Windows the framework's own assembly is bound instead.

namespace System.Windows { public abstract class Clipboard { public Clipboard() { } public static void SetText(string text) { throw new global::System.NotSupportedException(); } } }
namespace System.Windows { public abstract class DataFormats { public DataFormats() { } public static readonly string UnicodeText = "UnicodeText"; } }
namespace System.Windows { public class DataObject : global::System.Windows.IDataObject { private readonly global::System.Collections.Generic.Dictionary<string, object> _data = new global::System.Collections.Generic.Dictionary<string, object>(); public DataObject() { } public void SetData(string format, object data) { _data[format] = data; } public void SetText(string text) { SetData(global::System.Windows.DataFormats.UnicodeText, text); } public object GetData(string format) { return _data.TryGetValue(format, out var data) ? data : null; } public string[] GetFormats() { return new global::System.Collections.Generic.List<string>(_data.Keys).ToArray(); } } }
namespace System.Windows { public enum DragAction { } }
namespace System.Windows { public enum DragDropEffects { } }
namespace System.Windows { public class DragEventArgs : global::System.Windows.RoutedEventArgs { public DragEventArgs() { } } }
namespace System.Windows { public delegate void DragEventHandler(object sender, global::System.Windows.DragEventArgs e); }
namespace System.Windows { public class GiveFeedbackEventArgs : global::System.Windows.RoutedEventArgs { public GiveFeedbackEventArgs() { } } }
namespace System.Windows { public delegate void GiveFeedbackEventHandler(object sender, global::System.Windows.GiveFeedbackEventArgs e); }
namespace System.Windows { public interface IDataObject { object GetData(string format); string[] GetFormats(); } }
namespace System.Windows { public interface IInputElement { } }
namespace System.Windows.Input { public abstract class ApplicationCommands { public ApplicationCommands() { } } }
namespace System.Windows.Input { public class CanExecuteRoutedEventArgs : global::System.Windows.RoutedEventArgs { public CanExecuteRoutedEventArgs() { } } }
namespace System.Windows.Input { public delegate void CanExecuteRoutedEventHandler(object sender, global::System.Windows.Input.CanExecuteRoutedEventArgs e); }
namespace System.Windows.Input { public class CommandBinding { public CommandBinding() { } } }
namespace System.Windows.Input { public class CommandBindingCollection { public CommandBindingCollection() { } } }
namespace System.Windows.Input { public class Cursor { public Cursor() { } } }
namespace System.Windows.Input { public abstract class Cursors { public Cursors() { } public static global::System.Windows.Input.Cursor Wait { get { return null; } } public static global::System.Windows.Input.Cursor Hand { get { return null; } } public static global::System.Windows.Input.Cursor Pen { get { return null; } } } }
namespace System.Windows.Input { public class ExecutedRoutedEventArgs : global::System.Windows.RoutedEventArgs { public ExecutedRoutedEventArgs() { } } }
namespace System.Windows.Input { public delegate void ExecutedRoutedEventHandler(object sender, global::System.Windows.Input.ExecutedRoutedEventArgs e); }
namespace System.Windows.Input { public class InputEventArgs : global::System.Windows.RoutedEventArgs { public InputEventArgs() { } } }
namespace System.Windows.Input { public class KeyEventArgs : global::System.Windows.Input.KeyboardEventArgs { public KeyEventArgs() { } } }
namespace System.Windows.Input { public abstract class Keyboard { public Keyboard() { } public static bool IsKeyDown(global::System.Windows.Input.Key key) { return false; } } }
namespace System.Windows.Input { public class KeyboardEventArgs : global::System.Windows.Input.InputEventArgs { public KeyboardEventArgs() { } } }
namespace System.Windows.Input { public abstract class Mouse { public Mouse() { } public static global::System.Windows.Input.Cursor OverrideCursor { get; set; } } }
namespace System.Windows.Input { public class MouseButtonEventArgs : global::System.Windows.Input.MouseEventArgs { public MouseButtonEventArgs() { } } }
namespace System.Windows.Input { public delegate void MouseButtonEventHandler(object sender, global::System.Windows.Input.MouseButtonEventArgs e); }
namespace System.Windows.Input { public class MouseEventArgs : global::System.Windows.Input.InputEventArgs { public MouseEventArgs() { } } }
namespace System.Windows.Input { public delegate void MouseEventHandler(object sender, global::System.Windows.Input.MouseEventArgs e); }
namespace System.Windows.Input { public class RoutedCommand { public RoutedCommand() { } } }
namespace System.Windows.Input { public class RoutedUICommand : global::System.Windows.Input.RoutedCommand { public RoutedUICommand() { } } }
namespace System.Windows.Interop { public class HwndSource : global::System.Windows.PresentationSource { public HwndSource() { } } }
namespace System.Windows.Interop { public abstract class Imaging { public Imaging() { } } }
namespace System.Windows.Media.Animation { public abstract class Animatable : global::System.Windows.DependencyObject { public Animatable() { } } }
namespace System.Windows.Media { public abstract class Brush : global::System.Windows.Media.Animation.Animatable { public Brush() { } } }
namespace System.Windows.Media { public class Brushes { public Brushes() { } } }
namespace System.Windows.Media { public struct Color { } }
namespace System.Windows.Media { public class ColorConverter { public ColorConverter() { } } }
namespace System.Windows.Media { public abstract class CompositionTarget : global::System.Windows.Threading.DispatcherObject { public CompositionTarget() { } } }
namespace System.Windows.Media { public class FontFamily { public FontFamily() { } public FontFamily(string familyName) { Source = familyName; } public string Source { get; } public override string ToString() { return Source; } } }
namespace System.Windows.Media { public abstract class GeneralTransform : global::System.Windows.Media.Animation.Animatable { public GeneralTransform() { } } }
namespace System.Windows.Media { public class GeneralTransformCollection : global::System.Windows.Media.Animation.Animatable { public GeneralTransformCollection() { } } }
namespace System.Windows.Media { public class GeneralTransformGroup : global::System.Windows.Media.GeneralTransform { public GeneralTransformGroup() { } } }
namespace System.Windows.Media { public abstract class Geometry : global::System.Windows.Media.Animation.Animatable { public Geometry() { } } }
namespace System.Windows.Media { public abstract class ImageSource : global::System.Windows.Media.Animation.Animatable { public ImageSource() { } } }
namespace System.Windows.Media.Imaging { public abstract class BitmapEncoder : global::System.Windows.Threading.DispatcherObject { public BitmapEncoder() { } } }
namespace System.Windows.Media.Imaging { public abstract class BitmapFrame : global::System.Windows.Media.Imaging.BitmapSource { public BitmapFrame() { } } }
namespace System.Windows.Media.Imaging { public class BitmapPalette : global::System.Windows.Threading.DispatcherObject { public BitmapPalette() { } } }
namespace System.Windows.Media.Imaging { public class BitmapSizeOptions { public BitmapSizeOptions() { } } }
namespace System.Windows.Media.Imaging { public abstract class BitmapSource : global::System.Windows.Media.ImageSource { public BitmapSource() { } } }
namespace System.Windows.Media.Imaging { public class BmpBitmapEncoder : global::System.Windows.Media.Imaging.BitmapEncoder { public BmpBitmapEncoder() { } } }
namespace System.Windows.Media.Imaging { public class PngBitmapEncoder : global::System.Windows.Media.Imaging.BitmapEncoder { public PngBitmapEncoder() { } } }
namespace System.Windows.Media.Imaging { public class WriteableBitmap : global::System.Windows.Media.Imaging.BitmapSource { public WriteableBitmap() { } } }
namespace System.Windows.Media { public class LineSegment : global::System.Windows.Media.PathSegment { public LineSegment() { } } }
namespace System.Windows.Media { public class PathFigure : global::System.Windows.Media.Animation.Animatable { public PathFigure() { } } }
namespace System.Windows.Media { public class PathFigureCollection : global::System.Windows.Media.Animation.Animatable { public PathFigureCollection() { } } }
namespace System.Windows.Media { public class PathGeometry : global::System.Windows.Media.Geometry { public PathGeometry() { } } }
namespace System.Windows.Media { public abstract class PathSegment : global::System.Windows.Media.Animation.Animatable { public PathSegment() { } } }
namespace System.Windows.Media { public class PathSegmentCollection : global::System.Windows.Media.Animation.Animatable { public PathSegmentCollection() { } } }
namespace System.Windows.Media { public class Pen : global::System.Windows.Media.Animation.Animatable { public Pen() { } } }
namespace System.Windows.Media { public struct PixelFormat { } }
namespace System.Windows.Media { public abstract class PixelFormats { public PixelFormats() { } } }
namespace System.Windows.Media { public class SolidColorBrush : global::System.Windows.Media.Brush { public SolidColorBrush() { } } }
namespace System.Windows.Media { public enum TextFormattingMode { } }
namespace System.Windows.Media { public enum TextRenderingMode { } }
namespace System.Windows.Media { public abstract class Transform : global::System.Windows.Media.GeneralTransform { public Transform() { } } }
namespace System.Windows.Media { public class TranslateTransform : global::System.Windows.Media.Transform { public TranslateTransform() { } } }
namespace System.Windows.Media { public abstract class Visual : global::System.Windows.DependencyObject { public Visual() { } } }
namespace System.Windows.Media { public abstract class VisualTreeHelper { public VisualTreeHelper() { } } }
namespace System.Windows { public abstract class PresentationSource : global::System.Windows.Threading.DispatcherObject { public PresentationSource() { } } }
namespace System.Windows { public class QueryContinueDragEventArgs : global::System.Windows.RoutedEventArgs { public QueryContinueDragEventArgs() { } } }
namespace System.Windows { public delegate void QueryContinueDragEventHandler(object sender, global::System.Windows.QueryContinueDragEventArgs e); }
namespace System.Windows { public class RoutedEvent { public RoutedEvent() { } } }
namespace System.Windows { public class RoutedEventArgs : global::System.EventArgs { public RoutedEventArgs() { } } }
namespace System.Windows { public delegate void RoutedEventHandler(object sender, global::System.Windows.RoutedEventArgs e); }
namespace System.Windows { public enum TextDataFormat { } }
namespace System.Windows { public class UIElement : global::System.Windows.Media.Visual { public UIElement() { } /* the drawing documents' contract names it (virtual as WPF's, which implements IInputElement); no key is read under Mono */ public virtual event global::System.Windows.Input.KeyEventHandler KeyDown { add { } remove { } } } }
namespace System.Windows { public class UIPropertyMetadata { public UIPropertyMetadata() { } } }
namespace System.Windows { public enum Visibility { } }
namespace System.Windows.Input { public delegate void KeyEventHandler(object sender, global::System.Windows.Input.KeyEventArgs e); }
namespace System.Windows.Interop { public enum RenderMode { Default, SoftwareOnly } }
namespace System.Windows.Media { public static class RenderOptions { public static global::System.Windows.Interop.RenderMode ProcessRenderMode { get; set; } } }
// Types the board's undo reaches (see the same note in the PresentationFramework stand-in).
namespace System.Windows { public class DataObjectPastingEventArgs : global::System.Windows.RoutedEventArgs { public DataObjectPastingEventArgs() { } } }
namespace System.Windows { public delegate void DataObjectPastingEventHandler(object sender, global::System.Windows.DataObjectPastingEventArgs e); }
namespace System.Windows.Input { public class KeyboardFocusChangedEventArgs : global::System.Windows.Input.KeyboardEventArgs { public KeyboardFocusChangedEventArgs() { } } }
namespace System.Windows.Input { public enum MouseButton { } }
namespace System.Windows.Input { public class MouseWheelEventArgs : global::System.Windows.Input.MouseEventArgs { public MouseWheelEventArgs() { } } }
namespace System.Windows.Media { public abstract class DrawingContext : global::System.Windows.Threading.DispatcherObject { public DrawingContext() { } } }
namespace System.Windows.Media { public abstract class HitTestResult { public HitTestResult() { } } }
namespace System.Windows.Media { public enum HitTestResultBehavior { } }
namespace System.Windows.Media { public delegate global::System.Windows.Media.HitTestResultBehavior HitTestResultCallback(global::System.Windows.Media.HitTestResult result); }
namespace System.Windows.Media { public class ImageBrush : global::System.Windows.Media.Brush { public ImageBrush() { } } }
namespace System.Windows.Input { public class TextCompositionEventArgs : global::System.Windows.Input.InputEventArgs { public TextCompositionEventArgs() { } } }
namespace System.Windows.Media { public class ScaleTransform : global::System.Windows.Media.Transform { public ScaleTransform() { } } }
namespace System.Windows { public class SizeChangedInfo { public SizeChangedInfo() { } } }
