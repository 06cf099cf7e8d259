/*
 * Dialog contract holding alert rows in an observable collection, with bool DoOk and DoCancel.
 */
using System.Collections.ObjectModel;
using Renrano.Interface.Manager;

namespace Renrano.Interface.UI.Dialog
{
    public interface ISameReferenceListDialog : IDialog, IFactoryProduct
    {
        ObservableCollection<ISameReferenceListDialogInnerAlertString> AlertList { get; }

        bool DoCancel();

        bool DoOk();

        void InitializeComponent();
    }
}
