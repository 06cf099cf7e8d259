/*
 * Defines the design-rule-check kinds as 39 singleton instances of private subclasses, each built
 * with a name and description id passed to QType, a single-bit BigInteger and a BitType value. The
 * static constructor creates every instance, gathers them into one array and builds two lookups
 * from it: Dictionary keyed by ToString() and BigIntDictionary keyed by bit. GetType and
 * GetDescriptions read Dictionary, while BigIntDictionary maps one bit back to its kind. Bit
 * positions run from 0 to 38 in the same order as the first 39 BitType members, so each bit equals
 * 1 << (int)BitType.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Numerics;

namespace Renrano.Type
{
    public abstract class DRCCheckType : QType
    {
        /// <summary>
        /// Unlike the other type classes here, both fields are set only through the protected
        /// constructor's arguments rather than in subclass bodies.
        /// </summary>
        protected BigInteger _bit;
        protected BitType _bitType;
        public static DRCCheckType UnConnectedNet; //未接続ネット
        public static DRCCheckType Clearance; //クリアランス
        public static DRCCheckType SameNetClearance; //同一ネット間クリアランス
        public static DRCCheckType Via; //ビア
        public static DRCCheckType RouteWidth; //配線幅
        public static DRCCheckType RouteLength; //配線長
        public static DRCCheckType RouteMatchedTolerance; //配線長マッチング公差
        public static DRCCheckType DifferentialPairGap; //ペアギャップ
        public static DRCCheckType DifferentialPairLength; //ペア長
        public static DRCCheckType DifferentialPairTolerance; //ペアスキュー公差
        public static DRCCheckType RouteEdgeShape; //配線間隔
        public static DRCCheckType DanglingRoute; //注意配線
        public static DRCCheckType RouteAngle; //配線角度
        public static DRCCheckType TearDropPad; //ティアドロップ
        public static DRCCheckType TearDropSmd; //ティアドロップ
        public static DRCCheckType TearDropVia; //ティアドロップ

        public static DRCCheckType CopperDividing; //銅版分断チェック
        public static DRCCheckType CopperTwist; //銅箔ツイストチェック
        public static DRCCheckType FloatingCopper; //銅箔孤立

        public static DRCCheckType RestrictedAreaDrill; //穴禁止領域
        public static DRCCheckType RestrictedAreaLibrary; //配線禁止領域
        public static DRCCheckType RestrictedAreaNet; //配線禁止領域

        public static DRCCheckType ThermalSpoke; // サーマル
        public static DRCCheckType TestLand; // テストランド

        public static DRCCheckType UnCheckedDirectionLibrary; // 配線禁止面
        public static DRCCheckType UnCheckedDirectionNet; // 配線方向違反
        public static DRCCheckType UnCheckedDirectionOther; // 配線禁止面（その他の配線）

        public static DRCCheckType EditLibrary; // ライブラリを編集中
        public static DRCCheckType Eco; // ECO中

        public static DRCCheckType LibraryClearance; //クリアランス(部品内)
        public static DRCCheckType PadOnVia; // ビアオンパッド
        public static DRCCheckType FloatingVia; // ビア孤立
        public static DRCCheckType StubVia; // スタブビア
        public static DRCCheckType StackVia; // ビア重複
        public static DRCCheckType DuplicateDrill; // ドリル重複
        public static DRCCheckType FloatingPattern; // 孤立パターン
        public static DRCCheckType RestrictedAreaComponentPlacement; // 部品禁止領域
        public static DRCCheckType RestrictedAreaHeightLimit; // 高さ制限違反
        public static DRCCheckType EditLibraryDesignRule; // 設計ルールでライブラリ編集中


        /// <summary>
        /// The first 39 members line up one-to-one with the bit shifts used by the subclasses, e.g.
        /// StubVia is member 32 and its bit is 1 &lt;&lt; 32.
        /// </summary>
        public enum BitType
        {
            UnConnectedNet,
            Clearance,
            SameNetClearance,
            Via,
            RouteWidth,
            RouteLength,
            RouteMatchedTolerance,
            DifferentialPairGap,
            DifferentialPairLength,
            DifferentialPairTolerance,
            RouteEdgeShape,
            DanglingRoute,
            RouteAngle,
            TearDropPad,
            TearDropSmd,
            TearDropVia,
            CopperDividing,
            CopperTwist,
            FloatingCopper,
            RestrictedAreaDrill,
            RestrictedAreaLibrary,
            RestrictedAreaNet,
            ThermalSpoke,
            TestLand,
            UnCheckedDirectionLibrary,
            UnCheckedDirectionNet,
            UnCheckedDirectionOther,
            EditLibrary,
            Eco,
            LibraryClearance,
            PadOnVia,
            FloatingVia,
            StubVia,
            StackVia,
            DuplicateDrill,
            FloatingPattern,
            RestrictedAreaComponentPlacement,
            RestrictedAreaHeightLimit,
            EditLibraryDesignRule,
            /// <summary>
            /// Equals 39, the length of the array built in the static constructor; members after it
            /// are numbered from 40 upward.
            /// </summary>
            __END_OF_ENUM,
            // Kinds that the design data code names; no entry carries them, so they sit after the end mark
            // and leave its value as it was.
            ARIIncorrectly,
            ConnectInnervia,
            ConnectStackedvia,
            ErrorOutOfTheBoardArea,
            InvalidLayerComponent,
            InvalidLayerCopperPour,
            InvalidLayerNetRule,
            InvalidLayerRouteRule,
            InvalidLayerViaRule,
            LibraryConflict,
            MaterialConstant,
            MinimumArc,
            MinimumTrace,
            MinimumWireWidth,
            PadLower,
            PadLowerEqualTo,
            PadPadConflict,
            PortUnconnected,
            SMLOverlap,
            SurfaceMaterialAcuteAngle,
            SurfaceMaterialCross,
            SurfaceMaterialPadding,
            SurfaceMaterialPaddingRange,
            UnConnectedNotNet,
            UnConnectedRoute,
            UnConnectedViaWire,
            Unconnected,
            ViaIsInCopperPourHole,
            ViaIsInPadHole,
            BitCheck,
            BitChangeCheck,
        };

        /// <summary>
        /// Bit and kind are fixed at construction; nothing in this class changes them afterwards.
        /// </summary>
        protected DRCCheckType(string name, string description, BigInteger bit, BitType bitType)
            : base(name, description)
        {
            _bit = bit;
            _bitType = bitType;
        }

        /// <summary>
        /// Returns a value with exactly one bit set, e.g. 8 for Via (1 &lt;&lt; 3).
        /// </summary>
        public BigInteger ToBit()
        {
            return _bit;
        }

        public BitType ToBitType()
        {
            return _bitType;
        }

        public static DRCCheckType GetType(string type)
        {
            // Throws KeyNotFoundException for an unknown name and ArgumentNullException for null;
            // for kinds whose name string contains an underscore, only that spelling is passed to
            // the constructor.
            return Dictionary[type];
        }

        public static ObservableCollection<string> GetDescriptions()
        {
            // Builds a new collection on each call and resolves every description again through
            // ToDescription, in the order the dictionary enumerates its keys.
            return new ObservableCollection<string>(Dictionary.Keys.Select(t => Dictionary[t].ToDescription()).ToList());
        }

        public static Dictionary<string, DRCCheckType> Dictionary { get; private set; }
        /// <summary>
        /// Keys are single bits only, so a combined mask such as 1 | 2 = 3 is not a key and the
        /// indexer throws KeyNotFoundException for it.
        /// </summary>
        public static Dictionary<BigInteger, DRCCheckType> BigIntDictionary { get; private set; } 
        static DRCCheckType()
        {
            // All fields are assigned before the array below reads them; a field left null would
            // make ToString or ToBit throw while the dictionaries are built.
            UnConnectedNet = new UnConnectedNetCheck();
            Clearance = new ClearanceCheck();
            SameNetClearance = new SameNetClearanceCheck();
            Via = new ViaCheck();
            RouteWidth = new RouteWidthCheck();
            RouteLength = new RouteLengthCheck();
            RouteMatchedTolerance = new RouteMatchedToleranceCheck();
            DifferentialPairGap = new DifferentialPairGapCheck();
            DifferentialPairLength = new DifferentialPairLengthCheck();
            DifferentialPairTolerance = new DifferentialPairToleranceCheck();
            RouteEdgeShape = new RouteEdgeShapeCheck();
            DanglingRoute = new DanglingRouteCheck();
            RouteAngle = new RouteAngleCheck();
            TearDropPad = new TearDropPadCheck();
            TearDropSmd = new TearDropSmdCheck();
            TearDropVia = new TearDropViaCheck();
            CopperDividing = new CopperDividingCheck();
            CopperTwist = new CopperTwistCheck();
            FloatingCopper = new FloatingCopperCheck();
            RestrictedAreaDrill = new RestrictedAreaDrillCheck();
            RestrictedAreaLibrary = new RestrictedAreaLibraryCheck();
            RestrictedAreaNet = new RestrictedAreaNetCheck();
            ThermalSpoke = new ThermalSpokeCheck();
            TestLand = new TestLandCheck();
            UnCheckedDirectionLibrary = new UnCheckedDirectionLibraryCheck();
            UnCheckedDirectionNet = new UnCheckedDirectionNetCheck();
            UnCheckedDirectionOther = new UnCheckedDirectionOtherCheck();
            EditLibrary = new EditLibraryCheck();
            Eco = new EcoCheck();
            LibraryClearance = new LibraryClearanceCheck();
            PadOnVia = new PadOnViaCheck();
            FloatingVia = new FloatingViaCheck();
            StubVia = new StubViaCheck();
            StackVia = new StackViaCheck();
            DuplicateDrill = new DuplicateDrillCheck();
            FloatingPattern = new FloatingPatternCheck();
            RestrictedAreaComponentPlacement = new RestrictedAreaComponentPlacementCheck();
            RestrictedAreaHeightLimit = new RestrictedAreaHeightLimitCheck();
            EditLibraryDesignRule = new EditLibraryDesignRuleCheck();

            // This array is the only source for both lookups, so a kind added elsewhere but not
            // listed here is reachable through its field yet found by neither GetType nor
            // BigIntDictionary.
            var list = new DRCCheckType[] {
                UnConnectedNet,
                Clearance,
                SameNetClearance,
                Via,
                RouteWidth,
                RouteLength,
                RouteMatchedTolerance,
                DifferentialPairGap,
                DifferentialPairLength,
                DifferentialPairTolerance,
                RouteEdgeShape,
                DanglingRoute,
                RouteAngle,
                TearDropPad,
                TearDropSmd,
                TearDropVia,
                CopperDividing,
                CopperTwist,
                FloatingCopper,
                RestrictedAreaDrill,
                RestrictedAreaLibrary,
                RestrictedAreaNet,
                ThermalSpoke,
                TestLand,
                UnCheckedDirectionLibrary,
                UnCheckedDirectionNet,
                UnCheckedDirectionOther,
                EditLibrary,
                Eco,
                LibraryClearance,
                PadOnVia,
                FloatingVia,
                StubVia,
                StackVia,
                DuplicateDrill,
                FloatingPattern,
                RestrictedAreaComponentPlacement,
                RestrictedAreaHeightLimit,
                EditLibraryDesignRule
            };

            // A repeated ToString result makes ToDictionary throw ArgumentException here, which
            // reaches callers as TypeInitializationException on first use of DRCCheckType.
            Dictionary = list.ToDictionary(t => t.ToString());
            // Likewise, two kinds given the same shift would collide here and stop the type from
            // initializing.
            BigIntDictionary = list.ToDictionary(t => t.ToBit());
        }

        //未接続
        private class UnConnectedNetCheck : DRCCheckType
        {
            /// <summary>
            /// 1 &lt;&lt; 0 = 1, the lowest bit, paired with BitType.UnConnectedNet at position 0.
            /// </summary>
            public UnConnectedNetCheck() : base("UnConnectedNet", "DRC_UnConnectedNet",  new BigInteger(1) << 0, BitType.UnConnectedNet) { }
        }

        //コンポーネント同士の間隔
        private class ClearanceCheck : DRCCheckType
        {
            public ClearanceCheck() : base("Clearance", "DRC_Clearance", new BigInteger(1) << 1, BitType.Clearance) { }
        }

        //同ネットの間隔
        private class SameNetClearanceCheck : DRCCheckType
        {
            /// <summary>
            /// 1 &lt;&lt; 2 = 4; each following kind moves one bit higher.
            /// </summary>
            public SameNetClearanceCheck() : base("SameNetClearance", "DRC_SameNetClearance", new BigInteger(1) << 2, BitType.SameNetClearance) { }
            }
        //ビア
        private class ViaCheck : DRCCheckType
        {
            /// <summary>
            /// The description id here starts with "F_" instead of "DRC_", as do those of
            /// ThermalSpoke, TestLand, EditLibrary, Eco and EditLibraryDesignRule.
            /// </summary>
            public ViaCheck() : base("Via", "F_Via", new BigInteger(1) << 3, BitType.Via) { }
        }

        //線幅の最大最小
        private class RouteWidthCheck : DRCCheckType
        {
            public RouteWidthCheck() : base("RouteWidth", "DRC_RouteWidth", new BigInteger(1) << 4, BitType.RouteWidth) { }
        }
        
        //配線長の最大最小
        private class RouteLengthCheck : DRCCheckType
        {
            public RouteLengthCheck() : base("RouteLength", "DRC_RouteLength", new BigInteger(1) << 5, BitType.RouteLength) { }
        }

        //配線長のマッチング違反
        private class RouteMatchedToleranceCheck : DRCCheckType
        {
            public RouteMatchedToleranceCheck() : base("RouteMatchedTolerance", "DRC_RouteMatchedTolerance", new BigInteger(1) << 6, BitType.RouteMatchedTolerance) { }
        }

        private class DifferentialPairGapCheck : DRCCheckType
        {
            public DifferentialPairGapCheck() : base("DifferentialPairGap", "DRC_DifferentialPairGap", new BigInteger(1) << 7, BitType.DifferentialPairGap) { }
        }
        
        private class DifferentialPairLengthCheck : DRCCheckType
        {
            public DifferentialPairLengthCheck() : base("DifferentialPairLength", "DRC_DifferentialPairLength", new BigInteger(1) << 8, BitType.DifferentialPairLength) { }
        }

        private class DifferentialPairToleranceCheck : DRCCheckType
        {
            public DifferentialPairToleranceCheck() : base("DifferentialPairTolerance", "DRC_DifferentialPairTolerance", new BigInteger(1) << 9, BitType.DifferentialPairTolerance) { }
        }

        //配線間隔
        private class RouteEdgeShapeCheck : DRCCheckType
        {
            /// <summary>
            /// 1 &lt;&lt; 10 = 1024.
            /// </summary>
            public RouteEdgeShapeCheck() : base("RouteEdgeShape", "DRC_RouteEdgeShape", new BigInteger(1) << 10, BitType.RouteEdgeShape) { }
        }

        //電気的に未完成の注意配線
        private class DanglingRouteCheck : DRCCheckType
        {
            public DanglingRouteCheck() : base("DanglingRoute", "DRC_DanglingRoute", new BigInteger(1) << 11, BitType.DanglingRoute) { }
        }

        //配線角度
        private class RouteAngleCheck : DRCCheckType
        {
            public RouteAngleCheck() : base("RouteAngle", "DRC_RouteAngle", new BigInteger(1) << 12, BitType.RouteAngle) { }
        }

        //ティアドロップパッド
        private class TearDropPadCheck : DRCCheckType
        {
            public TearDropPadCheck() : base("TearDropPad", "DRC_TearDropPad", new BigInteger(1) << 13, BitType.TearDropPad) { }
        }

        //SMDティアドロップ
        private class TearDropSmdCheck : DRCCheckType
        {
            public TearDropSmdCheck() : base("TearDropSmd", "DRC_TearDropSmd", new BigInteger(1) << 14, BitType.TearDropSmd) { }
        }

        //ティアドロップビア
        private class TearDropViaCheck : DRCCheckType
        {
            /// <summary>
            /// 1 &lt;&lt; 15 = 32768.
            /// </summary>
            public TearDropViaCheck() : base("TearDropVia", "DRC_TearDropVia", new BigInteger(1) << 15, BitType.TearDropVia) { }
        }

        //銅箔分割
        private class CopperDividingCheck : DRCCheckType
        {
            public CopperDividingCheck() : base("CopperDividing", "DRC_CopperDividing", new BigInteger(1) << 16, BitType.CopperDividing) { }
        }

        //銅箔ツイスト
        private class CopperTwistCheck : DRCCheckType
        {
            public CopperTwistCheck() : base("CopperTwist", "DRC_CopperTwist", new BigInteger(1) << 17, BitType.CopperTwist) { }
        }

        //銅箔孤立
        private class FloatingCopperCheck : DRCCheckType
        {
            public FloatingCopperCheck() : base("FloatingCopper", "DRC_FloatingCopper", new BigInteger(1) << 18, BitType.FloatingCopper) { }
        }

        private class RestrictedAreaDrillCheck : DRCCheckType
        {
            /// <summary>
            /// The name string is "RestrictedArea_Drill" with an underscore, while the field and
            /// BitType member are spelled RestrictedAreaDrill.
            /// </summary>
            public RestrictedAreaDrillCheck() : base("RestrictedArea_Drill", "DRC_RestrictedArea_Drill", new BigInteger(1) << 19, BitType.RestrictedAreaDrill) { }
        }
        private class RestrictedAreaLibraryCheck : DRCCheckType
        {
            public RestrictedAreaLibraryCheck() : base("RestrictedArea_Library", "DRC_RestrictedArea_Library", new BigInteger(1) << 20, BitType.RestrictedAreaLibrary) { }
        }
        private class RestrictedAreaNetCheck : DRCCheckType
        {
            public RestrictedAreaNetCheck() : base("RestrictedArea_Net", "DRC_RestrictedArea_Net", new BigInteger(1) << 21, BitType.RestrictedAreaNet) { }
        }

        //サーマル
        private class ThermalSpokeCheck : DRCCheckType
        {
            public ThermalSpokeCheck() : base("ThermalSpoke", "F_ThermalSpoke", new BigInteger(1) << 22, BitType.ThermalSpoke) { }
        }

        //テストランド
        private class TestLandCheck : DRCCheckType
        {
            public TestLandCheck() : base("TestLand", "F_TestLand", new BigInteger(1) << 23, BitType.TestLand) { }
        }

        //配線禁止面
        private class UnCheckedDirectionLibraryCheck : DRCCheckType
        {
            /// <summary>
            /// Name "UnCheckedDirection_Library" keeps the underscore, unlike the field
            /// UnCheckedDirectionLibrary.
            /// </summary>
            public UnCheckedDirectionLibraryCheck() : base("UnCheckedDirection_Library", "DRC_UnCheckedDirection_Library", new BigInteger(1) << 24, BitType.UnCheckedDirectionLibrary) { }
        }

        //配線方向違反
        private class UnCheckedDirectionNetCheck : DRCCheckType
        {
            public UnCheckedDirectionNetCheck() : base("UnCheckedDirection_Net", "DRC_UnCheckedDirection_Net", new BigInteger(1) << 25, BitType.UnCheckedDirectionNet) { }
        }

        //配線禁止面
        private class UnCheckedDirectionOtherCheck : DRCCheckType
        {
            public UnCheckedDirectionOtherCheck() : base("UnCheckedDirection_Other", "DRC_UnCheckedDirection_Other", new BigInteger(1) << 26, BitType.UnCheckedDirectionOther) { }
        }

        //ライブラリを編集中
        private class EditLibraryCheck : DRCCheckType
        {
            public EditLibraryCheck() : base("EditLibrary", "F_EditLibrary" , new BigInteger(1) << 27, BitType.EditLibrary) { }
        }

        //ECO中
        private class EcoCheck : DRCCheckType
        {
            public EcoCheck() : base("Eco", "F_Eco", new BigInteger(1) << 28, BitType.Eco) { }
        }

        //クリアランス(部品内)
        private class LibraryClearanceCheck : DRCCheckType
        {
            public LibraryClearanceCheck() : base("LibraryClearance", "DRC_LibraryClearance", new BigInteger(1) << 29, BitType.LibraryClearance) { }
        }

        // ビアオンパッド
        private class PadOnViaCheck : DRCCheckType
        {
            public PadOnViaCheck() : base("PadOnVia", "DRC_PadOnVia", new BigInteger(1) << 30, BitType.PadOnVia) { }
        }

        // ビア孤立
        private class FloatingViaCheck : DRCCheckType
        {
            /// <summary>
            /// 1 &lt;&lt; 31 = 2147483648, one more than int.MaxValue, so from here on the bit
            /// cannot fit a signed 32-bit integer.
            /// </summary>
            public FloatingViaCheck() : base("FloatingVia", "DRC_FloatingVia", new BigInteger(1) << 31, BitType.FloatingVia) { }
        }

        // スタブビア
        private class StubViaCheck : DRCCheckType
        {
            /// <summary>
            /// 1 &lt;&lt; 32 = 4294967296, one past the largest uint, which BigInteger holds
            /// without a fixed width.
            /// </summary>
            public StubViaCheck() : base("StubVia", "DRC_StubVia", new BigInteger(1) << 32, BitType.StubVia) { }
        }

        // ビア重複
        private class StackViaCheck : DRCCheckType
        {
            public StackViaCheck() : base("StackVia", "DRC_StackVia", new BigInteger(1) << 33, BitType.StackVia) { }
        }

        // ドリル重複
        private class DuplicateDrillCheck : DRCCheckType
        {
            public DuplicateDrillCheck() : base("DuplicateDrill", "DRC_DuplicateDrill", new BigInteger(1) << 34, BitType.DuplicateDrill) { }
        }

        // 孤立パターン
        private class FloatingPatternCheck : DRCCheckType
        {
            public FloatingPatternCheck() : base("FloatingPattern", "DRC_FloatingPattern", new BigInteger(1) << 35, BitType.FloatingPattern) { }
        }

        //部品禁止領域
        private class RestrictedAreaComponentPlacementCheck : DRCCheckType
        {
            /// <summary>
            /// Name "RestrictedArea_ComponentPlacement" with underscore, bit 1 &lt;&lt; 36 =
            /// 68719476736.
            /// </summary>
            public RestrictedAreaComponentPlacementCheck() : base("RestrictedArea_ComponentPlacement", "DRC_RestrictedArea_ComponentPlacement", new BigInteger(1) << 36, BitType.RestrictedAreaComponentPlacement) { }
        }

        //高さ制限違反
        private class RestrictedAreaHeightLimitCheck : DRCCheckType
        {
            public RestrictedAreaHeightLimitCheck() : base("RestrictedArea_HeightLimit", "DRC_RestrictedArea_HeightLimit", new BigInteger(1) << 37, BitType.RestrictedAreaHeightLimit) { }
        }

        // 設計ルールでライブラリ編集中
        private class EditLibraryDesignRuleCheck : DRCCheckType
        {
            /// <summary>
            /// The highest bit in the set, 1 &lt;&lt; 38 = 274877906944, matching BitType position
            /// 38 just before __END_OF_ENUM.
            /// </summary>
            public EditLibraryDesignRuleCheck() : base("EditLibraryDesignRule", "F_EditLibraryDesignRule", new BigInteger(1) << 38, BitType.EditLibraryDesignRule) { }
        }

    }
}
