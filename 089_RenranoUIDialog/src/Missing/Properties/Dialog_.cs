namespace Renrano.UI.Dialog.Properties
{
    /// <summary>
    /// Dialog texts the rule-check rows name through Properties.Dialog_: each answers its key through the language
    /// table (LM.GetResource).
    /// </summary>
    public static class Dialog_
    {
        public static string Not_Numeric { get { return LM.GetResource("Not_Numeric"); } }
    }
}
