/*
 * Stores triangles by id and computes an overall bounding box from the union of each triangle's
 * own box through a buildable value. Each read of the box or sphere first asks the builder to
 * bring that value up to date. Coordinate-system transforms replace every stored triangle with a
 * new one built from transformed vertices.
 */
namespace Renrano.OccConverter.Occ.Spatial.Entities
{
    using System.ComponentModel;
    using System.Linq;
    using Core;
    using Geom;


    public class TriangleSoup : Storage<Triangle>, ITriangleSoup
    {
        readonly IBuild<Box3d> _boundary;


        public TriangleSoup()
        {
            // The build delegate merges the boxes of all triangles currently stored, so its result
            // tracks the current contents whenever it is rebuilt.
            _boundary = CoreUT.Buildable(() => GeomUT.GetBoundingBox(Values.Select(t => t.BoundingBox)), this);
        }


        ///<inheritdoc/>
        public void Globalize(CodSys3d codsys)
        {
            // Triangles are rebuilt from transformed vertices through Modify, so each stored entry
            // is replaced rather than mutated.
            this.Modify(triangle => Transform(triangle, codsys.Globalize));
        }


        ///<inheritdoc/>
        public void Localize(CodSys3d codsys)
        {
            this.Modify(triangle => Transform(triangle, codsys.Localize));
        }


        public int Put(Point3d p1, Point3d p2, Point3d p3)
        {
            return Put(new Triangle(p1, p2, p3));
        }


        static Triangle Transform(Triangle tri, System.Func<Point3d, Point3d> transform)
        {
            return new Triangle(transform(tri.Vertex1), transform(tri.Vertex2), transform(tri.Vertex3));
        }



        [Category("Boundary")]
        public Box3d BoundingBox
        {
            get
            {
                // Progress reporting is suspended while the boundary is brought up to date before
                // Value is read.
                using (Progress.Suspend())
                    Builder.Build(_boundary);

                return _boundary.Value;
            }
        }

        [Category("Boundary")]
        public Sphere3d BoundingSphere
        {
            get
            {
                using (Progress.Suspend())
                    Builder.Build(_boundary);

                return _boundary.Value.BoundingSphere;
            }
        }
    }
}
