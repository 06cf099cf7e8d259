using Renrano.Data.Interface;
using static Renrano.Data.IO.Parts.Header;
using Renrano.Data.QID;

using Renrano.Utility.Collection;
using Renrano.Utility.Extension;

using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace Renrano.Data 
{
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd2code.run", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.vendor.example/2011")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://schemas.vendor.example/2011", IsNullable=true)]
    [DataContract(Name= nameof(Footprints), Namespace = "http://schemas.vendor.example/2011")]
    [ProtoBuf.ProtoContract()]
    public class Footprints: Entity, IFootprintGroupPreviewInfo, IFootprintAssignedProvider
    {
        [EditorBrowsable(EditorBrowsableState.Never)] private RaiseEventList<AssignedFootprintBase> assignsField;
        [EditorBrowsable(EditorBrowsableState.Never)] private int activeIndexField;



        /// <remarks/>
        [ProtoBuf.ProtoMember(1)]
        [DataMember]
        [System.Xml.Serialization.XmlElementAttribute("Assigns", Order = 0)]
        public virtual RaiseEventList<AssignedFootprintBase> Assigns
        {
            get
            {
                if (assignsField == null)
                {
                    assignsField = new RaiseEventList<AssignedFootprintBase>();
                    OnAfterPropertyChanged(nameof(assignsField), this);
                }
                return this.assignsField;
            }
            set
            {
                if (this.assignsField == null || !this.assignsField.Equals(value))
                {
                    OnBeforePropertyChanged(nameof(Assigns), this);
                    this.assignsField = value;
                    OnAfterPropertyChanged(nameof(Assigns), this);
                }
            }
        }

        /// <remarks/>
        [ProtoBuf.ProtoMember(2)]
        [DataMember]
        [System.Xml.Serialization.XmlElementAttribute(Order = 1)]
        public virtual int ActiveIndex
        {
            get
            {
                return this.activeIndexField;
            }
            set
            {
                if (!this.activeIndexField.Equals(value))
                {
                    OnBeforePropertyChanged(nameof(ActiveIndex), this);
                    this.activeIndexField = value;
                    OnAfterPropertyChanged(nameof(ActiveIndex), this);
                }

            }
        }

        List<IFootprintPreviewInfo> IFootprintGroupPreviewInfo.AssignedFootprints
        {
            get
            {
                return Assigns.Select<AssignedFootprintBase, IFootprintPreviewInfo>(a => a).ToList();
            }
        }

        public string ActivePath => Assigns.Count == 0 ? null : Assigns[ActiveIndex].FootPrintPath;

        [ProtoBuf.ProtoIgnore]
        [IgnoreDataMember]
        [XmlIgnore]
        public List<IAssignedFootprint> AssignedFootprints => Assigns.Select<AssignedFootprintBase, IAssignedFootprint>(a => a).ToList();

        public QID.Path GetActivePath()
        {
            if (!AssignedFootprints.Any()) return null;
            return AssignedFootprints[ActiveIndex].Path;
        }

        public IAssignedFootprint GetActiveAssignedFootprint()
        {
            if (!AssignedFootprints.Any()) return null;
            return AssignedFootprints[ActiveIndex];
        }

        public bool SetActivePath(QID.Path path)
        {
            if (!AssignedFootprints.Any())
            {
                ActiveIndex = 0;
                return false;
            }

            int index = AssignedFootprints.FindIndex(a => a.Path == path);
            if (index == -1)
            {
                return false;
            }

            ActiveIndex = index;
            return true;
        }

        public QID.Path GetNextActivePath()
        {

            if (AssignedFootprints.Any())
            {
                int a = ActiveIndex.GetLoopInc(AssignedFootprints.Count);
                return AssignedFootprints[a].Path;



            }
            ActiveIndex = 0;
            return null;




        }

        


        public void AssignFootprint(QID.Path path)
        {
            AssignedFootprintBase assignedFootprint = null;
            int index = 0;

            switch (path.ToSubTypes())
            {
                case SubTypes.foot_prints:
                    assignedFootprint = new AssignedFootprint(path);
                    index = AssignedFootprints.OfType<AssignedFootprint>().CountOrZero();
                    break;
                case SubTypes.ipc_foot_prints:
                    assignedFootprint = new AssignedIPCFootprint(path);
                    index = AssignedFootprints.Count;
                    break;
                default:
                    break;
            }

            QID.Path actvePath = GetActivePath();
            Assigns.Insert(index, assignedFootprint);

            SetActivePath(actvePath);
        }


        public void AssignFootprint(QID.Path path, string name)
        {
            AssignedFootprintBase assignedFootprint = null;
            int index = 0;

            switch (path.ToSubTypes())
            {
                case SubTypes.foot_prints:
                    assignedFootprint = new AssignedFootprint(path);

                    if (string.IsNullOrEmpty(assignedFootprint.FootPrintName))
                    {
                        assignedFootprint.FootPrintName = name;
                    }

                    index = AssignedFootprints.OfType<AssignedFootprint>().CountOrZero();
                    break;
                case SubTypes.ipc_foot_prints:
                    assignedFootprint = new AssignedIPCFootprint(path);

                    if (string.IsNullOrEmpty(assignedFootprint.FootPrintName))
                    {
                        assignedFootprint.FootPrintName = name;
                    }

                    index = AssignedFootprints.Count;
                    break;
                default:
                    break;
            }

            QID.Path actvePath = GetActivePath();
            Assigns.Insert(index, assignedFootprint);
            SetActivePath(actvePath);
        }

        public void UnAssignFootprint(QID.Path path)
        {
            AssignedFootprintBase assignedFootprint = null;
            switch (path.ToSubTypes())
            {
                case SubTypes.foot_prints:
                    assignedFootprint = new AssignedFootprint(path);
                    break;
                case SubTypes.ipc_foot_prints:
                    assignedFootprint = new AssignedIPCFootprint(path);
                    break;
                default:
                    break;
            }

            QID.Path actvePath = GetActivePath();
            Assigns.Remove(assignedFootprint);

            if (!SetActivePath(actvePath) && ActiveIndex >= AssignedFootprints.Count)
            {
                ActiveIndex = 0;
            }
        }



        public void ClearAssignFootprints()
        {
            this.Assigns.Clear();
            ActiveIndex = 0;
        }

        public bool ContainsPath(QID.Path path)
        {
            return AssignedFootprints.Where(a => a.Path == path).Any();
        }


        public void CopyFrom(IFootprintAssignedProvider source)
        {
            this.Assigns.Clear();
            foreach (IAssignedFootprint item in source.AssignedFootprints)
            {
                if (!item.IsIPC)
                {
                    AssignedFootprint assigned = new AssignedFootprint();
                    assigned.CopyProperty(item);
                    this.Assigns.Add(assigned);
                }

                else
                {
                    AssignedIPCFootprint ipcAssigned = new AssignedIPCFootprint();
                    ipcAssigned.CopyProperty(item);
                    this.Assigns.Add(ipcAssigned);
                }


            }

            SetActivePath(source.GetActivePath());
        }
    }



}
