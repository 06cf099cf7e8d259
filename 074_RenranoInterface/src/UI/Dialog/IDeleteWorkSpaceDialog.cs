/*
 * Declares a dialog contract offering a settable KeyList of strings and a settable SelectedKey
 * string.
 */
using System.Collections.Generic;

namespace Renrano.Interface.UI.Dialog
{
    public interface IDeleteWorkSpaceDialog : IDialog ,IFactoryProduct
    {
        List<string> KeyList { get; set; }
        string SelectedKey { get; set; }
        void InitializeComponent();
    }
}
