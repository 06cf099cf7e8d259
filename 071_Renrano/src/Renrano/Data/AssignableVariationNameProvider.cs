/*
 * Provides the variation names a setting can use, read from the project's variation setting.
 * Project, SCH and PCB all return the same list, and any other scope value returns none. The
 * ExportFileTypeScope overload maps its argument to one of those three scopes first, so every
 * export scope gets the full list. The non-real-entity variant returns nothing for any scope.
 */
#pragma warning disable 1591

namespace Renrano.Data {
    using System.Linq;
    using System.Collections.Generic;

    using Renrano.Type;

    using Renrano.Data.Interface;

    public class AssignableVariationNameProvider : IAssignableVariationNameProvider {
        private Project _project;
        public AssignableVariationNameProvider(Project project) {
            _project = project;
        }

        public IEnumerable<string> GetAssignableVariationName(SettingScope scope) {
            switch(scope) {
                case SettingScope.Project:
                case SettingScope.SCH:
                case SettingScope.PCB:
                    // ToArray takes a copy at call time, so variations added later show up only on
                    // the next call.
                    return _project.ProjectEnvironment.VariationSetting.VariationNames.Select(x => x.Value).ToArray();
                default:
                    // Reached only by a SettingScope value outside the three cases above.
                    return new string[0];

            }
        }

        public IEnumerable<string> GetAssignableVariationName(ExportFileTypeScope scope) {
            // ToSettingScope yields only Project, SCH or PCB, so this overload always reaches the
            // variation list.
            return GetAssignableVariationName(ToSettingScope(scope));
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
    /// 実在ではない（＝IProjectDataから取得されていない）場合は
    /// 選択可能なバリエーションはない
    /// </summary>
    public class NonRealEntityAssignableVariationNameProvider : IAssignableVariationNameProvider {
        public NonRealEntityAssignableVariationNameProvider() {
        }

        public IEnumerable<string> GetAssignableVariationName(SettingScope scope) {
            // The result is empty for every scope, so the export-scope overload also returns
            // nothing.
            return new string[0];
        }

        public IEnumerable<string> GetAssignableVariationName(ExportFileTypeScope scope) {
            return GetAssignableVariationName(ToSettingScope(scope));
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
