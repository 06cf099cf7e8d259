// The message table the BOM setting panel (ExportBomSettingControlViewModel) names, in no file of this part.
// Entries point at the language table's member of the same meaning; the others answer their own key through LM
// (decodes nothing, holds no text).
namespace Renrano.UI.Dialog
{
    internal static class StringMessage
    {
        // the first entry of the variation list: the BOM without a variation (PCBBOMDatas and BOMDatas read it so)
        internal static string MasterVariationName => System.Renrano_.Message(System.LM.String.BomDefaultVariationName);

        internal static string ExportBomSetting_ImportComplete => System.LM.GetResource(System.LM.Message.Successful_Import);
        internal static string ExportBomSetting_ExportComplete => System.LM.GetResource(System.LM.Message.Successful_Export);

        // the refusal to delete a column the sheets use
        internal static string ExportBomSetting_can_not_delete_attribute => System.LM.GetResource("ExportBomSetting_can_not_delete_attribute");
        internal static string ExportBomSetting_can_not_delete_attribute2 => System.LM.GetResource("ExportBomSetting_can_not_delete_attribute2");
        internal static string KindAlert_Attention1 => System.LM.GetResource("KindAlert_Attention1");
        internal static string OperationCanceled => System.LM.GetResource("OperationCanceled");
        internal static string Reason => System.LM.GetResource("Reason");
    }
}
