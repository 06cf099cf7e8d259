using System;
using System.Collections.Generic;
using System.Drawing;
using Renrano.Type;
using Renrano.Utility.Builder;
using Renrano.Utility.Calc;
using Renrano.Utility.Converter;
using Renrano.Utility.Extension;
using Renrano.Utility.Identifier;
using Math = Renrano.Utility.Math;

namespace Renrano.Data.PCB
{
    [Serializable]
    [System.CodeDom.Compiler.GeneratedCode("xsd2code.run", "1.0.0.0")]
    [System.ComponentModel.DesignerCategory("code")]
    [System.Xml.Serialization.XmlType(Namespace = "http://schemas.vendor.example/2011/pcb")]
    [System.Xml.Serialization.XmlRoot(Namespace = "http://schemas.vendor.example/2011/pcb", IsNullable = true)]
    [System.Runtime.Serialization.DataContractAttribute(Name = "AngleDimension", Namespace = "http://schemas.vendor.example/2011/pcb")]
    [ProtoBuf.ProtoContractAttribute]
    public class AngleDimension : AbstractDimension
    {
        private int targetID1Field;

        private string targetPointType1Field;

        private int targetID2Field;

        private string targetPointType2Field;

        #region Public Method

        /// <summary>
        ///     描画を行う
        /// </summary>
        /// <param name="engine">描画を受け持つインスタンス</param>
        public override void Draw(IPCBDrawEngine engine, int layer, DrawState state)
        {
            engine.DrawDimension(this, state);
        }

        /// <summary>
        ///     座標を中心原点に回転
        /// </summary>
        public override void Rotate(PointL origin, bool excludeInnerObjects = false)
        {
            CachedRotate(origin);
            RotateObject(this, origin, new[] {EditTargets.Point});
        }

        /// <summary>
        ///     座標を指定円角度を原点に回転
        /// </summary>
        public override void Rotate(PointL origin, long angle, bool excludeInnerObjects = false)
        {
            CachedRotate(origin, angle);
            RotateObject(this, origin, new[] {EditTargets.Point}, angle);
        }

        /// <summary>
        ///     座標を原点に対称に反転(X軸含む)
        /// </summary>
        public override void Mirror(PointL origin, bool excludeInnerObjects = false,
            bool dontMirrorInnerLayers = false)
        {
            CachedMirror(origin);
            MirrorObject(this, origin, new[] {EditTargets.Point}, false);
        }

        /// <summary>
        ///     座標を原点に対称に反転(Y軸含む)
        /// </summary>
        public override void MirrorVertical(PointL origin, bool excludeInnerObjects = false)
        {
            CachedMirrorVertical(origin);
            MirrorObject(this, origin, new[] {EditTargets.Point}, true);
        }

        /// <summary>
        ///     座標を移動
        /// </summary>
        public override void Move(long moveX, long moveY)
        {
            CachedMove(moveX, moveY);
            RelativePointX += moveX;
            RelativePointY += moveY;
        }

        #endregion Public Method

        #region Protected Method

        /// <summary>
        ///     表示位置を変更した時の動作
        /// </summary>
        /// <param name="fromOther">他からの変更依頼かどうか</param>
        protected override void OnVisualPositionChanged(bool fromOther)
        {
            if (!fromOther) RefreshDrawData();
            base.OnVisualPositionChanged(fromOther);
        }

        /// <summary>
        ///     ビジュアルサイズを変更した時の動作
        /// </summary>
        protected override void OnVisualDrawingChanged()
        {
            RefreshDrawData();
            base.OnVisualDrawingChanged();
        }

        #endregion Protected Method

        public AngleDimension()
        {
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public int TargetID1
        {
            get { return this.targetID1Field; }
            set
            {
                if ((this.targetID1Field.Equals(value) != true))
                {
                    this.OnBeforePropertyChanged("TargetID1", this);
                    this.targetID1Field = value;
                    this.OnAfterPropertyChanged("TargetID1", this);
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public string TargetPointType1
        {
            get { return this.targetPointType1Field; }
            set
            {
                if (((this.targetPointType1Field == null)
                     || (this.targetPointType1Field.Equals(value) != true)))
                {
                    this.OnBeforePropertyChanged("TargetPointType1", this);
                    this.targetPointType1Field = value;
                    this.OnAfterPropertyChanged("TargetPointType1", this);
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public int TargetID2
        {
            get { return this.targetID2Field; }
            set
            {
                if ((this.targetID2Field.Equals(value) != true))
                {
                    this.OnBeforePropertyChanged("TargetID2", this);
                    this.targetID2Field = value;
                    this.OnAfterPropertyChanged("TargetID2", this);
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public string TargetPointType2
        {
            get { return this.targetPointType2Field; }
            set
            {
                if (((this.targetPointType2Field == null)
                     || (this.targetPointType2Field.Equals(value) != true)))
                {
                    this.OnBeforePropertyChanged("TargetPointType2", this);
                    this.targetPointType2Field = value;
                    this.OnAfterPropertyChanged("TargetPointType2", this);
                }
            }
        }

        /// <summary>
        ///     回転角度ディメンション作成（参照２種類）
        /// </summary>
        public AngleDimension(AbstractDimensionArguments args, int target_instance_id_1, TargetPointType target_point_type_1,
            int target_instance_id_2, TargetPointType target_point_type_2) :
            base(args)
        {
            TargetID1 = target_instance_id_1;
            SharedTargetPointType = target_point_type_1;
            TargetID2 = target_instance_id_2;
            SharedTargetPointType2 = target_point_type_2;
        }

        /// <summary>
        ///     回転角度ディメンション作成（参照２種類）
        /// </summary>
        public AngleDimension(int id, AbstractDimensionArguments args, int target_instance_id_1, TargetPointType target_point_type_1,
            int target_instance_id_2, TargetPointType target_point_type_2) :
            base(id, args)
        {
            TargetID1 = target_instance_id_1;
            SharedTargetPointType = target_point_type_1;
            TargetID2 = target_instance_id_2;
            SharedTargetPointType2 = target_point_type_2;
        }

        /// <summary>
        ///     PCBアイテムタイプのビット
        /// </summary>
        [ProtoBuf.ProtoIgnore]
        [System.Xml.Serialization.XmlIgnore]
        [System.Runtime.Serialization.IgnoreDataMember]
        public override PCBItemType.BitType ItemTypeBit => PCBItemType.BitType.AngleDimension;

        /// <summary>
        ///     アイテムタイプ
        /// </summary>
        [ProtoBuf.ProtoIgnore]
        [System.Xml.Serialization.XmlIgnore]
        [System.Runtime.Serialization.IgnoreDataMember]
        public override PCBItemType ItemType => PCBItemType.AngleDimension;

        [ProtoBuf.ProtoIgnore]
        [System.Xml.Serialization.XmlIgnore]
        [System.Runtime.Serialization.IgnoreDataMember]
        public override int SharedTargetID
        {
            get => TargetID1;
            set => TargetID1 = value;
        }

        [ProtoBuf.ProtoIgnore]
        [System.Xml.Serialization.XmlIgnore]
        [System.Runtime.Serialization.IgnoreDataMember]
        public override int SharedTargetID2
        {
            get => TargetID2;
            set => TargetID2 = value;
        }

        [ProtoBuf.ProtoIgnore]
        [System.Xml.Serialization.XmlIgnore]
        [System.Runtime.Serialization.IgnoreDataMember]
        public override TargetPointType SharedTargetPointType
        {
            get => TargetPointType.Dictionary[TargetPointType1];
            set => TargetPointType1 = value.ToString();
        }

        [ProtoBuf.ProtoIgnore]
        [System.Xml.Serialization.XmlIgnore]
        [System.Runtime.Serialization.IgnoreDataMember]
        public override TargetPointType SharedTargetPointType2
        {
            get => TargetPointType.Dictionary[TargetPointType2];
            set => TargetPointType2 = value.ToString();
        }

        [ProtoBuf.ProtoIgnore]
        [System.Xml.Serialization.XmlIgnore]
        [System.Runtime.Serialization.IgnoreDataMember]
        public override long SharedArrowSize
        {
            get => ArrowSize;
            set => ArrowSize = value;
        }

        /// <summary>
        ///     複製
        /// </summary>
        /// <param name="refreshID">重複しないIDに書換える場合はtrue</param>
        /// <returns>複製したディメンション</returns>
        public override AbstractData Clone(bool refreshID)
        {
            int id = refreshID ? IDManagerPCB.Instance.GetUniqueID() : ID;

            var args = CreateArguments(this);

            return new AngleDimension(id, args, SharedTargetID, SharedTargetPointType, SharedTargetID2, SharedTargetPointType2)
            {
                BelongDataCore = BelongDataCore
            };
        }

        public override void RefreshDrawData()
        {
            _drawObjects = GetDrawData().ToArray();
            _doRecalcArea = true;
        }

        public override List<AbstractData> GetTempDrawData()
        {
            return GetDrawData();
        }

        public override void MoveTextPointToCenter()
        {
            var data = CreateDimensionBone();

            switch (data)
            {
                case null:
                    return;

                case Arc arc:
                    long centerAngle = ArcMath.GetCenterAngleStartToEnd(arc.SharedStartAngle, arc.SharedEndAngle, arc.SharedIsClockwise);
                    var centerPoint = Math.Instance.GetPointOfRightAngledTriangle(arc.SharedPointX, arc.SharedPointY, arc.SharedRadius, centerAngle, false);

                    this.SharedPointX = centerPoint.X;
                    this.SharedPointY = centerPoint.Y;
                    break;

                case Line line:
                    this.SharedPointX = (line.SharedStartPointX + line.SharedEndPointX) / 2;
                    this.SharedPointY = (line.SharedStartPointY + line.SharedEndPointY) / 2;
                    break;
            }
        }

        /// <summary>
        ///     描画データを取得
        /// </summary>
        /// <returns>描画データ郡</returns>
        public override List<AbstractData> GetDrawData()
        {
            var data = new List<AbstractData>();

            var dataCore = BelongDataCore;
            // 繋がった図形が無い場合は描かない
            if (dataCore == null)
                return data;

            var targetA = GetTargetObject();
            if (targetA == null)
                return data;

            var targetB = GetTargetObject2();
            if (targetB == null)
                return data;

            {
                var aPoint = targetA.GetStartPoint();
                var aPoint2 = targetA.GetEndPoint();
                var bPoint = targetB.GetStartPoint();
                var bPoint2 = targetB.GetEndPoint();

                // 始点終点が同一点の場合は、少しずらす
                if (targetA.GetLength() == 0)
                    aPoint2.X++;
                if (targetB.GetLength() == 0) bPoint2.X++;

                // ディメンション情報
                long x = SharedPointX;
                long y = SharedPointY;

                // Targetの角度を求める
                long aAngle = Math.Instance.GetAngleOfRightAngledTriangle(aPoint.X, aPoint.Y, aPoint2.X, aPoint2.Y);
                long bAngle = Math.Instance.GetAngleOfRightAngledTriangle(bPoint.X, bPoint.Y, bPoint2.X, bPoint2.Y);

                // 角度が反転して開くのを防ぐ（最大角度を180度にする）
                long length = aAngle > bAngle ? aAngle - bAngle : bAngle - aAngle;
                length %= UnitConverterD.Degree2Du(180);

                if (10000 < length && length < UnitConverterD.Degree2Du(180) - 10000)
                {
                    PointL cp = new PointL();
                    CrossTest.Instance.BisectLineToLineAtRightAngles(aPoint, aPoint2, bPoint, bPoint2, out cp);

                    // 2つの垂線の交点から見て、直径の長いほうの線を矢印付き直線の起点に決定
                    long sp = Math.Instance.DiagonalEx(cp.X, cp.Y, aPoint.X, aPoint.Y);
                    long ep = Math.Instance.DiagonalEx(cp.X, cp.Y, aPoint2.X, aPoint2.Y);
                    aAngle = sp < ep ? Math.Instance.GetAngleOfRightAngledTriangle(cp.X, cp.Y, aPoint2.X, aPoint2.Y) : Math.Instance.GetAngleOfRightAngledTriangle(cp.X, cp.Y, aPoint.X, aPoint.Y);

                    sp = Math.Instance.DiagonalEx(cp.X, cp.Y, bPoint.X, bPoint.Y);
                    ep = Math.Instance.DiagonalEx(cp.X, cp.Y, bPoint2.X, bPoint2.Y);
                    bAngle = sp < ep ? Math.Instance.GetAngleOfRightAngledTriangle(cp.X, cp.Y, bPoint2.X, bPoint2.Y) : Math.Instance.GetAngleOfRightAngledTriangle(cp.X, cp.Y, bPoint.X, bPoint.Y);

                    long pan = Math.Instance.GetAngleOfRightAngledTriangle(cp.X, cp.Y, x, y);
                    bool isClockWise = aAngle > bAngle;
                    long distanceAngle = isClockWise ? aAngle - bAngle : bAngle - aAngle;
                    bool isNotSwitch = isClockWise ? bAngle <= pan && pan <= aAngle : aAngle > pan || pan > bAngle;
                    if (isNotSwitch != (aAngle > bAngle))
                        distanceAngle = UnitConverterD.Degree2Du(360) - distanceAngle;

                    long radius = Math.Instance.Diagonal(cp.X, cp.Y, x, y, true);
                    var ang = new Arc(ID, cp.X, cp.Y, radius, cp.X, cp.Y, cp.X, cp.Y, SharedLineType, DimensionLineThickness, isNotSwitch, SharedLayer, SharedLayerType)
                    {
                        SharedStartAngle = aAngle,
                        SharedEndAngle = bAngle
                    };

                    if (isNotSwitch)
                    {
                        _draw_arrow_common(data, SharedDimensionArrowType, SharedDimensionArrowAlignType, ang.StartPointX, ang.StartPointY, aAngle + UnitConverterD.Degree2Du(90));
                        _draw_arrow_common(data, SharedDimensionArrowType, SharedDimensionArrowAlignType, ang.EndPointX, ang.EndPointY, bAngle - UnitConverterD.Degree2Du(90));
                    }
                    else
                    {
                        _draw_arrow_common(data, SharedDimensionArrowType, SharedDimensionArrowAlignType, ang.StartPointX, ang.StartPointY, aAngle - UnitConverterD.Degree2Du(90));
                        _draw_arrow_common(data, SharedDimensionArrowType, SharedDimensionArrowAlignType, ang.EndPointX, ang.EndPointY, bAngle + UnitConverterD.Degree2Du(90));
                    }

                    // 文字列の描画領域を作る              
                    string text = SharedDisplayDigit >= 0
                        ? string.Format($"{{0:f{SharedDisplayDigit.ToString()}}}", UnitConverterD.Du2Degree(distanceAngle))
                        : string.Empty;
                        
                    text = _suppress_zero(text);

                    // 寸法文字の座標は矢印の半段分外にし、被らないようにする
                    long offset = _get_text_offset();

                    long textAngle = GetTextAngle(pan);
                    var dimTextAndArrow = _get_dimension_texts(text, x, y, textAngle, offset, Align.MiddleCenter);

                    data.AddRange(dimTextAndArrow);

                    if (_is_need_bone())
                        data.Add(ang);
                    else {
                        var areaBuilder = new MaximalAreaBuilder();
                        foreach (var one in dimTextAndArrow) {
                            var area = one.GetArea(AreaStates.Shape);
                            areaBuilder.AddArea(area);
                        }
                        var maxArea = areaBuilder.BuildClass().ToMargin(-offset);
                        var textCenterPoint = maxArea.GetCenterPointClass();
                        long px = textCenterPoint.X, py = textCenterPoint.Y;
                        // 文字の領域を除いて円弧を作成しなおす
                        data.AddRange(CutArcByRectangle(maxArea, ang, px, py));
                    }
                }
                else
                {
                    // 長さのディメンションよりも長くないと矢印直線が選択できないため矢印部分は0～
                    long px = SharedPointX;
                    long py = SharedPointY;
                    double lengthValue = 0;

                    // 垂線の角度
                    long verticalAngle = Math.Instance.GetAngleOfRightAngledTriangle(aPoint.X, aPoint.Y, bPoint.X, bPoint.Y);

                    long zeroArrow = 0;

                    length = aAngle > verticalAngle
                        ? aAngle - verticalAngle
                        : verticalAngle - aAngle;
                    length %= UnitConverterD.Degree2Du(180);
                    if (10000 < length && length < UnitConverterD.Degree2Du(180) - 10000)
                    {
                        // CDAF部分CDEF部分を0～にしたとき、CE矢印が変なことになるので長さを伸ばす          
                        zeroArrow = (ArrowSize + TextSizeY) / 2;
                    }

                    PointL? pointA = Math.Instance.GetOrthogonalPoint(aPoint, aPoint2, CenterPoint(), false);
                    PointL? pointB = Math.Instance.GetOrthogonalPoint(bPoint, bPoint2, CenterPoint(), false);

                    var lengthA = targetA.GetLayerLength();
                    var lengthB = targetB.GetLayerLength();

                    long x1 = 0, y1 = 0, x2 = 0, y2 = 0;
                    _get_distance_dimension_point(SharedLengthDimensionType, SharedTargetPointType, targetA,
                        new PointL(px, py), lengthA.Type1, targetA.SharedLayerType, ref x1, ref y1);
                    _get_distance_dimension_point(SharedLengthDimensionType, SharedTargetPointType2, targetB,
                        new PointL(px, py), lengthB.Type1, targetB.SharedLayerType, ref x2, ref y2);

                    long angle = Math.Instance.GetAngleOfRightAngledTriangle(x1, y1, pointA.Value.X, pointA.Value.Y);
                    if (angle == 0)
                    {
                        angle = Math.Instance.GetAngleOfRightAngledTriangle(pointA.Value.X, pointA.Value.Y, pointB.Value.X, pointB.Value.Y);
                        angle += UnitConverterD.Degree2Du(90);
                    }
                    var arrow2 = Math.Instance.GetPointOfRightAngledTriangle(0, 0, zeroArrow, angle, false);
                    data.Add(new Line(ID, x1, y1, pointA.Value.X + arrow2.X, pointA.Value.Y + arrow2.Y,
                        LineType.Solid, SharedDimensionLineThickness, SharedLayer, SharedLayerType));

                    angle = Math.Instance.GetAngleOfRightAngledTriangle(x2, y2, pointB.Value.X, pointB.Value.Y);
                    if (angle == 0)
                    {
                        angle = Math.Instance.GetAngleOfRightAngledTriangle(pointA.Value.X, pointA.Value.Y, pointB.Value.X, pointB.Value.Y);
                        angle += UnitConverterD.Degree2Du(90);
                    }
                    var arrow3 = Math.Instance.GetPointOfRightAngledTriangle(0, 0, zeroArrow, angle, false);
                    data.Add(new Line(ID, x2, y2, pointB.Value.X + arrow3.X, pointB.Value.Y + arrow3.Y,
                        LineType.Solid, SharedDimensionLineThickness, SharedLayer, SharedLayerType));

                    // 垂線の線種は実線
                    data.AddRange(_get_length_data(pointA.Value.X, pointA.Value.Y, pointB.Value.X, pointB.Value.Y, lengthValue.ToString()));
                }
            }

            return data;
        }

        #region Link で使用
        public override List<AbstractData> ToTargetlessDimension()
        {
            var data = new List<AbstractData>();

            var dataCore = BelongDataCore;
            // 繋がった図形が無い場合は描かない
            if (dataCore == null)
                return data;

            var targetA = GetTargetObject();
            if (targetA == null)
                return data;

            var targetB = GetTargetObject2();
            if (targetB == null)
                return data;

            var (hitAPointClass, hitAPoint2Class) = GetTargetPoints(targetA);
            var (hitBPointClass, hitBPoint2Class) = GetTargetPoints(targetB);

            var aPoint = hitAPointClass;
            var aPoint2 = hitAPoint2Class;
            var bPoint = hitBPointClass;
            var bPoint2 = hitBPoint2Class;

            // ディメンション情報
            long x = SharedPointX;
            long y = SharedPointY;

            // Targetの角度を求める
            long aAngle = Math.Instance.GetAngleOfRightAngledTriangle(aPoint.X, aPoint.Y, aPoint2.X, aPoint2.Y);
            long bAngle = Math.Instance.GetAngleOfRightAngledTriangle(bPoint.X, bPoint.Y, bPoint2.X, bPoint2.Y);

            // 角度が反転して開くのを防ぐ（最大角度を180度にする）
            long length = aAngle > bAngle ? aAngle - bAngle : bAngle - aAngle;
            length %= UnitConverterD.Degree2Du(180);

            if (10000 < length && length < UnitConverterD.Degree2Du(180) - 10000)
            {
                PointL cp = new PointL();
                CrossTest.Instance.BisectLineToLineAtRightAngles(aPoint, aPoint2, bPoint, bPoint2, out cp);

                // 2つの垂線の交点から見て、直径の長いほうの線を矢印付き直線の起点に決定

                long aCenterAngle = GetFartherPointAngle(aPoint, aPoint2, cp);
                long bCenterAngle = GetFartherPointAngle(bPoint, bPoint2, cp);

                long centerAngle = Math.Instance.GetAngleOfRightAngledTriangle(cp.X, cp.Y, x, y);

                bool isClockWise = ArcMath.WithInArc(aCenterAngle, bCenterAngle, true, centerAngle);
                long distanceAngle = ArcMath.GetDistanceAngleStartToEnd(aCenterAngle, bCenterAngle, isClockWise);

                long radius = Math.Instance.Diagonal(cp.X, cp.Y, x, y, true);
                var ang = new Arc(ID, cp.X, cp.Y, radius, cp.X, cp.Y, cp.X, cp.Y, SharedLineType, DimensionLineThickness, isClockWise, SharedLayer, SharedLayerType)
                {
                    SharedStartAngle = aCenterAngle,
                    SharedEndAngle = bCenterAngle
                };

                data.Add(ang);

                // 文字列の描画領域を作る         
                string text = SharedDisplayDigit >= 0
                    ? string.Format($"{{0:f{SharedDisplayDigit.ToString()}}}", UnitConverterD.Du2Degree(distanceAngle))
                    : string.Empty;
                text = _suppress_zero(text);

                long textWidth = new Text(text, SharedFontName, 0, 0, SharedTextSizeX, SharedTextSizeY, 0, SharedTextLineThickness, false, false, false,
                        false, SharedTextType, SharedTextPitch, Align.MiddleCenter, this.Layer, this.LayerType).GetArea().Width;

                // 円弧の外側に矢印とテキスト幅の分離して配置する
                var textPosition = Math.Instance.GetPointOfRightAngledTriangle(cp.X, cp.Y,
                        radius + SharedArrowSize + textWidth, centerAngle, false);

                // 新しく文字を作成しなおす
                var textArgs = CreateArguments(this);
                textArgs.RelativePointX = textPosition.X;
                textArgs.RelativePointY = textPosition.Y;
                var deText = new ArrowText(textArgs, SharedPointX, SharedPointY, text)
                { };

                data.Add(deText);
            }
            else
            {
                // 長さのディメンションよりも長くないと矢印直線が選択できないため矢印部分は0～
                long px = SharedPointX;
                long py = SharedPointY;
                double lengthValue = 0;

                // 垂線の角度
                long verticalAngle = Math.Instance.GetAngleOfRightAngledTriangle(aPoint.X, aPoint.Y, bPoint.X, bPoint.Y);

                long zeroArrow = 0;

                length = aAngle > verticalAngle
                    ? aAngle - verticalAngle
                    : verticalAngle - aAngle;
                length %= UnitConverterD.Degree2Du(180);
                if (10000 < length && length < UnitConverterD.Degree2Du(180) - 10000)
                {
                    // CDAF部分CDEF部分を0～にしたとき、CE矢印が変なことになるので長さを伸ばす          
                    zeroArrow = (ArrowSize + TextSizeY) / 2;
                }

                PointL? pointA = Math.Instance.GetOrthogonalPoint(aPoint, aPoint2, CenterPoint(), false);
                PointL? pointB = Math.Instance.GetOrthogonalPoint(bPoint, bPoint2, CenterPoint(), false);

                var lengthA = targetA.GetLayerLength();
                var lengthB = targetB.GetLayerLength();

                long x1 = 0, y1 = 0, x2 = 0, y2 = 0;
                _get_distance_dimension_point(SharedLengthDimensionType, SharedTargetPointType, targetA,
                    new PointL(px, py), lengthA.Type1, targetA.SharedLayerType, ref x1, ref y1);
                _get_distance_dimension_point(SharedLengthDimensionType, SharedTargetPointType2, targetB,
                    new PointL(px, py), lengthB.Type1, targetB.SharedLayerType, ref x2, ref y2);

                long angle = Math.Instance.GetAngleOfRightAngledTriangle(x1, y1, pointA.Value.X, pointA.Value.Y);
                if (angle == 0)
                {
                    angle = Math.Instance.GetAngleOfRightAngledTriangle(pointA.Value.X, pointA.Value.Y, pointB.Value.X, pointB.Value.Y);
                    angle += UnitConverterD.Degree2Du(90);
                }
                var arrow2 = Math.Instance.GetPointOfRightAngledTriangle(0, 0, zeroArrow, angle, false);
                data.Add(new Line(ID, x1, y1, pointA.Value.X + arrow2.X, pointA.Value.Y + arrow2.Y,
                    LineType.Solid, SharedDimensionLineThickness, SharedLayer, SharedLayerType));

                angle = Math.Instance.GetAngleOfRightAngledTriangle(x2, y2, pointB.Value.X, pointB.Value.Y);
                if (angle == 0)
                {
                    angle = Math.Instance.GetAngleOfRightAngledTriangle(pointA.Value.X, pointA.Value.Y, pointB.Value.X, pointB.Value.Y);
                    angle += UnitConverterD.Degree2Du(90);
                }
                var arrow3 = Math.Instance.GetPointOfRightAngledTriangle(0, 0, zeroArrow, angle, false);
                data.Add(new Line(ID, x2, y2, pointB.Value.X + arrow3.X, pointB.Value.Y + arrow3.Y,
                    LineType.Solid, SharedDimensionLineThickness, SharedLayer, SharedLayerType));

                data.Add(new Line(ID, pointA.Value.X, pointA.Value.Y, pointB.Value.X, pointB.Value.Y,
                    LineType.Solid, SharedDimensionLineThickness, SharedLayer, SharedLayerType));

                // 文字列の描画領域を作る              
                var text = SharedDisplayDigit >= 0
                    ? string.Format($"{{0:f{SharedDisplayDigit.ToString()}}}", UnitConverterD.Du2Degree(lengthValue))
                    : string.Empty;
                text = _suppress_zero(text);

                long textWidth = new Text(text, SharedFontName, 0, 0, SharedTextSizeX, SharedTextSizeY, 0, SharedTextLineThickness, false, false, false,
                    false, SharedTextType, SharedTextPitch, Align.MiddleCenter, this.Layer, this.LayerType).GetArea().Width;

                // 寸法文字の座標は末尾から矢印の半段分外にし、被らないようにする
                var textPosition = Math.Instance.GetPointOfRightAngledTriangle(x, y,
                    SharedArrowSize + textWidth, 0, false);

                // 新しく文字を作成しなおす
                var textArgs = CreateArguments(this);
                textArgs.RelativePointX = textPosition.X;
                textArgs.RelativePointY = textPosition.Y;
                var deText = new ArrowText(textArgs, SharedPointX, SharedPointY, text)
                { };

                data.Add(deText);
            }

            return data;
        }
        #endregion Link で使用

        /// <summary>
        ///     テキスト座標の座標指定　回転角度
        /// </summary>
        private long GetTextAngle(long angle)
        {
            if (SharedDimensionTextAngleType.Equals(
                DimensionTextAngleType.AngleDimension)) return angle - UnitConverterD.Degree2Du(90);
            if (SharedDimensionTextAngleType.Equals(DimensionTextAngleType.Angle0)) return 0;
            if (SharedDimensionTextAngleType.Equals(DimensionTextAngleType.Angle90)) return UnitConverterD.Degree2Du(90);
            if (SharedDimensionTextAngleType.Equals(
                DimensionTextAngleType.Angle270)) return UnitConverterD.Degree2Du(270);

            return 0;
        }

        /// <summary>
        ///     矩形内から円弧を切り出す
        /// </summary>
        /// <returns>作成した図形</returns>
        private List<AbstractData> CutArcByRectangle(RectangleLClass rect, Arc arc, long x, long y)
        {
            var tmpData = new List<AbstractData>();

            double rw = rect.Width * 0.5;
            double rh = rect.Height * 0.5;

            PointL point = Math.Instance.GetRotatedPoint(0, 0, -(long)rw, -(long)rh, 0);
            PointL point2 = Math.Instance.GetRotatedPoint(0, 0, (long)rw, -(long)rh, 0);
            PointL point3 = Math.Instance.GetRotatedPoint(0, 0, (long)rw, (long)rh, 0);
            PointL point4 = Math.Instance.GetRotatedPoint(0, 0, -(long)rw, (long)rh, 0);

            // 時計回りの場合は開始と終了を入れ替えて反時計回りに変える
            if (arc.IsClockwise)
            {
                long startAngle = arc.SharedStartAngle;
                long endAngle = arc.SharedEndAngle;
                arc.SharedEndAngle = startAngle;
                arc.SharedStartAngle = endAngle;
                arc.IsClockwise = false;
            }

            long tmpStartAngle = 0;
            long tmpEndAngle = 0;

            int hitResult = Math.Instance.CutArcOnRect(arc.CenterX, arc.CenterY, arc.Radius, arc.SharedStartAngle, arc.SharedEndAngle, x + point.X, y + point.Y,
                x + point2.X, y + point2.Y, x + point3.X, y + point3.Y, x + point4.X, y + point4.Y, out tmpStartAngle, out tmpEndAngle);

            if (hitResult == 0)
            {
                // 開始点を含まないときは同じ点なので追加
                // 開始点を含む場合は点の真上から割られるので切断できない
                if (!HitTest.Instance.PointToRectangle(arc.StartPointX, arc.StartPointY, x + point.X, y + point.Y,
                x + point2.X, y + point2.Y, x + point3.X, y + point3.Y, x + point4.X, y + point4.Y))
                    tmpData.Add(arc);
            }
            else if (hitResult == 1)
            {
                tmpData.Add(arc);

                // 開始点が含まれる場合
                if (HitTest.Instance.PointToRectangle(arc.StartPointX, arc.StartPointY, x + point.X, y + point.Y,
                        x + point2.X, y + point2.Y, x + point3.X, y + point3.Y, x + point4.X, y + point4.Y))
                    arc.SharedStartAngle = tmpStartAngle;
                else
                    arc.SharedEndAngle = tmpStartAngle;
            }
            else if (hitResult == 2)
            {
                tmpData.Add(arc);

                // 両方含む場合は2つに分けて表示する
                var tmp = arc.Clone(false);
                tmpData.Add(tmp);

                arc.SharedEndAngle = tmpStartAngle;
                tmp.SharedStartAngle = tmpEndAngle;
            }

            return tmpData;
        }

        /// <summary>
        ///     PointLからPointLClassに変換
        /// </summary>
        private (PointLClass, PointLClass) GetTargetPoints(AbstractData abstractData)
        {
            var startPoint = abstractData.GetStartPoint();
            var endPoint = abstractData.GetEndPoint();

            if (abstractData.GetLength() == 0)
                endPoint.X++;

            return (startPoint, endPoint);
        }

        /// <summary>
        ///     大きいほうの直線を取る
        /// </summary>
        /// <returns>角度</returns>
        private long GetFartherPointAngle(PointL a, PointL a2, PointL centerPoint)
        {
            var hitADistance = Math.Instance.DiagonalEx(centerPoint.X, centerPoint.Y, a.X, a.Y);
            var hitA2Distance = Math.Instance.DiagonalEx(centerPoint.X, centerPoint.Y, a2.X, a2.Y);

            if (hitADistance >= hitA2Distance)
                return Math.Instance.GetAngleOfRightAngledTriangle(centerPoint.X, centerPoint.Y, a.X, a.Y);
            else
                return Math.Instance.GetAngleOfRightAngledTriangle(centerPoint.X, centerPoint.Y, a2.X, a2.Y);
        }

        /// <summary>
        ///     寸法の骨格となる円弧または直線を作成する
        /// </summary>
        /// <returns>作成した図形</returns>
        private AbstractData CreateDimensionBone()
        {
            var dataCore = BelongDataCore;
            // 繋がった図形が無い場合は描かない
            if (dataCore == null)
                return null;

            var targetA = GetTargetObject();
            if (targetA == null)
                return null;

            var targetB = GetTargetObject2();
            if (targetB == null)
                return null;

            var (hitAPointClass, hitAPoint2Class) = GetTargetPoints(targetA);
            var (hitBPointClass, hitBPoint2Class) = GetTargetPoints(targetB);

            var aPoint = hitAPointClass;
            var aPoint2 = hitAPoint2Class;
            var bPoint = hitBPointClass;
            var bPoint2 = hitBPoint2Class;

            // Targetの角度を求める
            long aAngle = Math.Instance.GetAngleOfRightAngledTriangle(aPoint.X, aPoint.Y, aPoint2.X, aPoint2.Y);
            long bAngle = Math.Instance.GetAngleOfRightAngledTriangle(bPoint.X, bPoint.Y, bPoint2.X, bPoint2.Y);

            // 角度が反転して開くのを防ぐ（最大角度を180度にする）
            long length = aAngle > bAngle ? aAngle - bAngle : bAngle - aAngle;
            length %= UnitConverterD.Degree2Du(180);

            if (10000 < length && length < UnitConverterD.Degree2Du(180) - 10000)
            {
                PointL cp = new PointL();
                CrossTest.Instance.BisectLineToLineAtRightAngles(aPoint, aPoint2, bPoint, bPoint2, out cp);

                // ディメンション情報
                long x = SharedPointX;
                long y = SharedPointY;

                // 2つの垂線の交点から見て、直径の長いほうの線を矢印付き直線の起点に決定

                long aCenterAngle = GetFartherPointAngle(aPoint, aPoint2, cp);
                long bCenterAngle = GetFartherPointAngle(bPoint, bPoint2, cp);

                long centerAngle = Math.Instance.GetAngleOfRightAngledTriangle(cp.X, cp.Y, x, y);

                bool isClockWise = ArcMath.WithInArc(aCenterAngle, bCenterAngle, true, centerAngle);

                long radius = Math.Instance.Diagonal(cp.X, cp.Y, x, y, true);
                var ang = new Arc(cp.X, cp.Y, radius, cp.X, cp.Y, cp.X, cp.Y, SharedLineType, DimensionLineThickness, isClockWise, SharedLayer, SharedLayerType)
                {
                    SharedStartAngle = aCenterAngle,
                    SharedEndAngle = bCenterAngle
                };

                return ang;
            }
            else
            {
                var pointCenter = CenterPoint();

                PointL? pointA = Math.Instance.GetOrthogonalPoint(aPoint, aPoint2, pointCenter, false);
                PointL? pointB = Math.Instance.GetOrthogonalPoint(bPoint, bPoint2, pointCenter, false);

                return new Line(pointA.Value.X, pointA.Value.Y, pointB.Value.X, pointB.Value.Y, LineType.Solid, SharedDimensionLineThickness, SharedLayer, SharedLayerType);
            }
        }
    }
}
