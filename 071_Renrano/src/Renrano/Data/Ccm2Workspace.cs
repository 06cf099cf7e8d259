namespace Renrano.Data {
    using static Renrano.Data.IO.SQLite.SearchResult;
    using Renrano.Data.Web;
    using Renrano.Soap.CCM;
    using Renrano.Soap.Force;
    using Renrano.Utility.Extension;
    using System;
    using System.CodeDom.Compiler;
    using System.ComponentModel;
    using System.Xml.Serialization;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd2code.run", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [ProtoBuf.ProtoContract]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.example/2011")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://schemas.example/2011", IsNullable=true)]
    [System.Runtime.Serialization.DataContractAttribute(Name="Ccm2Workspace", Namespace="http://schemas.example/2011")]
    public class Ccm2Workspace : Entity {
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        private string idField;
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        private string labelField;
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        private Ccm2Revision revisionField;
        
        public LibraryHasCcm2Workspace ToWebLibraryHasCcm2Workspace() {
            return new LibraryHasCcm2Workspace {
                Id = this.Id,
                Label = this.Label,
                Revision = new LibraryHasCcm2Revision {
                    Revision = this.Revision.Revision,
                    IsLatest = this.Revision.IsLatest
                }
            };
        }
        
        public bool IsSameWorkspace(IWorkspace workspace) {
            return (Id == workspace?.GetCurrentWorkspaceID());
        }
        
        public bool IsSameRevision(Ccm2Workspace workspace) {
            return (Revision.Equals(workspace?.Revision));
        }
        
        public void UpdateWorkspace(IWorkspace workspace, Ccm2ObjectLatest latest) {
            this.Id = workspace?.GetCurrentWorkspaceID();
            this.Label = workspace?.GetCurrentWorkspaceLabel();
            this.Revision = new Ccm2Revision();
            this.Revision.Update(latest);
        }
        
        public void UpdateWorkspace(IWorkspace workspace, CcmObject ccm_object) {
            this.Id = workspace?.GetCurrentWorkspaceID();
            this.Label = workspace?.GetCurrentWorkspaceLabel();
            this.Revision = new Ccm2Revision();
            this.Revision.Update(ccm_object);
        }
        
        public void Update(LibraryHasCcm2Workspace workspace) {
            if ((workspace == null)) {
                return;
            }
            this.Id = workspace.Id;
            this.Label = workspace.Label;
            this.Revision = new Ccm2Revision();
            this.Revision.Update(workspace.Revision);
        }
        
        public void Update(Ccm2Workspace workspace) {
            if ((workspace == null)) {
                return;
            }
            this.Id = workspace.Id;
            this.Label = workspace.Label;
            this.Revision = new Ccm2Revision();
            this.Revision.Update(workspace.Revision);
        }
        
        public void Update(PCB.Ccm2Workspace workspace) {
            if ((workspace == null)) {
                return;
            }
            this.Id = workspace.Id;
            this.Label = workspace.Label;
            this.Revision = new Ccm2Revision();
            this.Revision.Update(workspace.Revision);
        }
        
        public bool IsEmpty() {
            return Id.IsEmpty();
        }
        
        public override string ToString() {
            return string.Format("{0} Rev:{1}", this.Label, this.Revision);
        }
        
        public bool EqualsWorkspace(Ccm2Workspace other) {
            if ((other == null)) {
                return false;
            }
            return (other.Label == this.Label);
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        [System.Runtime.Serialization.DataMemberAttribute()]
        [ProtoBuf.ProtoMember(1)]
        public virtual string Id {
            get {
                return this.idField;
            }
            set {
                if ((this.idField == null)) {
                    this.OnBeforePropertyChanged("Id", this);
                    this.idField = value;
                    this.OnAfterPropertyChanged("Id", this);
                }
                else {
                    if ((this.idField.Equals(value) != true)) {
                        this.OnBeforePropertyChanged("Id", this);
                        this.idField = value;
                        this.OnAfterPropertyChanged("Id", this);
                    }
                }
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        [System.Runtime.Serialization.DataMemberAttribute()]
        [ProtoBuf.ProtoMember(2)]
        public virtual string Label {
            get {
                return this.labelField;
            }
            set {
                if ((this.labelField == null)) {
                    this.OnBeforePropertyChanged("Label", this);
                    this.labelField = value;
                    this.OnAfterPropertyChanged("Label", this);
                }
                else {
                    if ((this.labelField.Equals(value) != true)) {
                        this.OnBeforePropertyChanged("Label", this);
                        this.labelField = value;
                        this.OnAfterPropertyChanged("Label", this);
                    }
                }
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        [System.Runtime.Serialization.DataMemberAttribute()]
        [ProtoBuf.ProtoMember(3)]
        public virtual Ccm2Revision Revision {
            get {
                if ((this.revisionField == null)) {
                    this.revisionField = new Ccm2Revision();
                    OnAfterPropertyChanged("revisionField", this);
                }
                return this.revisionField;
            }
            set {
                if ((this.revisionField == null)) {
                    this.OnBeforePropertyChanged("Revision", this);
                    this.revisionField = value;
                    this.OnAfterPropertyChanged("Revision", this);
                }
                else {
                    if ((this.revisionField.Equals(value) != true)) {
                        this.OnBeforePropertyChanged("Revision", this);
                        this.revisionField = value;
                        this.OnAfterPropertyChanged("Revision", this);
                    }
                }
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd2code.run", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [ProtoBuf.ProtoContract]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.example/2011")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://schemas.example/2011", IsNullable=true)]
    [System.Runtime.Serialization.DataContractAttribute(Name="Ccm2Revision", Namespace="http://schemas.example/2011")]
    public class Ccm2Revision : Entity {
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        private int revisionField;
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        private bool isLatestField;
        
        public void Update(Ccm2ObjectLatest latest) {
            if ((latest == null)) {
                return;
            }
            this.Revision = latest.Rev ?? -1;
            this.IsLatest = latest.IsLatest;
        }
        
        public void Update(CcmObject ccm_object) {
            if ((ccm_object == null)) {
                return;
            }
            this.Revision = ccm_object.Rev;
            this.IsLatest = ccm_object.IsLatest;
        }
        
        public void Update(LibraryHasCcm2Revision revision) {
            if ((revision == null)) {
                return;
            }
            this.Revision = revision.Revision;
            this.IsLatest = revision.IsLatest;
        }
        
        public void Update(Ccm2Revision revision) {
            if ((revision == null)) {
                return;
            }
            this.Revision = revision.Revision;
            this.IsLatest = revision.IsLatest;
        }
        
        public void Update(PCB.Ccm2Revision revision) {
            if ((revision == null)) {
                return;
            }
            this.Revision = revision.Revision;
            this.IsLatest = revision.IsLatest;
        }
        
        public override bool Equals(object obj) {
            Ccm2Revision other = obj as Ccm2Revision;
            if ((other != null)) {
                return (other.revisionField == this.revisionField);
            }
            else {
                return false;
            }
        }
        
        public override int GetHashCode() {
            return this.revisionField.GetHashCode();
        }
        
        public override string ToString() {
            return string.Format("{0} IsLatest={1}", this.Revision, this.IsLatest);
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        [System.Runtime.Serialization.DataMemberAttribute()]
        [ProtoBuf.ProtoMember(1)]
        public virtual int Revision {
            get {
                return this.revisionField;
            }
            set {
                if ((this.revisionField.Equals(value) != true)) {
                    this.OnBeforePropertyChanged("Revision", this);
                    this.revisionField = value;
                    this.OnAfterPropertyChanged("Revision", this);
                }
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        [System.Runtime.Serialization.DataMemberAttribute()]
        [ProtoBuf.ProtoMember(2)]
        public virtual bool IsLatest {
            get {
                return this.isLatestField;
            }
            set {
                if ((this.isLatestField.Equals(value) != true)) {
                    this.OnBeforePropertyChanged("IsLatest", this);
                    this.isLatestField = value;
                    this.OnAfterPropertyChanged("IsLatest", this);
                }
            }
        }
    }
}
