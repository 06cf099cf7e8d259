/*
 * Turns a shared Point3D into the kernel's OdGePoint3d, copying X, Y and Z unchanged.
 */
using QUALENIX.Kernel.TD_RootIntegrated;

namespace Renrano.QualenixKernel.Shared.Geometries
{
    public static class Point3DExtensions
    {
        public static OdGePoint3d ToOdGePoint3d(this Point3D point) => new OdGePoint3d(point.X, point.Y, point.Z);
    }
}
