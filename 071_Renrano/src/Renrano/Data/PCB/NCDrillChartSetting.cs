namespace Renrano.Data.PCB {
    using Renrano.Utility.Extension;
    using Renrano.Type;
    using System.Collections.ObjectModel;
    using System;
    
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.vendor.example/2011/pcb")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://schemas.vendor.example/2011/pcb", IsNullable=true)]
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd2code.run", "1.0.0.0")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Runtime.Serialization.DataContractAttribute(Name="NCDrillChartSetting", Namespace="http://schemas.vendor.example/2011/pcb")]
    [global::ProtoBuf.ProtoContractAttribute()]
    public class NCDrillChartSetting : SerializableObject {
        
        private string positionField;
        
        private long offsetXField;
        
        private long offsetYField;
        
        private string flipTypeField;
        
        private int digitOfFloatField;
        
        private long outLineThicknessField;
        
        private long textLineThicknessField;

        private long textWidthField;

        private long textHeightField;

        private long textPitchField;
        
        private long marginField;

        private long markSizeField;
        
        private ObservableCollection<string> visibleColumnsField;
        
        private ObservableCollection<NCDrillChartSettingMarkTable> markTableField;
        
        private string unitField;
        
        private bool showRoundDrillOutlineField;
        
        private bool showSquareDrillOutlineField;
        
        private bool showSlotDrillOutlineField;

        private bool showRectangleDrillOutlineField;

        private string printGroupTypeField;

        private string fontNameField;

        private bool isDivideByPlatedField;

        #region   バージョン変換処理
        
        public void Convert(Renrano.Data.Web.ProjectNode.PanelFileIdentifier_Model from_ver, EditType type) { NCDrillChartSettingConverter.Convert(from_ver, type, this); }



        public void Convert(Renrano.Data.Web.ProjectNode.PCBFileIdentifier_Model from_ver, EditType type) { NCDrillChartSettingConverter.Convert(from_ver, type, this); }
        


        private static class NCDrillChartSettingConverter
        {
            public static void Convert(Renrano.Data.Web.ProjectNode.PanelFileIdentifier_Model from_ver, EditType type, NCDrillChartSetting target)
            {
                if (Renrano.Data.Web.ProjectNode.Models_PanelFileIdentifier.IsConvertModel(Renrano.Data.Web.ProjectNode.PanelFileIdentifier_Model.Value7, from_ver))
                {
                    if (target.FlipType == null) target.FlipType = FlipViewType.None.ToString();
                }
            }
            public static void Convert(Renrano.Data.Web.ProjectNode.PCBFileIdentifier_Model from_ver, EditType type, NCDrillChartSetting target)
            {
                if (Renrano.Data.Web.ProjectNode.Models_PCBFileIdentifier.IsConvertModel(Renrano.Data.Web.ProjectNode.PCBFileIdentifier_Model.Value2, from_ver))
                {
                    target.ShowRectangleDrillOutline = true;

                    foreach (var columnType in DrillChartColumnType.Dictionary.Keys)
                    {
                        if (columnType == DrillChartColumnType.Size.ToString() || columnType == DrillChartColumnType.Angle.ToString() || columnType == DrillChartColumnType.Layer.ToString())
                        {
                            target.VisibleColumns.Add(columnType);
                        }
                        else if (columnType == "Diameter") 
                        {
                            target.VisibleColumns.Remove("Diameter");
                        }
                    }
                }

                if (Renrano.Data.Web.ProjectNode.Models_PCBFileIdentifier.IsConvertModel(Renrano.Data.Web.ProjectNode.PCBFileIdentifier_Model.Value24, from_ver))
                {
                    if (target.FlipType == null) target.FlipType = FlipViewType.None.ToString();
                }
            }
        }
        #endregion


        public void SetDefaultSetting()
        {
            MarkTable = new ObservableCollection<NCDrillChartSettingMarkTable>();
            Unit = UnitType.mm.ToString();
            FlipType = FlipViewType.None.ToString();
            foreach (var columnType in DrillChartColumnType.Dictionary.Keys) VisibleColumns.Add(columnType);
        }

        public bool GetFlipX()
        {
            if (FlipType == null) FlipType = FlipViewType.None.ToString();
            return FlipType.ToFlipViewType().EqualsAny(new object[] { FlipViewType.FlipX, FlipViewType.FlipXY });
        }

        public bool GetFlipY()
        {
            if (FlipType == null) FlipType = FlipViewType.None.ToString();
            return FlipType.ToFlipViewType().EqualsAny(new object[] { FlipViewType.FlipY, FlipViewType.FlipXY });
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Position {
            get {
                return this.positionField;
            }
            set {
                if ((object.ReferenceEquals(this.positionField, value) != true)) {
                    if ((this.positionField != null)) {
                        if ((this.positionField.Equals(value) != true)) {
                            this.OnBeforePropertyChanged("Position", this);
                            this.positionField = value;
                            this.OnAfterPropertyChanged("Position", this);
                        }
                    }
                    else {
                        this.OnBeforePropertyChanged("Position", this);
                        this.positionField = value;
                        this.OnAfterPropertyChanged("Position", this);
                    }
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public long OffsetX {
            get {
                return this.offsetXField;
            }
            set {
                if ((this.offsetXField.Equals(value) != true)) {
                    this.OnBeforePropertyChanged("OffsetX", this);
                    this.offsetXField = value;
                    this.OnAfterPropertyChanged("OffsetX", this);
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public long OffsetY {
            get {
                return this.offsetYField;
            }
            set {
                if ((this.offsetYField.Equals(value) != true)) {
                    this.OnBeforePropertyChanged("OffsetY", this);
                    this.offsetYField = value;
                    this.OnAfterPropertyChanged("OffsetY", this);
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string FlipType {
            get {
                return this.flipTypeField;
            }
            set {
                if ((object.ReferenceEquals(this.flipTypeField, value) != true)) {
                    if ((this.flipTypeField != null)) {
                        if ((this.flipTypeField.Equals(value) != true)) {
                            this.OnBeforePropertyChanged("FlipType", this);
                            this.flipTypeField = value;
                            this.OnAfterPropertyChanged("FlipType", this);
                        }
                    }
                    else {
                        this.OnBeforePropertyChanged("FlipType", this);
                        this.flipTypeField = value;
                        this.OnAfterPropertyChanged("FlipType", this);
                    }
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int DigitOfFloat {
            get {
                return this.digitOfFloatField;
            }
            set {
                if ((this.digitOfFloatField.Equals(value) != true)) {
                    this.OnBeforePropertyChanged("DigitOfFloat", this);
                    this.digitOfFloatField = value;
                    this.OnAfterPropertyChanged("DigitOfFloat", this);
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public long OutLineThickness {
            get {
                return this.outLineThicknessField;
            }
            set {
                if ((this.outLineThicknessField.Equals(value) != true)) {
                    this.OnBeforePropertyChanged("OutLineThickness", this);
                    this.outLineThicknessField = value;
                    this.OnAfterPropertyChanged("OutLineThickness", this);
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public long TextLineThickness {
            get {
                return this.textLineThicknessField;
            }
            set {
                if ((this.textLineThicknessField.Equals(value) != true)) {
                    this.OnBeforePropertyChanged("TextLineThickness", this);
                    this.textLineThicknessField = value;
                    this.OnAfterPropertyChanged("TextLineThickness", this);
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public long TextWidth {
            get {
                return this.textWidthField;
            }
            set {
                if ((this.textWidthField.Equals(value) != true)) {
                    this.OnBeforePropertyChanged("TextWidth", this);
                    this.textWidthField = value;
                    this.OnAfterPropertyChanged("TextWidth", this);
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public long TextHeight {
            get {
                return this.textHeightField;
            }
            set {
                if ((this.textHeightField.Equals(value) != true)) {
                    this.OnBeforePropertyChanged("TextHeight", this);
                    this.textHeightField = value;
                    this.OnAfterPropertyChanged("TextHeight", this);
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public long TextPitch {
            get {
                return this.textPitchField;
            }
            set {
                if ((this.textPitchField.Equals(value) != true)) {
                    this.OnBeforePropertyChanged("TextPitch", this);
                    this.textPitchField = value;
                    this.OnAfterPropertyChanged("TextPitch", this);
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public long Margin {
            get {
                return this.marginField;
            }
            set {
                if ((this.marginField.Equals(value) != true)) {
                    this.OnBeforePropertyChanged("Margin", this);
                    this.marginField = value;
                    this.OnAfterPropertyChanged("Margin", this);
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public long MarkSize {
            get {
                return this.markSizeField;
            }
            set {
                if ((this.markSizeField.Equals(value) != true)) {
                    this.OnBeforePropertyChanged("MarkSize", this);
                    this.markSizeField = value;
                    this.OnAfterPropertyChanged("MarkSize", this);
                }
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("VisibleColumns")]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public ObservableCollection<string> VisibleColumns {
            get {
                if ((this.visibleColumnsField == null)) {
                    this.visibleColumnsField = new ObservableCollection<string>();
                    this.OnAfterPropertyChanged("visibleColumnsField", this);

                }
                return this.visibleColumnsField;
            }
            set {
                if ((object.ReferenceEquals(this.visibleColumnsField, value) != true)) {
                    if ((this.visibleColumnsField != null)) {
                        if ((this.visibleColumnsField.Equals(value) != true)) {
                            this.OnBeforePropertyChanged("VisibleColumns", this);
                            this.visibleColumnsField = value;
                            this.OnAfterPropertyChanged("VisibleColumns", this);
                        }
                    }
                    else {
                        this.OnBeforePropertyChanged("VisibleColumns", this);
                        this.visibleColumnsField = value;
                        this.OnAfterPropertyChanged("VisibleColumns", this);
                    }
                }
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("MarkTable")]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public ObservableCollection<NCDrillChartSettingMarkTable> MarkTable {
            get {
                if ((this.markTableField == null)) {
                    this.markTableField = new ObservableCollection<NCDrillChartSettingMarkTable>();
                    this.OnAfterPropertyChanged("markTableField", this);

                }
                return this.markTableField;
            }
            set {
                if ((object.ReferenceEquals(this.markTableField, value) != true)) {
                    if ((this.markTableField != null)) {
                        if ((this.markTableField.Equals(value) != true)) {
                            this.OnBeforePropertyChanged("MarkTable", this);
                            this.markTableField = value;
                            this.OnAfterPropertyChanged("MarkTable", this);
                        }
                    }
                    else {
                        this.OnBeforePropertyChanged("MarkTable", this);
                        this.markTableField = value;
                        this.OnAfterPropertyChanged("MarkTable", this);
                    }
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Unit {
            get {
                return this.unitField;
            }
            set {
                if ((object.ReferenceEquals(this.unitField, value) != true)) {
                    if ((this.unitField != null)) {
                        if ((this.unitField.Equals(value) != true)) {
                            this.OnBeforePropertyChanged("Unit", this);
                            this.unitField = value;
                            this.OnAfterPropertyChanged("Unit", this);
                        }
                    }
                    else {
                        this.OnBeforePropertyChanged("Unit", this);
                        this.unitField = value;
                        this.OnAfterPropertyChanged("Unit", this);
                    }
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool ShowRoundDrillOutline {
            get {
                return this.showRoundDrillOutlineField;
            }
            set {
                if ((this.showRoundDrillOutlineField.Equals(value) != true)) {
                    this.OnBeforePropertyChanged("ShowRoundDrillOutline", this);
                    this.showRoundDrillOutlineField = value;
                    this.OnAfterPropertyChanged("ShowRoundDrillOutline", this);
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool ShowSquareDrillOutline {
            get {
                return this.showSquareDrillOutlineField;
            }
            set {
                if ((this.showSquareDrillOutlineField.Equals(value) != true)) {
                    this.OnBeforePropertyChanged("ShowSquareDrillOutline", this);
                    this.showSquareDrillOutlineField = value;
                    this.OnAfterPropertyChanged("ShowSquareDrillOutline", this);
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool ShowSlotDrillOutline {
            get {
                return this.showSlotDrillOutlineField;
            }
            set {
                if ((this.showSlotDrillOutlineField.Equals(value) != true)) {
                    this.OnBeforePropertyChanged("ShowSlotDrillOutline", this);
                    this.showSlotDrillOutlineField = value;
                    this.OnAfterPropertyChanged("ShowSlotDrillOutline", this);
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool ShowRectangleDrillOutline {
            get {
                return this.showRectangleDrillOutlineField;
            }
            set {
                if ((this.showRectangleDrillOutlineField.Equals(value) != true)) {
                    this.OnBeforePropertyChanged("ShowRectangleDrillOutline", this);
                    this.showRectangleDrillOutlineField = value;
                    this.OnAfterPropertyChanged("ShowRectangleDrillOutline", this);
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public string PrintGroupType {
            get {
                return this.printGroupTypeField;
            }
            set {
                if ((object.ReferenceEquals(this.printGroupTypeField, value) != true)) {
                    if ((this.printGroupTypeField != null)) {
                        if ((this.printGroupTypeField.Equals(value) != true)) {
                            this.OnBeforePropertyChanged("PrintGroupType", this);
                            this.printGroupTypeField = value;
                            this.OnAfterPropertyChanged("PrintGroupType", this);
                        }
                    }
                    else {
                        this.OnBeforePropertyChanged("PrintGroupType", this);
                        this.printGroupTypeField = value;
                        this.OnAfterPropertyChanged("PrintGroupType", this);
                    }
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public string FontName {
            get {
                return this.fontNameField;
            }
            set {
                if ((object.ReferenceEquals(this.fontNameField, value) != true)) {
                    if ((this.fontNameField != null)) {
                        if ((this.fontNameField.Equals(value) != true)) {
                            this.OnBeforePropertyChanged("FontName", this);
                            this.fontNameField = value;
                            this.OnAfterPropertyChanged("FontName", this);
                        }
                    }
                    else {
                        this.OnBeforePropertyChanged("FontName", this);
                        this.fontNameField = value;
                        this.OnAfterPropertyChanged("FontName", this);
                    }
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool IsDivideByPlated {
            get {
                return this.isDivideByPlatedField;
            }
            set {
                if ((this.isDivideByPlatedField.Equals(value) != true)) {
                    this.OnBeforePropertyChanged("IsDivideByPlated", this);
                    this.isDivideByPlatedField = value;
                    this.OnAfterPropertyChanged("IsDivideByPlated", this);
                }
            }
        }
        
        public NCDrillChartSetting() {
            this.positionField = "Bottom";
            this.offsetXField = ((long)(0));
            this.offsetYField = ((long)(2000000000));
            this.digitOfFloatField = 2;
            this.outLineThicknessField = ((long)(100000000));
            this.textLineThicknessField = ((long)(100000000));
            this.textWidthField = ((long)(1000000000));
            this.textHeightField = ((long)(1000000000));
            this.textPitchField = ((long)(100000000));
            this.marginField = ((long)(100000000));
            this.markSizeField = ((long)(2000000000));
            this.unitField = "mm";
            this.showRoundDrillOutlineField = true;
            this.showSquareDrillOutlineField = true;
            this.showSlotDrillOutlineField = true;
            this.showRectangleDrillOutlineField = true;
            this.printGroupTypeField = "Each";
            this.fontNameField = "Vector";
        }
    }
}
