/*
 * Classifies and transforms directions stored as long angles, where one degree is 10^9 units and a
 * full turn is Degree360. Angles derived from points or passed in raw are normalized through
 * Math.Instance and compared exactly against the axis constants, so only the four exact axis
 * directions map to a VectorType other than None. The mirror and rotate helpers return new angles,
 * while the step checks compare raw values without normalizing. Callers reach it through the
 * lazily created Instance.
 */
using System;
using System.Windows;
using Renrano.Type;

namespace Renrano.Utility.Calc
{
    public class VectorHelper
    {
        #region Method

        /// <summary>
        /// Identical points have no direction and return None before any angle is computed.
        /// </summary>
        public VectorType ToVectorType(long x1, long y1, long x2, long y2)
        {
            if (x1 == x2 && y1 == y2)
                return VectorType.None;

            return ToVectorType(Math.Instance.GetAngleOfRightAngledTriangle(x1, y1, x2, y2));
        }

        /// <summary>
        /// Only exact axis angles after normalization match; Degree45, or an angle one unit off
        /// Degree90, returns None. The split at Degree90 only chooses which pair of axes to
        /// compare.
        /// </summary>
        public VectorType ToVectorType(long vector)
        {
            long a = Math.Instance.NormalizeAngle(vector);
            if (a <= Degree90)
            {
                if (a == Degree0)
                    return VectorType.ToRight;
                else if (a == Degree90)
                    return VectorType.ToTop;
            }
            else
            {
                if (a == Degree180)
                    return VectorType.ToLeft;
                else if (a == Degree270)
                    return VectorType.ToBottom;
            }
            return VectorType.None;
        }

        /// <summary>
        /// Any kind not matched, None included, falls through to Degree0, the same value as
        /// ToRight.
        /// </summary>
        public long ToVector(VectorType vector)
        {
            switch (vector.ToBitType())
            {
                case VectorType.BitType.ToRight:
                    return Degree0;

                case VectorType.BitType.ToTop:
                    return Degree90;

                case VectorType.BitType.ToLeft:
                    return Degree180;

                case VectorType.BitType.ToBottom:
                    return Degree270;
            }

            return Degree0;
        }

        /// <summary>
        /// The sum is normalized so results past a full turn are brought back into range by
        /// Math.Instance.
        /// </summary>
        public long Rotate180ToVector(long vector)
        {
            return Math.Instance.NormalizeAngle(vector + Degree180);
        }

        public long Rotate90ToVector(long vector)
        {
            return Math.Instance.NormalizeAngle(vector + Degree90);
        }

        /// <summary>
        /// Reflects across the vertical axis, angle to 180 minus angle, using 540 minus angle above
        /// 180 so inputs in 0..360 stay in 0..360; 0 gives 180 and 200 gives 340.
        /// </summary>
        public long MirrorToVector(long vector)
        {
            if (vector <= Degree180)
                return Degree180 - vector;
            else
                return Degree540 - vector;
        }

        /// <summary>
        /// Reflects across the horizontal axis without normalizing, so Degree0 gives Degree360.
        /// </summary>
        public long MirrorToVectorVertical(long vector)
        {
            return Degree360 - vector;
        }

        /// <summary>
        /// Maps each axis direction to its opposite, so for ToTop and ToBottom it agrees with
        /// Rotate180ToVector rather than with MirrorToVector.
        /// </summary>
        public VectorType MirrorToVectorType(VectorType vectorType)
        {
            switch (vectorType.ToBitType())
            {
                case VectorType.BitType.ToRight:
                    return VectorType.ToLeft;

                case VectorType.BitType.ToTop:
                    return VectorType.ToBottom;

                case VectorType.BitType.ToLeft:
                    return VectorType.ToRight;

                case VectorType.BitType.ToBottom:
                    return VectorType.ToTop;
            }
            return VectorType.None;
        }

        /// <summary>
        /// The order of checks matters: identical points are Dot, differing in both coordinates is
        /// Skew, and only then does a differing x mean Horizontal, leaving Vertical for a differing
        /// y alone.
        /// </summary>
        public LineVector CheckLineVector(long X1, long Y1, long X2, long Y2)
        {
            if (X1 == X2 && Y1 == Y2)
                return LineVector.Dot;

            if (X1 != X2 && Y1 != Y2)
                return LineVector.Skew;

            if (X1 != X2)
                return LineVector.Horizontal;

            return LineVector.Vertical;
        }

        /// <summary>
        /// Goes through ToVectorType, so the angle is normalized by Math.Instance before it is
        /// compared with the axes.
        /// </summary>
        public bool IsVerticalOrHorizontal(long digree)
        {
            return (ToVectorType(digree).ToBitType() != VectorType.BitType.None);
        }

        public bool IsVerticalOrHorizontal(LineVector vector)
        {
            return (vector == LineVector.Vertical || vector == LineVector.Horizontal);
        }

        /// <summary>
        /// Compares the raw value without normalizing, so both Degree0 and Degree360 match, while a
        /// negative angle or one past a full turn does not.
        /// </summary>
        public bool Is45Step(long angle)
        {
            switch (angle)
            {
                case Degree0:
                case Degree45:
                case Degree90:
                case Degree135:
                case Degree180:
                case Degree225:
                case Degree270:
                case Degree315:
                case Degree360:
                    return true;

                default:
                    return false;
            }
        }

        public bool Is90Step(long angle)
        {
            switch (angle)
            {
                case Degree0:
                case Degree90:
                case Degree180:
                case Degree270:
                case Degree360:
                    return true;

                default:
                    return false;
            }
        }

        /// <summary>
        /// Only the four diagonals match; axis angles and Degree360 return false.
        /// </summary>
        public bool IsSkew(long angle)
        {
            switch (angle)
            {
                case Degree45:
                case Degree135:
                case Degree225:
                case Degree315:
                    return true;

                default:
                    return false;
            }
        }

        #endregion Method

        #region Property

        public static VectorHelper Instance
        {
            get
            {
                if (sVectorHelper == null)
                {
                    sVectorHelper = new VectorHelper();
                }

                return sVectorHelper;
            }
        }

        #endregion Property

        #region Field

        /// <summary>
        /// Fixed-point angles at 10^9 units per degree; Degree45Half is 22.5 degrees, and Degree540
        /// is the base MirrorToVector uses above Degree180.
        /// </summary>
        public const long Degree0 = 0;
        public const long Degree1 = 1000000000;
        public const long Degree3 = 3000000000;
        public const long Degree5 = 5000000000;
        public const long Degree15 = 15000000000;
        public const long Degree45Half = 22500000000;
        public const long Degree45 = 45000000000;
        public const long Degree60 = 60000000000;
        public const long Degree90 = 90000000000;
        public const long Degree120 = 120000000000;
        public const long Degree135 = 135000000000;
        public const long Degree180 = 180000000000;
        public const long Degree210 = 210000000000;
        public const long Degree225 = 225000000000;
        public const long Degree240 = 240000000000;
        public const long Degree270 = 270000000000;
        public const long Degree300 = 300000000000;
        public const long Degree315 = 315000000000;
        public const long Degree330 = 330000000000;
        public const long Degree360 = 360000000000;
        public const long Degree540 = 540000000000;

        private static VectorHelper sVectorHelper;

        public enum LineVector
        {
            Vertical,
            Horizontal,
            Skew,
            Dot,
            // Area kinds of the wire interpolation areas: an obstacle in both directions, and none.
            Both,
            None
        }

        #endregion Field

        #region Constructors

        private VectorHelper()
        {
        }

        #endregion Constructors
    }
}
