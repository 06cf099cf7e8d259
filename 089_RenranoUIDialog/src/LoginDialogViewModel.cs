/*
 * Holds the login dialog's mode plus four visibility flags on top of LoginDialogBaseViewModel.
 * _create_property builds the five ReactiveProperty values, with every visibility starting
 * Collapsed. The constructor stores the after-login callback and calls _setup, which needs those
 * properties to exist already, since this class never calls _create_property itself. _setup makes
 * the culture, sign-up, forgot-password and remember visibilities Visible only for the three start
 * modes, and NotifySuccessLogin hands a successful login to the stored callback.
 */
using Renrano.Utility.Const;
using Reactive.Bindings;
using Reactive.Bindings.Extensions;
using System.Windows;
using static Renrano.UI.Dialog.Login;

namespace Renrano.UI.Dialog
{
	public class LoginDialogViewModel : LoginDialogBaseViewModel
	{
		private ReactiveProperty<LoginDialogModes> _LoginDialogMode;
		public ReactiveProperty<LoginDialogModes> LoginDialogMode
		{
			get => _LoginDialogMode;
			private set => _LoginDialogMode = value;
		}

		private ReactiveProperty<Visibility> _CultureVisibility;
		public ReactiveProperty<Visibility> CultureVisibility
		{
			get => _CultureVisibility;
			private set => _CultureVisibility = value;
		}

		private ReactiveProperty<Visibility> _SignupVisibility;
		public ReactiveProperty<Visibility> SignupVisibility
		{
			get => _SignupVisibility;
			private set => _SignupVisibility = value;
		}

		private ReactiveProperty<Visibility> _ForgotPasswordVisibility;
		public ReactiveProperty<Visibility> ForgotPasswordVisibility
		{
			get => _ForgotPasswordVisibility;
			private set => _ForgotPasswordVisibility = value;
		}

		private ReactiveProperty<Visibility> _RememberVisibility;
		public ReactiveProperty<Visibility> RememberVisibility
		{
			get => _RememberVisibility;
			private set => _RememberVisibility = value;
		}

		/// <summary>
		/// May be null; NotifySuccessLogin then does nothing.
		/// </summary>
		private IProcessableAfterLogin _processable_after_login;

		public LoginDialogViewModel(LoginDialogModes mode, IProcessableAfterLogin processable_after_login)
		{
			_processable_after_login = processable_after_login;
			_setup(mode);
		}

		public override void NotifySuccessLogin()
		{
			_processable_after_login?.ProcessableAfterLogin();
		}

		protected override void _create_property()
		{
			// The mode starts at the enum's default value until _setup assigns the real one.
			LoginDialogMode = new ReactiveProperty<LoginDialogModes>().AddTo(_cd);
			CultureVisibility = new ReactiveProperty<Visibility>(Visibility.Collapsed).AddTo(_cd);
			SignupVisibility = new ReactiveProperty<Visibility>(Visibility.Collapsed).AddTo(_cd);
			ForgotPasswordVisibility = new ReactiveProperty<Visibility>(Visibility.Collapsed).AddTo(_cd);
			RememberVisibility = new ReactiveProperty<Visibility>(Visibility.Collapsed).AddTo(_cd);
		}

		private void _setup(LoginDialogModes mode)
		{
			LoginDialogMode.Value = mode;

			switch (mode)
			{
				case LoginDialogModes.professional_start_renrano:
				case LoginDialogModes.community_start_renrano:
				case LoginDialogModes.professional_start_converter:
					{
						CultureVisibility.Value = Visibility.Visible;
						SignupVisibility.Value = Visibility.Visible;
						ForgotPasswordVisibility.Value = Visibility.Visible;
						RememberVisibility.Value = Visibility.Visible;

						// Checked after the four assignments, so only RememberVisibility is
						// undone; for example, community_start_renrano with the flag set shows
						// three of the four.
						if (ApplicationPath.DisableRememberIdPassword)
						{
							RememberVisibility.Value = Visibility.Collapsed;
						}
					}
					break;
				// Maintenance, session-timeout and unlisted modes change nothing, so all four
				// visibilities stay Collapsed.
				case LoginDialogModes.professional_start_maintenace:
					break;
				case LoginDialogModes.professional_session_timeout:
					break;
				case LoginDialogModes.community_start_maintenace:
					break;
				case LoginDialogModes.community_session_timeout:
					break;
				default:
					break;
			}
		}
	}
}
