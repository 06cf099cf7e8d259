/*
 * Defines the two part coordinate references as shared static instances. Each holds a name, a
 * description resource key, a one-bit flag and an enum tag, set by a private nested subclass
 * constructor. A name-keyed dictionary built after the instances turns stored text back into an
 * instance, and GetDescriptions returns the resolved descriptions.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;

namespace Renrano.Type
{
    public abstract class PartCoordinateType : IBitFormattable
    {
        string _name;
        string _description;

        public static PartCoordinateType Origin = new OriginCoordinate();
        public static PartCoordinateType PadsCenter = new PadsCenterCoordinate();

        /// <summary>
        /// Placed after Origin and PadsCenter because static initializers run in order. The keys
        /// are "Origin" and "PadsCenter", and GetType throws KeyNotFoundException for any other
        /// key.
        /// </summary>
        private static Dictionary<string, PartCoordinateType> _dictionary = new[] { Origin, PadsCenter }.ToDictionary(a => a.ToString());
        public static Dictionary<string, PartCoordinateType> Dictionary { get => _dictionary; private set => _dictionary = value; }

        protected ulong _bit;
        protected BitType _bitType;

        protected PartCoordinateType(string name, string description)
        {
            _name = name;
            _description = description;
            _bit = 0;
        }

        public override string ToString()
        {
            return _name;
        }

        public string ToDescription()
        {
            return System.LM.GetTypeResource(_description);
        }

        public ulong ToBit()
        {
            return _bit;
        }

        public BitType ToBitType()
        {
            return _bitType;
        }

        #region static methods
        public static PartCoordinateType GetType(string type) =>
            Dictionary[type];

        public static ObservableCollection<string> GetDescriptions() =>
            new ObservableCollection<string>(Dictionary.Keys.Select(a => Dictionary[a].ToDescription()).ToList());
        #endregion

        private class OriginCoordinate : PartCoordinateType
        {
            public OriginCoordinate() : base("Origin", "OriginDescription")
            {
                // The flag 1 here and 2 for PadsCenter differ from the enum tags 0 and 1, so a
                // flag cannot be cast to BitType or the reverse.
                _bit = 1;
                _bitType = BitType.Origin;
            }
        }

        private class PadsCenterCoordinate : PartCoordinateType
        {
            public PadsCenterCoordinate() : base("PadsCenter", "PadsCenterDescription")
            {
                _bit = 2;
                _bitType = BitType.PadsCenter;
            }
        }

        public enum BitType
        {
            Origin = 0,
            PadsCenter
        }
    }
}
