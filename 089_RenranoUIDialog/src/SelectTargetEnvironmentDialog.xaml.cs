/*
 * Lets the user choose one Environment from the given sequence and returns it through
 * GetSelectedItem, which asks the view model. Messages from the view model drive closing:
 * ClosingOk sets a true result and closes, and End closes without setting one.
 */
using Renrano.Data.Web;
using Renrano.Interface.UI.Dialog;
using Renrano.UI.Dialog;
using Renrano.Utility.Extension;
using Renrano.Utility.Wpf;
using Renrano.UserControlLibrary.Resources.CustomWindow;
using System;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;
using Renrano.Resources;
using Environment = Renrano.Data.Web.Environment;

namespace Renrano.UI.Dialog
{
    /// <summary>
    /// SelectTargetEnvironmentDialog.xaml の相互作用ロジック
    /// </summary>
    public partial class SelectTargetEnvironmentDialog : RenranoWindow, ISelectTargetEnvironmentDialog
    {
        private SelectTargetEnvironmentDialogViewModels _vm;
        private Messenger _messenger;
        public SelectTargetEnvironmentDialog(IEnumerable<Environment> files)
        {
            _messenger = new Messenger();
            _messenger.Register<MessageBase>(this, true, _messenger_listerner);
            // The messenger and view model are created before InitializeComponent, so they exist
            // before the XAML is loaded; DataContext is assigned only afterwards.
            _vm = new SelectTargetEnvironmentDialogViewModels(files, _messenger);

            InitializeComponent();
            this.DataContext = _vm;
        }

        public Environment GetSelectedItem()
        {
            return _vm.GetSelectedItem();
        }

        private void _messenger_listerner(MessageBase msg)
        {
            if (this.DataContext != msg.Sender) return;
            switch (msg.Target.ToStringOrEmpty())
            {
                case Renrano_.ClosingOk:
                    this.DialogResult = true;
                    base.Close();
                    break;
                case Renrano_.End:
                    base.Close();
                    break;
                default:
                    break;
            }
        }
    }
}
