/*
 * Lists the button sets of the message list dialog. OK with cancel appears under three spellings,
 * each a distinct value.
 */
namespace Renrano.Interface.UI.Dialog.Type
{
    public enum MessageListDialog_ButtonType
    {
        OK,
        YesNo,
        YesNoCancel,
        Continuous,
        // Names the PCB commands (062) use.
        OKCancel,
        OK_Cancel,
        OkCancel,
        Yes_No
    }
}
