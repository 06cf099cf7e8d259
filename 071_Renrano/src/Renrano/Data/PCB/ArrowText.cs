namespace Renrano.Data.PCB {
    using Renrano.Type;
    using Renrano.Utility;
    using System.Runtime.Serialization;
    using System.Xml.Serialization;
    using System.Collections.Generic;
    using ProtoBuf;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd2code.run", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.vendor.example/2011/pcb")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://schemas.vendor.example/2011/pcb", IsNullable=true)]
    [System.Runtime.Serialization.DataContractAttribute(Name="ArrowText", Namespace="http://schemas.vendor.example/2011/pcb")]
    [ProtoContract]
    public class ArrowText : AbstractDimension {
        
        private long startPointXField;
        private long startPointYField;
        private string textField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public long StartPointX {
            get {
                return this.startPointXField;
            }
            set {
                if(this.startPointXField.Equals(value)!= true)
                {
                    this.OnBeforePropertyChanged("StartPointX", this);
                    this.startPointXField = value;
                    this.OnAfterPropertyChanged("StartPointX", this);
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public long StartPointY {
            get {
                return this.startPointYField;
            }
            set {
                if(this.startPointYField.Equals(value)!= true)
                {
                    this.OnBeforePropertyChanged("StartPointY", this);
                    this.startPointYField = value;
                    this.OnAfterPropertyChanged("StartPointY", this);
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Text {
            get {
                return this.textField;
            }
            set {
                if((object.ReferenceEquals(this.textField, null) == true) 
                            || (this.textField.Equals(value) != true))
                {
                    this.OnBeforePropertyChanged("Text", this);
                    this.textField = value;
                    this.OnAfterPropertyChanged("Text", this);
                }
            }
        }

        public ArrowText() {
        }
        public ArrowText(AbstractDimensionArguments args, long start_x, long start_y, string text) : base(args) {
            StartPointX = start_x;
            StartPointY = start_y;
            Text = text;
        }
        public ArrowText(int id, AbstractDimensionArguments args, long start_x, long start_y, string text) : base(id, args)
        {
            StartPointX = start_x;
            StartPointY = start_y;
            Text = text;
        }
#region IAbstractDimension
        [ProtoIgnore][XmlIgnore][IgnoreDataMember]
        public override ItemHandleType CanHandleTypes => ItemHandleType.VectorAll | ItemHandleType.StartPoint;
        [ProtoIgnore][XmlIgnore][IgnoreDataMember]
        public override PCBItemType.BitType ItemTypeBit => PCBItemType.BitType.ArrowText;
        [ProtoIgnore][XmlIgnore][IgnoreDataMember]
        public override PCBItemType ItemType => PCBItemType.ArrowText;
        [ProtoIgnore][XmlIgnore][IgnoreDataMember]
        public override long SharedStartPointX { get { return StartPointX; } set { StartPointX = value; }}
        [ProtoIgnore][XmlIgnore][IgnoreDataMember]
        public override long SharedStartPointY { get { return StartPointY; } set { StartPointY = value; }}
        [ProtoIgnore][XmlIgnore][IgnoreDataMember]
        public override long SharedEndPointX { get { return RelativePointX; } set { RelativePointX = value; }}
        [ProtoIgnore][XmlIgnore][IgnoreDataMember]
        public override long SharedEndPointY { get { return RelativePointY; } set { RelativePointY = value; }}
        [ProtoIgnore][XmlIgnore][IgnoreDataMember]
        public override long SharedArrowSize { get { return ArrowSize; } set { ArrowSize = value; }}
        [ProtoIgnore][XmlIgnore][IgnoreDataMember]
        public override string SharedText { get { return Text; } set { Text = value; }}

        public override AbstractData Clone(bool refreshID) {
            var replaceID = refreshID ? Utility.Identifier.IDManagerPCB.Instance.GetUniqueID() : this.ID;
            var args = CreateArguments(this);
            var clone = new ArrowText(replaceID, args, SharedStartPointX, SharedStartPointY, SharedText)
                        { BelongDataCore = this.BelongDataCore};
            return clone;
        }

        public override void RefreshDrawData() {
            if(!_is_validate_object()) return;
            _drawObjects = GetDrawData().ToArray(); _doRecalcArea = true;
        }

        public override List<AbstractData> GetTempDrawData() {
            return GetDrawData();
        }

        public override List<AbstractData> GetDrawData() {
            var results = new List<AbstractData>();
            var startPoint = GetStartPoint();
            var endPoint = GetEndPoint();
            var dimensionAngle = Math.Instance.GetAngleOfRightAngledTriangle(startPoint.X, startPoint.Y, endPoint.X, endPoint.Y);
            _draw_arrow_common(results, SharedDimensionArrowType, SharedDimensionArrowAlignType, startPoint.X, startPoint.Y, dimensionAngle + 180000000000L);
            var align = getTextAlign(endPoint.X, startPoint.X);
            results.AddRange(_get_dimension_text_common(endPoint.X, endPoint.Y, startPoint.X, startPoint.Y, SharedText, endPoint.X, endPoint.Y, _normalize_text_angle(dimensionAngle), align));
            return results;
        }

        protected override bool _is_validate_object() {
            return base._is_validate_object();
        }
        protected override long _normalize_text_angle(long angle)
        {
            var newAngle = Math.Instance.NormalizeAngle(angle);
            if (newAngle > 90000000000L) {
                if (newAngle <= 180000000000L) return newAngle + 180000000000L;
                if (newAngle < 270000000000L) return newAngle - 180000000000L;
            }
            return newAngle;
        }
        private Align getTextAlign(long x1, long x2) {
            if(SharedDimensionTextAngleType.Equals(DimensionTextAngleType.AngleDimension)) {
                if(x1 < x2) return Align.LeftCenter;
                return Align.RightCenter;
            }

            return Align.MiddleCenter;
        }

        public override PointL CenterPoint() {
            return new PointL(SharedStartPointX + ((SharedEndPointX - SharedStartPointX) >> 1), SharedStartPointY + ((SharedEndPointY - SharedStartPointY) >> 1));
        }


        public override void Rotate(PointL origin, bool excludeInnerObjects = false) {
            base.CachedRotate(origin);
            RotateObject(this, origin, new EditTargets[] { EditTargets.StartPoint, EditTargets.EndPoint });
        }
        public override void Rotate(PointL origin, long angle, bool excludeInnerObjects = false) {
            base.CachedRotate(origin, angle);
            RotateObject(this, origin, new EditTargets[] { EditTargets.StartPoint, EditTargets.EndPoint }, angle);
        }
        public override void Mirror(PointL origin, bool excludeInnerObjects = false, bool dontMirrorInnerLayers = false) {
            base.CachedMirror(origin);
            MirrorObject(this, origin, new EditTargets[] { EditTargets.StartPoint, EditTargets.EndPoint }, false);
        }
        public override void MirrorVertical(PointL origin, bool excludeInnerObjects = false) {
            base.CachedMirrorVertical(origin);
            MirrorObject(this, origin, new EditTargets[] { EditTargets.StartPoint, EditTargets.EndPoint }, true);
        }

        public override void Move(long moveX, long moveY) {
            base.CachedMove(moveX, moveY);
            RelativePointX += moveX;
            RelativePointY += moveY;
            StartPointX += moveX;
            StartPointY += moveY;
        }
        protected override void OnVisualPositionChanged(bool fromOther) {
            if(!fromOther) {
                RefreshDrawData();
            }
            base.OnVisualPositionChanged(fromOther);
        }
        protected override void OnVisualDrawingChanged() {
            RefreshDrawData();
            base.OnVisualDrawingChanged();
        }
        public override void Draw(IPCBDrawEngine engine, int layer, DrawState state) {
            engine.DrawDimension(this, state);
        }
#endregion
    }
}
