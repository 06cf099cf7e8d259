using System;
using System.CodeDom.Compiler;
using System.Xml.Serialization;
using System.Linq;
using System.Runtime.Serialization;
using System.ComponentModel;
using Renrano.Type;

namespace Renrano.Data
{
	[GeneratedCodeAttribute("xsd2code.run", "1.0.0.0")]
	[SerializableAttribute()]
	[DesignerCategoryAttribute("code")]
	[XmlTypeAttribute(Namespace="http://schemas.4cept.com/2011")]
	[XmlRootAttribute(Namespace="http://schemas.4cept.com/2011", IsNullable=true)]
	[DataContractAttribute(Name="NetlistPrintSetting", Namespace="http://schemas.4cept.com/2011")]
	public class NetlistPrintSetting : AbstractPrintSetting
	{
		
		private string netlistTypeField;
		
		private string partsNameField;
		
		private string valueNameField;
       [XmlIgnore]
		public override string SharedName
		{
			get
			{
				var result = "SCH Netlist";

				if (this.SharedNetlistType == null)
				{
					return result;
				}
				else
				{
					return string.Format("SCH Netlist ({0} - {1},{2})", 
						SharedNetlistType, SharedPartsName, SharedValueName);
				}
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
				return ItemTypes.SchNetlist;
			}
		}
		[XmlIgnore]
		public override DeviceTypes DeviceType
		{
			get
			{
				return DeviceTypes.Text;
			}
		}
		[XmlIgnore]
		public override string SharedNetlistType
		{
			get { return NetlistType; }
			set{NetlistType = value;}
		}
		[XmlIgnore]
		public override string SharedPartsName
		{
			get { return PartsName; }
			set{PartsName = value;}
		}
		[XmlIgnore]
		public override string SharedValueName
		{
			get { return ValueName; }
			set{ValueName = value;}
		}
		public string ToCadTypeString()
		{
			if (string.IsNullOrEmpty(this.SharedNetlistType)) { return string.Empty; }
			if (this.SharedNetlistType == CadType.Pads.ToDescription()) { return CadType.Pads.ToString(); }
			if (this.SharedNetlistType == CadType.CR5000.ToDescription()) { return CadType.CR5000.ToString(); }
			if (this.SharedNetlistType == CadType.Telesis.ToDescription()) { return CadType.Telesis.ToString(); }
			if (this.SharedNetlistType == CadType.Eagle.ToDescription()) { return CadType.Eagle.ToString(); }
			if (this.SharedNetlistType == CadType.CSiEDA5.ToDescription()) { return CadType.CSiEDA5.ToString(); }

			var headerWord = CadType.NETCHANGER.ToDescription() + ".";
            if (this.SharedNetlistType.Contains(headerWord))
            {
				var split = this.SharedNetlistType.Split(new string[] { headerWord }, StringSplitOptions.RemoveEmptyEntries);

				if (split.Count() == 1)
                {
					return string.Format("{0}.{1}", CadType.NETCHANGER.ToString(), split[0]);
				}
            }

			return string.Empty;

		}
		public NetlistPrintSetting() : 
				base()
		{
		}
		[DataMemberAttribute()]
		public string NetlistType
		{
			get
			{
				return this.netlistTypeField;
			}
			set
			{
				if ((this.netlistTypeField == null) || (this.netlistTypeField.Equals(value) != true))
				{
					this.OnBeforePropertyChanged("NetlistType", this);
					this.netlistTypeField = value;
					this.OnAfterPropertyChanged("NetlistType", this);
				}
			}
		}
		[DataMemberAttribute()]
		public string PartsName
		{
			get
			{
				return this.partsNameField;
			}
			set
			{
				if ((this.partsNameField == null) || (this.partsNameField.Equals(value) != true))
				{
					this.OnBeforePropertyChanged("PartsName", this);
					this.partsNameField = value;
					this.OnAfterPropertyChanged("PartsName", this);
				}
			}
		}
		[DataMemberAttribute()]
		public string ValueName
		{
			get
			{
				return this.valueNameField;
			}
			set
			{
				if ((this.valueNameField == null) || (this.valueNameField.Equals(value) != true))
				{
					this.OnBeforePropertyChanged("ValueName", this);
					this.valueNameField = value;
					this.OnAfterPropertyChanged("ValueName", this);
				}
			}
		}
	}
}
