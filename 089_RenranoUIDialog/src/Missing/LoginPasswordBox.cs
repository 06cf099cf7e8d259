using System.Windows;
using System.Windows.Controls;

namespace Renrano.UI.Dialog
{
    /// <summary>
    /// Password field of the sign-in dialog: a PasswordBox named "pass" inside its own name
    /// scope, where LoginDialog looks it up.
    /// </summary>
    public class LoginPasswordBox : UserControl
    {
        public LoginPasswordBox()
        {
            var pass = new PasswordBox();
            NameScope.SetNameScope(this, new NameScope());
            RegisterName("pass", pass);
            Content = pass;
        }
    }
}
