namespace Renrano.UI.Window.Property.Control
{
    /// <summary>
    /// Resource keys of the panels' markup texts (named LMI.xamlNNN_... by the callers); their table is not in the
    /// first commit. Each key answers its own name through LM.GetResource (decodes nothing, holds no text).
    /// </summary>
    internal static class LMI
    {
        internal const string xaml302_設計情報 = nameof(xaml302_設計情報);
    }
}
