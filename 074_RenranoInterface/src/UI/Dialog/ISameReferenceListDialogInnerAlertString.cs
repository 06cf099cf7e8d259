/*
 * One alert row with read-write Address, ChangeReference, GroupReference and SheetName strings.
 */
using Renrano.Interface.Manager;

namespace Renrano.Interface.UI.Dialog
{
    public interface ISameReferenceListDialogInnerAlertString : IFactoryProduct
    {
        string Address { get; set; }

        string ChangeReference { get; set; }

        string GroupReference { get; set; }

        string SheetName { get; set; }
    }
}
