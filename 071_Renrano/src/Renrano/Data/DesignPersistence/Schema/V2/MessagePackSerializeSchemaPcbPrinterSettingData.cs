/*
 * Holds the printer options for a PCB print export as a flat record of 34 values at Keys 0 to 33.
 * These cover copy count, paper size name, fit and scale, paper offsets with center flags,
 * orientation and color mode, and drawing toggles. They also hold the font name, size and color
 * for titles, pad numbers and references, two angles, more drawing toggles and the names of layers
 * to export. MessagePack writes them as one array in Key order, so each value's position is fixed
 * by its Key.
 */
using MessagePack;
using Renrano.Data.DesignPersistence.Schema.V1;
using Renrano.Data.Interface;
using System;

namespace Renrano.Data.DesignPersistence.Schema.V2
{
    [MessagePackObject]
    public class MessagePackSerializeSchemaPcbPrinterSettingData : ISerializeSchema
    {
        private int version;
        /// <summary>
        /// Fields without an access modifier are private by C# default, like the ones marked
        /// private, and MessagePack reaches them only through the keyed properties below.
        /// </summary>
        int privateCopyCount;
        string privateSelectedPageMediaSizeName;
        /// <summary>
        /// A plain int, so any value round-trips; this class does not limit it to known fit modes.
        /// </summary>
        int privateFitType;
        double privateSelectScale;
        /// <summary>
        /// Each offset pairs with a center flag, and both are saved independently, so a set center
        /// flag does not clear the stored offset.
        /// </summary>
        long privatePaperOffsetX;
        bool privatePaperOffsetXIsCenter;
        long privatePaperOffsetY;
        bool privatePaperOffsetYIsCenter;
        int privatePageOrientation;
        int privateOutputColor;

        bool privateIsMargeOutline;
        bool privateIsDrawPad;
        bool privateIsDrawDrill;

        /// <summary>
        /// Title, pad number and reference text each use the same group of enable flag, font name,
        /// size as long and color as uint; the reference group also adds an int angle.
        /// </summary>
        bool privateIsDrawTitle;
        string privateTitleFontName;
        long privateTitleSize;
        uint privateTitleColor;

        bool privateIsDrawPadNo;
        string privatePadNoFontName;
        long privatePadNoSize;
        uint privatePadNoColor;

        /// <summary>
        /// Separate from privateIsDrawReference further down. The two flags sit at Keys 22 and 31,
        /// and nothing here keeps them in step.
        /// </summary>
        bool privateIsEnabledDrawReference;
        string privateReferenceFontName;
        long privateReferenceSize;
        uint privateReferenceColor;
        int privateReferenceAngle;
        /// <summary>
        /// Stored as long while ReferenceAngle is int, so the two angles have different ranges in
        /// saved data.
        /// </summary>
        long privateOptionAngle;

        private bool privateIsDrawRats;
        private bool privateIsDrawNoMountFootprint;
        private bool privateIsDrawNoMountMark;
        private bool privateIsDrawReference;
        private bool privateIsViewMode;

        /// <summary>
        /// Null until assigned; when set, the array keeps the caller's order of layer names.
        /// </summary>
        private string[] privateExportLayerNames;

        /// <summary>
        /// Keys run without gaps from 0 to 33. Inserting a value in the middle would shift the
        /// position of every later value in stored data, so new values go at Key 34 and beyond.
        /// </summary>
        [Key(0)]
        public int Version { get => version; set => version = value; }

        [Key(1)]
        public int CopyCount { get => privateCopyCount; set => privateCopyCount = value; }

        [Key(2)]
        public string SelectedPageMediaSizeName { get => privateSelectedPageMediaSizeName; set => privateSelectedPageMediaSizeName = value; }

        [Key(3)]
        public int FitType { get => privateFitType; set => privateFitType = value; }

        [Key(4)]
        public double SelectScale { get => privateSelectScale; set => privateSelectScale = value; }

        [Key(5)]
        public long PaperOffsetX { get => privatePaperOffsetX; set => privatePaperOffsetX = value; }

        [Key(6)]
        public bool PaperOffsetXIsCenter { get => privatePaperOffsetXIsCenter; set => privatePaperOffsetXIsCenter = value; }

        [Key(7)]
        public long PaperOffsetY { get => privatePaperOffsetY; set => privatePaperOffsetY = value; }

        [Key(8)]
        public bool PaperOffsetYIsCenter { get => privatePaperOffsetYIsCenter; set => privatePaperOffsetYIsCenter = value; }

        [Key(9)]
        public int PageOrientation { get => privatePageOrientation; set => privatePageOrientation = value; }

        [Key(10)]
        public int OutputColor { get => privateOutputColor; set => privateOutputColor = value; }

        [Key(11)]
        public bool IsMargeOutline { get => privateIsMargeOutline; set => privateIsMargeOutline = value; }

        [Key(12)]
        public bool IsDrawPad { get => privateIsDrawPad; set => privateIsDrawPad = value; }

        [Key(13)]
        public bool IsDrawDrill { get => privateIsDrawDrill; set => privateIsDrawDrill = value; }

        [Key(14)]
        public bool IsDrawTitle { get => privateIsDrawTitle; set => privateIsDrawTitle = value; }

        [Key(15)]
        public string TitleFontName { get => privateTitleFontName; set => privateTitleFontName = value; }

        [Key(16)]
        public long TitleSize { get => privateTitleSize; set => privateTitleSize = value; }

        /// <summary>
        /// The color is a raw 32-bit unsigned value, and this class does not split it into
        /// channels.
        /// </summary>
        [Key(17)]
        public uint TitleColor { get => privateTitleColor; set => privateTitleColor = value; }

        [Key(18)]
        public bool IsDrawPadNo { get => privateIsDrawPadNo; set => privateIsDrawPadNo = value; }

        [Key(19)]
        public string PadNoFontName { get => privatePadNoFontName; set => privatePadNoFontName = value; }

        [Key(20)]
        public long PadNoSize { get => privatePadNoSize; set => privatePadNoSize = value; }

        [Key(21)]
        public uint PadNoColor { get => privatePadNoColor; set => privatePadNoColor = value; }

        [Key(22)]
        public bool IsEnabledDrawReference { get => privateIsEnabledDrawReference; set => privateIsEnabledDrawReference = value; }

        [Key(23)]
        public string ReferenceFontName { get => privateReferenceFontName; set => privateReferenceFontName = value; }

        [Key(24)]
        public long ReferenceSize { get => privateReferenceSize; set => privateReferenceSize = value; }

        [Key(25)]
        public uint ReferenceColor { get => privateReferenceColor; set => privateReferenceColor = value; }

        [Key(26)]
        public int ReferenceAngle { get => privateReferenceAngle; set => privateReferenceAngle = value; }

        [Key(27)]
        public long OptionAngle { get => privateOptionAngle; set => privateOptionAngle = value; }

        [Key(28)]
        public bool IsDrawRats { get => privateIsDrawRats; set => privateIsDrawRats = value; }

        [Key(29)]
        public bool IsDrawNoMountFootprint { get => privateIsDrawNoMountFootprint; set => privateIsDrawNoMountFootprint = value; }

        [Key(30)]
        public bool IsDrawNoMountMark { get => privateIsDrawNoMountMark; set => privateIsDrawNoMountMark = value; }

        [Key(31)]
        public bool IsDrawReference { get => privateIsDrawReference; set => privateIsDrawReference = value; }

        [Key(32)]
        public bool IsViewMode { get => privateIsViewMode; set => privateIsViewMode = value; }

        [Key(33)]
        public string[] ExportLayerNames { get => privateExportLayerNames; set => privateExportLayerNames = value; }
    }
}
