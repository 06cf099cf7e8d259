using QUALENIX.Kernel.TD_RootIntegrated;

namespace Renrano.QualenixKernel.Shared.Extensions
{
    public static class StringExtensions
    {
        /// <summary>
        /// Wraps the text as the kernel's ANSI string value, the form STEP string attributes take.
        /// </summary>
        public static OdRxValue AsOdAnsiString(this string value) => OdRxValueHelper.rxvalue_create_AsOdAnsiString(value);
    }
}
