using System;
using Renrano.Type;

namespace Renrano.Data.PCB
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd2code.run", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://schemas.pcb-vendor.example/2011/pcb")]
    [System.Runtime.Serialization.DataContractAttribute(Name="NCDrillChartSettingMarkTable", Namespace="http://schemas.pcb-vendor.example/2011/pcb")]
    [System.ComponentModel.DesignerCategory("code")]
    [ProtoBuf.ProtoContractAttribute()]
    public class NCDrillChartSettingMarkTable : EntityBase {
        
        private string markTypeField;
        
        private int toolField;

        private string drillTypeField;

        private long diameterField;

        private long lengthField;

        private long plusToleranceField;

        private long minusToleranceField;

        private bool platedField;

        private long angleField;

        private int startLayerField;

        private int endLayerField;

        public NCDrillChartSettingMarkTable(int tool) : this() { Tool = tool; }

        public ToolKey ToToolKey() => new ToolKey(PCBItemType.Dictionary[DrillType], StartLayer, EndLayer, Diameter, Length, Angle, PlusTolerance, MinusTolerance, Plated);

        public void FromToolKey(ToolKey key)
        {
            Diameter = key.Diameter;
            Length = key.Length;
            Angle = key.Angle;
            startLayerField = key.StartLayer;
            endLayerField = key.EndLayer;
            PlusTolerance = key.PlusTolerance;
            MinusTolerance = key.MinusTolerance;
            DrillType = key.Type.ToString();
            Plated = key.Plated;
        }

        private static int GetBitTypeOrder(ToolKey a)
        {
            switch (a.Type.ToBitType())
            {
                case PCBItemType.BitType.RoundDrill:
                    return 1;
                case PCBItemType.BitType.RoundTurnDrill:
                    return 2;
                case PCBItemType.BitType.MillDrill:
                    if (a.Diameter == a.Length)
                        return 1;
                    else
                        return 3;
                case PCBItemType.BitType.MillReamer:
                    if (a.Diameter == a.Length)
                        return 2;
                    else
                        return 4;
                default:
                    return 5;
            }
        }

        public static int Compere(NCDrillChartSettingMarkTable mt1, NCDrillChartSettingMarkTable mt2)
        {
            ToolKey a = mt1.ToToolKey();
            ToolKey b = mt2.ToToolKey();
            long D1 = Math.Min(a.Diameter, a.Length > 0 ? a.Length : long.MaxValue);
            long D2 = Math.Min(b.Diameter, b.Length > 0 ? b.Length : long.MaxValue);
            if (D1 < D2)
                return -1;
            else if (D1 > D2)
                return 1;

            var pa = GetBitTypeOrder(a);
            var pb = GetBitTypeOrder(b);

            if (pa < pb)
                return -1;

            if (pa > pb)
                return 1;

            if (pa == 5 && pb == 5)
                return 0;

            if (a.Angle < b.Angle)
                return -1;

            if (a.Angle > b.Angle)
                return 1;

            if (a.Plated != b.Plated)
                return a.Plated ? -1 : 1;

            if (a.PlusTolerance < b.PlusTolerance)
                return -1;
            else if (a.PlusTolerance > b.PlusTolerance)
                return 1;

            if (a.MinusTolerance < b.MinusTolerance)
                return -1;
            else if (a.MinusTolerance > b.MinusTolerance)
                return 1;

            return 0;
        }

        public NCDrillChartSettingMarkTable()
        {
            this.drillTypeField = "RoundDrill";
            this.diameterField = 0;
            this.lengthField = 0;
            this.plusToleranceField = 0;
            this.minusToleranceField = 0;
            this.platedField = true;
            this.angleField = 0;
            this.startLayerField = 1;
            this.endLayerField = 255;
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string MarkType {
            get {
                return this.markTypeField;
            }
            set {
                if ((this.markTypeField == null) 
                            || (this.markTypeField.Equals(value) != true)) {
                    this.OnBeforePropertyChanged("MarkType", this);
                    this.markTypeField = value;
                    this.OnAfterPropertyChanged("MarkType", this);
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int Tool {
            get {
                return this.toolField;
            }
            set {
                if ((this.toolField.Equals(value) != true)) {
                    this.OnBeforePropertyChanged("Tool", this);
                    this.toolField = value;
                    this.OnAfterPropertyChanged("Tool", this);
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string DrillType {
            get {
                return this.drillTypeField;
            }
            set {
                if ((this.drillTypeField == null) 
                            || (this.drillTypeField.Equals(value) != true)) {
                    this.OnBeforePropertyChanged("DrillType", this);
                    this.drillTypeField = value;
                    this.OnAfterPropertyChanged("DrillType", this);
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public long Diameter {
            get {
                return this.diameterField;
            }
            set {
                if ((this.diameterField.Equals(value) != true)) {
                    this.OnBeforePropertyChanged("Diameter", this);
                    this.diameterField = value;
                    this.OnAfterPropertyChanged("Diameter", this);
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public long Length {
            get {
                return this.lengthField;
            }
            set {
                if ((this.lengthField.Equals(value) != true)) {
                    this.OnBeforePropertyChanged("Length", this);
                    this.lengthField = value;
                    this.OnAfterPropertyChanged("Length", this);
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public long PlusTolerance {
            get {
                return this.plusToleranceField;
            }
            set {
                if ((this.plusToleranceField.Equals(value) != true)) {
                    this.OnBeforePropertyChanged("PlusTolerance", this);
                    this.plusToleranceField = value;
                    this.OnAfterPropertyChanged("PlusTolerance", this);
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public long MinusTolerance {
            get {
                return this.minusToleranceField;
            }
            set {
                if ((this.minusToleranceField.Equals(value) != true)) {
                    this.OnBeforePropertyChanged("MinusTolerance", this);
                    this.minusToleranceField = value;
                    this.OnAfterPropertyChanged("MinusTolerance", this);
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool Plated {
            get {
                return this.platedField;
            }
            set {
                if ((this.platedField.Equals(value) != true)) {
                    this.OnBeforePropertyChanged("Plated", this);
                    this.platedField = value;
                    this.OnAfterPropertyChanged("Plated", this);
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public long Angle {
            get {
                return this.angleField;
            }
            set {
                if ((this.angleField.Equals(value) != true)) {
                    this.OnBeforePropertyChanged("Angle", this);
                    this.angleField = value;
                    this.OnAfterPropertyChanged("Angle", this);
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int StartLayer {
            get {
                return this.startLayerField;
            }
            set {
                if ((this.startLayerField.Equals(value) != true)) {
                    this.OnBeforePropertyChanged("StartLayer", this);
                    this.startLayerField = value;
                    this.OnAfterPropertyChanged("StartLayer", this);
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int EndLayer {
            get {
                return this.endLayerField;
            }
            set {
                if ((this.endLayerField.Equals(value) != true)) {
                    this.OnBeforePropertyChanged("EndLayer", this);
                    this.endLayerField = value;
                    this.OnAfterPropertyChanged("EndLayer", this);
                }
            }
        }
    }

    public struct ToolKey
    {
        public ToolKey(PCBItemType drillType, int sl, int el, long diameter, long length, long angle, long plusTolerance, long minusTolerance, bool plated)
        {
            this.Type = drillType;
            this.StartLayer = sl;
            this.EndLayer = el;
            this.Diameter = diameter;
            this.Length = length;
            this.Angle = angle;
            this.PlusTolerance = plusTolerance;
            this.MinusTolerance = minusTolerance;
            this.Plated = plated;
        }
        public ToolKey(PCBItemType drillType, int sl, int el, long diameter, long angle, long plusTolerance, long minusTolerance, bool plated) : this()
        {
            this.Type = drillType;
            this.StartLayer = sl;
            this.EndLayer = el;
            this.Diameter = diameter;
            this.Angle = angle;
            this.PlusTolerance = plusTolerance;
            this.MinusTolerance = minusTolerance;
            this.Plated = plated;
        }
        public ToolKey(PCBItemType drillType, int sl, int el, long diameter, long plusTolerance, long minusTolerance, bool plated) : this()
        {
            this.Type = drillType;
            this.StartLayer = sl;
            this.EndLayer = el;
            this.Diameter = diameter;
            this.PlusTolerance = plusTolerance;
            this.MinusTolerance = minusTolerance;
            this.Plated = plated;
        }
        public PCBItemType Type { get; set; }
        public long Diameter { get; set; }
        public long Length { get; set; }
        public long PlusTolerance { get; set; }
        public long MinusTolerance { get; set; }
        public bool Plated { get; set; }
        public long Angle { get; set; }
        public int StartLayer { get; set; }
        public int EndLayer { get; set; }
    }
}
