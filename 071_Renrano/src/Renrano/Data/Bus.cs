using ProtoBuf;
using Renrano.Data.Interface;
using Renrano.Utility.Builder;
using Renrano.Utility.Extension;
using System;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using Renrano.Type;
using Color = System.Drawing.Color;

namespace Renrano.Data
{
    [GeneratedCodeAttribute("xsd2code.run", "1.0.0.0")]
    [SerializableAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(Namespace="http://schemas.vendor.example/2011")]
    [XmlRootAttribute(Namespace="http://schemas.vendor.example/2011", IsNullable=true)]
    [DataContract(Name = "Bus", Namespace = "http://schemas.vendor.example/2011")]
    [ProtoContract()]
    public class Bus : Line, IAbstractCollection, IRoute, ILine, IVectorData
    {
        protected override void OnAfterPropertyChanged(string propertyName, EntityBase sender)
        {
            switch (propertyName)
            {
                case "StartX":
                case "StartY":
                case "EndX":
                case "EndY":
                case "Thickness":
                case "Type":
                    _doRecalcLineSegments = true;
                    OnVisualPositionChanged();
                    OnVisualDrawingChanged();
                    break;
                case "Layer":
                    OnVisualDrawingChanged();
                    break;
                case "Color":
                    OnVisualDrawingChanged();
                    break;
            }
            base.OnAfterPropertyChanged(propertyName, sender);
        }

        protected override void RecalcArea()
        {
            
            MaximalAreaBuilder maxBuilder = new MaximalAreaBuilder();

            var linebuf = GetLineSegments();
            foreach (var line in linebuf)
            {
                maxBuilder.AddPoint(line.P1);
                maxBuilder.AddPoint(line.P2);
            }
            _cachedGetArea_Coordinate = maxBuilder.BuildClass();

            var margin = -Thickness / 2;
            _cachedGetArea_Shape = _cachedGetArea_Coordinate.ToMargin(margin, margin, margin, margin);
        }
        
        public override DrawingObjectBuilder.LineSegment[] GetLineSegments()
        {
            if (_doRecalcLineSegments)
            {
                if (BelongDataCore != null && (StartX == EndX || StartY == EndY))
                {
                    var start = new PointL(StartX, StartY);
                    var end = new PointL(EndX, EndY);

                    var ret = new List<DrawingObjectBuilder.LineSegment>();
                    var endCorrectionDist = BelongDataCore.DataManager.Environments.Mode.BusMode.BusLipperStep;
                    var baseStep = endCorrectionDist / 2;

                    List<PointL> lipperformBusLine = new List<PointL>();

                    if (StartX == EndX) //横カーソル
                    {
                        var vert = StartY < EndY; //縦カーソルで下に向けた時trueになる
                        if (StartIsConnectedToLeft) //始点の線は左向きに
                        {
                            PointL junk = new PointL(StartX + (vert ? baseStep : -baseStep), StartY + (vert ? baseStep : -baseStep));
                            start = new PointL(StartX, StartY + (vert ? endCorrectionDist : -endCorrectionDist));
                            ret.AddRange(DrawingObjectBuilder.Line2Segments(junk, start, Type, Thickness));
                        }
                        if (StartIsConnectedToRight) //始点の線は右向きに
                        {
                            PointL junk = new PointL(StartX - (vert ? baseStep : -baseStep), StartY + (vert ? baseStep : -baseStep));
                            start = new PointL(StartX, StartY + (vert ? endCorrectionDist : -endCorrectionDist));
                            ret.AddRange(DrawingObjectBuilder.Line2Segments(junk, start, Type, Thickness));
                        }
                        if (EndIsConnectedToLeft) //終点の線は左向きに
                        {
                            PointL junk = new PointL(EndX - (vert ? baseStep : -baseStep), EndY - (vert ? baseStep : -baseStep));
                            end = new PointL(EndX, EndY - (vert ? endCorrectionDist : -endCorrectionDist));
                            ret.AddRange(DrawingObjectBuilder.Line2Segments(junk, end, Type, Thickness));
                        }
                        if (EndIsConnectedToRight) //終点の線は右向きに
                        {
                            PointL junk = new PointL(EndX + (vert ? baseStep : -baseStep), EndY - (vert ? baseStep : -baseStep));
                            end = new PointL(EndX, EndY - (vert ? endCorrectionDist : -endCorrectionDist));
                            ret.AddRange(DrawingObjectBuilder.Line2Segments(junk, end, Type, Thickness));
                        }
                    }
                    else //縦カーソル
                    {
                        var vert = StartX < EndX; //横カーソルで右に向けた時trueになる
                        if (StartIsConnectedToLeft) //始点の線は左向きに
                        {
                            PointL junk = new PointL(StartX + (vert ? baseStep : -baseStep), StartY - (vert ? baseStep : -baseStep));
                            start = new PointL(StartX + (vert ? endCorrectionDist : -endCorrectionDist), StartY);
                            ret.AddRange(DrawingObjectBuilder.Line2Segments(junk, start, Type, Thickness));
                        }
                        if (StartIsConnectedToRight) //始点の線は右向きに
                        {
                            PointL junk = new PointL(StartX + (vert ? baseStep : -baseStep), StartY + (vert ? baseStep : -baseStep));
                            start = new PointL(StartX + (vert ? endCorrectionDist : -endCorrectionDist), StartY);
                            ret.AddRange(DrawingObjectBuilder.Line2Segments(junk, start, Type, Thickness));
                        }
                        if (EndIsConnectedToLeft) //終点の線は左向きに
                        {
                            PointL junk = new PointL(EndX - (vert ? baseStep : -baseStep), EndY + (vert ? baseStep : -baseStep));
                            end = new PointL(EndX - (vert ? endCorrectionDist : -endCorrectionDist), EndY);
                            ret.AddRange(DrawingObjectBuilder.Line2Segments(junk, end, Type, Thickness));
                        }
                        if (EndIsConnectedToRight) //終点の線は右向きに
                        {
                            PointL junk = new PointL(EndX - (vert ? baseStep : -baseStep), EndY - (vert ? baseStep : -baseStep));
                            end = new PointL(EndX - (vert ? endCorrectionDist : -endCorrectionDist), EndY);
                            ret.AddRange(DrawingObjectBuilder.Line2Segments(junk, end, Type, Thickness));
                        }
                    }
                    ret.AddRange(DrawingObjectBuilder.Line2Segments(start, end, Type, Thickness));
                    _line_segments = ret.ToArray();
                }
                else
                    _line_segments = DrawingObjectBuilder.Line2Segments(new PointL(StartX, StartY), new PointL(EndX, EndY), Type, Thickness).ToArray();

                _doRecalcLineSegments = false;
            }
            return _line_segments;
        }
        public override EntityHash CreateHash()
        {
            var p1 = GetStartPoint();
            var p2 = GetEndPoint();
            if (0 < p1.CompareTo(p2))
            {
                var buf = p1;
                p1 = p2;
                p2 = buf;
            }

            var cp = CenterPoint();

            var ret = new EntityHash();

            ret.v1 = $"bus:cp={cp}";
            ret.v2 = $"bus:p1={p1},p2={p2},col={Color:x8}";
            ret.v3 = $"bus:p1={p1},p2={p2},col={Color:x8}";

            return ret;
        }

        public Bus() :
                base() { }

        public Bus(int id) :
                    base(id) { }

        public Bus(LineType lineType, uint lineColor, long thickness, long startX, long startY, long endX, long endY) :
            base(lineType, lineColor, thickness, startX, startY, endX, endY) { }

        public Bus(int id, LineType lineType, uint lineColor, long thickness, long startX, long startY, long endX, long endY) :
            base(id, lineType, lineColor, thickness, startX, startY, endX, endY) { }

        [XmlIgnoreAttribute()]
        [ProtoIgnore]
        [IgnoreDataMember()]
        public override ItemType ObjectType
        {
            get
            {
                return ItemType.BusItem;
            }
        }
        private bool _isStartPointConnected;
        [XmlIgnoreAttribute()]
        [ProtoIgnore]
        [IgnoreDataMember]
        public bool IsStartPointConnected
        {
            get
            {
                return _isStartPointConnected;
            }
            set
            {
                _isStartPointConnected = value;
            }
        }

        private bool _isEndPointConnected;
        [XmlIgnoreAttribute()]
        [ProtoIgnore]
        [IgnoreDataMember]
        public bool IsEndPointConnected
        {
            get
            {
                return _isEndPointConnected;
            }
            set
            {
                _isEndPointConnected = value;
            }
        }

        private bool _startIsConnectedToLeft;
        [XmlIgnoreAttribute()]
        [ProtoIgnore]
        [IgnoreDataMember]
        public bool StartIsConnectedToLeft
        {
            get
            {
                return _startIsConnectedToLeft;
            }
            set
            {
                if (_startIsConnectedToLeft != value)
                {
                    _startIsConnectedToLeft = value;
                    _doRecalcLineSegments = _doRecalcArea = true;
                }
            }
        }

        private bool _startIsConnectedToRight;
        [XmlIgnoreAttribute()]
        [ProtoIgnore]
        [IgnoreDataMember]
        public bool StartIsConnectedToRight
        {
            get
            {
                return _startIsConnectedToRight;
            }
            set
            {
                if (_startIsConnectedToRight != value)
                {
                    _startIsConnectedToRight = value;
                    _doRecalcLineSegments = _doRecalcArea = true;
                }
            }
        }

        private bool _endIsConnectedToLeft;
        [XmlIgnoreAttribute()]
        [ProtoIgnore]
        [IgnoreDataMember]
        public bool EndIsConnectedToLeft
        {
            get
            {
                return _endIsConnectedToLeft;
            }
            set
            {
                if (_endIsConnectedToLeft != value)
                {
                    _endIsConnectedToLeft = value;
                    _doRecalcLineSegments = _doRecalcArea = true;
                }
            }
        }

        private bool _endIsConnectedToRight;
        [XmlIgnoreAttribute()]
        [ProtoIgnore]
        [IgnoreDataMember]
        public bool EndIsConnectedToRight
        {
            get
            {
                return _endIsConnectedToRight;
            }
            set
            {
                if (_endIsConnectedToRight != value)
                {
                    _endIsConnectedToRight = value;
                    _doRecalcLineSegments = _doRecalcArea = true;
                }
            }
        }

        #region IAbstractCollection
        public void Add(AbstractData obj) => SharedInnerObjects.Add(obj);
        public void Remove(int id) => SharedInnerObjects.Remove(id);

        public void Add(AbstractData obj, Core.History history) => SharedInnerObjects.Add(obj, history);
        public void Remove(int id, Core.History history) => SharedInnerObjects.Remove(id, history);

        public IEnumerable<int> Keys => SharedInnerObjects.Keys;
        public AbstractData this[int Index] => SharedInnerObjects[Index];

        public bool ContainsKey(int id) => SharedInnerObjects.ContainsKey(id);
        #endregion

        public override AbstractData Clone(bool refreshID)
        {
            return new Bus(refreshID ? Utility.Identifier.IDManager.Instance.GetUniqueID() : ID,
                           SharedLineType, SharedLineColor, SharedThickness, SharedStartPointX, SharedStartPointY, SharedEndPointX, SharedEndPointY)
            {
                IsStartPointConnected = _isStartPointConnected,
                IsEndPointConnected = _isEndPointConnected,

                _startIsConnectedToLeft = StartIsConnectedToLeft,
                _startIsConnectedToRight = StartIsConnectedToRight,

                _endIsConnectedToLeft = EndIsConnectedToLeft,
                _endIsConnectedToRight = EndIsConnectedToRight
            };
        }

        public override bool IsValidateObject()
        {
            if (true?IsValidatePosition():false) //領域が重複してない
            {
                return !string.IsNullOrEmpty(Type);
            }

            return false;
        }

        public class BusChunk
        {
            private Dictionary<long, List<Bus>> vLines;
            private Dictionary<long, List<Bus>> hLines;
            private List<Bus> skewLines;

            //指定点に接続している線も含めた、入力データの集合を作る
            public BusChunk(IEnumerable<Bus> dic)
            {
                vLines = new Dictionary<long, List<Bus>>();
                hLines = new Dictionary<long, List<Bus>>();
                skewLines = new List<Bus>();
                foreach (var bus in dic)
                {
                    if (bus.StartX == bus.EndX)
                    {
                        if (!vLines.ContainsKey(bus.StartX))
                        {
                            vLines[bus.StartX] = new List<Bus>();
                        }
                        vLines[bus.StartX].Add(bus);
                    }
                    else if (bus.StartY == bus.EndY)
                    {
                        if (!hLines.ContainsKey(bus.StartY))
                        {
                            hLines[bus.StartY] = new List<Bus>();
                        }
                        hLines[bus.StartY].Add(bus);
                    }
                    else
                    {
                        skewLines.Add(bus);
                    }
                }
            }

            //指定線から繋がってる線を探して返す
            public HashSet<Bus> GetConnectedLines(Bus rootbus)
            {
                HashSet<Bus> ret = new HashSet<Bus>();
                ret.Add(rootbus);

                if (Helper.ObjectChecker.IsSkewLine(rootbus))
                {
                    return ret;
                }

                bool isVertical = (rootbus.StartX == rootbus.EndX);
                List<Bus> targetBuses;
                if(isVertical)
                    targetBuses= vLines[rootbus.StartX];
                else
                    targetBuses= hLines[rootbus.StartY];
                bool stopAtJunction = true; //垂直・水平線では折り返しのないステップ式に動作するため、途中を処理するのは無駄
                explore(rootbus.GetStartPoint());
                explore(rootbus.GetEndPoint());

                //pを通って繋がるバスをtargetBusesから探し、retに突っ込む
                void explore(PointL p)
                {
                    if (stopAtJunction)
                    {
                        List<Bus> buses = null;
                        if (isVertical)
                        {
                            if (hLines.ContainsKey(p.Y))
                                buses = hLines[p.Y];
                        }
                        else if (vLines.ContainsKey(p.X))
                            buses = vLines[p.X];

                        if (buses != null)
                        {
                            foreach (var bus in buses)
                            {
                                if (bus.GetStartPoint() == p || bus.GetEndPoint() == p)
                                {
                                    return;
                                }
                            }
                        }
                    }
                    foreach (var bus in targetBuses.Except(ret))
                    {
                        if (p == bus.GetStartPoint())
                        {
                            ret.Add(bus);
                            explore(bus.GetEndPoint());
                        }
                        else if (p == bus.GetEndPoint())
                        {
                            ret.Add(bus);
                            explore(bus.GetStartPoint());
                        }
                    }
                }

                return ret;
            }

            public bool OnConnectedLines(Bus rootbus, long x, long y)
            {
                foreach(var bus in GetConnectedLines(rootbus))
                {
                    if (Utility.Calc.CrossTest.Instance.CheckOnLine(bus.SharedStartPointX, bus.SharedStartPointY, bus.SharedEndPointX, bus.SharedEndPointY,
                                                                                     x, y))
                        return true;
                }
                return false;
            }
        }
    }
}
