using Renrano.Type;

namespace Renrano.UI.Dialog
{
    /// <summary>
    /// The name lookup that FrameAttributeMargeDialog asks for the text of an attribute name prefix, in no file of the
    /// first commit. In this version a prefix's text is its own string (DefinitionedAttributePrefixs.ToString), so the
    /// lookup hands that back.
    /// </summary>
    internal static class IdentifierManager
    {
        public static string GetProperty(DefinitionedAttributePrefixs prefix) => prefix.ToString();
    }
}
