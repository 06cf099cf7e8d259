#pragma warning disable 1591
using System;
using System.Linq;
using Renrano.Utility.Extension;

namespace Renrano.Data.Web {

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd2code.run", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.vendor.example/2011/api")]
    [System.Xml.Serialization.XmlRootAttribute("Footprints", Namespace="http://schemas.vendor.example/2011/api", IsNullable=true)]
    [System.Runtime.Serialization.DataContractAttribute(Name = "Footprints", Namespace = "http://schemas.vendor.example/2011/api")]
    public class Footprints : Entity, Renrano.Data.Interface.IFootprintAssignedProvider {
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        private System.Collections.ObjectModel.ObservableCollection<AssignedFootprintBase> assignsField;
        
        [ProtoBuf.ProtoIgnore()]
        [System.Xml.Serialization.XmlIgnore()]
        [System.Runtime.Serialization.IgnoreDataMember()]
        public System.Collections.Generic.List<Renrano.Data.Interface.IAssignedFootprint> AssignedFootprints {
            get => Assigns.Select(a => (Renrano.Data.Interface.IAssignedFootprint)a).ToList();
        }

        public Renrano.Data.QID.Path GetActivePath() {
            if (!AssignedFootprints.Any())
                return null;
            return AssignedFootprints[ActiveIndex].Path;
        }

        public Renrano.Data.Interface.IAssignedFootprint GetActiveAssignedFootprint() {
            if (!AssignedFootprints.Any())
                return null;
            return AssignedFootprints[ActiveIndex];
        }

        public bool SetActivePath(Renrano.Data.QID.Path path) {
            if (AssignedFootprints.Any()) {
                if (path == null)
                    return false;
                var index = AssignedFootprints.FindIndex(a => a.QID == path.ToQID());
                if (index == -1)
                    return false;
                ActiveIndex = index;
                return true;
            } else {
                ActiveIndex  = 0;
                return false;
            }
        }

        public Renrano.Data.QID.Path GetNextActivePath() {
            if (!AssignedFootprints.Any()) {
                ActiveIndex  = 0;
                return null;
            }
            var next = ActiveIndex.GetLoopInc(AssignedFootprints.Count);
            return AssignedFootprints[next].Path;
        }

        public void AssignFootprint(Renrano.Data.QID.Path path) {
            AssignedFootprintBase footprint = null;
            switch (path.ToSubTypes()) {
                case IO.Parts.Header.SubTypes.foot_prints:
                    footprint = new AssignedFootprint(path);
                    break;
                case IO.Parts.Header.SubTypes.ipc_foot_prints:
                    footprint = new AssignedIPCFootprint(path);
                    break;
                default:
                    break;
            }

            var active = GetActivePath();
            int pos;
            switch (path.ToSubTypes()) {
                case IO.Parts.Header.SubTypes.foot_prints:
                    pos = this.Assigns.OfType<AssignedFootprint>().CountOrZero();
                    break;
                case IO.Parts.Header.SubTypes.ipc_foot_prints:
                    pos = AssignedFootprints.Count;
                    break;
                default:
                    pos = 0;
                    break;
            }
            Assigns.Insert(pos, footprint);

            SetActivePath(active);
        }

        public void AssignFootprint(Renrano.Data.QID.Path path, string name) {
            AssignedFootprintBase footprint = null ;
            switch (path.ToSubTypes()) {
                case IO.Parts.Header.SubTypes.foot_prints:
                    footprint = new AssignedFootprint(path);
                    if (string.IsNullOrEmpty(footprint.FootPrintName))
                        footprint.FootPrintName = name;
                    break;
                case IO.Parts.Header.SubTypes.ipc_foot_prints:
                    footprint = new AssignedIPCFootprint(path);
                    if (string.IsNullOrEmpty(footprint.FootPrintName))
                        footprint.FootPrintName = name;
                    break;
                default:
                    break;
            }

            var active = GetActivePath() ?? string.Empty.PathToPath();
            int pos;
            switch (path.ToSubTypes()) {
                case IO.Parts.Header.SubTypes.foot_prints:
                    pos = this.Assigns.OfType<AssignedFootprint>().CountOrZero();
                    break;
                case IO.Parts.Header.SubTypes.ipc_foot_prints:
                    pos = AssignedFootprints.Count;
                    break;
                default:
                    pos = 0;
                    break;
            }
            Assigns.Insert(pos, footprint);

            SetActivePath(active);
        }

        public void UnAssignFootprint(Renrano.Data.QID.Path path) {
            AssignedFootprintBase footprint = null;
            switch (path.ToSubTypes()) {
                case IO.Parts.Header.SubTypes.foot_prints:
                    footprint = new AssignedFootprint(path);
                    break;
                case IO.Parts.Header.SubTypes.ipc_foot_prints:
                    footprint = new AssignedIPCFootprint(path);
                    break;
                default:
                    break;
            }

            var active = GetActivePath();
            Assigns.Remove(footprint);

            if (!SetActivePath(active) && ActiveIndex >= AssignedFootprints.Count)
                ActiveIndex = 0;
        }

        public void ClearAssignFootprints() {
            Assigns.Clear();
            ActiveIndex = 0;
        }

        public bool ContainsPath(Renrano.Data.QID.Path path) {
            return AssignedFootprints.Where(a => a.Path == path).Any();
        }

        public void CopyFrom(Renrano.Data.Interface.IFootprintAssignedProvider source) {
            Assigns.Clear();
            foreach (var assigned in source.AssignedFootprints) {
                if (!assigned.IsIPC) {
                    var footprint = new AssignedFootprint();
                    footprint.CopyProperty(assigned);
                    this.Assigns.Add(footprint);
                } else {
                    var footprint = new AssignedIPCFootprint();
                    footprint.CopyProperty(assigned);
                    this.Assigns.Add(footprint);
                }
            }
            SetActivePath(source.GetActivePath());
        }

        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public virtual System.Collections.ObjectModel.ObservableCollection<AssignedFootprintBase> Assigns {
            set {
                if ((this.assignsField == null) || (this.assignsField.Equals(value) != true)) {
                    OnBeforePropertyChanged("Assigns", this);
                    this.assignsField = value;
                    OnAfterPropertyChanged("Assigns", this);
                }
            }
            get {
                if (this.assignsField == null) {
                    this.assignsField = new System.Collections.ObjectModel.ObservableCollection<AssignedFootprintBase>();
                    OnAfterPropertyChanged("assignsField", this);
                }
                return this.assignsField;
            }
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        private int activeIndexField;

        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public virtual int ActiveIndex {
            set {
                if ((this.activeIndexField.Equals(value) != true)) {
                    OnBeforePropertyChanged("ActiveIndex", this);
                    this.activeIndexField = value;
                    OnAfterPropertyChanged("ActiveIndex", this);
                }
            }
            get {
                return this.activeIndexField;
            }
        }
    }
}
#pragma warning restore 1591
