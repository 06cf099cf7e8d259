using Renrano.Data.QID;
using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Xml.Serialization;
using System.Runtime.Serialization;
using System.Xml.Schema;

namespace Renrano.Data.PCB
{
    [Serializable()]
    [GeneratedCode("xsd2code.run", "1.0.0.0")]
    [DesignerCategory("code")]
    [XmlType(Namespace = "http://schemas.vendor.example/2011/pcb")]
    [DataContract(Name = "AssignedIPCFootprint", Namespace = "http://schemas.vendor.example/2011/pcb")]
    [XmlRoot(Namespace="http://schemas.vendor.example/2011/pcb", IsNullable=true)]
    [ProtoBuf.ProtoContract]

    public class AssignedIPCFootprint : AssignedFootprintBase
    {
        public override bool IsIPC => true;


        #region Constructor
        public AssignedIPCFootprint()
        {
        }

        public AssignedIPCFootprint(Path path) : base(path)
        {
        }
        #endregion
    }
}
