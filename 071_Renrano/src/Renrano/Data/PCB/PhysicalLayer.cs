using System.Collections.ObjectModel;
using System.Xml.Serialization;
using System.Runtime.Serialization;
using System.CodeDom.Compiler;
using System.ComponentModel;
using ProtoBuf;
using Renrano.Data.Interface;
using System;

namespace Renrano.Data.PCB
{
    /// <summary>
    /// Layer configuration
    /// </summary>
    [Serializable]
    [XmlInclude(typeof(InsulatingPhysicalLayer))]
    [KnownType(typeof(InsulatingPhysicalLayer))]
    [XmlInclude(typeof(ConductivePhysicalLayer))]
    [KnownType(typeof(ConductivePhysicalLayer))]
    [XmlInclude(typeof(NonePhysicalLayer))]
    [KnownType(typeof(NonePhysicalLayer))]
    [GeneratedCode("xsd2code.run", "1.0.0.0")]
    [DesignerCategory("code")]
    [XmlType(Namespace = "http://schemas.boardschema.example/2011/pcb")]
    [XmlRoot(Namespace = "http://schemas.boardschema.example/2011/pcb", IsNullable = true)]
    [DataContract(Name = "AbstractPhysicalLayer", Namespace = "http://schemas.boardschema.example/2011/pcb")]
    [ProtoInclude(9, typeof(InsulatingPhysicalLayer))]
    [ProtoInclude(10, typeof(ConductivePhysicalLayer))]
    [ProtoInclude(11, typeof(NonePhysicalLayer))]
    [ProtoContract]
    public abstract class AbstractPhysicalLayer : SerializableObject , IGetableWeightLayer
    {
        private int tempField;
        private bool isVisibleField;
        private bool isEnableField;

        /// <summary>
        /// All embedded layers
        /// </summary>
        public abstract ObservableCollection<EditableLayer> GetAllLayers { get; }

        string IGetableWeightLayer.MaterialName => null;
        double IGetableWeightLayer.GetWeight(double surface_area, AbstractMaterial material) => 0;

        public virtual AbstractLayer GetLayer(string type)
        {
            return null;
        }

        /// <summary>
        /// Layer name
        /// </summary>
        [XmlIgnore]
        [IgnoreDataMember]
        [ProtoIgnore]
        public virtual string SharedName { get => "Other"; set { } }

        /// <summary>
        /// Layer number
        /// 0 to (LayerCount - 1)
        /// -1 : no layer number
        /// </summary>
        [XmlIgnore]
        [IgnoreDataMember]
        [ProtoIgnore]
        public virtual int SharedNo => -1;

        /// <summary>
        /// Layer thickness
        /// </summary>
        [XmlIgnore]
        [IgnoreDataMember]
        [ProtoIgnore]
        public virtual long SharedThickness { get => 0; set { } }

        /// <summary>
        /// Layer material name
        /// </summary>
        [XmlIgnore]
        [IgnoreDataMember]
        [ProtoIgnore]
        public virtual string SharedMaterialName { get => string.Empty; set { } }

        /// <summary>
        /// Copper foil layer assigned to this layer
        /// </summary>
        [XmlIgnore]
        [IgnoreDataMember]
        [ProtoIgnore]
        public virtual string SharedCopperLayerName { get => string.Empty; set { } }

        /// <summary>
        /// Editable layers
        /// </summary>
        [XmlIgnore]
        [IgnoreDataMember]
        [ProtoIgnore]
        public virtual Renrano.Utility.Collection.RaiseEventList<EditableLayer> SharedLayers => null;

        public override string ToString()
        {
            return SharedName;
        }

        /// <summary>
        /// Layer type
        /// </summary>
        [XmlIgnore]
        [IgnoreDataMember]
        [ProtoIgnore]
        public virtual string LayerType => string.Empty;

        protected override void OnBeforePropertyChanged(string propertyName, EntityBase sender)
        {
            base.OnBeforePropertyChanged(propertyName, sender);
            return;
        }

        protected override void OnAfterPropertyChanged(string propertyName, EntityBase sender)
        {
            base.OnAfterPropertyChanged(propertyName, sender);
            if(propertyName == nameof(IsVisible))
            {
                foreach(var l in GetAllLayers)
                {
                    l.IsEnable = IsVisible;
                }
            }
        }

        /// <summary>
        /// Initialize a new instance of the AbstractPhysicalLayer class
        /// </summary>
        public AbstractPhysicalLayer()
        {
            this.isVisibleField = true;
            this.isEnableField = true;
        }

        [DataMember]
        public int temp
        {
            get => this.tempField;
            set
            {
                if (!this.tempField.Equals(value))
                {
                    this.OnBeforePropertyChanged("temp", this);
                    this.tempField = value;
                    this.OnAfterPropertyChanged("temp", this);
                }
            }
        }

        [DataMember]
        public bool IsVisible
        {
            get => this.isVisibleField;
            set
            {
                if (!this.isVisibleField.Equals(value))
                {
                    this.OnBeforePropertyChanged("IsVisible", this);
                    this.isVisibleField = value;
                    this.OnAfterPropertyChanged("IsVisible", this);
                }
            }
        }

        [DataMember]
        public bool IsEnable
        {
            get => this.isEnableField;
            set
            {
                if (!this.isEnableField.Equals(value))
                {
                    this.OnBeforePropertyChanged("IsEnable", this);
                    this.isEnableField = value;
                    this.OnAfterPropertyChanged("IsEnable", this);
                }
            }
        }
    }

    /// <summary>
    /// Insulating layer (Dielectric)
    /// </summary>
    [Serializable]
    [GeneratedCode("xsd2code.run", "1.0.0.0")]
    [DesignerCategory("code")]
    [XmlType(Namespace = "http://schemas.boardschema.example/2011/pcb")]
    [XmlRoot(Namespace = "http://schemas.boardschema.example/2011/pcb", IsNullable = true)]
    [DataContract(Name = "InsulatingPhysicalLayer", Namespace = "http://schemas.boardschema.example/2011/pcb")]
    [ProtoContract]
    public class InsulatingPhysicalLayer : AbstractPhysicalLayer , IGetableWeightLayer
    {
        private string materialNameField;
        private long thicknessField;

        string IGetableWeightLayer.MaterialName => this.MaterialName;
        double IGetableWeightLayer.GetWeight(double surface_area, AbstractMaterial material) => material.SpecificGravity * this.Thickness * surface_area;


        public override ObservableCollection<EditableLayer> GetAllLayers => new ObservableCollection<EditableLayer>();

        [XmlIgnore]
        [IgnoreDataMember]
        [ProtoIgnore]
        public override long SharedThickness { get => this.thicknessField; set => this.Thickness = value; }

        [XmlIgnore]
        [IgnoreDataMember]
        [ProtoIgnore]
        public override string SharedName { get => string.Empty; set { } }

        [XmlIgnore]
        [IgnoreDataMember]
        [ProtoIgnore]
        public override string SharedMaterialName { get => this.MaterialName; set { this.MaterialName = value; } }

        /// <summary>
        /// Layer type
        /// </summary>
        [XmlIgnore]
        [IgnoreDataMember]
        [ProtoIgnore]
        public override string LayerType => System.LM.GetResource(System.LM.String.Str_Insulant);

        /// <summary>
        /// Initialize a new instance of the InsulatingPhysicalLayer class
        /// </summary>
        public InsulatingPhysicalLayer() : base() { }

        [DataMember]
        public string MaterialName
        {
            get => this.materialNameField;
            set
            {
                if (this.materialNameField == null || !this.materialNameField.Equals(value))
                {
                    this.OnBeforePropertyChanged("MaterialName", this);
                    this.materialNameField = value;
                    this.OnAfterPropertyChanged("MaterialName", this);
                }
            }
        }

        [DataMember]
        public long Thickness
        {
            get => this.thicknessField;
            set
            {
                if (!this.thicknessField.Equals(value))
                {
                    this.OnBeforePropertyChanged("Thickness", this);
                    this.thicknessField = value;
                    this.OnAfterPropertyChanged("Thickness", this);
                }
            }
        }
    }
}
