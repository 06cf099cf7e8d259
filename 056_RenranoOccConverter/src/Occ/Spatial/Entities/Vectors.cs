/*
 * Stores Vector3d values through the base storage, adding no members.
 */
namespace Renrano.OccConverter.Occ.Spatial.Entities
{
    using Core;
    using Geom;


    public class Vectors : Storage<Vector3d>, IVectors
    {
    }
}
