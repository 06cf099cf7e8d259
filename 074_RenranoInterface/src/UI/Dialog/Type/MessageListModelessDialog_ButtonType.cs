/*
 * Lists the four button sets of the modeless message list dialog.
 */
namespace Renrano.Interface.UI.Dialog.Type
{
    public enum MessageListModelessDialog_ButtonType
    {
        OK,
        YesNo,
        YesNoCancel,
        Continuous
    }
}
