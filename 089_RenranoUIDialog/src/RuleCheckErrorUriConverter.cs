/*
 * Converts between the check-mark image URI and the localized checked or unchecked rule-check
 * text. Only the exact Check image URI maps to the checked message, and only the exact checked
 * message maps back to the Check URI. Anything else, including null, a non-URI or a non-string,
 * maps to the unchecked side, and any exception caught inside gives that same default.
 */
using Renrano.Utility.Const;
using System;
using System.Globalization;
using System.Windows.Data;

namespace Renrano.UI.Dialog
{
    using Resources = Renrano.Utility.Const.Resources;
    public class RuleCheckErrorUriConverter : IValueConverter
    {
        #region "プロパティー変換用"
        object IValueConverter.Convert(object value, System.Type target_type, object parameter, CultureInfo culture)
        {
            try
            {
                var uri = value as Uri;
                if (uri != null)
                {
                    // Uri equality compares contents rather than references, so a freshly built
                    // URI for the same resource matches.
                    if (uri == Resources.GetUri(Resources.DrawingImages.Check))
                    {
                        return Renrano_.Message(LM.Message.RuleCheckError_Checked);
                    }
                }
            }
            catch
            {
            }
            // Reached for null, non-URI, non-Check and failed conversions alike.
            return Renrano_.Message(LM.Message.RuleCheckError_Unchecked);
        }
        object IValueConverter.ConvertBack(object value, System.Type target_type, object parameter, CultureInfo culture)
        {
            try
            {
                var str = value as string;
                if (str != null)
                {
                    // The text must equal the localized checked message exactly, so it depends on
                    // the current language resources.
                    if (str == Renrano_.Message(LM.Message.RuleCheckError_Checked))
                    {
                        return Resources.GetUri(Resources.DrawingImages.Check);
                    }
                }
            }
            catch
            {
            }
            // Every unmatched string, null or exception falls back to the Uncheck image URI.
            return Resources.GetUri(Resources.DrawingImages.Uncheck);
        }
        #endregion
    }
}
