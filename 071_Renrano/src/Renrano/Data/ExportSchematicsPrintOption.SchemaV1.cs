/*
 * Defines the MessagePack layout of the schematic print export option. The option type, derived
 * from ExportSettingDetailBase, holds one printer setting object. That object stores copy count,
 * paper size name, scaling, offsets, orientation, color, marking flags and four lists about memo
 * layers and sheets. Memo layers and sheets each appear in two forms, once as plain name arrays
 * and once as arrays of named entries with a boolean flag, and both forms are serialized. Every
 * type uses positional integer keys, so Key numbers must not change once data is stored.
 */
using System;
using System.Xml.Serialization;
using MessagePack;
using Renrano.Data.Interface;

namespace Renrano.Data
{
    /// <summary>
    /// Keys here begin at 1; a new member must not reuse Key(0) or any key declared on
    /// ExportSettingDetailBase.
    /// </summary>
    [MessagePackObject(keyAsPropertyName: false)]
    public class MessagePackSerializeSchemaExportSchematicsPrintOptionV1 : ExportSettingDetailBase
    {
        private MessagePackSerializeSchemaSchPrinterSettingDataV1 printerSettingData;

        [Key(1)]
        public MessagePackSerializeSchemaSchPrinterSettingDataV1 PrinterSettingData
        {
            get => printerSettingData;
            set => printerSettingData = value;
        }
    }

    // プリンタ設定データ
    [MessagePackObject(keyAsPropertyName: false)]
    public class MessagePackSerializeSchemaSchPrinterSettingDataV1 : ISerializeSchema
    {
        private int version;
        private int copyCount;
        private string selectedPageMediaSizeName;
        /// <summary>
        /// FitType, PageOrientation and OutputColor are stored as plain integers rather than enum
        /// types, so the serialized form carries only the numeric code.
        /// </summary>
        private int fitType;
        private double selectScale;
        /// <summary>
        /// Each axis pairs a long offset with its own centering flag; the two are stored
        /// independently, so the offset value survives a round trip even while the flag is set.
        /// </summary>
        private long paperOffsetX;
        private bool paperOffsetXIsCenter;
        private long paperOffsetY;
        private bool paperOffsetYIsCenter;
        private int pageOrientation;
        private int outputColor;
        private bool isHideGateNo;
        private bool isDrawNoMountMark;
        private bool isDrawVariationMark;
        private bool isProject;
        /// <summary>
        /// These two arrays start empty rather than null, so a newly created instance serializes
        /// empty arrays for Keys 15 and 16.
        /// </summary>
        private string[] invisibleMemoLayers = new string[0];
        private string[] unprintableSheetNames = new string[0];
        /// <summary>
        /// The two object arrays, by contrast, start null until assigned.
        /// </summary>
        private MessagePackSerializeSchemaSchematicsMemoLayerV1[] visibleMemoLayers;
        private MessagePackSerializeSchemaSchPrintSheetV1[] printableSheets;

        /// <summary>
        /// Keys run from 0 to 18 with no gaps, so each instance is written as a 19-element array.
        /// </summary>
        [Key(0)]
        public int Version
        {
            get => version;
            set => version = value;
        }

        [Key(1)]
        public int CopyCount
        {
            get => copyCount;
            set => copyCount = value;
        }

        [Key(2)]
        public string SelectedPageMediaSizeName
        {
            get => selectedPageMediaSizeName;
            set => selectedPageMediaSizeName = value;
        }

        [Key(3)]
        public int FitType
        {
            get => fitType;
            set => fitType = value;
        }

        [Key(4)]
        public double SelectScale
        {
            get => selectScale;
            set => selectScale = value;
        }

        [Key(5)]
        public long PaperOffsetX
        {
            get => paperOffsetX;
            set => paperOffsetX = value;
        }

        [Key(6)]
        public bool PaperOffsetXIsCenter
        {
            get => paperOffsetXIsCenter;
            set => paperOffsetXIsCenter = value;
        }

        [Key(7)]
        public long PaperOffsetY
        {
            get => paperOffsetY;
            set => paperOffsetY = value;
        }

        [Key(8)]
        public bool PaperOffsetYIsCenter
        {
            get => paperOffsetYIsCenter;
            set => paperOffsetYIsCenter = value;
        }

        [Key(9)]
        public int PageOrientation
        {
            get => pageOrientation;
            set => pageOrientation = value;
        }

        [Key(10)]
        public int OutputColor
        {
            get => outputColor;
            set => outputColor = value;
        }

        [Key(11)]
        public bool IsHideGateNo
        {
            get => isHideGateNo;
            set => isHideGateNo = value;
        }

        [Key(12)]
        public bool IsDrawNoMountMark
        {
            get => isDrawNoMountMark;
            set => isDrawNoMountMark = value;
        }

        [Key(13)]
        public bool IsDrawVariationMark
        {
            get => isDrawVariationMark;
            set => isDrawVariationMark = value;
        }

        [Key(14)]
        public bool IsProject
        {
            get => isProject;
            set => isProject = value;
        }

        [Key(15)]
        public string[] InvisibleMemoLayers
        {
            get => invisibleMemoLayers;
            set => invisibleMemoLayers = value;
        }

        [Key(16)]
        public string[] UnprintableSheetNames
        {
            get => unprintableSheetNames;
            set => unprintableSheetNames = value;
        }

        [Key(17)]
        public MessagePackSerializeSchemaSchematicsMemoLayerV1[] VisibleMemoLayers
        {
            get => visibleMemoLayers;
            set => visibleMemoLayers = value;
        }

        [Key(18)]
        public MessagePackSerializeSchemaSchPrintSheetV1[] PrintableSheets
        {
            get => printableSheets;
            set => printableSheets = value;
        }
    }

    // 回路図描画レイヤ
    [MessagePackObject(keyAsPropertyName: false)]
    public class MessagePackSerializeSchemaSchematicsMemoLayerV1 : ISerializeSchema
    {
        /// <summary>
        /// Has the same three-key shape as the sheet entry below but is kept as a separate type;
        /// each element carries its own Version.
        /// </summary>
        private int version;
        private string name;
        private bool isVisible;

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
        /// レイヤ名称
        /// </summary>
        [Key(1)]
        public string Name
        {
            get => name;
            set => name = value;
        }

        /// <summary>
        /// 表示フラグ
        /// </summary>
        [Key(2)]
        public bool IsVisible
        {
            get => isVisible;
            set => isVisible = value;
        }
    }

    // 印刷対象シート情報
    [MessagePackObject(keyAsPropertyName: false)]
    public class MessagePackSerializeSchemaSchPrintSheetV1 : ISerializeSchema
    {
        /// <summary>
        /// Each element of PrintableSheets carries its own Version at Key(0), as each memo layer
        /// entry does.
        /// </summary>
        private int version;
        private string name;
        private bool isVisible;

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
        /// シート名称
        /// </summary>
        [Key(1)]
        public string Name
        {
            get => name;
            set => name = value;
        }

        /// <summary>
        /// 印刷フラグ
        /// </summary>
        [Key(2)]
        public bool IsVisible
        {
            get => isVisible;
            set => isVisible = value;
        }
    }
}
