// The system-setting texts of Renrano.UI.Dialog (Renrano.Resources.String_Renrano_SystemSetting), not in the first commit.
// Their keys are opaque: each answers its own key through LM (decodes nothing, holds no text).
namespace Renrano.Resources
{
    internal static class String_Renrano_SystemSetting
    {
        // RouteLengthSettingPanel: its search target
        internal static string String_43_EnableLength_value => System.LM.GetResource("String_43_EnableLength_value");
    }
}
