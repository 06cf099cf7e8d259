using Renrano.Data.Serialize.Config;
using Renrano.Type;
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
	[DataContractAttribute(Name="SchSheetPrintSetting", Namespace="http://schemas.4cept.com/2011")]
	public class SchSheetPrintSetting : AbstractPrintSetting
	{
		
		#region Line PrinterSettingProperty

		protected PrinterSettingData _PrinterSetting;
		#endregion
		private int printerNoField;
       [XmlIgnore]
		public override string SharedName
		{
			get
			{
				return "SCH Print";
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
				return ItemTypes.Sch_Print;
			}
		}
		[XmlIgnore]
		public override DeviceTypes DeviceType
		{
			get
			{
				return DeviceTypes.Printer;
			}
		}
		[XmlIgnore]
		public override int SharedPrinterNo
		{
			get { return PrinterNo; }
			set {PrinterNo = value;}
		}
		[DataMemberAttribute()]
		public PrinterSettingData PrinterSetting
		{
			get
			{
				if (this._PrinterSetting == null)
				{
					this._PrinterSetting = new PrinterSettingData();
					PrinterSettingData.CopyTo(AbstractConfig.PrinterSettingDialogConfig.DefaultPrinterSettingData, this._PrinterSetting);
				}

				return this._PrinterSetting;
			}
			set
			{
				if (_PrinterSetting == value) return;
				OnBeforePropertyChanged("PrinterSetting", this);
				_PrinterSetting = value;
				OnAfterPropertyChanged("PrinterSetting", this);
			}
		}
		[XmlIgnore]
		public override PrinterSettingData SharedPrinterSetting
		{
			get { return PrinterSetting; }
			set {PrinterSetting = value;}
		}
		public SchSheetPrintSetting() : 
				base()
		{
		}
		[DataMemberAttribute()]
		public int PrinterNo
		{
			get
			{
				return this.printerNoField;
			}
			set
			{
				if ((this.printerNoField.Equals(value) != true))
				{
					this.OnBeforePropertyChanged("PrinterNo", this);
					this.printerNoField = value;
					this.OnAfterPropertyChanged("PrinterNo", this);
				}
			}
		}
	}

}
