/*
 * Holds the fixed strings of IDF 3.0 files that the section classes share. S_ constants are
 * section start and end markers, V_ constants are record words and values, and U_ constants are
 * separators and markers. Readers upper-case split words before comparing them with the V_ values,
 * and the header writer emits them in order, separated by U_SPACE, to build its record.
 */
using System;

namespace Renrano.Command.MainFrame.IDF.Section30
{
    /// <summary>
    /// Board(3.0)で必要な文字定義
    /// </summary>
    public static class Section30Def
    {
        /// <summary>
        /// This equals the section key of HeaderSectionLib, and S_MECHANICAL_ST equals the key of
        /// MechanicalComponentSection.
        /// </summary>
        public const string S_HEAD_ST = ".HEADER";
        /// <summary>
        /// Readers compare the whole line against end markers with exact string equality. A line
        /// with extra spaces or different case does not end the section.
        /// </summary>
        public const string S_HEAD_ED = ".END_HEADER";
        public const string S_BOARD_OUTLINE_ST = ".BOARD_OUTLINE";
        public const string S_BOARD_OUTLINE_ED = ".END_BOARD_OUTLINE";
        public const string S_PANEL_OUTLINE_ST = ".PANEL_OUTLINE";
        public const string S_PANEL_OUTLINE_ED = ".END_PANEL_OUTLINE";
        public const string S_OTHER_OUTLINE_ST = ".OTHER_OUTLINE";
        public const string S_OTHER_OUTLINE_ED = ".END_OTHER_OUTLINE";
        public const string S_ROUTE_OUTLINE_ST = ".ROUTE_OUTLINE";
        public const string S_ROUTE_OUTLINE_ED = ".END_ROUTE_OUTLINE";
        public const string S_PLACE_OUTLINE_ST = ".PLACE_OUTLINE";
        public const string S_PLACE_OUTLINE_ED = ".END_PLACE_OUTLINE";
        public const string S_ROUTE_KEEPOUT_ST = ".ROUTE_KEEPOUT";
        public const string S_ROUTE_KEEPOUT_ED = ".END_ROUTE_KEEPOUT";
        public const string S_VIA_KEEPOUT_ST = ".VIA_KEEPOUT";
        public const string S_VIA_KEEPOUT_ED = ".END_VIA_KEEPOUT";
        public const string S_PLACE_KEEPOUT_ST = ".PLACE_KEEPOUT";
        public const string S_PLACE_KEEPOUT_ED = ".END_PLACE_KEEPOUT";
        public const string S_PLACE_REGION_ST = ".PLACE_REGION";
        public const string S_PLACE_REGION_ED = ".END_PLACE_REGION";
        public const string S_DRILLED_HOLES_ST = ".DRILLED_HOLES";
        public const string S_DRILLED_HOLES_ED = ".END_DRILLED_HOLES";
        public const string S_NOTES_ST = ".NOTES";
        /// <summary>
        /// Besides closing notes, this marker also ends the mechanical-component read.
        /// </summary>
        public const string S_NOTES_ED = ".END_NOTES";
        public const string S_PLACEMENT_ST = ".PLACEMENT";
        public const string S_PLACEMENT_ED = ".END_PLACEMENT";
        public const string S_ELECTRICAL_ST = ".ELECTRICAL";
        public const string S_ELECTRICAL_ED = ".END_ELECTRICAL";
        public const string S_MECHANICAL_ST = ".MECHANICAL";
        public const string S_MECHANICAL_ED = ".END_MECHANICAL";

        public const string V_BOARD_FILE = "BOARD_FILE";
        public const string V_PANEL_FILE = "PANEL_FILE";
        /// <summary>
        /// The header reader requires this as word 0 of the first header line, and the header
        /// writer emits it first.
        /// </summary>
        public const string V_LIBRARY_FILE = "LIBRARY_FILE";
        /// <summary>
        /// Checked against word 1 of the header's first line after upper-casing.
        /// </summary>
        public const string V_IDF_VERSION = "3.0";
        /// <summary>
        /// The surrounding quotes are part of the value, so the system name is written quoted.
        /// </summary>
        public const string V_SOURCE_SYSTEM = "\"Renrano\"";
        public const string V_BOARD_FILE_VERSION = "1";
        /// <summary>
        /// Written as the last field of the header record.
        /// </summary>
        public const string V_LIBRARY_FILE_VERSION = "1";

        /// <summary>
        /// Mechanical parsing upper-cases the unit word before conversion, so lower-case units in a
        /// file still match these.
        /// </summary>
        public const string V_UNITS_DEFINITION_MM = "MM";
        public const string V_UNITS_DEFINITION_THOU = "THOU";
        public const string V_OUTLINE_OWNER_MCAD = "MCAD";
        public const string V_OUTLINE_OWNER_ECAD = "ECAD";
        public const string V_OUTLINE_OWNER_UNOWNED = "UNOWNED";
        /// <summary>
        /// Loop labels are compared as strings in SetVertexs, so "0" and "00" count as different
        /// loops.
        /// </summary>
        public const string V_LOOP_LABEL_0 = "0";
        public const string V_LOOP_LABEL_1 = "1";
        public const string V_BOARD_SIDE_TOP = "TOP";
        public const string V_BOARD_SIDE_BOTTOM = "BOTTOM";
        public const string V_ROUTING_LAYERS_TOP = "TOP";
        public const string V_ROUTING_LAYERS_BOTTOM = "BOTTOM";
        public const string V_ROUTING_LAYERS_BOTH = "BOTH";
        public const string V_ROUTING_LAYERS_INNER = "INNER";
        public const string V_ROUTING_LAYERS_ALL = "ALL";
        public const string V_PLATING_STYLE_PTH = "PTH";
        public const string V_PLATING_STYLE_NPTH = "NPTH";
        public const string V_ASSOCIATED_PART_BOARD = "BOARD";
        public const string V_ASSOCIATED_PART_NOREFDES = "NOREFDES";
        public const string V_ASSOCIATED_PART_PANEL = "PANEL";
        public const string V_HOLE_TYPE_PIN = "PIN";
        public const string V_HOLE_TYPE_VIA = "VIA";
        public const string V_HOLE_TYPE_MTG = "MTG";
        public const string V_HOLE_TYPE_TOOL = "TOOL";
        public const string V_HOLE_OWNER_MCAD = "MCAD";
        public const string V_HOLE_OWNER_ECAD = "ECAD";
        public const string V_HOLE_OWNER_UNOWNED = "UNOWNED";
        public const string V_REFERENCE_DESIGNATOR_BOARD = "BOARD";
        public const string V_REFERENCE_DESIGNATOR_NOREFDES = "NOREFDES";
        public const string V_PLACEMENT_STATUS_PLACED = "PLACED";
        public const string V_PLACEMENT_STATUS_UNPLACED = "UNPLACED";
        public const string V_PLACEMENT_STATUS_MCAD = "MCAD";
        public const string V_PLACEMENT_STATUS_ECAD = "ECAD";
        /// <summary>
        /// Lines starting with this word are skipped as outline data in the mechanical section, and
        /// only they may have other than 4 words after the first line.
        /// </summary>
        public const string V_PROPERTY_KEYWORD = "PROP";
        public const string V_PROPERTY_NAME_CAPACITANCE = "CAPACITANCE";
        public const string V_PROPERTY_NAME_RESISTANCE = "RESISTANCE";
        public const string V_PROPERTY_NAME_TOLERANCE = "TOLERANCE";
        public const string V_PROPERTY_NAME_POWER_OPR = "POWER_OPR";
        public const string V_PROPERTY_NAME_POWER_MAX = "POWER_MAX";
        public const string V_PROPERTY_NAME_THERM_COND = "THERM_COND";
        public const string V_PROPERTY_NAME_THETA_JB = "THETA_JB";
        public const string V_PROPERTY_NAME_THETA_JC = "THETA_JC";
        /// <summary>
        /// Separates the header fields on the single record line.
        /// </summary>
        public const string U_SPACE = " ";
        public const string U_DOUBLE_QUOTES = "\"";
        public const string U_COMMENT = "#";
        public const string U_RETURN = "\n";
        public const string U_NONE = "NONE";
        public const int TOLERANCE_DU = 10000;

        public static String GetDateTime()
        {
            // Uses local time. The space inside the format means the stamp takes two
            // space-separated words in the header record, and because no culture is passed, "/"
            // and ":" become the current culture's date and time separators.
            return System.DateTime.Now.ToString("yyyy/MM/dd HH:mm:ss");
        }
    }
}
