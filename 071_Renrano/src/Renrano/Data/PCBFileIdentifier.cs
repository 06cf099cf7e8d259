using System.Collections.Generic;
using System.IO;
using System.IO.Compression;
using System.Linq;
using System.Xml.Serialization;
using System.Runtime.Serialization;
using ProtoBuf;
using Renrano.Utility.Cache;
using Renrano.Data.Interface;
using Renrano.Data.PCB;
using Renrano.Data.Web;
using Renrano.Utility.Extension;

namespace Renrano.Data
{
    [XmlType(Namespace = "http://schemas.vendor.example/2011")]
    [XmlRoot(Namespace = "http://schemas.vendor.example/2011", IsNullable = true)]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd2code.run", "1.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="PCBFileIdentifier", Namespace="http://schemas.vendor.example/2011")]
    public class PCBFileIdentifier : FileIdentifier
    {

        [IgnoreDataMember]
        [XmlIgnore]
        public PCB.ClonableEntity SerializedEntity
        {
            get { return SerializedEntity_; }
            set { SerializedEntity_ = value; }
        }
        private PCB.ClonableEntity SerializedEntity_;

        [IgnoreDataMember]
        [XmlIgnore]
        public IPCBDataCoreInfo Core
        {
            get { return _core; }
            set
            {
                if (_core != null)
                    _core.IsDirtyChanged -= C_IsDirtyChanged;
                _core = value;
                if (_core != null)
                {
                    _core.IsDirtyChanged -= C_IsDirtyChanged;
                    _core.IsDirtyChanged += C_IsDirtyChanged;
                }
            }
        }
        [IgnoreDataMember]
        [XmlIgnore]
        private IPCBDataCoreInfo _core = null;

        [ProtoIgnore]
        [XmlIgnore]
        [IgnoreDataMember]
        public override bool SharedIsDirty
        {
            get { return Core is not null and { IsDirty: true }; }
            set
            {
                if (Core is not null)
                {
                    Core.IsDirty = value;
                }
            }
        }

        public override bool IsUpdated
        {
            get => Core is not null and { IsDirty: true };
            set
            {
                if (Core is null) return;
                if (Core.IsDirty == value) return;

                this.OnBeforePropertyChanged(nameof(IsUpdated), this);
                Core.IsDirty = value;
                this.OnAfterPropertyChanged(nameof(IsUpdated), this);
            }
        }
        private void C_IsDirtyChanged(object sender, System.EventArgs e)
        {
           this.OnPropertyChanged(nameof(IsUpdated));
        }
        public override void Dispose()
        {
            base.Dispose();
            _core.SafeDispose();
            this.Core = null;
        }
        public override void Rename(string name)
        {
            bool isChange = this.FixName != name;

            if (isChange) base.Rename(name);
            if (!isChange) return;

            Core?.Rename(name);
        }
        public override void OnCreated(bool force)
        {
            do
            {
                if (!force && SerializedEntity is not null) break;
                if (!force && this.Core is not null) break;
                if (this.HexBinary is not null)
                {
                    using (var o = new MemoryStream())
                    using (var xs = new MemoryStream(this.HexBinary))
                    using (var z = new GZipStream(xs, CompressionMode.Decompress))
                    {
                        var bytes = new byte[1024];
                        int byteRead;
                        while (0 < (byteRead = z.Read(bytes, 0, bytes.Length)))
                        {
                            o.Write(bytes, 0, byteRead);
                        }
                        o.Seek(0, SeekOrigin.Begin);

                        var o1 = PCB.SerializableObject.DeserializeXml(o);
                        if (o1 is PCB.ClonableEntity me)
                        {
                            ReadFromEntity(me);
                        }

                        if (SerializedEntity is null)
                        {
                            Renrano.Utility.Debug.Setting.Break();
                        }

                        return;
                    }
                }
                else if (this.FixPath is not null && this.Header is not null)
                {
                    var entity = this.Header.LoadPCBClonableEntity(GetIO());
                    if (entity is not null)
                    {
                        ReadFromEntity(entity);
                    }
                }
            }
            while (false);
        }
        public override void OnUpdated(bool force)
        {
            base.OnUpdated(force);
        }
        public override void OnCommited()
        {
            base.OnCommited();
            Core?.Saved();
            Core?.SourceChanged();
            if (this.Core is not null)
            {
                Breath = Core.Catetaker.Breath.ToString();
            }
        }

        public override bool WriteToNode(ProjectNode node, bool force)
        {
            if (node is null) return false;
            if (this.Core is null) return false;
            if (!(Core.IsDirty || force)) return false;

            var nodes = new List<IpartsIO_ExModel>();

            using (var wholeStream = new MemoryStream())
            {
                var env = this.Core?.Environment;
                if (env?.SettingModels is not null)
                {
                    foreach (var item in env.SettingModels)
                    {
                        var tm = TemporaryMemoryStore.CreateByFeeling(item.Value);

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


                TemporaryMemoryStore _tm = TemporaryMemoryStore.Create(TemporaryMemoryStore.StoredType.Memory);

                using (var stream = _tm.CreateStreamWriter())
                {
                    var dummy = new PCB.ClonableEntity();
                    this.WriteFromEntity(dummy);
                    dummy.SerializeXml(stream);

                    stream.Flush();
                    stream.Seek(0, SeekOrigin.Begin);
                    stream.CopyTo(wholeStream);
                    stream.Seek(0, SeekOrigin.Begin);

                    wholeStream.Seek(0, SeekOrigin.Begin);
                    var newHash = wholeStream.ToMD5();

                    if (node.Hash != newHash || force)
                    {
                        node.Hash = newHash;
                        node.SetSaveableBinary(null, _tm, nodes.ToArray());
                        return true;
                    }
                }

                _tm.SafeDispose();
                _tm = null;
                return false;
            }
        }

        public void ReadFromEntity(PCB.ClonableEntity entity)
        {
            this.SerializedEntity = entity;

            var env = entity.AnyEntities.OfType<PCBEnvironment>().FirstOrDefault();
            entity.AnyEntities.OfType<PCBObjects>().FirstOrDefault().Environments = env;
        }

        public void WriteFromEntity(PCB.ClonableEntity entity)
            => WriteFromEntity(entity, this.Core);

        public static void WriteFromEntity(PCB.ClonableEntity entity, IPCBDataCoreInfo core)
        {
            entity.AnyEntities.Clear();
            entity.AnyEntities.Add(core.DataManager);
            entity.AnyEntities.Add(core.Environment);
        }
    }
}
