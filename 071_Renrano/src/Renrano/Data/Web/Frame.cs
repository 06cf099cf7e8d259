using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Xml.Serialization;
using System.Runtime.Serialization;
using Microsoft.Win32;


namespace Renrano.Data.Web
{
    [GeneratedCode("xsd2code.run", "1.0.0.0")]
    [Serializable]
    [DesignerCategory("code")]
    [XmlTypeAttribute(Namespace = "http://schemas.4cept.com/2011/api" )]
    [XmlRootAttribute(Namespace = "http://schemas.4cept.com/2011/api" , IsNullable = true)]
    [DataContract(Name = "Frame", Namespace = "http://schemas.4cept.com/2011/api")]
    public partial class Frame : EntityPartsBase
    {
        public new enum Model
        {
            _Bigin,
            Standard,
            Extended,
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
