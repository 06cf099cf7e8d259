/*
 * Holds the keyword strings of the CR-5000 text format as const fields, grouped in static classes
 * by where they are read: component settings, board records, hole sizes, library data, pad
 * parameters and location commands. Every value is lower case, and the same word can sit in more
 * than one class when it appears under different parents, as "placement_angle", "info_tag" and
 * "msg_tag" do. Because they are const, the values are fixed at compile time and can serve as
 * switch labels and as initializers of other constants.
 */
namespace Renrano.DesignConverter.CR5000.PCB.ConvertData
{
    // Keywords of the CR-5000 text format that the records compare the first token of a bracket with (lower case,
    // words joined by "_", as the format writes them).
    internal static class StringType
    {
        public const string AngleLock = "angle_lock";
        public const string BsideFootprintNameRef = "bside_footprint_name_ref";
        public const string BypassCapacitorAttr = "bypass_capacitor_attr";
        public const string BypassCapacitorRef = "bypass_capacitor_ref";
        public const string CompGateCount = "comp_gate_count";
        public const string CompPinCount = "comp_pin_count";
        public const string DrawRefDes = "draw_ref_des";
        public const string FixedAttr = "fixed_attr";
        public const string FootprintNameRef = "footprint_name_ref";
        public const string FootprintSpec = "footprint_spec";
        public const string InfoTag = "info_tag";
        public const string IsGenerated = "is_generated";
        public const string JumperAttr = "jumper_attr";
        public const string LocationLock = "location_lock";
        public const string MsgTag = "msg_tag";
        public const string OriginalReferenceDesignator = "original_reference_designator";
        public const string OutOfBoardAttr = "out_of_board_attr";
        public const string OutOfBoardLocation = "out_of_board_location";
        public const string PackageNameRef = "package_name_ref";
        public const string PackageSymbolAttr = "package_symbol_attr";
        public const string PartNameRef = "part_name_ref";
        public const string Placed = "placed";
        /// <summary>
        /// Same value as ParsecPCB.PlacementAngle; each group has its own name for the keyword, so
        /// changing one value leaves the other as it is.
        /// </summary>
        public const string PlacementAngle = "placement_angle";
        public const string PlacementSide = "placement_side";
        public const string PlacementSideLock = "placement_side_lock";
        public const string ReferenceDesignator = "reference_designator";
        public const string StockIdRef = "stock_id_ref";
    }
    /// <summary>
    /// Keywords read by board-level records: check results (time, user, error, warning, mark), info
    /// ids and tag references, sub-board references, comments and the board flip.
    /// </summary>
    internal static class ParsecPCB
    {
        public const string BoardAssyFlip = "board_assy_flip";
        public const string CheckTime = "check_time";
        public const string CheckUser = "check_user";
        public const string Comment = "comment";
        public const string Error = "error";
        public const string ErrorMark = "error_mark";
        public const string ErrorType = "error_type";
        public const string InfoId = "info_id";
        public const string InfoTagRef = "info_tag_ref";
        public const string PlacementAngle = "placement_angle";
        public const string SubBoardRef = "sub_board_ref";
        public const string SurfeceGeometry = "surfece_geometry";
        public const string Warning = "warning";
    }
    /// <summary>
    /// Hole size keywords of SMD data: diameter, corner radius, height, length and width.
    /// </summary>
    internal static class TitlePCB
    {
        public const string SMD_DATA_DIAMETER = "smd_data_diameter";
        public const string SMD_DATA_HOLE_CORNER_R = "smd_data_hole_corner_r";
        public const string SMD_DATA_HOLE_HEIGHT = "smd_data_hole_height";
        public const string SMD_DATA_HOLE_LENGTH = "smd_data_hole_length";
        public const string SMD_DATA_HOLE_WIDTH = "smd_data_hole_width";
    }
    /// <summary>
    /// Library keywords for entity flip, footprint technology and path side.
    /// </summary>
    internal static class LibData
    {
        public const string ENTITY_FLIP = "entity_flip";
        public const string FOOTPRINT_TECHNOLOGY = "footprint_technology";
        public const string PATH_SIDE = "path_side";
    }
    /// <summary>
    /// These values are single words with no "_", so the joining rule used elsewhere in this file
    /// does not apply to them; CONNECTPAD is "connectpad".
    /// </summary>
    internal static class ParameterName
    {
        public const string CLEARANCEPAD = "clearancepad";
        public const string CONNECTPAD = "connectpad";
        public const string FOOTPRINTLAYER = "footprintlayer";
        public const string NOCONNECTPAD = "noconnectpad";
        public const string THERMALPAD = "thermalpad";
    }
    internal static class Literal
    {
        /// <summary>
        /// Keywords of commands inside a location. InfoTagCmd, MsgTagCmd and SurfaceCmd hold the
        /// same words as StringType.InfoTag, StringType.MsgTag and the "surface" record key, but
        /// under separate names.
        /// </summary>
        internal static class LocationCommand
        {
            public const string BarechipPadCmd = "barechip_pad";
            public const string DimensionConnectCmd = "dimension_connect";
            public const string IgnoreRebuildNet = "ignore_rebuild_net";
            public const string InfoTagCmd = "info_tag";
            public const string MsgTagCmd = "msg_tag";
            public const string PlobeIdCmd = "plobe_id";
            public const string PrimDeletelockCmd = "prim_deletelock";
            public const string PrimDrcMode = "prim_drc_mode";
            public const string PrimMovelockCmd = "prim_movelock";
            public const string PrimNetCmd = "prim_net";
            public const string ShieldNetPrim = "shield_net_prim";
            public const string SurfaceCmd = "surface";
            public const string ThermalData = "thermal_data";
            public const string WirebondAttachPointCmd = "wirebond_attach_point";
            public const string WirebondPadCmd = "wirebond_pad";
        }
    }
}

namespace Renrano.DesignConverter.CR5000.PCB.ConvertData
{
    // Keywords of the settings a padstack or hole record reads (named after the setting, as above).
    internal static class DrillTypeData { public const string Key = "drill_type"; }
    /// <summary>
    /// Set from DrillTypeData.Key, so the two always hold the same keyword, and a change to one
    /// carries over to the other.
    /// </summary>
    internal static class DrillTypeParser { public const string Key = DrillTypeData.Key; }
    internal static class HoletypeData { public const string Key = "hole_type"; }
    internal static class IsClearanceData { public const string Key = "is_clearance"; }
    internal static class IsFixLandKindData { public const string Key = "is_fix_land_kind"; }
    internal static class IsBuildupViaData { public const string Key = "is_buildup_via"; }
    internal static class FromtoData { public const string Key = "fromto"; }
    internal static class CarryCoin { public const string Key = "carry_coin"; }

    /// <summary>Keywords of the line settings.</summary>
    internal static class ParamCode
    {
        /// <summary>
        /// The names are upper case, but the values stay lower case like every other keyword.
        /// </summary>
        public const string LINE_TYPE = "line_type";
        public const string PEN_SHAPE = "pen_shape";
    }

    /// <summary>Names the records compare board layers with.</summary>
    internal static class GenericData
    {
        /// <summary>
        /// Takes its value from AbstractLayer.NA_BOTTOM. A const can only be set from another
        /// constant, so this compiles only while NA_BOTTOM stays a const.
        /// </summary>
        public const string LAYERBACK = Renrano.Data.PCB.AbstractLayer.NA_BOTTOM;
    }
}
