/*
 * Supplies memo layer names that can be assigned for a scope, and only the Project scope has any.
 * The ExportFileTypeScope overload converts its argument to a SettingScope and reuses the
 * SettingScope overload. As a result, Schematics and unlisted bit types give Project layers, while
 * SCH and PCB give none. The non-real-entity variant returns no layers for any scope.
 */
#pragma warning disable 1591

namespace Renrano.Data {
    using System.Linq;
    using System.Collections.Generic;

    using Renrano.Type;

    using Renrano.Data.Interface;
    using Renrano.Data;

    public class AssignableLayerNameProvider : IAssignableLayerNameProvider {
        private Project _project;
        public AssignableLayerNameProvider(Project project) {
            _project = project;
        }

        public IEnumerable<string> GetAssignableLayerName(SettingScope scope) {
            switch (scope) {
                case SettingScope.Project:
                    // The names come from the project's memo layer setting, in the order of
                    // MemoLayers.
                    return _project.ProjectEnvironment.MemoLayerSetting.MemoLayers.Select(x => x.Name).ToArray() ?? new string[0];
                default:
                    // SCH, PCB and any other scope have no assignable layers.
                    return new string[0];

            }
        }

        public IEnumerable<string> GetAssignableLayerName(ExportFileTypeScope scope) {
            // After the conversion, only an export scope that maps to Project yields layers.
            return GetAssignableLayerName(ToSettingScope(scope));
        }

        private SettingScope ToSettingScope(ExportFileTypeScope scope) {
            switch (scope.ToBitType()) {
                case ExportFileTypeScope.BitType.SCH: return SettingScope.SCH;
                case ExportFileTypeScope.BitType.PCB: return SettingScope.PCB;
                case ExportFileTypeScope.BitType.Schematics:
                default:
                    return SettingScope.Project;
            }
        }
    }

    /// <summary>
    /// 実在ではない（＝IProjectDataから取得されていない）場合は、
    /// 選択可能なレイヤーはない
    /// </summary>
    public class NoRealEntityAssignableLayerNameProvider : IAssignableLayerNameProvider {
        public IEnumerable<string> GetAssignableLayerName(SettingScope scope) {
            // The result is empty for every scope, so the overload below also returns nothing.
            return new string[0];
        }

        public IEnumerable<string> GetAssignableLayerName(ExportFileTypeScope scope) {
            return GetAssignableLayerName(ToSettingScope(scope));
        }

        private SettingScope ToSettingScope(ExportFileTypeScope scope) {
            switch (scope.ToBitType()) {
                case ExportFileTypeScope.BitType.SCH: return SettingScope.SCH;
                case ExportFileTypeScope.BitType.PCB: return SettingScope.PCB;
                case ExportFileTypeScope.BitType.Schematics:
                default:
                    return SettingScope.Project;
            }
        }
    }
}


#pragma warning restore 1591
