/*
 * Models the two layouts for a group of vias, houndstooth and linear, as singleton subclasses.
 * Each subclass holds a display name, a description key, a one-bit BigInteger flag and a BitType
 * value. The static constructor indexes the instances by display name. GetType resolves a name
 * through that index, and GetDescriptions produces the resolved descriptions for a bindable list.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Numerics;

namespace Renrano.Type
{
    public abstract class RouteMultipulViaPattenType
    {
        #region --FIELDS--
        private string _name;
        private string _description;
        protected BigInteger _bit;
        protected BitType _bitType;
        #endregion
        #region --CONSTRUCTOR--
        public static RouteMultipulViaPattenType HoundstoothCheck = new HoundstoothCheckVariant();

        public static RouteMultipulViaPattenType Linear = new LinearVariant();

        #endregion
        #region --DEFINE--
        /// <summary>
        /// HoundstoothCheck is 0 and Linear is 1; these match the shift counts 0 and 1 used for
        /// their bits.
        /// </summary>
        public enum BitType { HoundstoothCheck, Linear }
        #endregion
        #region --PROPERTIES-
        public static Dictionary<string, RouteMultipulViaPattenType> Dictionary { get; private set; }
        #endregion
        #region --CONSTRUCTOR--
        private class HoundstoothCheckVariant : RouteMultipulViaPattenType
        {
            /// <summary>
            /// The display name "Houndstooth" becomes the dictionary key, and "Check" is the
            /// description key. GetType therefore needs "Houndstooth", not "HoundstoothCheck".
            /// </summary>
            public HoundstoothCheckVariant() : base("Houndstooth", "Check") { _bit = new BigInteger(1) << 0; _bitType = BitType.HoundstoothCheck; }
        }

        private class LinearVariant : RouteMultipulViaPattenType
        {
            public LinearVariant() : base("Linear", "Linear") { _bit = new BigInteger(1) << 1; _bitType = BitType.Linear; }
        }

        #endregion
        #region --INIT--
        static RouteMultipulViaPattenType()
        {
            // Runs after the field initializers, so both instances exist. The keys are
            // "Houndstooth" and "Linear".
            Dictionary = new List<RouteMultipulViaPattenType>() {

                    HoundstoothCheck,

                    Linear
                }.ToDictionary(type => type.ToString());
        }

        protected RouteMultipulViaPattenType(string name, string description)
        {
            _name = name;
            _description = description;
            // This zero is replaced by each subclass body: 1 for HoundstoothCheck and 2 for
            // Linear.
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
        public BitType ToBitType()
        { return _bitType; }

        #endregion
        #region --STATIC METHODS--
        /// <summary>
        /// Throws KeyNotFoundException for any name other than the two display names.
        /// </summary>
        public static RouteMultipulViaPattenType GetType(string type)
        { return Dictionary[type]; }

        public static ObservableCollection<string> GetDescriptions()
        {
            // Builds a new list on every call, looking each key up again for its description.
            return new ObservableCollection<string>(Dictionary.Keys.Select(s => Dictionary[s].ToDescription()).ToList());
        }
        #endregion
    }
}
#endregion
