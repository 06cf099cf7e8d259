/*
 * Wraps layout lengths in typed unit objects and pairs two of them into a coordinate. VoUnit_DU
 * holds a whole-number long, while the mm, mil and inch classes hold doubles. Each of those
 * converts to and from DU through UnitConverterD, and a conversion between two non-DU units chains
 * through a temporary VoUnit_DU. VoCoordinate bridges these units to PointLClass and PointL with
 * implicit conversions, so either form can be passed where the other is expected.
 */
using Renrano.Core;
using System;

namespace Renrano.kernel.ValueObjects
{
    /// <summary>
    /// Pair of DU lengths whose readonly fields are set once by a constructor.
    /// </summary>
    public class VoCoordinate
    {
        private readonly VoUnit_DU _x;
        public VoUnit_DU X => _x;

        private readonly VoUnit_DU _y;
        public VoUnit_DU Y => _y;

        public VoCoordinate(VoUnit_DU x, VoUnit_DU y)
        {
            _x = x;
            _y = y;
        }
        /// <summary>
        /// Casts each PointLClass component to VoUnit_DU; a null other throws
        /// NullReferenceException as soon as X is read.
        /// </summary>
        public VoCoordinate(PointLClass other)
        {
            _x = (VoUnit_DU)other.X;
            _y = (VoUnit_DU)other.Y;
        }

        /// <summary>
        /// Unwraps each axis through VoUnit_DU's long conversion and allocates a new PointLClass on
        /// every call.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.AggressiveInlining)]
        public static implicit operator PointLClass(VoCoordinate other) => new PointLClass((long)other._x, (long)other._y);

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.AggressiveInlining)]
        public static implicit operator VoCoordinate(PointLClass other) => new VoCoordinate((VoUnit_DU)other.X, (VoUnit_DU)other.Y);

        /// <summary>
        /// PointL reaches VoCoordinate in two steps: an explicit cast to PointLClass, then the
        /// PointLClass constructor.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.AggressiveInlining)]
        public static implicit operator VoCoordinate(PointL other) => new VoCoordinate((PointLClass)other);
    }


    #region Unit class

    /// <summary>
    /// Inch length held as a double; no member shown writes _value after construction.
    /// </summary>
    public class VoUnit_inch
    {
        private double _value;

        public VoUnit_inch(double other) => _value = other;
        /// <summary>
        /// Widens the DU long to double before Du2Inch, so the result can carry a fraction of an
        /// inch.
        /// </summary>
        public VoUnit_inch(VoUnit_DU other) => _value = Utility.Converter.UnitConverterD.Du2Inch((double)other);
        /// <summary>
        /// mm and mil inputs pass through a VoUnit_DU first, so the inch value keeps only the
        /// resolution of a whole DU count.
        /// </summary>
        public VoUnit_inch(VoUnit_mm other) : this(new VoUnit_DU(other)) { }
        public VoUnit_inch(VoUnit_mil other) : this(new VoUnit_DU(other)) { }
        public VoUnit_inch(VoUnit_inch other) => _value = other._value;

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.AggressiveInlining)]
        public static implicit operator VoUnit_inch(double other) => new VoUnit_inch(other);

        /// <summary>
        /// Dereferences other without a check, so converting a null VoUnit_inch throws
        /// NullReferenceException.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.AggressiveInlining)]
        public static implicit operator double(VoUnit_inch other) => other._value;

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.AggressiveInlining)]
        public static implicit operator VoUnit_inch(VoUnit_DU other) => new VoUnit_inch(other);
    }

    /// <summary>
    /// Same shape as VoUnit_inch but in mils, with mm and inch inputs likewise routed through a
    /// whole-number VoUnit_DU.
    /// </summary>
    public class VoUnit_mil
    {
        private double _value;

        public VoUnit_mil(double other) => _value = other;
        public VoUnit_mil(VoUnit_DU other) => _value = Utility.Converter.UnitConverterD.Du2Mil((double)other);
        public VoUnit_mil(VoUnit_mm other) : this(new VoUnit_DU(other)) { }
        /// <summary>
        /// Copies through the implicit double conversion rather than reading the private field
        /// directly.
        /// </summary>
        public VoUnit_mil(VoUnit_mil other) => _value = (double)other;
        public VoUnit_mil(VoUnit_inch other) : this(new VoUnit_DU(other)) { }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.AggressiveInlining)]
        public static implicit operator VoUnit_mil(double other) => new VoUnit_mil(other);

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.AggressiveInlining)]
        public static implicit operator double(VoUnit_mil other) => other._value;

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.AggressiveInlining)]
        public static implicit operator VoUnit_mil(VoUnit_DU other) => new VoUnit_mil(other);
    }

    /// <summary>
    /// Millimetre counterpart, whose mil and inch constructors also chain through VoUnit_DU.
    /// </summary>
    public class VoUnit_mm
    {
        private double _value;

        public VoUnit_mm(double other) => _value = other;       
        public VoUnit_mm(VoUnit_DU other) => _value = Utility.Converter.UnitConverterD.Du2Mm((double)other);
        public VoUnit_mm(VoUnit_mm other) => _value = (double)other;
        public VoUnit_mm(VoUnit_mil other) : this(new VoUnit_DU(other)) { }
        public VoUnit_mm(VoUnit_inch other) : this(new VoUnit_DU(other)) { }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.AggressiveInlining)]
        public static implicit operator VoUnit_mm(double other) => new VoUnit_mm(other);

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.AggressiveInlining)]
        public static implicit operator double(VoUnit_mm other) => other._value;

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.AggressiveInlining)]
        public static implicit operator VoUnit_mm(VoUnit_DU other) => new VoUnit_mm(other);
    }

    /// <summary>
    /// Hub unit of the group, stored as a long so every other unit converts to and from it.
    /// </summary>
    public class VoUnit_DU
    {
        private long _value;

        public VoUnit_DU(long other) => _value = other;
        public VoUnit_DU(VoUnit_DU other) => _value = other._value;
        /// <summary>
        /// The converter result goes straight into the long field, so these UnitConverterD calls
        /// return an integral DU count, not a double.
        /// </summary>
        public VoUnit_DU(VoUnit_mm other) => _value = Utility.Converter.UnitConverterD.Mm2Du((double)other);
        public VoUnit_DU(VoUnit_mil other) => _value = Utility.Converter.UnitConverterD.Mil2Du((double)other);
        public VoUnit_DU(VoUnit_inch other) => _value = Utility.Converter.UnitConverterD.Inch2Du((double)other);

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.AggressiveInlining)]
        public static implicit operator VoUnit_DU(long other) => new VoUnit_DU(other);

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.AggressiveInlining)]
        public static implicit operator long(VoUnit_DU other) => other._value;

        /// <summary>
        /// Conversions out of DU forward to the target unit's VoUnit_DU constructor.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.AggressiveInlining)]
        public static implicit operator VoUnit_mm(VoUnit_DU other) => new VoUnit_mm(other);

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.AggressiveInlining)]
        public static implicit operator VoUnit_mil(VoUnit_DU other) => new VoUnit_mil(other);

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.AggressiveInlining)]
        public static implicit operator VoUnit_inch(VoUnit_DU other) => new VoUnit_inch(other);
    }
    #endregion
}
