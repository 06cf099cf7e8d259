/*
 * Const strings that name RefineSearchImpl's notified properties. Const values are compiled into
 * every assembly that uses them, so a changed string takes effect there only after that code is
 * rebuilt.
 */
namespace Renrano.UI.Dialog.PartsObjects
{
    /// <summary>The property names RefineSearchImpl announces.</summary>
    public partial class RefineSearchImpl
    {
        public const string BreadcrumbListPropertyName = "BreadcrumbList";
        public const string ResultCountPropertyName = "ResultCount";
        public const string ResultLimitPropertyName = "ResultLimit";
        public const string ErrorMessagePropertyName = "ErrorMessage";
        public const string WarningMessagePropertyName = "WarningMessage";
        public const string RefineItemsPropertyName = "RefineItems";
    }
}
