// The log texts of the symbol and paste commands (Renrano.Resources.Strings_ARegistryItem), not in the first commit. Their keys
// are opaque: each answers its own key through LM (decodes nothing, holds no text).
namespace Renrano.Resources
{
    internal static class Strings_ARegistryItem
    {
        internal static string COSMEOUTOFALIGNMENTPOINT => System.LM.GetResource("COSMEOUTOFALIGNMENTPOINT");
        internal static string SNPASTEOUTOFALIGNMENTPOINT => System.LM.GetResource("SNPASTEOUTOFALIGNMENTPOINT");
    }
}
