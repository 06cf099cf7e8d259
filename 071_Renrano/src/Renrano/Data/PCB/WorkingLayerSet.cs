namespace Renrano.Data.PCB {
    using System.Xml.Serialization;
    using System.Runtime.Serialization;
    using System;
    using System.CodeDom.Compiler;
    using System.ComponentModel;
    using System.Windows;
    using ProtoBuf;
    
    
    /// <remarks/>
    [GeneratedCodeAttribute("xsd2code.run", "1.0.0.0")]
    [SerializableAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(Namespace="http://schemas.vendor.example/2011/pcb")]
    [XmlRootAttribute(Namespace="http://schemas.vendor.example/2011/pcb", IsNullable=true)]
    [System.Runtime.Serialization.DataContractAttribute(Name="WorkingLayerSet", Namespace="http://schemas.vendor.example/2011/pcb")]
    [ProtoContract]
    public class WorkingLayerSet : SerializableObject {

        [XmlIgnore]
        [ProtoIgnore]
        [System.Runtime.Serialization.IgnoreDataMember]
        private string _view_name;

        private bool isValidField;

        private string layerTypeField;

        private int layerNoField;

        public string ViewName
        {
            get
            {
                return _view_name;
            }
            set
            {
                _view_name = value;
            }
        }

        public void Clear()
        {
            this.IsValid = false;
        }
        public override int GetHashCode()
        {
            var layerType = this.LayerType ?? string.Empty;
            var viewName = this.ViewName ?? string.Empty;

            return
                this.IsValid.GetHashCode() ^
                this.LayerNo.GetHashCode() ^
                layerType.GetHashCode() ^
                viewName.GetHashCode();
        }

        public override bool Equals(object obj)
        {
            var check = obj as WorkingLayerSet;

            if (check == null)
            {
                return false;
            }
            else
            {
                if (check.IsValid != this.IsValid)
                {
                    return false;
                }

                if (check.LayerNo != this.LayerNo)
                {
                    return false;
                }

                if (check.LayerType != this.LayerType)
                {
                    return false;
                }

                if (check.ViewName != this.ViewName)
                {
                    return false;
                }

                return true;
            }
        }

        public override string ToString()
        {
            return this.ViewName;
        }

        /// <remarks/>
        public WorkingLayerSet() {
            this.isValidField = false;
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool IsValid {
            get {
                return this.isValidField;
            }
            set {
                if ((this.isValidField.Equals(value) != true)) {
                    this.OnBeforePropertyChanged("IsValid", this);
                    this.isValidField = value;
                    this.OnAfterPropertyChanged("IsValid", this);
                }
            }
        }

        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string LayerType {
            get {
                return this.layerTypeField;
            }
            set {
                if (((this.layerTypeField == null) || (this.layerTypeField.Equals(value) != true))) {
                    this.OnBeforePropertyChanged("LayerType", this);
                    this.layerTypeField = value;
                    this.OnAfterPropertyChanged("LayerType", this);
                }
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int LayerNo {
            get {
                return this.layerNoField;
            }
            set {
                if ((this.layerNoField.Equals(value) != true)) {
                    this.OnBeforePropertyChanged("LayerNo", this);
                    this.layerNoField = value;
                    this.OnAfterPropertyChanged("LayerNo", this);
                }
            }
        }
    }
}
