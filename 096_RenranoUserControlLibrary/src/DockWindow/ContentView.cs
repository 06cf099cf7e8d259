/*
 * A dockable view element that carries content, selection state, icons, a title, a tooltip and a
 * key. All of these except the key are WPF dependency properties. A Content change goes through a
 * static callback to an overridable hook. An IsSelected change goes to OnIsSelectedChanged, which
 * may move focus to the main window before raising IsSelectedChanged. The constructor marks the
 * view as hidable.
 */
using System;
using System.Windows;
using System.Windows.Input;
namespace Renrano.UserControlLibrary.DockWindow
{
public class ContentView : View
{
/// <summary>
/// Defaults to null; the static callback casts the sender to ContentView so subclasses react by
/// overriding the instance hook below.
/// </summary>
public static readonly DependencyProperty ContentProperty = DependencyProperty.Register("Content", typeof(object), typeof(ContentView), new FrameworkPropertyMetadata(null, OnContentChanged));
private static void OnContentChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
{
((ContentView)d).OnContentChanged();
}
/// <summary>
/// Does nothing here; subclasses override it to respond to new content.
/// </summary>
protected virtual void OnContentChanged()
{
}
public object Content
{
get
{
return (object)GetValue(ContentProperty);
}
set
{
SetValue(ContentProperty, value);
}
}
public event EventHandler IsSelectedChanged;
public static readonly DependencyProperty IsSelectedProperty = DependencyProperty.Register("IsSelected", typeof(Boolean), typeof(ContentView), new FrameworkPropertyMetadata(false, OnIsSelectedChanged));
private static void OnIsSelectedChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
{
((ContentView)d).OnIsSelectedChanged();
}
public virtual void OnIsSelectedChanged()
{
// With no subscribers, the focus handling below is skipped as well as the event.
if(IsSelectedChanged!=null)
{
// Reads the element focused in the main window's focus scope; the check below runs only when that
// element is a TabItem.
var prev = System.Windows.Input.FocusManager.GetFocusedElement(Application.Current.MainWindow) as System.Windows.Controls.TabItem;
if(prev!=null)
{
//プレビュー画面が開かれてたらアクティベートする
var view=prev.DataContext as DocumentView;
// The main window takes focus before the handlers run only when that tab's DataContext is a
// DocumentView whose Document is a Frame.
if(view!=null&&view.Document is System.Windows.Controls.Frame)
{
Application.Current.MainWindow.Focus();
}
}
IsSelectedChanged(this,new EventArgs());
}
}
public Boolean IsSelected
{
get
{
return (Boolean)GetValue(IsSelectedProperty);
}
set
{
SetValue(IsSelectedProperty, value);
}
}
public static readonly DependencyProperty IconProperty = DependencyProperty.Register("Icon", typeof(object), typeof(ContentView));
public object Icon
{
get
{
return (object)GetValue(IconProperty);
}
set
{
SetValue(IconProperty, value);
}
}
public static readonly DependencyProperty MiniIconProperty = DependencyProperty.Register("MiniIcon", typeof(object), typeof(ContentView));
public object MiniIcon
{
get {
return (object)GetValue(MiniIconProperty);
}
set
{
SetValue(MiniIconProperty, value);
}
}
public static readonly DependencyProperty TitleProperty =
DependencyProperty.Register("Title", typeof(string), typeof(ContentView));
public string Title
{
get
{
return (string)GetValue(TitleProperty);
}
set
{
SetValue(TitleProperty, value);
}
}
public static readonly DependencyProperty ToolTipProperty =
DependencyProperty.Register("ToolTip", typeof(string), typeof(ContentView));
public string ToolTip
{
get
{
return (string)GetValue(ToolTipProperty);
}
set
{
SetValue(ToolTipProperty, value);
}
}
/// <summary>
/// A plain field rather than a dependency property, so Key cannot be a binding target.
/// </summary>
string key;
public string Key
{
get
{
return key;
}
set
{
key = value;
}
}
public ContentView()
{
IsHidable = true;
}
}
}
