/*
 * Turns a localized view-direction label back into a Renrano.Data.ViewDirection value for a WPF
 * binding. ConvertBack compares the string in turn with the text Renrano_.Message returns for the
 * top, bottom, left, right, front and back keys and returns the first match. It falls back to
 * TopView for null, non-string or unknown input.
 */
using System;
using System.Globalization;
using System.Windows.Data;
namespace Renrano.UI.Dialog.PCBViewImage

{
    public partial class ImageTypeConverter : IValueConverter
    {
        /// <summary>
        /// This is implemented explicitly, so it can be called only through an IValueConverter
        /// reference, which is how the binding engine calls it.
        /// </summary>
        object IValueConverter.ConvertBack(object value, System.Type target_types, object parameter, CultureInfo culture)
        {
           
            string str = value as string;
            if (str == null)
            {
                return Renrano.Data.ViewDirection.TopView;
            }
            if (str == Renrano_.Message(LM.String.PlaneViewTop))
            {
                return Renrano.Data.ViewDirection.TopView;
            }
            if (str == Renrano_.Message(LM.String.PlaneViewBottom))
            {
                return Renrano.Data.ViewDirection.BottomView;
            }
            if (str == Renrano_.Message(LM.String.PlaneViewLeft))
            {
                return Renrano.Data.ViewDirection.LeftView;
            }
            if (str == Renrano_.Message(LM.String.PlaneViewRight))
            {
                return Renrano.Data.ViewDirection.RightView;
            }
            if (str == Renrano_.Message(LM.String.PlaneViewFront))
            {
                return Renrano.Data.ViewDirection.FrontView;
            }
            if (str == Renrano_.Message(LM.String.PlaneViewBack))
            {
                return Renrano.Data.ViewDirection.BackView;
            }
            return Renrano.Data.ViewDirection.TopView;
        }
    }
}
