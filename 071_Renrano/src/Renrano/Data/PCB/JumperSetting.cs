namespace Renrano.Data.PCB
{
    using System.Runtime.Serialization;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.18408")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.datacontract.org/2004/07/Renrano.Data.PCB")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://schemas.datacontract.org/2004/07/Renrano.Data.PCB", IsNullable=true)]
    [System.Runtime.Serialization.DataContractAttribute(Name="JumperSetting", Namespace="http://schemas.datacontract.org/2004/07/Renrano.Data.PCB")]
    [global::ProtoBuf.ProtoContractAttribute()]
    public class JumperSetting : SerializableObject
    {
        private System.Collections.Generic.List<ExtensionSettingFootPrint> jumperFootPrintsField;

        [System.Xml.Serialization.XmlElementAttribute("JumperFootPrints")]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Collections.Generic.List<ExtensionSettingFootPrint> JumperFootPrints
        {
            get
            {
                if (jumperFootPrintsField == null)
                {
                    jumperFootPrintsField = new System.Collections.Generic.List<ExtensionSettingFootPrint>();
                    OnAfterPropertyChanged(nameof(this.jumperFootPrintsField), this);
                }
                
                return this.jumperFootPrintsField;
            }
            set
            {
                if (this.jumperFootPrintsField != null)
                {
                    if ((this.jumperFootPrintsField.Equals(value) != true))
                    {
                        OnBeforePropertyChanged(nameof(this.JumperFootPrints), this);
                        this.jumperFootPrintsField = value;
                        OnAfterPropertyChanged(nameof(this.JumperFootPrints), this);
                    }
                }
                else
                {
                    OnBeforePropertyChanged(nameof(this.JumperFootPrints), this);
                    this.jumperFootPrintsField = value;
                    OnAfterPropertyChanged(nameof(this.JumperFootPrints), this);
                }
            }
        }

        public void SetDefaultSetting()
        {
            ExtensionSettingFootPrint setting = new ExtensionSettingFootPrint
            {
                IsAvailable = true,
                Name = "Jumper_Chip_1608",
                Path = "https://footprints.example/foot_prints/5084da4eabae2a13187f2b01.prt"
            };
            this.JumperFootPrints.Add(setting);
            setting = new ExtensionSettingFootPrint
            {
                IsAvailable = true,
                Name = "Jumper_Chip_2012",
                Path = "https://footprints.example/foot_prints/5084dadbabae2a13187f2b08.prt"
            };
            this.JumperFootPrints.Add(setting);
            setting = new ExtensionSettingFootPrint
            {
                IsAvailable = true,
                Name = "Jumper_Chip_3216",
                Path = "https://footprints.example/foot_prints/5084db1dabae2a13187f2b10.prt"
            };
            this.JumperFootPrints.Add(setting);
            setting = new ExtensionSettingFootPrint
            {
                IsAvailable = true,
                Name = "Jumper_Dip_5.0",
                Path = "https://footprints.example/foot_prints/5084d514abae2a13187f2ae8.prt"
            };
            this.JumperFootPrints.Add(setting);
            setting = new ExtensionSettingFootPrint
            {
                IsAvailable = true,
                Name = "Jumper_Dip_7.5",
                Path = "https://footprints.example/foot_prints/5084d523abae2a13187f2aeb.prt"
            };
            this.JumperFootPrints.Add(setting);
            setting = new ExtensionSettingFootPrint
            {
                IsAvailable = true,
                Name = "Jumper_Dip_10.0",
                Path = "https://footprints.example/foot_prints/5084d781abae2a13187f2af2.prt"
            };
            this.JumperFootPrints.Add(setting);
            setting = new ExtensionSettingFootPrint
            {
                IsAvailable = true,
                Name = "Jumper_Dip_12.5",
                Path = "https://footprints.example/foot_prints/5084d87aabae2a13187f2af5.prt"
            };
            this.JumperFootPrints.Add(setting);
            setting = new ExtensionSettingFootPrint
            {
                IsAvailable = true,
                Name = "Jumper_Dip_15.0",
                Path = "https://footprints.example/foot_prints/5084d944abae2a13187f2af8.prt"
            };
            this.JumperFootPrints.Add(setting);
        }

        public System.Collections.Generic.List<ExtensionSettingFootPrint> GetAvailableJumper()
        {
            System.Collections.Generic.List<ExtensionSettingFootPrint> list = new System.Collections.Generic.List<ExtensionSettingFootPrint>();
            foreach (var item in this.JumperFootPrints)
            {
                if (item.IsAvailable)
                    list.Add(item);
            }
            return list;
        }

        public System.Collections.Generic.List<string> GetAvailableJumperPath()
        {
            System.Collections.Generic.List<string> list = new System.Collections.Generic.List<string>();
            foreach (var item in this.JumperFootPrints)
            {
                if (item.IsAvailable)
                    list.Add(item.Path);
            }
            return list;
        }
    }
}
