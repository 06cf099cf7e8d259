/*
 * Maps the file type enum one to one between the model CpmFileType and the transfer
 * ForceCpmFileType, pairing the members of the same name in both directions. The project,
 * settings, schematics, Pcb and panel types each have their own case.
 */
using Renrano.Data;
using Renrano.Soap;
using Renrano.Soap.Force;

internal sealed class CpmFileTypeConverter
{
    internal static ForceCpmFileType Convert(CpmFileType value)
    {
        switch (value)
        {
            case CpmFileType.CpmFileTypeProjectFile:
                return ForceCpmFileType.CpmFileTypeProjectFile;
            case CpmFileType.CpmFileTypeSettingsFile:
                return ForceCpmFileType.CpmFileTypeSettingsFile;
            case CpmFileType.CpmFileTypeSchematicsFile:
                return ForceCpmFileType.CpmFileTypeSchematicsFile;
            case CpmFileType.CpmFileTypePcbFile:
                return ForceCpmFileType.CpmFileTypePcbFile;
            case CpmFileType.CpmFileTypePanelFile:
                return ForceCpmFileType.CpmFileTypePanelFile;
            // Invalid shares the default branch, so any value without a case, such as an integer
            // cast to the enum that names no member, becomes Invalid instead of throwing; a member
            // added to CpmFileType also lands here until it gets a case.
            case CpmFileType.CpmFileTypeInvalid:
            default:
                return ForceCpmFileType.CpmFileTypeInvalid;
        }
    }

    internal static CpmFileType ConvertBack(ForceCpmFileType value)
    {
        switch (value)
        {
            case ForceCpmFileType.CpmFileTypeProjectFile:
                return CpmFileType.CpmFileTypeProjectFile;
            case ForceCpmFileType.CpmFileTypeSettingsFile:
                return CpmFileType.CpmFileTypeSettingsFile;
            case ForceCpmFileType.CpmFileTypeSchematicsFile:
                return CpmFileType.CpmFileTypeSchematicsFile;
            case ForceCpmFileType.CpmFileTypePcbFile:
                return CpmFileType.CpmFileTypePcbFile;
            case ForceCpmFileType.CpmFileTypePanelFile:
                return CpmFileType.CpmFileTypePanelFile;
            // Same fallback in reverse: any transfer value without a matching case becomes
            // CpmFileType.CpmFileTypeInvalid.
            case ForceCpmFileType.CpmFileTypeInvalid:
            default:
                return CpmFileType.CpmFileTypeInvalid;
        }
    }
}
