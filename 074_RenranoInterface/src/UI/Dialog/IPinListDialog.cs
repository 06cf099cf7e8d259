/*
 * Pin list dialog contract with an observable collection of pin rows, DoOk, DoCancel, FixBomList,
 * and Paste taking a string clip.
 */
using System.Collections.ObjectModel;
using Renrano.Interface.Manager;

namespace Renrano.Interface.UI.Dialog
{
    public interface IPinListDialog : IDialog, IFactoryProduct
    {
        ObservableCollection<IPinListDialogInnerPinRow> Pins { get; }

        bool DoCancel();

        bool DoOk();

        void FixBomList();

        void InitializeComponent();

        void Paste(string clip);
    }
}
