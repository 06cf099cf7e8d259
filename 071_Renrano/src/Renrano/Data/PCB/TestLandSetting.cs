namespace Renrano.Data.PCB
{
    using System.Runtime.Serialization;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.18408")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.datacontract.org/2004/07/Renrano.Data.PCB")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://schemas.datacontract.org/2004/07/Renrano.Data.PCB", IsNullable=true)]
    [System.Runtime.Serialization.DataContractAttribute(Name="TestLandSetting", Namespace="http://schemas.datacontract.org/2004/07/Renrano.Data.PCB")]
    [global::ProtoBuf.ProtoContractAttribute()]
    public class TestLandSetting : SerializableObject
    {
        private System.Collections.Generic.List<ExtensionSettingFootPrint> testLandFootPrintsField;

        [System.Xml.Serialization.XmlElementAttribute("TestLandFootPrints")]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Collections.Generic.List<ExtensionSettingFootPrint> TestLandFootPrints
        {
            get
            {
                if (testLandFootPrintsField == null)
                {
                    testLandFootPrintsField = new System.Collections.Generic.List<ExtensionSettingFootPrint>();
                    OnAfterPropertyChanged(nameof(this.testLandFootPrintsField), this);
                }

                return this.testLandFootPrintsField;
            }
            set
            {
                if (this.testLandFootPrintsField != null)
                {
                    if ((this.testLandFootPrintsField.Equals(value) != true))
                    {
                        OnBeforePropertyChanged(nameof(this.TestLandFootPrints), this);
                        this.testLandFootPrintsField = value;
                        OnAfterPropertyChanged(nameof(this.TestLandFootPrints), this);
                    }
                }
                else
                {
                    OnBeforePropertyChanged(nameof(this.TestLandFootPrints), this);
                    this.testLandFootPrintsField = value;
                    OnAfterPropertyChanged(nameof(this.TestLandFootPrints), this);
                }
            }
        }

        public void SetDefaultSetting()
        {
            ExtensionSettingFootPrint setting = new ExtensionSettingFootPrint
            {
                IsAvailable = true,
                Name = "TestLand_Chip_1.0",
                Path = "https://footprints.example/foot_prints/506534a9ea8c691afc2afefd.prt"
            };
            this.TestLandFootPrints.Add(setting);
            setting = new ExtensionSettingFootPrint
            {
                IsAvailable = true,
                Name = "TestLand_Chip_1.5",
                Path = "https://footprints.example/foot_prints/506534e3ea8c691afc2afeff.prt"
            };
            this.TestLandFootPrints.Add(setting);
            setting = new ExtensionSettingFootPrint
            {
                IsAvailable = true,
                Name = "TestLand_Chip_2.0",
                Path = "https://footprints.example/foot_prints/506534f9ea8c691afc2aff01.prt"
            };
            this.TestLandFootPrints.Add(setting);
            setting = new ExtensionSettingFootPrint
            {
                IsAvailable = true,
                Name = "TestLand_Dip_1.3",
                Path = "https://footprints.example/foot_prints/5065352dea8c691afc2aff03.prt"
            };
            this.TestLandFootPrints.Add(setting);
            setting = new ExtensionSettingFootPrint
            {
                IsAvailable = true,
                Name = "TestLand_Dip_1.5",
                Path = "https://footprints.example/foot_prints/5065356aea8c691afc2aff06.prt"
            };
            this.TestLandFootPrints.Add(setting);
        }

        public System.Collections.Generic.List<ExtensionSettingFootPrint> GetAvailableIctLand()
        {
            System.Collections.Generic.List<ExtensionSettingFootPrint> list = new System.Collections.Generic.List<ExtensionSettingFootPrint>();
            foreach (var item in this.TestLandFootPrints)
            {
                if (item.IsAvailable)
                    list.Add(item);
            }
            return list;
        }
    }
}
