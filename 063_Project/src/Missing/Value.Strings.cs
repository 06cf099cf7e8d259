// The option text the project save hands to AllSave for a newly made project (CommandRunClass: Value.Strings.Message_OvewriteMode);
// its table is not in the first commit. The name is an opaque key that answers through LM.GetResource (decodes nothing, holds no text).
namespace Value
{
    internal static class Strings
    {
        internal static string Message_OvewriteMode => System.LM.GetResource(nameof(Message_OvewriteMode));
    }
}
