/*
 * Base for export settings that holds three flags, about counting unmounted parts, exporting
 * unmounted libraries and grouping by the same attribute, plus a setting path. The setters are
 * protected, so outside subclasses the values change only through the four-argument constructor or
 * Update. The parameterless constructor leaves the flags false and the path null.
 */
using QFileCreator = Renrano.QFileCreator;
using Renrano.Type;
using Renrano.Utility.Debug;
using System.CodeDom;
using System.Diagnostics.Eventing.Reader;
using System.Reflection.Emit;
using System.Security.AccessControl;
using System.Security.Policy;
using Renrano.Utility;

namespace Renrano.Data
{
    /// <summary>
    /// 書き出し時の設定ABが持つ共通クラス
    /// </summary>
    public abstract class ExportTemplateBomListSetting
    {
        public bool IsCountNoMountParts { get; protected set; }
        public bool IsExportNoMountLibrary { get; protected set; }
        public bool IsGroupingSameAttribute { get; protected set; }
        public string SettingPath { get; protected set; }

        public ExportTemplateBomListSetting()
        {

        }

        public ExportTemplateBomListSetting(bool is_count_no_mount_parts, bool is_export_no_mount_library, bool is_grouping_same_attribute, string setting_path)
        {
            IsCountNoMountParts = is_count_no_mount_parts;
            IsExportNoMountLibrary = is_export_no_mount_library;
            IsGroupingSameAttribute = is_grouping_same_attribute;
            SettingPath = setting_path;
        }


        /// <summary>
        /// Overwrites all four values together, exactly as the four-argument constructor does; it
        /// is virtual so a subclass can add its own work around it.
        /// </summary>
        public virtual void Update(bool is_count_no_mount_parts, bool is_export_no_mount_library, bool is_grouping_same_attribute, string setting_path)
        {
            IsCountNoMountParts = is_count_no_mount_parts;
            IsExportNoMountLibrary = is_export_no_mount_library;
            IsGroupingSameAttribute = is_grouping_same_attribute;
            SettingPath = setting_path;
        }
    }
}
