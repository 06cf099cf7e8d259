using System.Windows;
using Renrano.Interface.Manager;

namespace Renrano.Interface.UI.Dialog
{
    // Data.X in this file names Renrano.Data, not the Renrano.Interface.Data namespace beside it.
    using Data = global::Renrano.Data;
    /// <summary>
    /// Chooses the target of a cross probe between a board, a schematic and a symbol.
    /// </summary>
    public interface ICrossProbeDialog : IDialog, IFactoryProduct
    {
        bool DoCancel();
        bool DoOk();
        /// <summary>
        /// The three getters return the selection made in the dialog.
        /// </summary>
        IPCBDataCore GetSelectedPCB();
        IDataCore GetSelectedSch();
        Data.Symbol GetSelectedSymbol();
        void InitializeComponent();
    }
}
