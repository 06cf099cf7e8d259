// Stand-in for the encoded string table of Renrano.UI.Sign (PropertyNames.ew by number; the certification view model
// names its properties and licence keys through it); its data is not in the first commit. Decodes nothing: every id
// answers with a fixed mark made of the id ("#<id>"), so distinct ids stay distinct and the same id gives the same text.
using System.Globalization;

namespace Renrano.UI.Sign.ViewModels
{
    internal static class PropertyNames
    {
        internal static string ew(int id)
        {
            return "#" + id.ToString(CultureInfo.InvariantCulture);
        }
    }
}
