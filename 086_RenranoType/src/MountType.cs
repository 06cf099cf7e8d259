/*
 * Describes four component mount kinds as singleton MountType objects built on QType, which
 * receives the name and description keys. Each subclass hands its bit and BitType straight to the
 * constructor, so None, SMD, Through and Other carry 1, 2, 4 and 8 from the moment they exist. The
 * static constructor indexes the same four instances twice, by ToString() and by bit, so a value
 * can be recovered from either its name or its stored bit.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Numerics;
using System.Collections.ObjectModel;

using Renrano.Resources.Language;

namespace Renrano.Type
{
    public abstract class MountType : QType
    {
        protected BigInteger _bit;
        protected BitType _bitType;
        public enum BitType
        {
            None,
            SMD,
            Through,
            Other,
            __END_OF_ENUM
        }

        public static MountType None = new NoneMountType();
        public static MountType SMD = new SmdMountType();
        public static MountType Through = new ThroughMountType();
        public static MountType Other = new OtherMountType();

        public static Dictionary<string, MountType> Dictionary { get; private set; }
        /// <summary>
        /// Keys are single bits, so only 1, 2, 4 or 8 resolve; a combined value such as 3, or 0,
        /// throws KeyNotFoundException through the indexer.
        /// </summary>
        public static Dictionary<BigInteger, MountType> BigIntDictionary { get; private set; }

        static MountType() 
        {
            var values = new[]
            {
                None,
                SMD,
                Through,
                Other
            };

            Dictionary = values.ToDictionary(a => a.ToString());
            // Built from the same array as Dictionary; the four bits are distinct, so ToDictionary
            // finds no duplicate key here.
            BigIntDictionary = values.ToDictionary(a => a.ToBit());
        }

        /// <summary>
        /// Bit and BitType are assigned after the QType constructor has run with the name and
        /// description keys.
        /// </summary>
        protected MountType(string name, string description, BigInteger bit, BitType bitType) : base(name, description)
        {
            _bit = bit;
            _bitType = bitType;
        }

        public BigInteger ToBit() => _bit;

        public BitType ToBitType() => _bitType;

        public static MountType GetType(string type) => Dictionary[type];

        public static ObservableCollection<string> GetDescriptions() => new ObservableCollection<string>(Dictionary.Keys.Select(a => Dictionary[a].ToDescription()).ToList());

        private class NoneMountType : MountType
        {
            public NoneMountType() : base("ConstPublicMountTypeNoneName",
                                     "ConstPublicMountTypeNoneDescription", new BigInteger(1) << 0, BitType.None)
            {

            }
        }
        private class SmdMountType : MountType
        {
            public SmdMountType() : base("ConstPublicMountTypeSMDName",
                                    "ConstPublicMountTypeSMDDescription", new BigInteger(1) << 1, BitType.SMD)
            {

            }
        }
        private class ThroughMountType : MountType
        {
            public ThroughMountType() : base("ConstPublicMountTypeThroughName",
                                        "ConstPublicMountTypeThroughoutDescription", new BigInteger(1) << 2, BitType.Through)
            {

            }
        }
        private class OtherMountType : MountType
        {
            public OtherMountType() : base("ConstPublicMountTypeOtherName",
                                      "ConstPublicMountTypeOtherDescription", new BigInteger(1) << 3, BitType.Other)
            {

            }
        }
    }
}
