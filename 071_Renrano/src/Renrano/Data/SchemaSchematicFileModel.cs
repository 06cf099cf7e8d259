/*
 * Holds a snapshot of a schematic file: its header, a ClonableEntity with the schematic data and
 * the libraries it refers to, its setting models, its update time and the model it came from.
 * Instances come from a legacy dto, from a ZIP-restored dto, or from Create, which reads a live
 * SchematicFileIdentifier. GetMD5 hashes the entity's XML together with the payload of each
 * setting model. Hash codes rest on a ModelKey that is built lazily.
 */
using Renrano.Data.PCB;
using System;
using System.Collections.Generic;
using System.Linq;
using System.IO;
using Renrano.Utility.Extension;
using Renrano.Data.Interface;
using Renrano.Data.Web;
using Renrano.Utility.Cache;
using System.Xml.Serialization;
using Renrano.Soap.Force;

namespace Renrano.Data
{
    public class SchemaSchematicFileModel : IModel, ISchemaHasHeaderModel, IDifferentiableModel, ILegacyModel
    {
        private ModelKey _key;

        /// <summary>
        /// 後方互換用コンストラクタ
        /// <para>内部でString専用のFenvoDexileReaderを呼び出す可能性があるので、ロジックと同じスレッドで実行すること</para>
        /// </summary>
        /// <param name="dto"></param>
        public SchemaSchematicFileModel(LegacySchemaSchematicFilesDto dto)
        {
            Header = dto.Header;
            ClonableEntity = dto.ClonableEntity;

            UpdatedAt = (Header as ProjectNode)?.ModifiedAt ?? DateTime.MinValue;
            OriginModel = dto.OriginModel;
        }

        /// <summary>
        /// 新しくZIP内の情報から復元するときに利用するコンストラクタ
        /// </summary>
        /// <param name="dto"></param>
        public SchemaSchematicFileModel(SchematicFileDto dto)
        {
            var ldto = dto.LegacySchematicDto;
            Header = ldto.Header;
            ClonableEntity = ldto.ClonableEntity;

            UpdatedAt = (Header as ProjectNode)?.ModifiedAt ?? DateTime.MinValue;
            OriginModel = ldto.OriginModel;

            // A null dto dictionary gives an empty one; otherwise the dictionary is copied and its
            // values are shared.
            SettingModels = dto.SettingModels != null ? new Dictionary<SettingModelKey, ISettingModel>(dto.SettingModels) : new Dictionary<SettingModelKey, ISettingModel>();
        }

        public SchemaSchematicFileModel()
        {
        }

        public ClonableEntity ClonableEntity { get; set; }
        public AbstractHeader Header { get; set; }
        public string OriginModel { get; set; }

        public Dictionary<SettingModelKey, ISettingModel> SettingModels { get; set; } = new Dictionary<SettingModelKey, ISettingModel>();

        public DateTime UpdatedAt { get; set; }

        /// <summary>
        /// Header.Name。
        /// <para>
        /// Keyの変更は、単純にフィールドの変更で行わないこと
        /// </para>
        /// </summary>
        public string KeyName => Header.Name;

        public string KeyID => Header.ID;

        public IDifferentialbeModelKey Key
        {
            get
            {
                // The key is built on the first read and kept, so replacing Header later does not
                // change it.
                if (_key == null)
                {
                    _key = new ModelKey(Header, GetType());
                }
                return _key;
            }
        }

        /// <summary>
        /// 古いバージョンで開いた場合　<see cref="ProjectNode.KnownModels"/>　にOriginModelが含まれていない
        /// <para>対象のモデルが不明なので、
        /// <see cref="SchematicFileIdentifier.Core"/>
        ///  はnullになる。</para>
        /// </summary>
        public bool IsUnSupportedModel
            => !OriginModel.IsEmpty() && (Header as ProjectNode)?.KnownModels().Contains(OriginModel) == false;

        /// <summary>
        /// The hash covers both the entity and every setting model, so a change to either one
        /// alters it.
        /// </summary>
        public string GetMD5() => Payload(this.ClonableEntity);

        private string Payload(ClonableEntity entity)
        {
            // The payload bytes of the setting models follow the XML in the dictionary's
            // enumeration order, and the hash depends on that order.
            var entities = this.SettingModels.Values.Select(a => FenvoDexile.CreateFileInfo((IModel)a)).ToArray();

            string hash;
            using (var ms = TemporaryMemoryStore.Create(TemporaryMemoryStore.StoredType.DataSchema).CreateStreamWriter())
            {
                // XMLを書き出す
                entity.SerializeXml(ms);

                foreach (var file in entities)
                {
                    ms.Write(file.Payload.Body, 0, file.Payload.Length);
                }

                // Rewinds to the start so that ToMD5 reads everything written above.
                ms.Seek(0, SeekOrigin.Begin);
                hash = ms.ToMD5();
            }
            return hash;
        }



        public static SchemaSchematicFileModel Create(SchematicFileIdentifier schematic_file_identifier)
        {
            schematic_file_identifier.WriteToNode(schematic_file_identifier.Header as ProjectNode, true);

            var schema = new SchemaSchematicFileModel();

            // The identifier's header object is stored as it is, not cloned.
            schema.Header = schematic_file_identifier.Header;

            if (schematic_file_identifier.Core != null)
            {
                // A set, so a library used by symbols in several sub-device cores is added only
                // once; symbols without a LibraryInstanceID are skipped.
                var lid = new HashSet<string>();

                foreach (var core in schematic_file_identifier.Core.GetSubDeviceCores(true))
                {
                    foreach (var symbol in core.DataManager.Objects.GetObjects<Symbol>())
                    {
                        if (symbol.LibraryInstanceID == null)
                        {
                            continue;
                        }

                        lid.Add(symbol.LibraryInstanceID);
                    }

                }

                List<string> list_instance_id = lid.ToList();
                // Sorting fixes the order in which libraries are appended, because the set's order
                // is not defined; the same content then gives the same XML and the same GetMD5.
                list_instance_id.Sort();

                var entity = new ClonableEntity();

                // The entity is written from the Core's own DataManager, while the sub-device
                // cores above are read only for their library IDs.
                schematic_file_identifier.Core.DataManager.WriteFromEntity(entity);

                if (schematic_file_identifier.ParentProject != null)
                {
                    foreach (string instance_id in list_instance_id)
                    {
                        // IDs that the parent project cannot resolve are skipped, and with no
                        // parent project no libraries are added.
                        var library = schematic_file_identifier.ParentProject.GetLibrary(instance_id);

                        if (library != null)
                        {
                            entity.AnyEntities.Add(library);
                        }
                    }
                }

                // If Core is null, ClonableEntity stays unset.
                schema.ClonableEntity = entity;
            }

            // Setting models come only from a Core that implements ISettingModelsProvider, and the
            // dictionary is copied.
            if (schematic_file_identifier.Core is ISettingModelsProvider setting && setting.SettingModels != null)
            {
                schema.SettingModels = new Dictionary<SettingModelKey, ISettingModel>(setting.SettingModels);
            }

            schema.UpdatedAt = (schema.Header as ProjectNode)?.ModifiedAt ?? DateTime.MinValue;
            schema.OriginModel = (schematic_file_identifier.Header as ProjectNode)?.CurrentModel();

            return schema;
        }

        /// <summary>
        /// Delegates to Key, which is built from the header and the runtime type.
        /// </summary>
        public override int GetHashCode() => Key.GetHashCode();

        public override bool Equals(object obj) => Key.Equals(obj);

        public string GetFileName() => SchemaProjectFileModel.ToFileNameForModel(this);
    }
}
