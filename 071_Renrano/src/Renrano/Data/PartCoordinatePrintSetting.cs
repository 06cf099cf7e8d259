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
	[DataContractAttribute(Name="PartCoordinatePrintSetting", Namespace="http://schemas.4cept.com/2011")]
	public class PartCoordinatePrintSetting : AbstractPrintSetting
	{
		public const string PartCoordinateSettingProperty = "PartCoordinateSetting";
		private Renrano.Data.PCB.PartCoordinateSetting _PartCoordinateSetting;
		private bool useProjectSettingField;
	   [XmlIgnore]
		public override string SharedName
		{
			get
			{
				return "PCB PartCoordinate";
			}
			set
			{}
		}
		[XmlIgnore]
		public override ItemTypes ItemType
		{
			get
			{
				return ItemTypes.PartCoordinate;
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
		public Renrano.Data.PCB.PartCoordinateSetting PartCoordinateSetting
		{
			get { return _PartCoordinateSetting; }
			set
			{
				if (_PartCoordinateSetting == value) return;
				_PartCoordinateSetting = value;
				OnPropertyChanged(PartCoordinateSettingProperty);
			}
		}
		[XmlIgnore]
		public override Renrano.Data.PCB.PartCoordinateSetting SharedPartCoordinateSetting
		{
			get { return PartCoordinateSetting; }
			set {PartCoordinateSetting = value;}
		}
		public PartCoordinatePrintSetting() : 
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
