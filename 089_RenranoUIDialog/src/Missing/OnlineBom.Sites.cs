using System.Collections.Generic;
using System.Linq;
using Renrano.Type;

namespace Renrano.UI.Dialog
{
    /// <summary>
    /// The RS, Mouser and CoreStaff entries MixedBomPanelViewModel reads: the profile function that shows the site,
    /// the site name (the same text as the site panel's SiteName, since the parent's Sites table is compared with
    /// it) and the part-number column header (the site's part-number attribute, as the site panels name it).
    /// The profile ids of these sites are in no file: each is its own name.
    /// </summary>
    internal static class AboutRS
    {
        public const string FunctionKey = "rs_components";
        public static string SiteNameMessage => "RS";
        public static string HeaderMessage => DefinitionedAttribute.RS_Components_Part_Number.ViewName;
    }

    internal static class AboutMouser
    {
        public const string FunctionKey = "mouser";
        public static string SiteNameMessage => "Mouser";
        public static string HeaderMessage => DefinitionedAttribute.Mouser_Part_Number.ViewName;
    }

    internal static class AboutCoreStaff
    {
        public const string FunctionKey = "core_staff";
        public static string SiteNameMessage => "CoreStaff";
        public static string HeaderMessage => DefinitionedAttribute.CoreStaff_Part_Number.ViewName;
    }

    /// <summary>The skin colours ChipOneBomPanelViewModel tints an expired row with; the skin table is in no file (mark).</summary>
    internal static class Skins
    {
        public const string Color_Line = "#Skins.Color_Line";
    }
}

namespace Renrano.Utility.Extension
{
    public static class OnlineBomListSplitExtension
    {
        /// <summary>
        /// Splits the list, in order, into at most count batches of equal size (the last one takes the rest): the
        /// online BOM panels' background fetches (MouserBomPanelViewModel: 7 parts in 3 jobs run as 3, 3 and 1).
        /// </summary>
        public static IEnumerable<List<T>> Split<T>(this List<T> list, int count)
        {
            var size = (list.Count + count - 1) / count;
            for (var i = 0; i < list.Count; i += size)
                yield return list.Skip(i).Take(size).ToList();
        }
    }
}
