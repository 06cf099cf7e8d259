/*
 * Defines a closed set of pin electrical kinds, each a single instance of a private nested
 * subclass. Each subclass supplies a name and description from EmbeddedStringTable, a single-bit
 * value and a matching BitType. The public static fields create the eleven instances, and the
 * static constructor then indexes them twice, by name and by bit value. GetType and
 * BigIntDictionary can therefore turn a stored string or bit back into the same shared instance.
 * Descriptions go through LM.GetTypeResource only when ToDescription or GetDescriptions is called.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Numerics;

namespace Renrano.Type
{
    /// <summary>
    /// 電気情報の型
    /// </summary>
    public abstract class ElectricType
    {

        /// <summary>
        /// 保存用　IDで管理
        /// </summary>
        public enum BitType
        {
            /// <summary>
            /// Members are numbered from 0 in declaration order, and every kind below uses 1
            /// shifted by its own member's number as its bit (OutputPin is 4, so its bit is 1
            /// &lt;&lt; 4 = 16); inserting or reordering members renumbers the ones after them and
            /// breaks that match.
            /// </summary>
            PassivePin,
            HiZPin,
            IOPin,
            InputPin,
            OutputPin,
            OpenCollectorPin,
            EmitterPin,
            PowerPin,
            NoneConnectPin,
            UndefinedPin,
            NotUsePin
        }
        
        /// <summary>
        /// 電気の型の名前・説明
        /// </summary>
        private string _name, _description;


        /// <summary>
        /// 電気の型ビット値
        /// </summary>
        protected BigInteger _bit;

        /// <summary>
        /// 型の保存用
        /// </summary>
        protected BitType _bitType;
        
        /// <summary>
        /// パッシブピン
        /// </summary>
        public static ElectricType PassivePin = new PassivePinKind();

        /// <summary>
        /// ハイインピーダスピン
        /// </summary>
        public static ElectricType HiZPin = new HiZPinKind();

        /// <summary>
        /// IOピン
        /// </summary>
        public static ElectricType IOPin = new IOPinKind();

        /// <summary>
        /// インプットピン
        /// </summary>
        public static ElectricType InputPin = new InputPinKind();

        /// <summary>
        /// アウトプットピン
        /// </summary>
        public static ElectricType OutputPin = new OutputPinKind();

        /// <summary>
        /// オープンコレクタピン
        /// </summary>
        public static ElectricType OpenCollectorPin = new OpenCollectorPinKind();

        /// <summary>
        /// エミッタピン
        /// </summary>
        public static ElectricType EmitterPin = new EmitterPinKind();

        /// <summary>
        /// パワーピン
        /// </summary>
        public static ElectricType PowerPin = new PowerPinKind();

        /// <summary>
        /// ノンコネクトピン
        /// </summary>
        public static ElectricType NoneConnectPin = new NoneConnectPinKind();

        /// <summary>
        /// 未定義ピン
        /// </summary>
        public static ElectricType UndefinedPin = new UndefinedPinKind();

        /// <summary>
        /// 検出なしピン
        /// </summary>
        public static ElectricType NotUsePin = new NotUsePinKind();

        /// <summary>
        /// 名前ディクショナリ
        /// </summary>
        public static Dictionary<string, ElectricType> Dictionary { get; private set; }

        /// <summary>
        /// ビット値ディクショナリ
        /// </summary>
        public static Dictionary<BigInteger, ElectricType> BigIntDictionary { get; private set; }

        /// <summary>
        /// 電気の型
        /// </summary>
        /// <param name="name">名前</param>
        /// <param name="description">説明</param>
        protected ElectricType(string name, string description)
        {
            _name = name;
            _description = description;
            // The nested kind's constructor body runs after this one returns and overwrites the
            // zero, so no instance created here keeps a zero bit.
            _bit = 0;
        }

        
        /// <summary>
        /// Static field initializers run in textual order before this body, so all eleven instances
        /// already exist when the array is built; an exception thrown here surfaces as a
        /// TypeInitializationException on the first use of ElectricType.
        /// </summary>
        static ElectricType()
        {
            ElectricType[] types= new ElectricType[] {PassivePin, HiZPin, IOPin, InputPin, OutputPin, OpenCollectorPin,
        EmitterPin, PowerPin, NoneConnectPin, UndefinedPin, NotUsePin};
            // ToDictionary throws on a duplicate key, so two kinds whose looked-up names were
            // equal would make type initialization fail; keys use the default case-sensitive
            // string comparison.
            Dictionary = types.ToDictionary(a => a.ToString());
            // The bits run 1, 2, 4 up to 1024 and are all distinct, so the keys are unique; only a
            // single-bit value finds an entry, and a combined value such as 3 does not.
            BigIntDictionary = types.ToDictionary(a => a.ToBit());
        }

        /// <summary>
        /// 名前を取得
        /// </summary>
        /// <returns>名前</returns>
        public override string ToString()
        {
            return _name;
        }
        /// <summary>
        /// 説明を取得
        /// </summary>
        /// <returns>説明</returns>
        public string ToDescription()
        {
            // The stored description is handed to LM.GetTypeResource on every call and its result
            // is returned, so the text is not cached here.
            return LM.GetTypeResource(_description);
        }

        /// <summary>
        /// ビットを取得
        /// </summary>
        /// <returns>ビット</returns>
        public BigInteger ToBit()
        {
            // Each kind's value has exactly one bit set, so no two kinds' values share a bit and
            // they can be tested against each other with bitwise AND.
            return _bit;
        }

        /// <summary>
        /// ビットタイプ
        /// </summary>
        /// <returns>ビットタイプ</returns>
        public BitType ToBitType()
        {
            return _bitType;
        }

        /// <summary>
        /// 型を取得
        /// </summary>
        /// <param name="type">型の文字</param>
        /// <returns>型</returns>
        public static ElectricType GetType(string type)
        {
            // Lookup is by exact name: an unknown name throws KeyNotFoundException and null throws
            // ArgumentNullException, so saved text must match ToString output exactly.
            return Dictionary[type];
        }
        /// <summary>
        /// 説明を取得
        /// </summary>
        /// <returns>説明リスト</returns>
        public static ObservableCollection<string> GetDescriptions()
        {
            // Builds a new collection on each call, with one description per entry; its order
            // follows Dictionary key enumeration, which the Dictionary type does not promise will
            // match the array order in the static constructor.
            return new ObservableCollection<string>(Dictionary.Keys.Select(a=>Dictionary[a].ToDescription()).ToList());
        }

        /// <summary>
        /// パッシブピン
        /// </summary>
        private class PassivePinKind : ElectricType
        {
            public PassivePinKind() : base(EmbeddedStringTable.Lookup(2616), EmbeddedStringTable.Lookup(2611))
            {
                // The shift is done in int and widened implicitly to BigInteger; the largest shift
                // here, 1 << 10 = 1024, is far from int's limit at 1 << 31.
                _bit = 1 << 0;
                // Bit and BitType are set separately, so each new kind must keep them in step by
                // hand, and it must also be added to the static constructor's array before either
                // dictionary can find it.
                _bitType = BitType.PassivePin;
            }
        }

        /// <summary>
        /// ハイインピーダスピン
        /// </summary>
        private class HiZPinKind : ElectricType
        {
            public HiZPinKind() : base(EmbeddedStringTable.Lookup(2779), EmbeddedStringTable.Lookup(2770))
            {
                _bit = 1 << 1;
                _bitType = BitType.HiZPin;
            }
        }

        /// <summary>
        /// IOピン
        /// </summary>
        private class IOPinKind : ElectricType
        {
            public IOPinKind() : base(EmbeddedStringTable.Lookup(2814), EmbeddedStringTable.Lookup(2804))
            {
                _bit = 1 << 2;
                _bitType = BitType.IOPin;
            }
        }

        /// <summary>
        /// インプットピン
        /// </summary>
        private class InputPinKind : ElectricType
        {
            public InputPinKind() : base(EmbeddedStringTable.Lookup(2791), EmbeddedStringTable.Lookup(2712))
            {
                _bit = 1 << 3;
                _bitType = BitType.InputPin;
            }
        }

        /// <summary>
        /// アウトプットピン
        /// </summary>
        private class OutputPinKind : ElectricType
        {
            public OutputPinKind() : base(EmbeddedStringTable.Lookup(2694), EmbeddedStringTable.Lookup(2744))
            {
                _bit = 1 << 4;
                _bitType = BitType.OutputPin;
            }
        }

        /// <summary>
        /// オープンコレクタピン
        /// </summary>
        private class OpenCollectorPinKind : ElectricType
        {
            public OpenCollectorPinKind() : base(EmbeddedStringTable.Lookup(2727), EmbeddedStringTable.Lookup(1360))
            {
                _bit = 1 << 5;
                _bitType = BitType.OpenCollectorPin;
            }
        }

        /// <summary>
        /// エミッタピン
        /// </summary>
        private class EmitterPinKind : ElectricType
        {
            public EmitterPinKind() : base(EmbeddedStringTable.Lookup(1398), EmbeddedStringTable.Lookup(1385))
            {
                _bit = 1 << 6;
                _bitType = BitType.EmitterPin;
            }
        }

        /// <summary>
        /// パワーピン
        /// </summary>
        private class PowerPinKind : ElectricType
        {
            public PowerPinKind() : base(EmbeddedStringTable.Lookup(1297), EmbeddedStringTable.Lookup(1290))
            {
                _bit = 1 << 7;
                _bitType = BitType.PowerPin;
            }
        }

        /// <summary>
        /// ノンコネクトピン
        /// </summary>
        private class NoneConnectPinKind : ElectricType
        {
            public NoneConnectPinKind() : base(EmbeddedStringTable.Lookup(1328), EmbeddedStringTable.Lookup(1319))
            {
                _bit = 1 << 8;
                _bitType = BitType.NoneConnectPin;
            }
        }

        /// <summary>
        /// 未定義ピン
        /// </summary>
        private class UndefinedPinKind : ElectricType
        {
            public UndefinedPinKind() : base(EmbeddedStringTable.Lookup(1483), EmbeddedStringTable.Lookup(1528))
            {
                _bit = 1 << 9;
                _bitType = BitType.UndefinedPin;
            }
        }

        /// <summary>
        /// 検出なしピン
        /// </summary>
        private class NotUsePinKind : ElectricType
        {
            public NotUsePinKind() : base(EmbeddedStringTable.Lookup(1506), EmbeddedStringTable.Lookup(1428))
            {
                _bit = 1 << 10;
                _bitType = BitType.NotUsePin;
            }
        }
    }
}
