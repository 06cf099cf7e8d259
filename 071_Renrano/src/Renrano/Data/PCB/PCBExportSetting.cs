using System;
using System.ComponentModel;
using System.Xml.Serialization;
using System.Runtime.Serialization;
using Renrano.Data.Commands.MigrationCommamds;
using Renrano.Data.Interface;
using Renrano.Data.Web;
using static Renrano.Data.Web.Environment;
using static Renrano.Data.Web.ProjectNode;
using Renrano.Type;
using Renrano.Utility.Collection;
using ProtoBuf;

namespace Renrano.Data.PCB
{
    using System;

    [Serializable()]
    [XmlTypeAttribute(Namespace="http://schemas.4cept.com/2011/pcb")]
    [XmlRootAttribute(Namespace="http://schemas.4cept.com/2011/pcb", IsNullable=true)]
    [ProtoContract]
    [DataContract(Name="PCBExportSetting", Namespace="http://schemas.4cept.com/2011/pcb")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.1")]
    [DesignerCategoryAttribute("code")]
    public class PCBExportSetting : SerializableObject, IEnvironmentableObject
    {
        
        private RaiseEventList<ExportLayerSetting> exportLayerSettingsField;

        public void SetDefaultSetting()
        {
            ExportLayerSettings.Clear();
            var topPatternElement = new ExportLayerSetting
            {
                Name = "TopPattern",
            };
            topPatternElement.ExportLayers.Add(new LayerSet { LayerNo = 1, LayerType = string.Empty });
            topPatternElement.ExportLayers.Add(new LayerSet { LayerNo = 1, LayerType = "Electric" });
            topPatternElement.ExportLayers.Add(new LayerSet { LayerNo = 1, LayerType = "Electric", InnerLayerType = InnerLayerType.Route.ToString() });
            topPatternElement.ExportLayers.Add(new LayerSet { LayerNo = 1, LayerType = "Electric", InnerLayerType = InnerLayerType.Plane.ToString() });
            topPatternElement.ExportLayers.Add(new LayerSet { LayerNo = 1, LayerType = "Electric", InnerLayerType = InnerLayerType.PadStack.ToString() });
            topPatternElement.ExportLayers.Add(new LayerSet { LayerNo = 1, LayerType = "Electric", InnerLayerType = InnerLayerType.ViaStack.ToString() });
            topPatternElement.ExportLayers.Add(new LayerSet { LayerNo = 0, LayerType = string.Empty });
            topPatternElement.ExportLayers.Add(new LayerSet { LayerNo = 0, LayerType = "Board" });
            topPatternElement.ExportLayers.Add(new LayerSet { LayerNo = -1, LayerType = "Drill" });
            ExportLayerSettings.Add(topPatternElement);

            var topSilk = new ExportLayerSetting { Name = "TopSilk" };
            topSilk.ExportLayers.Add(new LayerSet { LayerNo = 1, LayerType = string.Empty });
            topSilk.ExportLayers.Add(new LayerSet { LayerNo = 1, LayerType = "Silk" });
            topSilk.ExportLayers.Add(new LayerSet { LayerNo = 0, LayerType = string.Empty });
            topSilk.ExportLayers.Add(new LayerSet { LayerNo = 0, LayerType = "Board" });
            ExportLayerSettings.Add(topSilk);

            var topResist = new ExportLayerSetting { Name = "TopSolder" };
            topResist.ExportLayers.Add(new LayerSet { LayerNo = 1, LayerType = string.Empty });
            topResist.ExportLayers.Add(new LayerSet { LayerNo = 1, LayerType = "Solder" });
            topResist.ExportLayers.Add(new LayerSet { LayerNo = 0, LayerType = string.Empty });
            topResist.ExportLayers.Add(new LayerSet { LayerNo = 0, LayerType = "Board" });
            ExportLayerSettings.Add(topResist);

            var topPaste = new ExportLayerSetting { Name = "TopPaste" };
            topPaste.ExportLayers.Add(new LayerSet { LayerNo = 1, LayerType = string.Empty });
            topPaste.ExportLayers.Add(new LayerSet { LayerNo = 1, LayerType = "Paste" });
            topPaste.ExportLayers.Add(new LayerSet { LayerNo = 0, LayerType = string.Empty });
            topPaste.ExportLayers.Add(new LayerSet { LayerNo = 0, LayerType = "Board" });
            ExportLayerSettings.Add(topPaste);

            var bottomPatternElement = new ExportLayerSetting
            {
                Name = "BottomPattern",
            };
            bottomPatternElement.ExportLayers.Add(new LayerSet { LayerNo = 255, LayerType = string.Empty });
            bottomPatternElement.ExportLayers.Add(new LayerSet { LayerNo = 255, LayerType = "Electric" });
            bottomPatternElement.ExportLayers.Add(new LayerSet { LayerNo = 255, LayerType = "Electric", InnerLayerType = InnerLayerType.Route.ToString() });
            bottomPatternElement.ExportLayers.Add(new LayerSet { LayerNo = 255, LayerType = "Electric", InnerLayerType = InnerLayerType.Plane.ToString() });
            bottomPatternElement.ExportLayers.Add(new LayerSet { LayerNo = 255, LayerType = "Electric", InnerLayerType = InnerLayerType.PadStack.ToString() });
            bottomPatternElement.ExportLayers.Add(new LayerSet { LayerNo = 255, LayerType = "Electric", InnerLayerType = InnerLayerType.ViaStack.ToString() });
            bottomPatternElement.ExportLayers.Add(new LayerSet { LayerNo = 0, LayerType = string.Empty });
            bottomPatternElement.ExportLayers.Add(new LayerSet { LayerNo = 0, LayerType = "Board" });
            bottomPatternElement.ExportLayers.Add(new LayerSet { LayerNo = -1, LayerType = "Drill" });
            ExportLayerSettings.Add(bottomPatternElement);

            var bottomSilk = new ExportLayerSetting { Name = "BottomSilk" };
            bottomSilk.ExportLayers.Add(new LayerSet { LayerNo = 255, LayerType = string.Empty });
            bottomSilk.ExportLayers.Add(new LayerSet { LayerNo = 255, LayerType = "Silk" });
            bottomSilk.ExportLayers.Add(new LayerSet { LayerNo = 0, LayerType = string.Empty });
            bottomSilk.ExportLayers.Add(new LayerSet { LayerNo = 0, LayerType = "Board" });
            ExportLayerSettings.Add(bottomSilk);

            var bottomResist = new ExportLayerSetting { Name = "BottomSolder" };
            bottomResist.ExportLayers.Add(new LayerSet { LayerNo = 255, LayerType = string.Empty });
            bottomResist.ExportLayers.Add(new LayerSet { LayerNo = 255, LayerType = "Solder" });
            bottomResist.ExportLayers.Add(new LayerSet { LayerNo = 0, LayerType = string.Empty });
            bottomResist.ExportLayers.Add(new LayerSet { LayerNo = 0, LayerType = "Board" });
            ExportLayerSettings.Add(bottomResist);

            var bottomPaste = new ExportLayerSetting { Name = "BottomPaste" };
            bottomPaste.ExportLayers.Add(new LayerSet { LayerNo = 255, LayerType = string.Empty });
            bottomPaste.ExportLayers.Add(new LayerSet { LayerNo = 255, LayerType = "Paste" });
            bottomPaste.ExportLayers.Add(new LayerSet { LayerNo = 0, LayerType = string.Empty });
            bottomPaste.ExportLayers.Add(new LayerSet { LayerNo = 0, LayerType = "Board" });
            ExportLayerSettings.Add(bottomPaste);
        }

        public void AddInnerLayerSetting(AbstractPhysicalLayer l, string name)
        {
            var element = new ExportLayerSetting
            {
                Name = name,
            };
            element.ExportLayers.Add(new LayerSet { LayerNo = l.SharedNo, LayerType = string.Empty });
            element.ExportLayers.Add(new LayerSet { LayerNo = l.SharedNo, LayerType = "Electric" });
            element.ExportLayers.Add(new LayerSet { LayerNo = l.SharedNo, LayerType = "Electric", InnerLayerType = InnerLayerType.Route.ToString() });
            element.ExportLayers.Add(new LayerSet { LayerNo = l.SharedNo, LayerType = "Electric", InnerLayerType = InnerLayerType.Plane.ToString() });
            element.ExportLayers.Add(new LayerSet { LayerNo = l.SharedNo, LayerType = "Electric", InnerLayerType = InnerLayerType.PadStack.ToString() });
            element.ExportLayers.Add(new LayerSet { LayerNo = l.SharedNo, LayerType = "Electric", InnerLayerType = InnerLayerType.ViaStack.ToString() });
            element.ExportLayers.Add(new LayerSet { LayerNo = 0, LayerType = string.Empty });
            element.ExportLayers.Add(new LayerSet { LayerNo = 0, LayerType = "Board" });
            element.ExportLayers.Add(new LayerSet { LayerNo = -1, LayerType = "Drill" });
            ExportLayerSettings.Add(element);
        }

        [System.Xml.Serialization.XmlElementAttribute("ExportLayerSettings")]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public RaiseEventList<ExportLayerSetting> ExportLayerSettings
        {
            get
            {
                if ((this.exportLayerSettingsField == null))
                {
                    this.exportLayerSettingsField = new RaiseEventList<ExportLayerSetting>();
                    OnAfterPropertyChanged("exportLayerSettingsField");
                }
                return this.exportLayerSettingsField;
            }
            set
            {
                if ((this.exportLayerSettingsField == null))
                {
                    OnBeforePropertyChanged("ExportLayerSettings");
                    this.exportLayerSettingsField = value;
                    OnAfterPropertyChanged("ExportLayerSettings");
                }
                else if ((this.exportLayerSettingsField.Equals(value) != true))
                {
                    this.OnBeforePropertyChanged("ExportLayerSettings");
                    this.exportLayerSettingsField = value;
                    OnAfterPropertyChanged("ExportLayerSettings");
                }
            }
        }

        /// <summary>
        /// 変換
        /// data to model
        /// </summary>
        /// <param name="from_ver">data version</param>
        /// <param name="type">=> convert command type</param>
        public void Convert(PanelFileIdentifier_Model from_ver, EditType type) => LegacyConverter.Convert(from_ver, type, this);

        /// <summary>
        /// 変換
        /// model to data
        /// </summary>
        /// <param name="from_ver">schema version</param>
        /// <param name="type">=> convert command type</param>
        public void Convert(PCBFileIdentifier_Model from_ver, EditType type) => LegacyConverter.Convert(from_ver, type, this);

        void IEnvironmentableObject.AfterReadEnvironment(string model, object root)
        {
            LegacyConverter.Convert(Models.Parse(model), this);
        }

        /// <summary>
        /// 関数内で型ごとのデータ構造を混在させないため内部クラスに処理を記述します
        /// </summary>
        private static class LegacyConverter
        {
            /// <summary>
            /// パネルファイル用
            /// data to model
            /// </summary>
            public static void Convert(PanelFileIdentifier_Model from_ver, EditType type, PCBExportSetting target)
            {
                if (Models_PanelFileIdentifier.IsConvertModel(PanelFileIdentifier_Model.Value7, from_ver)) ResetFlipType(target);

                if (Models_PanelFileIdentifier.IsConvertModel(PanelFileIdentifier_Model.Value10, from_ver)) SplitRestrictedLayers(target);
            }

            /// <summary>
            /// 単品ファイル用
            /// data to model
            /// </summary>
            public static void Convert(PCBFileIdentifier_Model from_ver, EditType type, PCBExportSetting target)
            {
                if (Models_PCBFileIdentifier.IsConvertModel(PCBFileIdentifier_Model.Value2, from_ver))
                {
                    target.ExportLayerSettings.Clear();
                    target.SetDefaultSetting();
                }

                if (Models_PCBFileIdentifier.IsConvertModel(PCBFileIdentifier_Model.Value4, from_ver))
                {
                    foreach (var exportLayerSetting in target.ExportLayerSettings)
                    {
                        for (int i = 0; i < exportLayerSetting.ExportLayers.Count; i++)
                        {
                            if (exportLayerSetting.ExportLayers[i].InnerLayerType == "Copper")
                            {
                                var layerSet = exportLayerSetting.ExportLayers[i];
                                layerSet.InnerLayerType = InnerLayerType.Plane.ToString();
                                exportLayerSetting.ExportLayers[i] = layerSet;
                            }
                        }
                    }
                }

                if (Models_PCBFileIdentifier.IsConvertModel(PCBFileIdentifier_Model.Value24, from_ver)) ResetFlipType(target);

                if (Models_PCBFileIdentifier.IsConvertModel(PCBFileIdentifier_Model.Value28, from_ver)) SplitRestrictedLayers(target);
            }

            /// <summary>
            /// 設定ファイル用
            /// data to model
            /// </summary>
            public static void Convert(Web.Environment.Model from_ver, PCBExportSetting target)
            {
                if (Models.IsConvertModel(Renrano.Data.Web.Environment.Model.Variant7, from_ver)) SplitRestrictedLayers(target);
            }

            private static void ResetFlipType(PCBExportSetting setting)
            {
                foreach (var exportLayerSetting in setting.ExportLayerSettings)
                {
                    exportLayerSetting.FlipType = FlipViewType.None.ToString();
                }
            }

            private static void SplitRestrictedLayers(PCBExportSetting setting)
            {
                foreach (var exportLayerSetting in setting.ExportLayerSettings)
                {
                    ExportLayersConverter.SpritRestricedLayer(exportLayerSetting.ExportLayers);
                }
            }
        }
    }
}
