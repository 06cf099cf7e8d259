/*
 * Holds a closed outline as a list of three-component double points, scales it in place, and turns
 * it into a Mesh whose line primitives join each point to the next and the last back to the first.
 */
namespace Renrano.Data.Solid.DrawData
{
    using System.Collections.Generic;

    public class Contour
    {
        public List<double[]> vertexes = new List<double[]>();
        public void ScaleVertices(double scale)
        {
            for (var i = 0; i < vertexes.Count; i += 1)
            {
                vertexes[i][0] *= scale;
                vertexes[i][1] *= scale;
                vertexes[i][2] *= scale;
            }
        }
        public Mesh ToMesh(Material material)
        {
            var mesh = new Mesh();
            mesh.Materials.Add(material);
            // An empty vertex list throws here; with three points the loop adds edges {0,1} and
            // {1,2}, and the line after it adds {2,0}.
            var vertex = vertexes[0];
            mesh.Vertexes.Add(new float[] { (float)vertex[0], (float)vertex[1], (float)vertex[2] });
            for (var i = 1; i < vertexes.Count; i++)
            {
                vertex = vertexes[i];
                mesh.Vertexes.Add(new float[] { (float)vertex[0], (float)vertex[1], (float)vertex[2] });
                mesh.Primitives.Add(new Primitive(new int[] { i - 1, i }, null, mesh));
            }
            mesh.Primitives.Add(new Primitive(new int[] { vertexes.Count - 1, 0 }, null, mesh));
            return mesh;
        }
    }
}
