namespace Renrano.Data
{
  using System.Xml.Serialization;
  using System;
  using System.ComponentModel;
  using System.Runtime.Serialization;
  using ProtoBuf;
  
  
  [System.Serializable()]
  [System.Xml.Serialization.XmlIncludeAttribute(typeof(PCBBomPrintSetting))]
  [System.Xml.Serialization.XmlIncludeAttribute(typeof(SchBomPrintSetting))]
  [System.ComponentModel.DesignerCategoryAttribute("code")]
  [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.eda-vendor.example/2011")]
  [System.Xml.Serialization.XmlRootAttribute(Namespace="http://schemas.eda-vendor.example/2011", IsNullable=true)]
  [System.Runtime.Serialization.DataContractAttribute(Name="BomPrintSetting", Namespace="http://schemas.eda-vendor.example/2011")]
  [System.Runtime.Serialization.KnownTypeAttribute(typeof(PCBBomPrintSetting))]
  [System.Runtime.Serialization.KnownTypeAttribute(typeof(SchBomPrintSetting))]
  [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd2code.run", "1.0.0.0")]
  public abstract class BomPrintSetting : AbstractPrintSetting
  {

    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public override string SharedName
    {
      get
      {
        return "Bom";
      }
      set
      {
      }
    }

    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public override AbstractPrintSetting.DeviceTypes DeviceType
    {
      get
      {
        return AbstractPrintSetting.DeviceTypes.Csv;
      }
    }

    public const string BomSettingProperty = "BomSetting";

    private BomSetting _BomSetting = null;

    public BomSetting BomSetting
    {
      get
      {
        if (_BomSetting == null)
        {
          _BomSetting = new BomSetting();
        }

        return this._BomSetting;
      }
      set
      {
        if (ReferenceEquals(value, _BomSetting))
        {
          return;
        }

        _BomSetting = value;
        this.OnPropertyChanged(BomSettingProperty);
      }
    }

    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public override BomSetting SharedBomSetting
    {
      get
      {
        return this.BomSetting;
      }
      set
      {
        this.BomSetting = value;
      }
    }
    
    private bool useProjectSettingField;

    public BomPrintSetting()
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
