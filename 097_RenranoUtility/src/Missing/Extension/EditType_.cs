using Renrano.Type;

namespace Renrano.Utility.Extension
{
    /// <summary>
    /// Which side of the design an editor kind belongs to.
    /// </summary>
    public static class EditType_
    {
        /// <summary>
        /// The editors of schematic sheets (Schematic, SingleSchematic).
        /// </summary>
        public static bool IsSchematicSheetType(this EditType type)
        {
            switch (type?.ToBitType())
            {
                case EditType.BitType.Schematic:
                case EditType.BitType.SingleSchematic:
                    return true;
                default:
                    return false;
            }
        }

        /// <summary>
        /// The editors of the schematic side: sheets and the library parts they place (frame,
        /// pins, library, symbol, device block) and the schematic BOM.
        /// </summary>
        public static bool IsSchematicType(this EditType type)
        {
            switch (type?.ToBitType())
            {
                case EditType.BitType.Frame:
                case EditType.BitType.Pin:
                case EditType.BitType.PowerPin:
                case EditType.BitType.PortPin:
                case EditType.BitType.Library:
                case EditType.BitType.Symbol:
                case EditType.BitType.Schematic:
                case EditType.BitType.SingleSchematic:
                case EditType.BitType.DeviceBlock:
                case EditType.BitType.Bom:
                    return true;
                default:
                    return false;
            }
        }

        /// <summary>
        /// The editors of the board side: boards, panels, footprints and pads, and the PCB BOM.
        /// </summary>
        public static bool IsPCBType(this EditType type)
        {
            switch (type?.ToBitType())
            {
                case EditType.BitType.CustomPad:
                case EditType.BitType.PadStack:
                case EditType.BitType.FootPrint:
                case EditType.BitType.IPCFootPrint:
                case EditType.BitType.PCB:
                case EditType.BitType.Panel:
                case EditType.BitType.PCBBOM:
                    return true;
                default:
                    return false;
            }
        }
    }
}
