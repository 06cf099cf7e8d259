namespace Renrano.Data.PCB
{
    using System.Xml.Serialization;
    using System;
    using System.ComponentModel;
    using System.Runtime.Serialization;
    using System.Collections.Generic;
    using ProtoBuf;
    using Renrano.Utility;
    using Renrano.Utility.Extension;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd2code.run", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.zaldarel.com/2011/pcb")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://schemas.zaldarel.com/2011/pcb", IsNullable=true)]
    [System.Runtime.Serialization.DataContractAttribute(Name="ElectricLayer", Namespace="http://schemas.zaldarel.com/2011/pcb")]
    [ProtoContract]
    public class ElectricLayer : EditableLayer {

        [XmlIgnore()]
        [IgnoreDataMember]
        [ProtoIgnore()]
        public override string SharedName
        {
            get {
                return LT_ELECTRIC;
            }
            set {
                ;
            }
        }

        [XmlIgnore()]
        [IgnoreDataMember]
        public override bool SharedIsVisible {
            get {
                return IsVisible && (IsVisibleRoute || IsVisibleCopper || IsVisiblePadStack || IsVisibleViaStack);
            }
            set {
                foreach (var i in InnerLayers)
                {
                    i.IsVisible = value;
                }
                IsVisible = value;
            }
        }

        [XmlIgnore()]
        [IgnoreDataMember]
        public override bool SharedIsEnable
        {
            get
            {
                return IsEnable && (IsEnableRoute || IsEnableCopper || IsEnablePadStack || IsEnableViaStack);
            }
            set
            {
                foreach (var i in InnerLayers)
                {
                    i.IsEnable = value;
                }
                IsEnable = value;
            }
        }
        [XmlIgnore()]
        [IgnoreDataMember]
        public List<ElectricInnerLayer> InnerLayers
        {
            get
            {
                if(_InnerLayers == null)
                {
                    _InnerLayers = new List<ElectricInnerLayer>() { new InnerRouteLayer(this), new InnerCopperLayer(this), new InnerPadStackLayer(this), new InnerViaStackLayer(this) };
                }
                return _InnerLayers;
            }
        }

        public bool CheckIsVisible(AbstractData obj)
        {
            if (obj is AbstractPad)
            {
                obj = obj.ParentData;
            }
            switch (obj.ItemType.ToInnerLayerType().ToBitType())
            {
                case Renrano.Type.InnerLayerType.BitType.Route:
                    return isVisibleRouteField;
                case Renrano.Type.InnerLayerType.BitType.PadStack:
                    return isVisiblePadStackField;
                case Renrano.Type.InnerLayerType.BitType.ViaStack:
                    return isVisibleViaStackField;
                default:
                    return isVisibleCopperField ;
            }
        }

        protected override void OnBeforePropertyChanged(string propertyName, EntityBase sender)
        {
            base.OnBeforePropertyChanged(propertyName, sender);
        }
        protected override void OnAfterPropertyChanged(string propertyName, EntityBase sender)
        {
            base.OnAfterPropertyChanged(propertyName, sender);
            foreach(var inner in InnerLayers)
            {
                switch (propertyName)
                {
                    case nameof(IsVisible):
                        inner.IsEnable = IsVisible && IsEnable;
                        break;
                    case nameof(IsEnable):
                        inner.IsEnable = IsVisible && IsEnable;
                        break;
                }
            }
        }

        public ElectricLayer()
        {
            this.isVisibleRouteField = true;
            this.isVisibleCopperField = true;
            this.isVisiblePadStackField = true;
            this.isVisibleViaStackField = true;
            this.isEnableRouteField = true;
            this.isEnableCopperField = true;
            this.isEnablePadStackField = true;
            this.isEnableViaStackField = true;
        }
        private List<ElectricInnerLayer> _InnerLayers;
        
        private bool isVisibleRouteField;
        
        private bool isVisibleCopperField;
        
        private bool isVisiblePadStackField;
        
        private bool isVisibleViaStackField;
        
        private bool isEnableRouteField;
        
        private bool isEnableCopperField;

        private bool isEnablePadStackField;

        private bool isEnableViaStackField;

        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool IsVisibleRoute {
            get {
                return this.isVisibleRouteField;
            }
            set {
                if ((this.isVisibleRouteField.Equals(value) != true)) {
                    this.OnBeforePropertyChanged("IsVisibleRoute", this);
                    this.isVisibleRouteField = value;
                    this.OnAfterPropertyChanged("IsVisibleRoute", this);
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool IsVisibleCopper {
            get {
                return this.isVisibleCopperField;
            }
            set {
                if ((this.isVisibleCopperField.Equals(value) != true)) {
                    this.OnBeforePropertyChanged("IsVisibleCopper", this);
                    this.isVisibleCopperField = value;
                    this.OnAfterPropertyChanged("IsVisibleCopper", this);
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool IsVisiblePadStack {
            get {
                return this.isVisiblePadStackField;
            }
            set {
                if ((this.isVisiblePadStackField.Equals(value) != true)) {
                    this.OnBeforePropertyChanged("IsVisiblePadStack", this);
                    this.isVisiblePadStackField = value;
                    this.OnAfterPropertyChanged("IsVisiblePadStack", this);
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool IsVisibleViaStack {
            get {
                return this.isVisibleViaStackField;
            }
            set {
                if ((this.isVisibleViaStackField.Equals(value) != true)) {
                    this.OnBeforePropertyChanged("IsVisibleViaStack", this);
                    this.isVisibleViaStackField = value;
                    this.OnAfterPropertyChanged("IsVisibleViaStack", this);
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool IsEnableRoute {
            get {
                return this.isEnableRouteField;
            }
            set {
                if ((this.isEnableRouteField.Equals(value) != true)) {
                    this.OnBeforePropertyChanged("IsEnableRoute", this);
                    this.isEnableRouteField = value;
                    this.OnAfterPropertyChanged("IsEnableRoute", this);
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool IsEnableCopper {
            get {
                return this.isEnableCopperField;
            }
            set {
                if ((this.isEnableCopperField.Equals(value) != true)) {
                    this.OnBeforePropertyChanged("IsEnableCopper", this);
                    this.isEnableCopperField = value;
                    this.OnAfterPropertyChanged("IsEnableCopper", this);
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool IsEnablePadStack {
            get {
                return this.isEnablePadStackField;
            }
            set {
                if ((this.isEnablePadStackField.Equals(value) != true)) {
                    this.OnBeforePropertyChanged("IsEnablePadStack", this);
                    this.isEnablePadStackField = value;
                    this.OnAfterPropertyChanged("IsEnablePadStack", this);
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool IsEnableViaStack {
            get {
                return this.isEnableViaStackField;
            }
            set {
                if ((this.isEnableViaStackField.Equals(value) != true)) {
                    this.OnBeforePropertyChanged("IsEnableViaStack", this);
                    this.isEnableViaStackField = value;
                    this.OnAfterPropertyChanged("IsEnableViaStack", this);
                }
            }
        }
    }
}
