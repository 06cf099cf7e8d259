/*
 * Declares a disposable sheet selection dialog whose result is the IAssignSheet exposed by
 * SelectSheet.
 */
using System;

using Renrano.Data.Interface;

namespace Renrano.Interface.UI.Dialog
{
    /// <summary>
    /// シートボリューム用のシート選択ダイアログのインターフェース
    /// </summary>
    public interface ISelectSheetDialog : IDialog, IDisposable, IFactoryProduct
    {
        IAssignSheet SelectSheet { get; }

        void InitializeComponent();
    }
}
