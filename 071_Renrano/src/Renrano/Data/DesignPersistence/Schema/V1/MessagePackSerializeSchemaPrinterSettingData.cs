/*
 * Declares the MessagePack record for the printer settings used by the PCB print export option:
 * copies, paper size, fit and scale, paper offsets, orientation, color, and which elements and
 * text labels to draw. With integer keys the record is written as an array indexed 0 to 32. Each
 * key therefore fixes a field's position in stored data, so existing keys must keep their numbers
 * and a new field takes the next free key.
 */
using MessagePack;
using Renrano.Data.Interface;

namespace Renrano.Data.DesignPersistence.Schema.V1
{
    [MessagePackObject(false)]
    public class MessagePackSerializeSchemaPrinterSettingData : ISerializeSchema
    {
        [Key(0)]
        public int Version { get; set; }

        [Key(1)]
        public int CopyCount { get; set; }

        /// <summary>
        /// Stored as a nested record that carries its own version at key 0.
        /// </summary>
        [Key(2)]
        public MessagePackSerializeSchemaPrinterSettingDataPaperSize SelectedPageMediaSize { get; set; }

        /// <summary>
        /// Fit type, page orientation and output color are stored as plain integers, so their
        /// meaning depends on how the loading code reads each number.
        /// </summary>
        [Key(3)]
        public int FitType { get; set; }

        [Key(4)]
        public double SelectScale { get; set; }

        [Key(5)]
        public long PaperOffsetX { get; set; }

        [Key(6)]
        public bool PaperOffsetXIsCenter { get; set; }

        [Key(7)]
        public long PaperOffsetY { get; set; }

        [Key(8)]
        public bool PaperOffsetYIsCenter { get; set; }

        [Key(9)]
        public int PageOrientation { get; set; }

        [Key(10)]
        public int OutputColor { get; set; }

        [Key(11)]
        public bool IsMargeOutline { get; set; }

        [Key(12)]
        public bool IsDrawPad { get; set; }

        [Key(13)]
        public bool IsDrawDrill { get; set; }

        [Key(14)]
        public bool IsDrawTitle { get; set; }

        [Key(15)]
        public string TitleFontName { get; set; }

        [Key(16)]
        public long TitleSize { get; set; }

        [Key(17)]
        public uint TitleColor { get; set; }

        [Key(18)]
        public bool IsDrawPadNo { get; set; }

        [Key(19)]
        public string PadNoFontName { get; set; }

        [Key(20)]
        public long PadNoSize { get; set; }

        [Key(21)]
        public uint PadNoColor { get; set; }

        [Key(22)]
        public bool IsEnabledDrawReference { get; set; }

        [Key(23)]
        public string ReferenceFontName { get; set; }

        [Key(24)]
        public long ReferenceSize { get; set; }

        [Key(25)]
        public uint ReferenceColor { get; set; }

        [Key(26)]
        public int ReferenceAngle { get; set; }

        [Key(27)]
        public long OptionAngle { get; set; }

        [Key(28)]
        public bool IsDrawRats { get; set; }

        [Key(29)]
        public bool IsDrawNoMountFootprint { get; set; }

        [Key(30)]
        public bool IsDrawNoMountMark { get; set; }

        [Key(31)]
        public bool IsDrawReference { get; set; }

        [Key(32)]
        public bool IsViewMode { get; set; }
    }
}
