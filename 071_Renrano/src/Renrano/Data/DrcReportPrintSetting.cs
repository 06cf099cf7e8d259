namespace Renrano.Data
{
  using System.Xml.Serialization;
  using System;
  using System.Runtime.Serialization;
  
  
  [System.Serializable()]
  [System.ComponentModel.DesignerCategoryAttribute("code")]
  [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.eda-vendor.example/2011")]
  [System.Xml.Serialization.XmlRootAttribute(Namespace="http://schemas.eda-vendor.example/2011", IsNullable=true)]
  [System.Runtime.Serialization.DataContractAttribute(Name="DRCReportPrintSetting", Namespace="http://schemas.eda-vendor.example/2011")]
  [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd2code.run", "1.0.0.0")]
  public class DRCReportPrintSetting : AbstractPrintSetting
  {

    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public override string SharedName
    {
      get
      {
        return "SCH DRC Report";
      }
      set
      {
      }
    }

    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public override ItemTypes ItemType
    {
      get
      {
        return ItemTypes.Drc;
      }
    }

    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public override DeviceTypes DeviceType
    {
      get
      {
        return DeviceTypes.Csv;
      }
    }
  }
}
