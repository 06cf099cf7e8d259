namespace Renrano.Resources
{
    /// <summary>
    /// Fixed texts of the UL reader: the pin type words of a component pin (as
    /// ULConverter.PinTypeToString writes them), the names of the library attributes filled from
    /// the attribute table (Base.qat), and the reader's messages.
    /// </summary>
    public static class UL_TXT
    {
        public const string TXT_INPUT = "Input";
        public const string TXT_OUTPUT = "Output";
        public const string TXT_IO = "BiDirectional";
        public const string TXT_NOT_USED = "NoConnect";
        public const string TXT_UNSPECIFIED = "Any";
        public const string TXT_POWER = "Power";
        public const string TXT_GROUND = "Ground";
        public const string TXT_PASSIVE = "Passive";
        public const string TXT_OPEN_COLLECTOR = "Open-collector";

        public const string TXT_ATTR_001 = "Property";
        public const string TXT_ATTR_002 = "Value";
        public const string TXT_ATTR_003 = "Units";
        public const string TXT_ATTR_004 = "Tolerance";
        public const string TXT_ATTR_005 = "WL";
        public const string TXT_ATTR_006 = "Warning";
        public const string TXT_ATTR_007 = "TXT_ATTR_007";
        public const string TXT_ATTR_008 = "TXT_ATTR_008";
        public const string TXT_ATTR_009 = "TXT_ATTR_009";
        public const string TXT_ATTR_010 = "TXT_ATTR_010";
        public const string TXT_ATTR_011 = "PT";

        public const string TXT_MESSAGE001 = "The symbol groups of the component do not match the symbol groups of the library.";
    }
}
