/*
 * Holds an ink box size, an origin and an advance on three axes, for one glyph, one line or a
 * whole text. It can be filled from GlyphMetricsFloat, reset, scaled, copied or turned into an
 * AABB. The layouter sums and takes maxima of these fields per glyph, per line and for the text.
 * It reads the cell fields as the pen advance.
 */
using System;

namespace Renrano.Data.Solid.DrawData
{
    /// <summary>
    /// 文字のMetricsを表現します
    /// </summary>
    /// <remarks>
    /// ※原点の位置はトランスフォーム前の原点の位置
    /// </remarks>
    public class Metrics : System.ICloneable
    {
        /// <summary>
        /// 黒塗りのエリア
        /// </summary>
        public float blackBoxX, blackBoxY, blackBoxZ;
        /// <summary>
        /// 原点座標
        /// </summary>
        public float originX, originY, originZ;
        /// <summary>
        /// 次の原点座標
        /// </summary>
        public float cellX, cellY, cellZ;

        public Metrics()
        {

        }

        /// <summary>
        /// GlyphMetricsFloat から Metrics を作成します
        /// </summary>
        public Metrics(GlyphMetricsFloat gmf)
        {
            // Only X and Y are taken from GlyphMetricsFloat, so the Z fields keep their default of
            // 0.
            blackBoxX = gmf.blackBoxX;
            blackBoxY = gmf.blackBoxY;
            cellX = gmf.cellIncX;
            cellY = gmf.cellIncY;
            originX = gmf.glyphOrigin.x;
            originY = gmf.glyphOrigin.y;
        }

        /// <summary>
        /// Metricsを初期値に戻します
        /// </summary>
        public void Reset()
        {
            // Zeroes all nine fields, the same state as a new instance.
            blackBoxX = 0;
            blackBoxY = 0;
            blackBoxZ = 0;
            originX = 0;
            originY = 0;
            originZ = 0;
            cellX = 0;
            cellY = 0;
            cellZ = 0;
        }

        /// <summary>
        /// Metricsのスケールを拡大します
        /// </summary>
        public void Scale(float scale)
        {
            // All nine fields are multiplied, so a scale of 2 doubles the box, the origin and the
            // advance alike.
            blackBoxX *= scale;
            blackBoxY *= scale;
            blackBoxZ *= scale;
            originX *= scale;
            originY *= scale;
            originZ *= scale;
            cellX *= scale;
            cellY *= scale;
            cellZ *= scale;
        }

        /// <summary>
        /// AABBを求める
        /// </summary>
        public AABB ToAABB()
        {
            // originY is used as the top edge. X runs from originX to originX + blackBoxX, Y from
            // originY - blackBoxY up to originY, and Z from originZ - blackBoxZ to originZ.
            return new AABB(originX, originY - blackBoxY, originZ - blackBoxZ, originX + blackBoxX, originY, originZ);
        }

        /// <summary>
        /// 与えられたオフセットを元にAABBを作成して返す
        /// </summary>
        public AABB ToAABB(float offsetX, float offsetY, float offsetZ, bool vertical)
        {
            // In vertical mode the axes are swapped: the vertical extent goes into the X slots,
            // and the horizontal extent, negated and shifted by offsetX, goes into the Y slots.
            // For example, originX 1, blackBoxX 5 and offsetX 10 give Y from -16 to -11.
            if (vertical)
            {
                return new AABB(originY - blackBoxY + offsetY, -originX - blackBoxX - offsetX, originZ - blackBoxZ + offsetZ, originY + offsetY, -originX - offsetX, originZ + offsetZ);
            }
            {
                // This runs only when vertical is false, because the branch above returns. With
                // the same numbers, X spans 11 to 16.
                return new AABB(originX + offsetX, originY - blackBoxY + offsetY, originZ - blackBoxZ + offsetZ, originX + blackBoxX + offsetX, originY + offsetY, originZ + offsetZ);
            }
        }

        /// <summary>
        /// Metricsを別のMetricsにコピーする
        /// </summary>
        public void CopyTo(Metrics metrics)
        {
            // Fills all nine fields of an existing instance. A null target throws
            // NullReferenceException.
            metrics.blackBoxX = blackBoxX;
            metrics.blackBoxY = blackBoxY;
            metrics.blackBoxZ = blackBoxZ;
            metrics.originX = originX;
            metrics.originY = originY;
            metrics.originZ = originZ;
            metrics.cellX = cellX;
            metrics.cellY = cellY;
            metrics.cellZ = cellZ;
        }

        public object Clone()
        {
            // Every field is a float, so the shallow copy shares no state with the source.
            return MemberwiseClone();
        }
    }
}
