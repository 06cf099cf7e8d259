/*
 * Defines the MessagePack layout of the mechanical drawing import options. These cover unit, line
 * width, layout, origin, scale, significant digits, tolerance and correction flags, plus a layer
 * filter whose entries each assign a list of DXF layer names to one board layer. Keys run from 0
 * to 12 in the option and from 0 to 3 in each layer entry, and as positional keys they must not be
 * renumbered once data is stored.
 */
using System;
using System.Xml.Serialization;
using MessagePack;
using Renrano.Data.Interface;

namespace Renrano.Data
{
    // メカ図面インポート機能オプション
    [MessagePackObject(keyAsPropertyName: false)]
    public class MessagePackSerializeSchemaImportPcbDxfDwgOptionV1 : ISerializeSchema
    {
        private int version;
        /// <summary>
        /// Unit is kept as a string rather than an enum, so the serialized form holds the unit's
        /// text.
        /// </summary>
        private string unit;
        /// <summary>
        /// IsSpecifyLineThickness and LineThickness are separate keys, so the width is stored
        /// whether or not the flag is set.
        /// </summary>
        private bool isSpecifyLineThickness;
        private long lineThickness;
        private bool isModelLayout;
        private bool isOriginPlacement;
        /// <summary>
        /// Scale is a double, while LineThickness and Tolerance are stored as whole-number longs.
        /// </summary>
        private double scale;
        /// <summary>
        /// The IsLayerFilter flag and the PcbLayers array are stored independently, so layer
        /// assignments persist even when filtering is off.
        /// </summary>
        private bool isLayerFilter;
        private MessagePackSerializeSchemaLayerAssignItemV1[] pcbLayers;
        /// <summary>
        /// SignificantDigits is a plain int, and this type enforces no range on it.
        /// </summary>
        private int significantDigits;
        private long tolerance;
        private bool isCorrectError;
        private bool isPolygonToAreaObjects;

        /// <summary>
        /// バージョン
        /// </summary>
        [Key(0)]
        public int Version
        {
            get => version;
            set => version = value;
        }

        /// <summary>
        /// RenranoPCBの単位系
        /// </summary>
        [Key(1)]
        public string Unit
        {
            get => unit;
            set => unit = value;
        }

        /// <summary>
        /// 線幅指定
        /// </summary>
        [Key(2)]
        public bool IsSpecifyLineThickness
        {
            get => isSpecifyLineThickness;
            set => isSpecifyLineThickness = value;
        }

        /// <summary>
        /// 線幅
        /// </summary>
        [Key(3)]
        public long LineThickness
        {
            get => lineThickness;
            set => lineThickness = value;
        }

        /// <summary>
        /// モデルレイアウト情報読み込み
        /// </summary>
        [Key(4)]
        public bool IsModelLayout
        {
            get => isModelLayout;
            set => isModelLayout = value;
        }

        /// <summary>
        /// 0点をRenranoPCBの原点に配置
        /// </summary>
        [Key(5)]
        public bool IsOriginPlacement
        {
            get => isOriginPlacement;
            set => isOriginPlacement = value;
        }

        /// <summary>
        /// 一定のスケールでインポートする
        /// </summary>
        [Key(6)]
        public double Scale
        {
            get => scale;
            set => scale = value;
        }

        /// <summary>
        /// レイヤフィルタ
        /// </summary>
        [Key(7)]
        public bool IsLayerFilter
        {
            get => isLayerFilter;
            set => isLayerFilter = value;
        }

        /// <summary>
        /// ユーザ設定端子/レイヤ割り当て設定リスト
        /// </summary>
        [Key(8)]
        public MessagePackSerializeSchemaLayerAssignItemV1[] PcbLayers
        {
            get => pcbLayers;
            set => pcbLayers = value;
        }

        /// <summary>
        /// 図面有効桁数
        /// </summary>
        [Key(9)]
        public int SignificantDigits
        {
            get => significantDigits;
            set => significantDigits = value;
        }

        /// <summary>
        /// 寸法差異対策
        /// </summary>
        [Key(10)]
        public long Tolerance
        {
            get => tolerance;
            set => tolerance = value;
        }

        /// <summary>
        /// 形状データを補正してインポートする
        /// </summary>
        [Key(11)]
        public bool IsCorrectError
        {
            get => isCorrectError;
            set => isCorrectError = value;
        }

        /// <summary>
        /// 多角形オブジェクトを面オブジェクトに変換する
        /// </summary>
        [Key(12)]
        public bool IsPolygonToAreaObjects
        {
            get => isPolygonToAreaObjects;
            set => isPolygonToAreaObjects = value;
        }
    }

    // ユーザ設定端子/割り当てレイヤ情報
    [MessagePackObject(keyAsPropertyName: false)]
    public class MessagePackSerializeSchemaLayerAssignItemV1 : ISerializeSchema
    {
        private int version;
        /// <summary>
        /// LayerNo and LayerName both identify the board layer and are stored side by side.
        /// </summary>
        private int layerNo;
        private string layerName;
        /// <summary>
        /// One entry's array may list several DXF layers for a single board layer, and this type
        /// does not check names for duplicates across entries.
        /// </summary>
        private string[] assignLayers;

        /// <summary>
        /// バージョン
        /// </summary>
        [Key(0)]
        public int Version
        {
            get => version;
            set => version = value;
        }

        /// <summary>
        /// RenranoPCBのレイヤ番号
        /// </summary>
        [Key(1)]
        public int LayerNo
        {
            get => layerNo;
            set => layerNo = value;
        }

        /// <summary>
        /// RenranoPCBのレイヤ名称
        /// </summary>
        [Key(2)]
        public string LayerName
        {
            get => layerName;
            set => layerName = value;
        }

        /// <summary>
        /// 割当DXFレイヤリスト
        /// </summary>
        [Key(3)]
        public string[] AssignLayers
        {
            get => assignLayers;
            set => assignLayers = value;
        }
    }
}
