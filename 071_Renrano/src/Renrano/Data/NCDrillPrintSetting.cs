using Renrano.Data.Serialize.Config;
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
	[DataContractAttribute(Name="NCDrillPrintSetting", Namespace="http://schemas.4cept.com/2011")]
	public class NCDrillPrintSetting : AbstractPrintSetting
	{
		public const string NCDrillSettingProperty = "NCDrillSetting";
		private Renrano.Data.PCB.NCDrillSetting _NCDrillSetting;
		private bool useProjectSettingField;
	   [XmlIgnore]
		public override string SharedName
		{
			get
			{
				return "PCB NCDrill";
			}
			set
			{}
		}
		[XmlIgnore]
		public override ItemTypes ItemType
		{
			get
			{
				return ItemTypes.NCDrill;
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
		public Renrano.Data.PCB.NCDrillSetting NCDrillSetting
		{
			get { return _NCDrillSetting; }
			set
			{
				if (_NCDrillSetting == value) return;
				_NCDrillSetting = value;
				OnPropertyChanged(NCDrillSettingProperty);
			}
		}
		[XmlIgnore]
		public override Renrano.Data.PCB.NCDrillSetting SharedNCDrillSetting
		{
			get { return NCDrillSetting; }
			set {NCDrillSetting = value;}
		}
		public NCDrillPrintSetting() : 
				base()
		{
			this.useProjectSettingField = true;
		}
		[DataMemberAttribute()]
		public bool UseProjectSetting
		{
			get
			{
				return this.useProjectSettingField;
			}
			set
			{
				if ((this.useProjectSettingField.Equals(value) != true))
				{
					this.OnBeforePropertyChanged("UseProjectSetting", this);
					this.useProjectSettingField = value;
					this.OnAfterPropertyChanged("UseProjectSetting", this);
				}
			}
		}
	}
}
