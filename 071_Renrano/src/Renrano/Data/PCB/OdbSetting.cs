using Renrano.Data.Interface;
using Renrano.Type;
using Renrano.Utility.Collection;
using System.Runtime.Serialization;
using System.ComponentModel;
using static Renrano.Data.Web.ProjectNode;
using static Renrano.Data.Web.Environment;
using System.Xml.Serialization;
using ProtoBuf;

namespace Renrano.Data.PCB
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.18408")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://schemas.vendor.example/2011/pcb")]
    [System.Xml.Serialization.XmlRootAttribute("OdbSetting", Namespace = "http://schemas.vendor.example/2011/pcb", IsNullable = true)]
    [System.Runtime.Serialization.DataContractAttribute(Namespace = "http://schemas.vendor.example/2011/pcb"), ProtoContract()]
    public class OdbSetting : SerializableObject, IEnvironmentableObject
    {

        private RaiseEventList<ExportOdbLayerSetting> exportLayerSettingsField;

        private bool isCompressZipField;

        private bool isExportBomField;

        private bool isExportNetField;

	[System.Xml.Serialization.XmlElementAttribute("ExportLayerSettings"),DataMember]

        public RaiseEventList<ExportOdbLayerSetting> ExportLayerSettings
        {
            get
            {
                if ((this.exportLayerSettingsField == null))
                {
                    this.exportLayerSettingsField = new RaiseEventList<ExportOdbLayerSetting>();
                    this.OnAfterPropertyChanged("exportLayerSettingsField", this);
                }
                return this.exportLayerSettingsField;
            }
            set
            {
                if ((this.exportLayerSettingsField == null) || (!this.exportLayerSettingsField.Equals(value)))
                {
                    this.OnBeforePropertyChanged("ExportLayerSettings", this);
                    this.exportLayerSettingsField = value;
                    this.OnAfterPropertyChanged("ExportLayerSettings", this);
                }
            }
        }

	[System.Xml.Serialization.XmlElementAttribute("IsCompressZip"),DataMember]

        public bool IsCompressZip
        {
            get
            {
                return this.isCompressZipField;
            }
            set
            {
                if ((this.isCompressZipField.Equals(value) != true))
                {
                    this.OnBeforePropertyChanged("IsCompressZip", this);
                    this.isCompressZipField = value;
                    this.OnAfterPropertyChanged("IsCompressZip", this);
                }
            }
        }

	[System.Xml.Serialization.XmlElementAttribute("IsExportBom"),DataMember]

        public bool IsExportBom
        {
            get
            {
                return this.isExportBomField;
            }
            set
            {
                if ((this.isExportBomField.Equals(value) != true))
                {
                    this.OnBeforePropertyChanged("IsExportBom", this);
                    this.isExportBomField = value;
                    this.OnAfterPropertyChanged("IsExportBom", this);
                }
            }
        }

	[System.Xml.Serialization.XmlElementAttribute("IsExportNet"),DataMember]

        public bool IsExportNet
        {
            get
            {
                return this.isExportNetField;
            }
            set
            {
                if ((this.isExportNetField.Equals(value) != true))
                {
                    this.OnBeforePropertyChanged("IsExportNet", this);
                    this.isExportNetField = value;
                    this.OnAfterPropertyChanged("IsExportNet", this);
                }
            }
        }

        public void SetDefaultSetting()
        {
            this.IsCompressZip = true;
            this.IsExportBom = true;
            this.IsExportNet = true;
            this.ExportLayerSettings.Clear();

            var layerSetting1 = new ExportOdbLayerSetting() { Name = "TopSilk", LayerNo = 1, SharedOdbLayerType = OdbLayerType.SILK_SCREEN };
            layerSetting1.ExportLayers.Add(new LayerSet() { LayerNo = 1, LayerType = string.Empty });
            layerSetting1.ExportLayers.Add(new LayerSet() { LayerNo = 1, LayerType = "Silk" });
            this.ExportLayerSettings.Add(layerSetting1);

            var layerSetting2 = new ExportOdbLayerSetting() { Name = "TopPaste", LayerNo = 1, SharedOdbLayerType = OdbLayerType.SOLDER_PASTE };
            layerSetting2.ExportLayers.Add(new LayerSet() { LayerNo = 1, LayerType = string.Empty });
            layerSetting2.ExportLayers.Add(new LayerSet { LayerNo = 1, LayerType = "Paste" });
            layerSetting2.ExportLayers.Add(new LayerSet() { LayerNo = 0, LayerType = string.Empty });
            layerSetting2.ExportLayers.Add(new LayerSet { LayerNo = 0, LayerType = "Board" });
            this.ExportLayerSettings.Add(layerSetting2);

            var layerSetting3 = new ExportOdbLayerSetting() { Name = "TopSolder", LayerNo = 1, SharedOdbLayerType = OdbLayerType.SOLDER_MASK };
            layerSetting3.ExportLayers.Add(new LayerSet() { LayerNo = 1, LayerType = string.Empty });
            layerSetting3.ExportLayers.Add(new LayerSet { LayerNo = 1, LayerType = "Solder" });
            layerSetting3.ExportLayers.Add(new LayerSet() { LayerNo = 0, LayerType = string.Empty });
            layerSetting3.ExportLayers.Add(new LayerSet { LayerNo = 0, LayerType = "Board" });
            this.ExportLayerSettings.Add(layerSetting3);

            var layerSetting4 = new ExportOdbLayerSetting() { Name = "TopPattern", LayerNo = 1, SharedOdbLayerType = OdbLayerType.SIGNAL };
            layerSetting4.ExportLayers.Add(new LayerSet() { LayerNo = 1, LayerType = string.Empty });
            layerSetting4.ExportLayers.Add(new LayerSet { LayerNo = 1, LayerType = "Electric" });
            layerSetting4.ExportLayers.Add(new LayerSet { LayerNo = 1, LayerType = "Electric", InnerLayerType = InnerLayerType.Route.ToString() });
            layerSetting4.ExportLayers.Add(new LayerSet { LayerNo = 1, LayerType = "Electric", InnerLayerType = InnerLayerType.Plane.ToString() });
            layerSetting4.ExportLayers.Add(new LayerSet { LayerNo = 1, LayerType = "Electric", InnerLayerType = InnerLayerType.PadStack.ToString() });
            layerSetting4.ExportLayers.Add(new LayerSet { LayerNo = 1, LayerType = "Electric", InnerLayerType = InnerLayerType.ViaStack.ToString() });
            this.ExportLayerSettings.Add(layerSetting4);


            var layerSetting5 = new ExportOdbLayerSetting() { Name = "BottomPattern", LayerNo = 255, SharedOdbLayerType = OdbLayerType.SIGNAL };
            layerSetting5.ExportLayers.Add(new LayerSet() { LayerNo = 255, LayerType = string.Empty });
            layerSetting5.ExportLayers.Add(new LayerSet { LayerNo = 255, LayerType = "Electric" });
            layerSetting5.ExportLayers.Add(new LayerSet { LayerNo = 255, LayerType = "Electric", InnerLayerType = InnerLayerType.Route.ToString() });
            layerSetting5.ExportLayers.Add(new LayerSet { LayerNo = 255, LayerType = "Electric", InnerLayerType = InnerLayerType.Plane.ToString() });
            layerSetting5.ExportLayers.Add(new LayerSet { LayerNo = 255, LayerType = "Electric", InnerLayerType = InnerLayerType.PadStack.ToString() });
            layerSetting5.ExportLayers.Add(new LayerSet { LayerNo = 255, LayerType = "Electric", InnerLayerType = InnerLayerType.ViaStack.ToString() });
            this.ExportLayerSettings.Add(layerSetting5);

            var layerSetting6 = new ExportOdbLayerSetting() { Name = "BottomSolder", LayerNo = 255, SharedOdbLayerType = OdbLayerType.SOLDER_MASK };
            layerSetting6.ExportLayers.Add(new LayerSet() { LayerNo = 255, LayerType = string.Empty });
            layerSetting6.ExportLayers.Add(new LayerSet { LayerNo = 255, LayerType = "Solder" });
            layerSetting6.ExportLayers.Add(new LayerSet() { LayerNo = 0, LayerType = string.Empty });
            layerSetting6.ExportLayers.Add(new LayerSet { LayerNo = 0, LayerType = "Board" });
            this.ExportLayerSettings.Add(layerSetting6);

            var layerSetting0 = new ExportOdbLayerSetting() { Name = "BottomPaste", LayerNo = 255, SharedOdbLayerType = OdbLayerType.SOLDER_PASTE };
            layerSetting0.ExportLayers.Add(new LayerSet() { LayerNo = 255, LayerType = string.Empty });
            layerSetting0.ExportLayers.Add(new LayerSet { LayerNo = 255, LayerType = "Paste" });
            layerSetting0.ExportLayers.Add(new LayerSet() { LayerNo = 0, LayerType = string.Empty });
            layerSetting0.ExportLayers.Add(new LayerSet { LayerNo = 0, LayerType = "Board" });
            this.ExportLayerSettings.Add(layerSetting0);


            var layerSettingx = new ExportOdbLayerSetting() { Name = "BottomSilk", LayerNo = 255, SharedOdbLayerType = OdbLayerType.SILK_SCREEN };
            layerSettingx.ExportLayers.Add(new LayerSet() { LayerNo = 255, LayerType = string.Empty });
            layerSettingx.ExportLayers.Add(new LayerSet { LayerNo = 255, LayerType = "Silk" });
            this.ExportLayerSettings.Add(layerSettingx);

            var layerSetting7 = new ExportOdbLayerSetting() { Name = "Rout", LayerNo = 0, SharedOdbLayerType = OdbLayerType.ROUT };
            layerSetting7.ExportLayers.Add(new LayerSet() { LayerNo = 0, LayerType = string.Empty });
            layerSetting7.ExportLayers.Add(new LayerSet() { LayerNo = 0, LayerType = "Board" });
            this.ExportLayerSettings.Add(layerSetting7);
        }

        public void AddInnerLayerSetting(AbstractPhysicalLayer l, string name)
        {
            OdbLayerType layer_type;
            if (l.SharedCopperLayerName == CopperLayerType.Route.ToString())
            {
                layer_type = OdbLayerType.SIGNAL;
            }
            else
            {
                layer_type = OdbLayerType.POWER_GROUND;
            }

            var setting = new ExportOdbLayerSetting
            {
                Name = name,
                LayerNo = l.SharedNo,
                SharedOdbLayerType = layer_type,
            };
            setting.ExportLayers.Add(new LayerSet(){ LayerNo = l.SharedNo, LayerType = string.Empty });
            setting.ExportLayers.Add(new LayerSet { LayerNo = l.SharedNo, LayerType = "Electric" });
            setting.ExportLayers.Add(new LayerSet { LayerNo = l.SharedNo, LayerType = "Electric", InnerLayerType = InnerLayerType.Route.ToString() });
            setting.ExportLayers.Add(new LayerSet { LayerNo = l.SharedNo, LayerType = "Electric", InnerLayerType = InnerLayerType.Plane.ToString() });
            setting.ExportLayers.Add(new LayerSet { LayerNo = l.SharedNo, LayerType = "Electric", InnerLayerType = InnerLayerType.PadStack.ToString() });
            setting.ExportLayers.Add(new LayerSet { LayerNo = l.SharedNo, LayerType = "Electric", InnerLayerType = InnerLayerType.ViaStack.ToString() });

            this.ExportLayerSettings.Add(setting);
        }

        #region Convert
        public void Convert(PanelFileIdentifier_Model from_ver, EditType type)
        {
            ModelMigration.Convert(from_ver, type, this);
        }

        public void Convert(PCBFileIdentifier_Model from_ver, EditType type)
        {
            ModelMigration.Convert(from_ver, type, this);
        }

        void IEnvironmentableObject.AfterReadEnvironment(string model, object root)
        {
            ModelMigration.Convert(Models.Parse(model), this);
        }

        static class ModelMigration
        {
            public static void Convert(PanelFileIdentifier_Model from_ver, EditType type, OdbSetting target)
            {
                if (Models_PanelFileIdentifier.IsConvertModel(PanelFileIdentifier_Model.Value10, from_ver))
                    v3(target);
            }

            public static void Convert(PCBFileIdentifier_Model from_ver, EditType type, OdbSetting target)
            {
                if (Models_PCBFileIdentifier.IsConvertModel(PCBFileIdentifier_Model.Value28, from_ver))
                    v3(target);
            }

            public static void Convert(Model from_ver, OdbSetting target)
            {
                if (Models.IsConvertModel(Model.Variant7, from_ver))
                    v3(target);
            }

            static void v3(OdbSetting target)
            {
                foreach (var setting in target.ExportLayerSettings)
                {
                    Commands.MigrationCommamds.ExportLayersConverter.SpritRestricedLayer(setting.ExportLayers);
                }
            }
        }
        #endregion

    }
}
