namespace Renrano.UI.Dialog
{
    /// <summary>
    /// The culture names that LM.CurrentCulture is compared with (the tutorial dialogs pick their Japanese or
    /// English image and sample by it).
    /// </summary>
    public static class Locales
    {
        public const string Japanese = "ja";
    }
}
