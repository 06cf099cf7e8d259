namespace Renrano.Data.PCB {
    using System;
    using System.Collections.Generic;
    using System.Xml.Serialization;
    using System.ComponentModel;
    using System.CodeDom.Compiler;
    using Renrano.Type;
    using Renrano.kernel.ValueObjects;
    using Renrano.Utility.Identifier;
    using Renrano.Utility.Extension;
    using Renrano.Utility.Converter;
    //
    // このソース コードは xsd 2 code ライブラリを使って自動生成されました。
    // http://xsd2code.codeplex.com
    // 
    using System.Runtime.Serialization;
    using ProtoBuf;

    [GeneratedCodeAttribute("xsd2code.run", "1.0.0.0")]
    [SerializableAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(Namespace="http://schemas.boardtool.example/2011/pcb")]
    [XmlRootAttribute(Namespace="http://schemas.boardtool.example/2011/pcb", IsNullable=true)]
    [DataContractAttribute(Name="Measure", Namespace="http://schemas.boardtool.example/2011/pcb")]
    [ProtoContract]
    public class Measure : AbstractData {
        
        private long startPointXField;
        
        private long startPointYField;
        
        private long endPointXField;
        
        private long endPointYField;
        
        private string measureTypeField;
        
        public Measure(int id)
            : base(id) {
        }
        
        public Measure(long startPointX, long startPointY, long endPointX, long endPointY, MeasureType measureType) {
            this.StartPoint = new VoCoordinate((VoUnit_DU)startPointX, (VoUnit_DU)startPointY);
            this.EndPoint = new VoCoordinate((VoUnit_DU)endPointX, (VoUnit_DU)endPointY);
            this.SharedMeasureType = measureType;
        }
        
        public Measure(int id, long startPointX, long startPointY, long endPointX, long endPointY, MeasureType measureType) : 
                base(id) {
            this.StartPoint = new VoCoordinate((VoUnit_DU)startPointX, (VoUnit_DU)startPointY);
            this.EndPoint = new VoCoordinate((VoUnit_DU)endPointX, (VoUnit_DU)endPointY);
            this.SharedMeasureType = measureType;
        }
        
        [ProtoIgnore]
        [XmlIgnore]
        [IgnoreDataMember]
        public override PCBItemType.BitType ItemTypeBit {
            get { return PCBItemType.BitType.Measure; }
        }
        
        [ProtoIgnore]
        [XmlIgnore]
        [IgnoreDataMember]
        public override PCBItemType ItemType {
            get { return PCBItemType.Measure; }
        }
        
        [ProtoIgnore]
        [XmlIgnore]
        [IgnoreDataMember]
        public override PCBObjectDRAreaType DRAreaType {
            get {
                return PCBObjectDRAreaType.None;
            }
        }
        
        [ProtoIgnore]
        [XmlIgnore]
        [IgnoreDataMember]
        public override ItemHandleType CanHandleTypes {
            get {
                return ItemHandleType.None;
            }
        }
        
        [ProtoIgnore]
        [XmlIgnore]
        [IgnoreDataMember]
        public override string SharedLayerType {
            get {
                return "Measure";
            }
            set {
            }
        }
        
        [ProtoIgnore()]
        [XmlIgnore]
        [IgnoreDataMember]
        public override MeasureType SharedMeasureType {
            get { return String_.ToMeasureType(MeasureType); }
            set { MeasureType = value.ToString(); }
        }
        
        [ProtoIgnore()]
        [XmlIgnore]
        [IgnoreDataMember]
        public override long SharedStartPointX {
            get { return StartPointX; }
            set { StartPointX = value; }
        }
        
        [ProtoIgnore()]
        [XmlIgnore]
        [IgnoreDataMember]
        public override long SharedStartPointY {
            get { return StartPointY; }
            set { StartPointY = value; }
        }
        
        [ProtoIgnore()]
        [XmlIgnore]
        [IgnoreDataMember]
        public override long SharedEndPointX {
            get { return EndPointX; }
            set { EndPointX = value; }
        }
        
        [ProtoIgnore()]
        [XmlIgnore]
        [IgnoreDataMember]
        public override long SharedEndPointY {
            get { return EndPointY; }
            set { EndPointY = value; }
        }
        
        [ProtoIgnore()]
        [XmlIgnore]
        [IgnoreDataMember]
        public VoCoordinate StartPoint {
            get { return new VoCoordinate((VoUnit_DU)StartPointX, (VoUnit_DU)StartPointY); }
            set {
                this.StartPointX = (long)value.X;
                this.StartPointY = (long)value.Y;
            }
        }
        
        [ProtoIgnore()]
        [XmlIgnore]
        [IgnoreDataMember]
        public VoCoordinate EndPoint {
            get { return new VoCoordinate((VoUnit_DU)EndPointX, (VoUnit_DU)EndPointY); }
            set {
                this.EndPointX = (long)value.X;
                this.EndPointY = (long)value.Y;
            }
        }
        
        #region Method
        
        public override AbstractData Clone(bool refreshID) {
            return new Measure(refreshID ? IDManagerPCB.Instance.GetUniqueID() : this.ID, this.startPointXField, this.startPointYField, this.endPointXField, this.endPointYField, String_.ToMeasureType(this.measureTypeField));
        }
        
        public override long GetLength() {
            VoCoordinate point = drawstartPoint();
            VoCoordinate point_ = drawendPoint();
            return Renrano.Utility.Math.Instance.Diagonal((long)point.X, (long)point.Y, (long)point_.X, (long)point_.Y, true);
        }
        
        public List<string> GetDrawText(string unit) {
            List<string> result = new List<string>();
            result.Add(Getvalue(unit).ToString());
            result.Add(String_.F("({0}, {1})", new object[] { Getstartpoint(unit), Getendpoint(unit) }));
            return result;
        }
        
        public List<string> GetResultText(string unit) {
            List<string> result = new List<string>();
            result.Add(System.Renrano_.Message(System.LM.String.Str_MeasureResultTextTitle));
            result.Add(String_.F(System.Renrano_.Message(System.LM.String.Str_MeasureResultTextValue), new object[] { Getvalue(unit) }));
            result.Add(String_.F(System.Renrano_.Message(System.LM.String.Str_MeasureResultTextX), new object[] { Getstartpoint(unit) }));
            result.Add(String_.F(System.Renrano_.Message(System.LM.String.Str_MeasureResultTextY), new object[] { Getendpoint(unit) }));
            result.Add(System.LM.GetResource("-------------------------------------"));
            return result;
        }
        #region Getvalue
        private double Getvalue(string unit) => Double_.Floor(UnitConverterD.Du2SomeUnit(unit, (double)GetLength()), 5d);
        
        private double Getstartpoint(string unit) => Double_.Floor(UnitConverterD.Du2SomeUnit(unit, (double)((long)drawendPoint().X - (long)drawstartPoint().X)), 5d);
        
        private double Getendpoint(string unit) => Double_.Floor(UnitConverterD.Du2SomeUnit(unit, (double)((long)drawendPoint().Y - (long)drawstartPoint().Y)), 5d);
        #endregion
        
        private VoCoordinate Returnleading() {
            switch (String_.ToMeasureType(MeasureType).ToBitType()) {
                case Renrano.Type.MeasureType.BitType.Horizontal:
                    return new VoCoordinate(StartPoint.X, EndPoint.Y);
                case Renrano.Type.MeasureType.BitType.Vertical:
                    return new VoCoordinate(EndPoint.X, StartPoint.Y);
                default:
                    return new VoCoordinate(StartPoint.X, StartPoint.Y);
            }
        }

        public VoCoordinate GetTextPoint() => drawendPoint();

        private VoCoordinate drawstartPoint() => Returnleading();

        private VoCoordinate drawendPoint() => EndPoint;

        public IEnumerable<VectorLine> GenerateDrawLineData(long pitch, long scaleSize, bool drawScale, bool flipx, bool flipy) {
            var result = new List<VectorLine>();
            var linelist = new List<VectorLine>();

            VoCoordinate linecoordinate = StartPoint;
            VoCoordinate movecoordinate = EndPoint;
            VoCoordinate endpoint = Returnleading();
            linelist.Add(CreateLine(linecoordinate, endpoint));
            if (!endpoint.Equals(movecoordinate)) linelist.Add(CreateLine(movecoordinate, endpoint));
            result.AddRange(linelist);
            if (!drawScale) return result;
            var length = GetLength();
            var num = pitch == 0 ? 0 : length / pitch;
            var templinelist = new List<VectorLine>();
            VoCoordinate point = drawstartPoint(), point_ = drawendPoint();
            var angle = Renrano.Utility.Math.Instance.GetAngleOfRightAngledTriangle((long)point.X, (long)point.Y, (long)point_.X, (long)point_.Y);
            var scaleangle = returnscaleLineAngle(angle, flipx, flipy);
            var scalelineamount = Renrano.Utility.Math.Instance.GetPointOfRightAngledTriangle(new System.Drawing.PointL(), scaleSize, scaleangle, false);
            VoCoordinate scaleline = new VoCoordinate((VoUnit_DU)(scalelineamount.X * 2), (VoUnit_DU)(scalelineamount.Y * 2));
            var pitchamount = Renrano.Utility.Math.Instance.GetPointOfRightAngledTriangle(new System.Drawing.PointL(), pitch, angle, false);
            for (var i = 0; i <= num; i++) {
                var distanceX = pitchamount.X * i ;
                var distanceY = pitchamount.Y * i ;
                var startX = (long)point.X + distanceX;
                var startY = (long)point.Y + distanceY;
                if (i % 5 == 0) templinelist.Add(CreateLine(startX, startY, startX + (long)scaleline.X, startY + (long)scaleline.Y));
                else templinelist.Add(CreateLine(startX, startY, startX + scalelineamount.X, startY + scalelineamount.Y));
            }
            result.AddRange(templinelist);
            return result;
        }

        private long returnscaleLineAngle(long angle, bool flipx, bool flipy) {
            switch (String_.ToMeasureType(MeasureType).ToBitType()) {
                case Renrano.Type.MeasureType.BitType.Horizontal:
                    return flipy ? 90_000_000_000 : 270_000_000_000;
                case Renrano.Type.MeasureType.BitType.Vertical:
                    return flipx ? 0 : 180_000_000_000;
                default:
                    return (flipx ^ flipy) ? Renrano.Utility.Math.Instance.NormalizeAngle(angle - 90_000_000_000) : Renrano.Utility.Math.Instance.NormalizeAngle(angle + 90_000_000_000);
            }
        }

        private VectorLine CreateLine(VoCoordinate startpoint, VoCoordinate endpoint) => CreateLine((long)startpoint.X, (long)startpoint.Y, (long)endpoint.X, (long)endpoint.Y);

        private VectorLine CreateLine(long startpointx, long startpointy, long endpointx, long endpointy) => new VectorLine(startpointx, startpointy, endpointx, endpointy);
        
        public override System.Drawing.PointL CenterPoint() {
            VoCoordinate point = StartPoint, point_ = EndPoint;
            return new System.Drawing.PointL((long)point.X + (((long)point_.X - (long)point.X) >> 1), (long)point.Y + (((long)point_.Y - (long)point.Y) >> 1));
        }
        
        public override System.Drawing.PointLClass CenterPointClass() {
            VoCoordinate point = StartPoint, point_ = EndPoint;
            return new System.Drawing.PointLClass((long)point.X + (((long)point_.X - (long)point.X) >> 1), (long)point.Y + (((long)point_.Y - (long)point.Y) >> 1));
        }
        
        public override void Rotate(System.Drawing.PointL origin, bool excludeInnerObjects = false) {
            return;
        }
        
        public override void Rotate(System.Drawing.PointL origin, long angle, bool excludeInnerObjects = false) {
            return;
        }
        
        public override void Mirror(System.Drawing.PointL origin, bool excludeInnerObjects = false, bool dontMirrorInnerLayers = false) {
            return;
        }
        
        public override void MirrorVertical(System.Drawing.PointL origin, bool excludeInnerObjects = false) {
            return;
        }
        
        public override void Move(long moveX, long moveY) {
            this.StartPointX = this.StartPointX + moveX;
            this.StartPointY = this.StartPointY + moveY;
            this.EndPointX = this.EndPointX + moveX;
            this.EndPointY = this.EndPointY + moveY;
        }
        
        protected override void RecalcArea() {
            VoCoordinate point = drawstartPoint();
            long startX = (long)point.X, startY = (long)point.Y;
            VoCoordinate point_ = drawendPoint();
            long endX = (long)point_.X, endY = (long)point_.Y;
            Renrano.Utility.Math.SwapArea(ref startX, ref startY, ref endX, ref endY);
            _cachedGetArea_Shape = _cachedGetArea_Coordinate = new System.Drawing.RectangleLClass(startX,startY,endX-startX,endY-startY);
        }

        #endregion
        
        public override void Draw(IPCBDrawEngine engine, int layer, DrawState state) {
            engine.DrawMeasure(this, state, false);
        }

        public Measure() {
        }
        
        [DataMemberAttribute()]
        public long StartPointX {
            get {
                return this.startPointXField;
            }
            set {
                if ((this.startPointXField.Equals(value) != true)) {
                    this.OnBeforePropertyChanged("StartPointX", this);
                    this.startPointXField = value;
                    this.OnAfterPropertyChanged("StartPointX", this);
                }
            }
        }
        
        [DataMemberAttribute()]
        public long StartPointY {
            get {
                return this.startPointYField;
            }
            set {
                if ((this.startPointYField.Equals(value) != true)) {
                    this.OnBeforePropertyChanged("StartPointY", this);
                    this.startPointYField = value;
                    this.OnAfterPropertyChanged("StartPointY", this);
                }
            }
        }
        
        [DataMemberAttribute()]
        public long EndPointX {
            get {
                return this.endPointXField;
            }
            set {
                if ((this.endPointXField.Equals(value) != true)) {
                    this.OnBeforePropertyChanged("EndPointX", this);
                    this.endPointXField = value;
                    this.OnAfterPropertyChanged("EndPointX", this);
                }
            }
        }
        
        [DataMemberAttribute()]
        public long EndPointY {
            get {
                return this.endPointYField;
            }
            set {
                if ((this.endPointYField.Equals(value) != true)) {
                    this.OnBeforePropertyChanged("EndPointY", this);
                    this.endPointYField = value;
                    this.OnAfterPropertyChanged("EndPointY", this);
                }
            }
        }
        
        [DataMemberAttribute()]
        public string MeasureType {
            get {
                return this.measureTypeField;
            }
            set {
                if ((this.measureTypeField != null)) {
                    if ((this.measureTypeField.Equals(value) != true)) {
                        this.OnBeforePropertyChanged("MeasureType", this);
                        this.measureTypeField = value;
                        this.OnAfterPropertyChanged("MeasureType", this);
                    }
                }
                else {
                    this.OnBeforePropertyChanged("MeasureType", this);
                    this.measureTypeField = value;
                    this.OnAfterPropertyChanged("MeasureType", this);
                }
            }
        }
    }
}
