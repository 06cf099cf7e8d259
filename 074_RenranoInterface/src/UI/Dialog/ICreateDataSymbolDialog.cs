/*
 * Dialog contract holding a settable SelectedData header and three settable DataSymbolHeader
 * lists, CON, PTH and SMD, plus DoOk.
 */
using Renrano.Data.DataSymbol;
using System.Collections.Generic;

namespace Renrano.Interface.UI.Dialog {
    public interface ICreateDataSymbolDialog : IDialog, IFactoryProduct {
        DataSymbolHeader SelectedData { get; set; }

        List<DataSymbolHeader> TypeList_CON { get; set; }

        List<DataSymbolHeader> TypeList_PTH { get; set; }

        List<DataSymbolHeader> TypeList_SMD { get; set; }

        bool DoOk();

        void InitializeComponent();
    }
}
