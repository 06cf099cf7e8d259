// The message table the online BOM dialog and its site panels name (Renrano.Resources.Messages.Message), in no file.
// Entries point at the language table's member that the twin panels (MouserBomPanel) show at the same place; the
// dialog title answers its own key through LM (decodes nothing, holds no text).
namespace Renrano.Resources.Messages
{
    internal static class Message
    {
        // no row is checked for an order or export
        internal static string dlg_bom_ErrorCanOrderNot => System.Renrano_.Message(System.LM.Message._Bom__CheckedNoBom);

        // the export file could not be written
        internal static string str_Error_Export => System.LM.GetResource(System.LM.Message.common_ErrorFileSaved);

        // OnlineBomViewModel: the title before the design name
        internal static string str_Bomlist => System.LM.GetResource("str_Bomlist");
    }
}
