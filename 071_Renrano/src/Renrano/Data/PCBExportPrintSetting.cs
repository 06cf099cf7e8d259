#region 

using Renrano.Data.Serialize.Config;
using System;
using System.CodeDom.Compiler;
using System.Xml.Serialization;
using System.Runtime.Serialization;
using System.ComponentModel;

#endregion

namespace Renrano.Data
{
	[GeneratedCodeAttribute("xsd2code.run", "1.0.0.0")]
	[SerializableAttribute()]
	[DesignerCategoryAttribute("code")]
	[XmlTypeAttribute(Namespace="http://schemas.4cept.com/2011")]
	[XmlRootAttribute(Namespace="http://schemas.4cept.com/2011", IsNullable=true)]
	[DataContractAttribute(Name="PCBExportPrintSetting", Namespace="http://schemas.4cept.com/2011")]
	public class PCBExportPrintSetting : AbstractPrintSetting
	{

		private bool isExportToOneFileField;
		public bool IsExportToOneFile
		{
			get
			{
				return this.isExportToOneFileField;
			}
			set
			{
				if ((this.isExportToOneFileField.Equals(value) != true))
				{
					this.isExportToOneFileField = value;
					this.OnPropertyChanged("IsExportToOneFile");
				}
			}
		}

		#region Line PCBExportSettingProperty

		public const string PCBExportSettingProperty = "PCBExportSetting";
		private Renrano.Data.PCB.PCBExportSetting _PCBExportSetting;
		#endregion
		
		#region Line PrinterSettingProperty

		protected PrinterSettingData _PrinterSetting;
		#endregion
		private int printerNoField;
		private bool useProjectSettingField;
       [XmlIgnore]
		public override string SharedName
		{
			get
			{
				return "PCB Print";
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
				return ItemTypes.PCB_Print;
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
		[XmlIgnore]
		public Renrano.Data.PCB.PCBExportSetting PCBExportSetting
		{
			get { return _PCBExportSetting; }
			set
			{
				if (_PCBExportSetting == value) return;
				_PCBExportSetting = value;
				OnPropertyChanged(PCBExportSettingProperty);
			}
		}
		[XmlIgnore]
		public override Renrano.Data.PCB.PCBExportSetting SharedPCBExportSetting
		{
			get { return PCBExportSetting; }
			set {PCBExportSetting = value;}
		}
		[XmlIgnore]
		public override bool SharedIsExportToOneFile
		{
			get { return IsExportToOneFile; }
			set {IsExportToOneFile = value;}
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
		public PCBExportPrintSetting() : 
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
