namespace Renrano.Data.PCB {

    using System.Xml.Serialization;
    using System.Collections.Generic;

    using System;
    using System.Linq;
    using Renrano.Utility.Collection;
    using Renrano.Data.Interface;
    using Renrano.Utility.Extension;
    using Renrano.Data;
    using Path = Renrano.Data.QID.Path;
    using static Renrano.Data.IO.Parts;
    using EntityBase = Entity;
    using Header = Renrano.Data.IO.Parts.Header;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd2code.run", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.vendor.example/2011/pcb")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://schemas.vendor.example/2011/pcb", IsNullable=true)]
    [System.Runtime.Serialization.DataContractAttribute(Name = "Footprints", Namespace="http://schemas.vendor.example/2011/pcb")]
    [ProtoBuf.ProtoContract()]
    public class Footprints :Entity, IFootprintAssignedProvider {
        private Renrano.Utility.Collection.RaiseEventList<AssignedFootprintBase> assignsField;
        
        private int activeIndexField;

        [ProtoBuf.ProtoIgnore()]
        [XmlIgnore]
        [System.Runtime.Serialization.IgnoreDataMember]
        public List<IAssignedFootprint> AssignedFootprints { 
            get {
                return Assigns.Select(a => a as IAssignedFootprint).ToList(); 
            }
        }

        public Renrano.Data.QID.Path GetActivePath() {
            if(AssignedFootprints.Any() == false) {
                return null;
            }

            return AssignedFootprints[ActiveIndex].Path;
        }

        public IAssignedFootprint GetActiveAssignedFootprint() {
            if(AssignedFootprints.Any() == false) {
                return null;
            }

            return AssignedFootprints[ActiveIndex];
        }

        public bool SetActivePath(QID.Path path) {
            if(AssignedFootprints.Any()) {
                var index = AssignedFootprints.FindIndex(a => a.Path == path);
                if (index == -1) {
                    
                    return false;
                }
                
                ActiveIndex = index;

            } else {
                ActiveIndex = 0;
                return false;
            }

            return true;
        }

        public QID.Path GetNextActivePath() {
            if (AssignedFootprints.Any()) {
                
                var nextActiveIndex = ActiveIndex.GetLoopInc(AssignedFootprints.Count);

                return AssignedFootprints[nextActiveIndex].Path;
                
            } else {
                ActiveIndex = 0;
                return null;
            }
            
        }

        public void SetActivePathForMigration(Renrano.Data.QID.Path path) {
            var index = AssignedFootprints.FindIndex(a => a.Path == path);
            if (index == -1) {
                ActiveIndex = 0;
            } else {
                ActiveIndex = index;
            }
        }

        public void AssignFootprint(QID.Path path) {
            if(path.IsEmpty()) {
                return ;
            }

            var header = Header.Create(path, null);
            if (header != null) {
                path = header.TouchSpatialUnknown().Path.PathToPath();
            }


            AssignedFootprintBase newAsg = null;
            
            var activePath = GetActivePath();
            int toPosition = 0;


            var subTypes = path.ToSubTypes();
            if(subTypes == Header.SubTypes.foot_prints) {
                newAsg = new AssignedFootprint(path);
                toPosition = Assigns.OfType<AssignedFootprint>().CountOrZero();
                
            } else if (subTypes == Header.SubTypes.ipc_foot_prints) {
                newAsg = new AssignedIPCFootprint(path);
                toPosition = AssignedFootprints.Count;

            } else {
                System.Diagnostics.Debugger.Break();
                return;
            }
                
            Assigns.Insert(toPosition, newAsg);

            SetActivePath(activePath);
        }

        public void AssignFootprint(QID.Path path, string name) {
            if(path.IsEmpty()) {
                return ;
            }

            var header = Header.Create(path, null);
            if (header != null) {
                path = header.TouchSpatialUnknown().Path.PathToPath();
            }


            AssignedFootprintBase newAsg = null;
            
            var activePath = GetActivePath();
            int toPosition = 0;

            

            switch (path.ToSubTypes()) {
                case Header.SubTypes.foot_prints:
                    newAsg = new AssignedFootprint(path);
                    if (string.IsNullOrEmpty(newAsg.FootPrintName))
                    {
                        newAsg.FootPrintName = name;
                    }
                    toPosition = Assigns.OfType<AssignedFootprint>().CountOrZero();
                    break;

                case Header.SubTypes.ipc_foot_prints:
                    newAsg = new AssignedIPCFootprint(path);
                    if (string.IsNullOrEmpty(newAsg.FootPrintName))
                    {
                        newAsg.FootPrintName = name;
                    }
                    toPosition = AssignedFootprints.Count;
                    break;

                default:
                    System.Diagnostics.Debugger.Break();
                    return;
            }
            Assigns.Insert(toPosition, newAsg);
            SetActivePath(activePath);
        }

        public void UnAssignFootprint(QID.Path path) {


            var headerFromPath = Header.Create(path, null);
            if (headerFromPath != null) {
                path = headerFromPath.TouchSpatialUnknown().Path.PathToPath();
            }


            AssignedFootprintBase removeAsg = null;
            
            var activePath = GetActivePath();

            if((QID.ValueObject<string>) activePath == (QID.ValueObject<string>) path) {
                activePath = Assigns.LastOrDefault().Path;
            }

            switch (path.ToSubTypes()) {
                case Header.SubTypes.foot_prints:
                    removeAsg = new AssignedFootprint(path);
                    break;

                case Header.SubTypes.ipc_foot_prints:
                    removeAsg = new AssignedIPCFootprint(path);
                    break;
            }

            Assigns.Remove(removeAsg);
            SetActivePath(activePath);

            var maxIndex = Assigns.Count - 1;

            if(ActiveIndex > maxIndex) {
                ActiveIndex = 0;
            }
        }

        public void ClearAssignFootprints() {
            Assigns.Clear();
            ActiveIndex = 0;
        }

        public bool ContainsPath(Path path) {
            return AssignedFootprints.Where(a => a.Path == path).Any();
        }

        public void CopyFrom(IFootprintAssignedProvider source) {
            Assigns.Clear();
            foreach (var item in source.AssignedFootprints) {
                if(item.IsIPC == false) {
                    var newFP = new AssignedFootprint();
                    newFP.CopyProperty(item);
                    Assigns.Add(newFP);
                } else {
                    var newFP = new AssignedIPCFootprint();
                    newFP.CopyProperty(item);
                    Assigns.Add(newFP);
                }
            }

            SetActivePath(source.GetActivePath());
        }

        public Footprints() {
        }
        

        [System.Xml.Serialization.XmlElementAttribute("Assigns")]
        [System.Runtime.Serialization.DataMember()]
        public Renrano.Utility.Collection.RaiseEventList<AssignedFootprintBase> Assigns {
            get {
                if ((this.assignsField == null)) {
                    this.assignsField = new Renrano.Utility.Collection.RaiseEventList<AssignedFootprintBase>();
                    OnAfterPropertyChanged("assignsField", this);
                }
               
                return this.assignsField;
            }
            set {
                if ((this.assignsField != null)) {
                    if ((this.assignsField.Equals(value) != true)) {
                        this.OnBeforePropertyChanged("Assigns", this);
                        this.assignsField = value;
                        this.OnAfterPropertyChanged("Assigns", this);
                    }
                }
                else {
                    this.OnBeforePropertyChanged("Assigns", this);
                    this.assignsField = value;
                    this.OnAfterPropertyChanged("Assigns", this);
                }
            }
        }
        
        [System.Runtime.Serialization.DataMember()]
        public int ActiveIndex {
            get {
                return this.activeIndexField;
            }
            set {
                if ((this.activeIndexField.Equals(value) != true)) {
                    this.OnBeforePropertyChanged("ActiveIndex", this);
                    this.activeIndexField = value;
                    this.OnAfterPropertyChanged("ActiveIndex", this);
                }
            }
        }
    }

}
