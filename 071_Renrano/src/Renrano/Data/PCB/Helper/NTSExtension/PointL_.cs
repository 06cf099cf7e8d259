using NetTopologySuite.Geometries;

namespace Renrano.Data.PCB.Helper.NTSExtension
{
    /// <summary>
    /// PointLのNTS拡張
    /// <para> PointL of NTS extension</para>
    /// </summary>
    public static class PointL_
    {
        /// <summary>
        /// Coordinateに変換する
        /// <para> Convert to Coordinate</para>
        /// </summary>
        public static Coordinate ToCoordinate(this PointL point)
        {
            // Each axis copies straight into the Coordinate with no scaling, so the result stays
            // in the board's own units.
            return new Coordinate(point.X, point.Y);
        }
    }
}
