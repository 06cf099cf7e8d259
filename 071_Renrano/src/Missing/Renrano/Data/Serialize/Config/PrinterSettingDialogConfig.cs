using System.Runtime.Serialization;

namespace Renrano.Data.Serialize.Config
{
    /// <summary>
    /// The printer settings dialog's saved defaults: the printer setting a new print setting
    /// starts from (schematic sheets, PCB, Gerber and drill chart prints), and which the dialog
    /// stores back.
    /// </summary>
    [DataContract(Namespace = Renrano.Data.Serialize.CommonDefine.NameSpace)]
    public class PrinterSettingDialogConfig : ConfigSupport
    {
        private PrinterSettingData defaultPrinterSettingDataField;

        public PrinterSettingDialogConfig()
        {
        }

        [DataMember()]
        public virtual PrinterSettingData DefaultPrinterSettingData
        {
            get
            {
                return this.defaultPrinterSettingDataField ?? (this.defaultPrinterSettingDataField = new PrinterSettingData());
            }
            set
            {
                if ((ReferenceEquals(this.defaultPrinterSettingDataField, value) != true))
                {
                    this.OnBeforePropertyChanged("DefaultPrinterSettingData", this);
                    this.defaultPrinterSettingDataField = value;
                    this.OnAfterPropertyChanged("DefaultPrinterSettingData", this);
                }
            }
        }
    }
}
