/*
 * Each constant is spelled exactly as its property, so code comparing an announced name with one
 * of these finds no match if a property is renamed and its string here is not.
 */
namespace Renrano.UI.Dialog.PartsObjects
{
    /// <summary>The property names SymbolHasAttribute announces.</summary>
    public partial class SymbolHasAttribute
    {
        public const string __Path = "Path";
        public const string __InputType = "InputType";
        public const string __Local = "Local";
        public const string __Name = "Name";
        public const string __Value = "Value";
        public const string __Visible = "Visible";
        public const string __IsSystemAttribute = "IsSystemAttribute";
        public const string __QID = "QID";
    }
}
