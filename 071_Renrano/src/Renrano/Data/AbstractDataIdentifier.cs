using System;
using System.ComponentModel;
using System.Collections.Generic;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using ProtoBuf;
using Renrano.Utility.Extension;
using Renrano.Utility.Cache;
using Renrano.Data.Web;
using Renrano.Data.Extension;
using Renrano.Data.IO;
using static Renrano.Data.IO.Parts;
using Renrano.Data.Interface;
using Renrano.Utility.Interface;
using static Renrano.Data.IO.SQLite;

namespace Renrano.Data
{
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd2code.run", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Runtime.Serialization.DataContractAttribute(Name = "AbstractDataIdentifier", Namespace = "http://schemas.circuitsuite.example/2011")]
    [XmlInclude(typeof(AbsoluteFileIdentifier))]
    [KnownType(typeof(AbsoluteFileIdentifier))]
    [XmlInclude(typeof(ProjectSettingIdentifier))]
    [KnownType(typeof(ProjectSettingIdentifier))]
    [XmlInclude(typeof(FolderIdentifier))]
    [KnownType(typeof(FolderIdentifier))]
    [XmlInclude(typeof(Project))]
    [KnownType(typeof(Project))]
    [XmlInclude(typeof(FileIdentifier))]
    [KnownType(typeof(FileIdentifier))]
    [XmlInclude(typeof(PanelFileIdentifier))]
    [KnownType(typeof(PanelFileIdentifier))]
    [XmlInclude(typeof(PCBFileIdentifier))]
    [KnownType(typeof(PCBFileIdentifier))]
    [XmlInclude(typeof(SchematicFileIdentifier))]
    [KnownType(typeof(SchematicFileIdentifier))]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://schemas.circuitsuite.example/2011")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace = "http://schemas.circuitsuite.example/2011", IsNullable = true)]
    public abstract class AbstractDataIdentifier : SerializableObject, IDisposable
    {
        protected AbstractHeader _header;
        private string _shadow;
        [XmlIgnore()]
        [IgnoreDataMember()]
        protected bool is_created;
        private Renrano.Data.Project parentProjectField;
        private bool isUpdatedField;
        private bool isForceUpdatedField;
        private string nameField;
        private string fixPathField;

        private string fixNameField;

        [ProtoIgnore()]
        [XmlIgnore()]
        [IgnoreDataMember()]
        public virtual AbstractHeader Header
        {
            get
            {
                return _header = _header ?? CreateHeader();
            }
        }

        public virtual void SetHeader(AbstractHeader header, string name = null) 
        {
            if (header != null)
            {
                _header = header;
                FixPath = header.Path;
                FixName = name ?? header.Name;
                Name = name ?? header.Name;

                var v = this as Project;
                if (v != null)
                {
                    var pp = Renrano.Data.IO.Parts.Header.Create(header).ToProjectBone();
                    if (pp == null) throw new Exception("header type failed.");

                    foreach (var child in v.GetIdentifiers().Type2s<FolderIdentifier, AbstractDataIdentifier>())
                    {
                        if (child.Header is ProjectNode h)
                        {
                            h.ProjectID = header.ID;
                            h.ProjectVersion = header.SharedVersion;
                            h.Path = pp.CreateNodes(h.ID).Path;
                            child.FixPath = h.Path;
                        }
                    }

                    foreach (var setting in v.SettingIdentifiers)
                    {
                        if (setting.Header is ProjectNode h)
                        {
                            h.ProjectID = header.ID;
                            h.ProjectVersion = header.SharedVersion;
                            h.Path = pp.CreateNodes(h.ID).Path;
                            setting.FixPath = h.Path;
                        }
                    }
                }
            }
        }
        public virtual AbstractHeader CreateHeader()
        {
            if (ParentProject == null) { Renrano.Utility.Debug.Setting.Break(); return null; }

            var ppb = Renrano.Data.IO.Parts.Header.Create(ParentProject.FixPath, ParentProject.FixName).ToProjectBone();
            if (ppb == null) { Renrano.Utility.Debug.Setting.Break(); return null; }

            using (Renrano.Utility.InvalidUnknownModelException.Off.CreateSection_Change(true))
            {
                var ft = Renrano.Data.IO.Parts.Header.Create(FixPath, FixName);
                var header = ft ?? ppb.CreateNodes(AbstractHeader.GenerateNewId());

                if (!(this.GetIO().At(header) is ProjectNode v))
                {
                    v = (ProjectNode)header.CreateNotFoundObject();

                    if (this is ProjectSettingIdentifier pts)
                    {
                        v.Type = pts.FixType;
                    }
                    else
                    {
                        v.Type = GetType().FullName;
                    }
                }
                return v;
            }
        }

        internal virtual void __n5af0acca57065538ce20fc86()
        {
            var v = (ProjectNode)Header;

            if (!(Renrano.Data.IO.Parts.Header.Create(FixPath, FixName) is Header_projects f))
            {
                v.ID = AbstractHeader.GenerateNewId();

                var fpp = ParentProject == null ? null : Renrano.Data.IO.Parts.Header.Create(ParentProject.FixPath, null)
                    as Header_projects;
                if (fpp != null) v.Path = fpp.CreateNodes(v.ID).Path; //自分のFixPathではなく、本来あるべき場所を入れる
            }
            else
            {
                v.ID = f.SubID;
                v.Path = FixPath;
            }

            v.Name = Name;
            if (this is ProjectSettingIdentifier pts)
            {
                v.Type = pts.FixType;
            }
            else
            {
                v.Type = GetType().FullName;
            }

            if (ParentProject != null)
            {
                if (ParentProject.Header is ProjectBone ppb)
                {
                    v.ProjectID = ppb.ID;
                    v.ProjectVersion = ppb.Version;

                    FixPath = v.Path; //parentの影響を受けて変わった場合FixPathの値も変える
                }
            }
            //パス、名称が違うならSchmでは上書きする
            if (this is SchematicFileIdentifier SFI && SFI.Core != null)
            {
                if (SFI.Core.DocumentPath != v.Path) SFI.Core.DocumentPath = v.Path;
                if (SFI.Core.DocumentName != v.Name) SFI.Core.DocumentName = v.Name;
            }
            if (this is PCBFileIdentifier PFI && PFI.Core != null)
            {
                if (PFI.Core.DocumentPath != v.Path) PFI.Core.DocumentPath = v.Path;
                if (PFI.Core.DoucmentName != v.Name) PFI.Core.DoucmentName = v.Name;
            }
            if (this is PanelFileIdentifier pnl && pnl.Core != null)
            {
                if (pnl.Core.DocumentPath != v.Path) pnl.Core.DocumentPath = v.Path;
                if (pnl.Core.DoucmentName != v.Name) pnl.Core.DoucmentName = v.Name;
            }
        }

        public virtual void Save(IPartsIO io, TransactionChain tran = null)
        {
            var ppj = ParentProject;
            __n5af0acca57065538ce20fc86();
            var n = Name;

            using (var ppb = io.CreateSQLite())
            {
                var ftr = (this.Header as ProjectNode);
                if (ftr != null)
                {
                    if (ftr.SaveableBinaryStore_body == null)
                    {
                        WriteToNode(ftr, true);
                    }
                    io.Save(ftr, ftr.SaveableBinaryStore_self, ftr.SaveableBinaryStore_body);
                    ftr.ClearSaveableBinary();

                    if (tran != null)
                    {
                        tran.Add(CreateLazyCommit(), TransactionChain.Priorities.Low);
                    }
                    else
                    {
                        OnCommited();
                    }
                    //writeされて品質向上
                    var parent = Renrano.Data.IO.Parts.At(Renrano.Data.IO.Parts.Header.Create(ftr).ToProjectBone()) as ProjectBone;
                    if (parent != null)
                    {
                        var m = parent.GetNodeAtID(ftr.ID);
                        if (m != null)
                        {
                            int i = parent.Nodes.IndexOf(m);
                            parent.Nodes.Insert(i, ftr);
                            parent.Nodes.RemoveAt(i + 1);
                        }
                        else parent.Nodes.Add(ftr);
                    }
                }
            }
        }
        public void Delete()
        {
            Delete(Renrano.Data.IO.Parts.DefaultIO);
        }

        public virtual void Delete(IPartsIO io)
        {
            __n5af0acca57065538ce20fc86();
            io.Delete(Header);
        }
        public static AbstractDataIdentifier Create(ProjectNode node)
        {
            if (node != null)
            {
                switch (node.Type)
                {
                    case "Renrano.Data.SchematicFileIdentifier":
                        {
                            var pf = new SchematicFileIdentifier();
                            pf.SetHeader(node);
                            return pf;
                        }
                    case "Renrano.Data.FileIdentifier":
                        {
                            var pf = new FileIdentifier();
                            pf.SetHeader(node);
                            return pf;
                        }
                    case "Renrano.Data.PCBFileIdentifier":
                        {
                            var pf = new PCBFileIdentifier();
                            pf.SetHeader(node);
                            return pf;
                        }
                    case "Renrano.Data.PanelFileIdentifier":
                        {
                            var pf = new PanelFileIdentifier();
                            pf.SetHeader(node);
                            return pf;
                        }
                    case "Renrano.Data.ProjectHasLibrary":
                    case "Renrano.Data.ForceWorkspace":
                    case "Renrano.Data.ConnectionInfoCollection":
                    case "Renrano.Data.DrarizoEnvironment":
                    case "Renrano.Data.ElefabEnvironment":
                    case "Renrano.Data.ProjectAttributesEnvironment":
                    case "Renrano.Data.SchematicEnvironment":
                    case "Renrano.Data.SpiceEnvironment":
                    case "Renrano.Data.ErrorDataDictionary":
                    case "Renrano.Data.IO.SQLite":
                    case "Renrano.Data.ProjectHasCache":
                    case "Renrano.Data.ProjectEnvironment":
                        {
                            var ts = new ProjectSettingIdentifier();
                            ts.SetHeader(node);
                            ts.FixType = node.Type;
                            return ts;
                        }
                    default:
                        {
                            Renrano.Utility.Debug.Setting.Break();
                            break;
                        }
                }
            }
            return null;
        }

        [System.Runtime.Serialization.OnDeserializedAttribute]
        void OnDeserialized(System.Runtime.Serialization.StreamingContext _)
        {
            if (Name.IsEmpty()) Name = FixName;
        }
        [XmlIgnore()]
        [IgnoreDataMember()]
        public string Shadow 
        {
            get
            {
                return _shadow = _shadow ?? Guid.NewGuid().ToString();
            }
        }
        [XmlIgnore()]
        [IgnoreDataMember()]
        public Renrano.Data.Project ParentProject
        {
            get { return parentProjectField; }
            set { parentProjectField = value; }
        }
        [XmlIgnore()]
        [IgnoreDataMember()]
        public virtual bool IsUpdated
        {
            get { return this.isUpdatedField; }
            set
            {
                if ((this.isUpdatedField.Equals(value) != true))
                {
                    OnBeforePropertyChanged(nameof(IsUpdated), this);
                    this.isUpdatedField = value;
                    OnAfterPropertyChanged(nameof(IsUpdated), this);
                }
            }
        }
        [XmlIgnore()]
        [IgnoreDataMember()]
        public virtual bool IsForceUpdated
        {
            get { return this.isForceUpdatedField; }
            set
            {
                if ((this.isForceUpdatedField.Equals(value) != true))
                {
                    OnBeforePropertyChanged(nameof(IsForceUpdated), this);
                    this.isForceUpdatedField = value;
                    OnAfterPropertyChanged(nameof(IsForceUpdated), this);
                }
            }
        }

        public virtual void OnIsUpdatedChanged()
        {

        }

        [ProtoIgnore()]
        [XmlIgnore()]
        [IgnoreDataMember()]
        public virtual IList<AbstractDataIdentifier> SharedInnerIndentifiers
        {
            get { return null; }
        }

        [ProtoIgnore()]
        [XmlIgnore()]
        [IgnoreDataMember()]
        public virtual bool SharedIsDirty
        {
            get { return IsUpdated; }
            set { IsUpdated = value; }
        }

        [ProtoIgnore()]
        [XmlIgnore()]
        [IgnoreDataMember()]
        public virtual bool SharedIsForceDirty
        {
            get { return IsForceUpdated; }
            set
            {
                IsForceUpdated = value;
                IsUpdated = value;
            }
        }

        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string FixPath
        {
            get
            {
                return this.fixPathField;
            }
            set
            {
                if ((this.fixPathField == null || this.fixPathField.Equals(value) != true))
                {
                    OnBeforePropertyChanged(nameof(FixPath), this);
                    this.fixPathField = value;
                    OnAfterPropertyChanged(nameof(FixPath), this);
                }
            }
        }

        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string FixName
        {
            get
            {
                return this.fixNameField;
            }
            set
            {
                if ((this.fixNameField == null || this.fixNameField.Equals(value) != true))
                {
                    OnBeforePropertyChanged(nameof(FixName), this);
                    this.fixNameField = value;
                    OnAfterPropertyChanged(nameof(FixName), this);
                }
            }
        }
        [ProtoIgnore()]
        [XmlIgnore()]
        [IgnoreDataMember()]
        public virtual string Name
        {
            get { return nameField; }
            set
            {
                nameField = value;
            }
        }

        #region IDisposable メンバ

        public virtual void Dispose()
        {
        }
        #endregion

        public virtual void Rename(string name)
        {
            if (Name != name)
            {
                Name = name;
                IsUpdated = true;
            }
        }
        public virtual IPartsIO GetIO(bool or_default = true)
        {
            return ParentProject?.GetIO(true) ?? (or_default ? DefaultIO : null);
        }
        public void OnCreated()
        {
            OnCreated(false);
        }
        public virtual void OnUpdated()
        {
            OnUpdated(false);
        }
        public virtual void OnCreated(bool force)
        {
        }
        public virtual void OnUpdated(bool force)
        {
            var pn = Header as ProjectNode;
            if (pn != null)
            {
                if (pn.SaveableBinaryStore_body == null)
                {
                    IsUpdated = false;
                }
            }
        }
        public virtual void OnCommited()
        {
            IsUpdated = false;
        }
        public virtual void OnDeleted()
        {
            if (Header != null)
            {
                GetIO().Delete(Header);
            }
        }

        public virtual bool WriteToNode(ProjectNode node, bool force)
        {
            return false;
        }

        public bool FileLinkToNode(ProjectNode node, IPartsIO io)
        {
            var key = ObjectKey.Create(Header.Path);
            var v = (io ?? DefaultIO).ReadBinary(key);
            if (v == null || v.body == null) return false;

            if (!(Header is ProjectNode i) || !i.ModifiedAt.HasValue) return false;

            node.ModifiedAt = i.ModifiedAt;
            node.SetOriginModel(i.OriginModel());

            node.SetSaveableBinary(v.head, v.body, v.ex_model_files);
            return true;
        }

        protected override void OnAfterPropertyChanged(string propertyName, EntityBase sender)
        {
            switch (propertyName)
            {
                case nameof(IsUpdated):
                    if (ParentProject != null && !ReferenceEquals(ParentProject, this) && ParentProject.CpmFileIdMapper == null)
                    {
                        ParentProject.OnIsUpdatedChanged();
                    }
                    break;
            }
            if (propertyName == "FixName") Name = FixName;
            base.OnAfterPropertyChanged(propertyName, sender);
        }

        private class LazyCommitTransaction : Renrano.Utility.Interface.ITransaction, IDisposable
        {
            private Renrano.Data.AbstractDataIdentifier _self;

            public LazyCommitTransaction(Renrano.Data.AbstractDataIdentifier identifier)
            {
                _self = identifier;
            }
            void Renrano.Utility.Interface.ITransaction.Rollback()
            {
            }
            bool Renrano.Utility.Interface.ITransaction.PreCommitCheck()
            {
                return true;
            }
            void Renrano.Utility.Interface.ITransaction.Commit()
            {
                _self.OnCommited();
            }
            void IDisposable.Dispose()
            {
                _self = null;
            }
        }

        public Renrano.Utility.Interface.ITransaction CreateLazyCommit()
        {
            return new LazyCommitTransaction(this);
        }

        public AbstractDataIdentifier()
        {
        }
    }
}
