/*
 * Stores the schematic editor's color settings as 42 unsigned 32-bit values under keys 1 to 42.
 * Unlike the other classes shown, it derives from the entity base rather than the
 * serializable-object base. The keys are loosely grouped: line colors first, then fill colors,
 * then background, grid, cursor, selection, frame and memo colors, then text colors, and from key
 * 29 a run of mixed entries.
 */
namespace Renrano.Data.DesignPersistence.Schema.V1
{
    /// <summary>
    /// This class does not fix how channels are packed inside each uint; the code that reads these
    /// values decides how to interpret them.
    /// </summary>
    [global::MessagePack.MessagePackObject]
    public class MessagePackSerializeSchemaSchematicEnvironmentColors : MessagePackSerializeSchemaDataEntity
    {
        //20231116時点での状態を表す列挙体
        //SchColorの設定一覧

        [global::MessagePack.Key(1)]
        public uint DrawLineColor { get; set; }

        [global::MessagePack.Key(2)]
        public uint BusLineColor { get; set; }

        [global::MessagePack.Key(3)]
        public uint LibraryLineColor { get; set; }

        [global::MessagePack.Key(4)]
        public uint PinLineColor { get; set; }

        [global::MessagePack.Key(5)]
        public uint PortPinLineColor { get; set; }

        [global::MessagePack.Key(6)]
        public uint PowerPinLineColor { get; set; }

        [global::MessagePack.Key(7)]
        public uint SignalWireLineColor { get; set; }

        [global::MessagePack.Key(8)]
        public uint TableLineColor { get; set; }

        /// <summary>
        /// Fill colors start here and cover five of the eight line-color items above; bus lines,
        /// signal wires and tables have no fill entry.
        /// </summary>
        [global::MessagePack.Key(9)]
        public uint DrawFilledColor { get; set; }

        [global::MessagePack.Key(10)]
        public uint LibraryFilledColor { get; set; }

        [global::MessagePack.Key(11)]
        public uint PinFilledColor { get; set; }

        [global::MessagePack.Key(12)]
        public uint PortPinFilledColor { get; set; }

        [global::MessagePack.Key(13)]
        public uint PowerPinFilledColor { get; set; }

        [global::MessagePack.Key(14)]
        public uint BackColor { get; set; }

        [global::MessagePack.Key(15)]
        public uint GridColor { get; set; }

        [global::MessagePack.Key(16)]
        public uint CursorColor { get; set; }

        [global::MessagePack.Key(17)]
        public uint SelectionAreaColor { get; set; }

        [global::MessagePack.Key(18)]
        public uint SelectColor { get; set; }

        [global::MessagePack.Key(19)]
        public uint FrameColor { get; set; }

        [global::MessagePack.Key(20)]
        public uint MemoColor { get; set; }

        /// <summary>
        /// Text colors run from here through key 28.
        /// </summary>
        [global::MessagePack.Key(21)]
        public uint TextColor { get; set; }

        [global::MessagePack.Key(22)]
        public uint LabelColor { get; set; }

        [global::MessagePack.Key(23)]
        public uint PinTextColor { get; set; }

        [global::MessagePack.Key(24)]
        public uint PortPinTextColor { get; set; }

        [global::MessagePack.Key(25)]
        public uint PowerPinTextColor { get; set; }

        [global::MessagePack.Key(26)]
        public uint LibraryTextColor { get; set; }

        [global::MessagePack.Key(27)]
        public uint SpiceAttributeColor { get; set; }

        [global::MessagePack.Key(28)]
        public uint DeviceBlockTextColor { get; set; }

        /// <summary>
        /// From key 29 the entries no longer follow the groups above, so a new color belongs after
        /// key 42. Reusing a key already in use, or renumbering to keep groups together, would
        /// misread stored settings.
        /// </summary>
        [global::MessagePack.Key(29)]
        public uint SnapColor { get; set; }

        [global::MessagePack.Key(30)]
        public uint SnapPointColor { get; set; }

        [global::MessagePack.Key(31)]
        public uint TableCellTextColor { get; set; }

        [global::MessagePack.Key(32)]
        public uint OriginColor { get; set; }

        [global::MessagePack.Key(33)]
        public uint JunctionColor { get; set; }

        [global::MessagePack.Key(34)]
        public uint NetColor { get; set; }

        [global::MessagePack.Key(35)]
        public uint PinPointColor { get; set; }

        /// <summary>
        /// The device block line and fill colors sit here, apart from the device block text color
        /// at key 28.
        /// </summary>
        [global::MessagePack.Key(36)]
        public uint DeviceBlockLineColor { get; set; }

        [global::MessagePack.Key(37)]
        public uint DeviceBlockFilledColor { get; set; }

        [global::MessagePack.Key(38)]
        public uint NoMountLineColor { get; set; }

        [global::MessagePack.Key(39)]
        public uint NoMountFilledColor { get; set; }

        [global::MessagePack.Key(40)]
        public uint VariationMarkLineColor { get; set; }

        [global::MessagePack.Key(41)]
        public uint VariationMarkFilledColor { get; set; }

        [global::MessagePack.Key(42)]
        public uint ConnectionLineColor { get; set; }
    }
}
