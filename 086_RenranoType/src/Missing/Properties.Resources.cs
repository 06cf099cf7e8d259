namespace Renrano.Type.Properties
{
    /// <summary>
    /// Resources of Renrano.Type: names and description keys of the click action, connection
    /// info filter and rule check result panel types. Each value is its own key.
    /// </summary>
    internal static class Resources
    {
        internal const string ConnectedGroupNameDescription = "ConnectedGroupNameDescription";
        internal const string ConnectedGroupNameTitle = "ConnectedGroupNameTitle";
        internal const string ConnectedPinsDescription = "ConnectedPinsDescription";
        internal const string ConnectedPinsTitle = "ConnectedPinsTitle";
        internal const string MouseActionModeNone = "MouseActionModeNone";
        internal const string MouseActionModePan = "MouseActionModePan";
        internal const string MouseActionModeSelect = "MouseActionModeSelect";
        internal const string PinCountDescription = "PinCountDescription";
        internal const string PinCountTitle = "PinCountTitle";
        internal const string RCResultControlActionHighLight = "RCResultControlActionHighLight";
        internal const string RCResultControlActionNone = "RCResultControlActionNone";
        internal const string RCResultControlActionPan = "RCResultControlActionPan";
    }
}
