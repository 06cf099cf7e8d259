/*
 * Disposable dialog contract exposing a get-only Rectangle preview object, its unit string, a
 * CanExecuteOk flag and bool DoOk.
 */
using System;
using Renrano.Data;
using Renrano.Interface.Manager;

namespace Renrano.Interface.UI.Dialog
{
    public interface IRectangleDialog : IDialog, IDisposable, IFactoryProduct
    {
        bool CanExecuteOk { get; }

        string CurrentUnit { get; }

        Rectangle PreviewObject { get; }

        bool DoOk();

        void InitializeComponent();
    }
}
