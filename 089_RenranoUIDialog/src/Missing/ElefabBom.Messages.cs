// The message table the board-fabrication BOM (ElefabBom) names (bundle.resources.messages), in no file of the first
// commit: the mounting side and package kind texts of a part row. Decodes nothing: each entry answers its own key
// through LM (holds no text).
namespace bundle.resources
{
    internal static class messages
    {
        // the mounting side
        internal static string CARD_DIRECTION_FRONT => System.LM.GetResource(nameof(CARD_DIRECTION_FRONT));
        internal static string CARD_DIRECTION_BACK => System.LM.GetResource(nameof(CARD_DIRECTION_BACK));

        // the package kinds ElefabBom tells from the pins and pads
        internal static string string_15103 => System.LM.GetResource(nameof(string_15103));
        internal static string string_15280 => System.LM.GetResource(nameof(string_15280));
        internal static string string_15282 => System.LM.GetResource(nameof(string_15282));
        internal static string string_15285 => System.LM.GetResource(nameof(string_15285));
        internal static string string_15286 => System.LM.GetResource(nameof(string_15286));
    }
}
