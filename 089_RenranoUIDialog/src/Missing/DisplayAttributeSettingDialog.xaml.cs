using System;
using System.Collections.Generic;
using Renrano.Interface.UI;
using Renrano.Interface.UI.Dialog;
using Renrano.UserControlLibrary.Resources.CustomWindow;
using Renrano.Utility.Extension;
using Renrano.Utility.Wpf;

namespace Renrano.UI.Dialog
{
    /// <summary>
    /// The dialog that edits which attributes a list shows as columns, and in which order (the parts assignment and
    /// target library lists open it from their column command). Its view model is DisplayAttributeSettingDialogViewModel;
    /// after OK, Attributes holds the names in the chosen order. The first commit holds no file of this window: this is
    /// its plainest form.
    /// </summary>
    public partial class DisplayAttributeSettingDialog : RenranoWindow, IDisplayAttributeSettingDialog, IDisposable
    {
        private DisplayAttributeSettingDialogViewModel _vm;

        private readonly Messenger _messenger = new Messenger();

        public DisplayAttributeSettingDialog(IEnumerable<string> attributes, DisplayAttributeSettingDialogViewModel.DialogOption option)
        {
            InitializeComponent();
            _messenger.Register<MessageBase>(this, true, _messenger_listener);
            DataContext = _vm = new DisplayAttributeSettingDialogViewModel(attributes, _messenger, option);
        }

        /// <summary>The attribute names in the order the list shows them.</summary>
        public IEnumerable<string> Attributes => _vm.GetAttributes();

        private void _messenger_listener(MessageBase msg)
        {
            if (DataContext != msg.Sender) return;

            switch (msg.Target.ToStringOrEmpty())
            {
                case nameof(MessageTargets.CloseDialog):
                    DialogResult = true;
                    break;
                case nameof(MessageTargets.DialogCancel):
                    DialogResult = false;
                    break;
            }
        }

        bool? IDialog.DialogResult
        {
            get => DialogResult;
            set => DialogResult = value;
        }

        void IDisposable.Dispose()
        {
            DataContext = null;
        }
    }
}
