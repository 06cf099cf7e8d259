namespace Renrano.Data.PCB
{
    using System.Xml.Serialization;
    using System;
    using System.ComponentModel;
    using System.Xml.Schema;
    using System.Runtime.Serialization;
    using ProtoBuf;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd2code.run", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.zaldarel.com/2011/pcb")]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(MountPointLayer))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ConnectionPointLayer))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(DesignRuleLayer))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(HeightLimitLayer))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(DrillRestrictionLayer))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ComponentRestrictionLayer))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(RouteRestrictionLayer))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(RestrictionLayer))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ApprovedMarkLayer))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(MarkLayer))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(RatLayer))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(DrillLayer))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(BoardLayer))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ElectricLayer))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(CustomLayer))]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://schemas.zaldarel.com/2011/pcb", IsNullable=true)]
    [System.Runtime.Serialization.DataContractAttribute(Name="EditableLayer", Namespace="http://schemas.zaldarel.com/2011/pcb")]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(MountPointLayer))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(ConnectionPointLayer))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(DesignRuleLayer))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(HeightLimitLayer))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(DrillRestrictionLayer))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(ComponentRestrictionLayer))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(RouteRestrictionLayer))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(RestrictionLayer))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(ApprovedMarkLayer))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(MarkLayer))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(RatLayer))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(DrillLayer))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(BoardLayer))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(ElectricLayer))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(CustomLayer))]
    [ProtoContract]
    [ProtoInclude(12, typeof(MountPointLayer))]
    [ProtoInclude(13, typeof(ConnectionPointLayer))]
    [ProtoInclude(14, typeof(DesignRuleLayer))]
    [ProtoInclude(15, typeof(HeightLimitLayer))]
    [ProtoInclude(16, typeof(DrillRestrictionLayer))]
    [ProtoInclude(17, typeof(ComponentRestrictionLayer))]
    [ProtoInclude(18, typeof(RouteRestrictionLayer))]
    [ProtoInclude(19, typeof(RestrictionLayer))]
    [ProtoInclude(20, typeof(ApprovedMarkLayer))]
    [ProtoInclude(21, typeof(MarkLayer))]
    [ProtoInclude(22, typeof(RatLayer))]
    [ProtoInclude(23, typeof(DrillLayer))]
    [ProtoInclude(24, typeof(BoardLayer))]
    [ProtoInclude(25, typeof(ElectricLayer))]
    [ProtoInclude(26, typeof(CustomLayer))]
    public class EditableLayer : AbstractLayer {
        
        private bool isVisibleField;
        
        private bool isLockedField;
        
        private bool isEnableField;

        [XmlIgnore()]
        [IgnoreDataMember]
        [ProtoIgnore()]
        public override bool SharedIsVisible {
            get {
                return IsVisible;
            }
            set {
                IsVisible = value;
            }
        }
        
        [XmlIgnore()]
        [IgnoreDataMember]
        [ProtoIgnore()]
        public override bool SharedIsLocked {
            get {
                return IsLocked;
            }
            set {
                IsLocked = value;
            }
        }
        
        [XmlIgnore()]
        [IgnoreDataMember]
        [ProtoIgnore()]
        public virtual bool SharedIsEnable {
            get {
                return IsEnable;
            }
            set {
                IsEnable = value;
            }
        }

        public virtual void SetForceVisibleWithInner()
        {
            SharedIsVisible = true;
            SharedIsEnable = true;
        }
        
        public EditableLayer() {
            this.isVisibleField = true;
            this.isEnableField = true;
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public virtual bool IsVisible {
            get {
                return this.isVisibleField;
            }
            set {
                if ((this.isVisibleField.Equals(value) != true)) {
                    this.OnBeforePropertyChanged("IsVisible", this);
                    this.isVisibleField = value;
                    this.OnAfterPropertyChanged("IsVisible", this);
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool IsLocked {
            get {
                return this.isLockedField;
            }
            set {
                if ((this.isLockedField.Equals(value) != true)) {
                    this.OnBeforePropertyChanged("IsLocked", this);
                    this.isLockedField = value;
                    this.OnAfterPropertyChanged("IsLocked", this);
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool IsEnable {
            get {
                return this.isEnableField;
            }
            set {
                if ((this.isEnableField.Equals(value) != true))
                {
                    this.OnBeforePropertyChanged("IsEnable", this);
                    this.isEnableField = value;
                    this.OnAfterPropertyChanged("IsEnable", this);
                }
            }
        }
    }
}
