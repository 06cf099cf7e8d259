using System.Collections.Generic;
using System.Windows;
using Renrano.Interface.UI.Dialog;

namespace Renrano.UI.Dialog
{
    public partial class Factory
    {
        /// <summary>
        /// The message box with the caption of the Renrano.Utility message box (074 IFactory; the IMessageDialog of 055 and 088).
        /// </summary>
        MessageBoxResult IFactory.MessageDialog_Show(string messageBoxText, Renrano.Utility.Dialog.MessageDialog.CaptionType captionType, MessageBoxButton button, string option, KeyValuePair<string, string> linkMessage)
            => MessageDialog.Show(messageBoxText, captionType, button, option, linkMessage);
    }
}
