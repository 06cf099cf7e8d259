namespace Renrano.QualenixKernel.Shared.Geometries
{
    /// <summary>
    /// A circle given by its centre (CenterX, CenterY, CenterZ) and radius, lying in the plane of
    /// constant Z; a board's circular hole is exported as a cylinder standing on it.
    /// </summary>
    public class Circle3D
    {
        public double CenterX { get; set; }

        public double CenterY { get; set; }

        public double CenterZ { get; set; }

        public double Radius { get; set; }
    }
}
