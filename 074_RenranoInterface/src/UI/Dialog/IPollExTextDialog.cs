/*
 * Disposable text contract with CanExecuteOk, a get-only TwoBytesFontName, DoOk, and a public
 * OnCanExecute handler taking WPF CanExecuteRoutedEventArgs.
 */
using System;
using System.Windows.Input;
using Renrano.Interface.Manager;

namespace Renrano.Interface.UI.Dialog
{
    public interface IPollExTextDialog : IDialog, IDisposable, IFactoryProduct
    {
        bool CanExecuteOk { get; }

        string TwoBytesFontName { get; }

        bool DoOk();

        void InitializeComponent();

        void OnCanExecute(object sender, CanExecuteRoutedEventArgs args);
    }
}
