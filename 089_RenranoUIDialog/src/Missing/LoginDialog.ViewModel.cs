namespace Renrano.UI.Dialog
{
    public partial class LoginDialog
    {
        /// <summary>
        /// The dialog's own view model: the one the base class reads as ViewModel (its open and
        /// close commands), set once by the constructor.
        /// </summary>
        private LoginDialogViewModel _vm
        {
            get => ViewModel as LoginDialogViewModel;
            set => ViewModel = value;
        }
    }
}
