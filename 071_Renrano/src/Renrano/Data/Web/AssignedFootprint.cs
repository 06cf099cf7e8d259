namespace Renrano.Data.Web {

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd2code.run", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.vendor.example/2011/api")]
    [System.Xml.Serialization.XmlRootAttribute("AssignedFootprint", Namespace="http://schemas.vendor.example/2011/api", IsNullable=true)]
    [System.Runtime.Serialization.DataContractAttribute(Name="AssignedFootprint", Namespace="http://schemas.vendor.example/2011/api")]
    public partial class AssignedFootprint : AssignedFootprintBase {

        public AssignedFootprint() {
        }

        public AssignedFootprint(Renrano.Data.QID.Path path) : 
                base(path) {

        }

        public AssignedFootprint(string footprint_id) : 
                base(footprint_id) {

        }

        public override bool IsIPC {
            get {
                return false;
            }
        }
    }
}
