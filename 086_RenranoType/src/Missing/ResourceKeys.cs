/*
 * Provides string constants only, with no lookup of its own. Each constant's value equals its
 * identifier, so the text LM returns depends solely on a resource entry with that exact name.
 * Being const, the values are copied into every use at compile time.
 */
namespace Renrano.Type
{
    /// <summary>
    /// Keys of the item window headers and the measure types. Each value is its own key; the
    /// screens pass it on to LM for the text of the current language.
    /// </summary>
    internal static class ResourceKeys
    {
        /// <summary>
        /// Entries are kept in ordinal, case-sensitive order: IOPinCount sorts before InputPinCount
        /// and PinCount before PinItem. A new key goes where that ordering puts it.
        /// </summary>
        internal const string AssemblyArea = "AssemblyArea";
        internal const string Attribute = "Attribute";
        internal const string Center = "Center";
        internal const string CircuitLayer = "CircuitLayer";
        internal const string Colors = "Colors";
        internal const string Column = "Column";
        internal const string ContainstNetClass = "ContainstNetClass";
        internal const string DesigningState = "DesigningState";
        /// <summary>
        /// Several keys share the PinCount suffix, but each is a whole key of its own and none is
        /// composed from parts at run time, so another count needs its own constant.
        /// </summary>
        internal const string DirIOPinCount = "DirIOPinCount";
        internal const string Distance = "Distance";
        internal const string Edge_PartsAndPads = "Edge_PartsAndPads";
        internal const string Footprint = "Footprint";
        internal const string FromBelowHorizontal = "FromBelowHorizontal";
        internal const string FromBelowLinear = "FromBelowLinear";
        internal const string FromBelowVertical = "FromBelowVertical";
        internal const string IOPinCount = "IOPinCount";
        internal const string InputPinCount = "InputPinCount";
        internal const string IpcPadStack = "IpcPadStack";
        internal const string LabelItem = "LabelItem";
        internal const string Length = "Length";
        internal const string Net = "Net";
        internal const string NoteItem = "NoteItem";
        internal const string Number = "Number";
        internal const string OutputPinCount = "OutputPinCount";
        internal const string PartItem = "PartItem";
        internal const string PassivePinCount = "PassivePinCount";
        internal const string PcbConnectionPoint = "PcbConnectionPoint";
        internal const string PcbPadStack = "PcbPadStack";
        internal const string PinCount = "PinCount";
        internal const string PinItem = "PinItem";
        internal const string PortPinItem = "PortPinItem";
        internal const string PowerPinItem = "PowerPinItem";
        internal const string RealSpacePinCount = "RealSpacePinCount";
        internal const string Route = "Route";
        internal const string SchConnectionPoint = "SchConnectionPoint";
        internal const string SegmentsDistance = "SegmentsDistance";
        internal const string Shape = "Shape";
        internal const string Sheet = "Sheet";
        internal const string Size = "Size";
        /// <summary>
        /// Inside this class the names String and Type mean these constants, not the framework
        /// types; the declarations still compile because they use the keyword string.
        /// </summary>
        internal const string String = "String";
        internal const string Text = "Text";
        internal const string TwoPoints = "TwoPoints";
        internal const string Type = "Type";
        internal const string ViaFillState = "ViaFillState";
        internal const string ViaStack = "ViaStack";
    }
}
