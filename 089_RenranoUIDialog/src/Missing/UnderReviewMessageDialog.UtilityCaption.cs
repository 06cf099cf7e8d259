using Renrano.Utility.Dialog;

namespace Renrano.UI.Dialog
{
    public partial class UnderReviewMessageDialog
    {
        /// <summary>
        /// The form the application's under-review factory calls (087 RenranoApplication): the caption of the
        /// Renrano.Utility message box, shown under the dialog caption of the same name.
        /// </summary>
        public UnderReviewMessageDialog(string message, Renrano.Utility.Dialog.MessageDialog.CaptionType caption_type)
            : this(message, MessageDialog.ToCaptionType(caption_type)) { }
    }
}
