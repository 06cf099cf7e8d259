/*
 * Declares a cell type that adds nothing to the base cell class.
 */
#region Using_


#endregion

namespace Renrano.UI.Dialog
{
    public class EditableBomDialogViewModel_Cell_mounttype : EditableBomDialogViewModel_Cell
    {
    }
}
