using static Renrano.Data.Web.ProjectNode;
using Renrano.Type;
using Renrano.Utility.Collection;
using Renrano.Utility.Extension;
using System;
using System.Text;
using System.Xml.Serialization;
using System.Runtime.Serialization;

namespace Renrano.Data.PCB
{
    [Serializable()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd2code.run", "1.0.0.0")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.vendor.example/2011/pcb")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://schemas.vendor.example/2011/pcb", IsNullable=true)]
    [DataContract(Name = "NCDrillSetting", Namespace = "http://schemas.vendor.example/2011/pcb")]
    [global::ProtoBuf.ProtoContract()]
    public class NCDrillSetting : SerializableObject
    {
        private string gerberTypeField;
        private int digitOfIntField;
        private int digitOfFloatField;
        private string unitField;
        private string zeroSuppressionTypeField;
        private bool isExportReportField;
        private string reportExtensionField;
        private Renrano.Utility.Collection.RaiseEventList<NCDrillSettingToolTable> toolTableField;
        private long offsetXField;
        private long offsetYField;
        private string flipTypeField;
        private string slotOutputTypeField;
        private long slotSequentialPitchField;
        private string outputGroupField;
        private string prefixField;
        private bool isDivideByPlatedField;

        public void Convert(PanelFileIdentifier_Model from_ver, EditType type) => ModelConverter.Convert(from_ver, type, this);
        public void Convert(PCBFileIdentifier_Model from_ver, EditType type) => ModelConverter.Convert(from_ver, type, this);

        public void SetDefaultSetting()
        {
            GerberType = Renrano.Type.GerberType.Excellon.ToString();
            digitOfIntField = 4;
            digitOfFloatField = 4;
            Unit = UnitType.mm.ToString();
            ZeroSuppressionType = Renrano.Type.ZeroSuppressionType.Leading.ToString();
            isExportReportField = true;
            reportExtensionField = "rpt";
            SlotOutputType = Renrano.Type.SlotOutputType.Sequential.ToString();
            SlotSequentialPitch = 100000000;
            OutputGroup = DrillChartPrintGroupType.Each.ToString();
            IsDivideByPlated = false;
            FlipType = FlipViewType.None.ToString();
        }

        /// <summary>
        /// X方向反転しているかどうか
        /// </summary>
        public bool GetFlipX()
        {
            if (FlipType == null) FlipType = FlipViewType.None.ToString();
            return FlipType.ToFlipViewType().EqualsAny(FlipViewType.FlipX, FlipViewType.FlipXY);
        }

        /// <summary>
        /// Y方向反転しているかどうか
        /// </summary>
        public bool GetFlipY()
        {
            if (FlipType == null) FlipType = FlipViewType.None.ToString();
            return FlipType.ToFlipViewType().EqualsAny(FlipViewType.FlipY, FlipViewType.FlipXY);
        }

        public NCDrillSetting()
        {
            digitOfIntField = 4;
            this.digitOfFloatField = 4;
            this.unitField = "mm";
            this.zeroSuppressionTypeField = "Leading";
            this.isExportReportField = true;
            this.reportExtensionField = "rpt";
            this.slotOutputTypeField = "Sequential";
            this.slotSequentialPitchField = ((long)(100000000));
            this.outputGroupField = "All";
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public string GerberType
        {
            get
            {
                return this.gerberTypeField;
            }
            set
            {
                if (((this.gerberTypeField == null) || (this.gerberTypeField.Equals(value) != true)))
                {
                    this.OnBeforePropertyChanged("GerberType", this);
                    this.gerberTypeField = value;
                    this.OnAfterPropertyChanged("GerberType", this);
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public int DigitOfInt
        {
            get
            {
                return this.digitOfIntField;
            }
            set
            {
                if ((this.digitOfIntField.Equals(value) != true))
                {
                    this.OnBeforePropertyChanged("DigitOfInt", this);
                    this.digitOfIntField = value;
                    this.OnAfterPropertyChanged("DigitOfInt", this);
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public int DigitOfFloat
        {
            get
            {
                return this.digitOfFloatField;
            }
            set
            {
                if ((this.digitOfFloatField.Equals(value) != true))
                {
                    this.OnBeforePropertyChanged("DigitOfFloat", this);
                    this.digitOfFloatField = value;
                    this.OnAfterPropertyChanged("DigitOfFloat", this);
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Unit
        {
            get
            {
                return this.unitField;
            }
            set
            {
                if (((this.unitField == null) || (this.unitField.Equals(value) != true)))
                {
                    this.OnBeforePropertyChanged("Unit", this);
                    this.unitField = value;
                    this.OnAfterPropertyChanged("Unit", this);
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public string ZeroSuppressionType
        {
            get
            {
                return this.zeroSuppressionTypeField;
            }
            set
            {
                if (((this.zeroSuppressionTypeField == null) || (this.zeroSuppressionTypeField.Equals(value) != true)))
                {
                    this.OnBeforePropertyChanged("ZeroSuppressionType", this);
                    this.zeroSuppressionTypeField = value;
                    this.OnAfterPropertyChanged("ZeroSuppressionType", this);
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool IsExportReport
        {
            get
            {
                return this.isExportReportField;
            }
            set
            {
                if ((this.isExportReportField.Equals(value) != true))
                {
                    this.OnBeforePropertyChanged("IsExportReport", this);
                    this.isExportReportField = value;
                    this.OnAfterPropertyChanged("IsExportReport", this);
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public string ReportExtension
        {
            get
            {
                return this.reportExtensionField;
            }
            set
            {
                if (((this.reportExtensionField == null) || (this.reportExtensionField.Equals(value) != true)))
                {
                    this.OnBeforePropertyChanged("ReportExtension", this);
                    this.reportExtensionField = value;
                    this.OnAfterPropertyChanged("ReportExtension", this);
                }
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("ToolTable")]
        [System.Runtime.Serialization.DataMemberAttribute()]

        public Renrano.Utility.Collection.RaiseEventList<NCDrillSettingToolTable> ToolTable
        {
            get
            {
                if ((this.toolTableField == null))
                {
                    this.toolTableField = new RaiseEventList<NCDrillSettingToolTable>();
                    this.OnAfterPropertyChanged("toolTableField", this);
                }
                return this.toolTableField;
            }
            set
            {
                if (((this.toolTableField == null) || (this.toolTableField.Equals(value) != true)))
                {
                    this.OnBeforePropertyChanged("ToolTable", this);
                    this.toolTableField = value;
                    this.OnAfterPropertyChanged("ToolTable", this);
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public long OffsetX
        {
            get
            {
                return this.offsetXField;
            }
            set
            {
                if ((this.offsetXField.Equals(value) != true))
                {
                    this.OnBeforePropertyChanged("OffsetX", this);
                    this.offsetXField = value;
                    this.OnAfterPropertyChanged("OffsetX", this);
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public long OffsetY
        {
            get
            {
                return this.offsetYField;
            }
            set
            {
                if ((this.offsetYField.Equals(value) != true))
                {
                    this.OnBeforePropertyChanged("OffsetY", this);
                    this.offsetYField = value;
                    this.OnAfterPropertyChanged("OffsetY", this);
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public string FlipType
        {
            get
            {
                return this.flipTypeField;
            }
            set
            {
                if (((this.flipTypeField == null) || (this.flipTypeField.Equals(value) != true)))
                {
                    this.OnBeforePropertyChanged("FlipType", this);
                    this.flipTypeField = value;
                    this.OnAfterPropertyChanged("FlipType", this);
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public string SlotOutputType
        {
            get
            {
                return this.slotOutputTypeField;
            }
            set
            {
                if (((this.slotOutputTypeField == null) || (this.slotOutputTypeField.Equals(value) != true)))
                {
                    this.OnBeforePropertyChanged("SlotOutputType", this);
                    this.slotOutputTypeField = value;
                    this.OnAfterPropertyChanged("SlotOutputType", this);
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public long SlotSequentialPitch
        {
            get
            {
                return this.slotSequentialPitchField;
            }
            set
            {
                if ((this.slotSequentialPitchField.Equals(value) != true))
                {
                    this.OnBeforePropertyChanged("SlotSequentialPitch", this);
                    this.slotSequentialPitchField = value;
                    this.OnAfterPropertyChanged("SlotSequentialPitch", this);
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public string OutputGroup
        {
            get
            {
                return this.outputGroupField;
            }
            set
            {
                if (((this.outputGroupField == null) || (this.outputGroupField.Equals(value) != true)))
                {
                    this.OnBeforePropertyChanged("OutputGroup", this);
                    this.outputGroupField = value;
                    this.OnAfterPropertyChanged("OutputGroup", this);
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Prefix
        {
            get
            {
                return this.prefixField;
            }
            set
            {
                if (((this.prefixField == null) || (this.prefixField.Equals(value) != true)))
                {
                    this.OnBeforePropertyChanged("Prefix", this);
                    this.prefixField = value;
                    this.OnAfterPropertyChanged("Prefix", this);
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool IsDivideByPlated
        {
            get
            {
                return this.isDivideByPlatedField;
            }
            set
            {
                if ((this.isDivideByPlatedField.Equals(value) != true))
                {
                    this.OnBeforePropertyChanged("IsDivideByPlated", this);
                    this.isDivideByPlatedField = value;
                    this.OnAfterPropertyChanged("IsDivideByPlated", this);
                }
            }
        }

        //コンバート定義
        private static class ModelConverter
        {

            public static void Convert(PanelFileIdentifier_Model from_ver, EditType type, NCDrillSetting target)
            {
                if (Models_PanelFileIdentifier.IsConvertModel(PanelFileIdentifier_Model.Value5, from_ver))
                {
                    target.SlotSequentialPitch = 100000000;
                }

                if (Models_PanelFileIdentifier.IsConvertModel(PanelFileIdentifier_Model.Value7, from_ver))
                {
                    if (target.FlipType == null)
                        target.FlipType = FlipViewType.None.ToString();
                }
            }

            public static void Convert(PCBFileIdentifier_Model from_ver, EditType type, NCDrillSetting target)
            {
                if (Models_PCBFileIdentifier.IsConvertModel(PCBFileIdentifier_Model.Value2, from_ver))
                {
                    target.ZeroSuppressionType = Renrano.Type.ZeroSuppressionType.Leading.ToString();
                    target.SlotOutputType = Renrano.Type.SlotOutputType.Center.ToString();
                }

                if (Models_PCBFileIdentifier.IsConvertModel(PCBFileIdentifier_Model.Value7, from_ver))
                {
                    target.GerberType = Renrano.Type.GerberType.Excellon.ToString();
                    target.OutputGroup = DrillChartPrintGroupType.Each.ToString();
                }

                if (Models_PCBFileIdentifier.IsConvertModel(PCBFileIdentifier_Model.Value20, from_ver))
                {
                    target.SlotSequentialPitch = 100000000;
                }

                if (Models_PCBFileIdentifier.IsConvertModel(PCBFileIdentifier_Model.Value24, from_ver))
                {
                    if (target.FlipType == null)
                        target.FlipType = FlipViewType.None.ToString();
                }
            }
        }
    }
}
