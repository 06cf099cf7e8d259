using System.Windows;
using System.Windows.Input;
using Renrano.Interface.UI.Dialog;
using CustomWindow_RenranoWindow = Renrano.UserControlLibrary.Resources.CustomWindow.RenranoWindow;

namespace Renrano.UI.Dialog
{
    /// <summary>
    /// Message box with a check box (in no file of the first commit; IFactory.CreateMessageCheckDialog, opened by 062's
    /// pour commands): the caller sets IsChecked, shows it with ShowMessageDialog and reads IsChecked back. A window closed
    /// without a button answers as MessageDialog does: OK, Cancel, No or Cancel by the button set.
    /// </summary>
    public partial class MessageCheckDialog : CustomWindow_RenranoWindow, IMessageCheckDialog
    {
        private readonly MessageBoxButton _button;
        private MessageBoxResult _result = MessageBoxResult.None;

        public MessageCheckDialog(string messageBoxText, string checkBoxText, MessageDialog_CaptionType captionType, MessageBoxButton buttonType)
        {
            InitializeComponent();
            Title = LM.GetResource(LM.Message.Renrano_);
            ctlText.Text = messageBoxText;
            ctlCheck.Content = checkBoxText;
            _button = buttonType;
            ctlOk.Visibility = buttonType == MessageBoxButton.OK || buttonType == MessageBoxButton.OKCancel ? Visibility.Visible : Visibility.Collapsed;
            ctlYes.Visibility = ctlNo.Visibility = buttonType == MessageBoxButton.YesNo || buttonType == MessageBoxButton.YesNoCancel ? Visibility.Visible : Visibility.Collapsed;
            ctlCancel.Visibility = buttonType == MessageBoxButton.OKCancel || buttonType == MessageBoxButton.YesNoCancel ? Visibility.Visible : Visibility.Collapsed;
        }

        public bool IsChecked
        {
            get => ctlCheck.IsChecked == true;
            set => ctlCheck.IsChecked = value;
        }

        protected override bool IsSaveWindowSize => false;

        public MessageBoxResult ShowMessageDialog()
        {
            ShowDialog();
            if (_result != MessageBoxResult.None)
            {
                return _result;
            }
            switch (_button)
            {
                case MessageBoxButton.OK:
                    return MessageBoxResult.OK;
                case MessageBoxButton.YesNo:
                    return MessageBoxResult.No;
                default:
                    return MessageBoxResult.Cancel;
            }
        }

        public override bool DoCancel()
        {
            _result = MessageBoxResult.Cancel;
            return base.DoCancel();
        }

        private void CommandBinding_OK(object sender, ExecutedRoutedEventArgs e)
        {
            _result = MessageBoxResult.OK;
            DoOk();
        }

        private void CommandBinding_Cancel(object sender, ExecutedRoutedEventArgs e) => DoCancel();

        private void CommandBinding_Yes(object sender, ExecutedRoutedEventArgs e)
        {
            _result = MessageBoxResult.Yes;
            DoOk();
        }

        private void CommandBinding_No(object sender, ExecutedRoutedEventArgs e)
        {
            _result = MessageBoxResult.No;
            DoOk();
        }
    }
}
