using System;
using System.ComponentModel;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using System.CodeDom.Compiler;
using System.Windows;
using System.Windows.Controls;
using Renrano.Utility.Collection;
using Renrano.Data.Interface;
using ProtoBuf;
using MessagePack;
using Utf8Json;
using Renrano.Type;

namespace Renrano.Data.PCB
{
	/// <remarks/>
	[System.Serializable()]
	[GeneratedCodeAttribute("xsd2code.run", "1.0.0.0")]
	[DesignerCategoryAttribute("code")]
	[XmlTypeAttribute(Namespace="http://schemas.vendor.example/2011/pcb")]
	[XmlRootAttribute(Namespace="http://schemas.vendor.example/2011/pcb", IsNullable=true)]
	[DataContract(Name="BoardLayer", Namespace="http://schemas.vendor.example/2011/pcb")]
	[ProtoBuf.ProtoContractAttribute()]
	public class BoardLayer : EditableLayer {

		[System.Xml.Serialization.XmlIgnoreAttribute()]
		[System.Runtime.Serialization.IgnoreDataMemberAttribute()]
		[ProtoIgnore]
		public override string SharedName { get { return LT_BOARD; } set { } }

		public BoardLayer() {
			this.Color = 0xff009944;
		}
	}
}
