/*
 * Immutable record naming a file plus a position offset and a rotation on each of the three axes.
 * Every offset and rotation defaults to 0 when omitted. The file path is stored as given, with no
 * check for null or empty. The constructor does no validation or conversion, so callers decide
 * units and how the values are applied.
 */
namespace Renrano.QualenixKernel.Shared.Records.Step
{
    public sealed class Component3dBodyRecord
    {
        private readonly string m_FilePath;
        private readonly double m_OffsetX;
        private readonly double m_OffsetY;
        private readonly double m_OffsetZ;
        private readonly double m_RotationX;
        private readonly double m_RotationY;
        private readonly double m_RotationZ;

        public Component3dBodyRecord(
            string file_path,
            double offset_x = 0,
            double offset_y = 0,
            double offset_z = 0,
            double rotation_x = 0,
            double rotation_y = 0,
            double rotation_z = 0)
        {
            m_FilePath = file_path;
            m_OffsetX = offset_x;
            m_OffsetY = offset_y;
            m_OffsetZ = offset_z;
            m_RotationX = rotation_x;
            m_RotationY = rotation_y;
            m_RotationZ = rotation_z;
        }
        
        public string FilePath => m_FilePath;
        
        public double OffsetX => m_OffsetX;
        
        public double OffsetY => m_OffsetY;
        
        public double OffsetZ => m_OffsetZ;
        
        public double RotationX => m_RotationX;
        
        public double RotationY => m_RotationY;
        
        public double RotationZ => m_RotationZ;
    }
}
