/*
 * Wraps a dialog created by an Application that implements IExtUnderReviewMessageDialogFactory,
 * passing it the message, caption type, errors and a retry callback. When the dialog invokes that
 * callback, IsRetried becomes true and the dialog closes, so the caller can read IsRetried after
 * ShowDialog returns.
 */
using Renrano.Utility.Extension;
using Renrano.Utility.Interface;
using System;
using System.Collections.Generic;
using System.Windows;

namespace Renrano.Utility.Dialog
{
    public class ExtUnderReviewMessageDialog : IExtUnderReviewMessageDialog
    {
        public bool IsRetried { get; private set; }

        private IExtUnderReviewMessageDialog exdialog;

        public ExtUnderReviewMessageDialog(string message, MessageDialog.CaptionType caption_type, IEnumerable<CcmUploadQfileException.OverWriteErrorForUnderReview> errors)
        {
            if (Application.Current is IExtUnderReviewMessageDialogFactory factory)
            {
                // _retry is handed over as the callback the created dialog uses to ask for a
                // retry.
                exdialog = factory.Create(message, caption_type, errors, _retry);
            }
            if (exdialog == null) throw new RenranoException("上書き出来ないダイアログのインステンスを生成出来ませんでした。");

            IsRetried = false;
        }

        public void ShowDialog()
        {
            ((Window)exdialog).ShowDialogEx();
        }

        private void retry()
        {
            // IsRetried is set before Close so it is already true when the modal ShowDialog call
            // returns.
            this.IsRetried = true;
            ((Window)exdialog).Close();
        }
        void IDisposable.Dispose()
        {
            exdialog.SafeDispose();
            exdialog = null;
        }
        private void _retry()
        {
            this.retry();
        }
    }
}
