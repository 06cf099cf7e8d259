using System;
using System.ComponentModel;
using System.Security.Cryptography;
using System.Xml;
using Renrano.Utility;
using System.CodeDom.Compiler;
using System.Xml.Serialization;
using System.Runtime.Serialization;
using MessagePack;
using System.Collections.ObjectModel;

namespace Renrano.Data.Web
{
    [GeneratedCode("xsd2code.run", "1.0.0.0")]
    [Serializable()]
    [DesignerCategory("code")]
    [XmlType(Namespace = "http://schemas.vendor.example/2011/api")]
    [XmlRoot(Namespace = "http://schemas.vendor.example/2011/api", IsNullable = true)]
    [DataContract(Name = "Node", Namespace = "http://schemas.vendor.example/2011/api")]
    public class Node : AbstractHeader
    {

        [XmlElement(Order = 0)]
        [DataMember()]
        public virtual string ParentID
        {
            get
            {
                return this.parentIDField;
            }
            set
            {
                if ((this.parentIDField != null))
                {
                    if ((this.parentIDField.Equals(value) != true))
                    {
                        this.OnBeforePropertyChanged("ParentID", this);
                        this.parentIDField = value;
                        this.OnAfterPropertyChanged("ParentID", this);
                    }
                }
                else
                {
                    this.OnBeforePropertyChanged("ParentID", this);
                    this.parentIDField = value;
                    this.OnAfterPropertyChanged("ParentID", this);
                }
            }
        }
        [XmlElement("EnvironmentAssigns", Order = 1)]
        [DataMember()]
        public virtual System.Collections.ObjectModel.ObservableCollection<EnvironmentAssign> EnvironmentAssigns
        {
            get
            {
                if ((this.environmentAssignsField == null))
                {
                    this.environmentAssignsField = new System.Collections.ObjectModel.ObservableCollection<EnvironmentAssign>();
                    this.OnAfterPropertyChanged("environmentAssignsField", this);
                }
                return this.environmentAssignsField;
            }
            set
            {
                if ((this.environmentAssignsField != null))
                {
                    if ((this.environmentAssignsField.Equals(value) != true))
                    {
                        this.OnBeforePropertyChanged("EnvironmentAssigns", this);
                        this.environmentAssignsField = value;
                        this.OnAfterPropertyChanged("EnvironmentAssigns", this);
                    }
                }
                else
                {
                    this.OnBeforePropertyChanged("EnvironmentAssigns", this);
                    this.environmentAssignsField = value;
                    this.OnAfterPropertyChanged("EnvironmentAssigns", this);
                }
            }
        }
        [XmlElement(IsNullable = true, Order = 2)]
        [DataMember()]
        public virtual TeamProfile TeamProfile
        {
            get
            {
                return this.teamProfileField;
            }
            set
            {
                if ((this.teamProfileField != null))
                {
                    if ((this.teamProfileField.Equals(value) != true))
                    {
                        this.OnBeforePropertyChanged("TeamProfile", this);
                        this.teamProfileField = value;
                        this.OnAfterPropertyChanged("TeamProfile", this);
                    }
                }
                else
                {
                    this.OnBeforePropertyChanged("TeamProfile", this);
                    this.teamProfileField = value;
                    this.OnAfterPropertyChanged("TeamProfile", this);
                }
            }
        }
        [XmlElement(IsNullable = true, Order = 3)]
        [DataMember()]
        public virtual SectionProfile SectionProfile
        {
            get
            {
                return this.sectionProfileField;
            }
            set
            {
                if ((this.sectionProfileField != null))
                {
                    if ((this.sectionProfileField.Equals(value) != true))
                    {
                        this.OnBeforePropertyChanged("SectionProfile", this);
                        this.sectionProfileField = value;
                        this.OnAfterPropertyChanged("SectionProfile", this);
                    }
                }
                else
                {
                    this.OnBeforePropertyChanged("SectionProfile", this);
                    this.sectionProfileField = value;
                    this.OnAfterPropertyChanged("SectionProfile", this);
                }
            }
        }
        [XmlElement(IsNullable = true, Order = 4)]
        [DataMember()]
        public virtual UserProfile UserProfile
        {
            get
            {
                return this.userProfileField;
            }
            set
            {
                if ((this.userProfileField != null))
                {
                    if ((this.userProfileField.Equals(value) != true))
                    {
                        this.OnBeforePropertyChanged("UserProfile", this);
                        this.userProfileField = value;
                        this.OnAfterPropertyChanged("UserProfile", this);
                    }
                }
                else
                {
                    this.OnBeforePropertyChanged("UserProfile", this);
                    this.userProfileField = value;
                    this.OnAfterPropertyChanged("UserProfile", this);
                }
            }
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        private string parentIDField;

        [EditorBrowsable(EditorBrowsableState.Never)]
        private System.Collections.ObjectModel.ObservableCollection<EnvironmentAssign> environmentAssignsField;

        [EditorBrowsable(EditorBrowsableState.Never)]
        private TeamProfile teamProfileField;

        [EditorBrowsable(EditorBrowsableState.Never)]
        private SectionProfile sectionProfileField;

        [EditorBrowsable(EditorBrowsableState.Never)]
        private UserProfile userProfileField;
        public NodeProfile NodeProfile
        {
            get
            {
                return Renrano.Utility.Extension.Object_.Coalesce<NodeProfile>(null, new NodeProfile[] { TeamProfile, SectionProfile, UserProfile });
            }
        }

        public override string ToString()
        {
            return base.ToString();
        }
    }
}
