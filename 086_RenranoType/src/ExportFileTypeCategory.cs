/*
 * Defines eight export categories as singletons of private nested subclasses. Each category has a
 * fixed English name, a Japanese description, a one-bit BigInteger flag from 1 to 128 and a
 * BitType. The static field initializers create the singletons before the static constructor maps
 * them by ToString() and by flag. The class also implements ICategoryItem, exposing the
 * description as Name and a constant Level of 1 for every category.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;

namespace Renrano.Type
{
    public abstract class ExportFileTypeCategory : QType, ICategoryItem
    {
        protected System.Numerics.BigInteger _bit;

        protected BitType _bitType;

        /// <summary>
        /// Ordinals run 0 to 7 in the same order as the shift counts below, so each item's flag
        /// equals 1 &lt;&lt; (int) its BitType; __END_OF_ENUM evaluates to 8.
        /// </summary>
        public enum BitType
        {
            ThreeD,
            ECSite,
            Simulation,
            Manufacturing,
            RuleResults,
            Netlist,
            Bom,
            DrawingOutput,
            __END_OF_ENUM,
        }
        // 以下が自ら定義するもの
        private class ThreeDItem : ExportFileTypeCategory
        {
            /// <summary>
            /// Name and description are the same text "3D", unlike the other items, whose
            /// descriptions are Japanese.
            /// </summary>
            public ThreeDItem() : base("3D", "3D", System.Numerics.BigInteger.One << 0, BitType.ThreeD) { }
        }

        private class EcSiteItem : ExportFileTypeCategory
        {
            /// <summary>
            /// The name passed here, CooperationWithECSiteMarketplace, differs from the field and
            /// BitType label ECSite, so text-based lookups depend on the passed name rather than
            /// the field name.
            /// </summary>
            public EcSiteItem() : base("CooperationWithECSiteMarketplace", "ECサイトマーケットプレイスへの注文", System.Numerics.BigInteger.One << 1, BitType.ECSite) { }
        }

        private class SimulationItem : ExportFileTypeCategory
        {
            public SimulationItem() : base("Simulation", "解析", System.Numerics.BigInteger.One << 2, BitType.Simulation) { }
        }

        private class ManufacturingItem : ExportFileTypeCategory
        {
            public ManufacturingItem() : base("Manufacturing", "製造", System.Numerics.BigInteger.One << 3, BitType.Manufacturing) { }
        }

        private class RuleResultsItem : ExportFileTypeCategory
        {
            public RuleResultsItem() : base("RuleChecker", "ルールチェッカー", System.Numerics.BigInteger.One << 4, BitType.RuleResults) { }
        }

        private class NetlistItem : ExportFileTypeCategory
        {
            public NetlistItem() : base("Netlist", "ネットリスト", System.Numerics.BigInteger.One << 5, BitType.Netlist) { }
        }

        private class BomItem : ExportFileTypeCategory
        {
            public BomItem() : base("Bom", "部品表", System.Numerics.BigInteger.One << 6, BitType.Bom) { }
        }

        private class DrawingOutputItem : ExportFileTypeCategory
        {
            /// <summary>
            /// Highest flag in this set: 1 &lt;&lt; 7 = 128. A ninth item would take 1 &lt;&lt; 8 =
            /// 256 and a new BitType member placed before __END_OF_ENUM.
            /// </summary>
            public DrawingOutputItem() : base("DrawingOutput", "図面出力", System.Numerics.BigInteger.One << 7, BitType.DrawingOutput) { }
        }

        public static ExportFileTypeCategory ThreeD = new ThreeDItem();
        public static ExportFileTypeCategory ECSite = new EcSiteItem();
        public static ExportFileTypeCategory Simulation = new SimulationItem();
        public static ExportFileTypeCategory Manufacturing = new ManufacturingItem();
        public static ExportFileTypeCategory RuleResults = new RuleResultsItem();
        public static ExportFileTypeCategory Netlist = new NetlistItem();
        public static ExportFileTypeCategory Bom = new BomItem();
        public static ExportFileTypeCategory DrawingOutput = new DrawingOutputItem();

        public static Dictionary<string, ExportFileTypeCategory> Dictionary { get; private set; }
        public static Dictionary<System.Numerics.BigInteger, ExportFileTypeCategory> BigIntDictionary { get; private set; }

        static ExportFileTypeCategory()
        {
            // Must list every singleton; an item left out here still exists but is missing from
            // both maps, so GetType and GetDescriptions will not see it.
            var AllType = new ExportFileTypeCategory[] {
                ThreeD,
                ECSite,
                Simulation,
                Manufacturing,
                RuleResults,
                Netlist,
                Bom,
                DrawingOutput,
            };

            Dictionary = AllType.ToDictionary(a => a.ToString());
            // Keys run 1, 2, 4 … 128; ToDictionary throws on a repeated flag or ToString() value,
            // which surfaces as a failed type initialization on first use.
            BigIntDictionary = AllType.ToDictionary(a => a.ToBit());
        }

        protected ExportFileTypeCategory(string name, string description, System.Numerics.BigInteger bit, BitType bitType) : base(name, description)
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
        public static ExportFileTypeCategory GetType(string type) => Dictionary[type];

        /// <summary>
        /// 内部オブジェクトに対応する説明のリストを返します
        /// </summary>
        /// <returns>内部オブジェクトに対応する説明のリスト</returns>
        public static ObservableCollection<string> GetDescriptions() => new ObservableCollection<string>(Dictionary.Keys.Select(a => Dictionary[a].ToDescription()).ToList());

        /// <summary>
        /// Exposes the Japanese description text rather than the English name, e.g. 製造 for
        /// Manufacturing.
        /// </summary>
        public string Name => ToDescription();

        /// <summary>
        /// Constant for every category, while ExportFileTypeScope returns 0 for each of its items.
        /// </summary>
        public int Level => 1;
    }
}
