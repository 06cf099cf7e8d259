/*
 * Models the two net-filter choices, Net and NetClass, as singleton objects with a name key, a
 * description key, a single-bit BigInteger and a BitType. Each subclass lets the base constructor
 * zero the bit, then sets it to 1 or 2 by shifting 1 by its BitType ordinal. The static
 * constructor, running after the field initializers, indexes both instances by name and by bit so
 * callers can convert in either direction.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Numerics;
using System.Collections.ObjectModel;

using Renrano.Resources.Language;

namespace Renrano.Type
{
    public abstract class NetFilterType
    {
        private string _name;
        private string _description;
        protected BigInteger _bit;
        protected BitType _bitType;
        public enum BitType
        {
            Net,
            NetClass,
            __END_OF_ENUM
        }

        public static NetFilterType Net = new NetType();
        public static NetFilterType NetClass = new NetClassType();

        public static Dictionary<string, NetFilterType> Dictionary { get; private set; }
        /// <summary>
        /// Holds keys 1 and 2 only, so BigIntDictionary[2] yields NetClass while 3, both bits
        /// together, throws KeyNotFoundException.
        /// </summary>
        public static Dictionary<BigInteger, NetFilterType> BigIntDictionary { get; private set; }

        static NetFilterType()
        {
            var values = new[]
            {
                Net,
                NetClass
            };

            Dictionary = values.ToDictionary(a => a.ToString());
            // Relies on the bits set in the subclass constructors; with both still 0 from the base
            // constructor, ToDictionary would throw ArgumentException on the duplicate key.
            BigIntDictionary = values.ToDictionary(a => a.ToBit());
        }

        protected NetFilterType(string name, string description)
        {
            _name = name;
            _description = description;
            _bit = new BigInteger(0);
        }

        public override string ToString() => _name;

        public string ToDescription() => LM.GetTypeResource(_description);

        public BigInteger ToBit() => _bit;

        public BitType ToBitType() => _bitType;

        public static NetFilterType GetType(string type) => Dictionary[type];

        public static ObservableCollection<string> GetDescriptions() => new ObservableCollection<string>(Dictionary.Keys.Select(a => Dictionary[a].ToDescription()).ToList());

        private class NetType : NetFilterType
        {
            public NetType() : base("ConstPublicNetFilterTypeNetName",
                                    "ConstPublicNetFilterTypeNetDescription")
            {
                _bit = new BigInteger(1) << 0;
                _bitType = BitType.Net;
            }
        }

        private class NetClassType : NetFilterType
        {
            public NetClassType() : base("ConstPublicNetFilterTypeNetClassName",
                                         "ConstPublicNetFilterTypeNetClassDescription")
            {
                _bit = new BigInteger(1) << 1;
                _bitType = BitType.NetClass;
            }
        }
    }
}
