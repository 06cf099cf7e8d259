using System.Collections.Generic;

namespace Renrano.Converter.Sch.CR5000.Utility
{
    /// <summary>
    /// Orientation words of a CR5000 record as OrientationData reads them: the angle kinds it looks for, the mirror kinds
    /// (about the left edge, that is the Y axis, or about the bottom edge, the X axis), and their conversion to the kinds of
    /// ConvertUtility, whose names OrientationData stores and TransformData, DisplayData and InstanceData read back.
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
            left,
            bottom,
        }

        public static ConvertUtility.AngleType ToAngleType(string angle) => ConvertUtility.ConvertAngleType(angle);

        public static ConvertUtility.MirrorType FromMirrorString(string mirror) => ConvertUtility.ConvertMirrorType(mirror);

        /// <summary>
        /// The du angle of an angle name (r90 = 90 degrees); an unknown name gives 0.
        /// </summary>
        public static long FromAngleString(string angle) => ConvertUtility.ConvertAngle(angle);
    }

    public partial class StringHelper
    {
        /// <summary>
        /// The word of an angle in the file, lower case as OrientationData compares it (r90 for 90 degrees).
        /// </summary>
        internal static string AngleDegreeString(OrientationHelper.AngleType angle) => angle.ToString();

        /// <summary>
        /// The word of a mirror in the file, lower case: my for the mirror about the left edge (the Y axis), mx for the one
        /// about the bottom edge (the X axis), empty for none.
        /// </summary>
        internal static string MirrorString(OrientationHelper.MirrorType mirror)
        {
            switch (mirror)
            {
                case OrientationHelper.MirrorType.left: return ConvertUtility.MirrorType.my.ToString();
                case OrientationHelper.MirrorType.bottom: return ConvertUtility.MirrorType.mx.ToString();
                default: return string.Empty;
            }
        }
    }

    /// <summary>
    /// Reads on/off flags from a record, as the OrCAD BooleanHelper does for its records.
    /// </summary>
    public class BooleanHelper
    {
        /// <summary>
        /// One flag per recognised word at any depth, in file order ("stats" on, "instance" off); other words add nothing.
        /// </summary>
        public static List<bool> GetBoolean(ParsecData data)
        {
            var list = new List<bool>();
            if (!string.IsNullOrEmpty(data.Data))
            {
                if (data.Data.ToLower() == "stats")
                {
                    list.Add(true);
                }
                else if (data.Data.ToLower() == "instance")
                {
                    list.Add(false);
                }
                return list;
            }

            if (data.Propertys == null)
            {
                return list;
            }

            foreach (var property in data.Propertys)
            {
                list.AddRange(GetBoolean(property));
            }

            return list;
        }
    }
}
