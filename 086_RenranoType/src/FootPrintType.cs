/*
 * Models footprint kinds (plain footprint, jumper and test land) as three singleton instances of
 * private subclasses. Each carries a name, a description resource id, a single-bit BigInteger and
 * a BitType value. The static constructor creates the instances, assigns the public fields and
 * then indexes them by ToString() into Dictionary, which GetType and GetDescriptions read.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Numerics;

namespace Renrano.Type
{
    public abstract class FootPrintType
    {
        private string _name, _descriptionId;

        protected BigInteger _bit;
        protected BitType _bitType;
        public static FootPrintType FootPrint; // フットプリント
        public static FootPrintType Jumper; // ジャンパーパターン
        public static FootPrintType TestLand; // テストランド
        public enum BitType
        {
            FootPrint,
            Jumper,
            TestLand,
            /// <summary>
            /// Its value is 3, the number of footprint kinds.
            /// </summary>
            __END_OF_ENUM
        };

        protected FootPrintType(string name, string description)
        {
            _name = name;
            _descriptionId = description;

            _bit = new BigInteger(0);
        }

        public override string ToString()
        {
            return _name;
        }

        public string ToDescription()
        {
            return LM.GetTypeResource(_descriptionId);
        }


        public BigInteger ToBit()
        {
            return _bit;
        }

        public BitType ToBitType()
        {
            return _bitType;
        }

        public static FootPrintType GetType(string type)
        {
            // Throws KeyNotFoundException when the name is not one of "FootPrint", "Jumper" or
            // "TestLand".
            return Dictionary[type];
        }

        public static ObservableCollection<string> GetDescriptions() 
        {
            // Each call builds a new collection and looks every description up again through
            // LM.GetTypeResource.
            return new ObservableCollection<string>(Dictionary.Keys.Select(t => Dictionary[t].ToDescription()).ToList());
        }
    
        public static Dictionary<string, FootPrintType> Dictionary { get; private set; }
        
        static FootPrintType()
        {
            // The subclass for this field is FootPrintOption; the other two follow the pattern of
            // kind plus FootPrint.
            FootPrint = new FootPrintOption();
            Jumper = new JumperFootPrint();
            TestLand = new TestLandFootPrint();

            // Must run after the three assignments; the keys come from each instance's _name.
            Dictionary = new List<FootPrintType>() { FootPrint, Jumper, TestLand }.ToDictionary(t => t.ToString());
        }

        // フットプリント
        private class FootPrintOption : FootPrintType
        {
            public FootPrintOption() : base("FootPrint", "F_FootPrint")
            {
                _bit = new BigInteger(1) << 0;
                _bitType = BitType.FootPrint;
            }
        }

        // ジャンパーパターン
        private class JumperFootPrint : FootPrintType
        {
            public JumperFootPrint() : base("Jumper", "F_Jumper") 
            {
                _bit = new BigInteger(1) << 1;
                _bitType = BitType.Jumper;
            }
        }

        // テストランド
        private class TestLandFootPrint : FootPrintType
        {
            /// <summary>
            /// Uses the same resource id "F_TestLand" as DRCCheckType's TestLand check, so both
            /// show the same description text; their Dictionary entries stay separate because each
            /// class has its own static Dictionary.
            /// </summary>
            public TestLandFootPrint() : base("TestLand", "F_TestLand") 
            {
                // 1 << 2 = 4, after FootPrint at 1 and Jumper at 2.
                _bit = new BigInteger(1) << 2;
                _bitType = BitType.TestLand;
            }
        }
    }
}
