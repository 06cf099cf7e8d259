/*
 * Declares a disposable dialog that exposes a Line as PreviewObject, a CurrentUnit string and a
 * CanExecuteOk flag alongside DoOk.
 */
using Renrano.Data;
using System;

namespace Renrano.Interface.UI.Dialog
{
    /// <summary>
    /// 一括作成ダイアログのインタフェース
    /// </summary>
    public interface ISignalWireDialog : IDialog, IDisposable, IFactoryProduct
    {
        bool CanExecuteOk { get; }

        string CurrentUnit { get; }

        Line PreviewObject { get; }

        bool DoOk();

        void InitializeComponent();
    }
}
