/*
 * Describes one external 3D body model by name and file path, with an offset along and a rotation
 * about each of the X, Y and Z axes. All values are fixed by the constructor and only readable
 * afterwards.
 */
namespace Renrano.CalleNix.Shared.Products
{
    public class Pcb3dBodyPartSolidProduct
    {
        readonly string name;

        readonly string filePath;
        readonly double offSetX;
        readonly double offSetY;
        readonly double offSetZ;
        readonly double rotationX;
        readonly double rotationY;
        readonly double rotationZ;

        /// <summary>
        /// The six transform values default to zero, so named arguments can set only some axes;
        /// e.g. offset_z: 1.6 leaves the other five at 0.
        /// </summary>
        public Pcb3dBodyPartSolidProduct(string name, string file_path, double offset_x = 0, double offset_y = 0,
            double offset_z = 0, double rotation_x = 0, double rotation_y = 0, double rotation_z = 0)
        {
            this.name = name;
            filePath = file_path;
            offSetX = offset_x;
            offSetY = offset_y;
            offSetZ = offset_z;
            rotationX = rotation_x;
            rotationY = rotation_y;
            rotationZ = rotation_z;
        }

        public string Name => name;

        public string FilePath => filePath;
        public double OffsetX => offSetX;

        public double OffsetY => offSetY;

        public double OffsetZ => offSetZ;

        public double RotationX => rotationX;

        public double RotationY => rotationY;

        public double RotationZ => rotationZ;
    }
}
