using System;

namespace Renrano.Data
{
      
    using System.Collections.Generic;
    using System.Linq;
    using System.Xml.Serialization;
      
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd2code.run", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.vendor.example/2011")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://schemas.vendor.example/2011", IsNullable=true)]
    [System.Runtime.Serialization.DataContractAttribute(Name="PortPin", Namespace="http://schemas.vendor.example/2011")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [ProtoBuf.ProtoContractAttribute()]
    public partial class PortPin : AbstractPin
        , Renrano.Data.Interface.ISearchablePin
        , Renrano.Data.Interface.ISearchable
        , Renrano.Data.Interface.IProvidableSearchObject
    {
        #region フィールド
        private long marginField;
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        private bool isAutoFitAlignField;
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        private long portLengthField;
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        private bool isAutoFitField;
    
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        private string portAlignField;
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        private string iOTypeField;

        [ProtoBuf.ProtoIgnoreAttribute()]
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.Runtime.Serialization.IgnoreDataMemberAttribute()]
        public static readonly PortPin Empty = new PortPin();
        #endregion

        #region プロパティ
        [ProtoBuf.ProtoIgnoreAttribute()]
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.Runtime.Serialization.IgnoreDataMemberAttribute()]
        public override Renrano.Type.ItemType ObjectType => Renrano.Type.ItemType.PortPinItem;

        [ProtoBuf.ProtoIgnoreAttribute()]
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.Runtime.Serialization.IgnoreDataMemberAttribute()]
        public override string SharedPinName
        {
            get => base.SharedPinName;
            set => base.SharedPinName = value;
        }

        [ProtoBuf.ProtoIgnoreAttribute()]
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.Runtime.Serialization.IgnoreDataMemberAttribute()]
        public override string SharedNetName
        {
            get => base.SharedNetName;
            set => base.SharedNetName = value;
        }

        [ProtoBuf.ProtoIgnoreAttribute()]
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.Runtime.Serialization.IgnoreDataMemberAttribute()]
        public override string SharedNetLabelName => SharedPinName;

        [ProtoBuf.ProtoIgnoreAttribute()]
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.Runtime.Serialization.IgnoreDataMemberAttribute()]
        public override long SharedPortLength
        {
            get => PortLength;
            set => ResizedPortPin(value);
        }

        [ProtoBuf.ProtoIgnoreAttribute()]
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.Runtime.Serialization.IgnoreDataMemberAttribute()]
        public override bool SharedIsAutoFit
        {
            get => IsAutoFit;
            set => IsAutoFit = value;
        }

        [ProtoBuf.ProtoIgnoreAttribute()]
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.Runtime.Serialization.IgnoreDataMemberAttribute()]
        public override bool SharedIsAutoFitAlign
        {
            get => IsAutoFitAlign;
            set => IsAutoFitAlign = value;
        }

        [ProtoBuf.ProtoIgnoreAttribute()]
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.Runtime.Serialization.IgnoreDataMemberAttribute()]
        public override Renrano.Type.PortAlignType SharedPortAlign
        {
            get 
            {
                if (PortAlign != null && Renrano.Type.PortAlignType.Dictionary.ContainsKey(PortAlign))
                {
                    return Renrano.Type.PortAlignType.Dictionary[PortAlign];
                }

                return base.SharedPortAlign; 
            }
            set
            {
                // 値をシリアライズ化して置き換える
                // SharedPortAlign => PortAlign の連動
                PortAlign = Renrano.Utility.Extension.Object_.ToStringOrEmpty(value);
            }
        }

        [ProtoBuf.ProtoIgnoreAttribute()]
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.Runtime.Serialization.IgnoreDataMemberAttribute()]
        public override Renrano.Type.PortIOType SharedPortIOType
        {
            get
            {
                if (!string.IsNullOrEmpty(IOType) && Renrano.Type.PortIOType.Dictionary.ContainsKey(IOType))
                {
                    return Renrano.Type.PortIOType.Dictionary[IOType];
                }

                return base.SharedPortIOType;
            }
            set
            {
                // 値をシリアライズ化して置き換える
                // SharedPortIOType => IOType の連動
                IOType = Renrano.Utility.Extension.Object_.ToStringOrEmpty(value);
            }
        }

        [ProtoBuf.ProtoIgnoreAttribute()]
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.Runtime.Serialization.IgnoreDataMemberAttribute()]
        public long Margin
        {
            get => marginField;
            set => marginField = value;
        }

        [ProtoBuf.ProtoMemberAttribute(1)]
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public virtual long PortLength
        {
            get => portLengthField;
            set
            {
                if (!portLengthField.Equals(value))
                {
                    OnBeforePropertyChanged("PortLength", this);
                    portLengthField = value;
                    OnAfterPropertyChanged("PortLength", this);
                }
            }
        }

        [ProtoBuf.ProtoMemberAttribute(2)]
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public virtual bool IsAutoFit
        {
            get => isAutoFitField;
            set
            {
                if (!isAutoFitField.Equals(value))
                {
                    OnBeforePropertyChanged("IsAutoFit", this);
                    isAutoFitField = value;
                    OnAfterPropertyChanged("IsAutoFit", this);
                }
            }
        }

        [ProtoBuf.ProtoMemberAttribute(3)]
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public virtual bool IsAutoFitAlign
        {
            get => isAutoFitAlignField;
            set
            {
                if (!isAutoFitAlignField.Equals(value))
                {
                    OnBeforePropertyChanged("IsAutoFitAlign", this);
                    isAutoFitAlignField = value;
                    OnAfterPropertyChanged("IsAutoFitAlign", this);
                }
            }
        }

        [ProtoBuf.ProtoMemberAttribute(4)]
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public virtual string PortAlign
        {
            get => portAlignField;
            set
            {
                if (portAlignField == null || !portAlignField.Equals(value))
                {
                    OnBeforePropertyChanged("PortAlign", this);
                    portAlignField = value;
                    OnAfterPropertyChanged("PortAlign", this);
                }
            }
        }

        [ProtoBuf.ProtoMemberAttribute(5)]
        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public virtual string IOType
        {
            get => iOTypeField;
            set
            {
                if (iOTypeField == null || !iOTypeField.Equals(value))
                {
                    OnBeforePropertyChanged("IOType", this);
                    iOTypeField = value;
                    OnAfterPropertyChanged("IOType", this);
                }
            }
        }
        #endregion

        #region メソッド
        #region publicInheritanceメソッド
        public override AbstractData Clone(bool refreshID)
        {
            int id = refreshID ? Renrano.Utility.Identifier.IDManager.Instance.GetUniqueID() : ID;
            PortPin newPinPoint = new PortPin(id, SharedLibraryPath, SharedLibraryName, SharedPointX, SharedPointY, SharedPortIOType, IsAutoFit, PortLength, IsAutoFitAlign, SharedPortAlign, SharedNetName)
            {
                Margin = Margin
            };
            foreach (var child in SharedInnerObjects.Objects)
            {
                newPinPoint.SharedInnerObjects.Add(child.Clone(refreshID));
            }

            newPinPoint.CheckPortLength();
            return newPinPoint;
        }

        public override Renrano.Data.Web.AbstractHeader CreateHeader()
        {
            Renrano.Data.IO.Parts.Header header;
            if ((header = Renrano.Data.IO.Parts.Header.Create(Path, Name)) == null)
            {
                header = new Renrano.Data.IO.Parts.Header_objs(Renrano.Data.IO.Parts.Header.Spatials.local, Renrano.Data.IO.Parts.Header.SubTypes.port_pins);
            }

            using (var change_state = Renrano.Utility.InvalidUnknownModelException.Off.CreateSection_Change(true))
            {
                return Renrano.Data.Extension.IPartsIO_v6_extensions_.At_Cached(Renrano.Data.IO.Parts.DefaultIO, header) ?? (header.CreateNotFoundObject() as Renrano.Data.Web.PortPin);
            }
        }

        public override EntityHash CreateHash()
        {
            var hash = InnerObjects.CreateHash();
            return new EntityHash()
            {
                v1 = $"port:hash={hash.v1}",
                v2 = $"port:hash={hash.v2}",
                v3 = $"port:hash={hash.v3}",
            };
        }

        public override void Rotate(System.Drawing.PointL origin, bool autofit)
        {
            this.Rotate(origin);
        }

        public override void Mirror(System.Drawing.PointL origin, bool autofit)
        {
            this.Mirror(origin);
        }

        public override void MirrorVertical(System.Drawing.PointL origin, bool autofit)
        {
            this.MirrorVertical(origin);
        }

        protected override void OnAfterPropertyChanged(string propertyName, EntityBase sender)
        {
            switch (propertyName)
            {
                case "PortLength":
                case "IsAutoFit":
                case "NameIsAutoAlign":
                case "PortAlign":
                    OnVisualPositionChanged();
                    OnVisualDrawingChanged();
                    break;
            }

            base.OnAfterPropertyChanged(propertyName, sender);
        }
        #endregion

        #region ISearchablePinの実装
        string Renrano.Data.Interface.IProvidableSearchObject.SearchItemType => ((Renrano.Type.QType)ObjectType).ToDescription();

        System.Drawing.PointL Renrano.Data.Interface.IProvidableSearchObject.GetPoint()
        {
            return CenterPoint();
        }

        public IEnumerable<Renrano.Data.Interface.ISearchResult> Search(Renrano.Utility.Interface.ITextMatchable text_matchable)
        {
            var is_match = text_matchable.IsMatch(SharedPinName);
            if (is_match.Item1)
            {
                yield return new SearchResult(is_match.Item2, Renrano.Type.DefinitionedAttribute.PinName.ToString(), SharedPinName, this);
            }
        }
        #endregion

        #region 新規作成メソッド
        public PortPin()
        {
        }

        public PortPin(int id) : base(id)
        {
        
        }

        public PortPin(string pinLibraryId, string pinLibraryName, long pointX, long pointY, Renrano.Type.PortIOType ioType, bool isAutoFit, long portLength, bool nameIsAutoAlign, Renrano.Type.PortAlignType portAlign, string netName) : base(pinLibraryId, pinLibraryName, pointX, pointY, netName)
        {
            SharedPinName = netName;
            SharedPortIOType = ioType;
            SharedPortAlign = portAlign;
            IsAutoFit = isAutoFit;
            PortLength = portLength;
            IsAutoFitAlign = nameIsAutoAlign;
        }

        public PortPin(int id, string pinLibraryId, string pinLibraryName, long pointX, long pointY, Renrano.Type.PortIOType ioType, bool isAutoFit, long portLength, bool nameIsAutoAlign, Renrano.Type.PortAlignType portAlign, string netName) : base(id, pinLibraryId, pinLibraryName, pointX, pointY, netName)
        {
            SharedPinName = netName;
            SharedPortIOType = ioType;
            SharedPortAlign = portAlign;
            IsAutoFit = isAutoFit;
            PortLength = portLength;
            IsAutoFitAlign = nameIsAutoAlign;
        }
        #endregion
        #region その他publicメソッド
        public bool GetIsBusRule(Renrano.Type.BusRuleType.BitType type = Renrano.Type.BusRuleType.BitType.Format)
        {
            switch (type)
            {
                case Renrano.Type.BusRuleType.BitType.Format:
                    return GetIsBusRuleCommon();
                case Renrano.Type.BusRuleType.BitType.Name:
                    return GetIsBusRuleBitCheck();
            }

            return GetIsBusRuleCommon();
        }
        private bool GetIsBusRuleCommon()
        {
            if (BelongDataCore == null)
            {
                return SharedPinName.Contains('[');
            }

            return GetIsBusRuleInternal();
        }
        private bool GetIsBusRuleBitCheck()
        {
            return GetIsBusRuleInternal();
        }
        private bool GetIsBusRuleInternal()
        {
            var core = BelongDataCore;
            if (core == null)
            {
                return false;
            }

            foreach (var busID in core.DataManager.Objects.BusIDs)
            {
                var bus = core.DataManager.Objects[busID];
                foreach (var netPoint in NetPoints)
                {
                    if (netPoint.Equals(bus.SharedStartPointX, bus.SharedStartPointY))
                    {
                        return true;
                    }

                    if (netPoint.Equals(bus.SharedEndPointX, bus.SharedEndPointY))
                    {
                        return true;
                    }
                }
            }

            return false;
        }
        public static List<string> DefinedBusPortNames(string bus_rule)
        {
            return DefinedBusPortNames(bus_rule, Renrano.Type.BusRuleType.Format);
        }
        public static List<string> DefinedBusPortNames(string bus_rule, Renrano.Type.BusRuleType bus_rule_type)
        {
            return DefinedBusPortNamesInternal(bus_rule, bus_rule_type);
        }
        private static List<string> DefinedBusPortNamesInternal(string bus_rule, Renrano.Type.BusRuleType bus_rule_type)
        {
            var bit_type = bus_rule_type.ToBitType();
            switch (bit_type)
            {
                case Type.BusRuleType.BitType.Format:
                    return DefinedBusPortNamesBitCheck(bus_rule);
                case Type.BusRuleType.BitType.Name:
                    return DefinedBusPortNamesCommon(bus_rule);
            }

            return DefinedBusPortNamesBitCheck(bus_rule);
        }
        private static List<string> DefinedBusPortNamesCommon(string bus_rule)
        {
            return new List<string>() { bus_rule };
        }
        private static List<string> DefinedBusPortNamesBitCheck(string bus_rule)
        {
            var names = new List<string>();
            var parts = bus_rule.Split('/');
            foreach (var part in parts)
            {
                if (!part.Contains('['))
                {
                    names.Add(part);
                    continue;
                }

                if (part.Contains(':') && part.Contains(']'))
                {
                    string[] delimiter = part.Split('[')[1].Split(']')[0].Split(':');
                    if (delimiter.Length != 2)
                    {
                        return names;
                    }

                    if (!int.TryParse(delimiter[0], out var bitStart))
                    {
                        return names;
                    }

                    if (!int.TryParse(delimiter[1], out var bitEnd))
                    {
                        return names;
                    }

                    int max_size = delimiter[0].Length;
                    if (bitStart > bitEnd)
                    {
                        var tmp = bitStart;
                        bitStart = bitEnd;
                        bitEnd = tmp;

                        max_size = delimiter[1].Length;
                    }

                    var start = part.Split('[')[0];
                    var end = part.Split(']')[1];
                    for (int i = bitStart; i <= bitEnd; i++)
                    {
                        var s = i.ToString();
                        while (s.Length < max_size)
                        {
                            s = "0" + s;
                        }
                        names.Add(start + s + end);
                    }

                    continue;
                }

                names.Add(part);
            }
            return names;
        }
        public Renrano.Utility.Pair<Renrano.Type.Align, long, System.Drawing.PointL> PortAddressEntryPoint()
        {
            long distance = Renrano.Utility.Converter.UnitConverterD.Mil2Du(100.0d);
            if (Renrano.Data.Serialize.Config.AbstractConfig.GridRange.SelectedRange != null)
            {
                distance = Renrano.Data.Serialize.Config.AbstractConfig.GridRange.SelectedRange.Value;
            }

            System.Drawing.PointL port_pin_point = CenterPoint();
            PinPoint hover_pin_point = InnerObjects.GetObjects<PinPoint>().FirstOrDefault();
            if (hover_pin_point != null)
            {
                port_pin_point = hover_pin_point.CenterPoint();
            }

            var now_range = GetArea(AreaStates.Coordinate);
            var erase_range = distance / 2;
            switch (GetPinPointSide())
            {
                case AbstractEditData.PinPointSide.LeftPinPoint:
                default:
                    return Renrano.Utility.Pair.New<Renrano.Type.Align, long, System.Drawing.PointL>(Renrano.Type.Align.LeftCenter, Renrano.Utility.Converter.UnitConverterD.Degree2Du(0.0d), new System.Drawing.PointL(now_range.Right + erase_range, port_pin_point.Y));
                case AbstractEditData.PinPointSide.TopPinPoint:
                    return Renrano.Utility.Pair.New<Renrano.Type.Align, long, System.Drawing.PointL>(Renrano.Type.Align.LeftCenter, Renrano.Utility.Converter.UnitConverterD.Degree2Du(90.0d), new System.Drawing.PointL(port_pin_point.X, now_range.Bottom + erase_range));
                case AbstractEditData.PinPointSide.RightPinPoint:
                    return Renrano.Utility.Pair.New<Renrano.Type.Align, long, System.Drawing.PointL>(Renrano.Type.Align.LeftCenter, Renrano.Utility.Converter.UnitConverterD.Degree2Du(180.0d), new System.Drawing.PointL(now_range.Left - erase_range, port_pin_point.Y));
                case AbstractEditData.PinPointSide.BottomPinPoint:
                    return Renrano.Utility.Pair.New<Renrano.Type.Align, long, System.Drawing.PointL>(Renrano.Type.Align.LeftCenter, Renrano.Utility.Converter.UnitConverterD.Degree2Du(270.0d), new System.Drawing.PointL(port_pin_point.X, now_range.Top - erase_range));
            }
        }
        public long GetOriginalPortLength()
        {
            var io = Renrano.Data.IO.Parts.LoadSchBody(Path);
            if (io is PortPin port_pin)
            {
                return port_pin.GetCurrentPortLength();
            }

            return Margin;
        }
        public void UpdatePortLength()
        {
            CheckPortLength();
        }
        public PortPin GetResizedPortPinAutoFit()
        {
            var port_pin = Clone(false) as PortPin;
            port_pin.ResizedPortPinAutoFit();
            return port_pin;
        }
        public PortPin GetResizedPortPin(long length)
        {
            var port_pin = Clone(false) as PortPin;
            port_pin.ResizedPortPin(length);
            return port_pin;
        }
        public void ResizedPortPinAutoFit()
        {
            ResizedPortPinAutoFitInternal();
            CheckPortLength();
        }
        public void ResizedPortPin(long length)
        {
            ResizedPortPinInternal(length);
            CheckPortLength();
        }
        public bool AlignPortPinName()
        {
            return AlignPortPinNameInternal();
        }
        public bool AlignPortPinName(bool is_auto_fit, bool is_align_check, Renrano.Type.PortAlignType align)
        {
            IsAutoFit = is_auto_fit;
            IsAutoFitAlign = is_align_check;
            SharedPortAlign = align;
            return AlignPortPinNameInternal();
        }
        public bool IsCanResize()
        {
            return IsCanResizeInternal();
        }
        #endregion
        #region その他privateメソッド
        private long GetCurrentPortLength()
        {
            var area = GetArea(AreaStates.Coordinate);
            return Math.Max(area.Height, area.Width);
        }
        private void CheckPortLength()
        {
            PortLength = GetCurrentPortLength();
        }
        private bool AlignPortPinNameInternal()
        {
            var alignment = SharedPortAlign;
            if (!IsAutoFit && !IsAutoFitAlign)
            {
                return false;
            }

            if (!IsAutoFitAlign)
            {
                alignment = Renrano.Type.PortAlignType.Center;
            }

            System.Drawing.PointL port_pin_xy = new System.Drawing.PointL(SharedPointX, SharedPointY);
            var frame_class = CreateRectangleAreaClass(GetFrameAndPinShapePoints(false));
            var left = frame_class.X;
            var right = frame_class.X + frame_class.Width;
            var bottom = frame_class.Y;
            var top = frame_class.Y + frame_class.Height;
            // 横に延ばす場合
            if (frame_class.Width >= frame_class.Height)
            {
                var left_position = left;
                var right_position = right;
                // 大辺が寄る
                if (Renrano.Utility.Extension.Long_.Difference(port_pin_xy.X, left) < Renrano.Utility.Extension.Long_.Difference(port_pin_xy.X, right))
                {
                    right_position = (left + PortLength);
                }
                else
                {
                    left_position = (right - PortLength);
                }

                foreach (AbstractData child in SharedInnerObjects.Objects)
                {
                    if (child.SharedAttribute.Equals(Renrano.Type.DefinitionedAttribute.PinName.ToString()))
                    {
                        var pin = child;
                        var is_bottom = false;
                        var is_top = false;
                        switch (pin.SharedAlign.ToBitType())
                        {
                            case Type.Align.BitType.LeftBottom:
                            case Type.Align.BitType.MiddleBottom:
                            case Type.Align.BitType.RightBottom:
                                is_top = true;
                                break;
                            case Type.Align.BitType.LeftTop:
                            case Type.Align.BitType.MiddleTop:
                            case Type.Align.BitType.RightTop:
                                is_bottom = true;
                                break;
                        }

                        if (alignment.Equals(Renrano.Type.PortAlignType.Center))
                        {
                            pin.SharedPointX = left_position + (PortLength / 2L);
                            if (is_bottom)
                            {
                                pin.SharedAlign = Type.Align.MiddleTop;
                            }
                            else if (is_top)
                            {
                                pin.SharedAlign = Type.Align.MiddleBottom;
                            }
                            else
                            {
                                pin.SharedAlign = Type.Align.MiddleCenter;
                            }
                        }
                        else if (alignment.Equals(Renrano.Type.PortAlignType.Left))
                        {
                            pin.SharedPointX = left_position + Margin;
                            if (pin.SharedAngle == 180000000000L)
                            {
                                if (is_bottom)
                                {
                                    pin.SharedAlign = Type.Align.RightTop;
                                }
                                else if (is_top)
                                {
                                    pin.SharedAlign = Type.Align.RightBottom;
                                }
                                else
                                {
                                    pin.SharedAlign = Type.Align.RightCenter;
                                }
                            }
                            else if (is_bottom)
                            {
                                pin.SharedAlign = Type.Align.LeftTop;
                            }
                            else if (is_top)
                            {
                                pin.SharedAlign = Type.Align.LeftBottom;
                            }
                            else
                            {
                                pin.SharedAlign = Type.Align.LeftCenter;
                            }
                        }
                        else
                        {
                            pin.SharedPointX = right_position - Margin;
                            if (pin.SharedAngle == 180000000000L)
                            {
                                if (is_bottom)
                                {
                                    pin.SharedAlign = Type.Align.LeftTop;
                                }
                                else if (is_top)
                                {
                                    pin.SharedAlign = Type.Align.LeftBottom;
                                }
                                else
                                {
                                    pin.SharedAlign = Type.Align.LeftCenter;
                                }
                            }
                            else if (is_bottom)
                            {
                                pin.SharedAlign = Type.Align.RightTop;
                            }
                            else if (is_top)
                            {
                                pin.SharedAlign = Type.Align.RightBottom;
                            }
                            else
                            {
                                pin.SharedAlign = Type.Align.RightCenter;
                            }
                        }
                    }
                }
            }
            else
            {
                var bottom_position = bottom;
                var top_position = top;
                // 大辺が寄る
                if (Renrano.Utility.Extension.Long_.Difference(port_pin_xy.Y, bottom) < Renrano.Utility.Extension.Long_.Difference(port_pin_xy.Y, top))
                {
                    top_position = (bottom + PortLength);
                }
                else
                {
                    bottom_position = (top - PortLength);
                }

                foreach (AbstractData child in SharedInnerObjects.Objects)
                {
                    if (child.SharedAttribute.Equals(Renrano.Type.DefinitionedAttribute.PinName.ToString()))
                    {
                        var pin = child;
                        if (alignment.Equals(Renrano.Type.PortAlignType.Center))
                        {
                            pin.SharedPointY = bottom_position + (PortLength / 2L);
                            pin.SharedAlign = Type.Align.MiddleCenter;
                        }
                        else if (alignment.Equals(Renrano.Type.PortAlignType.Left))
                        {
                            pin.SharedPointY = bottom_position + Margin;
                            pin.SharedAlign = Type.Align.LeftCenter;
                        }
                        else
                        {
                            pin.SharedPointY = top_position - Margin;
                            pin.SharedAlign = Type.Align.RightCenter;
                        }
                    }
                }
            }
            return true;
        }
        private bool IsCanResizeInternal()
        {
            var lines = GetPortLines().Where(x => Helper.ObjectChecker.IsSkewLine(x));
            {
                var points = GetFrameAndPinShapePoints(true);
                if (points.Count < 4)
                {
                    return false;
                }

                var range = CreateRectangleAreaClass(points);
                var left = range.X;
                var right = range.X + range.Width;
                var top = range.Y;
                var bottom = range.Y + range.Height;
                // 縦
                if (range.Width >= range.Height)
                {
                    // 中央線
                    var middle = ((left + right) / 2L);
                    var middle_ypoint_1 = new System.Drawing.PointL(middle, top);
                    var middle_ypoint_2 = new System.Drawing.PointL(middle, bottom);
                    var middle_line = new Line(SharedLineType, SharedLineColor, SharedThickness, middle_ypoint_1.X, middle_ypoint_1.Y, middle_ypoint_2.X, middle_ypoint_2.Y);
                    if (lines.Any(x => Renrano.Data.Interface.IVectorData_.IsCross(middle_line, x, true)))
                    {
                        return false;
                    }
                }
                else
                {
                    // 中央線
                    var middle = ((top + bottom) / 2L);
                    var middle_xpoint_1 = new System.Drawing.PointL(left, middle);
                    var middle_xpoint_2 = new System.Drawing.PointL(right, middle);
                    var middle_line = new Line(SharedLineType, SharedLineColor, SharedThickness, middle_xpoint_1.X, middle_xpoint_1.Y, middle_xpoint_2.X, middle_xpoint_2.Y);
                    if (lines.Any(x => Renrano.Data.Interface.IVectorData_.IsCross(middle_line, x, false)))
                    {
                        return false;
                    }
                }
            }

            return true;
        }
        private static System.Drawing.RectangleLClass CreateRectangleAreaClass(HashSet<System.Drawing.PointL> points)
        {
            var builder = new Renrano.Utility.Builder.MaximalAreaBuilder();
            foreach (var item in points)
            {
                builder.AddPoint(item);
            }

            return builder.BuildClass();
        }
        private void ResizedPortPinAutoFitInternal()
        {
            var flag = IsCanResizeInternal();
            if (flag)
            {
                var pin_name_id = SharedPinNameID;
                if (ContainsKey(pin_name_id))
                {
                    var pin = this[pin_name_id];
                    var pin_rect = pin.GetArea(AreaStates.Coordinate);
                    long margin_length = Renrano.Utility.Extension.Object_.EqualsAny(pin.SharedAngle, 90000000000L, 270000000000L) ? pin_rect.Height : pin_rect.Width;
                    if (Margin > 0)
                    {
                        margin_length = ((margin_length / Margin + 1L) * Margin) + (Margin * 2L);
                    }

                    ResizedPortPinInternal(margin_length);
                }
            }
        }
        private void ResizedPortPinInternal(long length)
        {
            var flag = IsCanResizeInternal();
            if (flag)
            {
                var base_port_point = new System.Drawing.PointL(SharedPointX, SharedPointY);
                var points = GetFrameAndPinShapePoints(true);
                if (points.Any())
                {
                    var needSizeWidth = GetMarginLengthX();
                    var restoreSizeLength = Math.Max(length, needSizeWidth);
                    var now_rect = CreateRectangleAreaClass(points);
                    var now_min_x = now_rect.X;
                    var now_max_x = now_rect.X + now_rect.Width;
                    var now_min_y = now_rect.Y;
                    var now_max_y = now_rect.Y + now_rect.Height;
                    // 横に延ばす場合
                    if (now_rect.Width >= now_rect.Height)
                    {
                        var is_resize_max_side = Renrano.Utility.Extension.Long_.Difference(base_port_point.X, now_min_x) < Renrano.Utility.Extension.Long_.Difference(base_port_point.X, now_max_x);
                        var resized_min_x = now_min_x;
                        var resized_max_x = now_max_x;
                        // 大辺が寄る
                        if (is_resize_max_side)
                        {
                            resized_max_x = (now_min_x + restoreSizeLength);
                        }
                        else
                        {
                            resized_min_x = (now_max_x - restoreSizeLength);
                        }

                        foreach (AbstractData child in SharedInnerObjects.Objects)
                        {
                            if (!child.SharedAttribute.Equals(Renrano.Type.DefinitionedAttribute.PinName.ToString()))
                            {
                                var pointX = GetResizePointX(child.SharedPointX, now_rect, is_resize_max_side, resized_min_x, resized_max_x);
                                child.SharedPointX = pointX;
                                var startPointX = GetResizePointX(child.SharedStartPointX, now_rect, is_resize_max_side, resized_min_x, resized_max_x);
                                child.SharedStartPointX = startPointX;
                                var endPointX = GetResizePointX(child.SharedEndPointX, now_rect, is_resize_max_side, resized_min_x, resized_max_x);
                                child.SharedEndPointX = endPointX;

                                // マルチシェイプの場合Xの座標も変更
                                if (child.SharedPointXs != null)
                                {
                                    for (int i = 0; i < child.SharedPointXs.Count; i++)
                                    {
                                        var multiPointsX = GetResizePointX(child.SharedPointXs[i], now_rect, is_resize_max_side, resized_min_x, resized_max_x);
                                        child.SharedPointXs[i] = multiPointsX;
                                    }
                                }
                            }
                        }
                    }
                    else
                    {
                        var is_resize_max_side = Renrano.Utility.Extension.Long_.Difference(base_port_point.Y, now_min_y) < Renrano.Utility.Extension.Long_.Difference(base_port_point.Y, now_max_y);
                        var resized_min_y = now_min_y;
                        var resized_max_y = now_max_y;
                        // 大辺が寄る
                        if (is_resize_max_side)
                        {
                            resized_max_y = (now_min_y + restoreSizeLength);
                        }
                        else
                        {
                            resized_min_y = (now_max_y - restoreSizeLength);
                        }

                        foreach (AbstractData child in SharedInnerObjects.Objects)
                        {
                            if (!child.SharedAttribute.Equals(Renrano.Type.DefinitionedAttribute.PinName.ToString()))
                            {
                                var pointY = GetResizePointY(child.SharedPointY, now_rect, is_resize_max_side, resized_min_y, resized_max_y);
                                child.SharedPointY = pointY;
                                var startPointY = GetResizePointY(child.SharedStartPointY, now_rect, is_resize_max_side, resized_min_y, resized_max_y);
                                child.SharedStartPointY = startPointY;
                                var endPointY = GetResizePointY(child.SharedEndPointY, now_rect, is_resize_max_side, resized_min_y, resized_max_y);
                                child.SharedEndPointY = endPointY;

                                // マルチシェイプの場合Yの座標も変更
                                if (child.SharedPointYs != null)
                                {
                                    for (int i = 0; i < child.SharedPointYs.Count; i++)
                                    {
                                        var multiPointsY = GetResizePointY(child.SharedPointYs[i], now_rect, is_resize_max_side, resized_min_y, resized_max_y);
                                        child.SharedPointYs[i] = multiPointsY;
                                    }
                                }
                            }
                        }
                    }

                    ClearCache();

                    // InnerObjectのクリア
                    foreach (AbstractData child in SharedInnerObjects.Objects)
                    {
                        child.ClearCache();
                    }
                }
            }
        }
        private static long GetResizePointX(long number, System.Drawing.RectangleLClass now_rect, bool is_resize_max_side, long resized_min_x, long resized_max_x)
        {
            var now_min_x = now_rect.X;
            var now_max_x = now_rect.X + now_rect.Width;
            var resizePointFromLeft = Renrano.Utility.Extension.Long_.Difference(number, now_min_x);
            var resizePointFromRight = Renrano.Utility.Extension.Long_.Difference(number, now_max_x);
            if (resizePointFromLeft < resizePointFromRight)
            {
                if (is_resize_max_side)
                {
                    return number;
                }
                else
                {
                    var distanceFromLeft = (number - now_min_x);
                    return (resized_min_x + distanceFromLeft);
                }
            }
            else
            {
                if (is_resize_max_side)
                {
                    var distanceFromRight = (number - now_max_x);
                    return (resized_max_x + distanceFromRight);
                }
                else
                {
                    return number;
                }
            }
        }
        private static long GetResizePointY(long number, System.Drawing.RectangleLClass now_rect, bool is_resize_max_side, long resized_min_y, long resized_max_y)
        {
            var now_min_y = now_rect.Y;
            var now_max_y = now_rect.Y + now_rect.Height;
            var resizePointFromLeft = Renrano.Utility.Extension.Long_.Difference(number, now_min_y);
            var resizePointFromRight = Renrano.Utility.Extension.Long_.Difference(number, now_max_y);
            if (resizePointFromLeft < resizePointFromRight)
            {
                if (is_resize_max_side)
                {
                    return number;
                }
                else
                {
                    var distanceFromLeft = (number - now_min_y);
                    return (resized_min_y + distanceFromLeft);
                }
            }
            else
            {
                if (is_resize_max_side)
                {
                    var distanceFromRight = (number - now_max_y);
                    return (resized_max_y + distanceFromRight);
                }
                else
                {
                    return number;
                }
            }
        }
        private HashSet<System.Drawing.PointL> GetFrameAndPinShapePoints(bool checkMargin)
        {
            // ポートピン枠と長押しに使われるオブジェクトの四隅から重複しない座標を取得
            var points = new HashSet<System.Drawing.PointL>();
            foreach (var child in InnerObjects.Objects)
            {
                if (Renrano.Data.Helper.ObjectChecker.IsLineShapeObject(child))
                {
                    points.Add(new System.Drawing.PointL(child.SharedStartPointX, child.SharedStartPointY));
                    points.Add(new System.Drawing.PointL(child.SharedEndPointX, child.SharedEndPointY));
                }
                else if (Renrano.Data.Helper.ObjectChecker.IsRectangleShapeObject(child))
                {
                    var left = Math.Min(child.SharedStartPointX, child.SharedEndPointX);
                    var right = Math.Max(child.SharedStartPointX, child.SharedEndPointX);
                    var lower = Math.Min(child.SharedStartPointY, child.SharedEndPointY);
                    var upper = Math.Max(child.SharedStartPointY, child.SharedEndPointY);
                    points.Add(new System.Drawing.PointL(left, lower));
                    points.Add(new System.Drawing.PointL(right, lower));
                    points.Add(new System.Drawing.PointL(right, upper));
                    points.Add(new System.Drawing.PointL(left, upper));
                }
                else if (Renrano.Data.Helper.ObjectChecker.IsMultiPointsObject(child))
                {
                    for (int i = 0; i < child.SharedPointXs.Count; i++)
                    {
                        points.Add(new System.Drawing.PointL(child.SharedPointXs[i], child.SharedPointYs[i]));
                    }
                }
                else if (child is Arc)
                {
                    if (checkMargin)
                    {
                        points.Add(new System.Drawing.PointL(child.SharedPointX + child.SharedRadius, child.SharedPointY + child.SharedRadius));
                        points.Add(new System.Drawing.PointL(child.SharedPointX - child.SharedRadius, child.SharedPointY - child.SharedRadius));
                    }
                    else
                    {
                        points.Add(child.CenterPoint());
                    }
                }
                else if (Type.ItemType.AttributeItem.Equals(child.ObjectType))
                {
                    continue;
                }
                else if (Type.ItemType.CircleItem.Equals(child.ObjectType))
                {
                    if (checkMargin)
                    {
                        var c = child.CenterPoint();
                        points.Add(new System.Drawing.PointL(c.X - child.SharedRadius, c.Y - child.SharedRadius));
                        points.Add(new System.Drawing.PointL(c.X + child.SharedRadius, c.Y + child.SharedRadius));
                    }
                    else
                    {
                        points.Add(child.CenterPoint());
                    }
                }
                else
                {
                    points.Add(child.CenterPoint());
                }
            }

            return points;
        }
        private List<Line> GetPortLines()
        {
            var lines = new List<Line>();
            foreach (var child in InnerObjects.Objects)
            {
                if (child is Line line)
                {
                    lines.Add(line);
                    continue;
                }

                if (Renrano.Data.Helper.ObjectChecker.IsMultiPointsObject(child))
                {
                    for (int i = 0; i < child.SharedPointXs.Count; i++)
                    {
                        var start_point = new System.Drawing.PointL(child.SharedPointXs[i], child.SharedPointYs[i]);
                        var end_point = new System.Drawing.PointL(child.SharedPointXs[Renrano.Utility.Extension.Int_.GetLoopInc(i, child.SharedPointXs.Count)], child.SharedPointYs[Renrano.Utility.Extension.Int_.GetLoopInc(i, child.SharedPointXs.Count)]);
                        lines.Add(new Line(SharedLineType, SharedLineColor, SharedThickness, start_point.X, start_point.Y, end_point.X, end_point.Y));
                    }
                }
            }

            return lines;
        }
        private long GetMarginLengthX()
        {
            var points = GetFrameAndPinShapePoints(true);
            if (!points.Any())
            {
                return Margin;
            }

            var range = CreateRectangleAreaClass(points);
            var near_min_side = new List<long>();
            var near_max_side = new List<long>();
            if (range.Width >= range.Height)
            {
                var min_x = range.X;
                var max_x = range.X + range.Width;
                foreach (var point in points)
                {
                    var x = point.X;
                    if (Renrano.Utility.Extension.Long_.Difference(x, min_x) < Renrano.Utility.Extension.Long_.Difference(x, max_x))
                    {
                        near_min_side.Add(x);
                    }
                    else
                    {
                        near_max_side.Add(x);
                    }
                }
            }
            else
            {
                var min_y = range.Y;
                var max_y = range.Y + range.Height;
                foreach (var point in points)
                {
                    var y = point.Y;
                    if (Renrano.Utility.Extension.Long_.Difference(y, min_y) < Renrano.Utility.Extension.Long_.Difference(y, max_y))
                    {
                        near_min_side.Add(y);
                    }
                    else
                    {
                        near_max_side.Add(y);
                    }
                }
            }

            var min_side_length = near_min_side.Max() - near_min_side.Min();
            var max_side_length = near_max_side.Max() - near_max_side.Min();
            return Margin + min_side_length + max_side_length;
        }
        #endregion
        #endregion
    }
}
