// Stand-in for a numbered message of the program's encoded string tables (String_net.M_1056, the signal wire
// dialog's "net name already in use" question); its text is not in the first commit. Decodes nothing: it answers
// the fixed mark of its number followed by the net name, as StringTable answers "#<id>".
using System.Globalization;

namespace Renrano.UI.Dialog
{
    internal static class String_net
    {
        internal static string M_1056(string netName)
        {
            return "#" + 1056.ToString(CultureInfo.InvariantCulture) + " " + netName;
        }
    }
}
