using System;
using System.ComponentModel;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using System.CodeDom.Compiler;
using Renrano.Utility.Collection;
using Renrano.Type;
using Renrano.Soap;
using System.Text;

namespace Renrano.Data.PCB
{
	/// <remarks/>
	[System.Serializable()]
	[GeneratedCodeAttribute("xsd2code.run", "1.0.0.0")]
	[DesignerCategoryAttribute("code")]
	[XmlTypeAttribute(Namespace="http://schemas.vendor.example/2011/pcb")]
	[XmlRootAttribute(Namespace="http://schemas.vendor.example/2011/pcb", IsNullable=true)]
	[DataContract(Name="VisibleLayerSetting", Namespace="http://schemas.vendor.example/2011/pcb")]
	[ProtoBuf.ProtoContractAttribute()]
	public class VisibleLayerSetting : SerializableObject, Data.Interface.IEnvironmentableObject {

        private RaiseEventList<ExportLayerSetting> exportLayerSettingsField;
		
        public void SetDefaultSetting()
        {
            this.ExportLayerSettings.Clear();

            //Viewer用
            {
                ExportLayerSetting top_all = new ExportLayerSetting();
                top_all.Name = "TopPlacement";
                foreach (var layer in new LayerSet[]
                {
                    new LayerSet { LayerNo = 1, LayerType = string.Empty },
                    new LayerSet { LayerNo = 1, LayerType = "Silk" },
                    new LayerSet { LayerNo = 1, LayerType = "Electric" },
                    new LayerSet { LayerNo = 1, LayerType = "Electric",InnerLayerType=InnerLayerType.PadStack.ToString() },
                    new LayerSet { LayerNo = 1, LayerType = "Assembly" },
                    new LayerSet { LayerNo = 1, LayerType = "RouteKeepout" },
                    new LayerSet { LayerNo = 1, LayerType = "DrillKeepout" },
                    new LayerSet{ LayerNo=1, LayerType="ComponentKeepout" },
                    new LayerSet{ LayerNo=1, LayerType="HeightLimit" },
                    new LayerSet { LayerNo = 0, LayerType = string.Empty },
                    new LayerSet { LayerNo = 0, LayerType = "Board" },
                    new LayerSet { LayerNo = 0, LayerType = "RouteKeepout" },
                    new LayerSet { LayerNo = 0, LayerType = "DrillKeepout" },
                    new LayerSet{ LayerNo=0, LayerType="ComponentKeepout" },
                    new LayerSet{ LayerNo=0, LayerType="HeightLimit" },
                    new LayerSet { LayerNo = -1, LayerType = string.Empty },
                    new LayerSet { LayerNo = -1, LayerType = "Drill" },
                })
                    top_all.ExportLayers.Add(layer);
                this.ExportLayerSettings.Add(top_all);

                ExportLayerSetting top_silk = new ExportLayerSetting { Name = "TopSilk" };
                foreach (var layer in new LayerSet[]
                {
                    new LayerSet { LayerNo = 1, LayerType = string.Empty },
                    new LayerSet { LayerNo = 1, LayerType = "Silk" },
                    new LayerSet { LayerNo = 1, LayerType = "Solder" },
                    new LayerSet { LayerNo = 0, LayerType = string.Empty },
                    new LayerSet { LayerNo = 0, LayerType = "Board" },
                    new LayerSet { LayerNo = -1, LayerType = string.Empty },
                    new LayerSet { LayerNo = -1, LayerType = "Drill" },
                })
                    top_silk.ExportLayers.Add(layer);
                this.ExportLayerSettings.Add(top_silk);

                ExportLayerSetting top_copper = new ExportLayerSetting { Name = "TopPattern" };
                foreach (var layer in new LayerSet[]
                {
                    new LayerSet { LayerNo = 1, LayerType = string.Empty },
                    new LayerSet { LayerNo = 1, LayerType = "Electric" },
                    new LayerSet { LayerNo = 1, LayerType = "Electric" ,InnerLayerType =InnerLayerType.Route.ToString()},
                    new LayerSet { LayerNo = 1, LayerType = "Electric" ,InnerLayerType =InnerLayerType.Plane.ToString()},
                    new LayerSet { LayerNo = 1, LayerType = "Electric" ,InnerLayerType =InnerLayerType.PadStack.ToString()},
                    new LayerSet { LayerNo = 1, LayerType = "Electric" ,InnerLayerType =InnerLayerType.ViaStack.ToString()},
                    new LayerSet { LayerNo = 1, LayerType = "RouteKeepout" },
                    new LayerSet { LayerNo = 1, LayerType = "DrillKeepout" },
                    new LayerSet { LayerNo = 0, LayerType = string.Empty },
                    new LayerSet { LayerNo = 0, LayerType = "Board" },
                    new LayerSet { LayerNo = 0, LayerType = "RouteKeepout" },
                    new LayerSet { LayerNo = 0, LayerType = "DrillKeepout" },
                    new LayerSet { LayerNo = -1, LayerType = string.Empty },
                    new LayerSet { LayerNo = -1, LayerType = "Drill" },
                })
                    top_copper.ExportLayers.Add(layer);
                this.ExportLayerSettings.Add(top_copper);

                ExportLayerSetting bottom_copper = new ExportLayerSetting { Name = "BottomPattern" };
                foreach (var layer in new LayerSet[]
                {
                    new LayerSet { LayerNo = 255, LayerType = string.Empty },
                    new LayerSet { LayerNo = 255, LayerType = "Electric" },
                    new LayerSet { LayerNo = 255, LayerType = "Electric" ,InnerLayerType =InnerLayerType.Route.ToString()},
                    new LayerSet { LayerNo = 255, LayerType = "Electric" ,InnerLayerType =InnerLayerType.Plane.ToString()},
                    new LayerSet { LayerNo = 255, LayerType = "Electric" ,InnerLayerType =InnerLayerType.PadStack.ToString()},
                    new LayerSet { LayerNo = 255, LayerType = "Electric" ,InnerLayerType =InnerLayerType.ViaStack.ToString()},
                    new LayerSet { LayerNo = 255, LayerType = "RouteKeepout" },
                    new LayerSet { LayerNo = 255, LayerType = "DrillKeepout" },
                    new LayerSet { LayerNo = 0, LayerType = string.Empty },
                    new LayerSet { LayerNo = 0, LayerType = "Board" },
                    new LayerSet { LayerNo = 0, LayerType = "RouteKeepout" },
                    new LayerSet { LayerNo = 0, LayerType = "DrillKeepout" },
                    new LayerSet { LayerNo = -1, LayerType = string.Empty },
                    new LayerSet { LayerNo = -1, LayerType = "Drill" },
                })
                    bottom_copper.ExportLayers.Add(layer);
                this.ExportLayerSettings.Add(bottom_copper);

                ExportLayerSetting bottom_silk = new ExportLayerSetting { Name = "BottomSilk" };
                foreach (var layer in new LayerSet[]
                {
                    new LayerSet { LayerNo = 255, LayerType = string.Empty },
                    new LayerSet { LayerNo = 255, LayerType = "Silk" },
                    new LayerSet { LayerNo = 255, LayerType = "Solder" },
                    new LayerSet { LayerNo = 0, LayerType = string.Empty },
                    new LayerSet { LayerNo = 0, LayerType = "Board" },
                    new LayerSet { LayerNo = -1, LayerType = string.Empty },
                    new LayerSet { LayerNo = -1, LayerType = "Drill" },
                })
                    bottom_silk.ExportLayers.Add(layer);
                this.ExportLayerSettings.Add(bottom_silk);


                ExportLayerSetting bottom_all = new ExportLayerSetting();
                bottom_all.Name = "BottomPlacement";
                foreach (var layer in new LayerSet[]
                {
                    new LayerSet { LayerNo = 255, LayerType = string.Empty },
                    new LayerSet { LayerNo = 255, LayerType = "Silk" },
                    new LayerSet { LayerNo = 255, LayerType = "Electric" },
                    new LayerSet { LayerNo = 255, LayerType = "Electric",InnerLayerType=InnerLayerType.PadStack.ToString() },
                    new LayerSet { LayerNo = 255, LayerType = "Assembly" },
                    new LayerSet { LayerNo = 255, LayerType = "RouteKeepout" },
                    new LayerSet { LayerNo = 255, LayerType = "DrillKeepout" },
                    new LayerSet{ LayerNo=255, LayerType="ComponentKeepout" },
                    new LayerSet{ LayerNo=255, LayerType="HeightLimit" },
                    new LayerSet { LayerNo = 0, LayerType = string.Empty },
                    new LayerSet { LayerNo = 0, LayerType = "Board" },
                    new LayerSet { LayerNo = 0, LayerType = "RouteKeepout" },
                    new LayerSet { LayerNo = 0, LayerType = "DrillKeepout" },
                    new LayerSet{ LayerNo=0, LayerType="ComponentKeepout" },
                    new LayerSet{ LayerNo=0, LayerType="HeightLimit" },
                    new LayerSet { LayerNo = -1, LayerType = string.Empty },
                    new LayerSet { LayerNo = -1, LayerType = "Drill" },
                })
                    bottom_all.ExportLayers.Add(layer);
                this.ExportLayerSettings.Add(bottom_all);
            }
        }

        public void AddInnerLayerSetting(AbstractPhysicalLayer l, string name)
        {
            //Viewer用
            {
                ExportLayerSetting top_all = new ExportLayerSetting();
                top_all.Name = name;
                foreach (var layer in new LayerSet[]
                {
                    new LayerSet { LayerNo = l.SharedNo, LayerType = string.Empty },
                    new LayerSet { LayerNo = l.SharedNo, LayerType = "Electric" },
                    new LayerSet { LayerNo = l.SharedNo, LayerType = "Electric" ,InnerLayerType = InnerLayerType.Route.ToString() },
                    new LayerSet { LayerNo = l.SharedNo, LayerType = "Electric" ,InnerLayerType = InnerLayerType.Plane.ToString() },
                    new LayerSet { LayerNo = l.SharedNo, LayerType = "Electric" ,InnerLayerType = InnerLayerType.PadStack.ToString() },
                    new LayerSet { LayerNo = l.SharedNo, LayerType = "Electric" ,InnerLayerType = InnerLayerType.ViaStack.ToString() },
                    new LayerSet { LayerNo = l.SharedNo, LayerType = "RouteKeepout" },
                    new LayerSet { LayerNo = l.SharedNo, LayerType = "DrillKeepout" },
                    new LayerSet { LayerNo = l.SharedNo, LayerType = "ComponentKeepout" },
                    new LayerSet{ LayerNo=l.SharedNo, LayerType="HeightLimit" },
                    new LayerSet { LayerNo = 0, LayerType = string.Empty },
                    new LayerSet { LayerNo = 0, LayerType = "Board" },
                    new LayerSet { LayerNo = 0, LayerType = "RouteKeepout" },
                    new LayerSet { LayerNo = 0, LayerType = "DrillKeepout" },
                    new LayerSet{ LayerNo=0, LayerType="ComponentKeepout" },
                    new LayerSet{ LayerNo=0, LayerType="HeightLimit" },
                    new LayerSet { LayerNo = -1, LayerType = string.Empty },
                    new LayerSet { LayerNo = -1, LayerType = "Drill" },
                })
                    top_all.ExportLayers.Add(layer);
                this.ExportLayerSettings.Add(top_all);
            }
        }

        public WorkingLayerSet GetWorkingLayerSet(string visible_layer_name)
        {
            foreach (var pair in this.ExportLayerSettings)
            {
                if (pair.Name != visible_layer_name) continue;
                if (pair.WorkingLayer.IsValid) return pair.WorkingLayer;
                break;
            }
            return null;
        }

        /// <summary>
        /// 必要があれば新しい設定値を設定する
        /// </summary>
        public void Convert(Web.ProjectNode.PanelFileIdentifier_Model from_ver, Type.EditType type)
        {
            LayerSettingConverter.Convert(from_ver, type, this);
        }

        /// <summary>
        /// 必要があれば新しい設定値を設定する
        /// </summary>
        public void Convert(Web.ProjectNode.PCBFileIdentifier_Model from_ver, Type.EditType type)
        {
            LayerSettingConverter.Convert(from_ver, type, this);
        }

        /// <summary>
        /// 必要があれば新しい設定値を設定する
        /// </summary>
        public void Convert(Web.FootPrint.Model from_ver, Type.EditType type)
        {
            LayerSettingConverter.Convert(from_ver, type, this);
        }

        void Data.Interface.IEnvironmentableObject.AfterReadEnvironment(string model, object root)
        {
            LayerSettingConverter.Convert(Web.Environment.Models.Parse(model), this);
        }

        public VisibleLayerSetting()
        {
        }

        [XmlElement("ExportLayerSettings")]
        [DataMember]
        public RaiseEventList<ExportLayerSetting> ExportLayerSettings
        {
            get
            {
                if (this.exportLayerSettingsField == null)
                {
                    this.exportLayerSettingsField = new RaiseEventList<ExportLayerSetting>();
                    this.OnAfterPropertyChanged("exportLayerSettingsField", this);
                }
                return this.exportLayerSettingsField;
            }
            set
            {
                if ((this.exportLayerSettingsField == null) || (this.exportLayerSettingsField.Equals(value) != true))
                {
                    this.OnBeforePropertyChanged("ExportLayerSettings", this);
                    this.exportLayerSettingsField = value;
                    this.OnAfterPropertyChanged("ExportLayerSettings", this);
                }
            }
        }

        private static class LayerSettingConverter
        {
            public static void Convert(Web.ProjectNode.PanelFileIdentifier_Model from_ver, Type.EditType type, VisibleLayerSetting target)
            {
                if (!Web.ProjectNode.Models_PanelFileIdentifier.IsConvertModel(Web.ProjectNode.PanelFileIdentifier_Model.Value10, from_ver)) return;
                BODY(target);
            }

            public static void Convert(Web.ProjectNode.PCBFileIdentifier_Model from_ver, Type.EditType type, VisibleLayerSetting target)
            {
                if (!Web.ProjectNode.Models_PCBFileIdentifier.IsConvertModel(Web.ProjectNode.PCBFileIdentifier_Model.Value28, from_ver)) return;
                BODY(target);
            }

            public static void Convert(Web.FootPrint.Model from_ver, Type.EditType type, VisibleLayerSetting target)
            {
                if (!Web.FootPrint.Models.IsConvertModel(Web.FootPrint.Model.Revision12, from_ver)) return;
                BODY(target);
            }

            public static void Convert(Web.Environment.Model from_ver, VisibleLayerSetting target)
            {
                if (!Web.Environment.Models.IsConvertModel(Web.Environment.Model.Variant7, from_ver)) return;
                BODY(target);
            }

            private static void BODY(VisibleLayerSetting a)
            {
                foreach (var pair in a.ExportLayerSettings) Commands.MigrationCommamds.ExportLayersConverter.SpritRestricedLayer(pair.ExportLayers);
            }
        }
    }
}
