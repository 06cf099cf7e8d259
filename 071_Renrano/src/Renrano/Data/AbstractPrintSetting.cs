namespace Renrano.Data
{
  using System.Collections.ObjectModel;
  using System.Xml.Serialization;
  using System;
  using System.Runtime.Serialization;
  using Renrano.Utility.Extension;
  using Renrano.Data.PCB;
  
  
  [System.Serializable()]
  [System.Xml.Serialization.XmlIncludeAttribute(typeof(PartCoordinatePrintSetting))]
  [System.Xml.Serialization.XmlIncludeAttribute(typeof(IPCPrintSetting))]
  [System.Xml.Serialization.XmlIncludeAttribute(typeof(OdbPrintSetting))]
  [System.Xml.Serialization.XmlIncludeAttribute(typeof(NCDrillChartPrintSetting))]
  [System.Xml.Serialization.XmlIncludeAttribute(typeof(NCDrillPrintSetting))]
  [System.Xml.Serialization.XmlIncludeAttribute(typeof(GerberExportPrintSetting))]
  [System.Xml.Serialization.XmlIncludeAttribute(typeof(GerberPrintSetting))]
  [System.Xml.Serialization.XmlIncludeAttribute(typeof(PCBExportPrintSetting))]
  [System.Xml.Serialization.XmlIncludeAttribute(typeof(SchSheetPrintSetting))]
  [System.Xml.Serialization.XmlIncludeAttribute(typeof(BomPrintSetting))]
  [System.Xml.Serialization.XmlIncludeAttribute(typeof(PCBBomPrintSetting))]
  [System.Xml.Serialization.XmlIncludeAttribute(typeof(SchBomPrintSetting))]
  [System.Xml.Serialization.XmlIncludeAttribute(typeof(PCBNetlistPrintSetting))]
  [System.Xml.Serialization.XmlIncludeAttribute(typeof(NetlistPrintSetting))]
  [System.Xml.Serialization.XmlIncludeAttribute(typeof(DRCReportPrintSetting))]
  [System.Xml.Serialization.XmlIncludeAttribute(typeof(SOLDAFENReportPrintSetting))]
  [System.ComponentModel.DesignerCategoryAttribute("code")]
  [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.eda-vendor.example/2011")]
  [System.Xml.Serialization.XmlRootAttribute(Namespace="http://schemas.eda-vendor.example/2011", IsNullable=true)]
  [System.Runtime.Serialization.DataContractAttribute(Name="AbstractPrintSetting", Namespace="http://schemas.eda-vendor.example/2011")]
  [System.Runtime.Serialization.KnownTypeAttribute(typeof(PartCoordinatePrintSetting))]
  [System.Runtime.Serialization.KnownTypeAttribute(typeof(IPCPrintSetting))]
  [System.Runtime.Serialization.KnownTypeAttribute(typeof(OdbPrintSetting))]
  [System.Runtime.Serialization.KnownTypeAttribute(typeof(NCDrillChartPrintSetting))]
  [System.Runtime.Serialization.KnownTypeAttribute(typeof(NCDrillPrintSetting))]
  [System.Runtime.Serialization.KnownTypeAttribute(typeof(GerberExportPrintSetting))]
  [System.Runtime.Serialization.KnownTypeAttribute(typeof(GerberPrintSetting))]
  [System.Runtime.Serialization.KnownTypeAttribute(typeof(PCBExportPrintSetting))]
  [System.Runtime.Serialization.KnownTypeAttribute(typeof(SchSheetPrintSetting))]
  [System.Runtime.Serialization.KnownTypeAttribute(typeof(BomPrintSetting))]
  [System.Runtime.Serialization.KnownTypeAttribute(typeof(PCBBomPrintSetting))]
  [System.Runtime.Serialization.KnownTypeAttribute(typeof(SchBomPrintSetting))]
  [System.Runtime.Serialization.KnownTypeAttribute(typeof(PCBNetlistPrintSetting))]
  [System.Runtime.Serialization.KnownTypeAttribute(typeof(NetlistPrintSetting))]
  [System.Runtime.Serialization.KnownTypeAttribute(typeof(DRCReportPrintSetting))]
  [System.Runtime.Serialization.KnownTypeAttribute(typeof(SOLDAFENReportPrintSetting))]
  [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd2code.run", "1.0.0.0")]
  public abstract class AbstractPrintSetting : SerializableObject
  {
    
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
    private string outputNameField;
    
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
    private bool isCheckedField;
    
    public const string SharedNetlistTypeProperty = "SharedNetlistType";
    
    public const string SharedPartsNameProperty = "SharedPartsName";
    
    public const string SharedValueNameProperty = "SharedValueName";
    
    public const string SharedBomSettingProperty = "SharedBomSetting";
    
    public const string SharedGerberSettingProperty = "SharedGerberSetting";

    public const string SharedOdbSettingProperty = "SharedOdbSetting";
    
    public const string SharedIPCSettingProperty = "SharedIPCSetting";
    
    public const string SharedNCDrillSettingProperty = "SharedNCDrillSetting";
    
    public const string SharedNCDrillChartSettingProperty = "SharedNCDrillChartSetting";
    
    public const string SharedPartCoordinateSettingProperty = "SharedPartCoordinateSetting";
    
    public const string SharedPrintLayersProperty = "SharedPrintLayers";
    
    public const string SharedUseProjectSettingProperty = "SharedUseProjectSetting";
    
    public const string SharedIsExportToOneFileProperty = "SharedIsExportToOneFile";
    
    public const string SharedPrinterNoProperty = "SharedPrinterNo";

    public const string SharedPCBPrintSettingProperty = "SharedPCBPrintSetting";

    [System.Runtime.Serialization.OnDeserialized()]
    void InitAbstractPrintSetting(StreamingContext context)
    {
      if (outputNameField.IsEmpty())
      {
        this.outputNameField = SharedName;
      }
    }

    protected override void EntityBaseInitialized()
    {
      base.EntityBaseInitialized();
      outputNameField = SharedName;
    }

    [ProtoBuf.ProtoIgnoreAttribute()]
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    [IgnoreDataMember()]
    public virtual string SharedName
    {
      get
      {
        return string.Empty;
      }
      set
      {
      }
    }

    [ProtoBuf.ProtoIgnoreAttribute()]
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    [IgnoreDataMember()]
    public virtual AbstractPrintSetting.ItemTypes ItemType
    {
      get
      {
        return AbstractPrintSetting.ItemTypes.UnKnown;
      }
    }

    [ProtoBuf.ProtoIgnoreAttribute()]
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    [IgnoreDataMember()]
    public virtual AbstractPrintSetting.DeviceTypes DeviceType
    {
      get
      {
        return AbstractPrintSetting.DeviceTypes.UnKnown;
      }
    }

    [ProtoBuf.ProtoIgnoreAttribute()]
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    [IgnoreDataMember()]
    public bool IsUsePrinter
    {
      get
      {
        return this.DeviceType == DeviceTypes.Printer;
      }
    }
    
    [ProtoBuf.ProtoIgnoreAttribute()]
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    [IgnoreDataMember()]
    public virtual string SharedNetlistType
    {
      get
      {
        return string.Empty;
      }
      set
      {
      }
    }

    [ProtoBuf.ProtoIgnoreAttribute()]
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    [IgnoreDataMember()]
    public virtual string SharedPartsName
    {
      get
      {
        return string.Empty;
      }
      set
      {
      }
    }
    
    [ProtoBuf.ProtoIgnoreAttribute()]
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    [IgnoreDataMember()]
    public virtual string SharedValueName
    {
      get
      {
        return string.Empty;
      }
      set
      {
      }
    }
    
    [ProtoBuf.ProtoIgnoreAttribute()]
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    [IgnoreDataMember()]
    public virtual BomSetting SharedBomSetting
    {
      get
      {
        return null;
      }
      set
      {
      }
    }
    
    [ProtoBuf.ProtoIgnoreAttribute()]
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    [IgnoreDataMember()]
    public virtual GerberSetting SharedGerberSetting
    {
      get
      {
        return null;
      }
      set
      {
      }
    }

    [ProtoBuf.ProtoIgnoreAttribute()]
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    [IgnoreDataMember()]
    public virtual OdbSetting SharedOdbSetting
    {
      get
      {
        return null;
      }
      set
      {
      }
    }

    [ProtoBuf.ProtoIgnoreAttribute()]
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    [IgnoreDataMember()]
    public virtual IPCSetting SharedIPCSetting
    {
      get
      {
        return null;
      }
      set
      {
      }
    }
    [ProtoBuf.ProtoIgnoreAttribute()]
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    [IgnoreDataMember()]
    public virtual NCDrillSetting SharedNCDrillSetting
    {
      get
      {
        return null;
      }
      set
      {
      }
    }

    [ProtoBuf.ProtoIgnoreAttribute()]
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    [IgnoreDataMember()]
    public virtual NCDrillChartSetting SharedNCDrillChartSetting
    {
      get
      {
        return null;
      }
      set
      {
      }
    }
    
    [ProtoBuf.ProtoIgnoreAttribute()]
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    [IgnoreDataMember()]
    public virtual PartCoordinateSetting SharedPartCoordinateSetting
    {
      get
      {
        return null;
      }
      set
      {
      }
    }
    
    [ProtoBuf.ProtoIgnoreAttribute()]
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    [IgnoreDataMember()]
    public virtual ObservableCollection<int> SharedPrintLayers
    {
      get
      {
        return null;
      }
      set
      {
      }
    }

    [ProtoBuf.ProtoIgnoreAttribute()]
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    [IgnoreDataMember()]
    public virtual bool SharedUseProjectSetting
    {
      get
      {
        return false;
      }
      set
      {
      }
    }

    [ProtoBuf.ProtoIgnoreAttribute()]
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    [IgnoreDataMember()]
    public virtual bool SharedIsExportToOneFile
    {
      get
      {
        return false;
      }
      set
      {
      }
    }
    
    [ProtoBuf.ProtoIgnoreAttribute()]
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    [IgnoreDataMember()]
    public virtual int SharedPrinterNo
    {
      get
      {
        return 0;
      }
      set
      {
      }
    }

    [ProtoBuf.ProtoIgnoreAttribute()]
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    [IgnoreDataMember()]
    public virtual PCBExportSetting SharedPCBExportSetting
    {
      get
      {
        return null;
      }
      set
      {
      }
    }

    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public virtual PrinterSettingData SharedPrinterSetting
    {
      get
      {
        return null;
      }
      set
      {
      }
    }

    public AbstractPrintSetting()
    {
      this.isCheckedField = true;
    }
    
    [DataMember()]
    public string OutputName
    {
      get
      {
        return this.outputNameField;
      }
      set
      {
        if ((this.outputNameField == null))
        {
          this.OnBeforePropertyChanged("OutputName", this);
          this.outputNameField = value;
          this.OnAfterPropertyChanged("OutputName", this);
        }
        else
        {
          if (this.outputNameField.Equals(value))
          {
            return;
          }
          this.OnBeforePropertyChanged("OutputName", this);
          this.outputNameField = value;
          this.OnAfterPropertyChanged("OutputName", this);
        }
      }
    }
    
    [DataMember()]
    public bool IsChecked
    {
      get
      {
        return this.isCheckedField;
      }
      set
      {
        if ((this.isCheckedField.Equals(value) != true))
        {
          this.OnBeforePropertyChanged("IsChecked", this);
          this.isCheckedField = value;
          this.OnAfterPropertyChanged("IsChecked", this);
        }
      }
    }

    public enum ItemTypes
    {
      UnKnown,
      Sch_Print,
      PCB_Print,
      Gerber_Print,
      SchBomlist,
      PCBBomlist,
      Soldafen,
      Drc,
      SchNetlist,
      MaxCount,
      Gerber,
      NCDrill,
      DrillChart,
      PartCoordinate,
      PCBNetlist,
      Odb,
      IPC2581B
    }

    public enum DeviceTypes
    {
      UnKnown,
      Printer,
      Text,
      Csv,
      Excel,
      MaxCount,
      Gerber,
      // Named by 089's batch print: a file output packed as a zip.
      BrowseFile
    }
  }
}
