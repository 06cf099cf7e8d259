using System;
using System.Collections.ObjectModel;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Xml.Serialization;
using Renrano.Utility.Extension;
using static Renrano.Data.Web.ProjectNode;

namespace Renrano.Data {
    
    
    [System.Xml.Serialization.XmlType(Namespace="http://schemas.vendor.example/2011")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://schemas.vendor.example/2011", IsNullable=true)]
    [SerializableAttribute()]
    [GeneratedCodeAttribute("xsd2code.run", "1.0.0.0")]
    [DesignerCategoryAttribute("code")]
    [System.Runtime.Serialization.DataContractAttribute(Name="BatchPrintSettings", Namespace="http://schemas.vendor.example/2011")]
    public class BatchPrintSettings : SerializableObject {
        
        private ObservableCollection<BatchPrintSetting> settingField;
        
        private ObservableCollection<AbstractPrintSetting> itemsField;

        private bool isCompressZipField;

        public void Convert(ProjectEnvironment_Model from_ver) {
            VersionUpgrader.Convert(from_ver, this);
        }

        [System.Xml.Serialization.XmlElementAttribute("Setting")]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public ObservableCollection<BatchPrintSetting> Setting {
            get {
                if((this.settingField == null)) {
                    this.settingField = new ObservableCollection<BatchPrintSetting>();
                    this.OnAfterPropertyChanged("settingField", this);
                }
                return this.settingField;
            }
            set {
				 if ((this.settingField != null)) {
					if ((this.settingField.Equals(value) != true)) {
						this.OnBeforePropertyChanged("Setting", this);
	                    this.settingField = value;
						this.OnAfterPropertyChanged("Setting", this);
					}
                }
				else {
					this.OnBeforePropertyChanged("Setting", this);
                    this.settingField = value;
					this.OnAfterPropertyChanged("Setting", this);
				}
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("Items")]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public ObservableCollection<AbstractPrintSetting> Items {
            get {
                if((this.itemsField == null)) {
                    this.itemsField = new ObservableCollection<AbstractPrintSetting>();
                    this.OnAfterPropertyChanged("itemsField", this);
                }
                return this.itemsField;
            }
            set {
                 if ((this.itemsField != null)) {
                    if ((this.itemsField.Equals(value) != true)) {
                        this.OnBeforePropertyChanged("Items", this);
                        this.itemsField = value;
                        this.OnAfterPropertyChanged("Items", this);
                    }
                }
                else {
                    this.OnBeforePropertyChanged("Items", this);
                    this.itemsField = value;
                    this.OnAfterPropertyChanged("Items", this);
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool IsCompressZip {
            get {
                return this.isCompressZipField;
            }
            set {
                if ((this.isCompressZipField.Equals(value) != true)) {
                    this.OnBeforePropertyChanged("IsCompressZip", this);
                    this.isCompressZipField = value;
                    this.OnAfterPropertyChanged("IsCompressZip", this);
                }
            }
        }

        public static BatchPrintSettings CreateDefault(){
            var tmp = new BatchPrintSettings();
            return tmp;
        }

        private static class VersionUpgrader {
            public static void Convert(ProjectEnvironment_Model from_ver, BatchPrintSettings target) {
                if( Renrano.Data.Web.ProjectNode.Models_ProjectEnvironment.IsConvertModel(ProjectEnvironment_Model.Value4, from_ver) )
                {
                    target.IsCompressZip = true;
                    var setting = new BatchPrintSetting(){Name = "Board Manufacturing"};
                    setting.Items.Add(new GerberPrintSetting());
                    setting.Items.Add(new NCDrillPrintSetting());
                    setting.Items.Add(new NCDrillChartPrintSetting());
                    setting.Items.Add(new GerberExportPrintSetting());
                    target.Setting.Add(setting);

                    var setting2 = new BatchPrintSetting(){Name = "User Setting1", Items = target.Items.DeepClone_Extend() as ObservableCollection<AbstractPrintSetting>};
                    target.Items.Clear();
                    target.Setting.Add(setting2);
                }
                Renrano.Data.Web.ProjectNode.Models_ProjectEnvironment.IsConvertModel(ProjectEnvironment_Model.Value5, from_ver);
            }
        }
    }
}
