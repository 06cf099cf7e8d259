using Ionic.Zip;
using Renrano.Data.PCB;
using Renrano.Utility.Cache;
using Renrano.Utility.Collection;
using Renrano.Utility.Extension;
using System;
using System.Collections.Generic;
using System.IO;
using System.IO.Compression;
using System.Linq;
using System.Xml.Serialization;

using Renrano.Data.Web;
using System.Runtime.Serialization;
using System.CodeDom.Compiler;
using System.Xml.Schema;
using System.ComponentModel;
using ProtoBuf;

namespace Renrano.Data
{
    [GeneratedCode("xsd2code.run", "1.0.0.0")]
    [Serializable]
    [DesignerCategory("code")]
    [XmlType(Namespace = "http://schemas.zaldarel.com/2011")]
    [XmlRoot(Namespace = "http://schemas.zaldarel.com/2011", IsNullable = true)]
    [DataContract(Name = "PanelFileIdentifier", Namespace = "http://schemas.zaldarel.com/2011")]
    public class PanelFileIdentifier : FileIdentifier
    {
        [IgnoreDataMember]
        [XmlIgnore]
        public PCB.ClonableEntity SerializedEntity { get; set; } = null;

        [IgnoreDataMember]
        [XmlIgnore]
        private IPanelDataCoreInfo _core = null;

        [IgnoreDataMember]
        [XmlIgnore]
        public IPanelDataCoreInfo Core
        {
            get => _core;
            set
            {
                if (_core != null)
                    _core.IsDirtyChanged -= _core_IsDirtyChanged;
                _core = value;
                if (_core != null)
                {
                    _core.IsDirtyChanged -= _core_IsDirtyChanged;
                    _core.IsDirtyChanged += _core_IsDirtyChanged;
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
                return Core != null && Core.IsDirty;
            }
            set
            {
                if (Core != null)
                {
                    if (Core.IsDirty == value)
                        return;
                    OnBeforePropertyChanged("IsUpdated", this);
                    Core.IsDirty = value;
                    OnAfterPropertyChanged("IsUpdated", this);
                }
            }
        }
        private void _core_IsDirtyChanged(object sender, EventArgs e)
            =>OnPropertyChanged("IsUpdated");
        public override void Dispose()
        {
            base.Dispose();
            _core?.SafeDispose();
            Core = null;
        }

        public override void Rename(string name)
        {
            if (FixName == name)
                return;
            base.Rename(name);
            Core?.Rename(name);
        }

        public override void OnCreated(bool force)
        {
            if (force || SerializedEntity == null)
            {
                if (!force && Core != null)
                    return;

                if (HexBinary != null)
                {
                    using (var ms = new MemoryStream())
                    using (var bin = new MemoryStream(HexBinary))
                    using (var zip = new GZipStream(bin, CompressionMode.Decompress))
                    {
                        byte[] buffer = new byte[1024];
                        int p;
                        while (0 < (p = zip.Read(buffer, 0, buffer.Length)))
                            ms.Write(buffer, 0, p);
                        ms.Seek(0, SeekOrigin.Begin);

                        var ce = PCB.SerializableObject.DeserializeXml(ms) as PCB.ClonableEntity;
                        if (ce != null)
                            ReadFromEntity(ce);
                        if (SerializedEntity == null)
                            Renrano.Utility.Debug.Setting.Break();
                    }
                }
                else
                {
                    if (FixPath != null && Header != null)
                    {
                        var crt = Header.LoadPCBClonableEntity(GetIO(true));
                        if (crt != null)
                            ReadFromEntity(crt);
                    }
                }
            }
        }

        public override void OnCommited()
        {
            base.OnCommited();
            IPanelDataCoreInfo crt = Core;
            if (crt != null)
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
                List<Interface.IpartsIO_ExModel> keyValuePairs = new List<Interface.IpartsIO_ExModel>();

                using (MemoryStream copyer = new MemoryStream())
                {
                    PCBEnvironment env = Core?.Environment;
                    if(env?.SettingModels !=null)
                    {
                        foreach(var settingModel in env.SettingModels)
                        {
                            var temp = TemporaryMemoryStore.CreateByFeeling(settingModel.Value);
                            using (var temp_w = temp.CreateStreamWriter())
                                new ModelWriter(temp_w, settingModel.Value);
                            using (var temp_r = temp.CreateStreamReader())
                                temp_r.CopyTo(copyer);
                            keyValuePairs.Add(new Interface.IpartsIO_ExModel() {file_name = $"{settingModel.Key}.dat", body = temp });
                        }
                    }

                    var byteData = TemporaryMemoryStore.Create(TemporaryMemoryStore.StoredType.RAM);
                    using (Stream wf = byteData.CreateStreamWriter())
                    {
                        PCB.ClonableEntity ce = new PCB.ClonableEntity();
                        WriteFromEntity(ce, Core);
                        ce.SerializeXml(wf);
                        wf.Flush();
                        wf.Seek(0, SeekOrigin.Begin);

                        wf.CopyTo(copyer);
                        wf.Seek(0, SeekOrigin.Begin);
                        copyer.Seek(0, SeekOrigin.Begin);

                        var hash = copyer.ToMD5();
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
        public static void WriteFromEntity(PCB.ClonableEntity entity, IPanelDataCoreInfo core)
        {
            entity.AnyEntities.Clear();
            entity.AnyEntities.Add(core.DataManager);
            entity.AnyEntities.Add(core.Environment);

            if (core.ObjectsInPanel != null)
            {
                var ks = new HashSet<string>();
                foreach (var panel in core.DataManager.Objects.Panels)
                {
                    ks.Add(Panel.ToPanelKey(panel.ProjectPath, panel.PCBPath));
                }
                foreach (string key in core.ObjectsInPanel.Keys)
                {
                    if (ks.Contains(key))
                    {
                        string panelProjectName = core.ObjectsInPanel[key].ProjectName;
                        string panelPCBName = core.ObjectsInPanel[key].PCBName;
                        string panelViewName = core.ObjectsInPanel[key].ViewName;
                        DateTime panelModifiedAt = core.ObjectsInPanel[key].ModifiedAt;
                        IPCBDataCoreInfo panelCore = core.ObjectsInPanel[key].Core;

                        entity.AnyEntities.Add(new PanelEntity //それぞれの基板情報を参照する。
                        {
                            ProjectPath = panelProjectName,
                            ViewName = panelViewName,
                            ModifiedAt = panelModifiedAt,
                            PCBPath = panelPCBName,
                            Objects = panelCore.DataManager,
                            Environment = panelCore.DataManager.Environments,
                        });
                    }
                }
            }
        }
        public void ReadFromEntity(PCB.ClonableEntity entity)
        {
            SerializedEntity = entity;
        }
        public void WriteFromEntity(PCB.ClonableEntity entity)
        {
            WriteFromEntity(entity, Core);
        }
    }
}
