/*
 * Defines the same-net clearance kinds as singleton objects, following the same pattern as the
 * item kinds. Each private subclass hands a resource name, a resource description, a BitType and a
 * one-bit BigInteger mask (1 << value) to the protected constructor. The static constructor
 * collects the ten instances into a text-keyed lookup and a mask-keyed lookup, which GetType and
 * GetDescriptions then read.
 */
using Renrano.Resources;
using System;
using System.Numerics;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;

namespace Renrano.Type
{
    /// <summary>
    /// 同一ネット間クリアランス(None,Via,Pad...)
    /// </summary>
    public abstract class PCBSameNetClearanceType : QType
    {
        /// <summary>
        /// None through NoneLandVia take the values 0 to 9, and __END_OF_ENUM is 10. The names
        /// after the end mark start at Ban = 11 and have no instance or mask. Inserting a member
        /// above the end mark shifts the value and mask of every member after it.
        /// </summary>
        public enum BitType
        {
            /// <summary>
            /// None is value 0, but its mask is 1 &lt;&lt; 0 = 1, not 0. A zero mask matches no
            /// entry in BigIntDictionary, while 1 looks up the None kind.
            /// </summary>
            None,
            Via,
            Pad,
            SMD,
            TestLand_Through,
            TestLand_SMD,
            Route,
            Copper,
            Drill,
            NoneLandVia,
            __END_OF_ENUM,
            // Names the PCB commands (062) use.
            Ban,
            Both,
            DFixRoute,
            DRouteObject,
            FixRouteObject,
            GND,
            RouteObject,
            SMDPad,
            SameObject,
            Smd2Arc,
            Smd2Line,
            TearDropByPad
        }

        /// <summary>
        /// Set once in the constructor. It is the BigIntDictionary key for this instance.
        /// </summary>
        protected BigInteger _bit;
        protected BitType _bitType;

        /* 状態 */
        public static PCBSameNetClearanceType None = new NoneClearanceType();
        public static PCBSameNetClearanceType Via = new ViaClearanceType();
        public static PCBSameNetClearanceType Pad = new PadClearanceType();
        public static PCBSameNetClearanceType SMD = new SmdClearanceType();
        public static PCBSameNetClearanceType TestLand_Through = new TestLandThroughClearanceType();
        public static PCBSameNetClearanceType TestLand_SMD = new TestLandSmdClearanceType();
        public static PCBSameNetClearanceType Route = new RouteClearanceType();
        public static PCBSameNetClearanceType Copper = new CopperClearanceType();
        public static PCBSameNetClearanceType Drill = new DrillClearanceType();
        public static PCBSameNetClearanceType NoneLandVia = new NoneLandViaClearanceType();

        /* 辞書 */
        public static Dictionary<string, PCBSameNetClearanceType> Dictionary { get; private set; }
        public static Dictionary<BigInteger, PCBSameNetClearanceType> BigIntDictionary { get; private set; }

        protected PCBSameNetClearanceType(string name, string description, BigInteger bit, BitType bitType) : base(name, description)
        {
            _bit = bit;
            _bitType = bitType;
        }

        public BigInteger ToBit()
        {
            return _bit;
        }

        public BitType ToBitType()
        {
            return _bitType;
        }

        /* このクラスの初期化. */
        static PCBSameNetClearanceType()
        {
            // Ten instances, one for each kind above the end mark. A kind left out here cannot be
            // found by GetType or BigIntDictionary.
            var AllLists = new PCBSameNetClearanceType[]
            {
                None,
                Via,
                Pad,
                SMD,
                TestLand_Through,
                TestLand_SMD,
                Route,
                Copper,
                Drill,
                NoneLandVia,
            };

            // A repeated ToString text would make ToDictionary throw ArgumentException and the
            // type fail to initialize. The masks in the next lookup are distinct single bits.
            Dictionary = AllLists.ToDictionary(a => a.ToString());
            BigIntDictionary = AllLists.ToDictionary(a => a.ToBit());
        }

        /* 文字列と対応する型を返す。 */
        public static PCBSameNetClearanceType GetType(string type)
        {
            // Throws KeyNotFoundException for text that matches no kind's ToString text, and
            // ArgumentNullException for null.
            return Dictionary[type];
        }

        /* 各項目の説明を取得.(項目の列挙用) */
        public static ObservableCollection<string> GetDescriptions()
        {
            // Returns a new collection on each call, in the dictionary's enumeration order.
            return new ObservableCollection<string>(Dictionary.Keys.Select(a => Dictionary[a].ToDescription()).ToList());
        }

        #region Specific Types

        #region Same net clearance type

        private class NoneClearanceType : PCBSameNetClearanceType
        {
            public NoneClearanceType() : base(Resource.無し, Resource.Description_無し, new BigInteger(1) << (int)BitType.None, BitType.None) { }
        }

        private class ViaClearanceType : PCBSameNetClearanceType
        {
            public ViaClearanceType() : base(Resource.Via, Resource.Description_Via, new BigInteger(1) << (int)BitType.Via, BitType.Via) { }
        }

        private class PadClearanceType : PCBSameNetClearanceType
        {
            public PadClearanceType() : base(Resource.Pad, Resource.Description_Pad, new BigInteger(1) << (int)BitType.Pad, BitType.Pad) { }
        }

        private class SmdClearanceType : PCBSameNetClearanceType
        {
            public SmdClearanceType() : base(Resource.SMD, Resource.Description_SMD, new BigInteger(1) << (int)BitType.SMD, BitType.SMD) { }
        }

        private class TestLandThroughClearanceType : PCBSameNetClearanceType
        {
            public TestLandThroughClearanceType() : base(Resource.TestLand_Through, Resource.Description_TestLand_Through, new BigInteger(1) << (int)BitType.TestLand_Through, BitType.TestLand_Through) { }
        }

        private class TestLandSmdClearanceType : PCBSameNetClearanceType
        {
            public TestLandSmdClearanceType() : base(Resource.TestLand_SMD, Resource.Description_TestLand_SMD, new BigInteger(1) << (int)BitType.TestLand_SMD, BitType.TestLand_SMD) { }
        }

        private class RouteClearanceType : PCBSameNetClearanceType
        {
            public RouteClearanceType() : base(Resource.Route, Resource.Description_Route, new BigInteger(1) << (int)BitType.Route, BitType.Route) { }
        }

        private class CopperClearanceType : PCBSameNetClearanceType
        {
            public CopperClearanceType() : base(Resource.Copper, Resource.Description_Copper, new BigInteger(1) << (int)BitType.Copper, BitType.Copper) { }
        }

        private class DrillClearanceType : PCBSameNetClearanceType
        {
            public DrillClearanceType() : base(Resource.Drill, Resource.Description_Drill, new BigInteger(1) << (int)BitType.Drill, BitType.Drill) { }
        }

        private class NoneLandViaClearanceType : PCBSameNetClearanceType
        {
            /// <summary>
            /// The name resource is NoneLandVia, while the description resource is
            /// Description_Non_Land_Via.
            /// </summary>
            public NoneLandViaClearanceType() : base(Resource.NoneLandVia, Resource.Description_Non_Land_Via, new BigInteger(1) << (int)BitType.NoneLandVia, BitType.NoneLandVia) { }
        }
        #endregion

        #endregion

    }
}
