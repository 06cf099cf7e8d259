/*
 * Static helpers that compute and grow axis-aligned 3D bounds from extents and points, scale them
 * about their center, and measure their size. Each grow operation compares per axis and keeps the
 * smaller minimum and the larger maximum. ComputeBoundBlockFromExtents and AddExtentToBoundBlock
 * work from extents, and ExpandedByPoint from a point; these three return a new bound block.
 * AddPointToBoundBlock instead writes the result back into the block it is given, through set.
 */
using System;
using System.Collections.Generic;
using QUALENIX.Kernel.TD_RootIntegrated;

namespace Renrano.QualenixKernel.Shared.Helpers
{
    public class OdGeBoundBlock3dHelper
    {
        /// <summary>
        /// Folds every extent into one box per axis. For example, extents (0,0,0)-(1,1,1) and
        /// (-2,0.5,0)-(0,3,1) give (-2,0,0)-(1,3,1). A null or empty list returns a
        /// default-constructed bound block.
        /// </summary>
        public static OdGeBoundBlock3d ComputeBoundBlockFromExtents(IReadOnlyList<OdGeExtents3d> ext_list)
        {
            if (ext_list == null || ext_list.Count == 0)
            {
                return new OdGeBoundBlock3d();
            }

            // The first extent seeds both corners, so the loop starts at index 1.
            var min = ext_list[0].minPoint();
            var max = ext_list[0].maxPoint();

            for (var i = 1; i < ext_list.Count; i++)
            {
                var ext = ext_list[i];
                var tmp_min = ext.minPoint();
                var tmp_max = ext.maxPoint();

                // --min--
                if (tmp_min.x < min.x) min.x = tmp_min.x;
                if (tmp_min.y < min.y) min.y = tmp_min.y;
                if (tmp_min.z < min.z) min.z = tmp_min.z;

                // --max--
                if (tmp_max.x > max.x) max.x = tmp_max.x;
                if (tmp_max.y > max.y) max.y = tmp_max.y;
                if (tmp_max.z > max.z) max.z = tmp_max.z;
            }

            return new OdGeBoundBlock3d(min, max);
        }

        /// <summary>
        /// Returns a new block covering both the block and the extent; the comparisons match
        /// ComputeBoundBlockFromExtents.
        /// </summary>
        public static OdGeBoundBlock3d AddExtentToBoundBlock(OdGeBoundBlock3d bb, OdGeExtents3d ex)
        {
            var min = bb.minPoint();
            var max = bb.maxPoint();

            var ext_min = ex.minPoint();
            var ext_max = ex.maxPoint();

            // Minimal check
            if (ext_min.x < min.x) min.x = ext_min.x;
            if (ext_min.y < min.y) min.y = ext_min.y;
            if (ext_min.z < min.z) min.z = ext_min.z;

            // Maximum check
            if (ext_max.x > max.x) max.x = ext_max.x;
            if (ext_max.y > max.y) max.y = ext_max.y;
            if (ext_max.z > max.z) max.z = ext_max.z;

            return new OdGeBoundBlock3d(min, max);
        }

        // Used for scaling a bound block around its center by a specified factor
        public static OdGeBoundBlock3d ScaleBoundBlockByMinMax(OdGeBoundBlock3d src, double scale)
        {
            if (src == null)
            {
                throw new ArgumentNullException($"src");
            }

            // A negative scale is used as its absolute value, so -2 acts like 2; a scale of 0
            // stays 0 and collapses the block to its center point.
            if (scale <= 0)
            {
                scale = Math.Abs(scale);
            }

            var min_point = src.minPoint();
            var max_point = src.maxPoint();

            // half_len holds the midpoint of the two corners, and diagonal holds the half-extent
            // on each axis times scale. With min (0,0,0), max (4,2,2) and scale 2, the midpoint is
            // (2,1,1), the scaled half-extent is (4,2,2), and the result is (-2,-1,-1)-(6,3,3).
            var half_len = new OdGePoint3d((min_point.x + max_point.x) * 0.5,
                (min_point.y + max_point.y) * 0.5,
                (min_point.z + max_point.z) * 0.5);

            var diagonal = new OdGeVector3d((max_point.x - min_point.x) * 0.5,
                (max_point.y - min_point.y) * 0.5,
                (max_point.z - min_point.z) * 0.5) * scale;

            var new_min_point = new OdGePoint3d(half_len.x - diagonal.x,
                half_len.y - diagonal.y,
                half_len.z - diagonal.z);

            var new_max_point = new OdGePoint3d(half_len.x + diagonal.x,
                half_len.y + diagonal.y,
                half_len.z + diagonal.z);

            return new OdGeBoundBlock3d(new_min_point, new_max_point);
        }

        /// <summary>
        /// Distance between the min and max corners; sides 3, 4 and 12 give 13.
        /// </summary>
        public static double GetDiagonalLength(OdGeBoundBlock3d bb)
        {
            var min = bb.minPoint();
            var max = bb.maxPoint();
            var dx = max.x - min.x;
            var dy = max.y - min.y;
            var dz = max.z - min.z;
            return Math.Sqrt(dx * dx + dy * dy + dz * dz);
        }

        /// <summary>
        /// Largest side length over the three axes.
        /// </summary>
        public static double GetMaxLength(OdGeBoundBlock3d bb)
        {
            var min = bb.minPoint();
            var max = bb.maxPoint();
            var x = max.x - min.x;
            var y = max.y - min.y;
            var z = max.z - min.z;
            return Math.Max(x, Math.Max(y, z));
        }

        public static void AddPointToBoundBlock(OdGeBoundBlock3d bb, OdGePoint3d p)
        {
            var min = bb.minPoint();
            var max = bb.maxPoint();

            // A NaN in either corner's x is taken as an unset block, and the block is reset to the
            // single point p.
            bool isNaN = double.IsNaN(min.x) || double.IsNaN(max.x);

            if (isNaN)
            {
                bb.set(p, p);
                return;
            }

            // --min--
            if (p.x < min.x) min.x = p.x;
            if (p.y < min.y) min.y = p.y;
            if (p.z < min.z) min.z = p.z;

            // --max--
            if (p.x > max.x) max.x = p.x;
            if (p.y > max.y) max.y = p.y;
            if (p.z > max.z) max.z = p.z;

            bb.set(min, max);
        }

        /// <summary>
        /// Like AddPointToBoundBlock but returns a new block and has no NaN reset, so it always
        /// compares against the current corners.
        /// </summary>
        public static OdGeBoundBlock3d ExpandedByPoint(OdGeBoundBlock3d bb, OdGePoint3d p)
        {
            var min = bb.minPoint();
            var max = bb.maxPoint();

            // --min--
            if (p.x < min.x) min.x = p.x;
            if (p.y < min.y) min.y = p.y;
            if (p.z < min.z) min.z = p.z;

            // --max--
            if (p.x > max.x) max.x = p.x;
            if (p.y > max.y) max.y = p.y;
            if (p.z > max.z) max.z = p.z;

            return new OdGeBoundBlock3d(min, max);
        }
    }
}
