namespace Renrano.Data.PCB
{
    using System.Xml.Serialization;
    using Renrano.Data;
    using System.Collections.Generic;
    using Renrano.Type;
    using static Renrano.Data.Web.Environment;
    using static Renrano.Data.Web.ProjectNode;
    using Renrano.Utility.Collection;
    using Renrano.Utility;


    /// <summary>
    /// ガーバ出力設定の情報を管理するクラスです。
    /// </summary>
    [System.Serializable]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd2code.run", "1.0.0.0")]
    [System.ComponentModel.DesignerCategory("code")]
    [XmlType(Namespace = "http://schemas.vendor.example/2011/pcb")]
    [XmlRoot(Namespace = "http://schemas.vendor.example/2011/pcb", IsNullable = true)]
    [System.Runtime.Serialization.DataContractAttribute(Name = "GerberSetting", Namespace = "http://schemas.vendor.example/2011/pcb")]
    [ProtoBuf.ProtoContractAttribute]
    public partial class GerberSetting : SerializableObject, Renrano.Data.Interface.IEnvironmentableObject, Renrano.Data.Interface.IExportLayerCollection
    {

        public void Convert(Renrano.Data.Web.ProjectNode.PanelFileIdentifier_Model from_ver, EditType type)
        {
            GerberSettingConverter.Convert(from_ver, type, this);
        }

        public void Convert(Renrano.Data.Web.ProjectNode.PCBFileIdentifier_Model from_ver, EditType type)
        {
            GerberSettingConverter.Convert(from_ver, type, this);
        }

        void Renrano.Data.Interface.IEnvironmentableObject.AfterReadEnvironment(string model, object root)
        {
            GerberSettingConverter.Convert(Renrano.Data.Web.Environment.Models.Parse(model), this);
        }

        private RaiseEventList<int> layersField;

        private RaiseEventList<ExportLayerSetting> exportLayerSettingsField;

        private int digitOfIntField;

        private int digitOfFloatField;

        private string unitField;

        private RaiseEventList<GerberSettingApertureTable> apertureTableField;

        private string gerberTypeField;

        private string coordinateRelationTypeField;

        private long offsetXField;

        private long offsetYField;

        private string zeroSuppressionTypeField;

        private string prefixField;

        private bool isExportReportField;

        private string reportExtensionField;

        private bool coordinateOmitField;

        private bool useMacroApertureField;

        public GerberSetting()
        {
            this.digitOfIntField = 4;
            this.digitOfFloatField = 4;
            this.unitField = "Inch";
            this.isExportReportField = true;
            this.reportExtensionField = "rpt";
            this.coordinateOmitField = true;
            this.useMacroApertureField = true;
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("Layers")]
        [System.Runtime.Serialization.DataMember()]
        public RaiseEventList<int> Layers { get { if (this.layersField == null) { this.layersField = new RaiseEventList<int>(); OnAfterPropertyChanged("layersField", this); } return this.layersField; } set { if ((this.layersField is RaiseEventList<int> && this.layersField.Equals(value))) return; OnBeforePropertyChanged("Layers", this); this.layersField = value; OnAfterPropertyChanged("Layers", this); } }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("ExportLayerSettings")]
        [System.Runtime.Serialization.DataMember()]
        public RaiseEventList<ExportLayerSetting> ExportLayerSettings { get { if (this.exportLayerSettingsField == null) { this.exportLayerSettingsField = new RaiseEventList<ExportLayerSetting>(); OnAfterPropertyChanged("exportLayerSettingsField", this); } return this.exportLayerSettingsField; } set { if ((this.exportLayerSettingsField is RaiseEventList<ExportLayerSetting> && this.exportLayerSettingsField.Equals(value))) return; OnBeforePropertyChanged("ExportLayerSettings", this); this.exportLayerSettingsField = value; OnAfterPropertyChanged("ExportLayerSettings", this); } }

        /// <remarks/>
        [System.Runtime.Serialization.DataMember()]
        public int DigitOfInt { get => digitOfIntField; set { if (this.digitOfIntField.Equals(value)) return; OnBeforePropertyChanged("DigitOfInt", this); this.digitOfIntField = value; OnAfterPropertyChanged("DigitOfInt", this); } }

        /// <remarks/>
        [System.Runtime.Serialization.DataMember()]
        public int DigitOfFloat { get => digitOfFloatField; set { if (this.digitOfFloatField.Equals(value)) return; OnBeforePropertyChanged("DigitOfFloat", this); this.digitOfFloatField = value; OnAfterPropertyChanged("DigitOfFloat", this); } }

        /// <remarks/>
        [System.Runtime.Serialization.DataMember()]
        public string Unit { get => unitField; set { if ((this.unitField is string && this.unitField.Equals(value))) return; OnBeforePropertyChanged("Unit", this); this.unitField = value; OnAfterPropertyChanged("Unit", this); } }

        /// <remarks/>
        [System.Xml.Serialization.XmlElement("ApertureTable")]
        [System.Runtime.Serialization.DataMember()]
        public RaiseEventList<GerberSettingApertureTable> ApertureTable { get { if (this.apertureTableField == null) { this.apertureTableField = new RaiseEventList<GerberSettingApertureTable>(); OnAfterPropertyChanged("apertureTableField", this); } return this.apertureTableField; } set { if ((this.apertureTableField is RaiseEventList<GerberSettingApertureTable> && this.apertureTableField.Equals(value))) return; OnBeforePropertyChanged("ApertureTable", this); this.apertureTableField = value; OnAfterPropertyChanged("ApertureTable", this); } }

        /// <remarks/>
        [System.Runtime.Serialization.DataMember()]
        public string GerberType { get => gerberTypeField; set { if ((this.gerberTypeField is string && this.gerberTypeField.Equals(value))) return; OnBeforePropertyChanged("GerberType", this); this.gerberTypeField = value; OnAfterPropertyChanged("GerberType", this); } }

        /// <remarks/>
        [System.Runtime.Serialization.DataMember()]
        public string CoordinateRelationType { get => coordinateRelationTypeField; set { if ((this.coordinateRelationTypeField is string && this.coordinateRelationTypeField.Equals(value))) return; OnBeforePropertyChanged("CoordinateRelationType", this); this.coordinateRelationTypeField = value; OnAfterPropertyChanged("CoordinateRelationType", this); } }

        /// <remarks/>
        [System.Runtime.Serialization.DataMember()]
        public long OffsetX { get => offsetXField; set { if (this.offsetXField.Equals(value)) return; OnBeforePropertyChanged("OffsetX", this); this.offsetXField = value; OnAfterPropertyChanged("OffsetX", this); } }

        /// <remarks/>
        [System.Runtime.Serialization.DataMember()]
        public long OffsetY { get => offsetYField; set { if (this.offsetYField.Equals(value)) return; OnBeforePropertyChanged("OffsetY", this); this.offsetYField = value; OnAfterPropertyChanged("OffsetY", this); } }

        /// <remarks/>
        [System.Runtime.Serialization.DataMember()]
        public string ZeroSuppressionType { get => zeroSuppressionTypeField; set { if ((this.zeroSuppressionTypeField is string && this.zeroSuppressionTypeField.Equals(value))) return; OnBeforePropertyChanged("ZeroSuppressionType", this); this.zeroSuppressionTypeField = value; OnAfterPropertyChanged("ZeroSuppressionType", this); } }

        /// <remarks/>
        [System.Runtime.Serialization.DataMember()]
        public string Prefix { get => prefixField; set { if ((this.prefixField is string && this.prefixField.Equals(value))) return; OnBeforePropertyChanged("Prefix", this); this.prefixField = value; OnAfterPropertyChanged("Prefix", this); } }

        /// <remarks/>
        [System.Runtime.Serialization.DataMember()]
        public bool IsExportReport { get => isExportReportField; set { if (this.isExportReportField.Equals(value)) return; OnBeforePropertyChanged("IsExportReport", this); this.isExportReportField = value; OnAfterPropertyChanged("IsExportReport", this); } }

        /// <remarks/>
        [System.Runtime.Serialization.DataMember()]
        public string ReportExtension { get => reportExtensionField; set { if ((this.reportExtensionField is string && this.reportExtensionField.Equals(value))) return; OnBeforePropertyChanged("ReportExtension", this); this.reportExtensionField = value; OnAfterPropertyChanged("ReportExtension", this); } }

        /// <remarks/>
        [System.Runtime.Serialization.DataMember()]
        public bool CoordinateOmit { get => coordinateOmitField; set { if (this.coordinateOmitField.Equals(value)) return; OnBeforePropertyChanged("CoordinateOmit", this); this.coordinateOmitField = value; OnAfterPropertyChanged("CoordinateOmit", this); } }

        /// <remarks/>
        [System.Runtime.Serialization.DataMember()]
        public bool UseMacroAperture { get => useMacroApertureField; set { if (this.useMacroApertureField.Equals(value)) return; OnBeforePropertyChanged("UseMacroAperture", this); this.useMacroApertureField = value; OnAfterPropertyChanged("UseMacroAperture", this); } }

        System.Collections.Generic.IEnumerable<Renrano.Data.Interface.IExportLayer> Renrano.Data.Interface.IExportLayerCollection.GetExportLayers()
        {
            return ExportLayerSettings;
        }

        public void SetDefaultSetting()
        {
            this.CoordinateRelationType = Renrano.Type.CoordinateRelationType.Absolutist.ToString();
            this.digitOfIntField = 4;
            this.digitOfFloatField = 4;
            this.GerberType = Renrano.Type.GerberType.X.ToString();
            this.Unit = UnitType.mm.ToString();
            this.ZeroSuppressionType = Renrano.Type.ZeroSuppressionType.Leading.ToString();
            this.isExportReportField = true;
            this.CoordinateOmit = true;
            this.UseMacroAperture = true;
            this.reportExtensionField = "rpt";

            ExportLayerSetting topPattern = new ExportLayerSetting() { Name = "TopPattern" };
            topPattern.ExportLayers.Add(new LayerSet() { LayerNo = 1, LayerType = string.Empty });
            topPattern.ExportLayers.Add(new LayerSet() { LayerNo = 1, LayerType = "Electric" });
            topPattern.ExportLayers.Add(new LayerSet() { LayerNo = 1, LayerType = "Electric", InnerLayerType = InnerLayerType.Route.ToString() });
            topPattern.ExportLayers.Add(new LayerSet() { LayerNo = 1, LayerType = "Electric", InnerLayerType = InnerLayerType.Plane.ToString() });
            topPattern.ExportLayers.Add(new LayerSet() { LayerNo = 1, LayerType = "Electric", InnerLayerType = InnerLayerType.PadStack.ToString() });
            topPattern.ExportLayers.Add(new LayerSet() { LayerNo = 1, LayerType = "Electric", InnerLayerType = InnerLayerType.ViaStack.ToString() });
            ExportLayerSettings.Add(topPattern);

            ExportLayerSetting topSilk = new ExportLayerSetting() { Name = "TopSilk" };
            topSilk.ExportLayers.Add(new LayerSet() { LayerNo = 1, LayerType = string.Empty });
            topSilk.ExportLayers.Add(new LayerSet() { LayerNo = 1, LayerType = "Silk" });
            ExportLayerSettings.Add(topSilk);

            ExportLayerSetting topSolder = new ExportLayerSetting() { Name = "TopSolder" };
            topSolder.ExportLayers.Add(new LayerSet() { LayerNo = 1, LayerType = string.Empty });
            topSolder.ExportLayers.Add(new LayerSet() { LayerNo = 1, LayerType = "Solder" });
            topSolder.ExportLayers.Add(new LayerSet() { LayerNo = 0, LayerType = string.Empty });
            topSolder.ExportLayers.Add(new LayerSet() { LayerNo = 0, LayerType = "Board" });
            ExportLayerSettings.Add(topSolder);

            ExportLayerSetting topPaste = new ExportLayerSetting() { Name = "TopPaste" };
            topPaste.ExportLayers.Add(new LayerSet() { LayerNo = 1, LayerType = string.Empty });
            topPaste.ExportLayers.Add(new LayerSet() { LayerNo = 1, LayerType = "Paste" });
            topPaste.ExportLayers.Add(new LayerSet() { LayerNo = 0, LayerType = string.Empty });
            topPaste.ExportLayers.Add(new LayerSet() { LayerNo = 0, LayerType = "Board" });
            ExportLayerSettings.Add(topPaste);

            ExportLayerSetting bottomPattern = new ExportLayerSetting() { Name = "BottomPattern" };
            bottomPattern.ExportLayers.Add(new LayerSet() { LayerNo = 255, LayerType = string.Empty });
            bottomPattern.ExportLayers.Add(new LayerSet() { LayerNo = 255, LayerType = "Electric" });
            bottomPattern.ExportLayers.Add(new LayerSet() { LayerNo = 255, LayerType = "Electric", InnerLayerType = InnerLayerType.Route.ToString() });
            bottomPattern.ExportLayers.Add(new LayerSet() { LayerNo = 255, LayerType = "Electric", InnerLayerType = InnerLayerType.Plane.ToString() });
            bottomPattern.ExportLayers.Add(new LayerSet() { LayerNo = 255, LayerType = "Electric", InnerLayerType = InnerLayerType.PadStack.ToString() });
            bottomPattern.ExportLayers.Add(new LayerSet() { LayerNo = 255, LayerType = "Electric", InnerLayerType = InnerLayerType.ViaStack.ToString() });
            ExportLayerSettings.Add(bottomPattern);

            ExportLayerSetting bottomSilk = new ExportLayerSetting() { Name = "BottomSilk" };
            bottomSilk.ExportLayers.Add(new LayerSet() { LayerNo = 255, LayerType = string.Empty });
            bottomSilk.ExportLayers.Add(new LayerSet() { LayerNo = 255, LayerType = "Silk" });
            ExportLayerSettings.Add(bottomSilk);

            ExportLayerSetting bottomSolder = new ExportLayerSetting() { Name = "BottomSolder" };
            bottomSolder.ExportLayers.Add(new LayerSet() { LayerNo = 255, LayerType = string.Empty });
            bottomSolder.ExportLayers.Add(new LayerSet() { LayerNo = 255, LayerType = "Solder" });
            bottomSolder.ExportLayers.Add(new LayerSet() { LayerNo = 0, LayerType = string.Empty });
            bottomSolder.ExportLayers.Add(new LayerSet() { LayerNo = 0, LayerType = "Board" });
            ExportLayerSettings.Add(bottomSolder);

            ExportLayerSetting bottomPaste = new ExportLayerSetting() { Name = "BottomPaste" };
            bottomPaste.ExportLayers.Add(new LayerSet() { LayerNo = 255, LayerType = string.Empty });
            bottomPaste.ExportLayers.Add(new LayerSet() { LayerNo = 255, LayerType = "Paste" });
            bottomPaste.ExportLayers.Add(new LayerSet() { LayerNo = 0, LayerType = string.Empty });
            bottomPaste.ExportLayers.Add(new LayerSet() { LayerNo = 0, LayerType = "Board" });
            ExportLayerSettings.Add(bottomPaste);

            ExportLayerSetting board = new ExportLayerSetting() { Name = "Board" };
            board.ExportLayers.Add(new LayerSet() { LayerNo = 0, LayerType = string.Empty });
            board.ExportLayers.Add(new LayerSet() { LayerNo = 0, LayerType = "Board" });
            ExportLayerSettings.Add(board);
        }

        public void AddInnerLayerSetting(AbstractPhysicalLayer l, string name)
        {
            var innerSetting = new ExportLayerSetting() { Name = name };
            innerSetting.ExportLayers.Add(new LayerSet() { LayerNo = l.SharedNo, LayerType = string.Empty });
            innerSetting.ExportLayers.Add(new LayerSet() { LayerNo = l.SharedNo, LayerType = "Electric" });
            innerSetting.ExportLayers.Add(new LayerSet() { LayerNo = l.SharedNo, LayerType = "Electric", InnerLayerType = InnerLayerType.Route.ToString() });
            innerSetting.ExportLayers.Add(new LayerSet() { LayerNo = l.SharedNo, LayerType = "Electric", InnerLayerType = InnerLayerType.Plane.ToString() });
            innerSetting.ExportLayers.Add(new LayerSet() { LayerNo = l.SharedNo, LayerType = "Electric", InnerLayerType = InnerLayerType.PadStack.ToString() });
            innerSetting.ExportLayers.Add(new LayerSet() { LayerNo = l.SharedNo, LayerType = "Electric", InnerLayerType = InnerLayerType.ViaStack.ToString() });
            ExportLayerSettings.Add(innerSetting);
        }
    }
}
