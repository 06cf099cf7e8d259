/*
 * Dialog contract with a read-write InputText and bool DoOk. KeyList has a setter, so callers can
 * replace the whole list.
 */
using System.Collections.Generic;
using Renrano.Interface.Manager;

namespace Renrano.Interface.UI.Dialog
{
    public interface ISaveWorkSpaceDialog : IDialog, IFactoryProduct
    {
        string InputText { get; set; }

        List<string> KeyList { get; set; }

        bool DoOk();

        void InitializeComponent();
    }
}
