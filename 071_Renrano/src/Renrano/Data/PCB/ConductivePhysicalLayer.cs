using Renrano.Data.Interface;
using Renrano.Utility;
using Renrano.Utility.Collection;
using Renrano.Utility.Converter;
using ProtoBuf;
using System;
using System.CodeDom.Compiler;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Runtime.Serialization;
using System.Xml.Serialization;
namespace Renrano.Data.PCB
{
    [GeneratedCode("xsd2code.run", "1.0.0.0")]
    [Serializable()]
    [DesignerCategory("code")]
    [DataContract(Name = "ConductivePhysicalLayer", Namespace = "http://schemas.4cept.com/2011/pcb")]
    [XmlType(Namespace = "http://schemas.4cept.com/2011/pcb")]
    [XmlRoot(Namespace = "http://schemas.4cept.com/2011/pcb", IsNullable = true)]
    [global::ProtoBuf.ProtoContract()]
    public class ConductivePhysicalLayer : AbstractPhysicalLayer, IGetableWeightLayer 
    {
        string IGetableWeightLayer.MaterialName
        {
            get
            {
                return this.MaterialName;
            }
        }

        double IGetableWeightLayer.GetWeight(double surface_area, AbstractMaterial material)
        {
            return material.SpecificGravity * UnitConverterD.Du2Mm(this.Thickness) * surface_area;
        }

        #region フィールド
        private int noField;

        private string nameField;

        private RaiseEventList<EditableLayer> layersField;

        private string materialNameField;

        private long thicknessField;

        private string copperLayerNameField;
        #endregion

        #region コンストラクタ―
        public ConductivePhysicalLayer()
        {

        }

        [OnDeserialized]
        void OnDeserializedMethod(StreamingContext context)
        {

        }

        public ConductivePhysicalLayer(bool createElectricLayer)
            : this()
        {

            if (createElectricLayer && GetElectricLayer() == null)
            {
                this.Layers.Add(new ElectricLayer());
            }
        }
        #endregion
        
        public ElectricLayer GetElectricLayer()
        {
            return GetLayer("Electric") as ElectricLayer;
        }

        public override AbstractLayer GetLayer(string type)
        {
            foreach (EditableLayer l in this.Layers)
            {
                if (l.SharedName == type)
                    return l;
            }

            return null;
        }


        #region プロパティ
        [ProtoIgnore()]
        [XmlIgnore]
        [IgnoreDataMember]
        public override string SharedName
        {
            get { return this.Name; }
            set { this.Name = value; }
        }

        [ProtoIgnore()]
        [XmlIgnore]
        [IgnoreDataMember]
        public override int SharedNo
        {
            get { return this.No; }
        }

        [ProtoIgnore()]
        [XmlIgnore]
        [IgnoreDataMember]
        public override long SharedThickness
        {
            get { return this.thicknessField; }
            set { this.Thickness = value; }
        }

        [ProtoIgnore()]
        [XmlIgnore]
        [IgnoreDataMember]
        public override string SharedMaterialName
        {
            get { return this.MaterialName; }
            set { this.MaterialName = value; }
        }

        [ProtoIgnore()]
        [XmlIgnore]
        [IgnoreDataMember]
        public override string SharedCopperLayerName
        {
            get { return this.CopperLayerName; }
            set { this.CopperLayerName = value; }
        }

        [ProtoIgnore()]
        [XmlIgnore]
        [IgnoreDataMember]
        public bool SharedIsVisible
        {
            get { return this.IsVisible; }
            set { this.IsVisible = value; }
        }

        [ProtoIgnore()]
        [XmlIgnore]
        [IgnoreDataMember]
        public override RaiseEventList<EditableLayer> SharedLayers
        {
            get
            {
                return this.layersField;
            }
        }

        public override ObservableCollection<EditableLayer> GetAllLayers
        {
            get { return new ObservableCollection<EditableLayer>(this.Layers); }
        }

        [ProtoIgnore()]
        [XmlIgnore]
        [IgnoreDataMember]
        public override string LayerType
        {
            get { return LM.GetResource(LM.String.Str_Electrical); }
        }

        [DataMember]
        public int No
        {
            get
            {
                return this.noField;
            }
            set
            {
                if (this.noField.Equals(value) != true)
                {
                    this.OnBeforePropertyChanged("No",this);
                    this.noField = value;
                    this.OnAfterPropertyChanged("No", this);
                
                }
            }
        }

        [DataMember]
        public string Name
        {
            get
            {
                return this.nameField;
            }
            set
            {
                if (this.nameField == null)
                {
                    this.OnBeforePropertyChanged("Name", this);
                    this.nameField = value;
                    this.OnAfterPropertyChanged("Name", this);
                }
                else
                {
                    if (this.nameField.Equals(value) != true)
                    {
                        this.OnBeforePropertyChanged("Name", this);
                        this.nameField = value;
                        this.OnAfterPropertyChanged("Name", this);

                    }
                }
            }
        }

        [DataMember]
        [XmlElement("Layers")]
        public RaiseEventList<EditableLayer> Layers
        {
            get
            {
                if (this.layersField == null)
                {
                    this.layersField = new RaiseEventList<EditableLayer>();
                    this.OnAfterPropertyChanged("layersField", this);
                }
                return this.layersField;
            }
            set
            {
                if (this.layersField == null)
                {
                    this.OnBeforePropertyChanged("Layers",this);
                    this.layersField = value;
                    this.OnAfterPropertyChanged("Layers", this);
                }
                else
                {
                    if (this.layersField.Equals(value) != true)
                    {
                        this.OnBeforePropertyChanged("Layers", this);
                        this.layersField = value;
                        this.OnAfterPropertyChanged("Layers", this);

                    }
                }
            }
        }

        [DataMember]
        public string MaterialName
        {
            get
            {
                return this.materialNameField;
            }
            set
            {
                if (this.materialNameField == null)
                {
                    this.OnBeforePropertyChanged("MaterialName", this);
                    this.materialNameField = value;
                    this.OnAfterPropertyChanged("MaterialName", this);
                }
                else
                {
                    if (this.materialNameField.Equals(value) != true)
                    {
                        this.OnBeforePropertyChanged("MaterialName", this);
                        this.materialNameField = value;
                        this.OnAfterPropertyChanged("MaterialName", this);

                    }
                }
            }
        }

        [DataMember]
        public long Thickness
        {
            get
            {
                return this.thicknessField;
            }
            set
            {
                if (this.thicknessField.Equals(value) != true)
                {
                    this.OnBeforePropertyChanged("Thickness", this);
                    this.thicknessField = value;
                    this.OnAfterPropertyChanged("Thickness", this);

                }
            }
        }

        [DataMember]
        public string CopperLayerName
        {
            get
            {
                return this.copperLayerNameField;
            }
            set
            {
                if (this.copperLayerNameField == null)
                {
                    this.OnBeforePropertyChanged("CopperLayerName",this);
                    this.copperLayerNameField = value;
                    this.OnAfterPropertyChanged("CopperLayerName", this);
                }
                else
                {
                    if (this.copperLayerNameField.Equals(value) != true)
                    {
                        this.OnBeforePropertyChanged("CopperLayerName", this);
                        this.copperLayerNameField = value;
                        this.OnAfterPropertyChanged("CopperLayerName", this);
                    
                    }
                }
            }
        }
        #endregion
    }
}
