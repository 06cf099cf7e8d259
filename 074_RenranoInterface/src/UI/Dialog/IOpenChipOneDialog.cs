/*
 * Declares a link-confirmation dialog that exposes the selected external ID and the key/value
 * attribute pairs to import, with OK and cancel.
 */
using System;
using System.Collections.Generic;

namespace Renrano.Interface.UI.Dialog
{
    /// <summary>
    /// ChipOne連携確認ダイアログ
    /// </summary>
    public interface IOpenChipOneDialog : IDialog, IDisposable, IFactoryProduct
    {
        string SelectedChipOneID { get; }
        bool DoCancel();
        bool DoOk();
        IEnumerable<KeyValuePair<string, string>> GetImportingAttributes();
        void InitializeComponent();
    }
}
