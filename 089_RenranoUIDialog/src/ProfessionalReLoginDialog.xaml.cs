/*
 * Runs a re-login dialog whose controls live inside a ContentTemplate. The constructor puts a new
 * LoginDialogBaseViewModel into content, and each _get_ override finds the first ContentPresenter
 * under content and looks up a named element in that template, returning null on any exception or
 * wrong type. _login adds an edition check after a successful base login: the application role and
 * the signed-in profile must match, and on a mismatch it writes a message with a hyperlink into
 * the error control, logs out and returns false. _is_relogin returns true here.
 */
using Renrano.Data.Web;
using Renrano.Interface.UI;
using Renrano.Interface.UI.Dialog;
using Renrano.Utility.Const;
using Renrano.Utility.Wpf;
using Reactive.Bindings;
using Reactive.Bindings.Extensions;
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;

namespace Renrano.UI.Dialog
{
	public partial class ProfessionalReLoginDialog : LoginDialogBase, IProfessionalReLoginDialog
	{

		protected override TextBox _get_id()
		{
			try
			{
				var content_presenter = WpfUtility.GetDescendantByType<ContentPresenter>(content);
				return this.content.ContentTemplate.FindName("login_id", content_presenter) as TextBox;
			}
			catch
			{
			}

			return null;
		}

		protected override PasswordBox _get_pass()
		{
			try
			{
				var content_presenter = WpfUtility.GetDescendantByType<ContentPresenter>(content);
				return this.content.ContentTemplate.FindName("login_pass", content_presenter) as PasswordBox;
			}
			catch
			{
			}

			return null;
		}

		/// <summary>
		/// Returns null without searching when ApplicationPath.DisableRememberIdPassword is set, so
		/// no remember box is reported even if the template contains one.
		/// </summary>
		protected override CheckBox _get_remember()
		{
			try
			{
				if (ApplicationPath.DisableRememberIdPassword)
				{
					return null;
				}
				else
				{
					var content_presenter = WpfUtility.GetDescendantByType<ContentPresenter>(content);
					return this.content.ContentTemplate.FindName("login_remember", content_presenter) as CheckBox;
				}
			}
			catch
			{
			}

			return null;
		}

		protected override ContentControl _get_error()
		{
			try
			{
				var content_presenter = WpfUtility.GetDescendantByType<ContentPresenter>(content);
				return this.content.ContentTemplate.FindName("login_error", content_presenter) as ContentControl;
			}
			catch
			{
			}

			return null;
		}

		protected override TextBlock _get_standalone()
		{
			try
			{
				var content_presenter = WpfUtility.GetDescendantByType<ContentPresenter>(content);
				return this.content.ContentTemplate.FindName("standalone", content_presenter) as TextBlock;
			}
			catch
			{
			}

			return null;
		}

		protected override ComboBox _get_culture()
		{
			try
			{
				var content_presenter = WpfUtility.GetDescendantByType<ContentPresenter>(content);
				return this.content.ContentTemplate.FindName("culture", content_presenter) as ComboBox;
			}
			catch
			{
			}

			return null;
		}

		protected override Button _get_login()
		{
			try
			{
				var content_presenter = WpfUtility.GetDescendantByType<ContentPresenter>(content);
				return this.content.ContentTemplate.FindName("LoginButton", content_presenter) as Button;
			}
			catch
			{
			}

			return null;
		}


		public ProfessionalReLoginDialog()
		{
			InitializeComponent();
			// The same new instance is both ViewModel and the rendered content through which the
			// template is applied.
			content.Content = ViewModel = new LoginDialogBaseViewModel();
		}

		protected override bool _is_relogin()
		{
			return true;
		}

		protected override bool _login()
		{
			if (base._login())
			{
				var message = "";

				// A community build accepts a null profile or a community profile; for example, a
				// community build with a professional profile falls to the else branch and fails.
				if (ApplicationRole.IsCommunity())
				{
					if (Rest.Profile == null || Rest.Profile.IsCommunity())
					{
						return true;
					}
					else
					{
						message = Renrano_.Message(LM.Message.message1205);
						var link = Renrano_.Message(LM.Message.message1218);

						// If the error control cannot be found, no message is shown, but the
						// logout below still runs.
						var error = _get_error();
						if (error != null)
						{
							// The hyperlink copies the error control's foreground and font weight
							// so it matches the surrounding message.
							var hyperlink = new Hyperlink(new Run(Renrano_.Message(LM.String.hyperlink))) { NavigateUri = new Uri(link) };
							hyperlink.RequestNavigate += this._hyperlink_requestnavigate;
							hyperlink.Foreground = TextBlock.GetForeground(error);
							hyperlink.FontWeight = TextBlock.GetFontWeight(error);
							var text_block = new TextBlock()
							{
								TextWrapping = TextWrapping.Wrap,
								Foreground = TextBlock.GetForeground(error),
								FontWeight = TextBlock.GetFontWeight(error),
							};

							text_block.Inlines.Add(message);
							text_block.Inlines.Add(" ");
							text_block.Inlines.Add(hyperlink);
							error.Content = text_block;
						}
					}
				}
				else
				{
					// The reverse rule: a non-community build accepts only a null or non-community
					// profile.
					if (Rest.Profile == null || !Rest.Profile.IsCommunity())
					{
						return true;
					}
					else
					{
						message = Renrano_.Message(LM.Message.message1316);
						var link = Renrano_.Message(LM.Message.message1219);

						var error = _get_error();
						if (error != null)
						{
							var hyperlink = new Hyperlink(new Run(Renrano_.Message(LM.String.hyperlink))) { NavigateUri = new Uri(link) };
							hyperlink.RequestNavigate += this._hyperlink_requestnavigate;
							hyperlink.Foreground = TextBlock.GetForeground(error);
							hyperlink.FontWeight = TextBlock.GetFontWeight(error);
							var text_block = new TextBlock()
							{
								TextWrapping = TextWrapping.Wrap,
								Foreground = TextBlock.GetForeground(error),
								FontWeight = TextBlock.GetFontWeight(error),
							};

							text_block.Inlines.Add(message);
							text_block.Inlines.Add(" ");
							text_block.Inlines.Add(hyperlink);
							error.Content = text_block;
						}
					}
				}

				// Reached only on a role/profile mismatch; every such path logs out and returns
				// false, while a failed base login skips the logout and also returns false.
				Rest.Helper.Logout();
			}

			return false;
		}
	}
}
