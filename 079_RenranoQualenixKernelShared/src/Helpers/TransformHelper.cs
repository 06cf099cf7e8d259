/*
 * Builds transform matrices from translation, Euler angles in degrees and scale, and splits such
 * matrices back into those values. The MakeM overloads chain together: the scaling overloads call
 * the six-argument form, which calls MakeEulerZYX_Direct and multiplies the result as translation
 * × rotation × scale. The two DecomposeMakeM overloads read the matrix's origin and axes through
 * getCoordSystem. One takes known angles and recovers only translation and scale. The other also
 * derives the angles. Dot, Cross, Clamp, D2R and R2D are small math helpers that these methods
 * use.
 */
using System;
using QUALENIX.Kernel.TD_RootIntegrated;

namespace Renrano.QualenixKernel.Shared.Helpers
{
    public class TransformHelper
    {
        public static OdGeMatrix3d MakeM(
            double tx, double ty, double tz,
            double deg_x, double deg_y, double deg_z,
            double scale_x, double scale_y, double scale_z)
        {
            // Non-uniform scale about the origin, multiplied on the right of translation ×
            // rotation.
            var base_m = MakeM(tx, ty, tz, deg_x, deg_y, deg_z);
            var scale_m = OdGeMatrix3d.scaling(new OdGeScale3d(scale_x, scale_y, scale_z), OdGePoint3d.kOrigin());
            return base_m * scale_m;
        }

        // Uniform scale
        public static OdGeMatrix3d MakeM(
            double tx, double ty, double tz,
            double deg_x, double deg_y, double deg_z,
            double scale)
        {
            var base_m = MakeM(tx, ty, tz, deg_x, deg_y, deg_z);
            // An exact scale of 1.0 returns the rotation-translation matrix without a further
            // multiplication.
            if (scale == 1.0)
            {
                return base_m;
            }

            var scale_m = OdGeMatrix3d.scaling(scale, OdGePoint3d.kOrigin());
            return base_m * scale_m;
        }

        // Apply Trans * Euler (Rotation)
        public static OdGeMatrix3d MakeM(
            double tx, double ty, double tz,
            double deg_x, double deg_y, double deg_z)
        {
            var r_m = MakeEulerZYX_Direct(deg_x, deg_y, deg_z);
            return OdGeMatrix3d.translation(new OdGeVector3d(tx, ty, tz)) * r_m;
        }

        /// <summary>
        /// The three vectors are the columns of Rz·Ry·Rx, so the X rotation acts first, then Y,
        /// then Z. For angles (0,0,90), c0 is (0,1,0), c1 is (-1,0,0) and c2 is (0,0,1). RX holds
        /// the cosine of the X angle. The columns are normalized and set as the matrix axes, with
        /// the origin at zero.
        /// </summary>
        public static OdGeMatrix3d MakeEulerZYX_Direct(double rx_deg, double ry_deg, double rz_deg)
        {
            var RX = Math.Cos(D2R(rx_deg));
            var SX = Math.Sin(D2R(rx_deg));
            var CY = Math.Cos(D2R(ry_deg));
            var SY = Math.Sin(D2R(ry_deg));
            var CZ = Math.Cos(D2R(rz_deg));
            var SZ = Math.Sin(D2R(rz_deg));
            
            var c0 = new OdGeVector3d(CY * CZ, CY * SZ, -SY);
            var c1 = new OdGeVector3d(CZ * SX * SY - RX * SZ, RX * CZ + SX * SY * SZ, CY * SX);
            var c2 = new OdGeVector3d(RX * CZ * SY + SX * SZ, RX * SY * SZ - CZ * SX, RX * CY);

            c0 = c0.normal();
            c1 = c1.normal();
            c2 = c2.normal();

            var m = new OdGeMatrix3d();
            m.setCoordSystem(new OdGePoint3d(0, 0, 0), c0, c1, c2);
            return m;
        }

        public static double D2R(double deg) => deg * Math.PI / 180.0;

        /// <summary>
        /// Uses the given angles to rebuild the pure rotation and projects each matrix axis onto
        /// the matching rotation axis to get a signed scale. For MakeM(1,2,3, 0,0,90, 2,3,4),
        /// decomposed with angles (0,0,90), x_axis is 2·c0, so scale_x is 2.
        /// </summary>
        public static void DecomposeMakeM(
            OdGeMatrix3d m,
            double deg_x, double deg_y, double deg_z,
            out double tx, out double ty, out double tz,
            out double scale_x, out double scale_y, out double scale_z)
        {
            var origin = new OdGePoint3d();
            var x_axis = new OdGeVector3d();
            var y_axis = new OdGeVector3d();
            var z_axis = new OdGeVector3d();
            m.getCoordSystem(origin, x_axis, y_axis, z_axis);

            tx = origin.x; ty = origin.y; tz = origin.z;

            var r = MakeEulerZYX_Direct(deg_x, deg_y, deg_z);
            var o = new OdGePoint3d();
            var nx = new OdGeVector3d();
            var ny = new OdGeVector3d();
            var nz = new OdGeVector3d();
            r.getCoordSystem(o, nx, ny, nz);

            nx = nx.normal();
            ny = ny.normal();
            nz = nz.normal();

            scale_x = Dot(x_axis, nx);
            scale_y = Dot(y_axis, ny);
            scale_z = Dot(z_axis, nz);

            // When a projection is almost zero but the axis is not, the axis length is used
            // instead. Its sign comes from the projection, or is positive if the projection is
            // exactly zero.
            if (Math.Abs(scale_x) < 1e-12 && x_axis.length() > 1e-12)
                scale_x = Math.Sign(scale_x == 0 ? 1.0 : scale_x) * x_axis.length();
            if (Math.Abs(scale_y) < 1e-12 && y_axis.length() > 1e-12)
                scale_y = Math.Sign(scale_y == 0 ? 1.0 : scale_y) * y_axis.length();
            if (Math.Abs(scale_z) < 1e-12 && z_axis.length() > 1e-12)
                scale_z = Math.Sign(scale_z == 0 ? 1.0 : scale_z) * z_axis.length();
        }

        /// <summary>
        /// Derives everything from the matrix alone. Scales are axis lengths, so they come out
        /// non-negative unless a mirror is found.
        /// </summary>
        public static void DecomposeMakeM(
            OdGeMatrix3d m,
            out double tx, out double ty, out double tz,
            out double deg_x, out double deg_y, out double deg_z,
            out double scale_x, out double scale_y, out double scale_z)
        {
            var origin = new OdGePoint3d();
            var x_axis = new OdGeVector3d();
            var y_axis = new OdGeVector3d();
            var z_axis = new OdGeVector3d();
            m.getCoordSystem(origin, x_axis, y_axis, z_axis);

            tx = origin.x;
            ty = origin.y;
            tz = origin.z;

            scale_x = x_axis.length();
            scale_y = y_axis.length();
            scale_z = z_axis.length();

            if (Math.Abs(scale_x) < 1e-12) scale_x = 0.0;
            if (Math.Abs(scale_y) < 1e-12) scale_y = 0.0;
            if (Math.Abs(scale_z) < 1e-12) scale_z = 0.0;

            // A near-zero axis is replaced by the matching world unit axis, so the division never
            // uses a zero length.
            var ux = Math.Abs(scale_x) < 1e-12 ? new OdGeVector3d(1, 0, 0) : x_axis / scale_x;
            var uy = Math.Abs(scale_y) < 1e-12 ? new OdGeVector3d(0, 1, 0) : y_axis / scale_y;
            var uz = Math.Abs(scale_z) < 1e-12 ? new OdGeVector3d(0, 0, 1) : z_axis / scale_z;

            // A negative triple product means a mirrored basis. Negating x and scale_x restores a
            // proper rotation before the angles are read.
            if (Dot(ux, Cross(uy, uz)) < 0.0)
            {
                ux = -ux;
                scale_x = -scale_x;
            }

            // The entries are taken from the columns of Rz·Ry·Rx: ux.z is -sin Y, uy.z and uz.z
            // are cos Y·sin X and cos Y·cos X, and ux.y and ux.x are cos Y·sin Z and cos Y·cos Z.
            var r00 = ux.x;
            var r01 = ux.y;
            var r02 = ux.z;
            var r12 = uy.z;
            var r22 = uz.z;

            // Clamp keeps Asin inside its domain when rounding pushes the value just past ±1.
            var sY = Math.Asin(Clamp(-r02, -1, 1));
            double rX, rZ;

            // When cos Y is close to zero, X and Z cannot be separated. Z is then fixed at 0 and X
            // is read from uz. At Y = +90 with Z = 0, uz is (cos X, -sin X), so negating the atan2
            // gives X. At Y = -90, uz is (-cos X, -sin X), and the second atan2 gives X.
            if (Math.Abs(Math.Cos(sY)) > 1e-10)
            {
                rX = Math.Atan2(r12, r22);
                rZ = Math.Atan2(r01, r00);
            }
            else
            {
                rZ = 0.0;
                var approx_x = Math.Atan2(uz.y, uz.x);
                rX = sY > 0 ? -approx_x : Math.Atan2(-uz.y, -uz.x);
            }

            deg_x = R2D(rX);
            deg_y = R2D(sY);
            deg_z = R2D(rZ);
        }

        public static double Dot(OdGeVector3d a, OdGeVector3d b)
            => a.x * b.x + a.y * b.y + a.z * b.z;

        /// <summary>
        /// NaN fails both comparisons and is returned unchanged.
        /// </summary>
        public static double Clamp(double v, double lo, double hi)
        {
            if (v < lo)
            {
                return lo;
            }

            return v > hi ? hi : v;
        }

        public static OdGeVector3d Cross(OdGeVector3d a, OdGeVector3d b)
            => new OdGeVector3d(
                a.y * b.z - a.z * b.y,
                a.z * b.x - a.x * b.z,
                a.x * b.y - a.y * b.x);

        public static double R2D(double rad) => rad * 180.0 / Math.PI;
    }
}
