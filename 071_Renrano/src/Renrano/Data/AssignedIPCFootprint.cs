namespace Renrano.Data {
    using System;
    using System.Xml.Serialization;
    using System.Runtime.Serialization;
    using Renrano.Data.QID;
    using Renrano.Utility;


    /// <summary>
    /// IPC部品を指定するフットプリントのKmd．
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd2code.run", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.vendor.example/2011")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://schemas.vendor.example/2011", IsNullable=true)]
    [DataContract(Namespace = "http://schemas.vendor.example/2011",Name="AssignedIPCFootprint")]
    [global::ProtoBuf.ProtoContractAttribute()]
    public class AssignedIPCFootprint : AssignedFootprintBase {

		/// <summary>
		/// IPCの部品表を指定するフットプリントならtrue
		/// </summary>
		public override bool IsIPC{
			get{
				return true;
			}
		}
        
        /// <remarks/>
        public AssignedIPCFootprint() {
        }

        /// <remarks/>
        public AssignedIPCFootprint(Path path) : base(path) {
        }
    }
}
