// The command-mode names the schematic commands ask the resolver for (SchematicCommandMode.Rectangle and the others);
// their texts are not in the first commit. Decodes nothing: each is the key its command is registered under in
// DetailCommandMode/CommandFactory.cs (the same StringTable call), found by the class the caller casts to.
namespace Renrano.Command.Schematic.CommandMode
{
    internal sealed partial class SchematicCommandMode
    {
        internal static string Polygon => StringTable.GetString(39280);
        internal static string PortPin => StringTable.GetString(39288);
        internal static string PowerPin => StringTable.GetString(39232);
        internal static string Print => StringTable.GetString(39243);
        internal static string ProjectSetting => StringTable.GetString(39249);
        internal static string RadioButton => StringTable.GetString(39339);
        internal static string Rectangle => StringTable.GetString(39304);
        internal static string Refresh => StringTable.GetString(39321);
        internal static string RefreshPcbImage => StringTable.GetString(39393);
        internal static string RefreshSelectedPcbImage => StringTable.GetString(39409);
        internal static string RelativeMove => StringTable.GetString(39369);
        internal static string ReloadDeviceBlock => StringTable.GetString(39388);
        internal static string ReloadLibrary => StringTable.GetString(38958);
        internal static string ReloadSelectedDeviceBlock => StringTable.GetString(38972);
        internal static string r => StringTable.GetString(39337);
    }
}
