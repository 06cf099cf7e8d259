namespace Renrano.OccConverter.Occ.Spatial.Entities
{
    using System.ComponentModel;
    using Core;
    using Geom;


    /// <summary>
    /// Polygon collection that keeps a running bounding box, grown on every vertex that enters
    /// through Put or the indexer.
    /// </summary>
    public class PolygonSoup : Storage<IPolygon>, IPolygonSoup
    {
        /// <summary>
        /// Starts as Box3d.Null so the first added vertex defines the box; it only grows, so
        /// replacing polygons never shrinks it. Globalize and Localize rebuild it from the
        /// transformed vertices.
        /// </summary>
        Box3d _box = Box3d.Null;


        ///<inheritdoc/>
        public void Globalize(CodSys3d codsys)
        {
            // Each polygon is rebuilt from transformed vertices rather than edited in place; the
            // cached box is rebuilt from those vertices.
            TransformAll(codsys.Globalize);
        }


        ///<inheritdoc/>
        public void Localize(CodSys3d codsys)
        {
            TransformAll(codsys.Localize);
        }


        void TransformAll(System.Func<Point3d, Point3d> transform)
        {
            var box = Box3d.Null;
            this.Modify(polygon =>
            {
                var result = Transform(polygon, transform);
                for (int i = 0; i < result.VertexCount; i++)
                {
                    box.Add(result.GetVertex(i));
                }
                return result;
            });
            _box = box;
        }


        public int Put(params Point3d[] polygon)
        {
            return Put(Spatial.Factory.CreatePolygon(polygon));
        }


        ///<inheritdoc/>
        public new int Put(IPolygon polygon)
        {
            // Every vertex must reach the box before the polygon is stored; an empty polygon
            // leaves the box unchanged.
            for (int i = 0; i < polygon.VertexCount; i++)
            {
                _box.Add(polygon.GetVertex(i));
            }
            return base.Put(polygon);
        }


        static IPolygon Transform(IPolygon polygon, System.Func<Point3d, Point3d> transform)
        {
            return Spatial.Factory.CreatePolygon(polygon.Vertices.MakeArray(polygon.VertexCount, p => transform(p)));
        }



        [Category("Boundary")]
        public Box3d BoundingBox => _box;

        [Category("Boundary")]
        public Sphere3d BoundingSphere => _box.BoundingSphere;


        public new IPolygon this[int id]
        {
            get => base[id];
            set
            {
                // The replaced polygon's vertices stay in the box, so after overwrites it can be
                // larger than the current contents.
                for (int i = 0; i < value.VertexCount; i++)
                {
                    _box.Add(value.GetVertex(i));
                }
                base[id] = value;
            }
        }
    }
}
