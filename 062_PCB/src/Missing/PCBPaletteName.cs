// The identifiers of the PCB palettes the commands bring forward; the table is in no file of the first commit.
// The rule-check result palette is the one the DRC/MRC run command activates (DRCAllCommands, string table id 74131).
internal static class PCBPaletteName
{
    public static string RuleCheckResult => StringTable.GetString(74131);
}
