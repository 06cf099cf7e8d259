/*
 * Lets the user pick one string from a list, with a message shown above it, and exposes the pick
 * as SelectedItem. The view model talks back through a Messenger created here. The listener closes
 * the dialog with a true result on ClosingOk and closes it plainly on End.
 */
using Renrano.Interface.Manager;
using Renrano.Interface.UI.Dialog;
using Renrano.Utility.Extension;
using Renrano.Utility.Wpf;
using Renrano.UserControlLibrary.Resources.CustomWindow;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;

namespace Renrano.UI.Dialog
{
    /// <summary>
    /// SelectSpatialDialog.xaml の相互作用ロジック
    /// </summary>
    public partial class SelectSpatialDialog : RenranoWindow, ISelectSpatialDialog, IDisposable
    {
        private SelectSpatialDialogViewModel _vm;
        private Messenger _messenger;
        public SelectSpatialDialog()
        {
            InitializeComponent();
            _messenger = new Messenger();
            // The listener is registered before the view model is built, so it is in place by the
            // time the view model receives the messenger.
            _messenger.Register<MessageBase>(this, true, _messenger_listerner);
            _vm = new SelectSpatialDialogViewModel(_messenger);
            this.DataContext = _vm;
        }

        public string SelectedItem => _vm.SelectedItem;

        public void SetTopMessage(string message)
        {
            _vm.TopMessage = message;
        }

        public void SetSelectItems(IEnumerable<string> items)
        {
            var colletion = new System.Collections.ObjectModel.ObservableCollection<string>();
            foreach (var item in items)
            {
                colletion.Add(item);
            }
            // SelectItems is replaced before SelectedItem is set, so the first entry is chosen
            // from the new list; an empty input leaves SelectedItem null.
            _vm.SelectItems = colletion;
            _vm.SelectedItem = _vm.SelectItems.FirstOrDefault();
        }

        void IDisposable.Dispose()
        {
            _vm = null;
            this.DataContext = null;
        }

        protected override void OnClosed(EventArgs e)
        {
            base.OnClosed(e);
        }

        public override bool DoCancel()
        {
            return base.DoCancel();
        }
        
        private void _messenger_listerner(MessageBase msg)
        {
            // Filtering on the sender means a message from a view model that is no longer the
            // DataContext, such as after Dispose clears it, is ignored.
            if (this.DataContext != msg.Sender) return;

            switch (msg.Target.ToStringOrEmpty())
            {
                case Renrano_.ClosingOk:
                    this.DialogResult = true;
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
