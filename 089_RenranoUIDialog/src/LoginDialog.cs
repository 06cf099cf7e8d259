/*
 * Login dialog that finds its controls inside the content template and then checks the logged-in
 * account type against the application role. Each getter returns null on any failure instead of
 * throwing. The constructor must set the view model as content first, because the template is only
 * applied to that content. _login relies on the base class for the actual sign-in. On a role
 * mismatch it shows an error with a purchase link and logs out.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;
using System.Windows.Navigation;
using Renrano.Interface.UI.Dialog;
using Renrano.UserControlLibrary;
using Renrano.Utility.Const;
using Renrano.Utility.Wpf;

namespace Renrano.UI.Dialog
{
    public partial class LoginDialog : LoginDialogBase, ILoginDialog
    {
        protected override TextBox _get_id()
        {
            try {
                // FindName on a template needs the element the template was applied to, so the
                // ContentPresenter below content is passed; any exception, such as the template
                // not yet being applied, yields null.
                var presenter = content.GetDescendantByType<ContentPresenter>();
                return content.ContentTemplate.FindName("_id", presenter) as TextBox;
            }
            catch {}
            return null;
        }

        protected override PasswordBox _get_pass()
        {
            try {
                var presenter = content.GetDescendantByType<ContentPresenter>();
                // The password box lives inside a LoginPasswordBox, so a second FindName gets its
                // inner pass element; a null outer lookup throws here and the catch returns null.
                return (content.ContentTemplate.FindName("_pass", presenter) as LoginPasswordBox).FindName("pass") as PasswordBox;
            }
            catch {}
            return null;
        }

        protected override CheckBox _get_remember()
        {
            try {
                // When remembering id and password is disabled, no checkbox is returned, so
                // callers treat the option as absent.
                if (ApplicationPath.DisableRememberIdPassword) return null;
                var presenter = content.GetDescendantByType<ContentPresenter>();
                return content.ContentTemplate.FindName("_remember", presenter) as CheckBox;
            }
            catch {}
            return null;
        }

        protected override ContentControl _get_error()
        {
            try {
                var presenter = content.GetDescendantByType<ContentPresenter>();
                return content.ContentTemplate.FindName("_error", presenter) as ContentControl;
            }
            catch {}
            return null;
        }

        protected override TextBlock _get_standalone()
        {
            try {
                var presenter = content.GetDescendantByType<ContentPresenter>();
                return content.ContentTemplate.FindName("_standalone", presenter) as TextBlock;
            }
            catch {}
            return null;
        }

        protected override ComboBox _get_culture()
        {
            try {
                var presenter = content.GetDescendantByType<ContentPresenter>();
                return content.ContentTemplate.FindName("_culture", presenter) as ComboBox;
            }
            catch {}
            return null;
        }

        protected override Button _get_login()
        {
            try {
                var presenter = content.GetDescendantByType<ContentPresenter>();
                // The login button's template name depends on the role: community builds use
                // login_w1, others login_res.
                var name = ApplicationRole.IsCommunity() ? "login_w1" : "login_res";
                return content.ContentTemplate.FindName(name, presenter) as Button;
            }
            catch {}
            return null;
        }

        public LoginDialog(LoginDialogModes mode, Login.IProcessableAfterLogin processable_after_login)
        {
            InitializeComponent();
            // The view model becomes the content so the template is applied to it, and is also
            // kept in _vm for NotifySuccessLogin later.
            this.content.Content = _vm = new LoginDialogViewModel(mode, processable_after_login);
        }

        protected override bool _login()
        {
            // The account type is checked only after the base login succeeds; a base failure
            // returns false without logging out.
            if (base._login())
            {
                var error_message = "";
                if (ApplicationRole.IsCommunity())
                {
                    // The community role accepts a missing profile or a community profile;
                    // anything else gets an error message and purchase link.
                    if (Renrano.Data.Web.Rest.Profile == null || Renrano.Data.Web.Rest.Profile.IsCommunity()) return true;
                    error_message = System.Renrano_.Message(System.LM.Message.NotCommunityAccount);
                    var url = System.Renrano_.Message(System.LM.Message.CommunityPurchaseUrl);
                    // If no error control is found, nothing is shown, but logout and false still
                    // follow.
                    ContentControl ui = _get_error();
                    if (ui != null)
                    {
                        var hl = new Hyperlink(new Run(System.Renrano_.Message(System.LM.String.PurchaseLinkText)))
                        {
                            NavigateUri = new System.Uri(url)
                        };
                        // Clicks on the link are routed to _hyperlink_requestnavigate.
                        hl.RequestNavigate += new RequestNavigateEventHandler(_hyperlink_requestnavigate);
                        // Link and text copy the error control's inherited foreground and font
                        // weight so they match its styling.
                        hl.Foreground = TextBlock.GetForeground(ui);
                        hl.FontWeight = TextBlock.GetFontWeight(ui);

                        var text = new TextBlock {
                            TextWrapping = TextWrapping.Wrap,
                            Foreground = TextBlock.GetForeground(ui),
                            FontWeight = TextBlock.GetFontWeight(ui)
                        };
                        text.Inlines.Add(error_message);
                        // Message, line break and link sit inline in one wrapping TextBlock that
                        // replaces the error control's content.
                        text.Inlines.Add("\r\n");
                        text.Inlines.Add(hl);
                        ui.Content = text;
                    }
                }
                else
                {
                    // The other roles accept a missing or non-community profile, and only this
                    // path calls NotifySuccessLogin before returning true.
                    if (Renrano.Data.Web.Rest.Profile == null || ! Renrano.Data.Web.Rest.Profile.IsCommunity())
                    {
                        _vm.NotifySuccessLogin();
                        return true;
                    }
                    error_message = System.Renrano_.Message(System.LM.Message.CommunityAccountNotAllowed);
                    var url = System.Renrano_.Message(System.LM.Message.PurchaseUrl);
                    ContentControl ui = _get_error();
                    if (ui != null)
                    {
                        var hl = new Hyperlink(new Run(System.Renrano_.Message(System.LM.String.PurchaseLinkText)))
                        {
                            NavigateUri = new System.Uri(url)
                        };
                        hl.RequestNavigate += new RequestNavigateEventHandler(_hyperlink_requestnavigate);
                        hl.Foreground = TextBlock.GetForeground(ui);
                        hl.FontWeight = TextBlock.GetFontWeight(ui);

                        var text = new TextBlock {
                            TextWrapping = TextWrapping.Wrap,
                            Foreground = TextBlock.GetForeground(ui),
                            FontWeight = TextBlock.GetFontWeight(ui)
                        };
                        text.Inlines.Add(error_message);
                        text.Inlines.Add("\r\n");
                        text.Inlines.Add(hl);
                        ui.Content = text;
                    }
                }

                // Reached only on a role mismatch: the session just opened is logged out, then
                // false is returned.
                Data.Web.Rest.Helper.Logout();
            }

            return false;
        }
    }
}
