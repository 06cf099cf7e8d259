/*
 * Declares a dialog contract holding an observable IctList of NotifyPair<bool, string, string>
 * rows and the selected row. It also holds a Reference text whose visibility is a separate
 * settable flag.
 */
using Renrano.Data.PCB;
using Renrano.Utility;
using System.Collections.ObjectModel;

namespace Renrano.Interface.UI.Dialog
{
    public interface ICreateTestLandAutomaticallyDialog : IDialog, IFactoryProduct
    {
        ObservableCollection<NotifyPair<bool, string, string>> IctList { get; set; }
        string Reference { get; set; }
        bool ReferenceVisible { get; set; }
        NotifyPair<bool, string, string> SelectedObject { get; set; }

        void InitializeComponent();
    }
}
