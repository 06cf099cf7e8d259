namespace Renrano.Data
{
  using System.Xml.Serialization;
  using System;
  using System.ComponentModel;
  using System.Runtime.Serialization;
  using ProtoBuf;
  using Renrano.Data.PCB;
  
  
  [System.Serializable()]
  [System.ComponentModel.DesignerCategoryAttribute("code")]
  [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.eda-vendor.example/2011")]
  [System.Xml.Serialization.XmlRootAttribute(Namespace="http://schemas.eda-vendor.example/2011", IsNullable=true)]
  [System.Runtime.Serialization.DataContractAttribute(Name="GerberPrintSetting", Namespace="http://schemas.eda-vendor.example/2011")]
  [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd2code.run", "1.0.0.0")]
  public class GerberPrintSetting : AbstractPrintSetting
  {

    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public override string SharedName
    {
      get
      {
        return "PCB Gerber";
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
        return AbstractPrintSetting.ItemTypes.Gerber;
      }
    }

    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public override AbstractPrintSetting.DeviceTypes DeviceType
    {
      get
      {
        return AbstractPrintSetting.DeviceTypes.Text;
      }
    }

    public const string GerberSettingProperty = "GerberSetting";

    private GerberSetting _GerberSetting = null;

    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public GerberSetting GerberSetting
    {
      get
      {
        return this._GerberSetting;
      }
      set
      {
        if (ReferenceEquals(value, _GerberSetting))
        {
          return;
        }

        _GerberSetting = value;
        this.OnPropertyChanged(GerberSettingProperty);
      }
    }

    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public override GerberSetting SharedGerberSetting
    {
      get
      {
        return GerberSetting;
      }
      set
      {
        GerberSetting = value;
      }
    }
    
    private bool useProjectSettingField;

    public GerberPrintSetting()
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
