namespace Renrano.UI.Dialog
{
    /// <summary>
    /// The rule AttributeTextDialog checks a symbol's text against before OK (message FORBIDDEN_CHARACTER_FOR_TEXT_REF).
    /// The first commit holds the rule in no file; written in its plainest form: a text that holds a control character
    /// (line break, tab, NUL, ...) cannot stand as a one-line reference text on the schematic.
    /// </summary>
    internal static class DesignSymbol
    {
        public const string RefTextFilterRegex = @"\p{Cc}";
    }
}
