/*
 * Declares a link-confirmation dialog that gives the selected ID and the key/value pairs of
 * importing attributes, with OK and cancel actions.
 */
using System;
using System.Collections.Generic;

namespace Renrano.Interface.UI.Dialog
{
    /// <summary>
    /// R-S-online連携確認ダイアログ
    /// </summary>
    public interface IOpenRSDialog : IDialog, IDisposable, IFactoryProduct
    {
        string SelectedRSID { get; }
        bool DoCancel();
        bool DoOk();
        IEnumerable<KeyValuePair<string, string>> GetImportingAttributes();
        void InitializeComponent();
    }
}
