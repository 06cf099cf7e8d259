/*
 * Two one-way multi-value converters take a list message and an index into its contents. They act
 * only when the content at that index has a hyperlink action. One returns a command that runs the
 * action; the other returns the item's text. Every other case gives null, so plain items get no
 * link.
 */
using System;
using System.Windows;
using System.Windows.Data;
using Renrano.Utility.Dialog;
using Renrano.Utility.Wpf;

namespace Renrano.UI.Dialog
{
    using Type = System.Type;
    public class HyperLinkCommandConverter : IMultiValueConverter
    {
        public object Convert(object[] values, Type target_type, object parameter, System.Globalization.CultureInfo culture)
        {
            var item = values[0] as MessageListDialog.ListMessage;
            // A null second value becomes 0 here, because Convert.ToInt32 of a null object returns
            // 0.
            var index = System.Convert.ToInt32(values[1]);

            // The lifted comparison is false when Contents is null, so a missing array and an
            // index past the end both return null. For example, with three contents, index 3 gives
            // 3 > 3, which is false.
            if ((item == null) || !(item.Contents?.Length > index))
            {
                return null;
            }

            Renrano.Utility.Dialog.MessageListDialog.MessageContent content = item.Contents[index];

            if ((content == null) || (content.HyperLinkAction == null))
            {
                return null;
            }

            // The lambda reads HyperLinkAction again when the command runs, so clearing the action
            // later makes the command do nothing.
            return new RelayCommand(() => content.HyperLinkAction?.Invoke());
        }

        public object[] ConvertBack(object value, Type[] targetTypes, object parameter, System.Globalization.CultureInfo culture)
        {
            throw new NotImplementedException();
        }
    }

    public class HyperLinkTextConverter : IMultiValueConverter
    {
        public object Convert(object[] values, Type target_type, object parameter, System.Globalization.CultureInfo culture)
        {
            var item = values[0] as MessageListDialog.ListMessage;
            var index = System.Convert.ToInt32(values[1]);

            if ((item == null) || !(item.Contents?.Length > index))
            {
                return null;
            }

            Renrano.Utility.Dialog.MessageListDialog.MessageContent content = item.Contents[index];

            if ((content == null) || (content.HyperLinkAction == null))
            {
                return null;
            }

            // Text is returned only for items that carry an action, matching the command converter
            // above.
            return content.Text;
        }

        public object[] ConvertBack(object value, Type[] targetTypes, object parameter, System.Globalization.CultureInfo culture)
        {
            throw new NotImplementedException();
        }
    }
}
