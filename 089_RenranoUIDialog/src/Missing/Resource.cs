// Stand-in for the encoded resource names of Renrano.UI.Dialog (Resource.*); the table is not in the first commit.
// Decodes nothing: each name answers a fixed mark made of the id ("#<id>"), as StringTable does.
internal static partial class Resource
{
    // MoveOriginDialog: names of its move / cancel routed commands
    internal const string O2001_G = "#O2001_G";
    internal const string O2002_G = "#O2002_G";
}
