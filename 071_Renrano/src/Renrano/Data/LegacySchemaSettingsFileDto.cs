/*
 * Maps a SchemaSettingsFileModel onto four data-contract members for the LegacyIdentifierFile
 * strategy: a project id, ProjectBreath, the array of SettingFileModel entries and the project
 * header. The model constructor fills only the settings array and the header. ProjectId and
 * ProjectBreath start null and are set separately.
 */
using Renrano.Data.Interface;
using Renrano.Data.Interface.implement.Models;
using System.Runtime.Serialization;

namespace Renrano.Data
{
    /// <summary>
    /// 回路図、パターン図プロジェクト情報ファイルのDataTransferObjectであり、SchemaModelと対応します。
    /// </summary>
    [DataContract(Namespace = "http://schemas.vendor.example/2011")]
    public class LegacySchemaSettingsFileDto : IDto, ISchemaTypeProvider, ISourceModelTypeProvider
    {
        /// <inheritdoc/>
        public System.Type SourceModelType => typeof(SchemaSettingsFileModel);
        /// <inheritdoc/>
        public SchemaType SchemaType => SchemaType.LegacySchemaSettingsFile;
        /// <inheritdoc/>
        public SerializeStrategyType SerializeType => SerializeStrategyType.LegacyIdentifierFile;

        private string _projectId;
        private string _projectBreath;
        private SettingFileModel[] _settingsFileModels;
        private ProjectHeaderInfoModel _projectHeaderInfo;

        /// <summary>
        /// This is the only constructor. A null model throws NullReferenceException when
        /// SettingsFileModels is read.
        /// </summary>
        public LegacySchemaSettingsFileDto(SchemaSettingsFileModel model)
        {
            // The array is assigned by reference, so the DTO and the model share the same
            // SettingFileModel array.
            SettingsFileModels = model.SettingsFileModels;
            ProjectHeaderInfo = model.ProjectHeaderInfo;
        }

        /// <summary>
        /// PCB図面とスケマ図面が同じプロジェクトに属しているかを確認するためのIDです。PCBは常にnull
        /// </summary>
        [DataMember] public string ProjectId
        {
            get => this._projectId;
            set => this._projectId = value;
        }

        /// <summary>
        /// ブレッドです。
        /// </summary>
        [DataMember] public string ProjectBreath
        {
            get => this._projectBreath;
            set => this._projectBreath = value;
        }

        /// <summary>
        /// プロジェクト情報ファイルを構成する各設定ファイルのデータです。
        /// </summary>
        [DataMember] public SettingFileModel[] SettingsFileModels
        {
            get => this._settingsFileModels;
            set => this._settingsFileModels = value;
        }

        /// <summary>
        /// プロジェクトヘッダです。
        /// </summary>
        [DataMember] public ProjectHeaderInfoModel ProjectHeaderInfo
        {
            get => this._projectHeaderInfo;
            set => this._projectHeaderInfo = value;
        }
    }
}
