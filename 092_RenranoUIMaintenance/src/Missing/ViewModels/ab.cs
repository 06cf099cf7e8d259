// Stand-in for the maintenance view models' encoded string table (its data is not in the first commit).
// Decodes nothing: every id answers with a fixed mark made of the id, so distinct ids stay distinct
// names and keys, and the same id always gives the same text.
using System.Globalization;

namespace Renrano.UI.Maintenance.ViewModels
{
    internal static class ab
    {
        internal static string mv(int id)
        {
            return "#" + id.ToString(CultureInfo.InvariantCulture);
        }
    }
}
