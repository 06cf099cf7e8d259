// The edit-command names of the schematic property commands (Renrano.Resources.Renrano.Command.SchematicResource), not in
// the first commit. Their keys are opaque: each answers its own key through LM (decodes nothing, holds no text).
namespace Renrano.Resources.Renrano.Command
{
    internal static class SchematicResource
    {
        internal static string EDIT_SET_RADIUS => System.LM.GetResource("EDIT_SET_RADIUS");
        internal static string EDIT_SET_START_ANGLE => System.LM.GetResource("EDIT_SET_START_ANGLE");
        internal static string EDIT_SET_START_POINT => System.LM.GetResource("EDIT_SET_START_POINT");
        internal static string EDIT_SET_TEXT_COLOR => System.LM.GetResource("EDIT_SET_TEXT_COLOR");
    }
}
