/*
 * Maps a ForceCpmFileType and a base name to a file name: each listed type returns the name
 * unchanged, and any other value calls Setting.Break before returning the name as given.
 */
using Renrano.Utility.Debug;

namespace Renrano.Soap.Force
{
    public class ForceHelper
    {
        public static string ToCpmFileNameForForceCpmFileType(ForceCpmFileType type, string name)
        {
            switch (type)
            {
                case ForceCpmFileType.CpmFileTypeProjectFile:
                    return name + "";
                case ForceCpmFileType.CpmFileTypeSchematicsFile:
                    return name + "";
                case ForceCpmFileType.CpmFileTypePcbFile:
                    return name + "";
                case ForceCpmFileType.CpmFileTypePanelFile:
                    return name + "";
                case ForceCpmFileType.CpmFileTypeSettingsFile:
                    return name + "";
                // Reached for enum values outside the five cases, including undefined values cast
                // to the enum.
                default:
                    Setting.Break();
                    return name;
            }
        }
    }
}
