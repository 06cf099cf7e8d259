/*
 * Holds an unbounded angle as a plain double in radians, so it keeps values past a full turn and
 * supports infinity and NaN. Degree and Factor (turns) are views computed from that one field.
 * Arithmetic, comparison and trigonometry follow double semantics directly. The two Normalize
 * methods map the value into a single turn, and ToAngle reduces it to the wrapping integer form.
 */
namespace Renrano.OccConverter.Occ.Geom
{
    using System;
    using System.ComponentModel;
    using System.Runtime.CompilerServices;

    [TypeConverter(typeof(ExpandableObjectConverter))]
    [Serializable]
    public struct Angular : IComparable<Angular>
    {
        public static readonly Angular Zero = default(Angular);


        public static readonly Angular PI = new Angular { Radian = UT.PI };


        /// <summary>
        /// These hold infinite radians, which Normalize360 cannot reduce to a finite value.
        /// </summary>
        public static readonly Angular PositiveInfinity = new Angular { Radian = double.PositiveInfinity };


        public static readonly Angular NegativeInfinity = new Angular { Radian = double.NegativeInfinity };


        public static readonly Angular NaN = new Angular { Radian = double.NaN };


        public double Radian { get; set; }


        public double Degree
        {
            get => Angle.RadToDeg(Radian);
            set => Radian = Angle.DegToRad(value);
        }


        /// <summary>
        /// Measures the angle in whole turns: π radians is 0.5.
        /// </summary>
        public double Factor
        {
            get => Radian / (2 * UT.PI);
            set => Radian = value * 2 * UT.PI;
        }


        public Angle ToAngle()
        {
            return Angle.FromRadian(Radian);
        }


        public Angular Normalize180()
        {
            // Shifting by π before and after Normalize360 gives [-π, π): 3π/2 becomes 5π/2,
            // reduces to π/2, and then becomes -π/2.
            return (this + PI).Normalize360() - PI;
        }


        public Angular Normalize360()
        {
            // Subtracting the floor of the turn count keeps the fraction in [0, 1); for example,
            // -0.25 turn becomes 0.75.
            return new Angular { Factor = Factor - Math.Floor(Factor) };
        }


        public double Cos()
        {
            return Math.Cos(Radian);
        }


        public double Sin()
        {
            return Math.Sin(Radian);
        }


        public double Tan()
        {
            return Math.Tan(Radian);
        }


        ///<inheritdoc/>
        public override bool Equals(object obj)
        {
            // Uses double equality, so NaN is never equal to itself.
            return obj is Angular && this == (Angular)obj;
        }


        ///<inheritdoc/>
        public override int GetHashCode()
        {
            return Radian.GetHashCode();
        }


        ///<inheritdoc/>
        public override string ToString()
        {
            return $"{Factor}x2π";
        }


        ///<inheritdoc/>
        public int CompareTo(Angular other)
        {
            // double.CompareTo places NaN below all values and equal to itself, unlike the ==
            // operator.
            return this.Radian.CompareTo(other.Radian);
        }


        public static Angular operator +(Angular a1, Angular a2)
        {
            return new Angular { Radian = a1.Radian + a2.Radian };
        }


        public static Angular operator -(Angular a1, Angular a2)
        {
            return new Angular { Radian = a1.Radian - a2.Radian };
        }


        public static Angular operator *(double coef, Angular a)
        {
            return new Angular { Radian = coef * a.Radian };
        }


        public static Angular operator /(Angular a, double b)
        {
            return new Angular { Radian = a.Radian / b };
        }


        /// <summary>
        /// Returns a dimensionless ratio instead of an angle, such as π / (π/2) = 2.
        /// </summary>
        public static double operator /(Angular a, Angular b)
        {
            return a.Radian / b.Radian;
        }


        public static Angular operator -(Angular a)
        {
            return new Angular { Radian = -a.Radian };
        }


        public static bool operator ==(Angular a1, Angular a2)
        {
            return a1.Radian == a2.Radian;
        }


        public static bool operator !=(Angular a1, Angular a2)
        {
            return a1.Radian != a2.Radian;
        }


        public static bool operator <(Angular a1, Angular a2)
        {
            return a1.Radian < a2.Radian;
        }


        public static bool operator <=(Angular a1, Angular a2)
        {
            return a1.Radian <= a2.Radian;
        }


        public static bool operator >(Angular a1, Angular a2)
        {
            return a1.Radian > a2.Radian;
        }


        public static bool operator >=(Angular a1, Angular a2)
        {
            return a1.Radian >= a2.Radian;
        }


        public static bool IsNaN(Angular a)
        {
            return double.IsNaN(a.Radian);
        }


        public static Angular FromRadian(double rad)
        {
            return new Angular { Radian = rad };
        }


        public static Angular FromDegree(double deg)
        {
            return new Angular { Degree = deg };
        }


        public static Angular Acos(double cos)
        {
            return new Angular { Radian = Math.Acos(cos) };
        }


        public static Angular Asin(double sin)
        {
            return new Angular { Radian = Math.Asin(sin) };
        }


        public static Angular Atan(double tan)
        {
            return new Angular { Radian = Math.Atan(tan) };
        }


        public static Angular Atan2(double y, double x)
        {
            return new Angular { Radian = Math.Atan2(y, x) };
        }


        public static Angular Max(Angular a1, Angular a2)
        {
            return new Angular { Radian = Math.Max(a1.Radian, a2.Radian) };
        }


        public static Angular Min(Angular a1, Angular a2)
        {
            return new Angular { Radian = Math.Min(a1.Radian, a2.Radian) };
        }


        public static Angular Interpolate(Angular from, Angular to, Clamp t)
        {
            // No wrapping happens here: from 170° to -170°, the value passes through 0°, unlike
            // Angle.Interpolate.
            return from + t * (to - from);
        }
    }
}
