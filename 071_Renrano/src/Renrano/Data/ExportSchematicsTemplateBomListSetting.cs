using Renrano.Data.Interface;
using Renrano.Resources;
using Renrano.Utility.Extension;
using Renrano.Utility.IO;

// ReSharper disable once CheckNamespace
namespace Renrano.Data
{
    /// <summary>
    /// テンプレートを使った表形式出力の設定
    /// </summary>
    public class ExportSchematicsTemplateBomListSetting : ExportTemplateBomListSetting , IExportSetting
    {
        /// <summary>
        /// ドキュメント内で完結しているか
        /// </summary>
        public SettingScope SettingScope => SettingScope.Project;

        /// <summary>
        /// 表形式出力のオブジェクトオプション
        /// </summary>
        public IExportSettingOption SettingOption => _SettingOption;

        /// <summary>
        /// オプションページのインスタンス生成するよ！
        /// シリアライズのお作法！
        /// </summary>
        private readonly IExportSettingOption _SettingOption = new ExportSettingOption();

        /// <summary>
        /// Bom設定を挿入した表形式出力の表の設定
        /// </summary>
        /// <param name="is_count_no_mount_parts">dont mount矢も含めてカウントする？</param>
        /// <param name="is_export_no_mount_library">dont mountの行もだす？</param>
        /// <param name="is_grouping_same_attribute">同じ属性を{0:I}とまとめる？</param>
        /// <param name="setting_path">テンプレートファイルのパス</param>
        public ExportSchematicsTemplateBomListSetting(bool is_count_no_mount_parts, bool is_export_no_mount_library, bool is_grouping_same_attribute, string setting_path)
            : base(is_count_no_mount_parts, is_export_no_mount_library, is_grouping_same_attribute, setting_path)
        {

        }

        /// <summary> プロトタイプ原型のDtoを使うコンストラクタ </summary>
        /// <param name="dto"></param>
        public ExportSchematicsTemplateBomListSetting(ExportSchematicsTemplateBomListOptionDto dto)
        {
            // The option page comes from the prototype as a clone, so edits here do not change the
            // stored prototype.
            _SettingOption = dto.ExportSettingOption.ClonePrototype();
            //選択肢入りの表設定は、ローカルに記録されているので、現在の設定を使う。
            var setting = dto.Setting;
            // The arguments follow the base constructor order: count-no-mount flag, export-no-mount
            // flag, grouping flag, template path.
            this.Update(setting.IsCountNoMountParts, setting.IsExportNoMountLibrary, setting.IsGroupingSameAttribute, setting.SettingPath);

        }

        /// <summary> シリアライザー用のデフォルトコンストラクタ </summary>
        public ExportSchematicsTemplateBomListSetting()
        {

        }

        /// <summary> デフォルト設定リセットする? </summary>
        public void CreateDefaultSetting()
        {

        }

        private IValidationReport? _report;

        /// <summary>
        /// 出力検証
        /// </summary>
        /// <returns></returns>
        public IValidationReport Validate()
        {
            // Every call builds a fresh report from the current template path.
            this._report = new ValidationReport();
            // An empty path and a path to a missing file both yield a MissingTemplate error, with
            // different messages.
            if (SettingPath.IsEmpty())
            {
                this._report.Add(new ValidationIssue(ValidationLevel.Error, ValidationCode.MissingTemplate, System.Renrano_.Message(System.LM.Message.Error_Plv30013)));
            }
            else if (Path.FileNotFound(this.SettingPath))
            {
                this._report.Add(new ValidationIssue(ValidationLevel.Error, ValidationCode.MissingTemplate, System.Renrano_.Message(System.LM.Message.Error_Plv30014)));
            }

            return this._report;
        }
    }
}
