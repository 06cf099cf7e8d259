/*
 * Factory for login dialogs. Each Create_ method first merges the shared login skin dictionary
 * into the application resources. It then picks the dialog class, or the LoginDialog mode, from
 * whether the application role is community. The startup and converter dialogs take an optional
 * IProcessableAfterLogin that is handed to LoginDialog.
 */
using System;
using System.Linq;
using System.Windows;

namespace Renrano.UI.Dialog
{
    public static class Login
    {
        /// <summary>
        /// One instance is shared by all calls, so the Contains check in _add_resources recognises
        /// it by reference and merges it only once.
        /// </summary>
        private static ResourceDictionary resource = new ResourceDictionary() { Source = new Uri(@"/Renrano.UI.Dialog;component/Login/LoginDialog_Skin.xaml", UriKind.Relative) };

        public static LoginDialogBase Create_RenranoStartup(IProcessableAfterLogin processable_after_login = null)
        {
            _add_resources();
            if (Utility.Const.ApplicationRole.IsCommunity())
            {
                return new LoginDialog(LoginDialogModes.community_start_renrano, processable_after_login);
            }
            else
            {
                return new LoginDialog(LoginDialogModes.professional_start_renrano, processable_after_login);
            }
        }

        public static LoginDialogBase Create_RenranoSesstionTimeout()
        {
            _add_resources();
            if (Utility.Const.ApplicationRole.IsCommunity())
            {
                return new CommunityReLoginDialog();
            }
            else
            {
                return new ProfessionalReLoginDialog();
            }
        }

        public static LoginDialogBase Create_Maintenance()
        {
            _add_resources();
            if (Utility.Const.ApplicationRole.IsCommunity())
            {
                return new CommunityMaintenanceLoginDialog();
            }
            else
            {
                return new ProfessionalMaintenanceLoginDialog();
            }
        }

        public interface IProcessableAfterLogin
        {
            void ProcessableAfterLogin();
        }

        public static LoginDialogBase Create_CR5000BDConvert(IProcessableAfterLogin processable_after_login = null)
        {
            _add_resources();
            // Converter mode is always the professional one, whatever the application role.
            return new LoginDialog(LoginDialogModes.professional_start_converter, processable_after_login);
        }

        private static void _add_resources()
        {
            // Needs Application.Current to exist. The dictionary is added at most once, however
            // many dialogs are created.
            if (!Application.Current.Resources.MergedDictionaries.Contains(resource)) 
            {
                Application.Current.Resources.MergedDictionaries.Add(resource);
            }
        }
    }
}
