using System;
using System.CodeDom.Compiler;
using System.Xml.Serialization;
using System.Runtime.Serialization;
using System.ComponentModel;

namespace Renrano.Data
{
	[GeneratedCodeAttribute("xsd2code.run", "1.0.0.0")]
	[SerializableAttribute()]
	[DesignerCategoryAttribute("code")]
	[XmlTypeAttribute(Namespace="http://schemas.4cept.com/2011")]
	[XmlRootAttribute(Namespace="http://schemas.4cept.com/2011", IsNullable=true)]
	[DataContractAttribute(Name="SOLDAFENReportPrintSetting", Namespace="http://schemas.4cept.com/2011")]
	public class SOLDAFENReportPrintSetting : AbstractPrintSetting
	{
       [XmlIgnore]
		public override string SharedName
		{
			get
			{
				return "SCH SOLDAFEN Report";
			}
			set
			{
				
			}
		}
		[XmlIgnore]
		public override ItemTypes ItemType
		{
			get
			{
				return ItemTypes.Soldafen;
			}
		}
		[XmlIgnore]
		public override DeviceTypes DeviceType
		{
			get
			{
				return DeviceTypes.Csv;
			}
		}
		public SOLDAFENReportPrintSetting() : 
				base()
		{
		}
	}
}
