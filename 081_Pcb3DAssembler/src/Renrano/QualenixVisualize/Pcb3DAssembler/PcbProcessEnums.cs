/*
 * Gathers the PCB process names and process numbers as constants for the assembler.
 */
namespace Renrano.QualenixVisualize.Pcb3DAssembler
{
    public static class PcbProcessNames
    {
        public const string RESIST_NAME = "Solder";
        public const string PLATING_NAME = "Drill";
        public const string INSULATOR_NAME = "Insulator";
        public const string ELECTRIC_NAME = "Electric";
        public const string SYSTEN_NAME = "System";
        public const string OTHER_NAME = "Other";
        public const string SILK_NAME = "Silk";
        public const string BOARD_NAME = "Board";
    }
    /// <summary>
    /// Because these are const fields, their numbers are compiled into each caller, so any code
    /// that uses them must be rebuilt after a change.
    /// </summary>
    public static class PcbProcessNumber
    {
        public const int TOP_NUMBER = 1;
        public const int BOTTOM_NUMBER = 255;
        public const int SYSTEM_NUMBER = -1;
        public const int OTHER_NUMBER = 0;
    }
}
