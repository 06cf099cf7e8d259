/*
 * Immutable record pairing a height with an outline polygon. A null outline becomes an empty
 * array, so Outline is never null.
 */
using Renrano.QualenixKernel.Shared.Geometries;

namespace Renrano.QualenixKernel.Shared.Records.Step
{
    public class AssemblyAreaRecord
    {
        private readonly double m_Height;
        private readonly Point3D[] m_Outline;

        public AssemblyAreaRecord(double height, Point3D[] outline)
        {
            m_Height = height;
            m_Outline = outline ?? new Point3D[0];
        }
        
        public double Height => m_Height;
        
        public Point3D[] Outline => m_Outline;
    }
}
