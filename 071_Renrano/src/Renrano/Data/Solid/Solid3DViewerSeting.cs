using Renrano.Data.Extension;
using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using MessagePack;

namespace Renrano.Data.Solid
{
    [Serializable]
    [ProtoBuf.ProtoContract]
    [GeneratedCode("xsd2code.run", "1.0.0.0")]
    [DesignerCategory("code")]
    [XmlType(Namespace = "http://schemas.zaldarel.com/2011/solid")]
    [XmlRoot(Namespace = "http://schemas.zaldarel.com/2011/solid", IsNullable = true)]
    [DataContract(Name = "Solid3DViewerSeting", Namespace = "http://schemas.zaldarel.com/2011/solid")]
    public class Solid3DViewerSeting : SerializableObject
    {
        private bool partsVisiableField;
        private bool axisIsEnableField;
        private bool antiAliasedIsEnableField;
        private bool sSAOIsEnableField;
        private bool perspectiveIsEnableField;
        private bool wireframeModeField;
        private bool shadedModeField;
        private bool shadedWithEdgesModeField;
        private bool x_RayModeField;

        /// <remarks/>
        public Solid3DViewerSeting()
        {
            this.partsVisiableField = false;
            this.axisIsEnableField = false;
            this.antiAliasedIsEnableField = false;
            this.sSAOIsEnableField = false;
            this.perspectiveIsEnableField = false;
            this.wireframeModeField = false;
            this.shadedModeField = false;
            this.shadedWithEdgesModeField = false;
            this.x_RayModeField = false;
        }

        /// <remarks/>
        [DataMember]
        public bool PartsVisiable
        {
            get
            {
                return this.partsVisiableField;
            }
            set
            {
                if (this.partsVisiableField.Equals(value)) return;
                OnBeforePropertyChanged("PartsVisiable", this);
                this.partsVisiableField = value;
                OnAfterPropertyChanged("PartsVisiable", this);
            }
        }

        /// <remarks/>
        [DataMember]
        public bool AxisIsEnable
        {
            get
            {
                return this.axisIsEnableField;
            }
            set
            {
                if (this.axisIsEnableField.Equals(value)) return;
                OnBeforePropertyChanged("AxisIsEnable", this);
                this.axisIsEnableField = value;
                OnAfterPropertyChanged("AxisIsEnable", this);
            }
        }

        /// <remarks/>
        [DataMember]
        public bool AntiAliasedIsEnable
        {
            get
            {
                return this.antiAliasedIsEnableField;
            }
            set
            {
                if (this.antiAliasedIsEnableField.Equals(value)) return;
                OnBeforePropertyChanged("AntiAliasedIsEnable", this);
                this.antiAliasedIsEnableField = value;
                OnAfterPropertyChanged("AntiAliasedIsEnable", this);
            }
        }

        /// <remarks/>
        [DataMember]
        public bool SSAOIsEnable
        {
            get
            {
                return this.sSAOIsEnableField;
            }
            set
            {
                if (this.sSAOIsEnableField.Equals(value)) return;
                OnBeforePropertyChanged("SSAOIsEnable", this);
                this.sSAOIsEnableField = value;
                OnAfterPropertyChanged("SSAOIsEnable", this);
            }
        }

        /// <remarks/>
        [DataMember]
        public bool PerspectiveIsEnable
        {
            get
            {
                return this.perspectiveIsEnableField;
            }
            set
            {
                if (this.perspectiveIsEnableField.Equals(value)) return;
                OnBeforePropertyChanged("PerspectiveIsEnable", this);
                this.perspectiveIsEnableField = value;
                OnAfterPropertyChanged("PerspectiveIsEnable", this);
            }
        }

        /// <remarks/>
        [DataMember]
        public bool WireframeMode
        {
            get
            {
                return this.wireframeModeField;
            }
            set
            {
                if (this.wireframeModeField.Equals(value)) return;
                OnBeforePropertyChanged("WireframeMode", this);
                this.wireframeModeField = value;
                OnAfterPropertyChanged("WireframeMode", this);
            }
        }

        /// <remarks/>
        [DataMember]
        public bool ShadedMode
        {
            get
            {
                return this.shadedModeField;
            }
            set
            {
                if (this.shadedModeField.Equals(value)) return;
                OnBeforePropertyChanged("ShadedMode", this);
                this.shadedModeField = value;
                OnAfterPropertyChanged("ShadedMode", this);
            }
        }

        /// <remarks/>
        [DataMember]
        public bool ShadedWithEdgesMode
        {
            get
            {
                return this.shadedWithEdgesModeField;
            }
            set
            {
                if (this.shadedWithEdgesModeField.Equals(value)) return;
                OnBeforePropertyChanged("ShadedWithEdgesMode", this);
                this.shadedWithEdgesModeField = value;
                OnAfterPropertyChanged("ShadedWithEdgesMode", this);
            }
        }

        /// <remarks/>
        [DataMember]
        public bool X_RayMode
        {
            get
            {
                return this.x_RayModeField;
            }
            set
            {
                if (this.x_RayModeField.Equals(value)) return;
                OnBeforePropertyChanged("X_RayMode", this);
                this.x_RayModeField = value;
                OnAfterPropertyChanged("X_RayMode", this);
            }
        }
    }
}
