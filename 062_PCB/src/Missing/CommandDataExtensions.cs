using System.Collections.Generic;
using System.Linq;
using Renrano.Data.PCB;
using Renrano.Utility;
using Renrano.Interface.Manager;

namespace Renrano.Command.PCB
{
    /// <summary>
    /// Shape and dictionary queries the PCB commands call in a shorter form than the data classes hold.
    /// </summary>
    internal static class CommandDataExtensions
    {
        /// <summary>The objects of the given IDs that are of type T; unknown IDs and other types are skipped.</summary>
        public static IEnumerable<T> For<T>(this AbstractDataDictionary dictionary, IEnumerable<int> ids) where T : AbstractData
            => dictionary.For(ids).OfType<T>();

        /// <summary>The first crossing or containment of the two shapes, a touch on the outline included; null when apart.</summary>
        public static Pair<PointL, bool> GetHitOrContainsAny(this IVectors shape, IVectors other)
            => shape.GetHitOrContainsAny(other, true);

        /// <summary>True when the shapes cross or one contains the other; a mere touch on the outline does not count.</summary>
        public static bool IsHitOrContainsAnyVectorWithoutOnline(this IVectors shape, IVectors other)
            => shape.GetHitOrContainsAny(other, false) != null;

        /// <summary>GetHitOrContainsAny where only meeting points inside scope count (every point when scope is null).</summary>
        public static Pair<PointL, bool> GetHitOrContainsAny(this Vectors shape, IVectors other, bool containsOnline, RectangleLClass scope)
            => scope == null || !containsOnline ? shape.GetHitOrContainsAny(other, containsOnline) : shape.GetHitOrContainsAny(other, scope);

        /// <summary>The area's outline with its cutouts, at no extra clearance.</summary>
        public static VectorsSet GetClearanceVectorsSetIncludingCutouts(this AbstractVoid area)
            => area.GetClearanceVectorsSetIncludingCutouts(0);

        /// <summary>The object's outlines on the layer with its cutouts, at no extra clearance.</summary>
        public static List<IVectors> GetClearanceVectorsIncludingCutouts(this AbstractData data, int layer)
            => data.GetClearanceVectorsIncludingCutouts(layer, 0);

        /// <summary>The shape's drawn outlines at full size, without the mesh holes.</summary>
        public static IEnumerable<VectorsSet> GetThicknessVectorsSet_v2(this GeometryShape shape)
            => shape.GetThicknessVectorsSet_v2(false, false);

        /// <summary>The dimension's drawn parts, rebuilt only when they are out of date.</summary>
        public static AbstractData[] GetDrawObjects(this AbstractDimension dimension)
            => dimension.GetDrawObjects(false);

        /// <summary>The panel's objects of the given kinds.</summary>
        public static IEnumerable<Pair<string, IPCBDataCoreInfo>> GetPanelIncludeObjects(this IGetablePanelIncludeObjects panel, params GetIncludeObjectsType[] types)
            => panel.GetPanelIncludeObjects(types);

        /// <summary>Sets the X snap step of the current grid.</summary>
        public static void SetSnapStepX(this PCBEnvironment environment, long step)
            => environment.GridSetting.CurrentGrid.SnapStepX = step;

        /// <summary>Sets the Y snap step of the current grid.</summary>
        public static void SetSnapStepY(this PCBEnvironment environment, long step)
            => environment.GridSetting.CurrentGrid.SnapStepY = step;

        /// <summary>The value held between min and max; a null bound does not limit.</summary>
        public static int ToBetween(this int value, int? min, int? max)
            => min.HasValue && value < min.Value ? min.Value : max.HasValue && value > max.Value ? max.Value : value;

        /// <summary>
        /// Marks the step of the given breath as seen, as TaperDictionary.Touch does before it compacts its edited
        /// lists; this dictionary keeps no per-step lists, so there is nothing more to compact.
        /// </summary>
        public static void Touch(this DataDictionary dictionary, long breath, bool force)
        {
        }

        /// <summary>The value rounded to the given number of decimals, halves away from zero.</summary>
        public static double ToHalfAdjust(this double value, int decimals)
            => System.Math.Round(value, decimals, System.MidpointRounding.AwayFromZero);

        /// <summary>The board's net names in ordinal order.</summary>
        public static IEnumerable<string> GetSortedNetNames(this DataDictionary dictionary)
            => dictionary.NetNames.OrderBy(n => n, System.StringComparer.Ordinal).ToList();
    }
}
