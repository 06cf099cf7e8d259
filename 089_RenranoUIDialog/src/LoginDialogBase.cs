/*
 * Runs the login window that derived dialogs build on: when the window loads, it fills the ID,
 * password, remember and culture controls, either from one machine file-cache entry or, when
 * re-authenticating or when QLic is set, from Rest.Account. It also locks controls to match that
 * mode. Return, or OpenCommand, runs _login: it authenticates through Auth or AuthGuest and on
 * success writes the remembered values back through LoginCache. On failure it shows a message with
 * a help link built from the last HTTP response. Derived classes supply every control through the
 * abstract getters and must assign ViewModel before the window loads. A derived type whose name
 * contains "Standalone" skips culture switching and cache writes.
 */
namespace Renrano.UI.Dialog
{
    using System.Windows.Controls;
    using System.Windows;
    using System;
    using System.Windows.Navigation;
    using System.Windows.Input;
    using System.Windows.Interop;
    using System.Windows.Documents;
    using System.IO;
    using System.Linq;
    using System.Collections.Generic;
    using System.Security.Cryptography;
    using System.Text;

    using Renrano.Data.Web;
    using Renrano.Soap.Account;
    using Renrano.Utility;
    using Renrano.Utility.Extension;
    using Renrano.Utility.Cache;

    using static Renrano.Utility.Extension.Object_;
    using static Renrano.Data.Web.Rest;
    using static Renrano.Data.Web.Teams.Authentication;
    using static Renrano.Utility.Const.ApplicationPath;

    /// <summary>
    /// 認証 ダイアログ
    /// </summary>
    public abstract class LoginDialogBase : Window, IDisposable
    {
        /// <summary>
        /// Key of the single file-cache entry that GetCache and LoginCache both read and write.
        /// </summary>
        private static string _cachekey = "eKQNvwxNMhw0B8kvlW";
        protected LoginDialogBaseViewModel ViewModel;

        /// <summary>
        /// ダイアログで使用するコントロール取得
        /// </summary>
        protected abstract ContentControl _get_error();

        /// <summary>
        /// ダイアログで使用するコントロール取得
        /// </summary>
        protected abstract TextBlock _get_standalone();

        /// <summary>
        /// ダイアログで使用するコントロール取得
        /// </summary>
        protected abstract TextBox _get_id();

        /// <summary>
        /// ダイアログで使用するコントロール取得
        /// </summary>
        protected abstract PasswordBox _get_pass();

        /// <summary>
        /// ダイアログで使用するコントロール取得
        /// </summary>
        protected abstract CheckBox _get_remember();

        /// <summary>
        /// ダイアログで使用するコントロール取得
        /// </summary>
        protected abstract ComboBox _get_culture();

        /// <summary>
        /// ダイアログで使用するコントロール取得
        /// </summary>
        protected abstract Button _get_login();

        /// <summary>
        /// 再認証の状態かどうか
        /// </summary>
        protected virtual bool _is_relogin() => false;

        /// <summary>
        /// Reads the entry and deserializes its body as XML. It returns null when the entry is
        /// invalid, when reading or deserializing throws, or when the result is not a Cache.
        /// </summary>
        public static Cache GetCache()
        {
            var body = FileCache_v4_1.CreateMachine().Get(_cachekey);
            if (!body.IsInvalid())
            {
                try
                {
                    using (var stream_body = body.CreateBodyStreamReader())
                    {
                        return SerializableObject.DeserializeXml(stream_body) as Cache;
                    }
                }
                catch
                {
                }
            }
            return null;
        }

        /// <summary>
        /// Holds one Cache loaded when it is constructed. Remembered values are meta values named
        /// Remember, Culture, ID and Password, and every change writes the whole Cache back
        /// immediately.
        /// </summary>
        class LoginCache
        {
            Cache _cache;
            bool _newly;

            internal LoginCache()
            {
                _cache = _readcache();
                if (_cache is null)
                {
                    // Nothing readable was stored, so IsValid reports false and the _load_ methods
                    // fall back to defaults. An empty Cache still exists so that a later Set has
                    // something to write.
                    _newly = true;
                    _cache = new Cache();
                }
            }

            internal bool IsValid() => !_newly;

            internal (bool? remember, string culture, string id, string password) Get()
            {
                // Remember is parsed into a nullable bool by ToBool3, and the password comes back
                // already unprotected.
                return (_cache.GetMetaValue("Remember").ToBool3(), _cache.GetMetaValue("Culture"), _cache.GetMetaValue("ID"), _unprotect(_cache.GetMetaValue("Password")));
            }

            static string _protect(string value)
            {
                if (string.IsNullOrEmpty(value))
                    return value;
                // Encrypts with DPAPI for the current Windows user and stores the result as
                // Base64, so only that user account can read it back. Null or empty values pass
                // through unchanged.
                return Convert.ToBase64String(ProtectedData.Protect(Encoding.UTF8.GetBytes(value), null, DataProtectionScope.CurrentUser));
            }

            static string _unprotect(string value)
            {
                if (string.IsNullOrEmpty(value))
                    return value;
                try
                {
                    // Reverses _protect: Base64 decode, DPAPI unprotect, then UTF-8 decode.
                    return Encoding.UTF8.GetString(ProtectedData.Unprotect(Convert.FromBase64String(value), null, DataProtectionScope.CurrentUser));
                }
                catch
                {
                    // A password remembered before it was protected is read as it was stored.
                    return value;
                }
            }

            internal void Set(bool? remember, string culture, string id, string password)
            {
                _cache.SetMetaValue("Remember", remember.ToStringOrEmpty());
                _cache.SetMetaValue("Culture", culture);
                _cache.SetMetaValue("ID", id);
                // The password is stored only when remember is exactly true; false or null removes
                // any stored password. ID and culture are saved in every case.
                if (remember == true)
                    _cache.SetMetaValue("Password", _protect(password));
                else
                    _cache.RemoveMetaValue("Password", false);
                _writecache(_cache);
            }

            /// <summary>
            /// Updates only the culture and leaves any remembered ID and password as they are.
            /// </summary>
            internal void SetCultuer(string culture)
            {
                _cache.SetMetaValue("Culture", culture);
                _writecache(_cache);
            }

            Cache _readcache()
            {
                var cache_item = FileCache_v4_1.CreateMachine().Get(_cachekey);
                if (!cache_item.IsInvalid())
                {
                    try
                    {
                        // cache_item is used only for its header; the body is deserialized by
                        // GetCache, which reads the same entry again.
                        var cache = GetCache();
                        if (!(cache is null))
                        {
                            // An entry whose header value is null or empty is written back once
                            // through _writecache. Any other value, "1.0" included, is returned as
                            // read.
                            switch (cache_item.Header("Cache-Verion"))
                            {
                                case null:
                                case "":
                                    _writecache(cache);
                                    break;
                                case "1.0":
                                default:
                                    break;
                            }
                            return cache;
                        }
                    }
                    catch
                    {
                    }
                }
                return null;
            }

            void _writecache(Cache cache)
            {
                try
                {
                    using (var stream = new MemoryStream())
                    {
                        cache.SerializeXml(stream);
                        var body = stream.ToArray();
                        // Stores the XML body with a single IsStored header. Any exception is
                        // swallowed, so a failed write never reaches the caller.
                        FileCache_v4_1.CreateMachine().Set(_cachekey, new Dictionary<string, object>() { { "IsStored", true } }, body);
                    }
                }
                catch
                {
                }
            }
        }

        /// <summary>
        /// Precedence is re-login, then QLic, then the cache. The first two take the ID from
        /// Rest.Account, or empty when none exists; the cache ID is used only when Remember is
        /// true. Example: no re-login, QLic null, cache holding Remember=true and ID "abc" gives
        /// "abc".
        /// </summary>
        string _load_id(LoginCache cache)
        {
            if (_is_relogin())
                return Rest.Account?.ID is null ? string.Empty : Rest.Account.ID;
            else if (!(QLic is null))
                return Rest.Account?.ID is null ? string.Empty : Rest.Account.ID;
            else if (cache.IsValid())
            {
                (var remember, _, var id, _) = cache.Get();
                if (remember == true)
                    return id;
            }
            return string.Empty;
        }

        string _load_pass(LoginCache cache)
        {
            // When re-authenticating, the cached password is returned only if Remember is true,
            // the cached ID equals the current account ID and QLic is null. With no valid cache
            // this falls through to the empty result.
            if (_is_relogin())
            {
                if (Rest.Account?.ID is null)
                    return string.Empty;
                else if (cache.IsValid())
                {
                    (var remember, _, var id, var pass) = cache.Get();
                    if (remember != true)
                        return string.Empty;
                    else if (Rest.Account.ID != id)
                        return string.Empty;
                    else if (!(QLic is null))
                        return string.Empty;
                    else
                        return pass;
                }
            }
            else if (!(QLic is null) && !_is_need_auth_by_standalone())
                return "auth";
            else if (cache.IsValid())
            {
                (var remember, _, _, var pass) = cache.Get();
                if (remember == true)
                    return pass;
            }
            return string.Empty;
        }

        /// <summary>
        /// Re-login keeps the current culture. Otherwise the cached culture is used whenever the
        /// cache is valid, even if that value is null.
        /// </summary>
        string _load_cultuer(LoginCache cache)
        {
            if (_is_relogin())
                return LM.CurrentCulture;

            if (cache.IsValid())
            {
                (_, var culture, _, _) = cache.Get();
                return culture;
            }
            return LM.CurrentCulture;
        }

        /// <summary>
        /// Returns null when re-authenticating or when nothing is cached; the Loaded handler then
        /// leaves the checkbox unchanged.
        /// </summary>
        bool? _load_remember(LoginCache cache)
        {
            if (_is_relogin())
                return default;
            if (cache.IsValid())
            {
                (var remember, _, _, _) = cache.Get();
                return remember;
            }
            return default;
        }

        private void _logindialogbase_loaded(object sender, RoutedEventArgs e)
        {
            // Unsubscribes itself so this setup runs only on the first Loaded event.
            Loaded -= _logindialogbase_loaded;

            ViewModel.OpenCommand.Subscribe(_ => _open());
            ViewModel.CloseCommand.Subscribe(_ => _close());

            var id = _get_id();
            var pass = _get_pass();
            var remember = _get_remember();
            var error = _get_error();
            var login = _get_login();
            // The command subscriptions above are already made, so a dialog missing the ID,
            // password or error control still responds to the commands but stays unfilled.
            if (new object[] { id, pass, error }.ContainsNull())
                return;

            try
            {
                // Brings the window to the front and focuses the login button first; the focus
                // calls below move focus to an empty field when one needs input.
                new WindowInteropHelper(this).Handle.SetForceForegroundWindow();
                login.Focus();

                var cache = new LoginCache();
                id.Text = _load_id(cache);
                pass.Password = _load_pass(cache);
                var remember_value = _load_remember(cache);
                // The checkbox is changed only when a value was loaded and the dialog provides a
                // checkbox.
                if (remember_value.HasValue)
                    if (!(remember is null))
                        remember.IsChecked = remember_value;
                // Selects the matching culture item, which in turn applies the culture through
                // _reset_culture.
                _loaded_reset_culture(_load_cultuer(cache));

                // Re-login keeps the account fixed, so the ID box is disabled and greyed. Focus
                // goes to the password only when no password was restored.
                if (_is_relogin())
                {
                    id.IsEnabled = false;
                    id.Foreground = new System.Windows.Media.SolidColorBrush(System.Windows.Media.Colors.Gray);
                    id.Background = new System.Windows.Media.SolidColorBrush(System.Windows.Media.Colors.GhostWhite);
                    if (pass.Password.IsEmpty())
                        pass.Focus();
                }
                else if (!(QLic is null))
                {
                    // Forced standalone authentication leaves the password editable for Auth in
                    // _login. Otherwise both boxes are disabled, and _login succeeds without
                    // authenticating.
                    if (_is_need_auth_by_standalone())
                    {
                        var standalone = _get_standalone();
                        if (!(standalone is null))
                            standalone.Visibility = Visibility.Visible;
                        id.IsEnabled = false;
                        if (!(remember is null))
                            remember.Visibility = Visibility.Collapsed;
                    }
                    else
                    {
                        var standalone = _get_standalone();
                        if (!(standalone is null))
                            standalone.Visibility = Visibility.Visible;
                        id.IsEnabled = false;
                        pass.IsEnabled = false;
                        if (!(remember is null))
                            remember.Visibility = Visibility.Collapsed;
                    }
                }
                else if (id.Text.IsEmpty())
                    id.Focus();
            }
            catch
            {
            }
        }

        /// <summary>
        /// Returns the result of API.UseForce().
        /// </summary>
        bool _is_need_auth_by_standalone()
        {
            if (API.UseForce())
            {
                return true;
            }
            return false;
        }

        /// <summary>
        /// Maps a stored culture name onto one of four combo-box items. Several string-table names
        /// collapse onto the same item, and any unrecognised or null value takes the last item.
        /// </summary>
        void _loaded_reset_culture(string culture)
        {
            var ctrl = _get_culture();
            if (ctrl is null)
                return;
            string curture_default;
            if (culture == StringTable.GetString(98065) || culture == StringTable.GetString(98091) || culture == StringTable.GetString(98085)
                || culture == StringTable.GetString(98099) || culture == StringTable.GetString(98126) || culture == StringTable.GetString(98072))
                curture_default = StringTable.GetString(98072);
            else if (culture == StringTable.GetString(98111) || culture == StringTable.GetString(98125))
                curture_default = StringTable.GetString(98125);
            else if (culture == "zh-TW" || culture == StringTable.GetString(98134))
                curture_default = StringTable.GetString(98134);
            else
                curture_default = StringTable.GetString(98144);
            // Re-selecting the item that is already selected would not raise SelectionChanged, so
            // _reset_culture is called directly. Otherwise the new selection raises
            // _culture_selectionchanged, which calls it.
            if (ctrl.SelectedItem.ToStringOrEmpty() == curture_default)
                _reset_culture(curture_default);
            else
                ctrl.SelectedItem = curture_default;
        }

        void _reset_culture(string culture)
        {
            // Ignored before the window has loaded and for Standalone dialog types. The earlier
            // cached selection is therefore applied only through _loaded_reset_culture.
            if (!IsLoaded)
                return;
            if (GetType().Name.Contains("Standalone"))
                return;

            var error = _get_error();
            // Clears any shown error, since it was produced for the previous culture.
            if (!(error is null))
                error.Content = null;

            // Only ja-JP, zh-TW and one string-table culture are passed through as they are; every
            // other value, including null, becomes en-US.
            if (culture == "ja-JP" || culture == StringTable.GetString(98160))
                LM.ResetCulture("ja-JP");
            else if (culture == StringTable.GetString(98179) || culture == StringTable.GetString(98193))
                LM.ResetCulture(StringTable.GetString(98179));
            else if (culture == "zh-TW" || culture == StringTable.GetString(98234))
                LM.ResetCulture("zh-TW");
            else
                LM.ResetCulture("en-US");
        }

        /// <summary>
        /// Dims the hovered grid; _adgrid_mouseleave restores full opacity.
        /// </summary>
        private void _adgrid_mouseenter(object sender, MouseEventArgs e) => ((Grid)sender).Opacity = 0.8;

        private void _adgrid_mouseleave(object sender, MouseEventArgs e) => ((Grid)sender).Opacity = 1.0;

        private void _adgrid_mousedown(object sender, MouseButtonEventArgs e)
        {
            // The grid's Tag holds the target address; a grid with no Tag does nothing on click.
            var uri_string = ((Grid)sender).Tag.ToStringOrNull();
            if (uri_string is null)
                return;

            // An address containing "door" gets the version, edition and culture parameters
            // appended after "&", as it already carries a query; any other address starts a new
            // query with "?".
            uri_string += uri_string.Contains("door")
                ? "&sysver={0}&{1}&UI={2}&Fallback={3}".F(CurrentApplicationVersion, CurrentProgramEdition, LM.CurrentCulture, LM.OriginalCulture)
                : "?sysver={0}&{1}&UI={2}&Fallback={3}".F(CurrentApplicationVersion, CurrentProgramEdition, LM.CurrentCulture, LM.OriginalCulture);

            Renrano.Utility.IO.Process.Start(new Uri(uri_string));
        }

        void _auth_error_process()
        {
            var id = _get_id();
            var error = _get_error();
            // A code of 0 means no HTTP response was recorded, which selects the error_tips_22
            // message and the error_tips_32 link.
            System.Net.HttpStatusCode code = 0;
            var message = string.Empty;
            var temporary_response = GetLastHttpTemporaryResponse();
            if (!(temporary_response is null))
            {
                code = temporary_response.StatusCode;
                message = temporary_response.ResponseString;
            }

            // An empty ID is reported as Unauthorized, whatever the server answered.
            if (id.Text.IsEmpty())
            {
                code = System.Net.HttpStatusCode.Unauthorized;
            }

            // For Unauthorized, the response text picks the message. It is compared in lower case,
            // so "Auth Code ..." selects error_tips_20, "Captcha code ..." selects error_tips_21,
            // and anything else selects error_tips_12. Unknown status codes show error_tips_10
            // with the numeric code.
            var cause_message = code switch
            {
                0 => System.Renrano_.Message(LM.Message.error_tips_22),
                System.Net.HttpStatusCode.Unauthorized => message.ToLower().StartsWith("auth code")
                                ? System.Renrano_.Message(LM.Message.error_tips_20)
                                : message.ToLower().StartsWith("captcha code")
                                ? System.Renrano_.Message(LM.Message.error_tips_21)
                                : System.Renrano_.Message(LM.Message.error_tips_12),
                System.Net.HttpStatusCode.ProxyAuthenticationRequired => System.Renrano_.Message(LM.Message.error_tips_06),
                _ => System.Renrano_.Message(LM.Message.error_tips_10, ((int)code)),
            };

            // Picks the help-link target with the same case split as the message above, so text
            // and link always describe the same failure.
            var location_uri = code switch
            {
                0 => System.Renrano_.Message(LM.Message.error_tips_32),
                System.Net.HttpStatusCode.Unauthorized => message.ToLower().StartsWith("auth code")
                                ? System.Renrano_.Message(LM.Message.error_tips_25)
                                : message.ToLower().StartsWith("captcha code")
                                ? System.Renrano_.Message(LM.Message.error_tips_23)
                                : System.Renrano_.Message(LM.Message.error_tips_15),
                System.Net.HttpStatusCode.ProxyAuthenticationRequired => System.Renrano_.Message(LM.Message.error_tips_16),
                _ => System.Renrano_.Message(LM.Message.error_tips_19),
            };

            var hyperlink = new Hyperlink(new Run(System.Renrano_.Message(LM.String.situation_tips_51))) { NavigateUri = new Uri(location_uri) };
            hyperlink.RequestNavigate += _hyperlink_requestnavigate;
            // The link and text copy the error control's inherited foreground and weight, so they
            // match its styling.
            hyperlink.Foreground = TextBlock.GetForeground(error);
            hyperlink.FontWeight = TextBlock.GetFontWeight(error);

            var text = new TextBlock()
            {
                TextWrapping = TextWrapping.Wrap,
                Foreground = TextBlock.GetForeground(error),
                FontWeight = TextBlock.GetFontWeight(error)
            };
            // Builds the message, a line break, then the help link.
            text.Inlines.Add(cause_message);
            text.Inlines.Add("\r\n ");
            text.Inlines.Add(hyperlink);
            error.Content = text;
        }

        protected virtual bool _login()
        {
            var id = _get_id();
            var pass = _get_pass();
            var error = _get_error();
            var remember = _get_remember();
            if (new object[] { id, pass, error }.ContainsNull())
                return false;

            error.Content = null;

            // True for Standalone dialog types. It blocks the QLic shortcut and every cache write,
            // and its negation is passed to Auth.
            var client = GetType().FullName.Contains("Standalone");
            var cache = new LoginCache();
            // For non-Standalone types with QLic set, authentication runs only when forced
            // standalone authentication is on. Otherwise the current culture is saved and the
            // login counts as successful.
            if (!client && !(QLic is null))
            {
                if (_is_need_auth_by_standalone())
                {
                    if (Auth(id.Text, pass.Password, !client))
                    {
                        var standalone = _get_standalone();
                        if (!(standalone is null))
                            standalone.Visibility = Visibility.Visible;
                        return true;
                    }
                    else
                    {
                        var standalone = _get_standalone();
                        if (!(standalone is null))
                            standalone.Visibility = Visibility.Collapsed;
                        _auth_error_process();
                        return false;
                    }
                }
                else
                    cache.SetCultuer(LM.CurrentCulture);
                return true;
            }

            try
            {
                // The guest ID bypasses Auth: the password must pass verify_guest_key and
                // AuthGuest must succeed. Failure shows error_tips_12 without a help link.
                if (id.Text == "guest")
                {
                    if (pass.Password.verify_guest_key() && AuthGuest())
                    {
                        return true;
                    }

                    error.Content = System.Renrano_.Message(LM.Message.error_tips_12);
                    return false;
                }

                if (Auth(id.Text, pass.Password, !client))
                {
                    // Remembered values are written only for non-Standalone types without QLic and
                    // when a remember checkbox exists.
                    if (!client && QLic is null && !(remember is null))
                        cache.Set(remember.IsChecked, LM.CurrentCulture, id.Text, pass.Password);
                    return true;
                }
            }
            catch (CancelException)
            {
                // CancelException closes the window and returns false without showing an error.
                Close();
                return false;
            }

            // Reached when Auth returns false; the error text comes from the last HTTP response.
            _auth_error_process();
            return false;
        }

        protected void _hyperlink_requestnavigate(object sender, RequestNavigateEventArgs e)
        {
            var hyperlink = sender as Hyperlink;
            if (!(hyperlink is null) && hyperlink.NavigateUri != null)
                Renrano.Utility.IO.Process.Start(hyperlink.NavigateUri);
        }

        protected void _culture_selectionchanged(object sender, SelectionChangedEventArgs e)
        {
            var ctrl = sender as ComboBox;
            if (!(ctrl is null))
                _reset_culture(ctrl.SelectedItem as string);
        }

        /// <summary>
        /// Setting DialogResult to true closes a window shown with ShowDialog; a failed login
        /// leaves the dialog open with the error shown.
        /// </summary>
        private void _open()
        {
            if (_login())
                DialogResult = true;
        }

        private void _close() => Close();

        /// <summary>
        /// Escape cancels and Return logs in. Space is marked handled so no later handler on the
        /// event route acts on it.
        /// </summary>
        protected void _any_keydown(object sender, KeyEventArgs e)
        {
            switch (e.Key)
            {
                case Key.Escape: _close(); break;
                case Key.Return: _open(); break;
                case Key.Space: e.Handled = true; break;
            }
        }

        /// <summary>
        /// Only wires the Loaded handler; ViewModel must be assigned by the derived class before
        /// loading, because the handler subscribes to its commands.
        /// </summary>
        protected LoginDialogBase()
        {
            this.SetupRenranoSettings();
            Loaded += _logindialogbase_loaded;
        }

        void IDisposable.Dispose()
        {
            // Disposes the view model through SafeDispose, passing false.
            ViewModel.SafeDispose(false);
        }
    }
}

namespace Renrano.UI.Dialog
{
    using Reactive.Bindings.Extensions;

    using Renrano.UserControlLibrary;

    /// <summary>
    /// 認証 ダイアログ
    /// </summary>
    public class LoginDialogBaseViewModel : AbstractReactivePropertyViewModel
    {
        /// <summary>
        /// 認証するときの通知  Close
        /// </summary>
        public Reactive.Bindings.ReactiveCommand OpenCommand { get; private set; }

        /// <summary>
        /// キャンセルするときの通知  Close
        /// </summary>
        public Reactive.Bindings.ReactiveCommand CloseCommand { get; private set; }

        /// <summary>
        /// Both commands are added to _cd with Reactive.Bindings' AddTo, so they are disposed
        /// together with that collection.
        /// </summary>
        protected override void _create_command()
        {
            OpenCommand = new Reactive.Bindings.ReactiveCommand().AddTo(_cd);
            CloseCommand = new Reactive.Bindings.ReactiveCommand().AddTo(_cd);
        }

        protected override void _create_property()
        {
        }

        /// <summary>
        /// Does nothing in this class; derived view models may override it.
        /// </summary>
        public virtual void NotifySuccessLogin()
        {
        }
    }
}
