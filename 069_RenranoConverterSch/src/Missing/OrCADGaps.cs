using System.Collections.Generic;

namespace Renrano.Converter.Sch.OrCAD.Utility
{
    /// <summary>
    /// Orientation words of an OrCAD record as OrientationData reads them: the angle word (r0, r90, ...) and the axis that a
    /// mirror word names (x, y). The kinds are those of OrCAD_Enums; OrientationData stores their names, which
    /// InstanceData and SchPrimitiveImpDatas read back through OrCAD_Enums.
    /// </summary>
    internal static class OrientationHelper
    {
        public enum AngleType
        {
            r0,
            r90,
            r180,
            r270,
        }

        public enum MirrorType
        {
            none,
            mx,
            my,
        }

        public static OrCAD_Enums.AngleType ToAngleType(string angle) => OrCAD_Enums.ParseAngleType(angle);

        /// <summary>
        /// The mirror about the axis named: "x" gives mx, "y" gives my, any other word (such as "no") none.
        /// </summary>
        public static OrCAD_Enums.MirrorType ToMirrorType(string axis)
        {
            switch (axis?.ToLower())
            {
                case "x": return OrCAD_Enums.MirrorType.mx;
                case "y": return OrCAD_Enums.MirrorType.my;
                default: return OrCAD_Enums.MirrorType.none;
            }
        }

        /// <summary>
        /// The du angle of an angle name (r90 = 90 degrees); an unknown name gives 0.
        /// </summary>
        public static long ToDuAngle(string angle) => OrCAD_Enums.ToAngle(angle);
    }
}

namespace Renrano.Converter.Sch.OrCAD.ConvertData
{
    public partial class StringData
    {
        /// <summary>
        /// The encoded string table that CellData reads under this name. Decodes nothing: an id answers its mark, as ao.ase does.
        /// </summary>
        internal static EncodedStrings Instance { get; } = new EncodedStrings();

        internal sealed class EncodedStrings
        {
            internal string GetString(int id) => ao.ase(id);
        }
    }

    /// <summary>
    /// The record kind of a list of on/off flags (read by BooleanHelper); PropertyData tells it by this name.
    /// </summary>
    public class BoolListData : AbstractParsecData
    {
    }

    /// <summary>
    /// The record kind of a name given by definition; PropertyData tells it by this name and reads its NameData.
    /// </summary>
    public class DefineDisplayData : AbstractParsecData
    {
    }
}

namespace Renrano.Converter.Sch.OrCAD
{
    // Keyword stand-ins in the manner of KeywordTables.cs: each key answers its own name.
    internal static class Resources
    {
        internal static class ConvertData
        {
            public const string StringDisplay = "StringDisplay";
        }
    }

    internal static class OrCADCommonData
    {
        public const string PageNumber = "PageNumber";
    }
}
