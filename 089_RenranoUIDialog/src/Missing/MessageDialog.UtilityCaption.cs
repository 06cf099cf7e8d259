using System;
using System.Collections.Generic;
using System.Windows;
using Renrano.Interface.UI.Dialog.Type;
using UtilityCaptionType = Renrano.Utility.Dialog.MessageDialog.CaptionType;

namespace Renrano.UI.Dialog
{
    public partial class MessageDialog
    {
        /// <summary>
        /// The form the applications' IMessageDialog hands on to (087 RenranoApplication): the caption of the
        /// Renrano.Utility message box, shown by this dialog under the caption of the same name.
        /// </summary>
        public static MessageBoxResult Show(string messageBoxText, UtilityCaptionType captionType,
                                            MessageBoxButton button, string option, KeyValuePair<string, string> linkMessage)
        {
            return Show(messageBoxText, ToCaptionType(captionType), button, option, linkMessage);
        }

        /// <summary>
        /// The caption of the same name; the three names the dialog's captions spell otherwise are mapped by meaning.
        /// </summary>
        internal static MessageDialog_CaptionType ToCaptionType(UtilityCaptionType captionType)
        {
            switch (captionType)
            {
                case UtilityCaptionType.Comfirm: return MessageDialog_CaptionType.Confirm;
                case UtilityCaptionType.Warn: return MessageDialog_CaptionType.Warning;
                case UtilityCaptionType.Success: return MessageDialog_CaptionType.OK;
            }
            return Enum.TryParse(captionType.ToString(), true, out MessageDialog_CaptionType caption) ? caption : MessageDialog_CaptionType.None;
        }
    }
}
