// The numbered message table that CompareDifferenceFixCommand names as Renrano.Resources.Message_ja_JP, not in the
// first commit. Its keys are opaque: each answers its own key through LM (decodes nothing, holds no text).
namespace Renrano.Resources
{
    internal static class Message_ja_JP
    {
        internal static string Message_0066 => System.LM.GetResource("Message_0066");
        internal static string Message_0593 => System.LM.GetResource("Message_0593");
        internal static string Message_0835 => System.LM.GetResource("Message_0835");
        internal static string Message_0849 => System.LM.GetResource("Message_0849");
        internal static string Message_0854 => System.LM.GetResource("Message_0854");
    }
}
