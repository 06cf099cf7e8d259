using System;
using Renrano.Occ;

namespace Renrano.OccConverter.Occ.Geom
{
    /// <summary>
    /// Represents a direction in 3D space.
    /// Theta is an angle in the xy-plane.
    /// Phi is the angle measured from the z-axis.
    /// </summary>
    [Serializable]
    public struct Direction3d
    {
        /// <summary>
        /// The angles are stored as raw Angle.Data values, so the struct serializes as two longs.
        /// </summary>
        private long _theta;
        private long _phi;

        public Direction3d(long theta, long phi)
        {
            _theta = theta;
            _phi = phi;
        }

        public Direction3d(Angle theta, Angle phi)
            : this(theta.Data, phi.Data)
        { }

        /// <summary>Theta is an angle in the xy-plane</summary>
        public Angle Theta
        {
            get { return new Angle(_theta); }
            set { _theta = value.Data; }
        }

        /// <summary>Phi is the angle measured from the z-axis</summary>
        public Angle Phi
        {
            get { return new Angle(_phi); }
            set { _phi = value.Data; }
        }

        public Vector3d ToVector()
        {
            // These are standard spherical coordinates, so the result always has unit length
            // whatever the angles are.
            double x = Math.Sin(Phi.Radian) * Math.Cos(Theta.Radian);
            double y = Math.Sin(Phi.Radian) * Math.Sin(Theta.Radian);
            double z = Math.Cos(Phi.Radian);

            return new Vector3d(x, y, z);
        }

        public static Direction3d operator -(Direction3d dir)
        {
            // Reversing shifts theta by 180 and mirrors phi about 90 degrees. For example, theta
            // 30 and phi 60 become theta -150 and phi 120, which negates all three vector
            // components.
            dir.Theta = Angle.FromDegree(dir.Theta.Degree - 180);
            dir.Phi = Angle.FromDegree(180 - dir.Phi.Degree);

            return dir;
        }

        public static implicit operator Vector3d(Direction3d dir)
        {
            return dir.ToVector();
        }

        public static implicit operator Vector3f(Direction3d dir)
        {
            // Narrowing to float loses precision.
            return (Vector3f)dir.ToVector();
        }

        public static Direction3d FromVector(Vector3d v)
        {
            double theta = Math.Atan2(v.y, v.x);
            // A zero vector gives 0/0, which makes phi NaN.
            double phi = Math.Acos(v.z / v.Length);

            return new Direction3d(Angle.FromRadian(theta).Data, Angle.FromRadian(phi).Data);
        }
    }
}
