using System.Collections.Generic;
using System.Xml.Serialization;
using Renrano.Utility.Extension;
using Renrano.Utility;
using Renrano.Utility.Debug;
using Renrano.Type;
using Renrano.Utility.Collection;
using System.Linq;
using Renrano.Utility.Identifier;
using Renrano.Utility.Builder;
using System.Runtime.CompilerServices;
using Renrano.Data.Interface;
using Renrano.Data.PCB.Helper;
using ProtoBuf;
using System.Runtime.Serialization;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System;

namespace Renrano.Data.PCB
{
    [Serializable]
    [GeneratedCodeAttribute("xsd2code.run", "1.0.0.0")]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(Namespace="http://schemas.boarddesign.example/2011/pcb")]
    [XmlRootAttribute(Namespace="http://schemas.boarddesign.example/2011/pcb", IsNullable=true)]
    [DataContractAttribute(Name="CustomPad", Namespace="http://schemas.boarddesign.example/2011/pcb")]
    [ProtoContractAttribute]
    public class CustomPad : AbstractPad, IFilmGenerator, IClearanceBasedGeometryPolygonGenerator, IGetableAsCustomPadPolygonParameter, IPaths
    {
        
        private RaiseEventList<AbstractPathVertex> pathVertexesField;
        
        [ProtoIgnoreAttribute()]
        [XmlIgnoreAttribute()]
        [IgnoreDataMember()]
        protected RectangleLClass _cachedGetArea_Shape_Zero;
        
        [ProtoIgnoreAttribute()]
        [XmlIgnoreAttribute()]
        [IgnoreDataMember()]
        protected RectangleLClass _cachedGetArea_Coordinate_Zero;

        public bool IsValid { get { return true; } }

        public IEnumerable<GeometryPolygon> GenerateFilm() => new PadFilmGenerator(this).GenerateFilm();

        public bool IsSameOrigine(AbstractData obj) => new PadFilmGenerator(this).IsSameOrigine(obj);

        public object GetOriginPadStack() => ParentData;

        public GeometryPolygon GenerateClearanceBasedGeometryPolygon(long clearance) => GeometryPolygon.Create(new ShapePolygonizer().ToCustomPadPolygon(this, clearance));

        IEnumerable<AbstractPathVertex> IGetableAsCustomPadPolygonParameter.OutlinePathVertexes
        {
            get
            {
                var angle = SharedAngle;
                var mirror = SharedMirror;
                var center = CenterPoint();
                var offsetX = SharedPointX + SharedOffsetX;
                var offsetY = SharedPointY + SharedOffsetY;

                foreach (var pv in SharedPathVertexes)
                {
                    if(pv is ArcPathVertex)
                    {
                        var arc = pv as ArcPathVertex;
                        if(arc.SharedRadius == 0)//半径0の場合，Skip
                        {
                            continue;
                        }
                        long x = arc.SharedPointX + offsetX;
                        long y = arc.SharedPointY + offsetY;
                        long sx = arc.SharedStartPointX + offsetX;
                        long sy = arc.SharedStartPointY + offsetY;
                        long ex = arc.SharedEndPointX + offsetX;
                        long ey = arc.SharedEndPointY + offsetY;
                        bool isCw = mirror ^ arc.SharedIsClockwise;

                        if (angle != 0 || mirror)
                        {
                            var i_pp_zeroangle = new PointL(x, y).ToMoveRotateMirrord(center, 0, 0, angle, mirror);
                            var i_sp_zeroangle = new PointL(sx, sy).ToMoveRotateMirrord(center, 0, 0, angle, mirror);
                            var i_ep_zeroangle = new PointL(ex, ey).ToMoveRotateMirrord(center, 0, 0, angle, mirror);

                            x = i_pp_zeroangle.X;
                            y = i_pp_zeroangle.Y;
                            sx = i_sp_zeroangle.X;
                            sy = i_sp_zeroangle.Y;
                            ex = i_ep_zeroangle.X;
                            ey = i_ep_zeroangle.Y;
                        }

                        var apv_zeroangle = new ArcPathVertex(x, y, arc.SharedRadius, sx, sy, ex, ey, isCw);

                        yield return apv_zeroangle;
                        continue;
                    }

                    var linePoint = new PointL(pv.SharedPointX, pv.SharedPointY).ToMoveRotateMirrord(center, offsetX, offsetY, angle, mirror);

                    yield return new LinePathVertex(linePoint.X, linePoint.Y);
                }
            }
        }

        bool IGetableAsCustomPadPolygonParameter.IsClockWise 
        { 
            get 
            {
                var outline = DataCalculator.GetClearanceVectorsAsVoid(((IGetableAsCustomPadPolygonParameter)this).OutlinePathVertexes.ToArray());
                Vectors vs;
                if ((vs = outline) != null)
                {
                    var b = vs.IsClockWise();
                    return b != false;
                }
                else
                {
                    Setting.Break();
                    return true;
                }

            } 
        }

        public override EntityHash CreateHash()
        {
            var hashFormatDefault = "custompad:offsetX={0},offsetY={1},layer={2},layertype={3}, paths={4}";
            var sb_list = new List<string>();
            foreach(var p in PathVertexes)
            {
                sb_list.Add(p.CreateHash().Name);
            }
            var extParam1 = OffsetX;
            var extParam2 = OffsetY;
            var extParam3 = Layer;
            var extParam4 = LayerType;
            var extParam5 = string.Join(",",sb_list.ToArray());
            var s = string.Format(hashFormatDefault, extParam1, extParam2, extParam3, extParam4, extParam5);
            return new EntityHash() { Name = s, SortKey = s };
        }

        public override EntityHash CreateHashPollEx()
        {
            var hashFormatDefault = "custompad:offsetX={0},offsetY={1},layertype={2}, paths={3}";
            var sb_list = new List<string>();
            foreach (var p in PathVertexes)
            {
                sb_list.Add(p.CreateHash().Name);
            }
            var extParam1 = OffsetX;
            var extParam2 = OffsetY;
            var extParam3 = LayerType;
            var extParam4 = string.Join(",", sb_list.ToArray());
            var s = string.Format(hashFormatDefault, extParam1, extParam2, extParam3, extParam4);
            return new EntityHash() { Name = s, SortKey = s };
        }

        public CustomPad(long offsetX, long offsetY, int no, string layerType)
        {
            this.OffsetX = offsetX;
            this.OffsetY = offsetY;
            Layer = no;
            LayerType = layerType;
        }

        public CustomPad(int id, long offsetX, long offsetY, int no, string layerType) : base(id)
        {
            this.OffsetX = offsetX;
            this.OffsetY = offsetY;
            Layer = no;
            LayerType = layerType;
        }

        [ProtoIgnoreAttribute()]
        [XmlIgnoreAttribute()]
        [IgnoreDataMember()]
        public override Renrano.Type.PCBItemType.BitType ItemTypeBit => PCBItemType.BitType.PolygonPlane;

        [ProtoIgnoreAttribute()]
        [XmlIgnoreAttribute()]
        [IgnoreDataMember()]
        public override PCBItemType ItemType => PCBItemType.CustomPad;

        [ProtoIgnoreAttribute()]
        [XmlIgnoreAttribute()]
        [IgnoreDataMember()]
        public override RaiseEventList<AbstractPathVertex> SharedPathVertexes
        {
            get
            {
                if (this.pathVertexesField == null)
                {
                    this.pathVertexesField = new RaiseEventList<AbstractPathVertex>();
                }
                return this.pathVertexesField;
            }
            set
            {
                this.PathVertexes = value;
            }
        }

        public override AbstractData Clone(bool refreshID)
        {
            int newID = refreshID ? IDManagerPCB.Instance.GetUniqueID() : this.ID;
            var dst = new CustomPad(newID, this.OffsetX, this.OffsetY, this.Layer, this.LayerType) { BelongDataCore = BelongDataCore };
            foreach (var src in this.SharedPathVertexes)
            {
                dst.SharedPathVertexes.Add(src.Clone());
            }
            return dst;
        }

        public override string ViewName(UnitType unit) => base.ViewName(unit);

        public List<AbstractPathVertex> ToOnePath() => AbstractVoid.ToOnePath(GetClearanceVectors(), SharedInnerObjects) ?? new List<AbstractPathVertex>();

        [ProtoIgnoreAttribute()]
        [XmlIgnoreAttribute()]
        [IgnoreDataMember()]
        private PointL[] _line_segments = new PointL[] { };

        public PointL[] GetLineSegments()
        {
            if (_doRecalcLineSegments)
            {
                _doRecalcLineSegments = false;
                if (this.ParentData == null)
                {
                    return new PointL[0];
                }

                var centerPoint = this.CenterPoint();
                var ppx = ParentData.SharedPointX + this.SharedOffsetX;
                var ppy = ParentData.SharedPointY + this.SharedOffsetY;
                var lines = new List<PointL>();
                foreach (var c in DataCalculator.PathsToPoints(this.PathVertexes.ToList()))
                {
                    lines.Add(c.ToMoveRotateMirrord(centerPoint, ppx, ppy, this.ParentData.SharedAngle, ParentData.SharedMirror));
                }
                this._line_segments = lines.ToArray();
            }
            return this._line_segments;
        }

        public override Vectors GetClearanceVectors(int layer, long clearance) => GetClearanceVectorsImp(clearance);

        public override Vectors GetClearanceVectors() => GetClearanceVectors(Layer, 0);

        public override void Move(long move_x, long move_y)
        {
            CachedMove(move_x, move_y);
            var pts = GetLineSegments();
            for (int i = 0; i < pts.Length; i++)
            {
                pts[i] = new PointL(pts[i].X + move_x, pts[i].Y + move_y);
            }
        }
        public override void Rotate(PointL origin, bool exclude_inner_objects = false)
        {
            base.Rotate(origin, false);
            this._doRecalcArea = true;
            this._doRecalcLineSegments = true;
        }

        public override void Rotate(PointL origin, long angle, bool exclude_inner_objects = false)
        {
            base.Rotate(origin, angle, false);
            this._doRecalcArea = true;
            this._doRecalcLineSegments = true;
        }

        public override void Mirror(PointL origin, bool exclude_inner_objects = false, bool dont_mirror_inner_layers = false)
        {
            base.Mirror(origin, exclude_inner_objects, dont_mirror_inner_layers);
            this._doRecalcArea = true;
            this._doRecalcLineSegments = true;
        }

        public override void MirrorVertical(PointL origin, bool exclude_inner_objects = false)
        {
            base.MirrorVertical(origin, false);
            this._doRecalcArea = true;
            this._doRecalcLineSegments = true;
        }

        protected override void RecalcArea()
        {
            var mb = new MaximalAreaBuilder();

            if (this.ParentData != null)
            {
                mb.AddPoint(this.ParentData.CenterPoint());
            }

            var pts = GetLineSegments();
            foreach (var pt in pts)
            {
                mb.AddPoint(pt);
            }

            this._cachedGetArea_Shape = this._cachedGetArea_Coordinate = mb.BuildClass();

            if (SharedAngle == 0)
            {
                this._cachedGetArea_Shape_Zero = this._cachedGetArea_Coordinate_Zero = this._cachedGetArea_Shape;//ShapeとCoordinateは同一の値を利用する．
                return;
            }

            //算出した変形形状を元に座標０のピン構造情報にてRectangleを求める

            mb = new MaximalAreaBuilder();

            var c = (this.Clone(false) as CustomPad);
            c.RotateToZeroAngle();

            if (ParentData != null)
            {
                mb.AddPoint(ParentData.CenterPoint());
            }
            pts = c.GetLineSegments();
            foreach (var lp in pts)
            {
                mb.AddPoint(lp);
            }

            this._cachedGetArea_Coordinate_Zero = this._cachedGetArea_Shape_Zero = mb.BuildClass();
        }

        public override Vectors GetThermalVectors(long air_gap, long thermal_spoke_thickness, long thermal_spoke_angle, bool is_two_conductor, long copper_outline_thickness)
        {
            var Coulnt_Circle = 0;

            var result = new Vectors();

            var outline = this.GetClearanceVectorsImp(0);

            var position_pad = outline.GetArea().GetCenterPoint();
            if (!outline.Contains(position_pad.X, position_pad.Y, true))
            {
                return result;
            }
            var ex_outline = GetClearanceVectorsImp(air_gap);

            int Circle_Vectors_Coulnt = is_two_conductor ? 2 : 4;//何ヶ所分のサーマル情報を作成するか
            var spoke_at_position_ex_outline = new Pair<PointL, PointL>[4];//各位置の座標情報格納配列

            var offset = System.Math.Sqrt(2);//空隙距離が正味のパッドサーマル外寸を上回らないよう補正を入れる係数

            var ex_offset_for_sprit = (long)(thermal_spoke_thickness * offset / 2);//サーマル断面積部外寸補正位置

            long start_angle = (thermal_spoke_angle == 90000000000) ? 0 : 45000000000;
            start_angle = start_angle + this.SharedAngle;

            if (thermal_spoke_angle == 45000000000 && start_angle >= 45000000000)
                start_angle = Renrano.Utility.Math.Instance.NormalizeAngle(start_angle - 90000000000);

            var line_end_points = new long[] { 90000000000, 270000000000, 180000000000, 0 };//サーマル座標計算マスタ．
            for (int line_angle_index = 0; line_angle_index < line_end_points.Length; line_angle_index++)
            {

                var current_angle = line_end_points[line_angle_index] + start_angle;

                var i_test_end = Renrano.Utility.Math.Instance.GetPointOfRightAngledTriangle(position_pad, 10000000000000, current_angle, false);
                var hit_points = ex_outline.GetHit(new VectorLine(position_pad.X, position_pad.Y, i_test_end.X, i_test_end.Y), false);

                if (hit_points != null && hit_points.Any())
                {
                    var startPoint = hit_points.FirstOrDefault();
                    var len = Renrano.Utility.Math.Instance.Diagonal(position_pad, startPoint);
                    var endPoint = Renrano.Utility.Math.Instance.GetPointOfRightAngledTriangle(position_pad, len + ex_offset_for_sprit, current_angle, false);
                    spoke_at_position_ex_outline[Coulnt_Circle++] = new Pair<PointL, PointL>(position_pad, endPoint);
                }
            }
            for (int i2 = 0; i2 < Circle_Vectors_Coulnt; i2++)
            {
                if (spoke_at_position_ex_outline[i2] != null)
                {
                    var startPoint = spoke_at_position_ex_outline[i2].Type1.ToMoveRotateMirrord(position_pad, 0, 0, 0, false);
                    var endPoint = spoke_at_position_ex_outline[i2].Type2.ToMoveRotateMirrord(position_pad, 0, 0, 0, false);

                    result.Add(new VectorLine(startPoint.X, startPoint.Y, endPoint.X, endPoint.Y));
                }
            }

            return result;
        }

        private Vectors GetClearanceVectorsImp(long clearance, bool onPcbCoordinate = true)
        {
            Vectors v = DataCalculator.GetClearanceVectorsAsCustomPad(this, clearance);
            if (v == null) return new Vectors();

            if (ParentData == null) return new Vectors();

            var center = ParentData.CenterPoint();
            var px = ParentData.SharedPointX;
            var py = ParentData.SharedPointY;
            var angle = 0L;
            var im = false;

            if (onPcbCoordinate)
            {
                px += OffsetX;
                py += OffsetY;
                angle = ParentData.SharedAngle;
                im = ParentData.SharedMirror;
            }

            foreach (var vector in v)
            {
                if (!(vector is VectorCircle))
                {
                    var tempPoint1 = vector.StartPoint().ToMoveRotateMirrord(center, px, py, angle, im);
                    vector.SharedStartPointX = tempPoint1.X;
                    vector.SharedStartPointY = tempPoint1.Y;
                    var tempPoint2 = vector.EndPoint().ToMoveRotateMirrord(center, px, py, angle, im);
                    vector.SharedEndPointX = tempPoint2.X;
                    vector.SharedEndPointY = tempPoint2.Y;
                }
                if (vector is VectorArc || vector is VectorCircle)
                {
                    var tempPoint1 = new PointL(vector.SharedPointX, vector.SharedPointY).ToMoveRotateMirrord(center, px, py, angle, im);
                    vector.SharedPointX = tempPoint1.X;
                    vector.SharedPointY = tempPoint1.Y;

                    if (ParentData.SharedMirror)
                    {
                        vector.SharedIsClockwise = !vector.SharedIsClockwise;
                    }
                }
            }

            v.ClearCache();
            return v;
        }

        public override void Draw(IPCBDrawEngine engine, int layer, DrawState state) => engine.DrawPads(new AbstractPad[] { this }, state);

        public CustomPad() {
        }

        [XmlElementAttribute("PathVertexes")]
        [DataMemberAttribute()]
        public RaiseEventList<AbstractPathVertex> PathVertexes
        {
            get
            {
                if ((this.pathVertexesField == null))
                {
                    this.pathVertexesField = new RaiseEventList<AbstractPathVertex>();
                    OnAfterPropertyChanged("pathVertexesField", this);
                }
                return this.pathVertexesField;
            }
            set
            {
                if ((this.pathVertexesField == null) || (!this.pathVertexesField.Equals(value)))
                {
                    this.OnBeforePropertyChanged("PathVertexes", this);
                    this.pathVertexesField = value;
                    this.OnAfterPropertyChanged("PathVertexes", this);
                }
            }
        }
    }
}
