/*
 * Defines three export scopes as singletons of private nested subclasses, each with an English
 * name, a Japanese description, a one-bit BigInteger flag and a BitType. The static constructor
 * maps the singletons by ToString() and by flag after the field initializers have built them.
 * Through ICategoryItem, each scope exposes its description as Name and a Level of 0.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;

namespace Renrano.Type
{
    public abstract class ExportFileTypeScope : QType, ICategoryItem
    {
        protected System.Numerics.BigInteger _bit;

        protected BitType _bitType;

        // 以下が自ら定義するもの
        private class SchematicsItem : ExportFileTypeScope
        {
            /// <summary>
            /// The field Schematics carries the name SchematicDesign, while the text Schematics is
            /// passed for the SCH item below, so field names and passed names differ.
            /// </summary>
            public SchematicsItem() : base("SchematicDesign", "回路図設計", System.Numerics.BigInteger.One << 0, BitType.Schematics) { }
        }

        private class PcbItem : ExportFileTypeScope
        {
            public PcbItem() : base("PCBDesign", "基板設計", System.Numerics.BigInteger.One << 1, BitType.PCB) { }
        }

        private class SchItem : ExportFileTypeScope
        {
            /// <summary>
            /// Flag 1 &lt;&lt; 2 = 4, matching BitType.SCH = 2.
            /// </summary>
            public SchItem() : base("Schematics", "回路図", System.Numerics.BigInteger.One << 2, BitType.SCH) { }
        }

        public static ExportFileTypeScope Schematics = new SchematicsItem();
        public static ExportFileTypeScope PCB = new PcbItem();
        public static ExportFileTypeScope SCH = new SchItem();

        public enum BitType
        {
            Schematics,
            PCB,
            SCH,
            /// <summary>
            /// Evaluates to 3, one past SCH.
            /// </summary>
            __END_OF_ENUM
        }

        public static Dictionary<string, ExportFileTypeScope> Dictionary { get; private set; }
        public static Dictionary<System.Numerics.BigInteger, ExportFileTypeScope> BigIntDictionary { get; private set; }

        static ExportFileTypeScope()
        {
            // Must hold every singleton; only instances listed here reach both maps.
            var AllType = new ExportFileTypeScope[] {
                Schematics,
                PCB,

                SCH,
            };

            Dictionary = AllType.ToDictionary(a => a.ToString());
            // Keys are the flags 1, 2 and 4; a duplicate would make ToDictionary throw during type
            // initialization.
            BigIntDictionary = AllType.ToDictionary(a => a.ToBit());
        }

        protected ExportFileTypeScope(string name, string description, System.Numerics.BigInteger bit, BitType bitType) : base(name, description)
        {
            _bit = bit;
            _bitType = bitType;
        }

        /// <summary>
        /// フラグをBigIntegerに変換します
        /// </summary>
        public System.Numerics.BigInteger ToBit() => _bit;

        /// <summary>
        /// フラグをBitTypeに変換します
        /// </summary>
        public BitType ToBitType() => _bitType;

        /// <summary>
        /// Stringからconstインスタンスを取得します
        /// </summary>
        public static ExportFileTypeScope GetType(string type) => Dictionary[type];

        /// <summary>
        /// 内部オブジェクトに対応する説明のリストを返します
        /// </summary>
        /// <returns>内部オブジェクトに対応する説明のリスト</returns>
        public static ObservableCollection<string> GetDescriptions() => new ObservableCollection<string>(Dictionary.Keys.Select(a => Dictionary[a].ToDescription()).ToList());

        public string Name => ToDescription();

        /// <summary>
        /// Constant for every scope, one below the Level of 1 that ExportFileTypeCategory returns.
        /// </summary>
        public int Level => 0;
    }
}
