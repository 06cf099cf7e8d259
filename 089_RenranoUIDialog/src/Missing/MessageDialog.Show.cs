using System.Windows;
using Renrano.Interface.UI.Dialog.Type;

namespace Renrano.UI.Dialog
{
    public partial class MessageDialog
    {
        /// <summary>
        /// A plain message with OK and no caption icon (callers that pass only the text).
        /// </summary>
        public static MessageBoxResult Show(string messageBoxText)
        {
            return Show(messageBoxText, MessageDialog_CaptionType.None);
        }
    }
}
