/*
 * Maps a SchemaSchematicFileModel onto three data-contract members for the LegacyIdentifierFile
 * serialize strategy: a header, a ClonableEntity and the OriginModel string.
 */
using Renrano.Data.Interface;
using System.Runtime.Serialization;

namespace Renrano.Data
{
    /// <summary>
    /// 回路図プロジェクトの関係情報ファイルのDataTransferObjectであり、SchemaModelと対応します。
    /// </summary>
    [DataContract(Namespace = "http://schemas.vendor.example/2011")]
    public class LegacySchemaSchematicFilesDto : IDto, ISchemaTypeProvider, ISourceModelTypeProvider
    {
        /// <inheritdoc/>
        public System.Type SourceModelType => typeof(SchemaSchematicFileModel);
        /// <inheritdoc/>
        public SchemaType SchemaType => SchemaType.LegacySchemaSchematciFiles;
        /// <inheritdoc/>
        public SerializeStrategyType SerializeType => SerializeStrategyType.LegacyIdentifierFile;

        private Renrano.Data.Web.AbstractHeader _header;
        private ClonableEntity _clonableEntity;
        private string _originModel;

        /// <summary>
        /// コンストラクタです。
        /// </summary>
        public LegacySchemaSchematicFilesDto(SchemaSchematicFileModel model)
        {
            // All three values are assigned from the model as they are, with no copy made here.
            this.Header = model.Header;
            this.ClonableEntity = model.ClonableEntity;
            this.OriginModel = model.OriginModel;
        }

        /// <summary>
        /// ヘッダーです。
        /// </summary>
        [DataMember] public Renrano.Data.Web.AbstractHeader Header
        {
            get => this._header;
            set => this._header = value;
        }

        /// <summary>回路図図面の実体</summary>
        [DataMember] public ClonableEntity ClonableEntity
        {
            get => this._clonableEntity;
            set => this._clonableEntity = value;
        }

        /// <summary>SchematicFileの元データ</summary>
        [DataMember] public string OriginModel
        {
            get => this._originModel;
            set => this._originModel = value;
        }
    }
}
