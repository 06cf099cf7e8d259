/*
 * Declares a disposable reference selection dialog. The chosen references come back as a list of
 * strings in SelectedItems.
 */
using System;
using System.Collections.Generic;

using Renrano.Data;

namespace Renrano.Interface.UI.Dialog
{
    /// <summary>
    /// Reference選択ダイアログのインタフェース
    /// </summary>
    public interface ISelectReferenceDialog : IDialog, IDisposable, IFactoryProduct
    {
        List<string> SelectedItems { get; }

        bool DoCancel();

        bool DoOk();

        void InitializeComponent();
    }
}
