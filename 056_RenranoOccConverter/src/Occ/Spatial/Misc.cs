/*
 * Computes a unit polygon normal by summing c1 * c2 over the fan of triangles that share the first
 * vertex, and returns Ez when the sum cannot be normalized into a valid vector.
 */
using Renrano.OccConverter.Occ.Geom;
using Renrano.OccConverter.Occ.Spatial.Entities;

namespace Renrano.OccConverter.Occ.Spatial
{
    /// <summary> разные полезные статические функции для Spatial </summary>
    public static class Misc
    {
        /// <summary> вычислить нормаль для полигона </summary>
        public static Vector3d CalcPolygonNormal(params Point3d[] polygon)
        {
            Vector3d normal = Vector3d.Zero;
            for (int i = 2; i < polygon.Length; ++i)
            {
                Vector3d c1 = polygon[i - 1] - polygon[0];
                Vector3d c2 = polygon[i] - polygon[0];
                normal += c1 * c2;
            }
            normal = normal.Normalize();
            // With fewer than three points the loop never runs and the sum stays zero, and in that
            // case the result depends on the IsInvalid check.
            return !Vector3d.IsInvalid(normal) ? normal : Vector3d.Ez;
        }
    }
}
