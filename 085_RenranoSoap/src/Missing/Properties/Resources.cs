/*
 * Supplies fixed texts through static read-only properties, with no resource lookup at run time.
 * In Resources, each property returns a string identical to its own name, so a log line shows
 * exactly which call wrote it, and renaming a property also changes its text. ExceptionResource
 * holds three short markers in the "#...!" form that spreadsheet error values use. Nothing here is
 * cached or shared beyond the string literals themselves.
 */
namespace Renrano.Soap.Properties
{
    /// <summary>
    /// Texts of this library (its resource file is not in the first commit): the debug log line
    /// each direct service call writes, and the cell texts the BOM template writer puts in place
    /// of a formula it cannot work out.
    /// </summary>
    internal static class Resources
    {
        /// <summary>
        /// Each getter returns a literal equal to the property's name; for example,
        /// PeekServiceDirectApi yields "PeekServiceDirectApi". A new entry must follow the same
        /// rule, or its log text will no longer name the property that produced it.
        /// </summary>
        internal static string AlertsServiceDirectApi => "AlertsServiceDirectApi";
        internal static string AttributesServiceDirectApi => "AttributesServiceDirectApi";
        internal static string CategoriesServiceDirectApi => "CategoriesServiceDirectApi";
        internal static string CcmExportCsvServiceDirectApi => "CcmExportCsvServiceDirectApi";
        internal static string CcmImportCsvServiceDirectApi => "CcmImportCsvServiceDirectApi";
        internal static string CcmQfilesServiceDirectApi => "CcmQfilesServiceDirectApi";
        internal static string DeleteBulkFootprintsServiceDirectApi => "DeleteBulkFootprintsServiceDirectApi";
        internal static string DeleteBulkPartsServiceDirectApi => "DeleteBulkPartsServiceDirectApi";
        internal static string DeleteBulkSymbolsServiceDirectApi => "DeleteBulkSymbolsServiceDirectApi";
        internal static string DeleteFootprintsServiceDirectApi => "DeleteFootprintsServiceDirectApi";
        internal static string DeletePartsServiceDirectApi => "DeletePartsServiceDirectApi";
        internal static string DeleteSymbolsServiceDirectApi => "DeleteSymbolsServiceDirectApi";
        internal static string EnvironmentServiceDirectApi => "EnvironmentServiceDirectApi";
        internal static string GetAlternativePartsServiceDirectApi => "GetAlternativePartsServiceDirectApi";
        internal static string GetFootprintsSearchByServiceDirectApi => "GetFootprintsSearchByServiceDirectApi";
        internal static string GetFootprintsServiceDirectApi => "GetFootprintsServiceDirectApi";
        internal static string GetFootprintsStreamDownloadServiceDirectApi => "GetFootprintsStreamDownloadServiceDirectApi";
        internal static string GetIdsServiceDirectApi => "GetIdsServiceDirectApi";
        internal static string GetPartsSearchByServiceDirectApi => "GetPartsSearchByServiceDirectApi";
        internal static string GetPartsServiceDirectApi => "GetPartsServiceDirectApi";
        internal static string GetPartsStreamDownloadServiceDirectApi => "GetPartsStreamDownloadServiceDirectApi";
        internal static string GetQidsServiceDirectApi => "GetQidsServiceDirectApi";
        internal static string GetSymbolsSearchByServiceDirectApi => "GetSymbolsSearchByServiceDirectApi";
        internal static string GetSymbolsServiceDirectApi => "GetSymbolsServiceDirectApi";
        internal static string GetSymbolsStreamDownloadServiceDirectApi => "GetSymbolsStreamDownloadServiceDirectApi";
        internal static string GetVersionServiceDirectApi => "GetVersionServiceDirectApi";
        internal static string PeekServiceDirectApi => "PeekServiceDirectApi";
        internal static string RenameServiceDirectApi => "RenameServiceDirectApi";
        /// <summary>
        /// The CCM server entries keep the underscores of their names in their text as well.
        /// </summary>
        internal static string ServiceImpl_CcmServer_IDeleteCadFile => "ServiceImpl_CcmServer_IDeleteCadFile";
        internal static string ServiceImpl_CcmServer_IFetchExtendedAttribute => "ServiceImpl_CcmServer_IFetchExtendedAttribute";
        internal static string ServiceImpl_CcmServer_IFetchExtendedAttributeByQid => "ServiceImpl_CcmServer_IFetchExtendedAttributeByQid";
        internal static string ServiceImpl_CcmServer_IGetCadFileURLImpl => "ServiceImpl_CcmServer_IGetCadFileURLImpl";
        internal static string ServiceImpl_CcmServer_IGetCadFilesImpl => "ServiceImpl_CcmServer_IGetCadFilesImpl";
        internal static string ServiceImpl_CcmServer_IUpdateCadFile => "ServiceImpl_CcmServer_IUpdateCadFile";
        internal static string ServiceImpl_CcmServer_IUploadCadFile => "ServiceImpl_CcmServer_IUploadCadFile";
        internal static string StatusesServiceDirectApi => "StatusesServiceDirectApi";
        internal static string TestServiceDirectApi => "TestServiceDirectApi";
    }

    /// <summary>
    /// Error markers, kept apart from Resources; each is a literal that begins with "#" and ends
    /// with "!", as spreadsheet errors are written.
    /// </summary>
    internal static class ExceptionResource
    {
        /// <summary>
        /// Text for a malformed sum or count keyword in a BOM template.
        /// </summary>
        internal static string ArithmeticBomSumOrCountKeywordSyntaxErrorException => "#SYNTAX!";
        /// <summary>
        /// Text for a value that cannot be cast to a number.
        /// </summary>
        internal static string ArithmeticNumericValueCastException => "#VALUE!";
        /// <summary>
        /// Text for a division by zero, the same text a spreadsheet shows for it.
        /// </summary>
        internal static string ArithmeticDivideByZeroException => "#DIV/0!";
    }
}
