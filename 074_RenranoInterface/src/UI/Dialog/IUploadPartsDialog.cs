/*
 * Declares a disposable parts upload dialog that holds a single PartsBase and an array of them. A
 * settable WPF SelectionMode (Single, Multiple or Extended) sets the selection behavior.
 */
using Renrano.Data.Web;
using System;
using System.Windows.Controls;

namespace Renrano.Interface.UI.Dialog
{
    /// <summary>
    /// アップロードするパーツを選択するダイアログのインターフェース
    /// </summary>
    public interface IUploadPartsDialog : IDialog, System.IDisposable, IFactoryProduct
    {
        PartsBase ObjectHeader { get; set; }

        PartsBase[] ObjectHeaders { get; set; }

        System.Windows.Controls.SelectionMode SelectionMode { get; set; }

        bool DoCancel();

        bool DoOk();

        void InitializeComponent();
    }
}
