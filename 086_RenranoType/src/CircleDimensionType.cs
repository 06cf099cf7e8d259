/*
 * Represents the choice between giving a circle's size as a diameter or as a radius, using two
 * singleton subclasses. Each subclass carries a display name, a description key and a ulong flag.
 * The static constructor indexes both instances by display name so GetType can find them. This
 * type has no BitType enum and no description list, unlike the other option types here.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace Renrano.Type
{
    public abstract class CircleDimensionType : IBitFormattable
    {
        #region --FIELDS--
        private string _name;
        private string _description;
        /// <summary>
        /// Diameter uses 0x1 and Radius uses 0x2, so the two can be OR-combined into a mask. The
        /// subclass body always replaces the base constructor's zero.
        /// </summary>
        protected ulong _bit;
        #endregion
        #region --CONSTRUCTOR--
        public static CircleDimensionType Diameter = new DiameterVariant();

        public static CircleDimensionType Radius = new RadiusVariant();

        #endregion
        #region --PROPERTIES-
        public static Dictionary<string, CircleDimensionType> Dictionary { get; private set; }
        #endregion
        #region --CONSTRUCTOR--
        private class DiameterVariant : CircleDimensionType
        {
            public DiameterVariant() : base("Diameter", "CircleDimensionType_Diameter") { _bit = 0x00000001; }
        }

        private class RadiusVariant : CircleDimensionType
        {
            public RadiusVariant() : base("Radius", "CircleDimensionType_Radius") { _bit = 0x00000002; }
        }

        #endregion
        #region --INIT--
        static CircleDimensionType()
        {
            // Runs after the static field initializers, so Diameter and Radius already exist here.
            // The resulting keys are "Diameter" and "Radius".
            Dictionary = new List<CircleDimensionType>() {
                    Diameter,
                    Radius
                }.ToDictionary(type => type.ToString());
        }

        protected CircleDimensionType(string name, string description)
        {
            _name = name;
            _description = description;
            _bit = 0x00000000;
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
        public ulong ToBit()
        {
            return _bit;
        }

        #endregion
        #region --STATIC METHODS--
        /// <summary>
        /// Throws KeyNotFoundException for any name other than those two keys.
        /// </summary>
        public static CircleDimensionType GetType(string type)
        { return Dictionary[type]; }
        #endregion
    }
}
#endregion
