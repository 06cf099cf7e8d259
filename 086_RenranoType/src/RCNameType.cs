/*
 * Holds the catalogue of design rule check kinds as a closed hierarchy built on QType. Each
 * private nested subclass passes a name, a resource key, a BigInteger flag and its BitType to the
 * protected constructor, and the class publishes one shared instance per kind as a static field.
 * The static constructor gathers all 46 instances and builds two indexes, one by ToString() for
 * GetType and one by flag for BigIntDictionary. A stored name or a single set bit can therefore be
 * turned back into the same object. The flag and the enum follow one rule: the kind whose BitType
 * value is n has flag 1 << n, from BusRule at 0 to EditLibrary at 45.
 */
namespace Renrano.Type
{
    using System;
    using System.Collections.Generic;
    using System.Collections.ObjectModel;
    using System.Linq;
    using System.Numerics;
    using Renrano.Resources;

    /// <summary>
    /// RC名称
    /// </summary>
    public abstract class RCNameType : QType
    {
        #region Enum

        /// <summary>フォーマット用フラグ</summary>
        protected BigInteger _bit;

        /// <summary>
        /// フォーマット用列挙
        /// </summary>
        public enum BitType
        {
            /// <summary>バスルール名ルール</summary>
            BusRule,

            /// <summary>同一ライブラリに含まれるジョイント間の距離の確認(部品のピン同士の距離)</summary>
            ClearanceLibraryToLibrary,

            /// <summary>ライブラリ内の部品ピンとワイヤーと間の距離</summary>
            ClearanceLibraryToWire,

            /// <summary>文字とその他のオブジェクトとの距離</summary>
            ClearanceTextToOther,

            /// <summary>文字同士の距離</summary>
            ClearanceTextToText,

            /// <summary>ワイヤー同士の距離</summary>
            ClearanceWireToWire,

            /// <summary>シンボルピンがNCと接続されているか</summary>
            ConnectionNCPin,

            /// <summary> ライブラリルール未設定(コネクタピン同士が直線上にあるか)</summary>
            ConnectorPinRule,

            /// <summary>アサインピンの未接続ピンがあるか</summary>
            DanglingAssignPin,

            /// <summary>バスルール同士の距離</summary>
            DistanceBusRule,

            /// <summary>ライブラリの距離</summary>
            DistanceLibraryAttribute,

            /// <summary>ピンの距離範囲にある(端子同士の距離)</summary>
            DistancePinAttribute,

            /// <summary>同一の品番が複数存在するか</summary>
            MultipleGate,

            /// <summary>コネクタのライブラリ中に端子番号が複数存在するか</summary>
            MultiplePinNoAtConnectorPin,

            /// <summary>部品ライブラリ。部品内に指定された番号が存在する</summary>
            MultiplePinNoAtOtherGate,

            /// <summary>部品ライブラリ内に指定された端子番号が複数存在する</summary>
            MultiplePinNoAtSameGate,

            /// <summary>部品名称が複数存在するか</summary>
            MultipleReference,

            /// <summary>バスからワイヤーが分岐しているか</summary>
            SingleConnectionWireToBus,

            /// <summary>ポートシンボルのトランスファーピンが接続されているか</summary>
            SinglePortPin,

            /// <summary>コネクタの端子に接続が無いか</summary>
            UnConnectionConnectorPin,

            /// <summary>シンボルの端子に接続が無いか</summary>
            UnConnectionPin,

            /// <summary>部品に属さないアサインピン</summary>
            UnConnectionPinUse,

            /// <summary>ポートシンボルに含まれるトランスファーピンとポートピン同士が接続されているか。</summary>
            UnConnectionPortPin,

            /// <summary>電源ライブラリに含まれるピンが接続されているか</summary>
            UnConnectionPowerPin,

            /// <summary>ワイヤどうしが未接続になっていないか</summary>
            UnConnectionWire,

            /// <summary>端子番号に定義されていない番号が含まれているか</summary>
            UnDefinedPinNo,

            /// <summary>正面図に配置されたコネクタピンの親ライブラリに対応する部品ライブラリが側面図に配置されているか</summary>
            UnPlacedConnectorPinParentLibrary,

            /// <summary>部品ライブラリ。ゲート内で使われていないアサインピンがある</summary>
            UnUseGate,

            /// <summary>ゴーストシンボルを配置しているか</summary>
            UseGhostSymbol,

            /// <summary>全角文字によるネット名を使用しているか</summary>
            UseZenkakuNetName,

            /// <summary>ネットリスト出力対象外シンボルピンがあるか</summary>
            ConnectionUnExportNetlistPin,

            /// <summary>PCB配線対象ピンとしてチェックされているか</summary>
            UnCheckedPCBDirection,

            /// <summary>部品ライブラリのフットプリントが作成されているか</summary>
            AssignedFootPrint_Exists,

            /// <summary>正面図に配置されたコネクタピンの親ライブラリと側面図に配置されたコネクタピンにアサインされたピンの数が一致するか</summary>
            AssignedFootPrint_MatchedPin,

            /// <summary>アサインされたフットプリントがライブラリデータベースに含まれるか</summary>
            AssignedFootPrint_Readable,
            /// <summary>
            /// Numbering continues, so PowerSymboleAtSameNet is 35 and its variant uses flag 1
            /// &lt;&lt; 35. Each value from here to EditLibrary must stay equal to the shift used
            /// by the matching variant.
            /// </summary>
            PowerSymboleAtSameNet,
            SamePinsWithDifferentNetNames,
            UseViolationTextReference,
            UseViolationTextPinNo,
            SinglePinNet,
            LabelsInOtherSheets,
            DifferentNetDifineObjectsOnSameNet,
            DuplicationNetNamesOfClosedConnections,
            ConnectedPowerPinAndPortPin,
            AllowableVoltage,
            EditLibrary,
            /// <summary>
            /// Takes the value 46, one past EditLibrary (45). This equals the number of rule kinds
            /// listed in the static constructor's array. A new kind added above it moves it up by
            /// one.
            /// </summary>
            __END_OF_ENUM,
            // Other names of the design rule kinds above that the design data code names; they sit after the end mark
            // and leave its value as it was.
            LibraryAttribute = DistanceLibraryAttribute,
            /// <summary>
            /// Each alias shares its target's value; for example, LibraryToLibrary is 1, like
            /// ClearanceLibraryToLibrary. Comparing ToBitType() against either name gives the same
            /// result, but a switch cannot list an alias and its target as separate case labels.
            /// </summary>
            LibraryToLibrary = ClearanceLibraryToLibrary,
            LibraryToWire = ClearanceLibraryToWire,
            PinAttribute = DistancePinAttribute,
            TextToOther = ClearanceTextToOther,
            TextToText = ClearanceTextToText,
            /// <summary>
            /// WireToWire is 5, so 1 &lt;&lt; (int)BitType.WireToWire is 32, the same flag
            /// ClearanceWireToWire carries.
            /// </summary>
            WireToWire = ClearanceWireToWire,
        }

        /// <summary>フォーマット用フラグ</summary>
        protected BitType _bitType;

        /// <summary>
        /// バスルール名ルール
        /// </summary>
        public static RCNameType BusRule = new BusRuleVariant();

        /// <summary>
        /// 同一ライブラリに含まれるジョイント間の距離の確認(部品のピン同士の距離)
        /// </summary>
        public static RCNameType ClearanceLibraryToLibrary = new ClearanceLibraryToLibraryVariant();

        /// <summary>
        /// ライブラリ内の部品ピンとワイヤーと間の距離
        /// </summary>
        public static RCNameType ClearanceLibraryToWire = new ClearanceLibraryToWireVariant();

        /// <summary>
        /// 文字とその他のオブジェクトとの距離
        /// </summary>
        public static RCNameType ClearanceTextToOther = new ClearanceTextToOtherVariant();

        /// <summary>
        /// 文字同士の距離
        /// </summary>
        public static RCNameType ClearanceTextToText = new ClearanceTextToTextVariant();

        /// <summary>
        /// ワイヤー同士の距離
        /// </summary>
        public static RCNameType ClearanceWireToWire = new ClearanceWireToWireVariant();

        /// <summary>
        /// シンボルピンがNCと接続されているか
        /// </summary>
        public static RCNameType ConnectionNCPin = new ConnectionNCPinVariant();

        /// <summary>
        /// ライブラリルール未設定(コネクタピン同士が直線上にあるか)
        /// </summary>
        public static RCNameType ConnectorPinRule = new ConnectorPinRuleVariant();

        /// <summary>
        /// アサインピンの未接続ピンがあるか
        /// </summary>
        public static RCNameType DanglingAssignPin = new DanglingAssignPinVariant();

        /// <summary>
        /// バスルール同士の距離
        /// </summary>
        public static RCNameType DistanceBusRule = new DistanceBusRuleVariant();

        /// <summary>
        /// ライブラリの距離
        /// </summary>
        public static RCNameType DistanceLibraryAttribute = new DistanceLibraryAttributeVariant();

        /// <summary>
        /// ピンの距離範囲にある(端子同士の距離)
        /// </summary>
        public static RCNameType DistancePinAttribute = new DistancePinAttributeVariant();

        /// <summary>
        /// 同一の品番が複数存在するか
        /// </summary>
        public static RCNameType MultipleGate = new MultipleGateVariant();

        /// <summary>
        /// コネクタのライブラリ中に端子番号が複数存在するか
        /// </summary>
        public static RCNameType MultiplePinNoAtConnectorPin = new MultiplePinNoAtConnectorPinVariant();

        /// <summary>
        /// 部品ライブラリ。部品内に指定された番号が存在する
        /// </summary>
        public static RCNameType MultiplePinNoAtOtherGate = new MultiplePinNoAtOtherGateVariant();

        /// <summary>
        /// 部品ライブラリ内に指定された端子番号が複数存在する
        /// </summary>
        public static RCNameType MultiplePinNoAtSameGate = new MultiplePinNoAtSameGateVariant();

        /// <summary>
        /// 部品名称が複数存在するか
        /// </summary>
        public static RCNameType MultipleReference = new MultipleReferenceVariant();

        /// <summary>
        /// バスからワイヤーが分岐しているか
        /// </summary>
        public static RCNameType SingleConnectionWireToBus = new SingleConnectionWireToBusVariant();

        /// <summary>
        /// ポートシンボルのトランスファーピンが接続されているか
        /// </summary>
        public static RCNameType SinglePortPin = new SinglePortPinVariant();

        /// <summary>
        /// コネクタの端子に接続が無いか
        /// </summary>
        public static RCNameType UnConnectionConnectorPin = new UnConnectionConnectorPinVariant();

        /// <summary>
        /// シンボルの端子に接続が無いか
        /// </summary>
        public static RCNameType UnConnectionPin = new UnConnectionPinVariant();

        /// <summary>
        /// 部品に属さないアサインピン
        /// </summary>
        public static RCNameType UnConnectionPinUse = new UnConnectionPinUseVariant();

        /// <summary>
        /// ポートシンボルに含まれるトランスファーピンとポートピン同士が接続されているか。
        /// </summary>
        public static RCNameType UnConnectionPortPin = new UnConnectionPortPinVariant();

        /// <summary>
        /// 電源ライブラリに含まれるピンが接続されているか
        /// </summary>
        public static RCNameType UnConnectionPowerPin = new UnConnectionPowerPinVariant();

        /// <summary>
        /// ワイヤどうしが未接続になっていないか
        /// </summary>
        public static RCNameType UnConnectionWire = new UnConnectionWireVariant();

        /// <summary>
        /// 端子番号に定義されていない番号が含まれているか
        /// </summary>
        public static RCNameType UnDefinedPinNo = new UnDefinedPinNoVariant();

        /// <summary>
        /// 正面図に配置されたコネクタピンの親ライブラリに対応する部品ライブラリが側面図に配置されているか
        /// </summary>
        public static RCNameType UnPlacedConnectorPinParentLibrary = new UnPlacedConnectorPinParentLibraryVariant();

        /// <summary>
        /// 部品ライブラリ。ゲート内で使われていないアサインピンがある
        /// </summary>
        public static RCNameType UnUseGate = new UnUseGateVariant();

        /// <summary>
        /// ゴーストシンボルを配置しているか
        /// </summary>
        public static RCNameType UseGhostSymbol = new UseGhostSymbolVariant();

        /// <summary>
        /// 全角文字によるネット名を使用しているか
        /// </summary>
        public static RCNameType UseZenkakuNetName = new UseZenkakuNetNameVariant();

        /// <summary>
        /// ネットリスト出力対象外シンボルピンがあるか
        /// </summary>
        public static RCNameType ConnectionUnExportNetlistPin = new ConnectionUnExportNetlistPinVariant();

        /// <summary>
        /// PCB配線対象ピンとしてチェックされているか
        /// </summary>
        public static RCNameType UnCheckedPCBDirection = new UnCheckedPCBDirectionVariant();

        /// <summary>
        /// 部品ライブラリのフットプリントが作成されているか
        /// </summary>
        public static RCNameType AssignedFootPrint_Exists = new AssignedFootPrintExistsVariant();

        /// <summary>
        /// 正面図に配置されたコネクタピンの親ライブラリと側面図に配置されたコネクタピンにアサインされたピンの数が一致するか
        /// </summary>
        public static RCNameType AssignedFootPrint_MatchedPin = new AssignedFootPrintMatchedPinVariant();

        /// <summary>
        /// アサインされたフットプリントがライブラリデータベースに含まれるか
        /// </summary>
        public static RCNameType AssignedFootPrint_Readable = new AssignedFootPrintReadableVariant();

        /// <summary>
        /// 同一列上にVPRとVMRのシンボルがないか
        /// </summary>
        public static RCNameType PowerSymboleAtSameNet = new PowerSymboleAtSameNetVariant();

        /// <summary>
        /// 同名ピンを含むライブラリ間に同名のネットがあるか
        /// </summary>
        public static RCNameType SamePinsWithDifferentNetNames = new SamePinsWithDifferentNetNamesVariant();

        /// <summary>
        /// "参照名にエラー文字列を含む"
        /// </summary>
        public static RCNameType UseViolationTextReference = new UseViolationTextReferenceVariant();

        /// <summary>
        /// "端子番号にエラー文字列を含む"
        /// </summary>
        public static RCNameType UseViolationTextPinNo = new UseViolationTextPinNoVariant();

        /// <summary>
        /// "ひとつの端子に接続されたネットを含む"
        /// </summary>
        public static RCNameType SinglePinNet = new SinglePinNetVariant();

        /// <summary>
        /// ラベルが他のシートと重複しているか
        /// </summary>
        public static RCNameType LabelsInOtherSheets = new LabelsInOtherSheetsVariant();

        /// <summary>
        /// 同一位置に異なるネットが定義されているか
        /// </summary>
        public static RCNameType DifferentNetDifineObjectsOnSameNet = new DifferentNetDifineObjectsOnSameNetVariant();

        /// <summary>
        /// 未接続ネット名の重複がないか
        /// </summary>
        public static RCNameType DuplicationNetNamesOfClosedConnections = new DuplicationNetNamesOfClosedConnectionsVariant();

        /// <summary>
        /// 電源ピンとポートピンが接続されているか
        /// </summary>
        public static RCNameType ConnectedPowerPinAndPortPin = new ConnectedPowerPinAndPortPinVariant();

        /// <summary>
        /// 許容電圧
        /// </summary>
        public static RCNameType AllowableVoltage = new AllowableVoltageVariant();

        /// <summary>
        /// 編集不可ライブラリ
        /// </summary>
        public static RCNameType EditLibrary = new EditLibraryVariant();

        /// <summary>
        /// 全タイプ
        /// </summary>
        private static Dictionary<string, RCNameType> _dict;

        /// <summary>
        /// ビット値から取得するライブラリタイプ
        /// </summary>
        private static Dictionary<BigInteger, RCNameType> _bitDict;

        #endregion Enum

        #region RCName

        /// <summary>
        /// BusRule pairs flag 1 &lt;&lt; 0 with BitType value 0. Every variant below keeps this
        /// pairing, so a kind's flag can also be computed from its enum value.
        /// </summary>
        private class BusRuleVariant : RCNameType
        {
            /// <summary>
            /// Passes the name, the resource key, flag 1 and BitType.BusRule to the base in one
            /// call. The cast applies to 1 before the shift, because a cast binds tighter than
            /// &lt;&lt;.
            /// </summary>
            public BusRuleVariant()
                : base("BusRule", "BUS_RULE", (BigInteger)1 << 0, BitType.BusRule)
            {
            }
        }

        /// <summary>
        /// 同一ライブラリに含まれるジョイント間の距離の確認(部品のピン同士の距離)
        /// </summary>
        private class ClearanceLibraryToLibraryVariant : RCNameType
        {
            /// <summary>
            /// Flag 2 and enum value 1. The value is shared with the alias LibraryToLibrary, so
            /// either enum name matches this instance's ToBitType().
            /// </summary>
            public ClearanceLibraryToLibraryVariant()
                : base("ClearanceLibraryToLibrary", "CLEARANCE_LIBRARY_TO_LIBRARY", (BigInteger)1 << 1, BitType.ClearanceLibraryToLibrary)
            {
            }
        }

        /// <summary>
        /// ライブラリ内の部品ピンとワイヤーと間の距離
        /// </summary>
        private class ClearanceLibraryToWireVariant : RCNameType
        {
            /// <summary>
            /// Flag 4 and enum value 2, also reachable as LibraryToWire. BigIntDictionary[4]
            /// returns this instance.
            /// </summary>
            public ClearanceLibraryToWireVariant()
                : base("ClearanceLibraryToWire", "CLEARANCE_LIBRARY_TO_WIRE", (BigInteger)1 << 2, BitType.ClearanceLibraryToWire)
            {
            }
        }

        /// <summary>
        /// 文字とその他のオブジェクトとの距離
        /// </summary>
        private class ClearanceTextToOtherVariant : RCNameType
        {
            /// <summary>
            /// Flag 8 and enum value 3, shared with the alias TextToOther.
            /// </summary>
            public ClearanceTextToOtherVariant()
                : base("ClearanceTextToOther", "CLEARANCE_TEXT_TO_OTHER", (BigInteger)1 << 3, BitType.ClearanceTextToOther)
            {
            }
        }

        /// <summary>
        /// 文字同士の距離
        /// </summary>
        private class ClearanceTextToTextVariant : RCNameType
        {
            /// <summary>
            /// Flag 16 and enum value 4, alias TextToText. Together with ClearanceTextToOther, the
            /// mask 8 | 16 = 24 covers both text clearance kinds.
            /// </summary>
            public ClearanceTextToTextVariant()
                : base("ClearanceTextToText", "CLEARANCE_TEXT_TO_TEXT", (BigInteger)1 << 4, BitType.ClearanceTextToText)
            {
            }
        }

        /// <summary>
        /// ワイヤー同士の距離
        /// </summary>
        private class ClearanceWireToWireVariant : RCNameType
        {
            /// <summary>
            /// Flag 32. The first six kinds, BusRule through here, OR together to 63, which is 2^6
            /// − 1.
            /// </summary>
            public ClearanceWireToWireVariant()
                : base("ClearanceWireToWire", "CLEARANCE_WIRE_TO_WIRE", (BigInteger)1 << 5, BitType.ClearanceWireToWire)
            {
            }
        }

        /// <summary>
        /// シンボルピンがNCと接続されているか
        /// </summary>
        private class ConnectionNCPinVariant : RCNameType
        {
            public ConnectionNCPinVariant()
                : base("ConnectionNCPin", "CONNECTION_NC_PIN", (BigInteger)1 << 6, BitType.ConnectionNCPin)
            {
            }
        }

        /// <summary>
        /// ライブラリルール未設定(コネクタピン同士が直線上にあるか)
        /// </summary>
        private class ConnectorPinRuleVariant : RCNameType
        {
            public ConnectorPinRuleVariant()
                : base("ConnectorPinRule", "CONNECTOR_PIN_RULE", (BigInteger)1 << 7, BitType.ConnectorPinRule)
            {
            }
        }

        /// <summary>
        /// アサインピンの未接続ピンがあるか
        /// </summary>
        private class DanglingAssignPinVariant : RCNameType
        {
            public DanglingAssignPinVariant()
                : base("DanglingAssignPin", "DANGLING_ASSIGN_PIN", (BigInteger)1 << 8, BitType.DanglingAssignPin)
            {
            }
        }

        /// <summary>
        /// バスルール同士の距離
        /// </summary>
        private class DistanceBusRuleVariant : RCNameType
        {
            /// <summary>
            /// Flag 1 &lt;&lt; 9 = 512. Enum value 9 has no alias.
            /// </summary>
            public DistanceBusRuleVariant()
                : base("DistanceBusRule", "DISTANCE_BUS_RULE", (BigInteger)1 << 9, BitType.DistanceBusRule)
            {
            }
        }

        /// <summary>
        /// ライブラリの距離
        /// </summary>
        private class DistanceLibraryAttributeVariant : RCNameType
        {
            /// <summary>
            /// Flag 1024 and enum value 10, shared with the alias LibraryAttribute.
            /// </summary>
            public DistanceLibraryAttributeVariant()
                : base("DistanceLibraryAttribute", "DISTANCE_LIBRARY_ATTRIBUTE", (BigInteger)1 << 10, BitType.DistanceLibraryAttribute)
            {
            }
        }

        /// <summary>
        /// ピンの距離範囲にある(端子同士の距離)
        /// </summary>
        private class DistancePinAttributeVariant : RCNameType
        {
            /// <summary>
            /// Flag 2048 and enum value 11, alias PinAttribute. The three distance kinds together
            /// mask 512 + 1024 + 2048 = 3584.
            /// </summary>
            public DistancePinAttributeVariant()
                : base("DistancePinAttribute", "DISTANCE_PIN_ATTRIBUTE", (BigInteger)1 << 11, BitType.DistancePinAttribute)
            {
            }
        }

        /// <summary>
        /// 同一の品番が複数存在するか
        /// </summary>
        private class MultipleGateVariant : RCNameType
        {
            public MultipleGateVariant()
                : base("MultipleGate", "MULTIPLE_GATE", (BigInteger)1 << 12, BitType.MultipleGate)
            {
            }
        }

        /// <summary>
        /// コネクタのライブラリ中に端子番号が複数存在するか
        /// </summary>
        private class MultiplePinNoAtConnectorPinVariant : RCNameType
        {
            /// <summary>
            /// The resource key is not built mechanically from the name: PinNo appears as PINNO
            /// here. Renaming one does not rename the other, and the key must match its resource
            /// entry exactly as written.
            /// </summary>
            public MultiplePinNoAtConnectorPinVariant()
                : base("MultiplePinNoAtConnectorPin", "MULTIPLE_PINNO_AT_CONNECTOR_PIN", (BigInteger)1 << 13, BitType.MultiplePinNoAtConnectorPin)
            {
            }
        }

        /// <summary>
        /// 部品ライブラリ。部品内に指定された番号が存在する
        /// </summary>
        private class MultiplePinNoAtOtherGateVariant : RCNameType
        {
            public MultiplePinNoAtOtherGateVariant()
                : base("MultiplePinNoAtOtherGate", "MULTIPLE_PINNO_AT_OTHER_GATE", (BigInteger)1 << 14, BitType.MultiplePinNoAtOtherGate)
            {
            }
        }

        /// <summary>
        /// 部品ライブラリ内に指定された端子番号が複数存在する
        /// </summary>
        private class MultiplePinNoAtSameGateVariant : RCNameType
        {
            public MultiplePinNoAtSameGateVariant()
                : base("MultiplePinNoAtSameGate", "MULTIPLE_PINNO_AT_SAME_GATE", (BigInteger)1 << 15, BitType.MultiplePinNoAtSameGate)
            {
            }
        }

        /// <summary>
        /// 部品名称が複数存在するか
        /// </summary>
        private class MultipleReferenceVariant : RCNameType
        {
            public MultipleReferenceVariant()
                : base("MultipleReference", "MULTIPLE_REFERENCE", (BigInteger)1 << 16, BitType.MultipleReference)
            {
            }
        }

        /// <summary>
        /// バスからワイヤーが分岐しているか
        /// </summary>
        private class SingleConnectionWireToBusVariant : RCNameType
        {
            public SingleConnectionWireToBusVariant()
                : base("SingleConnectionWireToBus", "SINGLE_CONNECTION_WIRE_TO_BUS", (BigInteger)1 << 17, BitType.SingleConnectionWireToBus)
            {
            }
        }

        /// <summary>
        /// ポートシンボルのトランスファーピンが接続されているか
        /// </summary>
        private class SinglePortPinVariant : RCNameType
        {
            public SinglePortPinVariant()
                : base("SinglePortPin", "SINGLE_PORT_PIN", (BigInteger)1 << 18, BitType.SinglePortPin)
            {
            }
        }

        /// <summary>
        /// コネクタの端子に接続が無いか
        /// </summary>
        private class UnConnectionConnectorPinVariant : RCNameType
        {
            public UnConnectionConnectorPinVariant()
                : base("UnConnectionConnectorPin", "UN_CONNECTION_CONNECTOR_PIN", (BigInteger)1 << 19, BitType.UnConnectionConnectorPin)
            {
            }
        }

        /// <summary>
        /// シンボルの端子に接続が無いか
        /// </summary>
        private class UnConnectionPinVariant : RCNameType
        {
            public UnConnectionPinVariant()
                : base("UnConnectionPin", "UN_CONNECTION_PIN", (BigInteger)1 << 20, BitType.UnConnectionPin)
            {
            }
        }

        /// <summary>
        /// 部品に属さないアサインピン
        /// </summary>
        private class UnConnectionPinUseVariant : RCNameType
        {
            public UnConnectionPinUseVariant()
                : base("UnConnectionPinUse", "UN_CONNECTION_PIN_USE", (BigInteger)1 << 21, BitType.UnConnectionPinUse)
            {
            }
        }

        /// <summary>
        /// ポートシンボルに含まれるトランスファーピンとポートピン同士が接続されているか。
        /// </summary>
        private class UnConnectionPortPinVariant : RCNameType
        {
            public UnConnectionPortPinVariant()
                : base("UnConnectionPortPin", "UN_CONNECTION_PORT_PIN", (BigInteger)1 << 22, BitType.UnConnectionPortPin)
            {
            }
        }

        /// <summary>
        /// 電源ライブラリに含まれるピンが接続されているか
        /// </summary>
        private class UnConnectionPowerPinVariant : RCNameType
        {
            public UnConnectionPowerPinVariant()
                : base("UnConnectionPowerPin", "UN_CONNECTION_POWER_PIN", (BigInteger)1 << 23, BitType.UnConnectionPowerPin)
            {
            }
        }

        /// <summary>
        /// ワイヤどうしが未接続になっていないか
        /// </summary>
        private class UnConnectionWireVariant : RCNameType
        {
            public UnConnectionWireVariant()
                : base("UnConnectionWire", "UN_CONNECTION_WIRE", (BigInteger)1 << 24, BitType.UnConnectionWire)
            {
            }
        }

        /// <summary>
        /// 端子番号に定義されていない番号が含まれているか
        /// </summary>
        private class UnDefinedPinNoVariant : RCNameType
        {
            /// <summary>
            /// This key spells PinNo as PIN_NO, unlike the PINNO form used by
            /// MultiplePinNoAtConnectorPin. Each key has to be checked against the resources one by
            /// one.
            /// </summary>
            public UnDefinedPinNoVariant()
                : base("UnDefinedPinNo", "UN_DEFINED_PIN_NO", (BigInteger)1 << 25, BitType.UnDefinedPinNo)
            {
            }
        }

        /// <summary>
        /// 正面図に配置されたコネクタピンの親ライブラリに対応する部品ライブラリが側面図に配置されているか
        /// </summary>
        private class UnPlacedConnectorPinParentLibraryVariant : RCNameType
        {
            public UnPlacedConnectorPinParentLibraryVariant()
                : base("UnPlacedConnectorPinParentLibrary", "UN_PLACED_CONNECTOR_PIN_PARENT_LIBRARY", (BigInteger)1 << 26, BitType.UnPlacedConnectorPinParentLibrary)
            {
            }
        }

        /// <summary>
        /// 部品ライブラリ。ゲート内で使われていないアサインピンがある
        /// </summary>
        private class UnUseGateVariant : RCNameType
        {
            public UnUseGateVariant()
                : base("UnUseGate", "UN_USE_GATE", (BigInteger)1 << 27, BitType.UnUseGate)
            {
            }
        }

        /// <summary>
        /// ゴーストシンボルを配置しているか
        /// </summary>
        private class UseGhostSymbolVariant : RCNameType
        {
            public UseGhostSymbolVariant()
                : base("UseGhostSymbol", "USE_GHOST_SYMBOL", (BigInteger)1 << 28, BitType.UseGhostSymbol)
            {
            }
        }

        /// <summary>
        /// 全角文字によるネット名を使用しているか
        /// </summary>
        private class UseZenkakuNetNameVariant : RCNameType
        {
            public UseZenkakuNetNameVariant()
                : base("UseZenkakuNetName", "USE_ZENKAKU_NET_NAME", (BigInteger)1 << 29, BitType.UseZenkakuNetName)
            {
            }
        }

        /// <summary>
        /// ネットリスト出力対象外シンボルピンがあるか
        /// </summary>
        private class ConnectionUnExportNetlistPinVariant : RCNameType
        {
            /// <summary>
            /// Flag 1 &lt;&lt; 30 = 1073741824, the largest power of two an int can hold.
            /// </summary>
            public ConnectionUnExportNetlistPinVariant()
                : base("ConnectionUnExportNetlistPin", "CONNECTION_UNEXPORT_NETLIST_PIN", (BigInteger)1 << 30, BitType.ConnectionUnExportNetlistPin)
            {
            }
        }

        /// <summary>
        /// PCB配線対象ピンとしてチェック
        /// </summary>
        private class UnCheckedPCBDirectionVariant : RCNameType
        {
            /// <summary>
            /// Flag 1 &lt;&lt; 31 = 2147483648, which is above int.MaxValue. As a BigInteger it
            /// stays positive, whereas the int expression 1 &lt;&lt; 31 would be negative.
            /// </summary>
            public UnCheckedPCBDirectionVariant()
                : base("UnCheckedPCBDirection", "UN_CHECKED_PCB_DIRECTION", (BigInteger)1 << 31, BitType.UnCheckedPCBDirection)
            {
            }
        }

        /// <summary>
        /// 部品ライブラリのフットプリントが作成されているか
        /// </summary>
        private class AssignedFootPrintExistsVariant : RCNameType
        {
            /// <summary>
            /// Flag 1 &lt;&lt; 32 = 4294967296. With an int, 1 &lt;&lt; 32 would yield 1, because
            /// C# masks an int shift count to five bits; the BigInteger cast keeps the flag
            /// distinct. The name passed to the base keeps the underscore of the field name.
            /// </summary>
            public AssignedFootPrintExistsVariant()
                : base("AssignedFootPrint_Exists", "ASSIGNEDFOOTPRINT_EXISTS", (BigInteger)1 << 32, BitType.AssignedFootPrint_Exists)
            {
            }
        }

        /// <summary>
        /// 正面図に配置されたコネクタピンの親ライブラリと側面図に配置されたコネクタピンにアサインされたピンの数が一致するか
        /// </summary>
        private class AssignedFootPrintMatchedPinVariant : RCNameType
        {
            public AssignedFootPrintMatchedPinVariant()
                : base("AssignedFootPrint_MatchedPin", "ASSIGNEDFOOTPRINT_MATCHED_PIN", (BigInteger)1 << 33, BitType.AssignedFootPrint_MatchedPin)
            {
            }
        }

        /// <summary>
        /// アサインされたフットプリントがライブラリデータベースに含まれるか
        /// </summary>
        private class AssignedFootPrintReadableVariant : RCNameType
        {
            /// <summary>
            /// Flag 1 &lt;&lt; 34. The three footprint kinds together mask 4294967296 + 8589934592
            /// + 17179869184 = 30064771072.
            /// </summary>
            public AssignedFootPrintReadableVariant()
                : base("AssignedFootPrint_Readable", "ASSIGNEDFOOTPRINT_READABLE", (BigInteger)1 << 34, BitType.AssignedFootPrint_Readable)
            {
            }
        }

        /// <summary>
        /// 同一列上にVPRとVMRのシンボルがないか
        /// </summary>
        private class PowerSymboleAtSameNetVariant : RCNameType
        {
            /// <summary>
            /// Flag 1 &lt;&lt; 35 and enum value 35. The pairing of shift and enum value continues
            /// unchanged through EditLibrary at 45.
            /// </summary>
            public PowerSymboleAtSameNetVariant()
                : base("PowerSymboleAtSameNet", "POWER_SYMBOLE_AT_SAME_NET", (BigInteger)1 << 35, BitType.PowerSymboleAtSameNet)
            {
            }
        }

        /// <summary>
        /// 同名ピンを含むライブラリ間に同名のネットがあるか
        /// </summary>
        private class SamePinsWithDifferentNetNamesVariant : RCNameType
        {
            public SamePinsWithDifferentNetNamesVariant()
                : base("SamePinsWithDifferentNetNames", "SAME_PINS_WITH_DIFFERENT_NET_NAMES", (BigInteger)1 << 36, BitType.SamePinsWithDifferentNetNames)
            {
            }
        }

        /// <summary>
        /// "参照名にエラー文字列を含む"
        /// </summary>
        private class UseViolationTextReferenceVariant : RCNameType
        {
            public UseViolationTextReferenceVariant()
                : base("UseViolationTextReference", "USE_VIOLATION_TEXT_REFERENCE", (BigInteger)1 << 37, BitType.UseViolationTextReference)
            {
            }
        }

        /// <summary>
        /// "端子番号にエラー文字列を含む"
        /// </summary>
        private class UseViolationTextPinNoVariant : RCNameType
        {
            public UseViolationTextPinNoVariant()
                : base("UseViolationTextPinNo", "USE_VIOLATION_TEXT_PINNO", (BigInteger)1 << 38, BitType.UseViolationTextPinNo)
            {
            }
        }

        /// <summary>
        /// "ひとつの端子に接続されたネットを含む"
        /// </summary>
        private class SinglePinNetVariant : RCNameType
        {
            public SinglePinNetVariant()
                : base("SinglePinNet", "SINGLE_PIN_NET", (BigInteger)1 << 39, BitType.SinglePinNet)
            {
            }
        }

        /// <summary>
        /// ラベルが他のシートと重複しているか
        /// </summary>
        private class LabelsInOtherSheetsVariant : RCNameType
        {
            public LabelsInOtherSheetsVariant()
                : base("LabelsInOtherSheets", "LABELS_IN_OTHERSHEETS", (BigInteger)1 << 40, BitType.LabelsInOtherSheets)
            {
            }
        }

        /// <summary>
        /// 同一位置に異なるネットが定義されているか
        /// </summary>
        private class DifferentNetDifineObjectsOnSameNetVariant : RCNameType
        {
            /// <summary>
            /// The resource key is kept exactly as written and is not derived from the name.
            /// </summary>
            public DifferentNetDifineObjectsOnSameNetVariant()
                : base("DifferentNetDifineObjectsOnSameNet", "DIFFERENT_NETDIFINIDOBJ_ON_SAME_NET", (BigInteger)1 << 41, BitType.DifferentNetDifineObjectsOnSameNet)
            {
            }
        }

        /// <summary>
        /// 未接続ネット名の重複がないか
        /// </summary>
        private class DuplicationNetNamesOfClosedConnectionsVariant : RCNameType
        {
            public DuplicationNetNamesOfClosedConnectionsVariant()
                : base("DuplicationNetNamesOfClosedConnections", "DUPLICATION_NETNAMES_OF_CLOSED_CONNECTIONS", (BigInteger)1 << 42, BitType.DuplicationNetNamesOfClosedConnections)
            {
            }
        }

        /// <summary>
        /// 電源ピンとポートピンが接続されているか
        /// </summary>
        private class ConnectedPowerPinAndPortPinVariant : RCNameType
        {
            public ConnectedPowerPinAndPortPinVariant()
                : base("ConnectedPowerPinAndPortPin", "CONNECTED_POWERPIN_AND_PORTPIN", (BigInteger)1 << 43, BitType.ConnectedPowerPinAndPortPin)
            {
            }
        }

        /// <summary>
        /// 許容電圧
        /// </summary>
        private class AllowableVoltageVariant : RCNameType
        {
            /// <summary>
            /// Flag 1 &lt;&lt; 44 = 17592186044416, enum value 44.
            /// </summary>
            public AllowableVoltageVariant()
                : base("AllowableVoltage", "ALLOWABLE_VOLTAGE", (BigInteger)1 << 44, BitType.AllowableVoltage)
            {
            }
        }

        /// <summary>
        /// 編集不可ライブラリ
        /// </summary>
        private class EditLibraryVariant : RCNameType
        {
            /// <summary>
            /// The last kind: flag 1 &lt;&lt; 45 = 35184372088832. All 46 flags ORed give 2^46 − 1
            /// = 70368744177663. A new kind would take 1 &lt;&lt; 46 and BitType value 46, pushing
            /// __END_OF_ENUM to 47.
            /// </summary>
            public EditLibraryVariant()
                : base("EditLibrary", "EDIT_LIBRARY", (BigInteger)1 << 45, BitType.EditLibrary)
            {
            }
        }

        #endregion RCName

        /// <summary>
        /// Runs after all 46 static field initializers, which execute in textual order, so no entry
        /// in the array is null. _dict and _bitDict have no initializers, so nothing overwrites
        /// what is assigned here.
        /// </summary>
        static RCNameType()
        {
            // An instance left out of this array still exists as a static field, but GetType,
            // GetDescriptions and BigIntDictionary cannot reach it.
            RCNameType[] Types = { BusRule,
                ClearanceLibraryToLibrary,
                ClearanceLibraryToWire,
                ClearanceTextToOther,
                ClearanceTextToText,
                ClearanceWireToWire,
                ConnectionNCPin,
                ConnectorPinRule,
                DanglingAssignPin,
                DistanceBusRule,
                DistanceLibraryAttribute,
                DistancePinAttribute,
                MultipleGate,
                MultiplePinNoAtConnectorPin,
                MultiplePinNoAtOtherGate,
                MultiplePinNoAtSameGate,
                MultipleReference,
                SingleConnectionWireToBus,
                SinglePortPin,
                UnConnectionConnectorPin,
                UnConnectionPin,
                UnConnectionPinUse,
                UnConnectionPortPin,
                UnConnectionPowerPin,
                UnConnectionWire,
                UnDefinedPinNo,
                UnPlacedConnectorPinParentLibrary,
                UnUseGate,
                UseGhostSymbol,
                UseZenkakuNetName,
                ConnectionUnExportNetlistPin,
                UnCheckedPCBDirection,
                AssignedFootPrint_Exists,
                AssignedFootPrint_MatchedPin,
                AssignedFootPrint_Readable,
                PowerSymboleAtSameNet,
                SamePinsWithDifferentNetNames,
                UseViolationTextReference,
                UseViolationTextPinNo,
                SinglePinNet,
                LabelsInOtherSheets,
                DifferentNetDifineObjectsOnSameNet,
                DuplicationNetNamesOfClosedConnections,
                ConnectedPowerPinAndPortPin,
                AllowableVoltage,
                EditLibrary,
        };
            // ToDictionary throws ArgumentException on a repeated ToString() key, which fails type
            // initialisation. Every variant therefore needs a distinct name.
            Dictionary = Types.ToDictionary(a => a.ToString(), a => a);
            // BigInteger compares by value, so a key built as new BigInteger(1024) or
            // (BigInteger)1 << 10 finds DistanceLibraryAttribute. The flags are distinct shifts
            // from 0 to 45, so this call cannot hit a duplicate key.
            BigIntDictionary = Types.ToDictionary(a => a.ToBit(), a => a);
        }

        /// <summary>
        /// コンストラクタ
        /// </summary>
        /// <param name="name">タイプ名称</param>
        /// <param name="description">タイプ説明文</param>
        protected RCNameType(string name, string description, BigInteger bit, BitType bitType)
            : base(name, description)
        {
            // The flag and enum are stored here, in the base, so each variant reduces to a single
            // base call and both fields are set before the static field receives the instance.
            this._bit = bit;
            this._bitType = bitType;
        }

        /// <summary>
        /// フォーマット値の取得
        /// </summary>
        /// <returns>フォーマット値</returns>
        public BigInteger ToBit() { return _bit; }

        /// <summary>
        /// ビットタイプの取得
        /// </summary>
        /// <returns>フォーマット値</returns>
        public BitType ToBitType() { return _bitType; }

        /// <summary>
        /// タイプの取得
        /// </summary>
        /// <param name="type">タイプ名</param>
        /// <returns>シンボルデータタイプ</returns>
        public static RCNameType GetType(string type) { return Dictionary[type]; }

        /// <summary>
        /// コレクションコントロール向けの表示現在値一覧の取得
        /// </summary>
        /// <returns>タイプ一覧</returns>
        public static ObservableCollection<string> GetDescriptions()
        {
            // Looks up the instance for each key and calls ToDescription on it, building a new
            // collection of one string per registered kind on every call.
            return new ObservableCollection<string>(Dictionary.Keys.Select(a => Dictionary[a].ToDescription()).ToList());
        }

        /// <summary>
        /// 全タイプ
        /// </summary>
        public static Dictionary<string, RCNameType> Dictionary
        {
            // The name index built by the static constructor; GetType and GetDescriptions read
            // through it.
            get { return _dict; }

            // Only the static constructor assigns the index.
            private set { _dict = value; }
        }

        /// <summary>
        /// 総タイプ
        /// </summary>
        public static Dictionary<BigInteger, RCNameType> BigIntDictionary
        {
            get
            {
                // A combined mask such as 18 is not a key itself. Its parts are keys 2 and 16
                // (ClearanceLibraryToLibrary and ClearanceTextToText), each of which ANDs with 18
                // to a non-zero value.
                return _bitDict;
            }

            private set
            {
                // Only the static constructor assigns the flag index.
                _bitDict = value;
            }
        }
    }
}
