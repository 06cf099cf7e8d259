// Stand-in for the encoded string tables of Renrano.Converter.Sch (ao.ase, k.avg, k.ei, StringTable.Get, __RuntimeHelpers.LoadString); their data is not in the
// first commit. Decodes nothing: every id answers with a fixed mark made of the id ("#<id>"), so distinct ids stay
// distinct and the same id always gives the same text; the encoded style tables answer empty.
using System.Collections.Generic;
using System.Globalization;

namespace Renrano.Resources.StringAccessor
{
    internal class ase0f00b6db30b23e
    {
        internal static string ase(int id)
        {
            return "#" + id.ToString(CultureInfo.InvariantCulture);
        }
    }

    internal static class ase0409a4fe1944e67
    {
        internal static HashSet<string> avg()
        {
            return new HashSet<string>();
        }

        internal static Dictionary<string, string> ei()
        {
            return new Dictionary<string, string>();
        }
    }
}

namespace Renrano.Converter.Sch.Protel
{
    /// <summary>
    /// The encoded string table of the Protel files.
    /// </summary>
    internal static class StringTable
    {
        internal static string Get(int id)
        {
            return "#" + id.ToString(CultureInfo.InvariantCulture);
        }
    }
}

namespace Renrano.Converter.Sch.CR5000
{
    /// <summary>
    /// The encoded string table of the CR5000 files.
    /// </summary>
    internal static class __RuntimeHelpers
    {
        internal static string LoadString(int id)
        {
            return "#" + id.ToString(CultureInfo.InvariantCulture);
        }
    }
}

namespace Renrano.Converter.Sch
{
    /// <summary>
    /// The name the files of this part use for the encoded string table without an alias.
    /// </summary>
    internal class ao : Renrano.Resources.StringAccessor.ase0f00b6db30b23e
    {
        internal static string ase0f00b6db30b23e(int id) => ase(id);
    }
}
