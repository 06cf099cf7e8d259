using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Xml.Serialization;
using System.Runtime.Serialization;
using Microsoft.Win32;

namespace Renrano.Data.Web {
	[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd2code.run", "1.0.0.0")]
	[System.SerializableAttribute()]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	[System.Xml.Serialization.XmlIncludeAttribute(typeof(PowerPin))]
	[System.Runtime.Serialization.KnownTypeAttribute(typeof(PowerPin))]
	[System.Xml.Serialization.XmlIncludeAttribute(typeof(PortPin))]
	[System.Runtime.Serialization.KnownTypeAttribute(typeof(PortPin))]
	[System.Xml.Serialization.XmlIncludeAttribute(typeof(Pin))]
	[System.Runtime.Serialization.KnownTypeAttribute(typeof(Pin))]
	[XmlTypeAttribute(Namespace="http://schemas.4cept.com/2011/api")]
	[XmlRootAttribute(Namespace="http://schemas.4cept.com/2011/api", IsNullable=true)]
	[System.Runtime.Serialization.DataContractAttribute(Name="PinBase", Namespace="http://schemas.4cept.com/2011/api")]
	public partial class PinBase : EntityPartsBase {
		public override string ToString() {
            return base.ToString();
        }
			}

	[GeneratedCode("xsd2code.run", "1.0.0.0")]
	[Serializable]
	[DesignerCategory("code")]
	[XmlTypeAttribute(Namespace="http://schemas.4cept.com/2011/api")]
	[XmlRootAttribute(Namespace="http://schemas.4cept.com/2011/api", IsNullable=true)]
	[System.Runtime.Serialization.DataContractAttribute(Name="PowerPin", Namespace="http://schemas.4cept.com/2011/api")]
	public partial class PowerPin : PinBase
    {
        public new enum Model
        {
            _Bigin,
            Standard,
            _Unknown
        }

        private static readonly ModelCollection<Model> models = new ModelCollection<Model> { };
        public static ModelCollection<Model> Models => models;

        public override string[] KnownModels() => Models.KnownModels();

        public override string ToString()
        {
            return base.ToString();
        }

        public override object ConvrtBody(object body)
        {
            switch (_originModel)
            {
                default:
                    return body;
            }
        }
    }

	[GeneratedCode("xsd2code.run", "1.0.0.0")]
	[Serializable]
	[DesignerCategory("code")]
	[XmlTypeAttribute(Namespace="http://schemas.4cept.com/2011/api")]
	[XmlRootAttribute(Namespace="http://schemas.4cept.com/2011/api", IsNullable=true)]
	[System.Runtime.Serialization.DataContractAttribute(Name="PortPin", Namespace="http://schemas.4cept.com/2011/api")]
	public partial class PortPin : PinBase
    {
        public new enum Model
        {
            _Bigin,
            Standard,
            _Unknown
        }

        private static readonly ModelCollection<Model> models = new ModelCollection<Model> { };
        public static ModelCollection<Model> Models => models;

        public override string[] KnownModels() => Models.KnownModels();

        public override string ToString()
        {
            return base.ToString();
        }

        public override object ConvrtBody(object body)
        {
            switch (_originModel)
            {
                default:
                    return body;
            }
        }
    }

    [GeneratedCode("xsd2code.run", "1.0.0.0")]
	[Serializable]
	[DesignerCategory("code")]
	[XmlTypeAttribute(Namespace="http://schemas.4cept.com/2011/api")]
	[XmlRootAttribute(Namespace="http://schemas.4cept.com/2011/api", IsNullable=true)]
	[System.Runtime.Serialization.DataContractAttribute(Name="Pin", Namespace="http://schemas.4cept.com/2011/api")]
	public partial class Pin : PinBase
    {
        public new enum Model
        {
            _Bigin,
            Standard,
            _Unknown
        }

        private static readonly ModelCollection<Model> models = new ModelCollection<Model> { };
        public static ModelCollection<Model> Models => models;

        public override string[] KnownModels() => Models.KnownModels();

        public override string ToString()
        {
            return base.ToString();
        }

        public override object ConvrtBody(object body)
        {
            switch (_originModel)
            {
                default:
                    return body;
            }
        }
    }
}
