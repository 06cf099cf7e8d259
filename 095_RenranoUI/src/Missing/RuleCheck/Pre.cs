namespace Renrano.UI.RuleCheck
{
    /// <summary>
    /// Preset names of the panels' save dialogs (the board rule-check panel's CSV export names Pre.SaveFile_PCB_CSV; in no
    /// file): the file name the schematic panel gives the same export.
    /// </summary>
    internal static class Pre
    {
        internal const string SaveFile_PCB_CSV = "RuleCheckResult.csv";
    }
}
