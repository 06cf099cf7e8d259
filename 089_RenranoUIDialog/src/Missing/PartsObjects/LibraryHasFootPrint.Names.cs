namespace Renrano.UI.Dialog.PartsObjects
{
    /// <summary>The property names LibraryHasFootPrint announces (the rest stand beside their properties).</summary>
    public partial class LibraryHasFootPrint
    {
        public const string FootPrintPathProperty = "FootPrintPath";
        public const string FootPrintNameViewProperty = "FootPrintNameView";
        public const string ActiveFootPrintProperty = "ActiveFootPrint";
    }
}
