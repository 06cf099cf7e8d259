// The command-mode names the schematic commands ask the resolver for (SchematicCommandMode.Rectangle and the others);
// their texts are not in the first commit. Decodes nothing: each answers a fixed mark made of its own name, as
// Strings/CommandNameTables.cs does.
namespace Renrano.Command.Schematic.CommandMode
{
    internal sealed partial class SchematicCommandMode
    {
        internal static string Polygon => "#SchematicCommandMode.Polygon";
        internal static string PortPin => "#SchematicCommandMode.PortPin";
        internal static string PowerPin => "#SchematicCommandMode.PowerPin";
        internal static string Print => "#SchematicCommandMode.Print";
        internal static string ProjectSetting => "#SchematicCommandMode.ProjectSetting";
        internal static string RadioButton => "#SchematicCommandMode.RadioButton";
        internal static string Rectangle => "#SchematicCommandMode.Rectangle";
        internal static string Refresh => "#SchematicCommandMode.Refresh";
        internal static string RefreshPcbImage => "#SchematicCommandMode.RefreshPcbImage";
        internal static string RefreshSelectedPcbImage => "#SchematicCommandMode.RefreshSelectedPcbImage";
        internal static string RelativeMove => "#SchematicCommandMode.RelativeMove";
        internal static string ReloadDeviceBlock => "#SchematicCommandMode.ReloadDeviceBlock";
        internal static string ReloadLibrary => "#SchematicCommandMode.ReloadLibrary";
        internal static string ReloadSelectedDeviceBlock => "#SchematicCommandMode.ReloadSelectedDeviceBlock";
        internal static string r => "#SchematicCommandMode.r";
    }
}
