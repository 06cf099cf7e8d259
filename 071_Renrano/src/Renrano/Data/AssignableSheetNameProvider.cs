/*
 * Lists the display names of the project's sheet files that can be chosen for a setting scope or
 * an export scope. Schematic scope yields schematic file names. PCB scope yields PCB file names
 * followed by panel file names. Any other scope yields an empty array. Export-file scopes are
 * first reduced to a SettingScope by needType and then handled the same way, and the placeholder
 * variant returns no names for any scope.
 */
using Renrano.Data.Force;
using Renrano.Data.Interface;
using Renrano.Type;
using System.Collections.Generic;
using System.Linq;

namespace Renrano.Data
{
    public class AssignableSheetNameProvider : IAssignableSheetNameProvider
    {
        private Project _project;
        public AssignableSheetNameProvider(Project project)
        {
            _project = project;
        }
        public IEnumerable<string> GetAssignableSheetName(SettingScope scope)
        {
            switch (scope)
            {
                case SettingScope.SCH:
                    {
                        // The final ToArray takes the names at call time, so the returned array
                        // does not change if the project's identifiers change later.
                        return _project.InnerIdentifiers.OfType<SchematicFileIdentifier>().ToArray().Select(a => a.Name).ToArray();
                    }
                case SettingScope.PCB:
                    {
                        // PCBs come first, then panels, each in the order InnerIdentifiers yields
                        // them. Both are cast to FileIdentifier so the two sequences can be
                        // concatenated.
                        return _project.InnerIdentifiers.OfType<PCBFileIdentifier>().Cast<FileIdentifier>().Concat(_project.InnerIdentifiers.OfType<PanelFileIdentifier>().Cast<FileIdentifier>()).ToArray().Select(a => a.Name).ToArray();
                    }
                default:
                    {
                        return new string[] { };
                    }
            }
        }

        public IEnumerable<string> GetAssignableSheetName(ExportFileTypeScope scope)
        {
            return GetAssignableSheetName(needType(scope));
        }
        /// <summary>
        /// The Schematics bit type and any unlisted bit type map to SettingScope.Project, which
        /// GetAssignableSheetName handles in its default case. For example, an export scope whose
        /// bit type is Schematics returns an empty list, while one whose bit type is SCH returns
        /// the schematic names.
        /// </summary>
        private SettingScope needType(ExportFileTypeScope a)
        {
            switch (a.ToBitType())
            {
                default:
                case ExportFileTypeScope.BitType.Schematics:
                    {
                        return SettingScope.Project;
                    }
                case ExportFileTypeScope.BitType.PCB:
                    {
                        return SettingScope.PCB;
                    }
                case ExportFileTypeScope.BitType.SCH:
                    {
                        return SettingScope.SCH;
                    }
            }
        }
    }
    public class NonRealEntityAssignableSheetNameProvider:IAssignableSheetNameProvider
    {
        public NonRealEntityAssignableSheetNameProvider()
        {
        }

        /// <summary>
        /// Returns an empty array whatever the scope, so the ExportFileTypeScope overload is always
        /// empty as well.
        /// </summary>
        public IEnumerable<string> GetAssignableSheetName(SettingScope scope)
        {
            return new string[] { };
        }

        public IEnumerable<string> GetAssignableSheetName(ExportFileTypeScope scope)
        {
            return GetAssignableSheetName(needType(scope));
        }
        private SettingScope needType(ExportFileTypeScope a)
        {
            switch (a.ToBitType())
            {
                default:
                case ExportFileTypeScope.BitType.Schematics:
                    {
                        return SettingScope.Project;
                    }
                case ExportFileTypeScope.BitType.PCB:
                    {
                        return SettingScope.PCB;
                    }
                case ExportFileTypeScope.BitType.SCH:
                    {
                        return SettingScope.SCH;
                    }
            }
        }
    }
    
}
