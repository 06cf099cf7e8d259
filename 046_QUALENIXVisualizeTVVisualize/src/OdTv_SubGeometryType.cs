/*
 * Names the kinds of sub-geometry as integer values, with zero meaning none.
 */
namespace QUALENIX.Visualize.TV_Visualize
{
    using System;
    
    [System.Flags]
    public enum OdTv_SubGeometryType
    {
        kNullSubGeometryType = 0,
        kFaceSubGeometryType = 1,
        kEdgeSubGeometryType = 2,
        kVertexSubGeometryType = 3,
    }
}
