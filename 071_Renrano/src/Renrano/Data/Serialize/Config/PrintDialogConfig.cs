/*
 * Holds four sets of printer settings as data-contract members and adjusts them after an
 * environment is read. Each property creates a default PrinterSettingData the first time it is
 * read. Each one raises OnPropertyChanged with its matching name constant when a different
 * instance is assigned. When AfterReadEnvironment is called, the model string is parsed and passed
 * to the nested converter, which may change flags on two of the settings.
 */
namespace Renrano.Data.Serialize.Config;

using Renrano.Data.Interface;
using static Renrano.Data.Web.Environment;
using System.Runtime.Serialization;

[DataContract(Namespace = "http://schema.example/2011")]
public class PrintDialogConfig : ConfigSupport, IEnvironmentableObject
{
    /// <summary>
    /// The constants hold the exact property names passed to OnPropertyChanged, so renaming a
    /// property without its constant would notify under the old name.
    /// </summary>
    public const string PrinterSettingDataProperty = "PrinterSettingData";
    protected PrinterSettingData _PrinterSettingData;

    public const string PCBPrinterSettingDataProperty = "PCBPrinterSettingData";
    protected PrinterSettingData _PCBPrinterSettingData;

    public const string PCBNCDrillPrinterSettingDataProperty = "PCBNCDrillPrinterSettingData";
    protected PrinterSettingData _PCBNCDrillPrinterSettingData;

    public const string GerberPrinterSettingDataProperty = "GerberPrinterSettingData";
    protected PrinterSettingData _GerberPrinterSettingData;

    /// <summary>
    /// Implemented explicitly, so it is reachable only through the interface. Models.Parse turns
    /// the model text into a Model before conversion.
    /// </summary>
    void IEnvironmentableObject.AfterReadEnvironment(string model, object root)
    {
        VersionConverter.Convert(Models.Parse(model), this);
    }

    [DataMember]
    public virtual PrinterSettingData PrinterSettingData
    {
        get
        {
            // Lazy creation means reading never returns null, but a null set through the setter is
            // replaced by a new default on the next read.
            if (_PrinterSettingData == null)
            {
                _PrinterSettingData = new PrinterSettingData();
            }
            return _PrinterSettingData;
        }
        set
        {
            // Assigning the same instance (by ==) returns early, so no change notification is
            // raised.
            if (value == _PrinterSettingData)
            {
                return;
            }
            _PrinterSettingData = value;
            OnPropertyChanged(PrinterSettingDataProperty);
        }
    }

    [DataMember]
    public virtual PrinterSettingData PCBPrinterSettingData
    {
        get
        {
            if (_PCBPrinterSettingData == null)
            {
                _PCBPrinterSettingData = new PrinterSettingData();
            }
            return _PCBPrinterSettingData;
        }
        set
        {
            if (value == _PCBPrinterSettingData)
            {
                return;
            }
            _PCBPrinterSettingData = value;
            OnPropertyChanged(PCBPrinterSettingDataProperty);
        }
    }

    [DataMember]
    public virtual PrinterSettingData PCBNCDrillPrinterSettingData
    {
        get
        {
            if (_PCBNCDrillPrinterSettingData == null)
            {
                _PCBNCDrillPrinterSettingData = new PrinterSettingData();
            }
            return _PCBNCDrillPrinterSettingData;
        }
        set
        {
            if (value == _PCBNCDrillPrinterSettingData)
            {
                return;
            }
            _PCBNCDrillPrinterSettingData = value;
            OnPropertyChanged(PCBNCDrillPrinterSettingDataProperty);
        }
    }

    [DataMember]
    public virtual PrinterSettingData GerberPrinterSettingData
    {
        get
        {
            if (_GerberPrinterSettingData == null)
            {
                // Unlike the other three getters, this one assigns through the property setter, so
                // the first read also raises OnPropertyChanged for GerberPrinterSettingData.
                GerberPrinterSettingData = new PrinterSettingData();
            }
            return _GerberPrinterSettingData;
        }
        set
        {
            if (value == _GerberPrinterSettingData)
            {
                return;
            }
            _GerberPrinterSettingData = value;
            OnPropertyChanged(GerberPrinterSettingDataProperty);
        }
    }

    private static class VersionConverter
    {
        public static void Convert(Renrano.Data.Web.Environment.Model fromVer, PrintDialogConfig target)
        {
            // The flags change only when IsConvertModel returns true for Variant10 and the parsed
            // model. Otherwise the settings are left as read. Reading the properties here creates
            // defaults if they were absent, so these assignments never meet null.
            if (Renrano.Data.Web.Environment.Models.IsConvertModel(Renrano.Data.Web.Environment.Model.Variant10, fromVer) == true)
            {
                target.PrinterSettingData.IsDrawNoMountMark = true;

                target.PCBPrinterSettingData.IsDrawNoMountFootprint = true;
                target.PCBPrinterSettingData.IsDrawNoMountMark = false;
            }

        }
    }
}
