// Attribute keys the item window's row accessors name, in classes that no file holds. Like the item window type's header
// keys (086 ResourceKeys), each key is a plain name; where a header of the same meaning exists its key is taken, so the
// default columns show these values.
namespace Renrano.Converter
{
    internal static class Converter
    {
        internal const string ConvertText = "Text";
        internal const string ConvertSheetName = "Sheet";
        internal const string ConvertObjectType = "Type";
        internal const string ConvertLayer = "CircuitLayer";
        internal const string ConvertTitle = "Title";
        internal const string ConvertSpiceModeItemType = "SpiceItemType";
        internal const string ConvertSpiceItemSubType = "SpiceItemSubType";
        internal const string ConvertSpiceModel = "SpiceModel";
        internal const string ConvertSpiceValue = "SpiceValue";
        internal const string ConvertSpiceParameter = "SpiceParameter";
        internal const string ConvertSpicePowerSupply = "SpicePowerSupply";
    }
}

namespace Renrano.Utility.UI.Dialog.PartsObjects
{
    /// <summary>
    /// The net keys of the multiple net list selector (net name of an object, and all its net names joined by Seprator).
    /// </summary>
    internal static class MultipleNetListSelecterViewModel
    {
        internal const string NetName = "NetName";
        internal const string NetNames = "NetNames";
        internal const string Seprator = ", ";
    }
}
