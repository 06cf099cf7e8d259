/*
 * Declares a disposable dialog contract with a NoChange flag, OK and cancel actions, and
 * GetSymbol. GetSymbol returns a lone Symbol rather than the Library and Symbol pair of the
 * library editor.
 */
using Renrano.Data;
using System;
using System.Windows;

namespace Renrano.Interface.UI.Dialog
{
    public interface IEditSymbolDialog : IDialog, IDisposable ,IFactoryProduct
    {
        bool NoChange { get; }

        /// <summary>
        /// キャンセルボタン押下
        /// </summary>
        bool DoCancel();
        /// <summary>
        /// OKボタン押下
        /// </summary>
        bool DoOk();
        Symbol GetSymbol();
        /// <summary>
        /// イニシャライズ
        /// </summary>
        void InitializeComponent();
    }
}
