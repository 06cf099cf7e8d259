namespace Renrano.UI.Dialog.PartsObjects
{
    /// <summary>
    /// Texts of the rule-check view model's category counters (none, the category labels, the count formats):
    /// each answers its key through the language table (LM.GetResource).
    /// </summary>
    internal static class I18N
    {
        public static string none { get { return LM.GetResource("none"); } }
        public static string SOLDAFEN { get { return LM.GetResource("SOLDAFEN"); } }
        public static string DRC { get { return LM.GetResource("DRC"); } }
        public static string MRC { get { return LM.GetResource("MRC"); } }
        public static string Format { get { return LM.GetResource("Format"); } }
        public static string Format2 { get { return LM.GetResource("Format2"); } }
    }
}
