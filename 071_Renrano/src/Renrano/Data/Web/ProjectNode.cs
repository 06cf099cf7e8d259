namespace Renrano.Data.Web {
    using System.Xml.Serialization;
    using System.Collections.Generic;
    using System.Runtime.Serialization;
    using System;
    using System.Collections.ObjectModel;
    using Renrano.Utility;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd2code.run", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.vendor.example/2011/api")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://schemas.vendor.example/2011/api", IsNullable=true)]
    [DataContract(Name = "ProjectNode", Namespace = "http://schemas.vendor.example/2011/api")]
    public class ProjectNode : EntityPartsBase, Renrano.Data.Interface.IModel {
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        private string parentIDField;
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        private string typeField;
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        private string hashField;

        public ProjectNode(ProjectNodeDto dto) {
            this.ParentID = dto.ParentID;
            this.Type = dto.Type;
            this.Hash = dto.Hash;
            this.EntityHash = dto.EntityHash;
            this.Breath = dto.Breath;
            this.Version = dto.Version;
            this.Directory = dto.Directory;
            this.ModifiedAt = dto.ModifiedAt;
            this.Modifier = dto.Modifier;
            this.UserProfile = dto.UserProfile;
            this.Metas = new ObservableCollection<Meta>(dto.Metas);
            this.ID = dto.ID;
            this.Name = dto.Name;
        }

        public ProjectNode() {
        }

        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        [DataMember()]
        public virtual string ParentID {
            get {
                return this.parentIDField;
            }
            set {
                if ((((this.parentIDField != null) 
                            && this.parentIDField.Equals(value)) 
                            != true)) {
                    this.OnBeforePropertyChanged("ParentID", this);
                    this.parentIDField = value;
                    this.OnAfterPropertyChanged("ParentID", this);
                }
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        [DataMember()]
        public virtual string Type {
            get {
                return this.typeField;
            }
            set {
                if ((((this.typeField != null) 
                            && this.typeField.Equals(value)) 
                            != true)) {
                    this.OnBeforePropertyChanged("Type", this);
                    this.typeField = value;
                    this.OnAfterPropertyChanged("Type", this);
                }
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        [DataMember()]
        public virtual string Hash {
            get {
                return this.hashField;
            }
            set {
                if ((((this.hashField != null) 
                            && this.hashField.Equals(value)) 
                            != true)) {
                    this.OnBeforePropertyChanged("Hash", this);
                    this.hashField = value;
                    this.OnAfterPropertyChanged("Hash", this);
                }
            }
        }
        
        string ProjectID_value = default;
        [ProtoBuf.ProtoIgnore]
        [XmlIgnore()]
        [IgnoreDataMember]
        public System.String ProjectID {
            get {
                return ProjectID_value;
            }
            set {
                ProjectID_value = value;
            }
        }
        
        System.String ProjectVersion_value = default;
        [ProtoBuf.ProtoIgnore]
        [XmlIgnore()]
        [IgnoreDataMember]
        public System.String ProjectVersion {
            get {
                return ProjectVersion_value;
            }
            set {
                ProjectVersion_value = value;
            }
        }

        bool isDeleted_value = default;
        [ProtoBuf.ProtoIgnore]
        [XmlIgnore()]
        [IgnoreDataMember]
        public bool IsDeleted {
            get {
                return isDeleted_value;
            }
            set {
                isDeleted_value = value;
            }
        }

        public IEnumerable<Pair<ProjectNode, ProjectNode>> GetAllChildrens(IList<ProjectNode> allNodes) {
            foreach (var item in allNodes) {
                if (item.ParentID == this.ID) {
                    yield return Pair.New(this, item);
                    foreach (var item2 in item.GetAllChildrens(allNodes)) {
                        yield return item2;
                    }
                }
            }
        }

        public override string ToString() {
            return $"{base.ToString()}, id:{this.ID}, name:{this.Name}, type:{this.Type}";
        }

        public static ModelCollection<FileIdentifier_Model> Models_FileIdentifier { get; } = new ModelCollection<FileIdentifier_Model>();
        public static ModelCollection<SchematicFileIdentifier_Model> Models_SchematicFileIdentifier { get; } = new ModelCollection<SchematicFileIdentifier_Model>();
        public static ModelCollection<PCBFileIdentifier_Model> Models_PCBFileIdentifier { get; } = new ModelCollection<PCBFileIdentifier_Model>();
        public static ModelCollection<PanelFileIdentifier_Model> Models_PanelFileIdentifier { get; } = new ModelCollection<PanelFileIdentifier_Model>();
        public static ModelCollection<SchematicEnvironment_Model> Models_SchematicEnvironment { get; } = new ModelCollection<SchematicEnvironment_Model>();
        public static ModelCollection<ProjectEnvironment_Model> Models_ProjectEnvironment { get; } = new ModelCollection<ProjectEnvironment_Model>();
        public static ModelCollection<ProjectHasLibrary_Model> Models_ProjectHasLibrary { get; } = new ModelCollection<ProjectHasLibrary_Model>();
        public static ModelCollection<SQLite_Model> Models_SQLite { get; } = new ModelCollection<SQLite_Model>();
        public static ModelCollection<ErrorDataDictionary_Model> Models_ErrorDataDictionary { get; } = new ModelCollection<ErrorDataDictionary_Model>();
        public static ModelCollection<DrarizoEnvironment_Model> Models_DrarizoEnvironment { get; } = new ModelCollection<DrarizoEnvironment_Model>();
        public static ModelCollection<ElefabEnvironment_Model> Models_ElefabEnvironment { get; } = new ModelCollection<ElefabEnvironment_Model>();
        public static ModelCollection<ProjectAttributesEnvironment_Model> Models_ProjectAttributesEnvironment { get; } = new ModelCollection<ProjectAttributesEnvironment_Model>();
        public static ModelCollection<SpiceEnvironment_Model> Models_SpiceEnvironment { get; } = new ModelCollection<SpiceEnvironment_Model>();
        public static ModelCollection<ConnectionInfoCollection_Model> Models_ConnectionInfoCollection { get; } = new ModelCollection<ConnectionInfoCollection_Model>();
        public static ModelCollection<ForceWorkspace_Model> Models_ForceWorkspace { get; } = new ModelCollection<ForceWorkspace_Model>();

        public override string[] KnownModels() {
            switch (Type) {
                case "Renrano.Data.FileIdentifier":
                    return Models_FileIdentifier.KnownModels();
                case "Renrano.Data.SchematicFileIdentifier":
                    return Models_SchematicFileIdentifier.KnownModels();
                case "Renrano.Data.PCBFileIdentifier":
                    return Models_PCBFileIdentifier.KnownModels();
                case "Renrano.Data.PanelFileIdentifier":
                    return Models_PanelFileIdentifier.KnownModels();
                case "Renrano.Data.SchematicEnvironment":
                    return Models_SchematicEnvironment.KnownModels();
                case "Renrano.Data.ProjectEnvironment":
                    return Models_ProjectEnvironment.KnownModels();
                case "Renrano.Data.ProjectHasLibrary":
                    return Models_ProjectHasLibrary.KnownModels();
                case "Renrano.Data.IO.SQLite":
                    return Models_SQLite.KnownModels();
                case "Renrano.Data.ErrorDataDictionary":
                    return Models_ErrorDataDictionary.KnownModels();
                case "Renrano.Data.DrarizoEnvironment":
                    return Models_DrarizoEnvironment.KnownModels();
                case "Renrano.Data.ElefabEnvironment":
                    return Models_ElefabEnvironment.KnownModels();
                case "Renrano.Data.ProjectAttributesEnvironment":
                    return Models_ProjectAttributesEnvironment.KnownModels();
                case "Renrano.Data.SpiceEnvironment":
                    return Models_SpiceEnvironment.KnownModels();
                case "Renrano.Data.ConnectionInfoCollection":
                    return Models_ConnectionInfoCollection.KnownModels();
                case "Renrano.Data.ForceWorkspace":
                    return Models_ForceWorkspace.KnownModels();
            }

            Renrano.Utility.Debug.Setting.Break();
            return new string[] { "ABC" };
        }

        public static PCBFileIdentifier_Model ParsePCB(string str) {
            return Models_PCBFileIdentifier.Parse(str);
        }

        public static ProjectEnvironment_Model ParseProjectEnvironemt(string str) {
            return Models_ProjectEnvironment.Parse(str);
        }

        public static SchematicFileIdentifier_Model ParseSchematicFileIdentifier(string str) {
            return Models_SchematicFileIdentifier.Parse(str);
        }

        public override bool NeedV7Convert() {
            if (this.Type == "Renrano.Data.PCBFileIdentifier") {
                var model = Models_PCBFileIdentifier.Parse(_originModel);
                if(Models_PCBFileIdentifier.IsConvertModel(PCBFileIdentifier_Model.Value6, model)) {
                    return true;
                }
            }
            return false;
        }

        public override void UpdateV7FirstModel() {
            var ncv = NeedV7Convert();
            if (ncv && this.Type == "Renrano.Data.PCBFileIdentifier") {
                var str = Models_PCBFileIdentifier.Parse(PCBFileIdentifier_Model.Value6);
                SetOriginModel(str);
            }
        }

        public override object ConvrtBody(object body) {
            switch (Type) {
                case "Renrano.Data.PCBFileIdentifier":
                    if (body is Renrano.Data.PCB.ClonableEntity clonable) {
                        var basemodel = Models_PCBFileIdentifier.Parse(_originModel);
                        Renrano.Data.PCB.PCBObjects objects = null;
                        new Renrano.Data.PCB.PCBEnvironment();
                        foreach (var item in clonable.AnyEntities) {
                            if (item is Renrano.Data.PCB.PCBObjects obj) {
                                objects = obj as Renrano.Data.PCB.PCBObjects;
                                objects.Convert(basemodel, this.Type);
                                if (objects.DataDictionary.Objects != null) {
                                    foreach (var item2 in objects.DataDictionary.Objects) {
                                        item2.Convert(basemodel, this.Type);
                                    }
                                }
                            }
                            else if (item is Renrano.Data.PCB.PCBEnvironment env) {
                                env.Convert(basemodel);
                            }
                        }
                    }
                    break;
                case "Renrano.Data.ElefabEnvironment":
                    break;
                case "Renrano.Data.PanelFileIdentifier":
                    if (body is Renrano.Data.PCB.ClonableEntity clonable2) {
                        var basemodel = Models_PanelFileIdentifier.Parse(_originModel);
                        Renrano.Data.PCB.PCBObjects objects2 = null;
                        new Renrano.Data.PCB.PCBEnvironment();
                        foreach (var item in clonable2.AnyEntities) {
                            if (item is Renrano.Data.PCB.PCBObjects obj) {
                                objects2 = obj as Renrano.Data.PCB.PCBObjects;
                                objects2.Convert(basemodel, this.Type);
                                if (objects2.DataDictionary.Objects != null) {
                                    foreach (var item2 in objects2.DataDictionary.Objects) {
                                        item2.Convert(basemodel, this.Type);
                                    }
                                }
                            }                          
                            else if (item is Renrano.Data.PCB.PanelEntity panel) {
                                var panelobj = panel.Objects;
                                panelobj.Convert(basemodel, this.Type);
                                if (panelobj.DataDictionary.Objects != null) {
                                    foreach (var item2 in panelobj.DataDictionary.Objects) {
                                        item2.Convert(basemodel, this.Type);
                                    }
                                }
                            }
                            else if (item is Renrano.Data.PCB.PCBEnvironment env) {
                                env.Convert(basemodel);
                            }
                        }
                    }
                    break;
                case "Renrano.Data.ErrorDataDictionary":
                    if (body is Renrano.Data.ClonableEntity clonable3) {
                        var basemodel = Models_ErrorDataDictionary.Parse(_originModel);
                        foreach (var item in clonable3.AnyEntities) {
                            if (item is ErrorDataDictionary dic) {
                                dic.Convert(basemodel);
                            }
                        }
                    }
                    break;
                case "Renrano.Data.SchematicFileIdentifier":
                    if (body is Renrano.Data.ClonableEntity clonable4) {
                        var basemodel = Models_SchematicFileIdentifier.Parse(_originModel);
                        foreach (var item in clonable4.AnyEntities) {
                            if (item is DataDictionary dicobj) {
                                foreach (var v in dicobj.Objects) {
                                    v.Convert(basemodel);
                                }
                            }
                            else if (item is DeviceBlockEntity deviceBlock) {
                                foreach (var v in deviceBlock.Objects.Objects) {
                                    v.Convert(basemodel);
                                }
                            }
                            else if (item is ProjectHasLibrary phsl) {
                                phsl.Library.Convert(basemodel);
                            }
                        }
                    }
                    break;
                case "Renrano.Data.ProjectEnvironment":
                    if (body is Renrano.Data.ClonableEntity clonable5) {
                        var basemodel = Models_ProjectEnvironment.Parse(_originModel);
                        foreach (var item in clonable5.AnyEntities) {
                            if (item is ProjectEnvironment prjenv) {
                                prjenv.Convert(basemodel);
                            }
                        }
                    }
                    break;
                case "Renrano.Data.SchematicEnvironment":
                    if (body is Renrano.Data.ClonableEntity clonable6) {
                        var basemodel = Models_SchematicEnvironment.Parse(_originModel);
                        foreach (var item in clonable6.AnyEntities) {
                            if (item is SchematicEnvironment schenv) {
                                schenv.Convert(basemodel);
                            }
                        }
                    }
                    break;
                case "Renrano.Data.SpiceEnvironment":
                    break;
                case "Renrano.Data.ProjectAttributesEnvironment":
                    break;
                case "Renrano.Data.ConnectionInfoCollection":
                    if (body is Renrano.Data.ClonableEntity clonable7) {
                        var basemodel = Models_ConnectionInfoCollection.Parse(_originModel);
                        foreach (var item in clonable7.AnyEntities) {
                            if (item is ConnectionInfoCollection cifclc) {
                                cifclc.Convert(basemodel);
                            }
                        }
                    }
                    break;
                case "Renrano.Data.ForceWorkspace":
                    if (body is Renrano.Data.ClonableEntity clonable8) {
                        var basemodel = Models_ForceWorkspace.Parse(_originModel);
                        foreach (var item in clonable8.AnyEntities) {
                            if (item is ForceWorkspace fw) {
                                fw.Convert(basemodel);
                            }
                        }
                    }
                    break;
            }
            return body;
        }

        public void ConvrtBodyWithProjectManager(object body, Renrano.Data.Interface.IProjectManagerData pm) {
            switch (Type) {
                case "Renrano.Data.FileIdentifier":
                    break;
                case "Renrano.Data.SchematicFileIdentifier":
                    if (body is SchematicFileIdentifier schFile1) {
                        var model = Models_SchematicFileIdentifier.Parse(_originModel);
                        schFile1.Core.Convert(model);
                    }
                    break;
                case "Renrano.Data.PCBFileIdentifier":
                    break;
                case "Renrano.Data.PanelFileIdentifier":
                    break;
                case "Renrano.Data.SchematicEnvironment":
                    break;
                case "Renrano.Data.ProjectEnvironment":
                    break;
                case "Renrano.Data.ProjectHasLibrary":
                    break;
                case "Renrano.Data.IO.SQLite":
                    break;
                case "Renrano.Data.ErrorDataDictionary":
                    break;
                case "Renrano.Data.DrarizoEnvironment":
                    break;
                case "Renrano.Data.ElefabEnvironment":
                    break;
                case "Renrano.Data.ProjectAttributesEnvironment":
                    break;
                case "Renrano.Data.SpiceEnvironment":
                    if (body is AbstractDataIdentifier data && data.ParentProject is Renrano.Data.Project p && p.SpiceEnvironment.Convert(Models_SpiceEnvironment.Parse(_originModel)) == true) {
                        data.IsUpdated = true;
                        p.SetIsDirtyProjectEnvironmentIdentifier(true);
                    }
                    break;
                case "Renrano.Data.ConnectionInfoCollection":
                    break;
                case "Renrano.Data.ForceWorkspace":
                    break;
                default:
                    Renrano.Utility.Debug.Setting.Break();
                    throw new NotImplementedException();
            }
        }

        public enum FileIdentifier_Model : int {
            _Bigin,
            Initial,
            _Unknown,
        }

        public enum SchematicFileIdentifier_Model : int {
            _Bigin,
            Initial,
            Value2,
            Value3,
            Value4,
            Value5,
            Value6,
            Value7,
            Value8,
            Value9,
            _Unknown,
        }

        public enum PCBFileIdentifier_Model : int {
            _Bigin,
            Initial,
            Value2,
            Value3,
            Value4,
            Value5,
            Value6,
            Value7,
            Value8,
            Value9,
            Value10,
            Value11,
            Value12,
            Value13,
            Value14,
            Value15,
            Value16,
            Value17,
            Value18,
            Value19,
            Value20,
            Value21,
            Value22,
            Value23,
            Value24,
            Value25,
            Value26,
            Value27,
            Value28,
            Value29,
            Value30,
            Value31,
            Value32,
            _Unknown,
        }

        public enum PanelFileIdentifier_Model : int {
            _Bigin,
            Initial,
            Value2,
            Value3,
            Value4,
            Value5,
            Value6,
            Value7,
            Value8,
            Value9,
            Value10,
            Value11,
            Value12,
            Value13,
            Value14,
            _Unknown,
        }

        public enum SchematicEnvironment_Model : int {
            _Bigin,
            Initial,
            Value2,
            Value3,
            Value4,
            Value5,
            Value6,
            Value7,
            Value8,
            Value9,
            Value10,
            _Unknown,
        }

        public enum ProjectEnvironment_Model : int {
            _Bigin,
            Initial,
            Value2,
            Value3,
            Value4,
            Value5,
            Value6,
            Value7,
            Value8,
            Value9,
            Value10,
            Value11,
            Value12,
            Value13,
            Value14,
            Value15,
            _Unknown,
        }

        public enum ProjectHasLibrary_Model : int {
            _Bigin,
            Initial,
            Value2,
            _Unknown,
        }

        public enum SQLite_Model : int {
            _Bigin,
            Initial,
            _Unknown,
        }

        public enum ErrorDataDictionary_Model : int {
            _Bigin,
            Initial,
            Value2,
            Value3,
            Value4,
            Value5,
            Value6,
            Value7,
            _Unknown,
        }

        public enum DrarizoEnvironment_Model : int {
            _Bigin,
            Initial,
            _Unknown,
        }

        public enum ElefabEnvironment_Model : int {
            _Bigin,
            Initial,
            _Unknown,
        }

        public enum ProjectAttributesEnvironment_Model : int {
            _Bigin,
            Initial,
            _Unknown,
        }

        public enum SpiceEnvironment_Model : int {
            _Bigin,
            Initial,
            Value2,
            _Unknown,
        }

        public enum ConnectionInfoCollection_Model : int {
            _Bigin,
            Initial,
            _Unknown,
        }

        public enum ForceWorkspace_Model : int {
            _Bigin,
            Value1,
            _Unknown,
        }
    }
}
