using System.Collections.Generic;
using System.Linq;

namespace Renrano.Data.PCB
{
    public partial class Vectors
    {
        /// <summary>
        /// One PCB polygon on the layer for each outline, its path taken from the outline's vectors.
        /// </summary>
        public static List<AbstractData> CreatePolygons(IEnumerable<Vectors> outlines, int layer, string layerType)
        {
            var result = new List<AbstractData>();
            foreach (var outline in outlines)
            {
                if (outline == null || outline.IsEmpty()) continue;
                var polygon = new Polygon(layer, layerType);
                foreach (var vertex in outline.ToPathVertex(false))
                    polygon.SharedPathVertexes.Add(vertex);
                result.Add(polygon);
            }
            return result;
        }

        /// <summary>
        /// True when the vector lies inside without touching the outline: its center point, and with
        /// checkEndPoints also its start and end points.
        /// </summary>
        public bool ContainsWithoutOnline(AbstractVector vector, bool checkEndPoints)
        {
            if (!Contains(vector.CenterPoint(), false)) return false;
            return !checkEndPoints || (Contains(vector.StartPoint(), false) && Contains(vector.EndPoint(), false));
        }

        /// <summary>
        /// The first point where the vector meets the outline, or null.
        /// </summary>
        public PointL? GetHitAny(AbstractVector vector)
        {
            var hits = GetHit(vector);
            return hits.Count > 0 ? hits[0] : (PointL?)null;
        }
        /// <summary>
        /// The copper pieces with the cutouts that lie in them taken out as holes (MergeCopperWithVectors already took
        /// out the cutouts that cross a piece's edge), one polygon a piece; empty pieces drop out.
        /// </summary>
        public static List<NetTopologySuite.Geometries.Geometry> SetToCopperVectors(AbstractCopper parentCopper,
            List<NetTopologySuite.Geometries.Geometry> coppers, List<NetTopologySuite.Geometries.Geometry> cutouts)
        {
            var result = new List<NetTopologySuite.Geometries.Geometry>();
            foreach (var copper in coppers)
            {
                var piece = copper;
                foreach (var cutout in cutouts)
                    if (!piece.IsEmpty && cutout.Intersects(piece)) piece = piece.Difference(cutout);
                for (int i = 0; i < piece.NumGeometries; i++)
                {
                    var part = piece.GetGeometryN(i);
                    if (part is NetTopologySuite.Geometries.Polygon && !part.IsEmpty) result.Add(part);
                }
            }
            return result;
        }
        /// <summary>
        /// One copper a piece: the outlines in vectors become the pieces, the outlines that lie in a piece its cutouts
        /// (CreateVectorsSets). Each piece takes copper's settings (a clone for a DynamicCopper) with a new ID; its inner
        /// objects are the new cutouts alone (the filling is rebuilt when the copper is poured).
        /// </summary>
        public static List<DynamicCopper> CreateDynamicCoppers(AbstractCopper copper, List<Vectors> vectors)
        {
            var result = new List<DynamicCopper>();
            foreach (var set in CreateVectorsSets(vectors))
            {
                var piece = copper is DynamicCopper dynamic
                    ? (DynamicCopper)dynamic.Clone(true)
                    : new DynamicCopper(copper) { ID = Renrano.Utility.Identifier.IDManagerPCB.Instance.GetUniqueID(), NetName = copper.NetName };
                piece.SharedPathVertexes.Clear();
                foreach (var vertex in set.Type1.ToPathVertex(false))
                    piece.SharedPathVertexes.Add(vertex);
                piece.SharedInnerObjects.RemoveRange(piece.SharedInnerObjects.Objects);
                foreach (var hole in set.Type2)
                {
                    var cutout = new Cutout(Renrano.Utility.Identifier.IDManagerPCB.Instance.GetUniqueID(), copper.SharedLayer);
                    foreach (var vertex in hole.ToPathVertex(false))
                        cutout.SharedPathVertexes.Add(vertex);
                    piece.SharedInnerObjects.Add(cutout);
                }
                result.Add(piece);
            }
            return result;
        }
    }
}
