namespace Renrano.DesignConverter.CR5000.PCB.ConvertData
{
    // The keyword each shape record is read under (the key of its command where the first commit has one, else the
    // record's name in the style of the format), and the keywords of the settings some primitive records read.
    public partial class CircleData { public static string Key => new Command.CircleCommand().Key; }
    public partial class TextData { public static string Key => new Command.TextCommand().Key; }
    public partial class LineData { public static string Key => "line"; }
    public partial class OvalData { public static string Key => "oval"; }
    public partial class SquareHoleFigureData { public static string Key => "square_hole_figure"; }
    public partial class SurfaceData { public static string Key => "surface"; }

    public partial class MessagePrimData
    {
        internal const string _tag = "tag";
        internal const string _info = "info";
        internal const string _level = "level";
        internal const string _id = "id";
        internal const string _number = "number";
    }

    public partial class RuleAreaPrimData
    {
        internal const string _trace = "trace";
        internal const string _default = "default";
        internal const string _mode = "mode";
        internal const string _layer_ = "layer";
        internal const string _surface = "surface";
    }

    public partial class MeshplanePrimData
    {
        internal const string _mesh = "mesh";
    }

    /// <summary>The lower height setting of an area (its keyword).</summary>
    internal static class FormatData { public const string Key = "format"; }
    internal static class AngleData { public const string Key = "angle"; }
    internal static class PadstackHoleGeometryData { public const string Key = "padstack_hole_geometry"; }
    internal static class CondPadstackPadData { public const string Key = "cond_padstack_pad"; }
    internal static class NonCondPadstackPadData { public const string Key = "non_cond_padstack_pad"; }
}

namespace Renrano.DesignConverter.CR5000.PCB.Command
{
    // Keywords of the brackets some commands act differently inside (the enclosing keyword they are handed).
    internal static class ShapingPrimStringCommand { public const string Key = "ar_shaping_prim_string"; }
    internal static class DrawnAreaCommand { public const string Key = "drawn_area"; }
    internal static class FilledAreaCommand { public const string Key = "filled_area"; }
    internal static class ComponentCommand { public const string Key = "component"; }
    internal static class FootLibraryCommand { public const string Key = "foot_library"; }
    internal static class PadStackCommand { public const string KEY = "padstack"; }
    internal static class ViaCommand { public const string Key = "via"; }
}

namespace Renrano.DesignConverter.CR5000.PCB.ConvertData
{
    using Renrano.Data.PCB;
    using System.Linq;

    public partial class LineData
    {
        /// <summary>
        /// The drill a hole drawn as a line makes: a slot as long as the line plus its width and as wide as the line
        /// (turned as OvalData turns its slot), or a round drill when the line has no length. Null for a line with
        /// fewer than two points or no width.
        /// </summary>
        public AbstractDrill ToHoleObject()
        {
            var points = Vertices.OfType<PointVertexData>().ToList();
            if (points.Count < 2) return null;
            var first = points[0];
            var last = points[points.Count - 1];
            long width = first.PointWidth;
            if (width <= 0) return null;
            long dx = last.PointX - first.PointX, dy = last.PointY - first.PointY;
            long length = (long)System.Math.Round(System.Math.Sqrt((double)dx * dx + (double)dy * dy)) + width;
            long holeSize = Utility.PadList.Tolerance;
            if (length == width) return new RoundDrill(length, holeSize, holeSize, false);
            if (System.Math.Abs(dy) > System.Math.Abs(dx))
            {
                var temp = length;
                length = width;
                width = temp;
            }
            return new SlotDrill(length, width, holeSize, holeSize, false);
        }
    }
}
