using System;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using Renrano.Data.Gerber;
using Renrano.Data.Serialize.Config;

namespace Renrano.Data
{
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd2code.run", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://schemas.vendor.example/2011")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace = "http://schemas.vendor.example/2011", IsNullable = true)]
    [DataContract(Name = "GerberExportPrintSetting", Namespace = "http://schemas.vendor.example/2011")]
    public class GerberExportPrintSetting : AbstractPrintSetting
    {
        public const string GerberExportSettingProperty = "GerberExportSetting";
        protected PrinterSettingData _PrinterSetting;
        List<GerberLayerInfo> _GerberExportSetting = new List<GerberLayerInfo>();
        bool isExportToOneFileField;
        int printerNoField;

        public bool IsExportToOneFile
        {
            get { return this.isExportToOneFileField; }
            set
            {
                if (isExportToOneFileField.Equals(value) ==
                    false)
                {
                    isExportToOneFileField = value;
                    OnPropertyChanged("IsExportToOneFile");
                }
            }
        }

        [XmlIgnore]
        public override string SharedName { get { return "PCB Gerber Print"; } set { } }
        [XmlIgnore]
        public override ItemTypes ItemType { get { return ItemTypes.Gerber_Print; } }
        [XmlIgnore]
        public override DeviceTypes DeviceType { get { return DeviceTypes.Printer; } }
        [XmlIgnore]
        public override int SharedPrinterNo { get { return PrinterNo; } set { PrinterNo = value; } }

        [XmlIgnore]
        public List<GerberLayerInfo> GerberExportSetting
        {
            get { return _GerberExportSetting; }
            set
            {
                if (value == this._GerberExportSetting)
                {
                    return;
                }

                this._GerberExportSetting = value;
                OnPropertyChanged(GerberExportSettingProperty);
            }
        }

        [XmlIgnore]
        public override bool SharedIsExportToOneFile { get { return IsExportToOneFile; } set { IsExportToOneFile = value; } }

        /// <remarks/>
        [DataMember]
        public PrinterSettingData PrinterSetting
        {
            get
            {
                if (_PrinterSetting == null)
                {
                    _PrinterSetting = new PrinterSettingData();
                    PrinterSettingData.CopyTo(AbstractConfig.PrinterSettingDialogConfig.DefaultPrinterSettingData, _PrinterSetting);
                }

                return _PrinterSetting;
            }
            set
            {
                if (value == this._PrinterSetting)
                {
                    return;
                }

                OnBeforePropertyChanged("PrinterSetting", this);
                _PrinterSetting = value;
                OnAfterPropertyChanged("PrinterSetting", this);
            }
        }

        [XmlIgnore]
        public override PrinterSettingData SharedPrinterSetting { get { return PrinterSetting; } set { PrinterSetting = value; } }

        /// <remarks/>
        [DataMember]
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
                    OnBeforePropertyChanged("PrinterNo", this);
                    this.printerNoField = value;
                    OnAfterPropertyChanged("PrinterNo", this);
                }
            }
        }
    }
}
