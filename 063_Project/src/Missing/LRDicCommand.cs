// The per-language name table the project commands name themselves by (LRDicCommand.D_COL001[_JP] in ToString);
// its data is not in the first commit. Decodes nothing and holds no text: each column answers, for any language,
// the resource of its own name through LM.GetResource ("LRDicCommand.D_COL001").

internal static class LRDicCommand
{
    internal static readonly Column D_COL001 = new Column(nameof(D_COL001));
    internal static readonly Column D_COL002 = new Column(nameof(D_COL002));
    internal static readonly Column D_COL003 = new Column(nameof(D_COL003));
    internal static readonly Column D_COL004 = new Column(nameof(D_COL004));
    internal static readonly Column D_COL006 = new Column(nameof(D_COL006));
    internal static readonly Column D_COL008 = new Column(nameof(D_COL008));

    internal sealed class Column
    {
        private readonly string key;

        internal Column(string name)
        {
            key = nameof(LRDicCommand) + "." + name;
        }

        internal string this[string language] => System.LM.GetResource(key);
    }
}

partial class ProjectCommandBase
{
    /// <summary>The Japanese column of LRDicCommand, the one the commands' ToString reads.</summary>
    protected const string _JP = "ja-JP";
}
