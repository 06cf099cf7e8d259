/*
 * Represents the legacy project file through data-contract serialization under the
 * LegacyProjectFile strategy. It carries a single string array taken from a
 * SchemaProjectFileModel.
 */
using Renrano.Data.Interface;
using System.Runtime.Serialization;

namespace Renrano.Data
{
    /// <summary>
    /// RenranoプロジェクトファイルのDataTransferObjectであり、SchemaModelと対応します。
    /// </summary>
    [DataContract(Namespace = "http://schemas.vendor.example/2011")]
    public class LegacySchemaProjectFileDto : IDto, ISchemaTypeProvider, ISourceModelTypeProvider
    {
        /// <inheritdoc/>
        public System.Type SourceModelType => typeof(SchemaProjectFileModel);
        /// <inheritdoc/>
        public SchemaType SchemaType => SchemaType.LegacySchemaProjectFile;
        /// <inheritdoc/>
        public SerializeStrategyType SerializeType => SerializeStrategyType.LegacyProjectFile;

        private string[] _fileNames;

        /// <summary>
        /// コンストラクタです。
        /// </summary>
        public LegacySchemaProjectFileDto() { }

        /// <summary>
        /// コンストラクタです。
        /// </summary>
        public LegacySchemaProjectFileDto(SchemaProjectFileModel model)
        {
            // Takes the model's array itself, so the DTO and the model share it, and element
            // changes made through either show in both. A null model throws
            // NullReferenceException.
            this.FileNames = model.FileNames;
        }

        /// <summary>
        /// 親回路図,パターン図のプロジェクトファイルからの相対パスです。
        /// </summary>
        [DataMember] public string[] FileNames
        {
            get => this._fileNames;
            set => this._fileNames = value;
        }
    }
}
