/*
 * Represents an angle on the circle as one signed 64-bit integer in which a full turn spans the
 * whole range of `long`, so values wrap automatically. The Radian and Degree setters reduce any
 * input to a half-open signed half turn before encoding it. Both getters scale the stored integer
 * back to the matching unit. Addition, subtraction and negation work directly on the integer, so
 * overflow acts as modular arithmetic around the circle. The struct converts to the unbounded
 * double-based Angular on demand, and the interpolation helpers choose the short, increasing or
 * decreasing way between two angles.
 */
namespace Renrano.OccConverter.Occ.Geom
{
    using System;
    using System.ComponentModel;
    using System.Runtime.CompilerServices;


    [TypeConverter(typeof(ExpandableObjectConverter))]
    [Serializable]
    public struct Angle
    {
        public static readonly Angle Deg000 = new Angle(0);

        
        /// <summary>
        /// `long.MinValue` encodes a half turn, and its negation is itself, so +180° and -180°
        /// share this one value.
        /// </summary>
        public static readonly Angle Deg180 = new Angle(long.MinValue);


        /// <summary>
        /// 2^62 is a quarter of the 2^64 steps in a full turn.
        /// </summary>
        public static readonly Angle Deg090 = new Angle(1L << 62);


        public static readonly Angle Deg045 = new Angle(1L << 61);


        /// <summary>
        /// The encoding is canonical: each angle on the circle has exactly one bit pattern, so
        /// equality and hashing can compare raw data.
        /// </summary>
        long _data;

        
        public long Data
        {
            get => _data;
            set => _data = value;
        }


        public double Radian
        {
            get => GeomUT.LONG_TO_RAD * _data;
            set
            {
                // The input is now measured in turns, and the steps below bring it into [-0.5,
                // 0.5).
                value /= 2 * UT.PI;
                if (value >= 1)
                {
                    value -= Math.Floor(value);
                }
                if (value < -1)
                {
                    value += Math.Floor(-value);
                }
                // Values in [0.5, 1) are folded to the negative side, so 0.75 turn (270°) becomes
                // -0.25.
                if (value >= 0.5)
                {
                    value -= 1;
                }
                if (value < -0.5)
                {
                    value += 1;
                }
                // Multiplying by -2·long.MinValue scales by 2^64 steps per turn, so -0.25 turn
                // gives -2^62, which reads back as -90°.
                _data = (long)(-2 * value * long.MinValue);
            }
        }


        public double Degree
        {
            get => GeomUT.LONG_TO_DEG * _data;
            set
            {
                // Uses the same reduction as the Radian setter, but with 360 degrees per turn.
                value /= 360;
                if (value >= 1)
                {
                    value -= Math.Floor(value);
                }
                if (value < -1)
                {
                    value += Math.Floor(-value);
                }
                if (value >= 0.5)
                {
                    value -= 1;
                }
                if (value < -0.5)
                {
                    value += 1;
                }
                _data = (long)(-2 * value * long.MinValue);
            }
        }


        public double UnsignedRadian
        {
            get
            {
                var rad = Radian;
                // Adds one full turn to negative results, so -90° becomes 270°.
                if (rad >= 0)
                {
                    return rad;
                }
                else
                {
                    return rad + 2 * UT.PI;
                }
            }
        }


        public double UnsignedDegree
        {
            get
            {
                var deg = Degree;
                if (deg >= 0)
                {
                    return deg;
                }
                else
                {
                    return deg + 360;
                }
            }
        }


        public Angle(long data)
        {
            _data = data;
        }


        public Angular ToAngular()
        {
            return new Angular
            {
                Radian = Radian
            };
        }


        ///<inheritdoc/>
        public override bool Equals(object obj)
        {
            // Compares raw data, which suffices because the encoding has no duplicate forms.
            return obj is Angle && this == (Angle)obj;
        }


        ///<inheritdoc/>
        public override int GetHashCode()
        {
            return _data.GetHashCode();
        }


        ///<inheritdoc/>
        public override string ToString()
        {
            return $"{Degree} deg";
        }


        public static implicit operator Angular(Angle a)
        {
            return a.ToAngular();
        }


        /// <summary>
        /// In C#'s default unchecked context, overflow wraps, so Deg180 + Deg180 yields Deg000.
        /// </summary>
        public static Angle operator +(Angle a1, Angle a2)
        {
            return new Angle(a1._data + a2._data);
        }


        public static Angle operator -(Angle a1, Angle a2)
        {
            return new Angle(a1._data - a2._data);
        }


        /// <summary>
        /// The product wraps the same way, so 4 · Deg090 is zero.
        /// </summary>
        public static Angle operator *(int coef, Angle a)
        {
            return new Angle(coef * a._data);
        }


        public static Angle operator *(double coef, Angle a)
        {
            return new Angle((long)(coef * a._data));
        }


        public static Angle operator /(Angle a, double b)
        {
            return new Angle((long)(a._data / b));
        }


        public static Angle operator /(Angle a, int b)
        {
            return new Angle(a._data / b);
        }


        /// <summary>
        /// Negating long.MinValue wraps back to itself, so -Deg180 == Deg180.
        /// </summary>
        public static Angle operator -(Angle a)
        {
            return new Angle(-a._data);
        }


        public static bool operator ==(Angle a1, Angle a2)
        {
            return a1._data == a2._data;
        }


        public static bool operator !=(Angle a1, Angle a2)
        {
            return a1._data != a2._data;
        }


        public static Angle FromRadian(double rad)
        {
            return new Angle
            {
                Radian = rad
            };
        }


        public static Angle FromDegree(double deg)
        {
            return new Angle
            {
                Degree = deg
            };
        }


        public static double RadToDeg(double rad)
        {
            return 180 * rad / UT.PI;
        }


        public static double DegToRad(double deg)
        {
            return UT.PI * deg / 180;
        }


        public static Angle Interpolate(Angle from, Angle to, Clamp t)
        {
            // The wrapped difference takes the signed short arc: for 170° to -170°, the difference
            // is +20°, so t = 0.5 gives 180° rather than 0°.
            return from + t * (to - from);
        }


        public static Angle PositiveInterpolate(Angle from, Angle to, Clamp t)
        {
            var v = to - from;
            // UnsignedDegree forces a sweep in [0, 360) toward increasing angles: from 10° to 0°,
            // the sweep is 350°, and t = 0.5 gives 185°, stored as -175°.
            return FromDegree(from.Degree + t * v.UnsignedDegree);
        }


        public static Angle NegativeInterpolate(Angle from, Angle to, Clamp t)
        {
            // This mirrors PositiveInterpolate and sweeps toward decreasing angles, from `from`
            // down to `to`.
            var v = from - to;
            return FromDegree(from.Degree - t * v.UnsignedDegree);
        }
    }
}
