/*
 * Declares a net name selection dialog. NetName can be both read and set, while NetNames supplies
 * the candidate names as a read-only sequence.
 */
using System.Collections.Generic;

namespace Renrano.Interface.UI.Dialog
{
    /// <summary>
    /// ネット名を選択するダイアログのインタフェース
    /// </summary>
    public interface ISelectNetNameDialog : IDialog, IFactoryProduct
    {
        bool CanExecuteOk { get; }

        string NetName { get; set; }

        IEnumerable<string> NetNames { get; }

        bool DoOk();

        void InitializeComponent();
    }
}
