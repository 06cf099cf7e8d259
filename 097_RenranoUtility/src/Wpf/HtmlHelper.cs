/*
 * Turns a XAML-built element, usually a Window, into a small form host driven by routed commands.
 * Attached properties mark which descendants are fields, what value each one sends and where
 * replacement content goes. SetupCommandBindings wires the Close, launch and request commands to
 * the root. A request command gathers field values through GetPropertyValues, adds
 * ResponseParameter, resolves the target address and hands everything to SendReq. SendReq reads
 * the status code and then closes the root, shows the reply text, opens returned XAML as an owned
 * modal window, or swaps it into the current view through SetContents. Disposal comes from the
 * window's Closed event, an AliveLimit timer or a using block; it stops the timer, closes a shown
 * window and raises Disposed once.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.Windows.Input;
using Renrano.Utility.Dialog;
using Renrano.Utility.Extension;
using Renrano.Utility.Http;
using Renrano.Utility.Interface;
using Renrano.Utility.IO;
using Win = System.Windows.Forms;

namespace Renrano.Utility.Wpf
{
    /// <summary>
    /// Owns its Root for its lifetime: Dispose clears the root's command bindings and drops the
    /// reference, so an instance cannot be reused after disposal.
    /// </summary>
    public class HtmlHelper : IDisposable
    {
        /// <summary>
        /// Default for Value that is distinct from null, so GetPropertyValues can tell "Value never
        /// set" (fall back to ValueKey or the control's own state) from "Value set to null" (send
        /// null as is). It is a private instance, so no markup can assign it.
        /// </summary>
        private static readonly object NULL_VALUE = new object();

        /// <summary>
        /// The key under which an element's value is sent; elements whose Name is null or empty are
        /// never collected.
        /// </summary>
        public static readonly DependencyProperty NameProperty = DependencyProperty.RegisterAttached("Name", typeof(string), typeof(HtmlHelper), new FrameworkPropertyMetadata(null));

        /// <summary>
        /// Defaults to the NULL_VALUE sentinel rather than null, which is what lets an explicit
        /// null be sent.
        /// </summary>
        public static readonly DependencyProperty ValueProperty = DependencyProperty.RegisterAttached("Value", typeof(object), typeof(HtmlHelper), new FrameworkPropertyMetadata(NULL_VALUE));

        /// <summary>
        /// A member path read through CreateGetter when Value is not set; if the getter throws, the
        /// control-type fallback is used instead.
        /// </summary>
        public static readonly DependencyProperty ValueKeyProperty = DependencyProperty.RegisterAttached("ValueKey", typeof(string), typeof(HtmlHelper), new FrameworkPropertyMetadata(null));

        /// <summary>
        /// Marks the element whose member, named by this key, receives non-window XAML returned by
        /// a request; SetContents uses the first one it finds.
        /// </summary>
        public static readonly DependencyProperty SwitchableKeyProperty = DependencyProperty.RegisterAttached("SwitchableKey", typeof(string), typeof(HtmlHelper), new FrameworkPropertyMetadata(null));

        /// <summary>
        /// Overrides the default send rule: true always sends, false never sends, and unset sends
        /// only enabled elements and, for toggle buttons, only checked ones.
        /// </summary>
        public static readonly DependencyProperty SendProperty = DependencyProperty.RegisterAttached("Send", typeof(bool?), typeof(HtmlHelper), new FrameworkPropertyMetadata(null));

        /// <summary>
        /// Lifetime in milliseconds for a root Window, counted from its first Loaded event; when
        /// the timer ticks the helper is disposed and the window closed. Non-window roots never
        /// start the timer.
        /// </summary>
        public static readonly DependencyProperty AliveLimitProperty = DependencyProperty.RegisterAttached("AliveLimit", typeof(int?), typeof(HtmlHelper), new FrameworkPropertyMetadata(null));

        /// <summary>
        /// Result used when Close runs without a parameter and when a request fails, and read on a
        /// child window to decide whether its parent closes too.
        /// </summary>
        public static readonly DependencyProperty DialogResultProperty = DependencyProperty.RegisterAttached("DialogResult", typeof(bool?), typeof(HtmlHelper), new FrameworkPropertyMetadata(null));

        public static readonly DependencyProperty HasErrorProperty = DependencyProperty.RegisterAttached("HasError", typeof(bool?), typeof(HtmlHelper), new FrameworkPropertyMetadata(null));

        public static readonly DependencyProperty ErrorMessageProperty = DependencyProperty.RegisterAttached("ErrorMessage", typeof(string), typeof(HtmlHelper), new FrameworkPropertyMetadata(null));

        public static readonly DependencyProperty AnyObject1Property = DependencyProperty.RegisterAttached("AnyObject1", typeof(object), typeof(HtmlHelper), new FrameworkPropertyMetadata(null));

        public static readonly DependencyProperty AnyObject2Property = DependencyProperty.RegisterAttached("AnyObject2", typeof(object), typeof(HtmlHelper), new FrameworkPropertyMetadata(null));

        public static readonly DependencyProperty AnyObject3Property = DependencyProperty.RegisterAttached("AnyObject3", typeof(object), typeof(HtmlHelper), new FrameworkPropertyMetadata(null));

        public static readonly DependencyProperty AnyBool1Property = DependencyProperty.RegisterAttached("AnyBool1", typeof(bool?), typeof(HtmlHelper), new FrameworkPropertyMetadata(null));

        public static readonly DependencyProperty AnyBool2Property = DependencyProperty.RegisterAttached("AnyBool2", typeof(bool?), typeof(HtmlHelper), new FrameworkPropertyMetadata(null));

        public static readonly DependencyProperty AnyBool3Property = DependencyProperty.RegisterAttached("AnyBool3", typeof(bool?), typeof(HtmlHelper), new FrameworkPropertyMetadata(null));

        public static readonly DependencyProperty AnyString1Property = DependencyProperty.RegisterAttached("AnyString1", typeof(string), typeof(HtmlHelper), new FrameworkPropertyMetadata(null));

        public static readonly DependencyProperty AnyString2Property = DependencyProperty.RegisterAttached("AnyString2", typeof(string), typeof(HtmlHelper), new FrameworkPropertyMetadata(null));

        public static readonly DependencyProperty AnyString3Property = DependencyProperty.RegisterAttached("AnyString3", typeof(string), typeof(HtmlHelper), new FrameworkPropertyMetadata(null));

        public static string GetName(DependencyObject target)
        {
            return (string)target.GetValue(HtmlHelper.NameProperty);
        }

        public static void SetName(DependencyObject target, string value)
        {
            target.SetValue(HtmlHelper.NameProperty, value);
        }

        /// <summary>
        /// Returns the NULL_VALUE sentinel, not null, when Value has never been set on the target.
        /// </summary>
        public static object GetValue(DependencyObject target)
        {
            return target.GetValue(HtmlHelper.ValueProperty);
        }

        public static void SetValue(DependencyObject target, object value)
        {
            target.SetValue(HtmlHelper.ValueProperty, value);
        }

        public static string GetValueKey(DependencyObject target)
        {
            return (string)target.GetValue(HtmlHelper.ValueKeyProperty);
        }

        public static void SetValueKey(DependencyObject target, string value)
        {
            target.SetValue(HtmlHelper.ValueKeyProperty, value);
        }

        public static string GetSwitchableKey(DependencyObject target)
        {
            return (string)target.GetValue(HtmlHelper.SwitchableKeyProperty);
        }

        public static void SetSwitchableKey(DependencyObject target, string value)
        {
            target.SetValue(HtmlHelper.SwitchableKeyProperty, value);
        }

        public static bool? GetSend(DependencyObject target)
        {
            return (bool?)target.GetValue(HtmlHelper.SendProperty);
        }

        public static void SetSend(DependencyObject target, bool? value)
        {
            target.SetValue(HtmlHelper.SendProperty, value);
        }

        public static int? GetAliveLimit(DependencyObject target)
        {
            return (int?)target.GetValue(HtmlHelper.AliveLimitProperty);
        }

        public static void SetAliveLimit(DependencyObject target, int? value)
        {
            target.SetValue(HtmlHelper.AliveLimitProperty, value);
        }

        public static bool? GetDialogResult(DependencyObject target)
        {
            return (bool?)target.GetValue(HtmlHelper.DialogResultProperty);
        }

        public static void SetDialogResult(DependencyObject target, bool? value)
        {
            target.SetValue(HtmlHelper.DialogResultProperty, value);
        }

        public static bool? GetHasError(DependencyObject target)
        {
            return (bool?)target.GetValue(HtmlHelper.HasErrorProperty);
        }

        public static void SetHasError(DependencyObject target, bool? value)
        {
            target.SetValue(HtmlHelper.HasErrorProperty, value);
        }

        public static string GetErrorMessage(DependencyObject target)
        {
            return (string)target.GetValue(HtmlHelper.ErrorMessageProperty);
        }

        public static void SetErrorMessage(DependencyObject target, string value)
        {
            target.SetValue(HtmlHelper.ErrorMessageProperty, value);
        }

        public static object GetAnyObject1(DependencyObject target)
        {
            return target.GetValue(HtmlHelper.AnyObject1Property);
        }

        public static void SetAnyObject1(DependencyObject target, object value)
        {
            target.SetValue(HtmlHelper.AnyObject1Property, value);
        }

        public static object GetAnyObject2(DependencyObject target)
        {
            return target.GetValue(HtmlHelper.AnyObject2Property);
        }

        public static void SetAnyObject2(DependencyObject target, object value)
        {
            target.SetValue(HtmlHelper.AnyObject2Property, value);
        }

        public static object GetAnyObject3(DependencyObject target)
        {
            return target.GetValue(HtmlHelper.AnyObject3Property);
        }

        public static void SetAnyObject3(DependencyObject target, object value)
        {
            target.SetValue(HtmlHelper.AnyObject3Property, value);
        }

        public static bool? GetAnyBool1(DependencyObject target)
        {
            return (bool?)target.GetValue(HtmlHelper.AnyBool1Property);
        }

        public static void SetAnyBool1(DependencyObject target, bool? value)
        {
            target.SetValue(HtmlHelper.AnyBool1Property, value);
        }

        public static bool? GetAnyBool2(DependencyObject target)
        {
            return (bool?)target.GetValue(HtmlHelper.AnyBool2Property);
        }

        public static void SetAnyBool2(DependencyObject target, bool? value)
        {
            target.SetValue(HtmlHelper.AnyBool2Property, value);
        }

        public static bool? GetAnyBool3(DependencyObject target)
        {
            return (bool?)target.GetValue(HtmlHelper.AnyBool3Property);
        }

        public static void SetAnyBool3(DependencyObject target, bool? value)
        {
            target.SetValue(HtmlHelper.AnyBool3Property, value);
        }

        public static string GetAnyString1(DependencyObject target)
        {
            return (string)target.GetValue(HtmlHelper.AnyString1Property);
        }

        public static void SetAnyString1(DependencyObject target, string value)
        {
            target.SetValue(HtmlHelper.AnyString1Property, value);
        }

        public static string GetAnyString2(DependencyObject target)
        {
            return (string)target.GetValue(HtmlHelper.AnyString2Property);
        }

        public static void SetAnyString2(DependencyObject target, string value)
        {
            target.SetValue(HtmlHelper.AnyString2Property, value);
        }

        public static string GetAnyString3(DependencyObject target)
        {
            return (string)target.GetValue(HtmlHelper.AnyString3Property);
        }

        public static void SetAnyString3(DependencyObject target, string value)
        {
            target.SetValue(HtmlHelper.AnyString3Property, value);
        }

        /// <summary>
        /// Created in OnLoaded only when AliveLimit holds an int; stopped, disposed and cleared in
        /// Dispose.
        /// </summary>
        private Win::Timer timer = null;

        /// <summary>
        /// Set on the first Loaded event so a repeated Loaded does not start a second timer; also
        /// tells Dispose whether the window still needs closing.
        /// </summary>
        private bool isShowed = false;

        private FrameworkElement root = null;
        /// <summary>
        /// The setter is private: it is assigned in the constructor and cleared to null by Dispose.
        /// </summary>
        public FrameworkElement Root
        {
            get { return root; }
            private set { root = value; }
        }

        private Request request = null;
        /// <summary>
        /// SendReq uses this for every request, so it has to be assigned before any request command
        /// runs; helpers for child windows receive the same instance.
        /// </summary>
        public Request Request
        {
            get { return request; }
            set { request = value; }
        }

        private Uri responseUri = null;
        /// <summary>
        /// Fallback target when a request command's parameter is neither a relative nor an absolute
        /// URI string; its OriginalString is used unchanged.
        /// </summary>
        public Uri ResponseUri
        {
            get { return responseUri; }
            set { responseUri = value; }
        }

        private IEnumerable<KeyValuePair<string, object>> responseParameter = null;
        /// <summary>
        /// Extra pairs appended after the collected field values on every request, and passed on to
        /// the helpers of child windows.
        /// </summary>
        public IEnumerable<KeyValuePair<string, object>> ResponseParameter
        {
            get { return this.responseParameter; }
            set { this.responseParameter = value; }
        }

        /// <summary>
        /// Encodes the markup as UTF-8 and parses it exactly as the byte overload does.
        /// </summary>
        public static HtmlHelper Create(string xaml)
        {
            return Create(Encoding.UTF8.GetBytes(xaml));
        }

        /// <summary>
        /// Returns null rather than throwing when the bytes are empty, the XAML cannot be parsed,
        /// or the parsed root is not a FrameworkElement. A successful parse gets its command
        /// bindings at once through the constructor.
        /// </summary>
        public static HtmlHelper Create(byte[] xaml)
        {
            try
            {
                if (!xaml.IsEmpty())
                {
                    using (var msXaml = new System.IO.MemoryStream(xaml))
                    {
                        var element = System.Windows.Markup.XamlReader.Load(msXaml) as FrameworkElement;
                        if (element != null)
                            return new HtmlHelper(element);
                    }
                }
            }
            catch
            {
                // nop.
            }

            return null;
        }

        /// <summary>
        /// Wraps an existing window; the constructor hooks its Loaded and Closed events.
        /// </summary>
        public static HtmlHelper Create(Window window)
        {
            return new HtmlHelper(window);
        }

        /// <summary>
        /// Raised once at the end of disposal, after which all subscribers are dropped.
        /// </summary>
        public event Action Disposed = null;

        /// <summary>
        /// Runs only for Window roots, because only they get this handler. Example: AliveLimit
        /// 30000 starts a WinForms timer that disposes the helper after about 30 seconds; values
        /// below 1 are rejected with an exception by the Timer's Interval setter. The Tick handler
        /// is removed before it is added, so it is never attached twice.
        /// </summary>
        private void OnLoaded(object sender, RoutedEventArgs e)
        {
            if (!this.isShowed)
            {
                this.isShowed = true;

                if (this.Root != null)
                {
                    object limit = this.Root.GetValue(HtmlHelper.AliveLimitProperty);
                    if (limit is int)
                    {
                        this.timer = new Win::Timer { Interval = (int)limit };
                        this.timer.Tick -= t_Tick;
                        this.timer.Tick += t_Tick;
                        this.timer.Start();
                    }
                }
            }
        }

        /// <summary>
        /// Closing the window by any path ends the helper's life, and its bindings and timer go
        /// with it.
        /// </summary>
        private void OnClosed(object sender, EventArgs e)
        {
            this.SafeDispose();
        }

        /// <summary>
        /// The first tick disposes the helper, and disposal stops the timer, so it fires only once.
        /// </summary>
        private void t_Tick(object sender, EventArgs e)
        {
            this.SafeDispose();
        }

        /// <summary>
        /// A null element is accepted but gets no bindings, so such a helper cannot run any
        /// command.
        /// </summary>
        public HtmlHelper(FrameworkElement element)
        {
            this.Root = element;

            if (this.Root != null)
            {
                this.SetupCommandBindings();
            }
        }

        /// <summary>
        /// Explicit implementation, reached only through IDisposable, for example by SafeDispose or
        /// a using block.
        /// </summary>
        void IDisposable.Dispose()
        {
            if (this.timer != null)
            {
                this.timer.Stop();
                this.timer.Tick -= t_Tick;
                this.timer.SafeDispose();
                this.timer = null;
            }

            Window window = this.Root as Window;

            // The handlers are detached before Close so that the Closed event Close raises does
            // not re-enter Dispose. isShowed is cleared first for the same reason, and a window
            // that was never shown is not closed here.
            if (window != null)
            {
                window.Loaded -= this.OnLoaded;
                window.Closed -= this.OnClosed;

                if (this.isShowed)
                {
                    this.isShowed = false;
                    window.Close();
                }
            }

            if (this.Root != null)
            {
                // Clearing the bindings disables this helper's commands on the element even if
                // something else still holds a reference to it.
                this.Root.CommandBindings.Clear();
                this.Root = null;
            }

            // The event is cleared after it is raised, so a second Dispose call notifies nobody.
            if (this.Disposed != null)
                this.Disposed();
            this.Disposed = null;
        }

        /// <summary>
        /// Remove-then-add keeps each window handler attached once even if bindings are set up
        /// again for the same window.
        /// </summary>
        private void SetupCommandBindings()
        {
            Window window = this.Root as Window;

            if (window != null)
            {
                window.Loaded -= this.OnLoaded;
                window.Loaded += this.OnLoaded;
                window.Closed -= this.OnClosed;
                window.Closed += this.OnClosed;
            }

            RoutedUICommand[] commands = new[] {
                HtmlCommands.Close,
                HtmlCommands.LaunchBrowser,
                HtmlCommands.LaunchProcess,
                HtmlCommands.PostReq,
                HtmlCommands.GetReq,
                HtmlCommands.DeleteReq,
                HtmlCommands.PutReq,
            };

            // Every command shares the same two handlers, which branch on e.Command. The bindings
            // sit on the root, so only commands routed from the root or its descendants reach
            // them.
            foreach (var command in commands)
            {
                this.Root.CommandBindings.Add(
                    new CommandBinding(command, this.OnExecuted, this.OnCanExecute)
                );
            }
        }

        /// <summary>
        /// Walks every descendant that has a non-empty Name and returns one pair per sent element
        /// in traversal order, so duplicate names give duplicate pairs. If Shift is held when the
        /// command fires, the list comes back empty and the request carries only ResponseParameter
        /// plus, for non-GET requests, the user token.
        /// </summary>
        private List<KeyValuePair<string, object>> GetPropertyValues()
        {
            var result = new List<KeyValuePair<string, object>>();
            if (KeyState.Instance.IsShiftKeyDown)
                return result;

            foreach (var element in this.Root.GetDescendantsByType<FrameworkElement>())
            {
                string n = element.GetValue(HtmlHelper.NameProperty).ToStringOrNull();

                if (!n.IsEmpty())
                {
                    bool? send = element.GetValue(HtmlHelper.SendProperty).ToStringOrNull().ToBool3();

                    // With Send true the element is sent even when disabled or unchecked; with
                    // Send false it is skipped; only when Send is unset do the enabled and checked
                    // tests apply.
                    if (send == true)
                        ;
                    else if (send == false)
                        continue;
                    else
                    {
                        if (!element.IsEnabled)
                            continue;

                        ToggleButton t = element as ToggleButton;
                        if (t != null)
                        {
                            if (t.IsChecked != true)
                                continue;
                        }
                    }

                    object v = element.GetValue(HtmlHelper.ValueProperty);

                    // An explicitly set Value, even null, is sent unchanged; only the sentinel
                    // triggers ValueKey and the type fallback.
                    if (v == NULL_VALUE)
                    {
                        string k = element.GetValue(HtmlHelper.ValueKeyProperty).ToStringOrNull();
                        bool resolved = false;

                        if (!k.IsEmpty())
                        {
                            try
                            {
                                // A failing getter is swallowed and treated as unresolved, so the
                                // type fallback below still runs.
                                v = element.CreateGetter(k).Invoke();
                                resolved = true;
                            }
                            catch
                            {
                                // nop.
                            }
                        }

                        // The type tests run from most to least specific. ToggleButton derives
                        // from ContentControl, so it has to be matched first or it would send
                        // Content instead of IsChecked. Example: a checked CheckBox sends true, a
                        // ComboBox sends SelectedIndex (-1 when nothing is selected), and an
                        // element of no listed type sends null.
                        if (!resolved)
                        {
                            v = null;

                            TextBox tb = element as TextBox;
                            if (tb != null)
                            {
                                v = tb.Text;
                            }
                            else if (element is TextBlock)
                            {
                                v = ((TextBlock)element).Text;
                            }
                            else
                            {
                                PasswordBox pb = element as PasswordBox;
                                if (pb != null)
                                {
                                    v = pb.Password;
                                }
                                else
                                {
                                    ToggleButton t = element as ToggleButton;
                                    if (t != null)
                                    {
                                        v = t.IsChecked;
                                    }
                                    else
                                    {
                                        ComboBox cb = element as ComboBox;
                                        if (cb != null)
                                        {
                                            v = cb.SelectedIndex;
                                        }
                                        else
                                        {
                                            TabControl tc = element as TabControl;
                                            if (tc != null)
                                            {
                                                v = tc.SelectedIndex;
                                            }
                                            else
                                            {
                                                ContentControl cc = element as ContentControl;
                                                if (cc != null)
                                                {
                                                    v = cc.Content;
                                                }
                                            }
                                        }
                                    }
                                }
                            }
                        }
                    }

                    result.Add(new KeyValuePair<string, object>(n, v));
                }
            }

            return result;
        }

        /// <summary>
        /// CanExecute stays false unless a branch sets it, which disables buttons bound to the
        /// command. Close needs a Window root; LaunchBrowser needs a parameter that parses as a
        /// relative or absolute URI; LaunchProcess needs a non-empty parameter; the four request
        /// commands are always allowed.
        /// </summary>
        private void OnCanExecute(object sender, CanExecuteRoutedEventArgs e)
        {
            if (e.Command == HtmlCommands.Close)
            {
                if (this.Root is Window)
                {
                    e.CanExecute = true;
                }
            }

            if (e.Command == HtmlCommands.LaunchBrowser)
            {
                Uri uri;
                if (Uri.TryCreate(e.Parameter.ToStringOrNull(), UriKind.Relative, out uri))
                {
                    e.CanExecute = true;
                }

                if (Uri.TryCreate(e.Parameter.ToStringOrNull(), UriKind.Absolute, out uri))
                {
                    e.CanExecute = true;
                }
            }

            if (e.Command == HtmlCommands.LaunchProcess)
            {
                if (!e.Parameter.ToStringOrNull().IsEmpty())
                {
                    e.CanExecute = true;
                }
            }

            if (
                e.Command == HtmlCommands.GetReq ||
                e.Command == HtmlCommands.PutReq ||
                e.Command == HtmlCommands.PostReq ||
                e.Command == HtmlCommands.DeleteReq
            )
            {
                e.CanExecute = true;
            }
        }

        /// <summary>
        /// Close, the launch commands and the request commands are handled in separate blocks. A
        /// launch failure is caught and logged before the request block is checked.
        /// </summary>
        private void OnExecuted(object sender, ExecutedRoutedEventArgs e)
        {
            if (e.Command == HtmlCommands.Close)
            {
                Window window = this.Root as Window;

                if (window != null)
                {
                    // A null parameter takes the result from the window's DialogResult attached
                    // property; any other text is parsed with ToBool3. When the result ends up
                    // null, the window is closed explicitly.
                    var v = e.Parameter.ToStringOrNull();

                    if (v == null)
                    {
                        var x = (bool?)window.GetValue(HtmlHelper.DialogResultProperty);
                        window.DialogResult = x;
                    }
                    else
                    {
                        bool? x = v.ToBool3();
                        window.DialogResult = x;
                    }

                    if (window.DialogResult == null)
                    {
                        window.Close();
                    }
                }
            }

            try
            {
                if (e.Command == HtmlCommands.LaunchBrowser)
                {
                    Uri uri;

                    // Relative strings are tried first and prefixed with the TEAM_URI_BASE
                    // constant; only a string that fails that test is opened as an absolute URI.
                    if (Uri.TryCreate(e.Parameter.ToStringOrNull(), UriKind.Relative, out uri))
                    {
                        Process.Start(Renrano.Utility.Const.ApplicationPath.TEAM_URI_BASE + e.Parameter, null);
                    }
                    else if (Uri.TryCreate(e.Parameter.ToStringOrNull(), UriKind.Absolute, out uri))
                    {
                        Process.Start(uri.AbsoluteUri, null);
                    }
                }

                if (e.Command == HtmlCommands.LaunchProcess)
                {
                    // Example: "notepad a.txt" splits into two words, so "notepad" is started with
                    // " a.txt" as its arguments, leading space kept. A single word is started as
                    // the whole string, and an empty parameter starts nothing.
                    string p = e.Parameter.ToStringOrEmpty();
                    var s = p.WordSplit(' ').ToArray();

                    switch (s.Length)
                    {
                        case 0:
                            break;

                        case 1:
                            Process.Start(p, null);
                            break;

                        default:
                            Process.Start(s[0], p.Substring(s[0].Length));
                            break;
                    }
                }
            }
            catch (Exception ex)
            {
                // Launch failures are only logged together with the parameter, so the user sees no
                // message.
                Debug.Logger.Default.Out(
                    "Process.Start", e.Parameter, ex.ToString()
                );
            }

            if (
                e.Command == HtmlCommands.GetReq ||
                e.Command == HtmlCommands.PutReq ||
                e.Command == HtmlCommands.PostReq ||
                e.Command == HtmlCommands.DeleteReq
            )
            {
                // Target precedence: an absolute URI parameter wins, then a relative one prefixed
                // with TEAM_URI_BASE, then ResponseUri. Example: parameter "items/list" becomes
                // TEAM_URI_BASE + "items/list"; a null parameter fails both tests and leaves
                // ResponseUri's original string, or null.
                string uri = this.ResponseUri != null ? this.ResponseUri.OriginalString : null;

                var values = this.GetPropertyValues();

                // ResponseParameter pairs go after the form fields, so a field and a parameter
                // with the same key are both sent.
                foreach (var item in this.ResponseParameter.Tap())
                {
                    values.Add(item);
                }

                Uri u = this.ResponseUri;

                if (Uri.TryCreate(e.Parameter.ToStringOrNull(), UriKind.Relative, out u))
                {
                    uri = Renrano.Utility.Const.ApplicationPath.TEAM_URI_BASE + e.Parameter;
                }

                if (Uri.TryCreate(e.Parameter.ToStringOrNull(), UriKind.Absolute, out u))
                {
                    uri = e.Parameter.ToStringOrEmpty();
                }

                // An unauthorized reply gets one retry, and only if the application implements
                // IRenranoApplication and OnAuthorized returns true; if it returns false, the
                // command ends with no message. Any other failure, including one on the retry,
                // closes a Window root with its attached DialogResult and then shows the server
                // error message.
                try
                {
                    try
                    {
                        this.SendReq(e.Command, uri, values);
                    }
                    catch (WebUnAuthorizedException)
                    {
                        var app = Application.Current as IRenranoApplication;

                        if (app != null && app.OnAuthorized())
                        {
                            this.SendReq(e.Command, uri, values);
                        }
                    }
                }
                catch
                {
                    Window window = this.Root as Window;
                    if (window != null)
                    {
                        window.DialogResult = (bool?)window.GetValue(HtmlHelper.DialogResultProperty);
                        window.Close();
                    }

                    MessageDialog.Show(Renrano_.Message(System.LM.Message.Mes_ServerError));
                }
            }
        }

        /// <summary>
        /// Non-GET requests carry the current user token as one extra pair, added to a copy so the
        /// caller's list is left unchanged. A null result is thrown as InvalidWebRequestException
        /// to the caller.
        /// </summary>
        private void SendReq(ICommand command, string uri, IEnumerable<KeyValuePair<string, object>> dic)
        {
            HttpTemporaryResponse result = null;

            if (command == HtmlCommands.GetReq)
            {
                result = this.Request.SimpleGet(uri, dic);
            }
            else
            {
                var pair = Renrano.Utility.Const.ApplicationPath.CurrentUserToken;

                if (pair != null)
                {
                    dic = new List<KeyValuePair<string, object>>(dic) {
                        new KeyValuePair<string, object>(pair.Type1, pair.Type2)
                    };
                }

                if (command == HtmlCommands.PutReq)
                {
                    result = this.Request.BinaryPut(uri, dic, Request.ContentType.Multipart);
                }

                if (command == HtmlCommands.PostReq)
                {
                    result = this.Request.BinaryPost(uri, dic, Request.ContentType.Multipart);
                }

                if (command == HtmlCommands.DeleteReq)
                {
                    result = this.Request.SimpleDelete(uri, dic);
                }
            }

            if (result == null)
            {
                throw new InvalidWebRequestException();
            }

            // Created closes the root through the Close command and then shows any body text.
            // Accepted shows the text and leaves the root open. Unauthorized is thrown for the
            // caller's retry. OK and every other status are parsed as XAML.
            try
            {
                switch (result.StatusCode)
                {
                    case System.Net.HttpStatusCode.Created:
                        var x = result.ResponseString;
                        if (x.IsEmpty())
                        {
                            // Executed with the root as target and a null parameter, so a Window
                            // root closes with its DialogResult attached property. A non-window
                            // root stays as it is, because Close cannot execute there.
                            HtmlCommands.Close.Execute(null, this.Root);
                        }
                        else
                        {
                            HtmlCommands.Close.Execute(null, this.Root);
                            MessageDialog.Show(x, MessageDialog.CaptionType.None);
                        }
                        break;

                    case System.Net.HttpStatusCode.Accepted:
                        var z = result.ResponseString;
                        if (!z.IsEmpty())
                        {
                            MessageDialog.Show(z, MessageDialog.CaptionType.None);
                        }
                        break;

                    case System.Net.HttpStatusCode.Unauthorized:
                        throw new WebUnAuthorizedException();

                    case System.Net.HttpStatusCode.OK:
                    default:
                        using (var msView = new System.IO.MemoryStream(result.ResponseBinary))
                        {
                            // A returned Window runs as a modal child owned by this root. Its
                            // helper shares this Request, ResponseParameter and ResponseUri and is
                            // disposed when the dialog returns. Any other element replaces part of
                            // the current view.
                            var p = System.Windows.Markup.XamlReader.Load(msView);
                            var element = p as FrameworkElement;
                            if (element == null)
                            {
                                // Thrown inside the try, so it lands in the generic handler below
                                // and is shown to the user rather than reaching the caller.
                                throw new InvalidWebRequestException();
                            }

                            Window window = p as Window;
                            if (window != null)
                            {
                                window.SetupRenranoSettings();
                                using (var helper = new HtmlHelper(window))
                                {
                                    helper.Request = this.Request;
                                    helper.ResponseParameter = this.ResponseParameter;
                                    helper.ResponseUri = this.ResponseUri;

                                    Window parent = this.Root as Window;
                                    if (parent != null)
                                    {
                                        window.Owner = parent;
                                        // The parent closes with true when the child returns true,
                                        // or when the child's own DialogResult attached property
                                        // is true even though its dialog result was not.
                                        if (window.ShowDialogEx() == true)
                                        {
                                            parent.DialogResult = true;
                                            parent.Close();
                                        }
                                        else
                                        {
                                            if (((bool?)window.GetValue(HtmlHelper.DialogResultProperty)) == true)
                                            {
                                                parent.DialogResult = true;
                                                parent.Close();
                                            }
                                        }
                                    }
                                    else
                                    {
                                        window.ShowDialogEx();
                                    }
                                }
                            }
                            else
                            {
                                this.SetContents(element);
                            }
                        }
                        break;
                }
            }
            catch (WebUnAuthorizedException)
            {
                // The response is released before rethrowing, so the retry in OnExecuted starts
                // with no reply left open.
                result.SafeDispose();
                throw;
            }
            catch (Exception ex)
            {
                // Every other failure, such as unparseable XAML or a missing setter in
                // SetContents, is shown here and not passed up, so OnExecuted's server-error path
                // never sees it.
                ExceptionTool.Trap_ShowMessage(ex);
            }

            // Reached after any handled status or a trapped exception, so the response is always
            // released unless the unauthorized branch already did so.
            result.SafeDispose();
            result = null;
        }

        /// <summary>
        /// The first descendant with a SwitchableKey receives the element through the setter named
        /// by that key, and the search stops there. Without one, a ContentControl root has its
        /// Content replaced and a Panel root has its children replaced by the element alone; any
        /// other root type leaves the element unused.
        /// </summary>
        private void SetContents(FrameworkElement element)
        {
            foreach (var e in this.Root.GetDescendantsByType<FrameworkElement>())
            {
                string n = e.GetValue(HtmlHelper.SwitchableKeyProperty).ToStringOrNull();
                if (!n.IsEmpty())
                {
                    var m = e.CreateSetter(n);

                    if (m == null)
                    {
                        // A key that names no settable member throws instead of falling back to
                        // replacing the root's content.
                        throw new InvalidOperationException();
                    }

                    m.Invoke(element);

                    return;
                }
            }

            ContentControl c = this.Root as ContentControl;

            if (c != null)
            {
                c.Content = element;
            }

            Panel p = this.Root as Panel;

            if (p != null)
            {
                p.Children.Clear();
                p.Children.Add(element);
            }
        }
    }
}
