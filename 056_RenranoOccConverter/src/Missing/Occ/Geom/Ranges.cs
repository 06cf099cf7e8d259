// Missing from the first commit: the geometry library's intervals, written from their callers
// in Occ.Geom (only the members those files use).
using System;
using System.Collections.Generic;

namespace Renrano.OccConverter.Occ.Geom
{
    /// <summary>
    /// A closed interval of double values. Null (lower above upper) is the empty interval, so a union with
    /// it or adding a first value replaces it.
    /// </summary>
    [Serializable]
    public partial struct Range
    {
        private double _lower;
        private double _upper;

        public static readonly Range Null = LowerUpper(double.PositiveInfinity, double.NegativeInfinity);
        public static readonly Range Infinity = LowerUpper(double.NegativeInfinity, double.PositiveInfinity);

        /// <summary>The smallest interval holding all values; no values give Null.</summary>
        public Range(IEnumerable<double> values)
        {
            _lower = double.PositiveInfinity;
            _upper = double.NegativeInfinity;
            foreach (var v in values)
            {
                if (v < _lower) _lower = v;
                if (v > _upper) _upper = v;
            }
        }

        public Range(params double[] values) : this((IEnumerable<double>)values) { }

        /// <summary>The interval with the bounds as given, unsorted.</summary>
        public static Range LowerUpper(double lower, double upper) => new Range { _lower = lower, _upper = upper };

        public double Lower => _lower;
        public double Upper => _upper;
        public double Width => (double)(_upper - _lower);
        public bool IsNull => _lower > _upper;
        public bool IsInfinity => _lower == double.NegativeInfinity && _upper == double.PositiveInfinity;

        /// <summary>The nearest value inside the interval.</summary>
        public double Clamp(double x) => x < _lower ? _lower : (x > _upper ? _upper : x);

        /// <summary>Where x lies in the interval, 0 at Lower and 1 at Upper, clamped.</summary>
        public Clamp ValueToParam(double x) => new Clamp((x - _lower) / (_upper - _lower));

        public override string ToString() => $"[{_lower}, {_upper}]";
    }

    /// <summary>
    /// A closed interval of float values. Null (lower above upper) is the empty interval, so a union with
    /// it or adding a first value replaces it.
    /// </summary>
    [Serializable]
    public partial struct Rangef
    {
        private float _lower;
        private float _upper;

        public static readonly Rangef Null = LowerUpper(float.PositiveInfinity, float.NegativeInfinity);
        public static readonly Rangef Infinity = LowerUpper(float.NegativeInfinity, float.PositiveInfinity);

        /// <summary>The smallest interval holding all values; no values give Null.</summary>
        public Rangef(IEnumerable<float> values)
        {
            _lower = float.PositiveInfinity;
            _upper = float.NegativeInfinity;
            foreach (var v in values)
            {
                if (v < _lower) _lower = v;
                if (v > _upper) _upper = v;
            }
        }

        public Rangef(params float[] values) : this((IEnumerable<float>)values) { }

        /// <summary>The interval with the bounds as given, unsorted.</summary>
        public static Rangef LowerUpper(float lower, float upper) => new Rangef { _lower = lower, _upper = upper };

        public float Lower => _lower;
        public float Upper => _upper;
        public float Width => (float)(_upper - _lower);
        public bool IsNull => _lower > _upper;
        public bool IsInfinity => _lower == float.NegativeInfinity && _upper == float.PositiveInfinity;

        /// <summary>The nearest value inside the interval.</summary>
        public float Clamp(float x) => x < _lower ? _lower : (x > _upper ? _upper : x);

        public override string ToString() => $"[{_lower}, {_upper}]";
    }

    /// <summary>
    /// A closed interval of int values. Null (lower above upper) is the empty interval, so a union with
    /// it or adding a first value replaces it.
    /// </summary>
    [Serializable]
    public partial struct Rangei
    {
        private int _lower;
        private int _upper;

        public static readonly Rangei Null = LowerUpper(int.MaxValue, int.MinValue);
        public static readonly Rangei Infinity = LowerUpper(int.MinValue, int.MaxValue);

        /// <summary>The smallest interval holding all values; no values give Null.</summary>
        public Rangei(IEnumerable<int> values)
        {
            _lower = int.MaxValue;
            _upper = int.MinValue;
            foreach (var v in values)
            {
                if (v < _lower) _lower = v;
                if (v > _upper) _upper = v;
            }
        }

        public Rangei(params int[] values) : this((IEnumerable<int>)values) { }

        /// <summary>The interval with the bounds as given, unsorted.</summary>
        public static Rangei LowerUpper(int lower, int upper) => new Rangei { _lower = lower, _upper = upper };

        public int Lower => _lower;
        public int Upper => _upper;
        public int Width => (int)(_upper - _lower);
        public bool IsNull => _lower > _upper;
        public bool IsInfinity => _lower == int.MinValue && _upper == int.MaxValue;

        /// <summary>The nearest value inside the interval.</summary>
        public int Clamp(int x) => x < _lower ? _lower : (x > _upper ? _upper : x);

        public override string ToString() => $"[{_lower}, {_upper}]";
    }

    /// <summary>A value held between 0 and 1; assigning a value outside is clamped.</summary>
    [Serializable]
    public partial struct Clamp
    {
        private double _value;

        public Clamp(double value) { _value = 0; Value = value; }

        public double Value
        {
            get => _value;
            set => _value = value < 0 ? 0 : (value > 1 ? 1 : value);
        }

        public static explicit operator double(Clamp c) => c._value;
        public override string ToString() => _value.ToString();
    }
}
