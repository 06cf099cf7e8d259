/*
 * Immutable record of a board outline with its circular and polygonal holes. Any null array
 * argument is replaced by an empty one, so the three properties are never null. The inner arrays
 * of PolygonHoleOutlines are stored as given and are not checked.
 */
using Renrano.QualenixKernel.Shared.Geometries;

namespace Renrano.QualenixKernel.Shared.Records.Step
{
    public class BoardSolidRecord
    {
        private readonly Circle3D[] m_CircularHoleOutlines;
        private readonly Point3D[][] m_PolygonHoleOutlines;
        private readonly Point3D[] m_Outline;

        public BoardSolidRecord(Circle3D[] circular_hole_outlines, Point3D[][] polygon_hole_outlines, Point3D[] outline)
        {
            m_CircularHoleOutlines = circular_hole_outlines ?? new Circle3D[0];
            m_PolygonHoleOutlines = polygon_hole_outlines ?? new Point3D[0][];
            m_Outline = outline ?? new Point3D[0];
        }
        
        public Circle3D[] CircularHoleOutlines => m_CircularHoleOutlines;
        
        public Point3D[][] PolygonHoleOutlines => m_PolygonHoleOutlines;
        
        public Point3D[] Outline => m_Outline;
    }
}
