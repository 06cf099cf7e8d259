using Renrano.Type;

namespace Renrano.Utility.Extension
{
    /// <summary>
    /// The clearance checks of the schematic rule check: the rule-check setting page (089 DRCViewModel) makes a clearance row
    /// for these, as it makes a distance row for IsDistanceType's.
    /// </summary>
    public static class RCNameTypeClearance_
    {
        public static bool IsClearanceType(this RCNameType type)
            => Object_.EqualsAny(type, RCNameType.ClearanceLibraryToLibrary, RCNameType.ClearanceLibraryToWire, RCNameType.ClearanceWireToWire,
                                 RCNameType.ClearanceTextToText, RCNameType.ClearanceTextToOther);
    }
}
