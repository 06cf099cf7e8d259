using Renrano.Type;
using Renrano.Utility;
using Renrano.Utility.Extension;
using System;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Runtime.Serialization;
using System.Xml.Schema;
using System.Xml.Serialization;

namespace Renrano.Data.PCB
{
    //PCBで使用するレイヤクラス
    [GeneratedCode("xsd2code.run", "1.0.0.0")]
    [Serializable()]
    [DesignerCategory("code")]
    [XmlInclude(typeof(SystemLayer))]
    [KnownType(typeof(SystemLayer))]
    [XmlInclude(typeof(EditableLayer))]
    [KnownType(typeof(EditableLayer))]
    [XmlInclude(typeof(MountPointLayer))]
    [KnownType(typeof(MountPointLayer))]
    [XmlInclude(typeof(ConnectionPointLayer))]
    [KnownType(typeof(ConnectionPointLayer))]
    [XmlInclude(typeof(DesignRuleLayer))]
    [KnownType(typeof(DesignRuleLayer))]
    [XmlInclude(typeof(HeightLimitLayer))]
    [KnownType(typeof(HeightLimitLayer))]
    [XmlInclude(typeof(DrillRestrictionLayer))]
    [KnownType(typeof(DrillRestrictionLayer))]
    [XmlInclude(typeof(ComponentRestrictionLayer))]
    [KnownType(typeof(ComponentRestrictionLayer))]
    [XmlInclude(typeof(RouteRestrictionLayer))]
    [KnownType(typeof(RouteRestrictionLayer))]
    [XmlInclude(typeof(RestrictionLayer))]
    [KnownType(typeof(RestrictionLayer))]
    [XmlInclude(typeof(ApprovedMarkLayer))]
    [KnownType(typeof(ApprovedMarkLayer))]
    [XmlInclude(typeof(MarkLayer))]
    [KnownType(typeof(MarkLayer))]
    [XmlInclude(typeof(RatLayer))]
    [KnownType(typeof(RatLayer))]
    [XmlInclude(typeof(DrillLayer))]
    [KnownType(typeof(DrillLayer))]
    [XmlInclude(typeof(BoardLayer))]
    [KnownType(typeof(BoardLayer))]
    [XmlInclude(typeof(ElectricLayer))]
    [KnownType(typeof(ElectricLayer))]
    [XmlInclude(typeof(CustomLayer))]
    [KnownType(typeof(CustomLayer))]
    [XmlType(Namespace = "http://schemas.pcb.example/2011/pcb")]
    [XmlRoot(Namespace = "http://schemas.pcb.example/2011/pcb", IsNullable = true)]
    [DataContract(Name = "AbstractLayer", Namespace = "http://schemas.pcb.example/2011/pcb")]
    [ProtoBuf.ProtoContract]
    [ProtoBuf.ProtoInclude(27, typeof(EditableLayer))]
    [ProtoBuf.ProtoInclude(28, typeof(SystemLayer))]
    public abstract class AbstractLayer : SerializableObject, IComparable<AbstractLayer>
    {
        public const byte NO_TOP = 1;
        public const byte NO_BOTTOM = 255;
        public const int NO_OTHER = 0;
        public const int NO_SYSTEM = -1;
        public const string NA_TOP = "Top";
        public const string NA_BOTTOM = "Bottom";
        public const string NA_OTHER = "Other";
        public const string NA_SYSTEN = "System";
        public const string NA_INNER = "Default Inner";
        public const string NA_INNER_FORMAT = "noname{0}";

        //旧部品
        public const string ComponentType = "Component";
        public const string EnvironMentGoalsType = "EnvironMentGoals";
        public const string DimensionCompType = "ComponentDimension";
        public const string DimensionSigType = "SignalDimension";
        public const string DimensionSilkType = "SilkDimension";
        public const string DimensionCYType = "CourtyardDimension";
        public const string AssemblyType = "Assembly";
        public const string CourtYardType = "CourtYard";

        //レイヤ名
        public const string LT_ELECTRIC = "Electric";
        public const string LT_SILK = "Silk";
        public const string LT_PASTE = "Paste";
        public const string LT_SOLDER = "Solder";
        public const string LT_BOARD = "Board";
        public const string LT_KEEPOUT = "KeepOut";
        public const string LT_ROUTE_KEEPOUT = "RouteKeepout";
        public const string LT_DRILL_KEEPOUT = "DrillKeepout";
        public const string LT_COMPONENT_KEEPOUT = "ComponentKeepout";
        public const string LT_HEIGHTLIMIT = "HeightLimit";
        public const string LT_DESIGNRULE = "DesignRule";
        public const string LT_DRILL = "Drill";
        public const string LT_DRILLCHART_BASE = "DrillChart_base";
        public const string LT_DRILLCHART_MARK_ = "DrillChart_Mark_";
        public const string LT_DRILLCHART_MARK_1 = LT_DRILLCHART_MARK_ + "1";
        public const string LT_DRILLCHART_MARK_2 = LT_DRILLCHART_MARK_ + "2";
        public const string LT_DRILLCHART_MARK_3 = LT_DRILLCHART_MARK_ + "3";
        public const string LT_DRILLCHART_MARK_4 = LT_DRILLCHART_MARK_ + "4";
        public const string LT_DRILLCHART_MARK_5 = LT_DRILLCHART_MARK_ + "5";
        public const string LT_PADSTACK = "PadStack";
        public const string LT_LIBRARY = "Library";
        public const string LT_PANEL = "Panel";
        public const string LT_RAT = "Rat";
        public const string LT_MARK = "Mark";
        public const string LT_MEASURE = "Measure";
        public const string LT_CONNECTIONPOINT = "ConnectionPoint";
        public const string LT_MOUNTPOINT = "MountPoint";
        public const string LT_BACKGROUND = "Background";
        public const string LT_CURSOR = "Cursor";
        public const string LT_SELECT = "Select";
        public const string LT_HILIGHT = "Hilight";
        public const string LT_GRID = "Grid";
        public const string LT_SNAP = "Snap";
        public const string LT_ORIGIN = "Origin";

        public const string LT_COMPONENT = ComponentType;
        public const string LT_ENVIRONMENTGOALS = EnvironMentGoalsType;
        public const string LT_COMPONENTDIMENSION = DimensionCompType;
        public const string LT_SIGNALDIMENSION = DimensionSigType;
        public const string LT_SILKDIMENSION = DimensionSilkType;
        public const string LT_COURTYARDDIMENSION = DimensionCYType;
        public const string LT_DIMENSION = "Dimension";
        public const string LT_ASSEMBLY = AssemblyType;
        public const string LT_COURTYARD = CourtYardType;

        /// <summary>
        /// 差分レイヤ
        /// </summary>
        public const string LT_RENRANO_DIFFERENCE = "RenranoDiffrence_846012937495";

        public const string ROUTE_KEEPOUT_VIEWNAME = "Keepout(Route)";
        public const string DRILL_KEEPOUT_VIEWNAME = "Keepout(Drill)";
        public const string COMPONENT_KEEPOUT_VIEWNAME = "Keepout(Component)";

        private uint colorField;
        private string filledTypeField;

        private static List<string> _systemLayerTypes = null;
        /// <summary>
        /// システムの種類を示す名称（アプリケーションで使用するレイヤの種類名，レイヤが複数作られない場合等）
        /// </summary>
        public static IEnumerable<string> SystemLayerTypes
        {
            get
            {
                if (_systemLayerTypes == null)
                {
                    _systemLayerTypes = new List<string>();
                    foreach (System.Reflection.FieldInfo @field in typeof(AbstractLayer).GetFields())
                    {
                        if (@field.Name.StartsWith("LT_"))
                            _systemLayerTypes.Add(@field.GetValue(null).ToString());
                    }
                }
                return _systemLayerTypes;
            }
        }

        private static string[] _systemLayerViewName;
        public static string[] SystemLayerViewName
        {
            get
            {
                if (_systemLayerViewName == null)
                    _systemLayerViewName = new string[]
                    {
                        ROUTE_KEEPOUT_VIEWNAME,
                        DRILL_KEEPOUT_VIEWNAME,
                        COMPONENT_KEEPOUT_VIEWNAME,
                        Renrano_.Message(LM.String.AUTO_ADDED_MARK_),
                        PCBItemType.ErrorMark.ToDescription(),
                        LM.GetResource(LM.String.Comp_),
                        LM.GetResource(LM.String.Environment),
                        LM.GetResource(LM.String.Dimension_),
                        LM.GetResource(LM.String.Form),
                        LM.GetResource(LM.String.Assembly)
                    };
                return _systemLayerViewName;
            }
        }

        /// <summary>
        /// type又はSystemLayerViewNameに含まれているか
        /// </summary>
        /// <param name="type"></param>
        /// <returns></returns>
        public static bool IsSystemLayerTypeOrSystemLayerViewName(string type)
        {
            if (IsSystemLayerType(type))
                return true;
            return type.EqualsAny(SystemLayerViewName);
        }

        public static bool IsSystemLayerType(string type)
        {
            return SystemLayerTypes.Contains(type) || InnerLayerType.Dictionary.ContainsKey(type);
        }

        static HashSet<string> _pad_lyaer_type_hashset = new HashSet<string>()
        {
            LT_ELECTRIC, LT_SOLDER, LT_PASTE,
        };

        /// <summary>
        /// パッドレイヤかを調べます。
        /// ただし、パッドレイヤを含んでいても Editable レイヤや、内層レイヤの場合 false が返ります。
        /// </summary>
        /// <param name="type"></param>
        /// <returns></returns>
        public static bool IsPadLayerType(string type)
        {
            return _pad_lyaer_type_hashset.Contains(type);
        }

        public static bool IsInnerLayer(int layer)
        {
            return 1 < layer && layer < 255;
        }

        /// <summary>
        /// Methodname : IsTopOrBottomLayer
        /// Function : layer に対応するレイヤがTopレイヤかBottomレイヤを返す
        /// </summary>
        /// <param name="layer"></param>
        /// <returns></returns>
        public static bool IsTopOrBottomLayer(int layer)
        {
            switch (layer)
            {
                case NO_BOTTOM:
                case NO_TOP:
                    return true;
                default:
                    return false;
            }
        }

        /// <summary>
        /// 物理レイヤの既定名を返します。
        /// </summary>
        /// <param name="layer"></param>
        /// <returns></returns>
        public static string GetDefaultPhysicalLayerName(int layer)
        {
            switch (layer)
            {
                case NO_TOP: return NA_TOP;
                case NO_BOTTOM: return NA_BOTTOM;
                case NO_OTHER: return NA_OTHER;
                case NO_SYSTEM: return NA_SYSTEN;
                default: return NA_INNER_FORMAT.F(layer);
            }
        }

        [DataMember]
        public uint Color
        {
            get { return this.colorField; }
            set
            {
                if (this.colorField.Equals(value) != true)
                {
                    this.OnBeforePropertyChanged("Color", this);
                    this.colorField = value;
                    this.OnAfterPropertyChanged("Color", this);
                }
            }
        }

        [DataMember]
        public string FilledType
        {
            get { return this.filledTypeField; }
            set
            {
                if (this.filledTypeField == null || this.filledTypeField.Equals(value) != true)
                {
                    this.OnBeforePropertyChanged("FilledType", this);
                    this.filledTypeField = value;
                    this.OnAfterPropertyChanged("FilledType", this);
                }
            }
        }

        [ProtoBuf.ProtoIgnore]
        [XmlIgnore]
        [IgnoreDataMember]
        public virtual string SharedName
        {
            get { return string.Empty; }
            set { }
        }

        [ProtoBuf.ProtoIgnore]
        [XmlIgnore]
        [IgnoreDataMember]
        public virtual string ViewName
        {
            get { return SharedName; }
        }

        [ProtoBuf.ProtoIgnore]
        [XmlIgnore]
        [IgnoreDataMember]
        public virtual int SharedNo
        {
            get { return 0; }
            set { }
        }

        [ProtoBuf.ProtoIgnore]
        [XmlIgnore]
        [IgnoreDataMember]
        public virtual bool SharedIsVisible
        {
            get { return true; }
            set { }
        }

        [ProtoBuf.ProtoIgnore]
        [XmlIgnore]
        [IgnoreDataMember]
        public virtual bool SharedIsLocked
        {
            get { return false; }
            set { }
        }

        [ProtoBuf.ProtoIgnore]
        [XmlIgnore]
        [IgnoreDataMember]
        public virtual bool SharedIsHilight
        {
            get { return true; }
            set { }
        }

        [ProtoBuf.ProtoIgnore]
        [XmlIgnore]
        [IgnoreDataMember]
        public virtual uint SharedColor
        {
            get { return this.colorField; }
            set { this.Color = value; }
        }

        [ProtoBuf.ProtoIgnore]
        [XmlIgnore]
        [IgnoreDataMember]
        public virtual Renrano.Type.FilledType SharedFilledType
        {
            get
            {
                if (string.IsNullOrEmpty(this.FilledType) || !Renrano.Type.FilledType.Dictionary.ContainsKey(this.FilledType))
                    return Renrano.Type.FilledType.Fill;
                return Renrano.Type.FilledType.Dictionary[this.FilledType];
            }
            set { this.FilledType = value.ToString(); }
        }

        /// <summary>
        /// データオブジェクトからレイヤごとに指定された色を返します。
        /// 色を変更されたくない場合、上書きせずに元の色を返すようにしてください。
        /// </summary>
        /// <param name="obj"></param>
        /// <returns></returns>
        public virtual uint GetColor(AbstractData obj)
        {
            return 0x0000ff00;
        }

        [ProtoBuf.ProtoIgnore]
        [XmlIgnore]
        [IgnoreDataMember]
        public virtual int SharedPhysicalLayer
        {
            get { return SharedNo; }
            set { }
        }

        public const string IsCurrentProperty = "IsCurrent";
        private bool _IsCurrent = false;
        [ProtoBuf.ProtoIgnore]
        [XmlIgnore]
        [IgnoreDataMember]
        public bool IsCurrent
        {
            get { return _IsCurrent; }
            set
            {
                if (value == _IsCurrent)
                    return;
                _IsCurrent = value;
                OnPropertyChanged(IsCurrentProperty);
            }
        }

        protected override void EntityBaseInitialized()
        {
            base.EntityBaseInitialized();
            this.Color = 0xff7e86c1;
        }

        /// <summary>
        /// 参照禁止（ユーザーはレイヤの名称又はカスタムレイヤNameを参照してください） 
        /// </summary>
        /// <returns></returns>
        public override string ToString()
        {
            return ViewName;
        }

        int IComparable<AbstractLayer>.CompareTo(AbstractLayer other)
        {
            int A = SharedNo;
            int B = other.SharedNo;
            if (A == B)
                return 0;
            if (SharedNo < other.SharedNo)
                return -1;
            return 1;
        }

        /// <summary>
        /// Type（配置物）とレイヤのタイプを照合し、配置できる可能性のあるものを返します。
        /// </summary>
        /// <param name="type"></param>
        /// <returns></returns>
        public static string GetLayerTypePossiblePlace(PCBItemType type)
        {
            switch (type?.ToBitType())
            {
                case PCBItemType.BitType.RouteRestrictedArea:
                    return LT_ROUTE_KEEPOUT;
                case PCBItemType.BitType.DrillRestrictedArea:
                    return LT_DRILL_KEEPOUT;
                case PCBItemType.BitType.ComponentRestrictedArea:
                    return LT_COMPONENT_KEEPOUT;
                case PCBItemType.BitType.HeightLimitArea:
                    return LT_HEIGHTLIMIT;
            }
            return null;
        }
    }

    [GeneratedCode("xsd2code.run", "1.0.0.0")]
    [Serializable()]
    [DesignerCategory("code")]
    [XmlType(Namespace = "http://schemas.pcb.example/2011/pcb")]
    [XmlRoot(Namespace = "http://schemas.pcb.example/2011/pcb", IsNullable = true)]
    [DataContract(Name = "DrillLayer", Namespace = "http://schemas.pcb.example/2011/pcb")]
    [ProtoBuf.ProtoContract]
    public class DrillLayer : EditableLayer
    {
        [ProtoBuf.ProtoIgnore]
        [XmlIgnore]
        [IgnoreDataMember]
        public override string SharedName
        {
            get { return LT_DRILL; }
            set { }
        }
    }


    [GeneratedCode("xsd2code.run", "1.0.0.0")]
    [Serializable()]
    [DesignerCategory("code")]
    [XmlType(Namespace = "http://schemas.pcb.example/2011/pcb")]
    [XmlRoot(Namespace = "http://schemas.pcb.example/2011/pcb", IsNullable = true)]
    [DataContract(Name = "ApprovedMarkLayer", Namespace = "http://schemas.pcb.example/2011/pcb")]
    [ProtoBuf.ProtoContract]
    public class ApprovedMarkLayer : EditableLayer
    {
        [ProtoBuf.ProtoIgnore]
        [XmlIgnore]
        [IgnoreDataMember]
        public override string SharedName
        {
            get { return LT_MARK; }
            set { }
        }

        [ProtoBuf.ProtoIgnore]
        [XmlIgnore]
        [IgnoreDataMember]
        public override string ViewName
        {
            get { return Renrano_.Message(LM.String.AUTO_ADDED_MARK_); }
        }
    }

    [GeneratedCode("xsd2code.run", "1.0.0.0")]
    [Serializable()]
    [DesignerCategory("code")]
    [XmlType(Namespace = "http://schemas.pcb.example/2011/pcb")]
    [XmlRoot(Namespace = "http://schemas.pcb.example/2011/pcb", IsNullable = true)]
    [DataContract(Name = "MarkLayer", Namespace = "http://schemas.pcb.example/2011/pcb")]
    [ProtoBuf.ProtoContract]
    public class MarkLayer : EditableLayer
    {
        [ProtoBuf.ProtoIgnore]
        [XmlIgnore]
        [IgnoreDataMember]
        public override string SharedName
        {
            get { return LT_MARK; }
            set { }
        }

        [ProtoBuf.ProtoIgnore]
        [XmlIgnore]
        [IgnoreDataMember]
        public override string ViewName
        {
            get { return PCBItemType.ErrorMark.ToDescription(); }
        }
    }
}
