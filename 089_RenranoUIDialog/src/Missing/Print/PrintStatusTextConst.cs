namespace Renrano.UI.Dialog
{
    /// <summary>
    /// Separators of the condition text of the schematic print settings (SchematicPrintSettings names them as
    /// Const.String.*): items of one condition, the conditions, and the closing period.
    /// </summary>
    internal static class PrintStatusTextConst
    {
        internal static class String
        {
            public const string Delimiter = ", ";
            public const string SemicolonDelimiter = "; ";
            public const string Period = ".";
        }
    }
}
