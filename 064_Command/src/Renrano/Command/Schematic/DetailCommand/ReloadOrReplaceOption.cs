/*
 * Immutable-by-setter option objects that tell a symbol reload or replace which attributes, symbol
 * data and assignments to update or keep. The subclasses fix some flags so callers choose only the
 * rest. ReplaceOption always clears the keep flags and IsUpdated, while ReloadOption always sets
 * IsUpdated and clears library place mode.
 */
namespace Renrano.Command.Schematic.DetailCommand
{
    public class ReplaceOption : ReloadOrReplaceOption
    {
        /// <summary>
        /// Keep-footprint, keep-pin-attributes and updated are fixed false, and the exclude list is
        /// a fresh empty array, so a replace reports IsUpdated as false.
        /// </summary>
        public ReplaceOption(bool update_attributes, bool update_symbol, bool library_place_mode)
            : base(update_attributes, update_symbol, false, false, false, library_place_mode, new string[0]) { }
    }
    public class ReloadOption : ReloadOrReplaceOption
    {
        /// <summary>
        /// Library place mode is fixed false and IsUpdated fixed true; exclude_attributes is passed
        /// through unchanged, so a null stays null.
        /// </summary>
        public ReloadOption(bool update_attributes, bool update_symbol, bool keep_footprint_assign, bool keep_pin_attributes, string[] exclude_attributes)
            : base(update_attributes, update_symbol, keep_footprint_assign, keep_pin_attributes, true, false, exclude_attributes) { }
    }
    public class UpdateAttributeOption : ReloadOption
    {
        /// <summary>
        /// Preset that updates attributes but not the symbol, keeps footprint assignment and pin
        /// attributes, and excludes no attribute.
        /// </summary>
        public UpdateAttributeOption() : base(true, false, true, true, new string[0]) { }
    }
    public class ReloadOrReplaceOption
    {
        public bool IsUpdateAttribute { get; private set; }
        public bool IsUpdateSymbol { get; private set; }
        public bool IsKeepFootprintAssign { get; private set; }
        public bool IsKeepPinAttributes { get; private set; }
        /// <summary>
        /// 情報更新したかしていないかを返す。
        /// </summary>
        public bool IsUpdated { get; private set; }
        public bool IsLibraryPlaceMode { get; private set; }
        public string[] ExcludeAttributes { get; private set; }

        /// <summary>
        /// Stores every argument as given with no checks; the exclude array is held by reference,
        /// so later changes to the caller's array show here.
        /// </summary>
        public ReloadOrReplaceOption(bool update_attributes, bool update_symbol, bool keep_footprint_assign, bool keep_pin_attributes, bool updated, bool library_place_mode, string[] exclude_attributes)
        {
            IsUpdateAttribute = update_attributes;
            IsUpdateSymbol = update_symbol;
            IsKeepFootprintAssign = keep_footprint_assign;
            IsKeepPinAttributes = keep_pin_attributes;
            this.IsUpdated = updated;
            IsLibraryPlaceMode = library_place_mode;
            ExcludeAttributes = exclude_attributes;
        }
    }
}
