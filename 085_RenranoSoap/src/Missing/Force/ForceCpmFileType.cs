namespace Renrano.Soap.Force
{
    /// <summary>
    /// Kind of a CPM file or item. The first six follow the design data's CpmFileType; the lower
    /// case names are the same kinds as the CPM service names them.
    /// </summary>
    public enum ForceCpmFileType
    {
        CpmFileTypeProjectFile = 0,
        CpmFileTypeSettingsFile = 1,
        CpmFileTypeSchematicsFile = 2,
        CpmFileTypePcbFile = 3,
        CpmFileTypePanelFile = 4,
        CpmFileTypeInvalid = 5,
        /// <summary>An item whose kind the reply did not give.</summary>
        CpmFileTypeUnknown = 6,
        /// <summary>The CAD project that holds the files.</summary>
        CadProject = 7,
        /// <summary>A file attached to an export.</summary>
        ExportedItem = 8,
        /// <summary>A file of a CAD project, named by its project file id.</summary>
        File = 9,
        /// <summary>A file being uploaded.</summary>
        Upload = 10,

        project = CpmFileTypeProjectFile,
        setting = CpmFileTypeSettingsFile,
        schematic = CpmFileTypeSchematicsFile,
        pcb = CpmFileTypePcbFile,
        panel = CpmFileTypePanelFile,
    }
}
