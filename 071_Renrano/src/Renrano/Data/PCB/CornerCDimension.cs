namespace Renrano.Data.PCB {
    using System;
    using System.Linq;
    using System.Collections.Generic;
    using System.Xml.Serialization;
    using System.ComponentModel;
    using System.Runtime.Serialization;
    using System.Drawing;
    using ProtoBuf;
    using Renrano.Type;
    using Utility.Identifier;
    using Utility;
    using Utility.Extension;
    
    // 
    // このソース コードは xsd 2 code ライブラリを使って自動生成されました。
    // http://xsd2code.codeplex.com
    // 
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd2code.run", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.boardtool.example/2011/pcb")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://schemas.boardtool.example/2011/pcb", IsNullable=true)]
    [System.Runtime.Serialization.DataContractAttribute(Name="CornerCDimension", Namespace="http://schemas.boardtool.example/2011/pcb")]
    [ProtoBuf.ProtoContract]
    public class CornerCDimension : AbstractDimension {
        
        private int targetIDField;
        
        public CornerCDimension(AbstractDimension.AbstractDimensionArguments args, int target_instance_id) : 
                base(args) {
            this.TargetID = target_instance_id;
        }
        
        public CornerCDimension(int id, AbstractDimension.AbstractDimensionArguments args, int target_instance_id) : 
                base(id, args) {
            this.TargetID = target_instance_id;
        }
        
        #region Ignoreの設定

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [ProtoIgnore()]
        [IgnoreDataMember]
        public override PCBItemType.BitType ItemTypeBit {
            get { return PCBItemType.BitType.CornerCDimension; }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [ProtoIgnore()]
        [IgnoreDataMember]
        public override PCBItemType ItemType {
            get { return PCBItemType.CornerCDimension; }
        }

        [ProtoIgnore()]
        [XmlIgnore]
        [IgnoreDataMember]
        public override int SharedTargetID {
            get { return TargetID; }
            set { TargetID = value; }
        }
        
        [ProtoIgnore()]
        [XmlIgnore]
        [IgnoreDataMember]
        public override long SharedArrowSize {
            get { return ArrowSize; }
            set { ArrowSize = value; }
        }

        #endregion
        
        public override AbstractData Clone(bool refreshID) {
            var newID = refreshID ? IDManagerPCB.Instance.GetUniqueID() : ID;
            var args = AbstractDimension.CreateArguments(this);
            return new CornerCDimension(newID, args, this.SharedTargetID) {
                BelongDataCore = BelongDataCore
            };
        }


        public override void RefreshDrawData() {
            if (!_is_validate_object()) return;
            _drawObjects = GetDrawData().ToArray();
            _doRecalcArea = true;
        }
        
        public override List<AbstractData> GetTempDrawData() {
            var list = this.GetDrawData();

            return list;
        }
        
        public override List<AbstractData> ToTargetlessDimension() {
            var list = new List<AbstractData>();
            
            if (this.BelongDataCore == null) return list;

            var target = this.GetTargetObject();
            if (target == null) return list;

            var point = Renrano.Utility.Calc.GetDistance.GetNearPointToLine(target.SharedStartPointX, target.SharedStartPointY, target.SharedEndPointX, target.SharedEndPointY, this.SharedPointX, this.SharedPointY);
            var mathDimension = Long_.Floor((long)System.Math.Sqrt(System.Math.Pow((double)target.GetLength(), 2d) / 2d));

            this.CenterPointClass();

            var txt = Getvalue(mathDimension);

            var txtl = new ArrowText(AbstractDimension.CreateArguments(this), point.X, point.Y, txt);
            list.Add(txtl);
            
            return list;
        }
        
        public override List<AbstractData> GetDrawData() {
            var list = new List<AbstractData>();
            
            if (this.BelongDataCore == null) return list;

            var target = this.GetTargetObject();
            if (target == null) return list;

            System.Drawing.PointL point = Renrano.Utility.Calc.GetDistance.GetNearPointToLine(target.SharedStartPointX, target.SharedStartPointY, target.SharedEndPointX, target.SharedEndPointY, this.SharedPointX, this.SharedPointY);
            var angle = Renrano.Utility.Math.Instance.GetAngleOfRightAngledTriangle(point.X, point.Y, this.SharedPointX, this.SharedPointY);
            var mathDimension = Long_.Floor((long)System.Math.Sqrt(System.Math.Pow((double)target.GetLength(), 2d) / 2d));
            
            _draw_arrow_common(list, this.SharedDimensionArrowType, this.SharedDimensionArrowAlignType, point.X, point.Y, angle + 180_000_000_000);
            
            var com = this.CenterPointClass();

            var txt = Getvalue(mathDimension);
            
            list.AddRange(this._get_dimension_text_common(point.X, point.Y, this.SharedPointX, this.SharedPointY, txt, com.X, com.Y, this._normalize_text_angle(angle), Renrano.Type.Align.MiddleCenter));
            
            return list;
        }

        protected override bool _is_validate_object() => base._is_validate_object();

        #region Methodの追加

        private string Getvalue(long dim) {
            var value = string.Concat("C", this._to_display_text(dim));
            return value;
        }

        #endregion

        #region Methodの追加

        public override void Rotate(System.Drawing.PointL origin, bool excludeInnerObjects = false) {
            CachedRotate(origin);
            RotateObject(this, origin, new AbstractData.EditTargets[] { AbstractData.EditTargets.Point });
        }
        
        public override void Rotate(System.Drawing.PointL origin, long angle, bool excludeInnerObjects = false) {
            CachedRotate(origin, angle);
            RotateObject(this, origin, new AbstractData.EditTargets[] { AbstractData.EditTargets.Point }, angle);
        }
        
        public override void Mirror(System.Drawing.PointL origin, bool excludeInnerObjects = false, bool dontMirrorInnerLayers = false) {
            CachedMirror(origin);
            MirrorObject(this, origin, new AbstractData.EditTargets[] { AbstractData.EditTargets.Point }, false);
        }
        
        public override void MirrorVertical(System.Drawing.PointL origin, bool excludeInnerObjects = false) {
            CachedMirrorVertical(origin);
            MirrorObject(this, origin, new AbstractData.EditTargets[] { AbstractData.EditTargets.Point }, true);
        }
        
        public override void Move(long moveX, long moveY) {
            this.CachedMove(moveX, moveY);
            this.RelativePointX = this.RelativePointX + moveX;
            this.RelativePointY = this.RelativePointY + moveY;
        }

        #endregion

        protected override void OnVisualPositionChanged(bool fromOther) {
            if (!fromOther) RefreshDrawData();
            base.OnVisualPositionChanged(fromOther);
        }

        protected override void OnVisualDrawingChanged() {
            this.RefreshDrawData();
            base.OnVisualDrawingChanged();
        }
        
        public override void Draw(IPCBDrawEngine engine, int layer, DrawState state) {
            engine.DrawDimension(this, state);
        }

        public CornerCDimension() {
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int TargetID {
            get {
                return this.targetIDField;
            }
            set {
                if ((this.targetIDField.Equals(value) != true)) {
                    this.OnBeforePropertyChanged("TargetID", this);
                    this.targetIDField = value;
                    this.OnAfterPropertyChanged("TargetID", this);
                }
            }
        }
    }
}
