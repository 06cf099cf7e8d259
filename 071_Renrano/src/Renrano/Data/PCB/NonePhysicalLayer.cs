namespace Renrano.Data.PCB
{
    using System.Xml.Serialization;
    using System;
    using System.ComponentModel;
    using System.Collections.ObjectModel;
    using System.CodeDom.Compiler;
    using ProtoBuf;
    using Renrano.Utility.Collection;
    using System.Runtime.Serialization;
    using Renrano.Utility;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd2code.run", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.zaldarel.com/2011/pcb")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://schemas.zaldarel.com/2011/pcb", IsNullable=true)]
    [System.Runtime.Serialization.DataContractAttribute(Name="NonePhysicalLayer", Namespace="http://schemas.zaldarel.com/2011/pcb")]
    [ProtoContract]
    public class NonePhysicalLayer : AbstractPhysicalLayer {

        public NonePhysicalLayer(bool createBoardLayer) : this()
        {
            if (createBoardLayer)
            {
                if(GetBoardLayer() == null) {
                    Layers.Add(new BoardLayer());
                }
            }
        }
        public override AbstractLayer GetLayer(string type)
        {
            if(string.IsNullOrEmpty(type))
            {
                return null;
            }

            foreach(var x in Layers)
            {
                if(x.SharedName == type)
                {
                    return x;
                }
            }

            return null;
        }

        public BoardLayer GetBoardLayer()
        {
            return GetLayer("Board") as BoardLayer;
        }

        [XmlIgnore()]
        [IgnoreDataMember]
        [ProtoIgnore()]
        public override int SharedNo
        {
            get
            {
                return 0;
            }
        }
        [XmlIgnore()]
        [IgnoreDataMember]
        [ProtoIgnore()]
        public override RaiseEventList<EditableLayer> SharedLayers
        {
            get
            {
                return Layers;
            }
        }
        public override ObservableCollection<EditableLayer> GetAllLayers
        {
            get
            {
                return new ObservableCollection<EditableLayer>(Layers);
            }
        }

        public NonePhysicalLayer() {
        }
        
        private Renrano.Utility.Collection.RaiseEventList<EditableLayer> layersField;


        [System.Xml.Serialization.XmlElementAttribute("Layers")]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public Renrano.Utility.Collection.RaiseEventList<EditableLayer> Layers {
            get {
                if ((this.layersField == null)) {
                    this.layersField = new Renrano.Utility.Collection.RaiseEventList<EditableLayer>();
                    this.OnAfterPropertyChanged("layersField", this);
                }
                return this.layersField;
            }
            set {
                if ((((this.layersField != null) 
                            && (this.layersField.Equals(value) != true))
                            || (this.layersField == null))) {
                    this.OnBeforePropertyChanged("Layers", this);
                    this.layersField = value;
                    this.OnAfterPropertyChanged("Layers", this);
                }
            }
        }
    }
}
