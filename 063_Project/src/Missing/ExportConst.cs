// The file-name parts of the project's PDF package export (ExportPdfPackageCommand) and the object extraction
// (ExtractObjectsCommand): the identifiers the PDF files of each kind carry in their names, the labels the attribute
// CSV gives each kind, the CSV's and the done marker's extensions, and the header keys of that CSV. Not in the first
// commit; written from the callers. The PDF identifiers are tested in the order the caller tests them: the sheet-number
// identifier holds the plain sheet one, so it is tested first.

/// <summary>File identifiers and extensions of the exported package files.</summary>
internal static class ExportConst
{
    internal static class FileIdentifierExt
    {
        /// <summary>Identifier in the name of a sheet-number PDF.</summary>
        internal const string SaveAsPDF_SchNo = "_SchNo";
        /// <summary>Identifier in the name of a board PDF.</summary>
        internal const string SaveAsPDF_PCB = "_PCB";
        /// <summary>Identifier in the name of a schematic sheet PDF.</summary>
        internal const string SaveAsPDF_Sch = "_Sch";

        /// <summary>The kind labels the attribute CSV gives the PDFs.</summary>
        internal const string SchematicSchNo = "SchNo";
        internal const string SchematicPcb = "PCB";
        internal const string SchematicSch = "Sch";

        /// <summary>Extension of the attribute CSV.</summary>
        internal const string ExportCSVFile = ".csv";
        /// <summary>Extension of the marker written beside the package once it is complete.</summary>
        internal const string DoneFile = ".done";
    }
}

/// <summary>Name parts of exported files.</summary>
internal static class ExportTypes
{
    /// <summary>Suffix of the sheet attribute CSV's name.</summary>
    internal const string SchematicAttribute = "_SchematicAttribute";
    /// <summary>Extension (without the dot) of an extracted parts exchange file.</summary>
    internal const string Qcom = "qcom";
}

/// <summary>The header keys of the package's attribute CSV.</summary>
internal static class DeviceAttributeTemplate
{
    internal static class Key
    {
        /// <summary>The attribute that names the package's project: the item code the export dialog always yields first.</summary>
        internal const string ProjectName = "ItemCode";
    }

    internal static class Info
    {
        /// <summary>Header of the file-name column.</summary>
        internal const string Caption = "Caption";
        /// <summary>Header of the sheet-kind column.</summary>
        internal const string Value = "Value";
    }
}
