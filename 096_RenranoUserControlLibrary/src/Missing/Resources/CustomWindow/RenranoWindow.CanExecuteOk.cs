namespace Renrano.UserControlLibrary.Resources.CustomWindow
{
    public partial class RenranoWindow
    {
        /// <summary>
        /// Whether the dialog's OK may run now; dialogs override it with their input check and enable their OK
        /// button and OK command from it. A window without a check allows OK.
        /// </summary>
        public virtual bool CanExecuteOk => true;
    }
}
