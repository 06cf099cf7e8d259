/*
 * Empty subclass of EditableBomDialogViewModel_Cell; it adds nothing and inherits everything.
 */
namespace Renrano.UI.Dialog
{
    public class EditableBomDialogViewModel_Cell_rtext : EditableBomDialogViewModel_Cell
    {
    }
}
