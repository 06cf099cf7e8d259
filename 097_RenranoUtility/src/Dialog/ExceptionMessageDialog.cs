/*
 * Wraps an exception dialog that the running Application supplies through
 * IExceptionMessageDialogFactory, and throws RenranoException when none can be created. ShowDialog
 * shows it modally as a Window, and Dispose releases it and drops the reference.
 */
using Renrano.Utility.Extension;
using Renrano.Utility.Interface;
using System;
using System.Windows;

namespace Renrano.Utility.Dialog
{
    public class ExceptionMessageDialog : IExceptionMessageDialog
    {
        private IExceptionMessageDialog exdialog;
        public ExceptionMessageDialog(Exception exception)
        {
            if (Application.Current is IExceptionMessageDialogFactory factory)
            {
                exdialog = factory.Create(exception);
            }
            if (exdialog == null) throw new RenranoException("エラー通知ダイアログのインステンスを生成出来ませんでした。");
        }
        public bool? ShowDialog()
        {
            // The created instance must also be a Window, or this cast throws.
            return ((Window)exdialog).ShowDialogEx();
        }
        void IDisposable.Dispose()
        {
            exdialog.SafeDispose();
            exdialog = null;
        }
    }
}
