/*
 * Declares a confirmation dialog that returns a selected ID and the attribute name/value pairs it
 * imports, with OK and cancel actions.
 */
using System;
using System.Collections.Generic;

namespace Renrano.Interface.UI.Dialog
{
    /// <summary>
    /// CoreStaff連携確認ダイアログ
    /// </summary>
    public interface IOpenCoreStaffDialog : IDialog, IDisposable, IFactoryProduct
    {
        string SelectedCoreStaffID { get; }
        bool DoCancel();
        bool DoOk();
        IEnumerable<KeyValuePair<string, string>> GetImportingAttributes();
        void InitializeComponent();
    }
}
