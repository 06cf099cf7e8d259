/*
 * Backs an approval dialog whose view hosts a browser bound to QBrowserUri and to its selected
 * item or items. A push command reads RequestId from a JSON token that the view passes in, and
 * sends it as a PushRequestIdMessage through the messenger given to the constructor. The reload
 * command re-announces QBrowserUri so that bound views read it again. Changes to the selected item
 * are routed from the RaisePropertyChanged override to a private hook.
 */
using Renrano.Soap;
using Renrano.Soap.CCM;
using Renrano.UI.Dialog.PartsObjects;
using Renrano.Utility;
using Renrano.Utility.Extension;
using Renrano.Utility.Wpf;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Reactive.Linq;
using System.Windows.Input;
using System.Windows.Threading;

namespace Renrano.UI.Dialog
{
    public class Ccm2ApprovalDialogViewModel
        : ObservableObject, IDisposable
    {
        public const string QBrowserUriPropertyName = "QBrowserUri";

        private string _QBrowserUri = null;
        public const string QBrowserSelectedItemPropertyName = "QBrowserSelectedItem";

        private object _QBrowserSelectedItem = null;
        public const string QBrowserSelectedItemsPropertyName = "QBrowserSelectedItems";

        private IList _QBrowserSelectedItems = null;


        public string QBrowserUri
        {
            get => _QBrowserUri;
            set => Set(QBrowserUriPropertyName, ref _QBrowserUri, value);
        }

        public object QBrowserSelectedItem
        {
            get => _QBrowserSelectedItem;
            set => Set(QBrowserSelectedItemPropertyName, ref _QBrowserSelectedItem, value);
        }

        public IList QBrowserSelectedItems
        {
            get => _QBrowserSelectedItems;
            set => Set(QBrowserSelectedItemsPropertyName, ref _QBrowserSelectedItems, value);
        }

        public const string QBrowserPushCommandPropertyName = "QBrowserPushCommand";

        private ICommand _QBrowserPushCommand = null;


        /// <summary>
        /// The command is created on first access and then cached, so every binding gets the same
        /// instance. The token's RequestId member is turned into text with ToStringOrEmpty and then
        /// passed through OrDefault(0), with 0 as the given default.
        /// </summary>
        public ICommand QBrowserPushCommand =>
            _QBrowserPushCommand ?? (_QBrowserPushCommand = new RelayCommand<Utf8JsonToken>(token =>
            {
                var id = token["RequestId"].ToStringOrEmpty().OrDefault(0);
                var m = new Ccm2ApprovalDetailDialogViewModel.PushRequestIdMessage(this, id);
                _mess.Send(m);
            }));
        public const string ReloadCommandPropertyName = "ReloadCommand";

        Messenger _mess = null;

        public Ccm2ApprovalDialogViewModel(Messenger messenger)
        {
            _mess = messenger;
        }

        private ICommand _ReloadCommand = null;

        /// <summary>
        /// Raising a change notification for QBrowserUri without changing its value makes bound
        /// views re-read the same URI, which acts as a reload. Any exception is shown through
        /// ExceptionTool instead of escaping the command, and CanExecute is always true.
        /// </summary>
        public ICommand ReloadCommand =>
            _ReloadCommand ?? (_ReloadCommand = new RelayCommand(() =>
            {
                try
                {
                    base.RaisePropertyChanged(nameof(QBrowserUri));
                }
                catch (Exception ex)
                {
                    ExceptionTool.Trap_ShowMessage(ex);
                }
            }, () => true));

        public void InitializeItemSource()
        {
        }

        void IDisposable.Dispose()
        {
        }

        /// <summary>
        /// Every notification reaches the base first, so listeners see the change before the
        /// private hook runs for QBrowserSelectedItem.
        /// </summary>
        protected override void RaisePropertyChanged(string propertyName)
        {
            base.RaisePropertyChanged(propertyName);

            switch (propertyName)
            {
                case nameof(QBrowserSelectedItem):
                    {
                        _changed_qbrowser_selected_item(QBrowserSelectedItem);
                        break;
                    }
            }
        }

        void _changed_qbrowser_selected_item(object item)
        {
        }
    }
}
