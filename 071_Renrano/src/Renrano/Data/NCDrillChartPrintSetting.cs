namespace Renrano.Data
{
  using System;
  using System.ComponentModel;
  using System.Xml.Serialization;
  using System.Runtime.Serialization;
  using Renrano.Data.Serialize.Config;
  using ProtoBuf;
  using System.Collections.Generic;
  
  
  [System.Serializable()]
  [System.ComponentModel.DesignerCategoryAttribute("code")]
  [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.eda-vendor.example/2011")]
  [System.Xml.Serialization.XmlRootAttribute(Namespace="http://schemas.eda-vendor.example/2011", IsNullable=true)]
  [System.Runtime.Serialization.DataContractAttribute(Name="NCDrillChartPrintSetting", Namespace="http://schemas.eda-vendor.example/2011")]
  [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd2code.run", "1.0.0.0")]
  public class NCDrillChartPrintSetting : AbstractPrintSetting
  {
    
    protected PrinterSettingData _PrinterSetting;

    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public override string SharedName
    {
      get
      {
        return "PCB NCDrillList";
      }
      set
      {
      }
    }

    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public override AbstractPrintSetting.ItemTypes ItemType
    {
      get
      {
        return AbstractPrintSetting.ItemTypes.DrillChart;
      }
    }

    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public override AbstractPrintSetting.DeviceTypes DeviceType
    {
      get
      {
        return AbstractPrintSetting.DeviceTypes.Printer;
      }
    }

    [ProtoBuf.ProtoIgnoreAttribute()]
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    [IgnoreDataMember()]
    public bool IsUsePrinter
    {
      get
      {
        return true;
      }
    }

    [DataMember()]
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
        if (ReferenceEquals(value, _PrinterSetting))
        {
          return;
        }

        this.OnBeforePropertyChanged("PrinterSetting", this);
        _PrinterSetting = value;
        this.OnAfterPropertyChanged("PrinterSetting", this);
      }
    }

    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public override PrinterSettingData SharedPrinterSetting
    {
      get
      {
        return PrinterSetting;
      }
      set
      {
        PrinterSetting = value;
      }
    }
    
    private bool useProjectSettingField;

    public NCDrillChartPrintSetting()
    {
      this.useProjectSettingField = true;
    }
    
    [DataMember()]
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
