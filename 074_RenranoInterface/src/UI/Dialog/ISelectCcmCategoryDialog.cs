namespace Renrano.Interface.UI.Dialog
{
    /// <summary>
    /// Interface of the dialog box that select Category for registering CCM.
    /// </summary>
    public interface ISelectCcmCategoryDialog : Renrano.Interface.UI.IDialog, System.IDisposable, IFactoryProduct
    {
        /// <summary>
        /// Method to process the Cancel ButtonClick event.
        /// </summary>
        bool DoCancel();

        /// <summary>
        /// Method to process the OK ButtonClick event.
        /// </summary>
        bool DoOk();

        /// <summary>
        /// Perfomrms initialization logic for the Window.
        /// </summary>
        void InitializeComponent();
    }
}
