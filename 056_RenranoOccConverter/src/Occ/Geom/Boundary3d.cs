/*
 * Supplies a bounding box and a bounding sphere through delegates called on each property read, so
 * results always reflect the source's current state and nothing is cached. Each single-source
 * constructor derives the missing shape from the given one.
 */
namespace Renrano.OccConverter.Occ.Geom
{
    using System;


    public class Boundary3d : IBoundary3d
    {
        readonly Func<Box3d> _getBoundingBox;

        readonly Func<Sphere3d> _getBoundingSphere;


        public Boundary3d(Func<Box3d> getBoundingBox) :
            this(getBoundingBox, () => getBoundingBox().BoundingSphere)
        { }


        public Boundary3d(Func<IBoundary3d> getBoundary) :
            this(() => getBoundary().BoundingBox, () => getBoundary().BoundingSphere)
        { }


        public Boundary3d(Func<Sphere3d> getBoundingSphere) :
            this(() => getBoundingSphere().BoundingBox, getBoundingSphere)
        {
        }


        public Boundary3d(Func<Box3d> getBoundingBox, Func<Sphere3d> getBoundingSphere)
        {
            _getBoundingBox = getBoundingBox;
            _getBoundingSphere = getBoundingSphere;
        }


        public Box3d BoundingBox => _getBoundingBox();


        public Sphere3d BoundingSphere => _getBoundingSphere();
    }
}
