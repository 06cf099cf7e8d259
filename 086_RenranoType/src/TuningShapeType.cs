/*
 * Models the three shapes used for length-tuning bumps, a 45-degree corner, an arc corner and a
 * full arc, as singleton subclasses. Each subclass holds a display name, a description key, a
 * one-bit BigInteger flag and a BitType value. The static constructor indexes the instances by
 * display name. GetType resolves names through that index, and GetDescriptions builds a bindable
 * list of resolved descriptions.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Numerics;

namespace Renrano.Type
{
    public abstract class TuningShapeType
    {
        #region --FIELDS--
        private string _name;
        private string _description;
        protected BigInteger _bit;
        protected BitType _bitType;
        #endregion
        #region --CONSTRUCTOR--
        public static TuningShapeType Corner45 = new Corner45Variant();

        public static TuningShapeType CornerArc = new CornerArcVariant();

        public static TuningShapeType Arc = new ArcVariant();

        #endregion
        #region --DEFINE--
        /// <summary>
        /// RightAngle shares the value 0 with Corner45, so Corner45's ToBitType() compares equal to
        /// BitType.RightAngle. Formatting the value 0 as a name may produce either spelling.
        /// RightAngle has an explicit value, so __END_OF_ENUM stays 3.
        /// </summary>
        public enum BitType { Corner45, CornerArc, Arc, __END_OF_ENUM,
            // The name 062's meander (RouteLogic.TuningRouteLength) gives the right-angle bump whose corners are cut at 45 degrees.
            RightAngle = Corner45
 }
        #endregion
        #region --PROPERTIES-
        public static Dictionary<string, TuningShapeType> Dictionary { get; private set; }
        #endregion
        #region --CONSTRUCTOR--
        private class Corner45Variant : TuningShapeType
        {
            /// <summary>
            /// The display name, which is also the dictionary key, contains &lt;sup&gt; markup and
            /// the degree sign U+00B0. A lookup must pass exactly that text.
            /// </summary>
            public Corner45Variant() : base("Corner(45<sup>\u00b0</sup>)", "TuningShapeType_Corner(45")
            {
                _bit = new BigInteger(1) << 0;
                _bitType = BitType.Corner45;
            }
        }

        private class CornerArcVariant : TuningShapeType
        {
            public CornerArcVariant() : base("Corner(Arc)", "TuningShapeType_CornerArc")
            {
                _bit = new BigInteger(1) << 1;
                _bitType = BitType.CornerArc;
            }
        }

        private class ArcVariant : TuningShapeType
        {
            public ArcVariant() : base("Arc", "TuningShapeType_Arc")
            {
                _bit = new BigInteger(1) << 2;
                _bitType = BitType.Arc;
            }
        }

        #endregion
        #region --INIT--
        static TuningShapeType()
        {
            // Runs after the field initializers, so all three instances exist. ToDictionary would
            // throw if two display names matched.
            Dictionary = new List<TuningShapeType>() {
                    Corner45,
                    CornerArc,
                    Arc
                }.ToDictionary(type => type.ToString());
        }

        protected TuningShapeType(string name, string description)
        {
            _name = name;
            _description = description;
            // Each subclass body replaces this zero with 1, 2 or 4.
            _bit = new BigInteger(0);
        }
        #endregion
        #region --PUBLIC METHODS--
        #region --Override--
        public override string ToString()
        { return _name; }
        #endregion
        #region --ACCESSOR--
        public string ToDescription()
        { return LM.GetTypeResource(_description); }
        public BigInteger ToBit()
        { return _bit; }
        /// <summary>
        /// For Corner45 this returns value 0, which also reads as BitType.RightAngle.
        /// </summary>
        public BitType ToBitType()
        { return _bitType; }

        #endregion
        #region --STATIC METHODS--
        /// <summary>
        /// Throws KeyNotFoundException for any text other than the three display names, including
        /// "Corner45" itself.
        /// </summary>
        public static TuningShapeType GetType(string type)
        { return Dictionary[type]; }
        public static ObservableCollection<string> GetDescriptions()
        {
            // Returns a new collection on every call, taking descriptions in the dictionary's
            // enumeration order.
            return new ObservableCollection<string>(Dictionary.Keys.Select(s => Dictionary[s].ToDescription()).ToList());
        }
        #endregion
    }
}
#endregion
