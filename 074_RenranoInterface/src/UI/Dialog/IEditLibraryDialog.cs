/*
 * Declares a disposable dialog contract with a NoChange flag, OK and cancel actions, and
 * GetLibraryAndSymbol returning a Pair.
 */
using Renrano.Data;
using Renrano.Utility;
using System;
using System.Windows;

namespace Renrano.Interface.UI.Dialog
{
    public interface IEditLibraryDialog : IDialog, IDisposable ,IFactoryProduct
    {
        bool NoChange { get; }

        bool DoCancel();
        bool DoOk();
        Pair<Library, Symbol> GetLibraryAndSymbol();
        void InitializeComponent();
    }
}
