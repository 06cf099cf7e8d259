/*
 * Declares a confirmation dialog that exposes the chosen part ID and the attribute pairs to
 * import, with OK and cancel actions.
 */
using System;
using System.Collections.Generic;

namespace Renrano.Interface.UI.Dialog
{
    /// <summary>
    /// Mouser連携確認ダイアログ
    /// </summary>
    public interface IOpenMouserDialog : IDialog, IDisposable, IFactoryProduct
    {
        string SelectedMouserID { get; }
        bool DoCancel();
        bool DoOk();
        IEnumerable<KeyValuePair<string, string>> GetImportingAttributes();
        void InitializeComponent();
    }
}
