/*
 * Builds a snapshot of a project's settings files, either from a stored DTO (its legacy part plus
 * setting models) or from a live Project. Both paths fill the same state the same way. Header is
 * the first settings header that is a ProjectNode of the ProjectEnvironment type. UpdatedAt is the
 * latest ModifiedAt among the settings headers. Identity for hashing and equality comes from a
 * lazily cached Key built from Header and the runtime type. GetMD5 fingerprints the content by
 * hashing the serialized entities followed by the setting model payloads.
 */
using Renrano.Data.Interface;
using Renrano.Data.Interface.implement.Models;
using Renrano.Data.Web;
using Renrano.Utility.Cache;
using Renrano.Utility.Extension;
using System;
using System.Collections.Generic;
using System.Linq;

namespace Renrano.Data
{
    public class SchemaSettingsFileModel : IModel, IDifferentiableModel, ILegacyModel
    {
        private ProjectHeaderInfoModel _projectHeaderInfo;
        private SettingFileModel[] _settingsFileModels;
        private AbstractHeader _header;
        private string _projectBoneOriginModel;
        private Dictionary<SettingModelKey, ISettingModel> _settingModels;
        private ModelKey _key;
        DateTime _updatedAt;

        public ProjectHeaderInfoModel ProjectHeaderInfo
        {
            get { return _projectHeaderInfo; }
            set { _projectHeaderInfo = value; }
        } 
        public SettingFileModel[] SettingsFileModels
        {
            get { return _settingsFileModels; }
            set { _settingsFileModels = value; }
        } 
        public AbstractHeader Header
        {
            get { return _header; }
            private set { _header = value; }
        } 
        public string ProjectBoneOriginModel
        {
            get { return _projectBoneOriginModel; }
            set { _projectBoneOriginModel = value; }
        } 
        public Dictionary<SettingModelKey, ISettingModel> SettingModels
        {
            get { return _settingModels; }
            set { _settingModels = value; }
        } 

        public SchemaSettingsFileModel()
        {
        }

        public SchemaSettingsFileModel(SettingFileDto dto)
        {
            var legacy = dto.LegacySettingDto;
            SettingsFileModels = legacy.SettingsFileModels;
            ProjectHeaderInfo = legacy.ProjectHeaderInfo;
            ProjectBoneOriginModel = legacy.ProjectHeaderInfo?.OriginModel;
            SettingModels = dto.SettingModels == null
                ? new Dictionary<SettingModelKey, ISettingModel>()
                : new Dictionary<SettingModelKey, ISettingModel>(dto.SettingModels);

            foreach (var item in SettingsFileModels)
            {
                var env = item.ClonableEntity?.AnyEntities.First() as ProjectEnvironment;
                if (env != null)
                {
                    // Each environment gets its own copy of the dictionary, so adding or removing
                    // keys on one environment does not change this model's SettingModels.
                    env.SettingModels = new Dictionary<SettingModelKey, ISettingModel>(SettingModels);
                }                
            }

            var updatedAt = DateTime.MinValue;
            if (SettingsFileModels != null && SettingsFileModels.Length > 0)
            {
                // Max over nullable values skips nulls; if every header is a non-ProjectNode, the
                // result is null and GetValueOrDefault yields DateTime.MinValue.
                updatedAt = SettingsFileModels.Max(x =>
                {
                    var node = x.Header as ProjectNode;
                    return node is null ? default(DateTime?) : node.ModifiedAt;
                })
                .GetValueOrDefault();
            }
            // Header refers to the same node object as the matching SettingFileModel entry, not a
            // copy.
            Header = SettingsFileModels.Select(x => x.Header)
                .OfType<ProjectNode>()
                .Where(x => x.Type == typeof(ProjectEnvironment).FullName)
                .FirstOrDefault();
            UpdatedAt = updatedAt;
        }

        public static SchemaSettingsFileModel Create(Project project)
        {
            var result = new SchemaSettingsFileModel();
            var settingsFileModels = new List<SettingFileModel>();

            var bone = (ProjectBone)project.Header;
            result.ProjectHeaderInfo = new ProjectHeaderInfoModel
            {
                Breath = bone.Breath,
                Id = bone.ID,
                ProjectModifiedAt = bone.ModifiedAt,
                OriginModel = bone.CurrentModel(),
            };
            result.ProjectBoneOriginModel = bone.CurrentModel();

            if (bone.Metas == null)
            {
                // A null Metas list becomes an empty array, so readers of ProjectHeaderInfo.Metas
                // can iterate without a null check.
                result.ProjectHeaderInfo.Metas = new Meta[0];
            }
            else
            {
                result.ProjectHeaderInfo.Metas = bone.Metas.ToArray();
            }

            foreach (var settingIdentifier in project.SettingIdentifiers)
            {
                // The identifier is written into its node before the header is captured below, so
                // the model holds the node as it is after the write.
                settingIdentifier.WriteToNode(settingIdentifier.Header as ProjectNode, true);
                var settingFileModel = new SettingFileModel
                {
                    Header = settingIdentifier.Header,
                    ClonableEntity = settingIdentifier.ClonableEntity,
                    OriginModel = (settingIdentifier.Header as ProjectNode)?.CurrentModel(),
                };
                settingsFileModels.Add(settingFileModel);
            }

            result.SettingsFileModels = settingsFileModels.ToArray();
            result.SettingModels = new Dictionary<SettingModelKey, ISettingModel>(project.ProjectEnvironment.SettingModels);
            var updatedAt = DateTime.MinValue;
            if (result.SettingsFileModels != null && result.SettingsFileModels.Length > 0)
            {
                // For example, with headers modified at 10:00 and 12:00 plus one non-ProjectNode
                // header (null), dt is 12:00; with no ProjectNode headers at all, it is MinValue.
                var dt = result.SettingsFileModels.Max(x => (x.Header as ProjectNode)?.ModifiedAt);
                updatedAt = dt.HasValue ? dt.Value : DateTime.MinValue;
            }
            result.UpdatedAt = updatedAt;
            result.Header = result.SettingsFileModels.Select(x => x.Header)
                .OfType<ProjectNode>()
                .Where(x => x.Type == typeof(ProjectEnvironment).FullName)
                .FirstOrDefault();

            // Header is the identifier's own node object, so this rename also changes the name
            // seen through project.SettingIdentifiers.
            if (result.Header.Name == "default")
            {
                result.Header.Name = project.DefaultSettingName;
            }

            return result;
        }

        public DateTime UpdatedAt
        {
            get { return _updatedAt; }
            set { _updatedAt = value; }
        }

        public string KeyName => Header.Name;

        public string KeyID => string.Empty;

        /// <summary>
        /// The key is created on first access and cached; changing Header or its name afterwards
        /// does not change Key, GetHashCode or Equals.
        /// </summary>
        public IDifferentialbeModelKey Key => _key ?? (_key = new ModelKey(Header, GetType()));

        /// <summary>
        /// true if model has unknown stuff.
        /// </summary>
        public bool IsUnSupportedModel
        {
            get
            {
                // known model header format determine
                if (!ProjectBoneOriginModel.IsEmpty() && !PartsBase.IsKnownModel(ProjectBoneOriginModel))
                    return true;

                // model header logics determine
                foreach (var setting in SettingsFileModels)
                {
                    // Settings with no recorded origin model are not checked against known models.
                    if (setting.OriginModel.IsEmpty())
                        continue;

                    // Comparing with false means a header that is not a ProjectNode gives null and
                    // is not counted as unsupported.
                    if ((setting.Header as ProjectNode)?.KnownModels().Contains(setting.OriginModel) == false)
                        return true;
                }

                return false;
            }
        }

        public string GetMD5()
        {
            var entity = new ClonableEntity();
            // Entities are appended in settings-file order and then per-file order, so reordering
            // the files changes the resulting hash.
            foreach (var item in SettingsFileModels.SelectMany(x => x.ClonableEntity.AnyEntities))
            {
                entity.AnyEntities.Add(item);
            }
            return ToMD5(entity);
        }

        string ToMD5(ClonableEntity entity)
        {
            // Each setting model is turned into file info first; only the first Payload.Length
            // bytes of each Body are later hashed, in the dictionary's enumeration order.
            var models = SettingModels.Values.Select(x => FenvoDexile.CreateFileInfo(x)).ToArray();
            using (var stream = TemporaryMemoryStore.Create(TemporaryMemoryStore.StoredType.RamOnly).CreateStreamWriter())
            {
                entity.SerializeXml(stream);
                foreach (var model in models)
                {
                    stream.Write(model.Payload.Body, 0, model.Payload.Length);
                }
                // The stream is rewound after writing so hashing starts at the first byte,
                // covering the XML followed by all payloads.
                stream.Seek(0, System.IO.SeekOrigin.Begin);

                return stream.ToMD5();
            }
        }

        public override int GetHashCode()
        {
            // The hash depends only on the cached Key, so it stays stable for this instance even
            // if other fields change.
            return Key.GetHashCode();
        }
        public override bool Equals(object obj)
        {
            return Key.Equals(obj);
        }

        public string GetFileName()
        {
            // The file name is derived by SchemaProjectFileModel from this model as a whole.
            return SchemaProjectFileModel.ToFileNameForModel(this);
        }
    }
}
