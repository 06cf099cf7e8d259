/*
 * Declares a link-confirmation dialog that gives callers the chosen ID and the key/value
 * attributes it brings in, with OK and cancel.
 */
using System;
using System.Collections.Generic;

namespace Renrano.Interface.UI.Dialog
{
    /// <summary>
    /// Digikey連携確認ダイアログ
    /// </summary>
    public interface IOpenDigikeyDialog : IDialog, IDisposable, IFactoryProduct
    {
        string SelectedDigikeyID { get; }
        bool DoCancel();
        bool DoOk();
        IEnumerable<KeyValuePair<string, string>> GetImportingAttributes();
        void InitializeComponent();
    }
}
