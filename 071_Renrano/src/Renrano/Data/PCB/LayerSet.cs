using System;
using System.CodeDom.Compiler;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using Renrano.Data.Interface;
using Renrano.Utility.Extension;

namespace Renrano.Data.PCB
{
    /// <summary>
    /// Layer identifier (number and type)
    /// </summary>
    [Serializable]
    [GeneratedCode("System.Xml", "4.0.30319.18408")]
    [XmlType(Namespace = "http://schemas.datacontract.org/2004/07/Renrano.Data.PCB")]
    [XmlRoot(Namespace = "http://schemas.datacontract.org/2004/07/Renrano.Data.PCB", IsNullable = true)]
    [DataContract(Name = "LayerSet", Namespace = "http://schemas.datacontract.org/2004/07/Renrano.Data.PCB")]
    public struct LayerSet : ILayerSet
    {
        private int layerNoField;
        private string layerTypeField;
        private string innerLayerTypeField;

        [DataMember]
        public int LayerNo
        {
            get => this.layerNoField;
            set => this.layerNoField = value;
        }

        [DataMember]
        public string LayerType
        {
            get => this.layerTypeField;
            set => this.layerTypeField = value;
        }

        [DataMember]
        public string InnerLayerType
        {
            get => this.innerLayerTypeField;
            set => this.innerLayerTypeField = value;
        }

        public string ToStringNoType()
        {
            return "{0}\0{1}".F(new object[] { LayerNo, LayerType });
        }

        public override string ToString()
        {
            return string.Format("No:{0} Type:{1}", LayerNo, LayerType);
        }
    }
}
