/*
 * Re-login dialog whose controls sit inside the ContentTemplate of the content control. Each
 * overridden getter first finds the ContentPresenter descendant that hosts the template, then
 * calls FindName on it, and returns null on any failure. The constructor assigns a new
 * LoginDialogBaseViewModel as the content, so the template is applied. After the base login
 * succeeds, _login checks that the signed-in profile matches the application's role. On a mismatch
 * it puts a reason and a site hyperlink into the error control, logs out and reports failure.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;

using Renrano.Data.Web;
using Renrano.Interface;
using Renrano.Interface.UI;
using Renrano.Interface.UI.Dialog;
using Renrano.Utility.Const;
using Renrano.Utility.Wpf;


namespace Renrano.UI.Dialog
{
    public partial class CommunityReLoginDialog : LoginDialogBase, ICommunityReLoginDialog
    {
        /// <summary>
        /// FindName needs the element the template was applied to, which is why the
        /// ContentPresenter is looked up first. Any exception during the lookup yields null instead
        /// of propagating, so callers of every getter here must handle null.
        /// </summary>
        protected override TextBox _get_id()
        {
            try
            {
                var _presenter = WpfUtility.GetDescendantByType<ContentPresenter>(content);
                return content.ContentTemplate.FindName("id", _presenter) as TextBox;
            }
            catch { return null; }
        }

        protected override PasswordBox _get_pass()
        {
            try
            {
                var _presenter = WpfUtility.GetDescendantByType<ContentPresenter>(content);
                return content.ContentTemplate.FindName("pass", _presenter) as PasswordBox;
            }
            catch { return null; }
        }

        protected override CheckBox _get_remember()
        {
            try
            {
                // When remembering the id and password is switched off application-wide, the
                // checkbox is reported as absent without being looked up.
                if (ApplicationPath.DisableRememberIdPassword)
                    return null;
                var _presenter = WpfUtility.GetDescendantByType<ContentPresenter>(content);
                return content.ContentTemplate.FindName("remember", _presenter) as CheckBox;
            }
            catch { return null; }
        }

        protected override ContentControl _get_error()
        {
            try
            {
                var _presenter = WpfUtility.GetDescendantByType<ContentPresenter>(content);
                return content.ContentTemplate.FindName("error", _presenter) as ContentControl;
            }
            catch { return null; }
        }

        protected override TextBlock _get_standalone()
        {
            try
            {
                var _presenter = WpfUtility.GetDescendantByType<ContentPresenter>(content);
                return content.ContentTemplate.FindName("standalone", _presenter) as TextBlock;
            }
            catch { return null; }
        }

        protected override ComboBox _get_culture()
        {
            try
            {
                var _presenter = WpfUtility.GetDescendantByType<ContentPresenter>(content);
                return content.ContentTemplate.FindName("culture", _presenter) as ComboBox;
            }
            catch { return null; }
        }

        protected override Button _get_login()
        {
            try
            {
                var _presenter = WpfUtility.GetDescendantByType<ContentPresenter>(content);
                return content.ContentTemplate.FindName("login", _presenter) as Button;
            }
            catch { return null; }
        }

        public CommunityReLoginDialog()
        {
            InitializeComponent();
            // Setting the view model as Content is what makes the ContentTemplate, and so the
            // named parts the getters search, appear under the content control.
            content.Content = ViewModel = new LoginDialogBaseViewModel();
        }

        /// <summary>
        /// Reports to LoginDialogBase that this dialog is a re-login.
        /// </summary>
        protected override bool _is_relogin()
        {
            return true;
        }

        protected override bool _login()
        {
            // The loop body runs at most once, because every path inside either returns true or
            // reaches break. It therefore acts as an if on the base login result.
            while (base._login())
            {
                string _reason = "";
                string _site_url;
                if (!ApplicationRole.IsCommunity())
                {
                    // Outside the community role, only a community profile is rejected; a null
                    // profile or a non-community profile is accepted.
                    if (Rest.Profile == null || !Rest.Profile.IsCommunity())
                        return true;
                    _reason = Renrano_.Message(LM.Message._599_0000);
                    _site_url = Renrano_.Message(LM.Message._607_0003);
                }
                else
                {
                    // In the community role the check is reversed, and only a non-null,
                    // non-community profile is rejected.
                    if (Rest.Profile == null || Rest.Profile.IsCommunity())
                        return true;
                    _reason = Renrano_.Message(LM.Message._598_0000); ;
                    _site_url = Renrano_.Message(LM.Message._606_0002);
                }
                // If the error control cannot be found, the message is skipped, but the logout and
                // the false result still happen.
                var _error = _get_error();
                if (_error != null)
                {
                    Hyperlink _site = new Hyperlink(new Run(Renrano_.Message(LM.String._239)))
                    {
                        // The Uri constructor throws if the site message text is not an absolute
                        // URI.
                        NavigateUri = new Uri(_site_url),
                    };
                    _site.RequestNavigate += _hyperlink_requestnavigate;
                    // The link and the new TextBlock copy the error control's foreground and font
                    // weight. The TextBlock replaces whatever the control showed before, so this
                    // keeps the error styling.
                    _site.Foreground = TextBlock.GetForeground(_error);
                    _site.FontWeight = TextBlock.GetFontWeight(_error);

                    TextBlock _textblock = new TextBlock
                    {
                        TextWrapping = TextWrapping.Wrap,
                        Foreground = TextBlock.GetForeground(_error),
                        FontWeight = TextBlock.GetFontWeight(_error),
                    };
                    // The result reads as the reason, a space, then the link, wrapping inside the
                    // error area.
                    _textblock.Inlines.Add(_reason);
                    _textblock.Inlines.Add(" ");
                    _textblock.Inlines.Add(_site);

                    _error.Content = _textblock;
                }
                // Logs out the session the base login has just opened before failure is reported.
                Rest.Helper.Logout();
                break;
            }
            // Reached when the base login fails or after a role mismatch.
            return false;
        }

        /// <summary>
        /// Explicit IDialog members forward to the base class's DialogResult, ShowDialog and Show.
        /// </summary>
        bool? IDialog.DialogResult { get => base.DialogResult; set => base.DialogResult = value; }

        bool? IDialog.ShowDialog()
        {
            return base.ShowDialog();
        }

        void IDialog.Show()
        {
            base.Show();
        }
    }
}
