using Ionic.Zip;
using ProtoBuf;
using Renrano.Data.Web;
using Renrano.Utility.Cache;
using Renrano.Utility.Extension;
using System;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
using System.IO.Compression;
using System.Linq;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace Renrano.Data
{
    /// <summary>
    /// Schematicファイルを格納するクラスです．
    /// </summary>
    [GeneratedCode("xsd2code.run", "1.0.0.0")]
    [Serializable]
    [DesignerCategory("code")]
    [XmlType(Namespace = "http://schemas.zaldarel.com/2011")]
    [XmlRoot(Namespace = "http://schemas.zaldarel.com/2011", IsNullable = true)]
    [DataContract(Name = "SchematicFileIdentifier", Namespace = "http://schemas.zaldarel.com/2011")]
    public class SchematicFileIdentifier : FileIdentifier
    {
        /// <summary>
        /// SerializeされたEntityデータ
        /// </summary>
        [IgnoreDataMember]
        [XmlIgnore]
        public ClonableEntity SerializedEntity { get; set; } = null;
        [IgnoreDataMember]
        [XmlIgnore]
        private Interface.IDataCoreInfo _core = null;
        /// <summary>
        /// Entity集合
        /// </summary>
        [IgnoreDataMember]
        [XmlIgnore]
        public Interface.IDataCoreInfo Core
        {
            get => _core;
            set
            {
                if (_core != null)
                    _core.IsDirtyChanged -= sch_IsDirtyChanged;
                _core = value;
                if (_core != null)
                {
                    _core.IsDirtyChanged -= sch_IsDirtyChanged;
                    _core.IsDirtyChanged += sch_IsDirtyChanged;
                }
            }
        }
        [ProtoIgnore]
        [XmlIgnore]
        [IgnoreDataMember]
        public override bool SharedIsDirty
        {
            get { return Core != null && Core.IsDirty; }
            set { if (Core != null) Core.IsDirty = value; }
        }

        public override bool IsUpdated
        {
            get
            {
                if (Core == null)
                    return false;
                return Core.IsDirty;
            }
            set
            {
                if (Core != null)
                {
                    if (Core.IsDirty == value)
                        return;
                    OnBeforePropertyChanged("IsUpdated", this);
                    Core.IsDirty = value;
                    this.OnAfterPropertyChanged("IsUpdated", this);
                }
            }
        }
        private void sch_IsDirtyChanged(object sender, EventArgs e)
            => OnPropertyChanged("IsUpdated");

        public override void Dispose()
        {
            base.Dispose();
            _core?.SafeDispose();
            Core = null;
        }

        public override void Rename(string name)
        {
            if (Name == name)
                return;
            base.Rename(name);
            Core?.Rename(name);
        }

        /// <summary>
        /// 作成時の動作
        /// </summary>
        public override void OnCreated(bool force)
        {
            if (Core != null)
                return;

            if (HexBinary != null)
            {
                using (MemoryStream ms = new MemoryStream())
                using (MemoryStream bin = new MemoryStream(HexBinary))
                using (GZipStream zip = new GZipStream(bin, CompressionMode.Decompress))
                {
                    byte[] buffer = new byte[1024];
                    int p;
                    while (0 < (p = zip.Read(buffer, 0, buffer.Length)))
                        ms.Write(buffer, 0, p);
                    ms.Seek(0, SeekOrigin.Begin);

                    var ce = SerializableObject.DeserializeXml(ms) as ClonableEntity;
                    ReadFromEntity(ce);
                }

            }
            else
            {
                if (FixPath != null && ParentProject.CpmFileIdMapper == null && Header != null)
                {
                    var crt = Header.LoadClonableEntity(GetIO(true));
                    if (crt != null)
                        ReadFromEntity(crt);
                }
            }
        }

        public override void OnUpdated(bool force)
        {
            base.OnUpdated(force);
        }

        public override void OnCommited()
        {
            base.OnCommited();
            if (Core != null)
            {
                Core.Saved();
                this.Core.SourceChanged();
                Breath = Core.Catetaker.Breath.ToString();
            }
        }

        public override bool WriteToNode(ProjectNode node, bool force)
        {
            if (node == null)
                return false;
            if (Core != null && (Core.IsDirty || force))
            {
                List<string> key = new List<string>();
                HashSet<string> liblibs = new HashSet<string>();
                foreach (var sch in Core.GetSubDeviceCores(true))
                    foreach (var sym in sch.DataManager.Objects.GetObjects<Symbol>())
                    {
                        if (sym.LibraryInstanceID != null)
                            liblibs.Add(sym.LibraryInstanceID);
                    }

                key = liblibs.ToList();
                key.Sort();

                using (MemoryStream copyer = new MemoryStream())
                {
                    List<Interface.IpartsIO_ExModel> keyValuePairs = new List<Interface.IpartsIO_ExModel>();
                    if (Core is Interface.ISettingModelsProvider smp && smp?.SettingModels != null)
                    {
                        foreach (var settingModel in smp.SettingModels)
                        {
                            var temp = TemporaryMemoryStore.CreateByFeeling(settingModel.Value);
                            using (var temp_w = temp.CreateStreamWriter())
                                new ModelWriter(temp_w, settingModel.Value);
                            using (var temp_r = temp.CreateStreamReader())
                                temp_r.CopyTo(copyer);
                            keyValuePairs.Add(new Interface.IpartsIO_ExModel() { file_name = $"{settingModel.Key}.dat", body = temp });
                        }
                    }
                    var byteData = TemporaryMemoryStore.Create(TemporaryMemoryStore.StoredType.RAM);
                    using (Stream wf = byteData.CreateStreamWriter())
                    {
                        ClonableEntity ce = new ClonableEntity();
                        Core.DataManager.WriteFromEntity(ce);
                        if (ParentProject != null)
                        {
                            foreach (var item in key)
                            {
                                var s = ParentProject.GetLibrary(item);
                                if (s != null)
                                    ce.AnyEntities.Add(s);
                            }
                        }

                        ce.SerializeXml(wf);
                        wf.Flush();
                        wf.Seek(0, SeekOrigin.Begin);
                        wf.CopyTo(copyer);
                        copyer.Seek(0, SeekOrigin.Begin);
                        string hash = copyer.ToMD5();
                        if (hash != node.Hash || force)
                        {
                            node.Hash = hash;
                            node.SetSaveableBinary(null, byteData, keyValuePairs.ToArray());
                            return true;
                        }
                    }
                    byteData.SafeDispose();
                    byteData = null;
                }
            }
            return false;
        }

        public void ReadFromEntity(ClonableEntity entity)
        {
            SerializedEntity = entity;
        }
    }
}
