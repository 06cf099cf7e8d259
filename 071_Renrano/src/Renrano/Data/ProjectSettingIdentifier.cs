using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Xml.Serialization;
using System.Runtime.Serialization;
using Renrano.Data.Interface;
using Renrano.Data.Web;
using static Renrano.Data.Web.Meta;
using Renrano.Utility.Cache;
using Renrano.Utility.Const;
using Renrano.Utility.Extension;
using Renrano.Data.IO;

namespace Renrano.Data
{
    [XmlType(Namespace = "http://schemas.vendor.example/2011")]
    [XmlRoot(Namespace = "http://schemas.vendor.example/2011", IsNullable = true)]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd2code.run", "1.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="ProjectSettingIdentifier", Namespace="http://schemas.vendor.example/2011")]
    public partial class ProjectSettingIdentifier : AbstractDataIdentifier
    {
        [IgnoreDataMember]
        [XmlIgnore]
        public ClonableEntity ClonableEntity
        {
            get { return _clonableEntity; }
            set { _clonableEntity = value; }
        }
        private ClonableEntity _clonableEntity;

        public override string Name
        {
            get => FixName;
            set => FixName = value;
        }

        [DataMember]
        public string FixType
        {
            get { return fixTypeField; }
            set
            {
                if (fixTypeField != null && fixTypeField.Equals(value)) return;
                this.OnBeforePropertyChanged(nameof(FixType), this);
                fixTypeField = value;
                this.OnAfterPropertyChanged(nameof(FixType), this);
            }
        }
        private string fixTypeField;

        #region Methods

        public override void OnCreated(bool force)
        {
            if (this.Header is null) return;
            if (this.ClonableEntity is not null) return;
            if (is_created) return;
            is_created = true;
            this.WriteProject();
        }
        public override void OnUpdated(bool force)
        {
            if (this.Header is ProjectNode header)
            {
                if (WriteToNode(header, force))
                {
                    this.IsUpdated = true;
                }
            }
            base.OnUpdated(force);
        }

        public override bool WriteToNode(ProjectNode node, bool force)
        {
            if (node is null) return false;

            // Schematic Environment
            {
                bool isTypeEnv = typeof(SchematicEnvironment).FullName == node.Type;
                if (isTypeEnv && WriteProjectSetting(node, this.ParentProject.SchematicEnvironment, force)) return true;
            }

            // Project Environment
            if (typeof(ProjectEnvironment).FullName == node.Type && WriteProjectSetting(node, this.ParentProject.ProjectEnvironment, force)) return true;

            // Project Has Library
            if (typeof(ProjectHasLibrary).FullName == node.Type && WriteProjectSetting(node, this.ParentProject.Libraries, force)) return true;

            // Data Base
            if (typeof(Renrano.Data.IO.SQLite).FullName == node.Type)
            {
                if (this.ParentProject.InnerDb_Path.IsEmpty()) return true;
                var fi = new FileInfo(this.ParentProject.InnerDb_Path);
                if (fi.Exists)
                {
                    if (fi.LastWriteTimeUtc != this.ParentProject.InnerDb_UpdatedAt || force)
                    {
                        var tmpPath = ApplicationPath.GetTemporaryFile();

                        var tm = TemporaryMemoryStore.Create(TemporaryMemoryStore.StoredType.File);

                        tm.ImportFile(fi.FullName);

                        var newHash = tm.ToMD5();
                        if (node.Hash != newHash || force)
                        {
                            node.SetSaveableBinary(tm);
                            node.Hash = newHash;

                            return true;
                        }
                    }
                }
            }

            // Error Dictionary
            if (typeof(ErrorDataDictionary).FullName == node.Type && WriteProjectSetting(node, this.ParentProject.ErrorDataDictionary, force)) return true;

            // Elefab Environment
            if (typeof(ElefabEnvironment).FullName == node.Type && WriteProjectSetting(node, this.ParentProject.ElefabEnvironment, force)) return true;
            // Drarizo Environment
            if (typeof(DrarizoEnvironment).FullName == node.Type && (node.GetMetaValue(Types.pbancom_board_id) != this.ParentProject.DrarizoEnvironment.BoardID || force))
            {
                if (this.ParentProject.DrarizoEnvironment.BoardID.IsEmpty())
                {
                    node.RemoveMetaValue(Types.pbancom_board_id);
                }
                else
                {
                    node.SetMetaValue(Types.pbancom_board_id, this.ParentProject.DrarizoEnvironment.BoardID);
                }
            }

            // Environment
            if (typeof(ProjectAttributesEnvironment).FullName == node.Type && WriteProjectSetting(node, this.ParentProject.ProjectAttributesEnvironment, force)) return true;

            // Spice Environment
            if (typeof(SpiceEnvironment).FullName == node.Type && WriteProjectSetting(node, this.ParentProject.SpiceEnvironment, force)) return true;

            // Connection Info Collection
            if (typeof(ConnectionInfoCollection).FullName == node.Type && WriteProjectSetting(node, this.ParentProject.ConnectionInfos, force)) return true;

            // Force Workspace
            if (typeof(ForceWorkspace).FullName == node.Type && WriteProjectSetting(node, this.ParentProject.ForceWorkspace, force)) return true;

            return false;
        }
        public override void OnDeleted()
        {
        }
        public void WriteProject()
        {
            string type = this.FixType;
            switch (type)
            {
                // Schematic Environment
                case var @a when @a == typeof(SchematicEnvironment).FullName:
                    {
                        if (this.ClonableEntity is null)
                        {
                            if (this.Header.LoadClonableEntity(GetIO()) is not ClonableEntity m) return;
                            this.ClonableEntity = m;
                            if (this.ClonableEntity is null) return;
                        }
                        if (this.ClonableEntity.AnyEntities.OfType<SchematicEnvironment>().FirstOrDefault() is SchematicEnvironment f)
                        {
                            this.ParentProject.SchematicEnvironment = f;
                        }
                        break;
                    }
                // Project Environment
                case var @a when @a == typeof(ProjectEnvironment).FullName:
                    {
                        if (this.ClonableEntity is null)
                        {
                            if (this.Header.LoadClonableEntity(GetIO()) is not ClonableEntity m) return;
                            this.ClonableEntity = m;
                            if (this.ClonableEntity is null) return;
                        }
                        if (this.ClonableEntity.AnyEntities.OfType<ProjectEnvironment>().FirstOrDefault() is ProjectEnvironment f)
                        {
                            this.ParentProject.ProjectEnvironment = f;
                        }
                        break;
                    }
                // Design Project Has Library
                case var @a when @a == typeof(ProjectHasLibrary).FullName:
                    {
                        if (this.ClonableEntity is null)
                        {
                            if (this.Header.LoadClonableEntity(GetIO()) is not ClonableEntity m) return;
                            this.ClonableEntity = m;
                            if (this.ClonableEntity is null) return;
                        }
                        this.ParentProject.Libraries.Clear();
                        foreach (var item in this.ClonableEntity.AnyEntities.OfType<ProjectHasLibrary>())
                        {
                            this.ParentProject.Libraries.Add(item);
                        }
                        break;
                    }
                case var @a when @a == typeof(Renrano.Data.IO.SQLite).FullName:
                    {
                        break;
                    }
                // Error Dictionary
                case var @a when @a == typeof(ErrorDataDictionary).FullName:
                    {
                        if (this.ClonableEntity is null)
                        {
                            if (this.Header.LoadClonableEntity(GetIO()) is not ClonableEntity m) return;
                            this.ClonableEntity = m;
                            if (this.ClonableEntity is null) return;
                        }
                        if (this.ClonableEntity.AnyEntities.OfType<ErrorDataDictionary>().FirstOrDefault() is ErrorDataDictionary f)
                        {
                            this.ParentProject.ErrorDataDictionary = f;
                        }
                        break;
                    }
                // Elefab Environment
                case var @a when @a == typeof(ElefabEnvironment).FullName:
                    {
                        if (this.ClonableEntity is null)
                        {
                            if (this.Header.LoadClonableEntity(GetIO()) is not ClonableEntity m) return;
                            this.ClonableEntity = m;
                            if (this.ClonableEntity is null) return;
                        }
                        if (this.ClonableEntity.AnyEntities.OfType<ElefabEnvironment>().FirstOrDefault() is ElefabEnvironment f)
                        {
                            this.ParentProject.ElefabEnvironment = f;
                        }
                        break;
                    }
                // Drarizo Environment
                case var @a when @a == typeof(DrarizoEnvironment).FullName:
                    {
                        if (this.Header is PartsBase partsBase)
                        {
                            this.ParentProject.DrarizoEnvironment.BoardID = partsBase.GetMetaValue(Types.pbancom_board_id);
                        }
                        break;
                    }
                // Environment
                case var @a when @a == typeof(ProjectAttributesEnvironment).FullName:
                    {
                        if (this.ClonableEntity is null)
                        {
                            if (this.Header.LoadClonableEntity(GetIO()) is not ClonableEntity m) return;
                            this.ClonableEntity = m;
                            if (this.ClonableEntity is null) return;
                        }
                        if (this.ClonableEntity.AnyEntities.OfType<ProjectAttributesEnvironment>().FirstOrDefault() is ProjectAttributesEnvironment f)
                        {
                            this.ParentProject.ProjectAttributesEnvironment = f;
                        }
                        break;
                    }
                // Spice Environment
                case var @a when @a == typeof(SpiceEnvironment).FullName:
                    {
                        if (this.ClonableEntity is null)
                        {
                            if (this.Header.LoadClonableEntity(GetIO()) is not ClonableEntity m) return;
                            this.ClonableEntity = m;
                            if (this.ClonableEntity is null) return;
                        }
                        if (this.ClonableEntity.AnyEntities.OfType<SpiceEnvironment>().FirstOrDefault() is SpiceEnvironment f)
                        {
                            this.ParentProject.SpiceEnvironment = f;
                        }
                        break;
                    }
                // Connection Info Collection
                case var @a when @a == typeof(ConnectionInfoCollection).FullName:
                    {
                        if (this.ClonableEntity is null)
                        {
                            if (this.Header.LoadClonableEntity(GetIO()) is not ClonableEntity m) return;
                            this.ClonableEntity = m;
                            if (this.ClonableEntity is null) return;
                        }
                        if (this.ClonableEntity.AnyEntities.OfType<ConnectionInfoCollection>().FirstOrDefault() is ConnectionInfoCollection f)
                        {
                            this.ParentProject.ConnectionInfos = f;
                        }
                        break;
                    }
                // Force Workspace
                case var @a when @a == typeof(ForceWorkspace).FullName:
                    {
                        if (this.ClonableEntity is null)
                        {
                            if (this.Header.LoadClonableEntity(GetIO()) is not ClonableEntity m) return;
                            this.ClonableEntity = m;
                            if (this.ClonableEntity is null) return;
                        }
                        if (this.ClonableEntity.AnyEntities.OfType<ForceWorkspace>().FirstOrDefault() is ForceWorkspace v)
                        {
                            this.ParentProject.ForceWorkspace = v;
                        }
                        break;
                    }
                // Cache Information
                case "Renrano.Data.ProjectHasCache":
                    break;
                default:
                    Renrano.Utility.Debug.Setting.Break();
                    break;
            }
        }

        #endregion

        #region Private Methods
        protected override void OnAfterPropertyChanged(string propertyName, EntityBase sender)
        {
            base.OnAfterPropertyChanged(propertyName, sender);
        }

        bool WriteProjectSetting(ProjectNode node, Entity entity, bool force)
            => WriteProjectSetting(node, new[] { entity }, force);
        bool WriteProjectSetting(ProjectNode node, IEnumerable<Entity> entity, bool force)
        {
            var clonable = new ClonableEntity();
            clonable.AnyEntities.AddRange(entity);
            this.ClonableEntity = clonable;

            using var wholeStream = new MemoryStream();

            var nodes = new List<IpartsIO_ExModel>();
            if (clonable.AnyEntities.Count == 1)
            {
                foreach (var item in clonable.AnyEntities.First().SettingModels)
                {
                    var tm = TemporaryMemoryStore.Create(TemporaryMemoryStore.StoredType.Memory);

                    using (var stream = tm.CreateStreamWriter())
                    {
                        new ModelWriter(stream, item.Value);
                    }

                    using (var s = tm.CreateStreamReader())
                    {
                        s.CopyTo(wholeStream);
                    }

                    nodes.Add(new IpartsIO_ExModel() { file_name = $"{item.Key}{".dat"}", body = tm });
                }
            }

            var _tm = TemporaryMemoryStore.Create(TemporaryMemoryStore.StoredType.Memory);
            using (var stream = _tm.CreateStreamWriter())
            {
                clonable.SerializeXml(stream);

                stream.Flush();
                stream.Seek(0, SeekOrigin.Begin);
                stream.CopyTo(wholeStream);
                stream.Seek(0, SeekOrigin.Begin);

                wholeStream.Seek(0, SeekOrigin.Begin);
                var newHash = wholeStream.ToMD5();

                if (node.Hash != newHash || force)
                {
                    node.SetSaveableBinary(null, _tm, nodes.ToArray());

                    node.Hash = newHash;

                    return true;
                }
            }

            _tm.SafeDispose();
            _tm = null;
            return false;
        }

        #endregion
    }
}
