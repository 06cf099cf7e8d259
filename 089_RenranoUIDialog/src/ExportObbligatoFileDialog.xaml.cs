/*
 * Hosts the export dialog window and connects it to its view model through a private Messenger, in
 * the same way as the exception dialog. On request, the window reads the chosen export path and
 * the attribute pairs back from the view model. The window closes itself, or sets DialogResult,
 * when the view model sends a MessageBase whose target is "CancelMessage" or "OkMessage".
 */
using Renrano;
using Renrano.Interface.Manager;
using Renrano.Interface.UI;
using Renrano.Interface.UI.Dialog;
using Renrano.UI.Dialog.ExportDialog;
using Renrano.UserControlLibrary.Resources.CustomWindow;
using Renrano.Utility.Extension;
using Renrano.Utility.Interface;
using Renrano.Utility.Wpf;
using System;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Markup;

namespace Renrano.UI.Dialog
{
    /// <summary>
    /// ExportObbligatoFileDialog.xaml の相互作用ロジック
    /// </summary>
    public partial class ExportObbligatoFileDialog : RenranoWindow, IExportObbligatoFileDialog
    {
        private ExportObbligatoFileDialogViewModel _vm;
        private readonly Messenger _messenger;

        /// <summary>
        /// Both properties ask the view model on every read. After Dispose sets _vm to null,
        /// reading either one throws NullReferenceException, so callers must read them before
        /// disposing.
        /// </summary>
        public string ExportPath
        {
            get { return _vm.GetExportPath(); }
        }

        public IEnumerable<KeyValuePair<string, string>> Attributes
        {
            get { return _vm.GetAttributes(); }
        }

        public ExportObbligatoFileDialog(IProjectManager project)
        {
            InitializeComponent();

            _messenger = new Messenger();
            _messenger.Register<MessageBase>(this, true, _messenger_listerner);

            _vm = new ExportObbligatoFileDialogViewModel(project, _messenger);

            DataContext = _vm;
        }

        /// <summary>
        /// Only releases the view model reference and the binding; the messenger registration made
        /// in the constructor is left as it is.
        /// </summary>
        void IDisposable.Dispose()
        {
            _vm = null;
            DataContext = null;
        }

        public override bool DoOk()
        {
            return false;
        }

        protected override void OnClosed(EventArgs e)
        {
            base.OnClosed(e);
        }

        public override bool DoCancel()
        {
            return base.DoCancel();
        }

        /// <summary>
        /// The targets here are "CancelMessage" and "OkMessage", not the "…Command" names used by
        /// the exception dialog. A message with any other target, or from a sender other than the
        /// current DataContext, is ignored.
        /// </summary>
        private void _messenger_listerner(MessageBase msg)
        {
            if (DataContext != msg.Sender) { return; }

            switch (msg.Target.ToStringOrEmpty())
            {
                case "CancelMessage":
                    Close();
                    break;

                case "OkMessage":
                    DialogResult = true;
                    break;
            }
        }

        bool? IDialog.DialogResult
        {
            get { return base.DialogResult; }
            set { base.DialogResult = value; }
        }
    }
}
