// Stand-in for an encoded text table two PCB commands take their ToString() from (QfwText.lin_NNNN); its data is
// not in the first commit. Decodes nothing: each entry answers with a fixed mark made of its name, as StringTable does.
internal static class QfwText
{
    public const string lin_9854 = "#QfwText.lin_9854";
    public const string lin_9868 = "#QfwText.lin_9868";
}
