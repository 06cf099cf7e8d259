/*
 * Holds the display settings of a PCB dimension as serializable properties that raise before/after
 * change notifications, and supplies the geometry that derived dimensions use to turn measured
 * points into drawing primitives. _get_length_data drives a typical build: _get_arrow_line_point
 * places the dimension line through the anchor (SharedPointX/Y), _get_cut_line_points trims
 * extension lines at target clearance outlines, _draw_arrow_common adds arrowheads,
 * _to_display_text formats the length and _get_dimension_texts lays out value, tolerance, header
 * and footer. GetDrawObjects rebuilds the cached primitives when forced or flagged, and
 * BelongDataCore subscribes to object changes so edits to either target trigger a rebuild.
 */
using System.Collections.Generic;
using System.Linq;
using Renrano.Type;
using Renrano.Utility.Builder;
using Renrano.Utility.Extension;
using Calc = Renrano.Utility.Calc;
using Collection = Renrano.Utility.Collection;
using Converter = Renrano.Utility.Converter;
using Extension = Renrano.Utility.Extension;
using Math = Renrano.Utility.Math;

namespace Renrano.Data.PCB
{
    using Extension = Renrano.Utility.Extension;
    /// <summary>
    /// 寸法のBase
    /// </summary> 
    [global::System.Xml.Serialization.XmlIncludeAttribute(typeof(ArrowText))]
    [global::System.Xml.Serialization.XmlIncludeAttribute(typeof(RectangleDimension))]
    [global::System.Xml.Serialization.XmlIncludeAttribute(typeof(FreeDimension))]
    [global::System.Xml.Serialization.XmlIncludeAttribute(typeof(PadDimension))]
    [global::System.Xml.Serialization.XmlIncludeAttribute(typeof(LengthDimension))]
    [global::System.Xml.Serialization.XmlIncludeAttribute(typeof(AngleDimension))]
    [global::System.Xml.Serialization.XmlIncludeAttribute(typeof(CornerRDimension))]
    [global::System.Xml.Serialization.XmlIncludeAttribute(typeof(CornerCDimension))]
    [global::System.Xml.Serialization.XmlIncludeAttribute(typeof(CircleDimension))]
    [global::System.Xml.Serialization.XmlIncludeAttribute(typeof(DistanceDimension))]
    [global::System.Runtime.Serialization.KnownTypeAttribute(typeof(ArrowText))]
    [global::System.Runtime.Serialization.KnownTypeAttribute(typeof(RectangleDimension))]
    [global::System.Runtime.Serialization.KnownTypeAttribute(typeof(FreeDimension))]
    [global::System.Runtime.Serialization.KnownTypeAttribute(typeof(PadDimension))]
    [global::System.Runtime.Serialization.KnownTypeAttribute(typeof(LengthDimension))]
    [global::System.Runtime.Serialization.KnownTypeAttribute(typeof(AngleDimension))]
    [global::System.Runtime.Serialization.KnownTypeAttribute(typeof(CornerRDimension))]
    [global::System.Runtime.Serialization.KnownTypeAttribute(typeof(CornerCDimension))]
    [global::System.Runtime.Serialization.KnownTypeAttribute(typeof(CircleDimension))]
    [global::System.Runtime.Serialization.KnownTypeAttribute(typeof(DistanceDimension))]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("xsd2code.run", "1.0.0.0")]
    [global::System.SerializableAttribute()]
    [global::System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.pcbdesign.example/2011/pcb")]
    [global::System.Xml.Serialization.XmlRootAttribute(Namespace="http://schemas.pcbdesign.example/2011/pcb", IsNullable=true)]
    [global::System.Runtime.Serialization.DataContractAttribute(Name="AbstractDimension", Namespace="http://schemas.pcbdesign.example/2011/pcb")]
    [global::ProtoBuf.ProtoContractAttribute()]
    [global::ProtoBuf.ProtoIncludeAttribute(82, typeof(ArrowText))]
    [global::ProtoBuf.ProtoIncludeAttribute(83, typeof(RectangleDimension))]
    [global::ProtoBuf.ProtoIncludeAttribute(84, typeof(FreeDimension))]
    [global::ProtoBuf.ProtoIncludeAttribute(85, typeof(PadDimension))]
    [global::ProtoBuf.ProtoIncludeAttribute(86, typeof(LengthDimension))]
    [global::ProtoBuf.ProtoIncludeAttribute(87, typeof(AngleDimension))]
    [global::ProtoBuf.ProtoIncludeAttribute(88, typeof(CornerRDimension))]
    [global::ProtoBuf.ProtoIncludeAttribute(89, typeof(CornerCDimension))]
    [global::ProtoBuf.ProtoIncludeAttribute(90, typeof(CircleDimension))]
    [global::ProtoBuf.ProtoIncludeAttribute(91, typeof(DistanceDimension))]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    public abstract class AbstractDimension
        : Renrano.Data.PCB.AbstractLayerData
    {
        #region 定数
        /// <summary>
        /// 寸法に置く、現物に近似した公差の最小拡大率
        /// </summary>
        public static double MinToleranceTextScale = 0.1d;

        /// <summary>
        /// 寸法に置く、現物に近似した公差の最大拡大率
        /// </summary>
        public static double MaxToleranceTextScale = 1d;

        /// <summary>
        /// 寸法に置く、現物に近似した公差の拡大率の増減値
        /// </summary>
        public static double IncrementToleranceTextScale = 0.1d;

        /// <summary>
        /// 寸法に置く、現物に近似した公差の拡大率の表示形式
        /// </summary>
        public static string ToleranceScaleStringFormat = "{0:0.0#}";
        #endregion
        #region Fields
        // Primitives that currently make up the dimension. GetDrawObjects returns it and
        // substitutes an empty array for null; RecalcArea and the clearance methods read it only
        // through that method, so they get an empty sequence rather than null.
        protected AbstractData[] _drawObjects;
        // Delegate instance attached to the data core's object dictionaries. It is stored so the
        // BelongDataCore setter can detach exactly the instance it attached, and all three
        // serializers ignore it because it only links this object to a live core.
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::ProtoBuf.ProtoIgnoreAttribute()]
        [global::System.Runtime.Serialization.IgnoreDataMemberAttribute()]
        private AbstractDataDictionary.InstanceObjectVisualDrawingChangedEventDelegate _instance_obj_property_changed_event_handler;

        // Backing fields for the DataMember properties further down. The enumerated settings (text
        // alignment, text angle, arrow alignment, arrow type, zero suppression) are stored as
        // strings and converted by the Shared* wrappers, which look them up in each type's
        // Dictionary or parse them with ToDimensionZeroSuppressionType.
        private string fontNameField;

        private long textSizeXField;

        private long textSizeYField;

        private long textPitchField;

        private long textLineThicknessField;

        private long dimensionLineThicknessField;

        private long relativePointXField;

        private long relativePointYField;

        private string textAlignTypeField;

        private string textAngleTypeField;

        private string arrowAlignTypeField;

        private string arrowTypeField;

        // Decimal places for _to_display_text; zero gives a whole number such as "12", and any
        // negative value makes the formatted number an empty string.
        private int displayDigitField;

        private string zeroSuppressionTypeField;

        private string headerField;

        private string footerField;

        // Arrowhead length in internal units; the parameterless constructor sets 100000000.
        // _draw_arrow_common uses half of it as the barb spread, and both _get_text_offset and the
        // extension-line overshoot in _get_length_data grow with it.
        private long arrowSizeField;

        // Tolerance strings. Null or empty means that row is not drawn; when both are set
        // _get_dimension_texts builds a two-row stack, otherwise a single tolerance sits beside
        // the value.
        private string upperToleranceField;

        private string lowerToleranceField;

        // Factor applied to font size, stroke and pitch of tolerance text; the parameterless
        // constructor sets 0.5, and ModelConverter sets 0.7 when the source model qualifies.
        private double toleranceTextScaleField;
        #endregion
        /// <summary>
        /// 寸法を構成するデータを作成して返す
        /// </summary>
        public abstract System.Collections.Generic.List<Renrano.Data.PCB.AbstractData> GetDrawData();

        /// <summary>
        /// ターゲットオブジェクトの表示座標を取得する
        /// </summary>
        protected void _get_distance_dimension_point(Renrano.Type.LengthDimensionType length_dimension_type, Renrano.Type.TargetPointType target_point_type, Renrano.Data.PCB.AbstractData target_obj, System.Drawing.PointL other_point, int target_layer, string target_layer_type, ref long x, ref long y)
        {
            // Start from the object's center; every branch without special handling for the
            // requested point type returns this, so unknown item types and point types resolve to
            // the center.
            PointL dimension_point = target_obj.CenterPoint();
            if (target_obj.ItemType.Equals(Type.PCBItemType.FootPrint))
            {
                dimension_point = target_obj.CenterPoint();
            }

            // A CenterPoint request is answered for every item type before any type-specific
            // handling.
            if (target_point_type.Equals(Type.TargetPointType.CenterPoint))
            {
                x = dimension_point.X;
                y = dimension_point.Y;
                return;
            }

            // Line-shaped items expose explicit start and end coordinates; inner and outer points
            // are not handled for them and fall back to the center.
            if (target_obj.IsLineShape)
            {
                if (target_point_type.Equals(Type.TargetPointType.StartPoint))
                {
                    x = target_obj.SharedStartPointX;
                    y = target_obj.SharedStartPointY;
                    return;
                }

                if (target_point_type.Equals(Type.TargetPointType.EndPoint))
                {
                    x = target_obj.SharedEndPointX;
                    y = target_obj.SharedEndPointY;
                    return;
                }

                x = dimension_point.X;
                y = dimension_point.Y;
                return;
            }

            // Pads and vias resolve only inner and outer points geometrically; start, end and any
            // other point type use the center.
            if (target_obj.ItemType.EqualsAny(Type.PCBItemType.PadStack, Type.PCBItemType.ViaStack))
            {
                // The inner and outer branches are identical at this level;
                // _get_dimension_point_to_pad_or_drill reads target_point_type itself to pick the
                // near edge or the far edge.
                if (target_point_type.Equals(Type.TargetPointType.InnerPoint))
                {
                    // The (PadStack) cast throws InvalidCastException for a ViaStack object that
                    // is not also a PadStack instance.
                    PointL intersection = _get_dimension_point_to_pad_or_drill(length_dimension_type, target_point_type, target_layer, target_layer_type, (PadStack)target_obj, other_point);

                    PointL center = target_obj.CenterPoint();
                    // On an axis where the other end shares the center's coordinate, the center
                    // value is kept instead of the intersection's. Example: center (0,0),
                    // other_point (0,500) and intersection (30,40) give (0,40), so a vertical
                    // measurement does not pick up the outline's X.
                    x = center.X.Equals(other_point.X) ? center.X : intersection.X;
                    y = center.Y.Equals(other_point.Y) ? center.Y : intersection.Y;
                    return;
                }

                if (target_point_type.Equals(Type.TargetPointType.OuterPoint))
                {
                    PointL intersection = _get_dimension_point_to_pad_or_drill(length_dimension_type, target_point_type, target_layer, target_layer_type, (PadStack)target_obj, other_point);

                    PointL center = target_obj.CenterPoint();
                    x = center.X.Equals(other_point.X) ? center.X : intersection.X;
                    y = center.Y.Equals(other_point.Y) ? center.Y : intersection.Y;
                    return;
                }

                x = dimension_point.X;
                y = dimension_point.Y;
                return;
            }

            // Full circles resolve inner and outer points through the arc helper, which intersects
            // the circle with a line through the center toward other_point; start and end are not
            // handled and return the center.
            if (target_obj.ItemType.Equals(Type.PCBItemType.Circle))
            {
                if (target_point_type.Equals(Type.TargetPointType.InnerPoint))
                {
                    PointL intersection = _get_dimension_point_to_arc(length_dimension_type, target_point_type, target_obj, other_point);

                    PointL center = target_obj.CenterPoint();
                    x = center.X.Equals(other_point.X) ? center.X : intersection.X;
                    y = center.Y.Equals(other_point.Y) ? center.Y : intersection.Y;
                    return;
                }

                if (target_point_type.Equals(Type.TargetPointType.OuterPoint))
                {
                    PointL intersection = _get_dimension_point_to_arc(length_dimension_type, target_point_type, target_obj, other_point);

                    PointL center = target_obj.CenterPoint();
                    x = center.X.Equals(other_point.X) ? center.X : intersection.X;
                    y = center.Y.Equals(other_point.Y) ? center.Y : intersection.Y;
                    return;
                }

                x = dimension_point.X;
                y = dimension_point.Y;
                return;
            }

            // Arcs combine both behaviours: start and end come from the shared endpoint
            // coordinates like line shapes, inner and outer from the same arc helper as circles.
            if (target_obj.ItemType.Equals(Type.PCBItemType.Arc))
            {
                if (target_point_type.Equals(Type.TargetPointType.StartPoint))
                {
                    x = target_obj.SharedStartPointX;
                    y = target_obj.SharedStartPointY;
                    return;
                }

                if (target_point_type.Equals(Type.TargetPointType.EndPoint))
                {
                    x = target_obj.SharedEndPointX;
                    y = target_obj.SharedEndPointY;
                    return;
                }

                if (target_point_type.Equals(Type.TargetPointType.InnerPoint))
                {
                    PointL intersection = _get_dimension_point_to_arc(length_dimension_type, target_point_type, target_obj, other_point);

                    PointL center = target_obj.CenterPoint();
                    x = center.X.Equals(other_point.X) ? center.X : intersection.X;
                    y = center.Y.Equals(other_point.Y) ? center.Y : intersection.Y;
                    return;
                }

                // Arcの外周は、Circleと概ね同じアルゴリズム
                if (target_point_type.Equals(Type.TargetPointType.OuterPoint))
                {
                    PointL intersection = _get_dimension_point_to_arc(length_dimension_type, target_point_type, target_obj, other_point);

                    PointL center = target_obj.CenterPoint();
                    x = center.X.Equals(other_point.X) ? center.X : intersection.X;
                    y = center.Y.Equals(other_point.Y) ? center.Y : intersection.Y;
                    return;
                }

                x = dimension_point.X;
                y = dimension_point.Y;
                return;
            }

            x = dimension_point.X;
            y = dimension_point.Y;
            return;
        }

        /// <summary>
        /// 円弧の中心線上の交点の座標を取得する
        /// </summary>
        protected PointL _get_dimension_point_to_arc(Renrano.Type.LengthDimensionType length_dimension_type, Renrano.Type.TargetPointType target_point_type, Renrano.Data.PCB.AbstractData arc, PointL other_point)
        {
            // Only the inner and outer point types produce an edge point; any other type returns
            // the arc's center. Horizontal and vertical measurements pick an extreme vertex of the
            // outline, while other measurement types intersect the arc with the line through the
            // center toward other_point.
            var arc_center = arc.CenterPoint();
            // Outline vertices of the coordinate area; the extreme-vertex helpers read element 0
            // before looping, so this array must not be empty.
            var target_vertices = arc.GetArea(AbstractData.AreaStates.Coordinate).GetOutlines().ToArray();
            // 最矩形の範囲で座標を返すパターン
            if (target_point_type.Equals(Type.TargetPointType.InnerPoint))
            {
                if (length_dimension_type.Equals(Type.LengthDimensionType.Horizontal))
                {
                    // The inner point is the extreme facing other_point. Example: center X 1000
                    // and other_point X 0 put the other end on the smaller-X side, so the
                    // smallest-X vertex is returned; the outer branch below mirrors this choice.
                    if (arc_center.X > other_point.X)
                        return _get_left_vertice(target_vertices);
                    return _get_right_vertice(target_vertices);
                }

                // _get_top_vertice returns the smallest Y, so when the center's Y exceeds
                // other_point's Y the vertex nearest other_point along Y is taken.
                if (length_dimension_type.Equals(Type.LengthDimensionType.Vertical))
                {
                    if (arc_center.Y > other_point.Y)
                        return _get_top_vertice(target_vertices);
                    return _get_bottom_vertice(target_vertices);
                }

                // For other measurement types the candidates are the arc's crossings with a long
                // line through the center, and the one nearest the reference point returned in
                // temp_other_point wins; _get_nearest_vertice requires at least one candidate.
                var collision = _calc_cross_point_of_line_and_arc(arc, other_point, arc_center, out var temp_other_point);
                return _get_nearest_vertice(collision, temp_other_point);
            }

            // Outer mirrors the inner choices: the extreme vertex on the side away from
            // other_point, or the candidate farthest from the reference point.
            if (target_point_type.Equals(Type.TargetPointType.OuterPoint))
            {
                if (length_dimension_type.Equals(Type.LengthDimensionType.Horizontal))
                {
                    if (arc_center.X > other_point.X)
                        return _get_right_vertice(target_vertices);
                    return _get_left_vertice(target_vertices);
                }

                if (length_dimension_type.Equals(Type.LengthDimensionType.Vertical))
                {
                    if (arc_center.Y > other_point.Y)
                        return _get_bottom_vertice(target_vertices);
                    return _get_top_vertice(target_vertices);
                }

                var collision = _calc_cross_point_of_line_and_arc(arc, other_point, arc_center, out var temp_other_point);
                return _get_farthest_vertice(collision.ToArray(), temp_other_point);
            }

            // Point types other than inner and outer return the center unchanged.
            return arc_center;
        }

        // Returns candidate points where the line through the arc's center toward other_point
        // crosses the arc, plus the arc's own endpoints; temp receives the reference point callers
        // use to choose nearest or farthest. The test segment runs from two radii behind the
        // center to two radii beyond the projected other point, so it covers the full diameter
        // along that direction even when other_point lies inside the circle.
        private PointL[] _calc_cross_point_of_line_and_arc(Renrano.Data.PCB.AbstractData arc, PointL other_point, PointL arc_center, out PointL temp)
        {
            var rotated_other_point = arc_center.X;
            var rotated_other_point_y = arc_center.Y;
            var angle_o2other_point = Math.Instance.GetAngleOfRightAngledTriangle(arc_center.X, arc_center.Y, other_point.X, other_point.Y);
            // Arc endpoints are seeded as candidates so a pick still exists when the line does not
            // reach the arc's span; a full circle starts with no candidates.
            var clc_collision = arc.ItemType.Equals(Type.PCBItemType.Arc) ? new[] { arc.GetStartPoint(), arc.GetEndPoint() } : new PointL[0];

            // 座標を指示角度の逆へ移動させる
            var arc_radius = arc.SharedRadius;
            // Moves the segment start two radii from the center on the side opposite other_point.
            // Example: radius 50 puts the start 100 units behind the center.
            rotated_other_point -= (long)(System.Math.Cos(Converter.UnitConverterD.Du2Radian(angle_o2other_point)) * arc_radius) * 2;
            rotated_other_point_y -= (long)(System.Math.Sin(Converter.UnitConverterD.Du2Radian(angle_o2other_point)) * arc_radius) * 2;

            // temp is the reference point: other_point projected through
            // _get_rotated_theta_center_point, then pushed a further two radii outward, so it lies
            // beyond the circle on other_point's side.
            temp = _get_rotated_theta_center_point(arc_center, other_point);
            temp.X += (long)(System.Math.Cos(Converter.UnitConverterD.Du2Radian(angle_o2other_point)) * arc_radius) * 2;
            temp.Y += (long)(System.Math.Sin(Converter.UnitConverterD.Du2Radian(angle_o2other_point)) * arc_radius) * 2;

            // ターゲット円孤と交わる座標が存在するなら、その回転量をArcのCollisionへ反映する
            var target_start_angle = arc.SharedIsClockwise ? arc.SharedEndAngle : arc.SharedStartAngle;
            var target_end_angle = arc.SharedIsClockwise ? arc.SharedStartAngle : arc.SharedEndAngle;

            // For clockwise arcs the start and end angles are passed swapped; when LineToArc
            // reports a hit, each returned crossing is added to the candidates.
            if (Calc.CrossTest.Instance.LineToArc(rotated_other_point, rotated_other_point_y, temp.X, temp.Y, arc.SharedPointX, arc.SharedPointY, arc.SharedRadius, target_start_angle, target_end_angle, out var output_temp_xs, out var output_temp_ys))
            {
                // Iterating up to the shorter output array keeps each X paired with the Y at the
                // same index even if the lengths differ.
                for (var i = 0; i < System.Math.Min(output_temp_xs.Length, output_temp_ys.Length); i++)
                {
                    var temp_x = output_temp_xs[i];
                    var temp_y = output_temp_ys[i];
                    var rotated_cross_point = new PointL(temp_x, temp_y);
                    // Union skips points the default equality comparer already finds among the
                    // candidates, such as a crossing equal to an arc endpoint.
                    clc_collision = clc_collision.Union(new[] { rotated_cross_point }).ToArray();
                }
            }

            return clc_collision;
        }

        // Finds the edge point of a pad stack or via: the land on target_layer is used when a
        // layer type is given, otherwise the whole pad stack's outline. Non-edge point types
        // return a center; inner returns the facing extreme or the nearest crossing, outer the far
        // extreme or the farthest crossing.
        private PointL _get_dimension_point_to_pad_or_drill(Renrano.Type.LengthDimensionType length_dimension_type, Renrano.Type.TargetPointType target_point_type, int target_layer, string target_layer_type, PadStack padstack, PointL other_point)
        {
            // Receive the crossing point from LineToLine; each successful test overwrites them.
            long output_x = 0;
            long output_y = 0;
            AbstractData target_land = null;
            // Without a layer type no land is looked up, and the pad stack's own center and
            // precise area are used further down.
            if (!string.IsNullOrEmpty(target_layer_type))
            {
                target_land = padstack.GetPad(target_layer, target_layer_type);
                // 該当するパッドがなければ、ドリルか仮のパッドを使う
                if (target_land == null)
                {
                    // "Drill" falls back to the pad stack's drill; any other type gets a RoundPad
                    // built with zero coordinates and size on target_layer, so this branch never
                    // leaves the land null unless SharedDrill is null.
                    if (target_layer_type == "Drill")
                        target_land = padstack.SharedDrill;
                    else
                        target_land = new RoundPad(0, 0, 0, target_layer, "Electric");
                }
            }

            // Nullが指定されたパッドスタック/ビアの重心を返却する
            if (target_land == null)
            {
                // Start, end and center requests end here: the pad stack's center when no land was
                // chosen, otherwise the land's center.
                if (!target_point_type.Equals(Type.TargetPointType.InnerPoint) && !target_point_type.Equals(Type.TargetPointType.OuterPoint))
                    return padstack.CenterPoint();
            }
            else
            {
                if (!target_point_type.Equals(Type.TargetPointType.InnerPoint) && !target_point_type.Equals(Type.TargetPointType.OuterPoint))
                    return target_land.CenterPoint();
            }

            // RectangleやPrecise領域で座標を返すパターン
            var padstack_center = padstack.CenterPoint();
            // Geometry source for the edge search: the chosen land when there is one, else the
            // whole pad stack. The vertex helpers read element 0, so the precise area must have at
            // least one vertex.
            var target_vertices = padstack.GetPresiseArea();
            if (target_land != null)
            {
                padstack_center = target_land.CenterPoint();
                target_vertices = target_land.GetPresiseArea();
            }

            // Horizontal and vertical use the same facing-side rules as
            // _get_dimension_point_to_arc; other measurement types cast a segment from the center
            // toward the projected other point.
            if (target_point_type.Equals(Type.TargetPointType.InnerPoint))
            {
                if (length_dimension_type.Equals(Type.LengthDimensionType.Horizontal))
                {
                    if (padstack_center.X > other_point.X)
                        return _get_left_vertice(target_vertices);
                    return _get_right_vertice(target_vertices);
                }

                if (length_dimension_type.Equals(Type.LengthDimensionType.Vertical))
                {
                    if (padstack_center.Y > other_point.Y)
                        return _get_top_vertice(target_vertices);
                    return _get_bottom_vertice(target_vertices);
                }

                // Reference point on the line from the center toward other_point, used both as the
                // segment end and as the distance reference for the nearest pick.
                var temp_other_point = _get_rotated_theta_center_point(padstack_center, other_point);
                for (var j = 0; j < target_vertices.Count(); j++)
                {
                    var j_1 = j + 1;
                    // Wrapping the successor index to 0 closes the polygon, so the edge from the
                    // last vertex back to the first is tested too. Example: with four vertices the
                    // edges tested are 0-1, 1-2, 2-3 and 3-0.
                    if (j_1 >= target_vertices.Count())
                        j_1 = 0;

                    if (Calc.CrossTest.Instance.LineToLine(padstack_center.X, padstack_center.Y, temp_other_point.X, temp_other_point.Y, target_vertices[j].X, target_vertices[j].Y, target_vertices[j_1].X, target_vertices[j_1].Y, out output_x, out output_y))
                    {
                        // Only the first crossing found is appended; the nearest pick then runs
                        // over the outline vertices plus that crossing, so a vertex closer to the
                        // reference than the crossing still wins.
                        target_vertices = target_vertices.Concat(new[] { new PointL(output_x, output_y) }).ToArray();
                        break;
                    }
                }

                return _get_nearest_vertice(target_vertices, temp_other_point);
            }

            // Outer uses the far-side extreme for horizontal and vertical; otherwise the segment
            // is cast from well behind the center so crossings on the far side of the outline are
            // found.
            if (target_point_type.Equals(Type.TargetPointType.OuterPoint))
            {
                if (length_dimension_type.Equals(Type.LengthDimensionType.Horizontal))
                {
                    if (padstack_center.X > other_point.X)
                        return _get_right_vertice(target_vertices);
                    return _get_left_vertice(target_vertices);
                }

                if (length_dimension_type.Equals(Type.LengthDimensionType.Vertical))
                {
                    if (padstack_center.Y > other_point.Y)
                        return _get_bottom_vertice(target_vertices);
                    return _get_top_vertice(target_vertices);
                }

                // The segment end is the projected other point; its start begins at the center and
                // is pulled back below once a size is known.
                var temp_other_point = _get_rotated_theta_center_point(padstack_center, other_point);
                var rotated_other_point = padstack_center.X;
                var rotated_other_point_y = padstack_center.Y;

                // 外周を操作するものに限り、距離の最遠点や衝突点を中心に持ってくる処理が必要
                var measure_radius = 0L;
                var process_padstacks = new List<PointL>();

                // 直径の算出
                if (target_land == null)
                {
                    foreach (var after_land in padstack.SharedInnerObjects.AllObjects)
                    {
                        var layer = after_land.SharedLayer;
                        if (layer.Equals(target_layer))
                        {
                            // Radius when set, otherwise the larger of height and width. Example:
                            // a round land of radius 300 gives 300; a land with radius 0, width
                            // 800 and height 500 gives 800. The largest value over all inner
                            // objects on target_layer is kept.
                            var diametar = (after_land.SharedRadius == 0) ? System.Math.Max(after_land.SharedHeight, after_land.SharedWidth) : after_land.SharedRadius;
                            if (diametar != 0)
                                measure_radius = System.Math.Max(measure_radius, diametar);
                        }
                    }

                    // No inner object on the layer had a nonzero size, so the larger side of the
                    // pad stack's bounding area is used instead.
                    if (measure_radius == 0)
                    {
                        var area = padstack.GetArea();
                        measure_radius = System.Math.Max(area.Height, area.Width);
                    }
                }
                else
                {
                    // Same size rule for the chosen land; a land whose radius, width and height
                    // are all zero falls back to the largest center-to-vertex distance of its
                    // precise area.
                    measure_radius = (target_land.SharedRadius == 0) ? System.Math.Max(target_land.SharedHeight, target_land.SharedWidth) : target_land.SharedRadius;
                    if (measure_radius == 0)
                    {
                        foreach (var v in target_vertices)
                        {
                            var diametar = Math.Instance.DiagonalEx(padstack_center, v);
                            if (measure_radius < diametar)
                                measure_radius = diametar;
                        }
                    }
                }

                // 座標を指示角度の逆へ移動させる
                if (measure_radius > 0)
                {
                    // Pulls the segment start two measure_radius lengths behind the center, away
                    // from other_point, so the segment passes through the whole outline. A
                    // measure_radius of 0 leaves the start at the center.
                    var angle = Math.Instance.GetAngleOfRightAngledTriangle(padstack_center.X, padstack_center.Y, other_point.X, other_point.Y);
                    rotated_other_point -= (long)(System.Math.Cos(Converter.UnitConverterD.Du2Radian(angle)) * measure_radius) * 2;
                    rotated_other_point_y -= (long)(System.Math.Sin(Converter.UnitConverterD.Du2Radian(angle)) * measure_radius) * 2;
                }

                // 当該ターゲットと交わる座標が存在するなら、その回転量をターゲットパッドのCollisionへ反映する
                for (var i = 0; i < target_vertices.Count(); i++)
                {
                    var i_1 = i + 1;
                    if (i_1 >= target_vertices.Count())
                        i_1 = 0;

                    // Unlike the inner case, every edge is tested and every crossing is collected.
                    if (Calc.CrossTest.Instance.LineToLine(rotated_other_point, rotated_other_point_y, temp_other_point.X, temp_other_point.Y, target_vertices[i].X, target_vertices[i].Y, target_vertices[i_1].X, target_vertices[i_1].Y, out output_x, out output_y))
                    {
                        var rotated_cross_point = new PointL(output_x, output_y);
                        process_padstacks.Add(rotated_cross_point);
                    }
                }

                // The crossing farthest from the reference lies on the far side of the outline;
                // with no crossing, the farthest outline vertex is used.
                if (process_padstacks.Count > 0)
                    return _get_farthest_vertice(process_padstacks.ToArray(), temp_other_point);
                return _get_farthest_vertice(target_vertices, temp_other_point);
            }

            return padstack_center;
        }

        // Returns the vertex with the smallest X; ties keep the earliest vertex. Element 0 is read
        // before the loop, so an empty array throws IndexOutOfRangeException.
        private PointL _get_left_vertice(PointL[] vertices)
        {
            var min_index = 0;
            var min = vertices[min_index].X;
            var m = 1;
            for (; m < vertices.Count(); m++)
            {
                var v = vertices[m].X;
                if (min > v)
                {
                    min = v;
                    min_index = m;
                }
            }

            return vertices[min_index];
        }

        // Returns the vertex with the largest X, ties keeping the earliest. Example: X values 5,
        // 9, 9, 2 return the vertex at index 1.
        private PointL _get_right_vertice(PointL[] vertices)
        {
            var min_index = 0;
            var max = vertices[min_index].X;
            var m = 1;
            for (; m < vertices.Count(); m++)
            {
                var v = vertices[m].X;
                if (max < v)
                {
                    max = v;
                    min_index = m;
                }
            }

            return vertices[min_index];
        }

        // Returns the vertex with the smallest Y, ties keeping the earliest; callers treat it as
        // the top side.
        private PointL _get_top_vertice(PointL[] vertices)
        {
            var min_index = 0;
            var max = vertices[min_index].Y;
            var m = 1;
            for (; m < vertices.Count(); m++)
            {
                var v = vertices[m].Y; // 反転した座標系
                if (max > v)
                {
                    max = v;
                    min_index = m;
                }
            }

            return vertices[min_index];
        }

        // Returns the vertex with the largest Y, ties keeping the earliest; callers treat it as
        // the bottom side.
        private PointL _get_bottom_vertice(PointL[] vertices)
        {
            var min_index = 0;
            var min = vertices[min_index].Y;
            var m = 1;
            for (; m < vertices.Count(); m++)
            {
                var v = vertices[m].Y; // 反転した座標系
                if (min < v)
                {
                    min = v;
                    min_index = m;
                }
            }

            return vertices[min_index];
        }

        // Returns the vertex whose Diagonal distance to other_point is largest; ties keep the
        // earliest, and the array must not be empty.
        private PointL _get_farthest_vertice(PointL[] vertices, PointL other_point)
        {
            var min_index = 0;
            var max = Math.Instance.Diagonal(vertices[min_index].X, vertices[min_index].Y, other_point.X, other_point.Y, true);
            var m = 1;
            for (; m < vertices.Count(); m++)
            {
                var diagoanl_v = Math.Instance.Diagonal(vertices[m].X, vertices[m].Y, other_point.X, other_point.Y, true);
                if (max < diagoanl_v)
                {
                    max = diagoanl_v;
                    min_index = m;
                }
            }

            return vertices[min_index];
        }

        // Returns the vertex whose Diagonal distance to other_point is smallest, with the same tie
        // and non-empty rules as the farthest search.
        private PointL _get_nearest_vertice(PointL[] vertices, PointL other_point)
        {
            var min_index = 0;
            var min = Math.Instance.Diagonal(vertices[min_index].X, vertices[min_index].Y, other_point.X, other_point.Y, true);
            var m = 1;
            for (; m < vertices.Count(); m++)
            {
                var diagoanl_v = Math.Instance.Diagonal(vertices[m].X, vertices[m].Y, other_point.X, other_point.Y, true);
                if (min > diagoanl_v)
                {
                    min = diagoanl_v;
                    min_index = m;
                }
            }

            return vertices[min_index];
        }

        // Rotates other_point about center by the negative of its own angle, keeps that result's X
        // but replaces its Y with the center's Y, then rotates the point back by the angle. The
        // result lies on the line leaving the center at that angle, which the crossing tests use
        // as the direction toward other_point.
        private PointL _get_rotated_theta_center_point(PointL center, PointL other_point)
        {
            var angle = Math.Instance.GetAngleOfRightAngledTriangle(center.X, center.Y, other_point.X, other_point.Y);
            var rotated_other_point_v = Math.Instance.GetRotatedPoint(center, other_point.X, other_point.Y, -angle); // angleオフセットのマイナス
            return Math.Instance.GetRotatedPoint(center, rotated_other_point_v.X, center.Y, angle); // centerはangleで回転させる(Y軸はあらかじめintersectionに合わせている)
        }

        /// <summary>
        /// 入力値をテキストの傾きに適する角度に修正して返却する
        /// </summary>
        protected virtual long _normalize_text_angle(long angle)
        {
            var temp_angle = Math.Instance.NormalizeAngle(angle);
            // Bands after normalization: up to 90000000000 is kept; above that up to 180000000000
            // gets 180000000000 added; above that up to 270000000000 gets it subtracted; higher
            // values are kept. Example: 120000000000 becomes 300000000000 and 200000000000 becomes
            // 20000000000, both inside the kept bands.
            if (temp_angle <= 90000000000L)
                return temp_angle;
            if (temp_angle <= 180000000000L)
                return temp_angle + 180000000000L; // 逆さまにならないよう回転して返却する
            if (temp_angle <= 270000000000L)
                return temp_angle - 180000000000L; // 逆さまにならないよう回転して返却する
            return temp_angle;
        }

        protected List<AbstractData> _get_dimension_text_common(long line_x_1, long line_y_1, long line_x_2, long line_y_2, string text, long x, long y, long arrow_angle, Renrano.Type.Align align)
        {
            // Builds the text block and the dimension line between (line_x_1,line_y_1) and
            // (line_x_2,line_y_2), with the text centered on (x,y).
            var result = new List<AbstractData>();
            // The incoming angle is the line's direction; _get_text_angle replaces it with the
            // angle the text-angle setting prescribes before any layout.
            arrow_angle = _get_text_angle(arrow_angle);
            var offset = _get_text_offset();
            var texts = _get_dimension_texts(text, x, y, arrow_angle, offset, align);
            result.AddRange(texts);
            // Text laid across the line would cover it, so the line is cut around the text: the
            // union of the text shapes, adjusted by -offset through ToMargin, becomes the mask
            // passed to _get_dimension_arrow_line_.
            if (_is_need_bone() == false)
            {
                var temp = new MaximalAreaBuilder();
                foreach (var ad in texts)
                {
                    var area = ad.GetArea(AbstractData.AreaStates.Shape);
                    temp.AddArea(area);
                }

                var mask_area = temp.BuildClass().ToMargin(-offset);
                result.AddRange(_get_dimension_arrow_line_(line_x_1, line_y_1, line_x_2, line_y_2, x, y, mask_area));
                return result; // この場合、１本の矢印を書いてはいけない
            }

            // When _is_need_bone is true, _get_offset_addon has already shifted the text off the
            // line by half its height plus the offset, so the line is drawn whole.
            result.Add(new Line(ID, line_x_1, line_y_1, line_x_2, line_y_2, Renrano.Type.LineType.Solid, SharedDimensionLineThickness, SharedLayer, SharedLayerType));
            return result;
        }

        /// <summary>
        /// 矢印の芯線を描画すべきか判定する
        /// </summary>
        protected bool _is_need_bone()
        {
            // True only when the text follows the dimension angle and sits on top of or below the
            // line; every other combination places text across the line, which then has to be cut
            // around it.
            if (SharedDimensionTextAngleType.Equals(DimensionTextAngleType.AngleDimension))
            {
                if (SharedDimensionTextAlignType.Equals(Type.DimensionTextAlignType.LineTop))
                    return true;
                if (SharedDimensionTextAlignType.Equals(Type.DimensionTextAlignType.LineBottom))
                    return true;
            }

            return false;
        }

        protected long _get_text_offset()
        {
            var start_length = Converter.UnitConverterD.Mm2Du(0.1);
            var dimension_thickness = SharedTextLineThickness / 2;
            var base_height = (SharedArrowSize + SharedDimensionLineThickness) / 2;
            return start_length + dimension_thickness + base_height;
        }

        protected List<Renrano.Data.PCB.AbstractData> _get_dimension_texts(string text, long text_x, long text_y, long draw_angle, long text_offset, Renrano.Type.Align align)
        {
            // Builds each piece at the origin relative to the union of pieces built so far, so
            // order matters: tolerances go right of the value, the header left of value plus
            // tolerances, the footer right of everything before it. The whole block is then
            // centered on the origin, rotated and moved to its anchor.
            var result = new List<AbstractData>();
            var area_builder = new MaximalAreaBuilder();
            // Main value text at full size, centered on the origin; its area seeds the union the
            // other pieces are placed against.
            var before_text = _get_text(text);
            result.Add(before_text);
            area_builder.AddArea(before_text.GetArea(Data.PCB.AbstractData.AreaStates.Shape));
            // （上辺）誤差と（下辺）誤差を両方持つ場合は、複数行の公差をつくる
            if (!string.IsNullOrEmpty(UpperTolerance) && !string.IsNullOrEmpty(LowerTolerance))
            {
                // Exactly one of the three tolerance branches runs, or none when both strings are
                // empty.
                var base_area = area_builder.BuildClass();
                var tolerances = _get_tolerance_text(base_area);
                result.AddRange(tolerances);
                foreach (var after_text in tolerances)
                {
                    area_builder.AddArea(after_text.GetArea(Data.PCB.AbstractData.AreaStates.Shape));
                }
            }

            // （上辺）誤差があるが、下辺がないの公差をつくる
            else if (!string.IsNullOrEmpty(UpperTolerance) && string.IsNullOrEmpty(LowerTolerance))
            {
                var base_area = area_builder.BuildClass();
                var tolerance = _get_upper_tolerance_text(base_area);
                result.Add(tolerance);
                area_builder.AddArea(tolerance.GetArea(Data.PCB.AbstractData.AreaStates.Shape));
            }

            // （上辺）誤差がないが、下辺があるの公差をつくる
            else if (string.IsNullOrEmpty(UpperTolerance) && !string.IsNullOrEmpty(LowerTolerance))
            {
                var base_area = area_builder.BuildClass();
                var tolerance = _get_lower_tolerance_text(base_area);
                result.Add(tolerance);
                area_builder.AddArea(tolerance.GetArea(Data.PCB.AbstractData.AreaStates.Shape));
            }

            // 接頭辞がある場合
            if (!string.IsNullOrEmpty(Header))
            {
                // The header sits left of the current union, which already includes any
                // tolerances.
                var base_area = area_builder.BuildClass();
                var header = _get_header_text(base_area);
                result.Add(header);
                area_builder.AddArea(header.GetArea(Data.PCB.AbstractData.AreaStates.Shape));
            }

            // 接尾辞がある場合
            if (!string.IsNullOrEmpty(Footer))
            {
                // The footer sits right of the current union, so it follows the tolerances instead
                // of overlapping them.
                var base_area = area_builder.BuildClass();
                var footer = _get_footer_text(base_area);
                result.Add(footer);
                area_builder.AddArea(footer.GetArea(Data.PCB.AbstractData.AreaStates.Shape));
            }

            // 文字列を（中心の位置に）集約して矩形を作る
            var area = area_builder.BuildClass();
            // Center of the unrotated block; area is reused below for the offset and alignment
            // sizes, so those use the text's own width and height rather than its rotated bounding
            // box.
            var center = area.GetCenterPointClass();
            // センターを原点中心に合わせるよう図形を移動させる
            foreach (var ad in result)
            {
                // Centering before rotating makes the rotation turn the block about its own
                // center; rotating first would swing it around the origin and displace it.
                ad.Move(-center.X, -center.Y);
            }

            // 回転させる
            foreach (var ad in result)
            {
                ad.Rotate(new PointL(0, 0), draw_angle, false);
            }

            // ターゲットするテキスト位置の修正、オフセットを適用する
            var after_x = text_x;
            var after_y = text_y;
            // オフセットを適用する
            var offset_addon = _get_offset_addon(draw_angle, text_offset, area);
            after_x += offset_addon.X;
            after_y += offset_addon.Y;
            // テキストのオフセット調整を適用する
            var text_align_addon = _get_text_align_addon(draw_angle, align, area);
            after_x += text_align_addon.X;
            after_y += text_align_addon.Y;
            foreach (var ad in result)
            {
                // Every piece gets the same translation, so their relative layout is preserved.
                ad.Move(after_x, after_y);
            }

            return result;
        }

        /// <summary>
        /// 長さや座標を表示用の文字列に変換して返却する
        /// </summary>
        protected string _to_display_text(long value)
        {
            // Converts the internal length to the display unit, formats it with SharedDisplayDigit
            // decimals, then applies zero suppression. Example: a value converting to 1.5 with 3
            // digits formats as "1.500", which Trailing turns into "1.5".
            var dispnum = Converter.UnitConverterD.Du2SomeUnit(SharedDisplayUnit, value);
            string after;
            // string.Format uses the current culture, so the '.' checks in _suppress_zero trim
            // decimals only when that culture's separator is a period.
            if (SharedDisplayDigit >= 0)
                after = string.Format("{0:f" + SharedDisplayDigit.ToString() + "}", dispnum);
            else
                after = string.Empty;
            return _suppress_zero(after);
        }

        /// <summary>
        /// ０除去設定に応じて表示用の文字列から、不要な０を取り除く
        /// </summary>
        protected string _suppress_zero(string value)
        {
            // None, and any bit type not listed, returns the string unchanged.
            switch (SharedDimensionZeroSuppressionType.ToBitType())
            {
                case DimensionZeroSuppressionType.BitType.Both:
                    // Both removes leading and trailing zeros and a dangling point. Example:
                    // "0.500" becomes ".5" and "0.000" becomes an empty string. A leading '-'
                    // stops TrimStart, so "-0.5" keeps its zero.
                    value = value.TrimStart('0');
                    if (value.Contains('.'))
                    {
                        value = value.TrimEnd('0');
                        value = value.TrimEnd('.');
                    }

                    break;
                case DimensionZeroSuppressionType.BitType.Leading:
                    value = value.TrimStart('0');
                    break;
                case DimensionZeroSuppressionType.BitType.Trailing:
                    // Trailing zeros are removed only when a '.' is present, so an integer such as
                    // "10" is not cut to "1".
                    if (value.Contains('.'))
                    {
                        value = value.TrimEnd('0');
                        value = value.TrimEnd('.');
                    }

                    break;
            }

            return value;
        }

        // Creates a fresh full-size Text each call and sets the string only when it differs,
        // refreshing its drawing data so GetArea measures the new string.
        private AbstractData _get_text(string text)
        {
            var text_font = _get_tolerance_text_scaled_font();
            var text_data = text_font;
            if (text_data.SharedText != text)
            {
                text_data.SharedText = text;
                text_data.RefreshDrawData();
            }

            return text_data;
        }

        private List<AbstractData> _get_tolerance_text(RectangleLClass area)
        {
            // Stacks both tolerances in one column right of the value: each is placed by its own
            // builder, then the upper moves by +Height/1.3 and the lower by -Height/1.3 in Y.
            // Example: a tolerance 130 high is shifted by 100 either way.
            var temp = new List<AbstractData>();
            var upper = _get_upper_tolerance_text(area);
            var lower = _get_lower_tolerance_text(area);
            // The builders set SharedAlign after their own refresh, so refreshing again here makes
            // GetArea reflect the LeftCenter alignment before the heights are measured.
            upper.RefreshDrawData();
            lower.RefreshDrawData();
            var uarea = upper.GetArea(AbstractData.AreaStates.Shape);
            var larea = lower.GetArea(AbstractData.AreaStates.Shape);
            var uoffset = (long)((uarea.Height / 1.3)); // 文字の回転は文字左下基本、文字左中央がベースポイント
            upper.Move(0, uoffset);
            var loffset = (long)((larea.Height / 1.3)); // 文字の回転は文字左下基本、文字左中央がベースポイント
            lower.Move(0, -loffset);
            temp.Add(upper);
            temp.Add(lower);
            return temp;
        }

        // Tolerance text uses the scaled font, is trimmed, left-aligned and placed at the union's
        // right edge plus the scaled pitch gap; the lower-tolerance builder below differs only in
        // the string it reads.
        private AbstractData _get_upper_tolerance_text(RectangleLClass area)
        {
            var fond = _get_tolerance_text_scaled_font(SharedToleranceTextScale);
            fond.SharedText = SharedUpperTolerance.Trim();
            fond.RefreshDrawData();
            fond.SharedAlign = Type.Align.LeftCenter;
            var x = area.Right;
            var offset = _get_text_pitch(SharedToleranceTextScale);
            fond.Move(x + offset, 0);
            return fond;
        }

        private AbstractData _get_lower_tolerance_text(RectangleLClass area)
        {
            var fond = _get_tolerance_text_scaled_font(SharedToleranceTextScale);
            fond.SharedText = SharedLowerTolerance.Trim();
            fond.RefreshDrawData();
            fond.SharedAlign = Type.Align.LeftCenter;
            var x = area.Right;
            var offset = _get_text_pitch(SharedToleranceTextScale);
            fond.Move(x + offset, 0);
            return fond;
        }

        // The header uses the full-size font and right alignment and is placed the pitch gap left
        // of the union's left edge; the footer builder mirrors it on the right side with left
        // alignment.
        private AbstractData _get_header_text(RectangleLClass area)
        {
            var font = _get_tolerance_text_scaled_font();
            font.SharedText = SharedHeader;
            font.RefreshDrawData();
            font.SharedAlign = Type.Align.RightCenter;
            var x = area.Left;
            var offset = _get_text_pitch();
            font.Move(x - offset, 0);
            return font;
        }

        private AbstractData _get_footer_text(RectangleLClass area)
        {
            var font = _get_tolerance_text_scaled_font();
            font.SharedText = SharedFooter;
            font.RefreshDrawData();
            font.SharedAlign = Type.Align.LeftCenter;
            var x = area.Right;
            var offset = _get_text_pitch();
            font.Move(x + offset, 0);
            return font;
        }

        // Scales size, stroke and pitch by times, truncating to long. Example: TextSizeX 1000 with
        // times 0.5 gives 500. The Text starts empty and MiddleCenter at (0,0) on this dimension's
        // layer.
        private Text _get_tolerance_text_scaled_font(double times = 1)
        {
            var sx = (long)(SharedTextSizeX * times);
            var sy = (long)(SharedTextSizeY * times);
            var lt = (long)(SharedTextLineThickness * times);
            var p = (long)(SharedTextPitch * times);
            return new Text(ID, string.Empty, SharedFontName, 0, 0, sx, sy, 0, lt, false, false, false, false, SharedTextType, p, Renrano.Type.Align.MiddleCenter, Layer, LayerType);
        }

        // Only AngleDimension text with LineTop or LineBottom is offset, by half the block height
        // plus text_offset perpendicular to the text, LineBottom using the negative distance.
        // Every other case returns (0,0).
        private PointL _get_offset_addon(long draw_angle, long text_offset, RectangleLClass area)
        {
            if (SharedDimensionTextAngleType.Equals(Type.DimensionTextAngleType.AngleDimension))
            {
                var offset = (area.Height / 2) + text_offset;
                if (SharedDimensionTextAlignType.Equals(Type.DimensionTextAlignType.LineTop))
                    return Math.Instance.GetRotatedPoint(0, 0, 0, offset, draw_angle, false, true);
                if (SharedDimensionTextAlignType.Equals(Type.DimensionTextAlignType.LineBottom))
                    return Math.Instance.GetRotatedPoint(0, 0, 0, -offset, draw_angle, false, true);
            }

            return new PointL(0, 0);
        }

        private PointL _get_text_align_addon(long draw_angle, Renrano.Type.Align align, RectangleLClass rectangle)
        {
            if (align == Renrano.Type.Align.MiddleCenter)
                return new PointL(0, 0);

            // Half width of the unrotated block; only the sign depends on the alignment.
            long x = rectangle.Width / 2;
            if (align == Renrano.Type.Align.RightCenter)
                x = -x;

            return Math.Instance.GetRotatedPoint(0, 0, x, 0, draw_angle, false, true);
        }

        /// <summary>
        /// 文字幅と文字ピッチから、文字列間の間隔を返却する
        /// </summary>
        private long _get_text_pitch(double times = 1)
        {
            // Gap between adjacent pieces: a fifth of the character width plus the pitch, both
            // scaled. Example: TextSizeX 1000, TextPitch 100 and times 0.5 give 500/5 + 50 = 150.
            var text_width = (long)(SharedTextSizeX * times);
            var text_pitch = (long)(SharedTextPitch * times);
            var offset = (text_width / 5) + text_pitch;
            return offset;
        }

        /// <summary>
        /// テキスト角度設定を返す
        /// </summary>
        private long _get_text_angle(long angle)
        {
            // AngleDimension follows the line through _normalize_text_angle; Angle0, Angle90 and
            // Angle270 return fixed values; any other setting returns 0.
            if (SharedDimensionTextAngleType.Equals(Type.DimensionTextAngleType.AngleDimension))
                return _normalize_text_angle(angle);
            if (SharedDimensionTextAngleType.Equals(Type.DimensionTextAngleType.Angle0))
                return 0;
            if (SharedDimensionTextAngleType.Equals(Type.DimensionTextAngleType.Angle90))
                return 90000000000L;
            if (SharedDimensionTextAngleType.Equals(Type.DimensionTextAngleType.Angle270))
                return 270000000000L;
            return 0;
        }

        public override void Convert(Renrano.Data.Web.FootPrint.Model from_ver, string type)
        {
            // Each Convert override passes its model identifier to the matching ModelConverter
            // overload, which adjusts the font name and tolerance scale depending on from_ver.
            ModelConverter.Convert(from_ver, type, this);
        }

        public override void Convert(Renrano.Data.Web.ProjectNode.PCBFileIdentifier_Model from_ver, string type)
        {
            ModelConverter.Convert(from_ver, type, this);
        }

        public override void Convert(Renrano.Data.Web.ProjectNode.PanelFileIdentifier_Model from_ver, string type)
        {
            ModelConverter.Convert(from_ver, type, this);
        }

        private void TextArea_InstanceObjectPropertyChanged(string key)
        {
            // Object-change notifications carry the changed object's key; a rebuild runs only when
            // it matches the string form of either target ID.
            if (key.Equals(SharedTargetID.ToString()) || key.Equals(SharedTargetID2.ToString()))
                RefreshDrawData();
        }

        /// <summary>
        /// 所属データコアを設定し、オブジェクト変更イベントの登録を付け替える
        /// </summary>
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::ProtoBuf.ProtoIgnoreAttribute()]
        [global::System.Runtime.Serialization.IgnoreDataMemberAttribute()]
        public override IPCBDataCoreInfo BelongDataCore
        {
            get => base.BelongDataCore;
            set
            {
                // Detach from the old core before replacing it; otherwise the old dictionaries
                // would keep calling this object's handler and rebuilding it after it has moved.
                if (base.BelongDataCore != null)
                {
                    if (base.BelongDataCore.DataManager.Objects is DataDictionary before)
                        before.InstanceObjectPropertyChanged -= _instance_obj_property_changed_event_handler;
                    base.BelongDataCore.TempDataManager.Objects.InstanceObjectPropertyChanged -= _instance_obj_property_changed_event_handler; // イベントを解放する
                    _instance_obj_property_changed_event_handler = null;
                }

                // The new core is stored before subscribing and refreshing, so RefreshDrawData and
                // GetTargetObject already resolve targets through it.
                base.BelongDataCore = value;
                if (value != null)
                {
                    // One delegate instance is created and attached to both dictionaries, so the
                    // setter can later remove it from each.
                    if (value.DataManager.Objects is DataDictionary now)
                        now.InstanceObjectPropertyChanged += _instance_obj_property_changed_event_handler = new AbstractDataDictionary.InstanceObjectVisualDrawingChangedEventDelegate(TextArea_InstanceObjectPropertyChanged);
                    value.TempDataManager.Objects.InstanceObjectPropertyChanged += _instance_obj_property_changed_event_handler;
                    RefreshDrawData();
                }
            }
        }

        /// <summary>
        /// フォント名を標準化して返却する
        /// </summary>
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::ProtoBuf.ProtoIgnoreAttribute()]
        [global::System.Runtime.Serialization.IgnoreDataMemberAttribute()]
        public override string SharedFontName { get => FontName; set => FontName = value; }

        /// <summary>
        /// レイヤーを標準化して返却する
        /// </summary>
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::ProtoBuf.ProtoIgnoreAttribute()]
        [global::System.Runtime.Serialization.IgnoreDataMemberAttribute()]
        public override int SharedLayer { get => Layer; set => Layer = value; }
        #region 寸法設定

        /// <summary>
        /// textSizeXを標準化して返却する
        /// </summary>
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::ProtoBuf.ProtoIgnoreAttribute()]
        [global::System.Runtime.Serialization.IgnoreDataMemberAttribute()]
        public override long SharedTextSizeX { get => TextSizeX; set => TextSizeX = value; }

        /// <summary>
        /// textSizeYを標準化して返却する
        /// </summary>
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::ProtoBuf.ProtoIgnoreAttribute()]
        [global::System.Runtime.Serialization.IgnoreDataMemberAttribute()]
        public override long SharedTextSizeY { get => TextSizeY; set => TextSizeY = value; }

        /// <summary>
        /// 寸法文字の線幅を標準化して返却する
        /// </summary>
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::ProtoBuf.ProtoIgnoreAttribute()]
        [global::System.Runtime.Serialization.IgnoreDataMemberAttribute()]
        public override long SharedTextLineThickness { get => SharedUseVectorFont ? TextLineThickness : 0; set { if (SharedUseVectorFont) TextLineThickness = value; } }

        /// <summary>
        /// 寸法芯線幅を標準化して返却する
        /// </summary>
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::ProtoBuf.ProtoIgnoreAttribute()]
        [global::System.Runtime.Serialization.IgnoreDataMemberAttribute()]
        public override long SharedDimensionLineThickness { get => DimensionLineThickness; set => DimensionLineThickness = value; }

        /// <summary>
        /// 寸法芯線幅を標準化して返却する
        /// </summary>
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::ProtoBuf.ProtoIgnoreAttribute()]
        [global::System.Runtime.Serialization.IgnoreDataMemberAttribute()]
        public override long SharedLineThickness { get => DimensionLineThickness; set => DimensionLineThickness = value; }

        /// <summary>
        /// 寸法に置く文字ピッチを標準化して返却する
        /// </summary>
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::ProtoBuf.ProtoIgnoreAttribute()]
        [global::System.Runtime.Serialization.IgnoreDataMemberAttribute()]
        public override long SharedTextPitch { get => TextPitch; set => TextPitch = value; }

        /// <summary>
        /// 座標X(相対位置)を標準化して返却する
        /// </summary>
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::ProtoBuf.ProtoIgnoreAttribute()]
        [global::System.Runtime.Serialization.IgnoreDataMemberAttribute()]
        public override long SharedPointX { get => RelativePointX; set => RelativePointX = value; }

        /// <summary>
        /// 座標Y(相対位置)を標準化して返却する
        /// </summary>
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::ProtoBuf.ProtoIgnoreAttribute()]
        [global::System.Runtime.Serialization.IgnoreDataMemberAttribute()]
        public override long SharedPointY { get => RelativePointY; set => RelativePointY = value; }

        /// <summary>
        /// 寸法オブジェクト内の字配置を、文字列にして返却する
        /// </summary>
        [System.Xml.Serialization.XmlIgnore]
        [ProtoBuf.ProtoIgnore]
        [System.Runtime.Serialization.IgnoreDataMember]
        public override Renrano.Type.DimensionTextAlignType SharedDimensionTextAlignType { get => Type.DimensionTextAlignType.Dictionary[TextAlignType]; set => TextAlignType = value.ToString(); }

        /// <summary>
        /// 寸法オブジェクト内の文字角度を、文字列にして返却する
        /// </summary>
        [System.Xml.Serialization.XmlIgnore]
        [ProtoBuf.ProtoIgnore]
        [System.Runtime.Serialization.IgnoreDataMember]
        public override Renrano.Type.DimensionTextAngleType SharedDimensionTextAngleType { get => Type.DimensionTextAngleType.Dictionary[TextAngleType]; set => TextAngleType = value.ToString(); }

        /// <summary>
        /// 寸法内矢印の配置高さ調整の列挙型を、文字列にして返却する
        /// </summary>
        [System.Xml.Serialization.XmlIgnore]
        [ProtoBuf.ProtoIgnore]
        [System.Runtime.Serialization.IgnoreDataMember]
        public override Renrano.Type.DimensionArrowAlignType SharedDimensionArrowAlignType { get => Type.DimensionArrowAlignType.Dictionary[ArrowAlignType]; set => ArrowAlignType = value.ToString(); }

        /// <summary>
        /// 矢印タイプを返却する
        /// </summary>
        [System.Xml.Serialization.XmlIgnore]
        [ProtoBuf.ProtoIgnore]
        [System.Runtime.Serialization.IgnoreDataMember]
        public override Renrano.Type.DimensionArrowType SharedDimensionArrowType { get => Type.DimensionArrowType.Dictionary[ArrowType]; set => ArrowType = value.ToString(); }

        /// <summary>
        /// 長さや座標の表示桁数を標準化して返却する
        /// </summary>
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::ProtoBuf.ProtoIgnoreAttribute()]
        [global::System.Runtime.Serialization.IgnoreDataMemberAttribute()]
        public override int SharedDisplayDigit { get => DisplayDigit; set => DisplayDigit = value; }

        /// <summary>
        /// ０除去設定の列挙型を、文字列にして返却する
        /// </summary>
        [System.Xml.Serialization.XmlIgnore]
        [ProtoBuf.ProtoIgnore]
        [System.Runtime.Serialization.IgnoreDataMember]
        public override Renrano.Type.DimensionZeroSuppressionType SharedDimensionZeroSuppressionType
        {
            get
            {
                // A null or empty stored value is replaced by None's string before parsing; this
                // write goes straight to the field and raises no change notification.
                if (string.IsNullOrEmpty(zeroSuppressionTypeField))
                    zeroSuppressionTypeField = Type.DimensionZeroSuppressionType.None.ToString();
                return ZeroSuppressionType.ToDimensionZeroSuppressionType();
            }
            set => ZeroSuppressionType = value.ToString();
        }

        /// <summary>
        /// 長さや座標の表示単位を標準化して返却する
        /// </summary>
        [System.Xml.Serialization.XmlIgnore]
        [ProtoBuf.ProtoIgnore]
        [System.Runtime.Serialization.IgnoreDataMember]
        public override Renrano.Type.UnitType SharedDisplayUnit
        {
            get
            {
                // Without a data core the base class's unit applies; with one, the environment's
                // unit is used, and values assigned through the setter below are ignored.
                if (BelongDataCore == null)
                    return base.SharedDisplayUnit;
                return BelongDataCore.Environment.Unit.ToUnitType();
            }
            set
            {
            }
        }

        /// <summary>
        /// 寸法接頭辞を標準化して返却する
        /// </summary>
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::ProtoBuf.ProtoIgnoreAttribute()]
        [global::System.Runtime.Serialization.IgnoreDataMemberAttribute()]
        public override string SharedHeader { get => Header; set => Header = value; }

        /// <summary>
        /// 寸法接尾辞を標準化して返却する
        /// </summary>
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::ProtoBuf.ProtoIgnoreAttribute()]
        [global::System.Runtime.Serialization.IgnoreDataMemberAttribute()]
        public override string SharedFooter { get => Footer; set => Footer = value; }

        /// <summary>
        /// 寸法上限公差を標準化して返却する
        /// </summary>
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::ProtoBuf.ProtoIgnoreAttribute()]
        [global::System.Runtime.Serialization.IgnoreDataMemberAttribute()]
        public override string SharedUpperTolerance { get => UpperTolerance; set => UpperTolerance = value; }

        /// <summary>
        /// 寸法下限公差を標準化して返却する
        /// </summary>
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::ProtoBuf.ProtoIgnoreAttribute()]
        [global::System.Runtime.Serialization.IgnoreDataMemberAttribute()]
        public override string SharedLowerTolerance { get => LowerTolerance; set => LowerTolerance = value; }

        /// <summary>
        /// 公差の文字の拡大率を標準化して返却する
        /// </summary>
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::ProtoBuf.ProtoIgnoreAttribute()]
        [global::System.Runtime.Serialization.IgnoreDataMemberAttribute()]
        public override double SharedToleranceTextScale { get => ToleranceTextScale; set => ToleranceTextScale = value; }
        #endregion
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::ProtoBuf.ProtoIgnoreAttribute()]
        [global::System.Runtime.Serialization.IgnoreDataMemberAttribute()]
        public override ItemHandleType CanHandleTypes => ItemHandleType.AllOfMouseActions;
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::ProtoBuf.ProtoIgnoreAttribute()]
        [global::System.Runtime.Serialization.IgnoreDataMemberAttribute()]
        public override Type.PCBObjectDRAreaType DRAreaType => Type.PCBObjectDRAreaType.None;
        // Recomputes both cached bounding areas as the union of every draw object's area: Shape
        // areas for the shape cache and Coordinate areas for the coordinate cache.
        protected override void RecalcArea()
        {
            var builder = new MaximalAreaBuilder();
            // This non-forced access may run a pending refresh; the flag is cleared by then, so
            // the second call below returns the same objects without rebuilding.
            var drawobjects = GetDrawObjects(false);
            if (drawobjects != null)
            {
                foreach (var ad in drawobjects)
                    builder.AddArea(ad.GetArea(AbstractLayerData.AreaStates.Shape));
            }

            _cachedGetArea_Shape = builder.BuildClass();
            var builder2 = new MaximalAreaBuilder();
            var drawobjects_c = GetDrawObjects(false);
            if (drawobjects_c != null)
            {
                foreach (var ad in drawobjects_c)
                    builder2.AddArea(ad.GetArea(AbstractLayerData.AreaStates.Coordinate));
            }

            _cachedGetArea_Coordinate = builder2.BuildClass();
        }

        /// <summary>
        /// 内部プロパティを呼び出す前に実行
        /// </summary>
        public AbstractData[] GetDrawObjects(bool force)
        {
            // A forced call always rebuilds; otherwise a rebuild happens only while
            // _doRecalcLineSegments is set. Clearing the flag before RefreshDrawData means a
            // GetDrawObjects call made during the refresh returns the current array instead of
            // starting another rebuild.
            if (force)
            {
                _doRecalcLineSegments = false;
                RefreshDrawData();
            }
            else if (_doRecalcLineSegments)
            {
                _doRecalcLineSegments = false;
                RefreshDrawData();
            }

            // Null is replaced by an empty array, so callers can iterate the result without a null
            // check.
            return _drawObjects ?? (new AbstractData[0]);
        }

        /// <summary>
        /// 寸法データを生成するインターフェース
        /// </summary>
        public virtual List<AbstractData> RefreshDrawDimensionData(AbstractData target1, AbstractData target2 = null)
        {
            // The base implementation produces nothing; derived dimensions supply data built from
            // their targets.
            return new List<AbstractData>();
        }

        public AbstractDimension()
        {
            // Defaults for the parameterless path only; the text and arrow type strings stay null,
            // so _is_validate_object reports false until they are assigned.
            zeroSuppressionTypeField = "None";
            headerField = "";
            footerField = "";
            // ArrowSize defaults to 100000000 and ToleranceTextScale to 0.5; header, footer and
            // tolerances start as empty strings rather than null.
            arrowSizeField = 100000000;
            upperToleranceField = "";
            lowerToleranceField = "";
            toleranceTextScaleField = 0.5D;
        }

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string FontName
        {
            get
            {
                return this.fontNameField;
            }

            set
            {
                // Setter pattern shared by the string properties: while the field is null any
                // assignment, even another null, raises OnBeforePropertyChanged and
                // OnAfterPropertyChanged around the write; otherwise events fire only when Equals
                // reports a different value.
                if ((this.fontNameField == null))
                {
                    this.OnBeforePropertyChanged("FontName", this);
                    this.fontNameField = value;
                    this.OnAfterPropertyChanged("FontName", this);
                    return;
                }

                // Assigning null to a non-null field passes this test, because Equals(null) is
                // false, so clearing a value also raises both events.
                if ((this.fontNameField.Equals(value) != true))
                {
                    this.OnBeforePropertyChanged("FontName", this);
                    this.fontNameField = value;
                    this.OnAfterPropertyChanged("FontName", this);
                }
            }
        }

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public long TextSizeX
        {
            get
            {
                return this.textSizeXField;
            }

            set
            {
                // Value-type properties compare with Equals, so assigning the current value again
                // raises no events.
                if ((this.textSizeXField.Equals(value) != true))
                {
                    this.OnBeforePropertyChanged("TextSizeX", this);
                    this.textSizeXField = value;
                    this.OnAfterPropertyChanged("TextSizeX", this);
                }
            }
        }

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public long TextSizeY
        {
            get
            {
                return this.textSizeYField;
            }

            set
            {
                if ((this.textSizeYField.Equals(value) != true))
                {
                    this.OnBeforePropertyChanged("TextSizeY", this);
                    this.textSizeYField = value;
                    this.OnAfterPropertyChanged("TextSizeY", this);
                }
            }
        }

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public long TextPitch
        {
            get
            {
                return this.textPitchField;
            }

            set
            {
                if ((this.textPitchField.Equals(value) != true))
                {
                    this.OnBeforePropertyChanged("TextPitch", this);
                    this.textPitchField = value;
                    this.OnAfterPropertyChanged("TextPitch", this);
                }
            }
        }

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public long TextLineThickness
        {
            get
            {
                return this.textLineThicknessField;
            }

            set
            {
                if ((this.textLineThicknessField.Equals(value) != true))
                {
                    this.OnBeforePropertyChanged("TextLineThickness", this);
                    this.textLineThicknessField = value;
                    this.OnAfterPropertyChanged("TextLineThickness", this);
                }
            }
        }

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public long DimensionLineThickness
        {
            get
            {
                return this.dimensionLineThicknessField;
            }

            set
            {
                if ((this.dimensionLineThicknessField.Equals(value) != true))
                {
                    this.OnBeforePropertyChanged("DimensionLineThickness", this);
                    this.dimensionLineThicknessField = value;
                    this.OnAfterPropertyChanged("DimensionLineThickness", this);
                }
            }
        }

        // Anchor X of the text block; SharedPointX, CenterPoint and every layout routine read it
        // through SharedPointX.
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public long RelativePointX
        {
            get
            {
                return this.relativePointXField;
            }

            set
            {
                if ((this.relativePointXField.Equals(value) != true))
                {
                    this.OnBeforePropertyChanged("RelativePointX", this);
                    this.relativePointXField = value;
                    this.OnAfterPropertyChanged("RelativePointX", this);
                }
            }
        }

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public long RelativePointY
        {
            get
            {
                return this.relativePointYField;
            }

            set
            {
                if ((this.relativePointYField.Equals(value) != true))
                {
                    this.OnBeforePropertyChanged("RelativePointY", this);
                    this.relativePointYField = value;
                    this.OnAfterPropertyChanged("RelativePointY", this);
                }
            }
        }

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string TextAlignType
        {
            get
            {
                return this.textAlignTypeField;
            }

            set
            {
                if ((this.textAlignTypeField == null))
                {
                    this.OnBeforePropertyChanged("TextAlignType", this);
                    this.textAlignTypeField = value;
                    this.OnAfterPropertyChanged("TextAlignType", this);
                    return;
                }

                if ((this.textAlignTypeField.Equals(value) != true))
                {
                    this.OnBeforePropertyChanged("TextAlignType", this);
                    this.textAlignTypeField = value;
                    this.OnAfterPropertyChanged("TextAlignType", this);
                }
            }
        }

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string TextAngleType
        {
            get
            {
                return this.textAngleTypeField;
            }

            set
            {
                if ((this.textAngleTypeField == null))
                {
                    this.OnBeforePropertyChanged("TextAngleType", this);
                    this.textAngleTypeField = value;
                    this.OnAfterPropertyChanged("TextAngleType", this);
                    return;
                }

                if ((this.textAngleTypeField.Equals(value) != true))
                {
                    this.OnBeforePropertyChanged("TextAngleType", this);
                    this.textAngleTypeField = value;
                    this.OnAfterPropertyChanged("TextAngleType", this);
                }
            }
        }

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string ArrowAlignType
        {
            get
            {
                return this.arrowAlignTypeField;
            }

            set
            {
                if ((this.arrowAlignTypeField == null))
                {
                    this.OnBeforePropertyChanged("ArrowAlignType", this);
                    this.arrowAlignTypeField = value;
                    this.OnAfterPropertyChanged("ArrowAlignType", this);
                    return;
                }

                if ((this.arrowAlignTypeField.Equals(value) != true))
                {
                    this.OnBeforePropertyChanged("ArrowAlignType", this);
                    this.arrowAlignTypeField = value;
                    this.OnAfterPropertyChanged("ArrowAlignType", this);
                }
            }
        }

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string ArrowType
        {
            get
            {
                return this.arrowTypeField;
            }

            set
            {
                if ((this.arrowTypeField == null))
                {
                    this.OnBeforePropertyChanged("ArrowType", this);
                    this.arrowTypeField = value;
                    this.OnAfterPropertyChanged("ArrowType", this);
                    return;
                }

                if ((this.arrowTypeField.Equals(value) != true))
                {
                    this.OnBeforePropertyChanged("ArrowType", this);
                    this.arrowTypeField = value;
                    this.OnAfterPropertyChanged("ArrowType", this);
                }
            }
        }

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int DisplayDigit
        {
            get
            {
                return this.displayDigitField;
            }

            set
            {
                if ((this.displayDigitField.Equals(value) != true))
                {
                    this.OnBeforePropertyChanged("DisplayDigit", this);
                    this.displayDigitField = value;
                    this.OnAfterPropertyChanged("DisplayDigit", this);
                }
            }
        }

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string ZeroSuppressionType
        {
            get
            {
                return this.zeroSuppressionTypeField;
            }

            set
            {
                if ((this.zeroSuppressionTypeField == null))
                {
                    this.OnBeforePropertyChanged("ZeroSuppressionType", this);
                    this.zeroSuppressionTypeField = value;
                    this.OnAfterPropertyChanged("ZeroSuppressionType", this);
                    return;
                }

                if ((this.zeroSuppressionTypeField.Equals(value) != true))
                {
                    this.OnBeforePropertyChanged("ZeroSuppressionType", this);
                    this.zeroSuppressionTypeField = value;
                    this.OnAfterPropertyChanged("ZeroSuppressionType", this);
                }
            }
        }

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Header
        {
            get
            {
                return this.headerField;
            }

            set
            {
                if ((this.headerField == null))
                {
                    this.OnBeforePropertyChanged("Header", this);
                    this.headerField = value;
                    this.OnAfterPropertyChanged("Header", this);
                    return;
                }

                if ((this.headerField.Equals(value) != true))
                {
                    this.OnBeforePropertyChanged("Header", this);
                    this.headerField = value;
                    this.OnAfterPropertyChanged("Header", this);
                }
            }
        }

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Footer
        {
            get
            {
                return this.footerField;
            }

            set
            {
                if ((this.footerField == null))
                {
                    this.OnBeforePropertyChanged("Footer", this);
                    this.footerField = value;
                    this.OnAfterPropertyChanged("Footer", this);
                    return;
                }

                if ((this.footerField.Equals(value) != true))
                {
                    this.OnBeforePropertyChanged("Footer", this);
                    this.footerField = value;
                    this.OnAfterPropertyChanged("Footer", this);
                }
            }
        }

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public long ArrowSize
        {
            get
            {
                return this.arrowSizeField;
            }

            set
            {
                if ((this.arrowSizeField.Equals(value) != true))
                {
                    this.OnBeforePropertyChanged("ArrowSize", this);
                    this.arrowSizeField = value;
                    this.OnAfterPropertyChanged("ArrowSize", this);
                }
            }
        }

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string UpperTolerance
        {
            get
            {
                return this.upperToleranceField;
            }

            set
            {
                if ((this.upperToleranceField == null))
                {
                    this.OnBeforePropertyChanged("UpperTolerance", this);
                    this.upperToleranceField = value;
                    this.OnAfterPropertyChanged("UpperTolerance", this);
                    return;
                }

                if ((this.upperToleranceField.Equals(value) != true))
                {
                    this.OnBeforePropertyChanged("UpperTolerance", this);
                    this.upperToleranceField = value;
                    this.OnAfterPropertyChanged("UpperTolerance", this);
                }
            }
        }

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string LowerTolerance
        {
            get
            {
                return this.lowerToleranceField;
            }

            set
            {
                if ((this.lowerToleranceField == null))
                {
                    this.OnBeforePropertyChanged("LowerTolerance", this);
                    this.lowerToleranceField = value;
                    this.OnAfterPropertyChanged("LowerTolerance", this);
                    return;
                }

                if ((this.lowerToleranceField.Equals(value) != true))
                {
                    this.OnBeforePropertyChanged("LowerTolerance", this);
                    this.lowerToleranceField = value;
                    this.OnAfterPropertyChanged("LowerTolerance", this);
                }
            }
        }

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public double ToleranceTextScale
        {
            get
            {
                return this.toleranceTextScaleField;
            }

            set
            {
                // double.Equals is an exact comparison, so a value differing only by rounding,
                // such as 0.1 + 0.2 against 0.3, still raises change events.
                if ((this.toleranceTextScaleField.Equals(value) != true))
                {
                    this.OnBeforePropertyChanged("ToleranceTextScale", this);
                    this.toleranceTextScaleField = value;
                    this.OnAfterPropertyChanged("ToleranceTextScale", this);
                }
            }
        }

        // Unlike the parameterless constructor, this one sets no defaults: ArrowSize and
        // ToleranceTextScale start at 0, and header, footer, tolerances and zero suppression start
        // null; the zero-suppression getter later fills in None.
        public AbstractDimension(int id)
            : base(id)
        {
        }

        // Assigns through the public properties, so each setting raises its change notifications;
        // enumerated settings are stored as their ToString text through the Shared* setters.
        public AbstractDimension(AbstractDimensionArguments args)
        {
            FontName = args.FontName;
            TextSizeX = args.TextSizeX;
            TextSizeY = args.TextSizeY;
            TextPitch = args.TextPitch;
            DisplayDigit = args.DisplayDigit;
            SharedDimensionZeroSuppressionType = args.ZeroSuppressionType;
            SharedDisplayUnit = args.DisplayUnit;
            Header = args.Header;
            Footer = args.Footer;
            TextLineThickness = args.TextLineThickness;
            DimensionLineThickness = args.DimensionLineThickness;
            ArrowSize = args.ArrowSize;
            SharedDimensionTextAngleType = args.DimensionTextAngleType;
            SharedDimensionTextAlignType = args.DimensionTextAlignType;
            SharedDimensionArrowType = args.DimensionArrowType;
            SharedDimensionArrowAlignType = args.DimensionArrowAlignType;
            UpperTolerance = args.UpperTolerance;
            LowerTolerance = args.LowerTolerance;
            ToleranceTextScale = args.ToleranceTextScale;
            RelativePointX = args.RelativePointX;
            RelativePointY = args.RelativePointY;
            Layer = args.Layer;
            LayerType = args.LayerType;
        }

        // Same assignments as the argument-only constructor, with the ID passed to the base
        // constructor.
        public AbstractDimension(int id, AbstractDimensionArguments args)
            : base(id)
        {
            FontName = args.FontName;
            TextSizeX = args.TextSizeX;
            TextSizeY = args.TextSizeY;
            TextPitch = args.TextPitch;
            DisplayDigit = args.DisplayDigit;
            SharedDimensionZeroSuppressionType = args.ZeroSuppressionType;
            SharedDisplayUnit = args.DisplayUnit;
            Header = args.Header;
            Footer = args.Footer;
            TextLineThickness = args.TextLineThickness;
            DimensionLineThickness = args.DimensionLineThickness;
            ArrowSize = args.ArrowSize;
            SharedDimensionTextAngleType = args.DimensionTextAngleType;
            SharedDimensionTextAlignType = args.DimensionTextAlignType;
            SharedDimensionArrowType = args.DimensionArrowType;
            SharedDimensionArrowAlignType = args.DimensionArrowAlignType;
            UpperTolerance = args.UpperTolerance;
            LowerTolerance = args.LowerTolerance;
            ToleranceTextScale = args.ToleranceTextScale;
            RelativePointX = args.RelativePointX;
            RelativePointY = args.RelativePointY;
            Layer = args.Layer;
            LayerType = args.LayerType;
        }

        // A dimension exposes no net connection points.
        public override IEnumerable<PointL> NetPoints => new PointL[0];

        // Factory overloads that forward to the matching AbstractDimensionArguments constructor.
        public static AbstractDimensionArguments CreateArguments(AbstractModeSetting mode, Renrano.Type.UnitType unit, long rx, long ry, int layer, string layer_type)
        {
            return new AbstractDimensionArguments(mode, unit, rx, ry, layer, layer_type);
        }

        public static AbstractDimensionArguments CreateArguments(AbstractDimension dimension)
        {
            return new AbstractDimensionArguments(dimension);
        }

        public static AbstractDimensionArguments CreateArguments(string font_name, long text_size_x, long text_size_y, long text_pitch, int display_digit, Renrano.Type.DimensionZeroSuppressionType zero_suppression, Renrano.Type.UnitType display_unit, string header, string footer, long text_line_thickness, long dimension_thickness, long arrow_size, Renrano.Type.DimensionTextAngleType text_angle_type, Renrano.Type.DimensionTextAlignType text_align_type, Renrano.Type.DimensionArrowType arrow_type, Renrano.Type.DimensionArrowAlignType arrow_align_type, string upper_tolerance, string lower_tolerance, double tolerance_text_scale, long rx, long ry, int layer, string layer_type)
        {
            return new AbstractDimensionArguments(font_name, text_size_x, text_size_y, text_pitch, display_digit, zero_suppression, display_unit, header, footer, text_line_thickness, dimension_thickness, arrow_size, text_angle_type, text_align_type, arrow_type, arrow_align_type, upper_tolerance, lower_tolerance, tolerance_text_scale, rx, ry, layer, layer_type);
        }

        // Keeps target_layer when the target's layer span includes it, otherwise returns the
        // span's Type1 value.
        public static int GetTargetLayer(AbstractData target, int target_layer)
        {
            var target_layers = target.GetLayerLength();
            if (target_layers.In(target_layer))
                return target_layer;
            return target_layers.Type1;
        }

        #region 寸法の仮編集状態のデータ作成
        /// <summary>
        /// 寸法の仮編集表示表示用のデータを作成する
        /// </summary>
        public virtual List<AbstractData> GetTempDrawData()
        {
            // The base implementation returns no temporary preview data.
            return new List<AbstractData>();
        }
        #endregion
        #region 寸法を解除と図形データの作成
        /// <summary>
        /// 寸法オブジェクトを構成する単独のデータを作成して返す
        /// </summary>
        public virtual List<AbstractData> ToTargetlessDimension()
        {
            // The base implementation returns no standalone primitives.
            return new List<AbstractData>();
        }
        #endregion
        #region 寸法XYへの移動処理
        /// <summary>
        /// マウスが指示する、寸法XYを、寸法引き出し線の中間点へ移動させる
        /// </summary>
        public virtual void MoveTextPointToCenter()
        {
            // A null end from _get_arrow_line_point leaves the anchor unchanged. The midpoint uses
            // integer division: ends (0,0) and (1001,0) give (500,0).
            var (start_point, end_point) = _get_arrow_line_point();
            if (start_point == null || end_point == null)
                return;
            PointL center_point = new PointL((start_point.X + end_point.X) / 2, (start_point.Y + end_point.Y) / 2);
            SharedPointX = center_point.X;
            SharedPointY = center_point.Y;
        }

        /// <summary>
        /// マウスが指示する、寸法XYを、寸法引き出し線の始点へ移動させる
        /// </summary>
        public virtual void MoveTextPointToStart()
        {
            var (start_point, end_point) = _get_arrow_line_point();
            if (start_point == null || end_point == null)
                return;
            // Moves the anchor inward from the start end by half the rendered text width plus the
            // text offset, so the text sits just inside that end.
            PointL center_point = _reduce_offset_to_arrow_point(start_point, end_point);
            SharedPointX = center_point.X;
            SharedPointY = center_point.Y;
        }

        /// <summary>
        /// マウスが指示する、寸法XYを、寸法引き出し線の終点へ移動させる
        /// </summary>
        public virtual void MoveTextPointToEnd()
        {
            var (start_point, end_point) = _get_arrow_line_point();
            if (start_point == null || end_point == null)
                return;
            // Same as MoveTextPointToStart with the ends swapped, so the distance is measured
            // inward from the end point.
            PointL center_point = _reduce_offset_to_arrow_point(end_point, start_point);
            SharedPointX = center_point.X;
            SharedPointY = center_point.Y;
        }

        /// <summary>
        /// 引き出し線の端点から、寸法文字の半分の幅とオフセット分だけ移動した座標を返す
        /// </summary>
        private PointL _reduce_offset_to_arrow_point(PointLClass base_point, PointLClass other_point)
        {
            var length = Math.Instance.Diagonal((PointL)base_point, (PointL)other_point);
            // Lays out the exact text this length would display, so the distance reflects its real
            // width including tolerance, header and footer pieces.
            var text = _to_display_text(length);
            // The angle is taken from the base end toward the far end, so the point moves from the
            // base end into the line.
            var angle = Math.Instance.GetAngleOfRightAngledTriangle((PointL)base_point, (PointL)other_point);
            // Subtracting the line angle gives the text angle relative to the line, so a block
            // that follows the line is laid out unrotated and its Width is its extent along the
            // line.
            var draw_angle = _get_text_angle(angle) - angle;
            var offset = _get_text_offset();
            var texts = _get_dimension_texts(text, 0, 0, draw_angle, offset, Renrano.Type.Align.MiddleCenter);
            var builder = new MaximalAreaBuilder();
            foreach (var ad in texts)
                builder.AddArea(ad.GetArea());
            // Example: block width 600 and offset 80 give a distance of 380 from the base end.
            var distance = builder.BuildClass().Width / 2 + offset;
            // Rotates a point that distance along +X from the base end by the line angle about the
            // base end, landing on the line toward other_point.
            return Math.Instance.GetRotatedPoint((PointL)base_point, base_point.X + distance, base_point.Y, angle);
        }
        #endregion
        /// <summary>
        /// 中心点を返却する(SharedPointX,SharedPointY)が該当する
        /// </summary>
        public override System.Drawing.PointL CenterPoint()
        {
            // The center is the text anchor, not the middle of the drawn primitives.
            return new PointL(SharedPointX, SharedPointY);
        }

        /// <summary>
        /// 寸法の中心点を返却する
        /// </summary>
        public override PointLClass CenterPointClass() => new PointLClass(SharedPointX, SharedPointY);

        public override Vectors GetClearanceVectors(int layer, long clearance)
        {
            // All draw objects' clearance vectors are merged into one collection;
            // GetClosedClearanceVectors below keeps one collection per object instead.
            var result = new Vectors();
            foreach (var ad in GetDrawObjects(false))
                result.AddRange(ad.GetClearanceVectors(layer, clearance));
            return result;
        }

        public override List<Vectors> GetClosedClearanceVectors(int layer, long clearance)
        {
            var result = new List<Vectors>();
            foreach (var ad in GetDrawObjects(false))
                result.Add(ad.GetClearanceVectors(layer, clearance));
            return result;
        }

        /// <summary>
        /// （動的に）パッドやランドを取得する
        /// </summary>
        public AbstractData GetTargetPadLand(PadStack padstack, int target_layer, string target_layer_type)
        {
            // Returns null for a null pad stack, and also when GetPad finds no pad;
            // _get_cut_line_points substitutes a RoundPad in that case.
            AbstractData target_land;
            if (padstack == null)
                return null;

            // Without a layer type, this dimension's own Layer decides: 0 selects the drill, any
            // other layer the "Electric" pad on the layer _get_target_layer picks.
            if (string.IsNullOrEmpty(target_layer_type))
            {
                if (Layer.Equals(0))
                {
                    target_land = padstack.SharedDrill;
                }
                else
                {
                    target_land = padstack.GetPad(_get_target_layer(padstack), "Electric");
                }
            }
            else
            {
                // With a layer type, "Drill" selects the drill; any other type is looked up on
                // target_layer, or on the pad stack's Type1 layer when target_layer is outside its
                // span.
                if (target_layer_type == "Drill")
                {
                    target_land = padstack.SharedDrill;
                }
                else
                {
                    target_land = padstack.GetPad(GetTargetLayer(padstack, target_layer), target_layer_type);
                }
            }

            return target_land;
        }

        /// <summary>
        /// ターゲットオブジェクトを返す
        /// </summary>
        public AbstractData GetTargetObject()
        {
            // Without a data core no target can be resolved. The temporary manager is searched
            // first, so its copy takes precedence when both managers hold the ID.
            var target_core = BelongDataCore;
            if (target_core == null)
                return null;
            if (target_core.TempDataManager.Objects.AllObjectsContainsKey(SharedTargetID))
                return target_core.TempDataManager.Objects[SharedTargetID];
            if (target_core.DataManager.Objects.AllObjectsContainsKey(SharedTargetID))
                return target_core.DataManager.Objects[SharedTargetID];

            return null;
        }

        /// <summary>
        /// ターゲットオブジェクト２を返す
        /// </summary>
        public AbstractData GetTargetObject2()
        {
            var target_core = BelongDataCore;
            if (target_core == null)
                return null;
            // ID 0 means no second target; _get_cut_line_points then reuses the first target for
            // both ends.
            if (SharedTargetID2 == 0)
                return null;
            if (target_core.TempDataManager.Objects.AllObjectsContainsKey(SharedTargetID2))
                return target_core.TempDataManager.Objects[SharedTargetID2];
            if (target_core.DataManager.Objects.AllObjectsContainsKey(SharedTargetID2))
                return target_core.DataManager.Objects[SharedTargetID2];

            return null;
        }

        /// <summary>
        /// 寸法引き出し線の始点と終点を取得する
        /// </summary>
        protected virtual (PointLClass start, PointLClass end) _get_arrow_line_point()
        {
            // The default uses this object's shared start and end points; derived dimensions can
            // supply other ends.
            return _get_arrow_line_point(SharedStartPointX, SharedStartPointY, SharedEndPointX, SharedEndPointY);
        }

        /// <summary>
        /// 各寸法が共通で使う。
        /// 引数のリストへ矢印形状を追加する。
        /// 角度は、矢印が直線に対し垂直かつ、外向きになるように入力する必要がある。
        /// </summary>
        protected void _draw_arrow_common(List<AbstractData> list, Renrano.Type.DimensionArrowType arrow_type, Renrano.Type.DimensionArrowAlignType arrow_align_type, long x, long y, long angle)
        {
            // Draws an arrowhead with its tip at (x,y). ArrowType None adds nothing; Outer
            // alignment adds 180000000000 to the angle before the barbs are built.
            if (arrow_type.Equals(Type.DimensionArrowType.None))
                return;
            var arrow_size = SharedArrowSize;
            var half_arrow_size = arrow_size / 2;
            if (arrow_align_type.Equals(Type.DimensionArrowAlignType.Outer))
                angle = Math.Instance.NormalizeAngle(angle + 180000000000L);
            // 矢印を追加する
            var upper_point = Math.Instance.GetRotatedPoint(x, y, (x - arrow_size), (y + half_arrow_size), angle, false, true);
            // Barbs run from the tip to a point arrow_size back and half the arrow size to either
            // side, then rotated by angle. Example: arrow_size 100 at tip (0,0) gives barb ends
            // (-100,50) and (-100,-50) before rotation; ArrowClose joins those two ends with a
            // third line.
            list.Add(new Line(ID, x, y, upper_point.X, upper_point.Y, Renrano.Type.LineType.Solid, SharedDimensionLineThickness, SharedLayer, SharedLayerType));
            var lower_point = Math.Instance.GetRotatedPoint(x, y, (x - arrow_size), (y - half_arrow_size), angle, false, true);
            list.Add(new Line(ID, x, y, lower_point.X, lower_point.Y, Renrano.Type.LineType.Solid, SharedDimensionLineThickness, SharedLayer, SharedLayerType));
            // 矢印が閉じるタイプなら、ラインを追加する
            if (arrow_type.Equals(DimensionArrowType.ArrowClose))
                list.Add(new Line(ID, upper_point.X, upper_point.Y, lower_point.X, lower_point.Y, Renrano.Type.LineType.Solid, SharedDimensionLineThickness, SharedLayer, SharedLayerType));
        }

        /// <summary>
        /// テキスト領域と重なる部分を除いた寸法線を返す
        /// </summary>
        protected List<AbstractData> _get_dimension_arrow_line_(long line_x_1, long line_y_1, long line_x_2, long line_y_2, long x, long y, RectangleLClass text_area)
        {
            // Half extents of the text mask; ArrowText with AngleDimension text uses the full
            // extents instead, doubling the area kept clear.
            var width = text_area.Width / 2d;
            var height = text_area.Height / 2d;
            if (this is ArrowText arrow_text)
            {
                if (arrow_text.SharedDimensionTextAngleType.Equals(DimensionTextAngleType.AngleDimension))
                {
                    width = width * 2;
                    height = height * 2;
                }
            }

            // テキスト外接の四隅の座標を作る
            var lu = Math.Instance.GetRotatedPoint(0, 0, -(long)width, -(long)height, 0, false, true);
            // The corners are built with zero rotation, so they are the signed half extents and
            // the rectangle is axis-aligned around (x,y).
            var ru = Math.Instance.GetRotatedPoint(0, 0, (long)width, -(long)height, 0, false, true);
            var rd = Math.Instance.GetRotatedPoint(0, 0, (long)width, (long)height, 0, false, true);
            var ld = Math.Instance.GetRotatedPoint(0, 0, -(long)width, (long)height, 0, false, true);
            // 引数ラインを表記座標間に分割して表示すべき座標をピックアップする
            var scx = (long)(0);
            var scy = (long)(0);
            var ecx = (long)(0);
            var ecy = (long)(0);
            // CutLineOnRect returns how many crossings the line has with the rectangle and writes
            // them into scx/scy and ecx/ecy.
            var sheeted = Math.Instance.CutLineOnRect(line_x_1, line_y_1, line_x_2, line_y_2, x + lu.X, y + lu.Y, x + ru.X, y + ru.Y, x + rd.X, y + rd.Y, x + ld.X, y + ld.Y, ref scx, ref scy, ref ecx, ref ecy);
            var ad = new List<AbstractData>();
            // Any return value other than 0, 1 or 2 adds nothing, so the result list is empty.
            switch (sheeted)
            {
                case 0: // 何処にも交わらない
                    {
                        ad.Add(new Line(ID, line_x_1, line_y_1, line_x_2, line_y_2, Renrano.Type.LineType.Solid, SharedDimensionLineThickness, SharedLayer, SharedLayerType));
                        break;
                    }

                case 1: // 交点が１つ返却されている
                    {
                        // 始点がテキスト領域の外にある場合
                        if (!Calc.HitTest.Instance.PointToRectangle(line_x_1, line_y_1, x + lu.X, y + lu.Y, x + ru.X, y + ru.Y, x + rd.X, y + rd.Y, x + ld.X, y + ld.Y))
                        {
                            ad.Add(new Line(ID, line_x_1, line_y_1, scx, scy, Renrano.Type.LineType.Solid, SharedDimensionLineThickness, SharedLayer, SharedLayerType));
                            break;
                        }

                        // 始点がテキスト領域の内にある場合はX方向の距離を見る
                        var diff_z1 = Extension.Long_.Difference(x, line_x_1);
                        // Start inside the text: keep the part from the crossing to the end lying
                        // farther from the text's X, ties going to the second end. Example: x 0,
                        // line_x_1 10 and line_x_2 500 give 10 < 500, so the
                        // crossing-to-second-end segment is drawn.
                        var diff_z2 = Extension.Long_.Difference(x, line_x_2);
                        if (diff_z1 < diff_z2)
                        {
                            ad.Add(new Line(ID, scx, scy, line_x_2, line_y_2, Renrano.Type.LineType.Solid, SharedDimensionLineThickness, SharedLayer, SharedLayerType));
                            break;
                        }
                        else if (diff_z1 > diff_z2)
                        {
                            ad.Add(new Line(ID, scx, scy, line_x_1, line_y_1, Renrano.Type.LineType.Solid, SharedDimensionLineThickness, SharedLayer, SharedLayerType));
                            break;
                        }

                        ad.Add(new Line(ID, scx, scy, line_x_2, line_y_2, Renrano.Type.LineType.Solid, SharedDimensionLineThickness, SharedLayer, SharedLayerType));
                        break;
                    }

                case 2: // 交点が２つ返却されている
                    {
                        // xで判定など
                        if (line_x_1 < line_x_2)
                        {
                            // Walking from smaller to larger X, the first crossing is the cut on
                            // the near side and the second the cut on the far side; each outer
                            // piece is drawn only if it lies outside its crossing.
                            if (line_x_1 <= scx)
                                ad.Add(new Line(ID, line_x_1, line_y_1, scx, scy, Renrano.Type.LineType.Solid, SharedDimensionLineThickness, SharedLayer, SharedLayerType));
                            if (ecx <= line_x_2)
                                ad.Add(new Line(ID, ecx, ecy, line_x_2, line_y_2, Renrano.Type.LineType.Solid, SharedDimensionLineThickness, SharedLayer, SharedLayerType));
                        }
                        else if (line_x_1 > line_x_2)
                        {
                            if (line_x_2 <= scx)
                                ad.Add(new Line(ID, line_x_2, line_y_2, scx, scy, Renrano.Type.LineType.Solid, SharedDimensionLineThickness, SharedLayer, SharedLayerType));
                            if (ecx <= line_x_1)
                                ad.Add(new Line(ID, ecx, ecy, line_x_1, line_y_1, Renrano.Type.LineType.Solid, SharedDimensionLineThickness, SharedLayer, SharedLayerType));
                        }
                        else
                        {
                            // 逆さまにしておく
                            if (scy < ecy)
                            {
                                // On a vertical line both crossings share X, so swapping only the
                                // Y values is enough to put the larger Y in scy and the smaller in
                                // ecy.
                                var temp = scy;
                                scy = ecy;
                                ecy = temp;
                            }

                            // yで判定など
                            if (line_y_1 < line_y_2)
                            {
                                // With ecy the smaller Y and scy the larger, the lower-Y piece
                                // ends at ecy and the higher-Y piece starts at scy.
                                if (line_y_1 <= scy)
                                    ad.Add(new Line(ID, line_x_1, line_y_1, ecx, ecy, Renrano.Type.LineType.Solid, SharedDimensionLineThickness, SharedLayer, SharedLayerType));
                                if (ecy <= line_y_2)
                                    ad.Add(new Line(ID, scx, scy, line_x_2, line_y_2, Renrano.Type.LineType.Solid, SharedDimensionLineThickness, SharedLayer, SharedLayerType));
                            }
                            else if (line_y_1 > line_y_2)
                            {
                                if (line_y_2 <= scy)
                                    ad.Add(new Line(ID, line_x_2, line_y_2, ecx, ecy, Renrano.Type.LineType.Solid, SharedDimensionLineThickness, SharedLayer, SharedLayerType));
                                if (ecy <= line_y_1)
                                    ad.Add(new Line(ID, scx, scy, line_x_1, line_y_1, Renrano.Type.LineType.Solid, SharedDimensionLineThickness, SharedLayer, SharedLayerType));
                            }
                        }

                        break;
                    }
            }

            return ad;
        }

        /// <summary>
        /// 寸法矢印・ターゲットオブジェクトから算出した引出線の座標を取得する
        /// </summary>
        protected (PointLClass arrow_start_point, PointLClass arrow_end_point) _get_arrow_line_point(long start_x, long start_y, long end_x, long end_y)
        {
            (PointLClass, PointLClass) after;
            // Builds the dimension line's two ends from the measured points and the anchor:
            // horizontal keeps each X at the anchor's Y, vertical keeps each Y at the anchor's X,
            // and other types move both points across the line by the anchor's offset.
            var point_x = SharedPointX;
            var point_y = SharedPointY;
            var angle = Math.Instance.GetAngleOfRightAngledTriangle(start_x, start_y, end_x, end_y);
            // 寸法の始終点座標を元に、寸法引き出し線（文字までの線）の始終点座標を作る
            if (SharedLengthDimensionType.Equals(Type.LengthDimensionType.Horizontal))
            {
                // Example: start (0,0), end (1000,200) and anchor (400,-300) give ends (0,-300)
                // and (1000,-300).
                after = (new PointLClass(start_x, SharedPointY), new PointLClass(end_x, SharedPointY));
            }
            else if (SharedLengthDimensionType.Equals(Type.LengthDimensionType.Vertical))
            {
                after = (new PointLClass(SharedPointX, start_y), new PointLClass(SharedPointX, end_y));
            }
            else
            {
                // 寸法の始終点を考慮して回転方向を取る
                var offset = Math.Instance.GetRotatedPoint(start_x, start_y, point_x, point_y, -angle, false, true).Y - start_y;
                // The offset is the anchor's Y relative to the start after rotating it about the
                // start by the negative line angle, a signed distance across the line; both ends
                // then move that distance in the direction angle + 90000000000.
                after = ((PointLClass)(Math.Instance.GetPointOfRightAngledTriangle(start_x, start_y, offset, angle + 90000000000L, false)), (PointLClass)Math.Instance.GetPointOfRightAngledTriangle(end_x, end_y, offset, angle + 90000000000L, false));
            }

            return after;
        }

        /// <summary>
        /// 寸法引き出し線用のデータを作成する
        /// </summary>
        protected List<AbstractData> _get_length_data(long start_x, long start_y, long end_x, long end_y, string text = "")
        {
            // Both targets use this dimension's own layer for their clearance.
            return _get_length_data(start_x, start_y, end_x, end_y, SharedLayer, SharedLayer, text);
        }

        /// <summary>
        /// 寸法引き出し線用のデータを作成する
        /// </summary>
        protected List<AbstractData> _get_length_data(long start_x, long start_y, long end_x, long end_y, int target_layer_1, int target_layer_2, string text = "")
        {
            // Assembles a length dimension: extension lines from the cut target points, arrowheads
            // on the dimension line, the line stretched to reach the anchor, and the text block at
            // the anchor. length stays 0 unless one of the three measurement types matches.
            var data = new List<AbstractData>();
            var length = 0L;
            var point_x = SharedPointX;
            var point_y = SharedPointY;
            var angle = Math.Instance.GetAngleOfRightAngledTriangle(start_x, start_y, end_x, end_y);
            // 寸法の始終点座標を元に、寸法引き出し線（文字までの線）の始終点座標を作る
            var (arrow_start_point, arrow_end_point) = _get_arrow_line_point(start_x, start_y, end_x, end_y);
            // Dimension line ends; they may be moved to the anchor below so the line reaches the
            // text.
            var x1 = arrow_start_point.X;
            var y1 = arrow_start_point.Y;
            var x2 = arrow_end_point.X;
            var y2 = arrow_end_point.Y;
            // ターゲットと、テキストガイドの交点を計算して、クリッピングする
            var (first_x, first_y, second_x, second_y) = _get_cut_line_points(start_x, start_y, end_x, end_y, target_layer_1, target_layer_2, arrow_start_point, arrow_end_point);
            // 引き出し線始点とX,Yが異なる場合は、ターゲットとの間に引出線を追加する
            if (first_x != x1 || first_y != y1)
            {
                // An extension line is added only when the cut point differs from the line end,
                // and it overshoots the line by half of arrow size plus text height in the
                // direction away from the cut point. Example: ArrowSize 100 and TextSizeY 300 give
                // 200 beyond the line.
                var offset = (ArrowSize + TextSizeY) / 2;
                var start_angle = Math.Instance.GetAngleOfRightAngledTriangle(first_x, first_y, x1, y1);
                var start_point = Math.Instance.GetPointOfRightAngledTriangle(0, 0, offset, start_angle, false);
                data.Add(new Line(ID, first_x, first_y, x1 + start_point.X, y1 + start_point.Y, Renrano.Type.LineType.Solid, SharedDimensionLineThickness, SharedLayer, SharedLayerType));
            }

            // 引き出し線終点とX,Yが異なる場合は、ターゲットとの間に引出線を追加する
            if (second_x != x2 || second_y != y2)
            {
                var offset = (ArrowSize + TextSizeY) / 2;
                var end_angle = Math.Instance.GetAngleOfRightAngledTriangle(second_x, second_y, x2, y2);
                var end_point = Math.Instance.GetPointOfRightAngledTriangle(0, 0, offset, end_angle, false);
                data.Add(new Line(ID, second_x, second_y, x2 + end_point.X, y2 + end_point.Y, Renrano.Type.LineType.Solid, SharedDimensionLineThickness, SharedLayer, SharedLayerType));
            }

            // 寸法の向きに応じて矢印を描き、文字位置まで引き出し線を延ばす
            if (SharedLengthDimensionType.Equals(Type.LengthDimensionType.Horizontal))
            {
                // The arrow at the smaller X gets angle 180000000000 and the one at the larger X
                // gets 0, whichever point was passed first.
                if (x1 <= x2)
                {
                    _draw_arrow_common(data, SharedDimensionArrowType, SharedDimensionArrowAlignType, x1, y1, 180000000000L);
                    _draw_arrow_common(data, SharedDimensionArrowType, SharedDimensionArrowAlignType, x2, y2, 0L);
                    length = x2 - x1;

                    // When the anchor lies outside the span only the nearer end is stretched to
                    // its X; an anchor inside leaves the line as is. Example: x1 0, x2 1000 and
                    // anchor X -200 move x1 to -200.
                    if (x1 > point_x)
                        x1 = point_x;
                    else if (x2 < point_x)
                        x2 = point_x;
                }
                else
                {
                    _draw_arrow_common(data, SharedDimensionArrowType, SharedDimensionArrowAlignType, x2, y2, 180000000000L);
                    _draw_arrow_common(data, SharedDimensionArrowType, SharedDimensionArrowAlignType, x1, y1, 0L);
                    length = x1 - x2;
                    if (x2 > point_x)
                        x2 = point_x;
                    else if (x1 < point_x)
                        x1 = point_x;
                }

                // The text layout uses a fixed angle of 0 for horizontal measurements instead of
                // the measured slope; the vertical branch likewise uses a fixed value.
                angle = 0;
            }
            else if (SharedLengthDimensionType.Equals(Type.LengthDimensionType.Vertical))
            {
                if (y1 <= y2)
                {
                    _draw_arrow_common(data, SharedDimensionArrowType, SharedDimensionArrowAlignType, x1, y1, 270000000000L);
                    _draw_arrow_common(data, SharedDimensionArrowType, SharedDimensionArrowAlignType, x2, y2, 90000000000L);
                    length = y2 - y1;
                    if (y1 > point_y)
                        y1 = point_y;
                    else if (y2 < point_y)
                        y2 = point_y;
                }
                else
                {
                    _draw_arrow_common(data, SharedDimensionArrowType, SharedDimensionArrowAlignType, x2, y2, 270000000000L);
                    _draw_arrow_common(data, SharedDimensionArrowType, SharedDimensionArrowAlignType, x1, y1, 90000000000L);
                    length = y1 - y2;
                    if (y2 > point_y)
                        y2 = point_y;
                    else if (y1 < point_y)
                        y1 = point_y;
                }

                angle = 90000000000L;
            }
            else if (SharedLengthDimensionType.Equals(Type.LengthDimensionType.Linear))
            {
                // Linear arrows follow the measured slope, the start arrow at angle + 180000000000
                // and the end arrow at angle.
                _draw_arrow_common(data, SharedDimensionArrowType, SharedDimensionArrowAlignType, x1, y1, angle + 180000000000L);
                _draw_arrow_common(data, SharedDimensionArrowType, SharedDimensionArrowAlignType, x2, y2, angle);
                // The end on the anchor's side along X is replaced by the anchor itself, both X
                // and Y; when the ends share X the same test runs on Y instead.
                if (x1 < x2)
                {
                    if (x1 > point_x)
                    {
                        x1 = point_x;
                        y1 = point_y;
                    }
                    else if (x2 < point_x)
                    {
                        x2 = point_x;
                        y2 = point_y;
                    }
                }
                else if (x1 > x2)
                {
                    if (x2 > point_x)
                    {
                        x2 = point_x;
                        y2 = point_y;
                    }
                    else if (x1 < point_x)
                    {
                        x1 = point_x;
                        y1 = point_y;
                    }
                }
                else if (y1 < y2)
                {
                    if (y1 > point_y)
                    {
                        x1 = point_x;
                        y1 = point_y;
                    }
                    else if (y2 < point_y)
                    {
                        x2 = point_x;
                        y2 = point_y;
                    }
                }
                else if (y1 > y2)
                {
                    if (y2 > point_y)
                    {
                        x2 = point_x;
                        y2 = point_y;
                    }
                    else if (y1 < point_y)
                    {
                        x1 = point_x;
                        y1 = point_y;
                    }
                }

                // The linear length is the straight distance between the measured points, while
                // horizontal and vertical lengths are the X or Y differences of the line ends.
                length = Math.Instance.Diagonal(start_x, start_y, end_x, end_y, true);
            }

            // テキストガイドを作成する
            var str = (!string.IsNullOrEmpty(text)) ? text : _to_display_text(length);
            // Explicit text wins over the formatted length; the anchor is the text center, and
            // angle is the line direction that _get_dimension_text_common turns into the text
            // angle.
            data.AddRange(_get_dimension_text_common(x1, y1, x2, y2, str, point_x, point_y, angle, Renrano.Type.Align.MiddleCenter));
            return data;
        }

        // Returns where each extension line should start: the measured point itself unless a
        // target's clearance outline crosses the line from that point to the dimension line end.
        // With no first target nothing is cut.
        protected (long start_x, long start_y, long end_x, long end_y) _get_cut_line_points(long start_x, long start_y, long end_x, long end_y, int target_layer_1, int target_layer_2, PointLClass arrow_start_point, PointLClass arrow_end_point)
        {
            var item1 = GetTargetObject();
            var item2 = GetTargetObject2();
            if (item1 != null)
            {
                // A single-target dimension uses the same object for both ends.
                if (item2 == null)
                    item2 = item1;
                var land1 = item1.GetArea(AbstractData.AreaStates.Shape);
                var land2 = item2.GetArea(AbstractData.AreaStates.Shape);
                // Clearance distance is Mm2Du(0.1) plus the dimension line thickness.
                var offset = Converter.UnitConverterD.Mm2Du(0.1) + DimensionLineThickness;
                var clearance = item1.GetClearanceVectors(target_layer_1, offset);
                var clearance2 = item2.GetClearanceVectors(target_layer_2, offset);
                // For pad stacks the selected land's clearance replaces the whole item's, with a
                // zero RoundPad when no land resolves.
                if (item1.ItemType == Type.PCBItemType.PadStack)
                {
                    var padstack = item1 as PadStack;
                    var target = GetTargetPadLand(padstack, SharedTargetLayer, SharedTargetLayerType);
                    if (target == null) // nullなら、ここで動的にPadを作る
                        target = new RoundPad(0, 0, 0, SharedTargetLayer, SharedTargetLayerType);
                    clearance = target.GetClearanceVectors(target.SharedLayer, offset);
                }

                if (item2.ItemType == Type.PCBItemType.PadStack)
                {
                    var padstack = item2 as PadStack;
                    // When both ends share one pad stack, the second end reuses the first target's
                    // layer settings.
                    var target = GetTargetPadLand(padstack, item1 == item2 ? SharedTargetLayer : SharedTargetLayer2, item1 == item2 ? SharedTargetLayerType : SharedTargetLayerType2);
                    if (target == null) // nullなら、ここで動的にPadを作る
                        target = new RoundPad(0, 0, 0, SharedTargetLayer, SharedTargetLayerType);
                    clearance2 = target.GetClearanceVectors(target.SharedLayer, offset);
                }

                // Defaults are the uncut measured points, kept when no crossing is found or the
                // anchor lies inside the clearance.
                var first_x = start_x;
                var first_y = start_y;
                var second_x = end_x;
                var second_y = end_y;
                // 当該オブジェクトと、引き出し線が交わる部分を加工する
                var collision = _analyzer_other_point_and_clearance(clearance, new PointL(SharedPointX, SharedPointY), new VectorLine(start_x, start_y, arrow_start_point.X, arrow_start_point.Y));
                // Each end is cut at the crossing nearest the anchor on the line from the measured
                // point to the dimension line end.
                if (collision != null)
                {
                    first_x = collision.X;
                    first_y = collision.Y;
                }

                var collision2 = _analyzer_other_point_and_clearance(clearance2, new PointL(SharedPointX, SharedPointY), new VectorLine(end_x, end_y, arrow_end_point.X, arrow_end_point.Y));
                if (collision2 != null)
                {
                    second_x = collision2.X;
                    second_y = collision2.Y;
                }

                return (first_x, first_y, second_x, second_y);
            }

            // 当該の条件下に置いて、交点は得られない。
            return (start_x, start_y, end_x, end_y);
        }

        /// <summary>
        /// 近い順にソートして、交点のうち一番近いポイントを返す
        /// </summary>
        private PointLClass _analyzer_other_point_and_clearance(Vectors clearance, PointL target, VectorLine line)
        {
            // An anchor inside the clearance outline yields no cut, so the extension line keeps
            // the measured point.
            var pinned = clearance.Contains(target, true);
            if (pinned)
            {
                return null;
            }
            else
            {
                var cross_points = clearance.GetHit(line, false);
                if (cross_points.IsEmpty())
                    return null;
                // Sorted by distance to the anchor, so First is the crossing nearest it; an empty
                // hit list has already returned null.
                cross_points.Sort(Renrano.Utility.Collection.PointLDistanceComparer.Instance(target)); // 寸法位置に近い順
                return (PointLClass)cross_points.First();
            }
        }

        /// <summary>
        /// 寸法の表示設定がそろっているか判定する
        /// </summary>
        protected virtual bool _is_validate_object()
        {
            // All four string settings must be non-null; the Shared* enum getters look these
            // strings up in each type's Dictionary.
            if (textAlignTypeField is null)
                return false;
            if (TextAngleType is null)
                return false;
            if (arrowAlignTypeField is null)
                return false;
            if (ArrowType is null)
                return false;
            return true;
        }

        /// <summary>
        /// 対象フットプリント・パッドスタック・ビアのオブジェクトに存在するレイヤーを判定してレイヤー番号を返す
        /// </summary>
        protected int _get_target_layer(AbstractData obj)
        {
            // SharedLayer when the object's layer span includes it, otherwise the span's Type1
            // value.
            var layers = obj.GetLayerLength();
            if (layers.In(SharedLayer))
                return SharedLayer;
            return layers.Type1;
        }

        // Value bag carrying every display setting into the dimension constructors, filled from an
        // existing dimension, from a mode setting plus explicit unit, position and layer, or from
        // explicit values.
        public class AbstractDimensionArguments
        {
            /// <summary>
            /// Copies through the Shared* getters, so values are their normalized forms:
            /// SharedTextLineThickness is 0 without the vector font, and DisplayUnit is the core's
            /// environment unit when a core is attached.
            /// </summary>
            public AbstractDimensionArguments(AbstractDimension dimension)
            {
                FontName = dimension.SharedFontName;
                TextSizeX = dimension.SharedTextSizeX;
                TextSizeY = dimension.SharedTextSizeY;
                TextPitch = dimension.SharedTextPitch;
                DisplayDigit = dimension.SharedDisplayDigit;
                ZeroSuppressionType = dimension.SharedDimensionZeroSuppressionType;
                DisplayUnit = dimension.SharedDisplayUnit;
                Header = dimension.SharedHeader;
                Footer = dimension.SharedFooter;
                TextLineThickness = dimension.SharedTextLineThickness;
                DimensionLineThickness = dimension.SharedDimensionLineThickness;
                ArrowSize = dimension.SharedArrowSize;
                DimensionTextAngleType = dimension.SharedDimensionTextAngleType;
                DimensionTextAlignType = dimension.SharedDimensionTextAlignType;
                DimensionArrowType = dimension.SharedDimensionArrowType;
                DimensionArrowAlignType = dimension.SharedDimensionArrowAlignType;
                UpperTolerance = dimension.SharedUpperTolerance;
                LowerTolerance = dimension.SharedLowerTolerance;
                ToleranceTextScale = dimension.ToleranceTextScale;
                RelativePointX = dimension.SharedPointX;
                RelativePointY = dimension.SharedPointY;
                Layer = dimension.SharedLayer;
                LayerType = dimension.SharedLayerType;
            }

            /// <summary>
            /// Maps mode fields onto dimension fields: SharedWidth and SharedHeight become the text
            /// sizes, SharedTextThickness the text stroke and SharedThickness the dimension line
            /// thickness.
            /// </summary>
            public AbstractDimensionArguments(AbstractModeSetting mode, Renrano.Type.UnitType unit, long rx, long ry, int layer, string layer_type)
            {
                FontName = mode.SharedFont;
                TextSizeX = mode.SharedWidth;
                TextSizeY = mode.SharedHeight;
                TextPitch = mode.SharedPitch;
                DisplayDigit = mode.SharedDisplayDigit;
                ZeroSuppressionType = mode.SharedDimensionZeroSuppressionType;
                DisplayUnit = unit;
                Header = mode.SharedHeader;
                Footer = mode.SharedFooter;
                TextLineThickness = mode.SharedTextThickness;
                DimensionLineThickness = mode.SharedThickness;
                ArrowSize = mode.SharedArrowSize;
                DimensionTextAngleType = mode.SharedDimensionTextAngleType;
                DimensionTextAlignType = mode.SharedDimensionTextAlignType;
                DimensionArrowType = mode.SharedDimensionArrowType;
                DimensionArrowAlignType = mode.SharedDimensionArrowAlignType;
                UpperTolerance = mode.SharedUpperTolerance;
                LowerTolerance = mode.SharedLowerTolerance;
                ToleranceTextScale = mode.SharedToleranceTextScale;
                RelativePointX = rx;
                RelativePointY = ry;
                Layer = layer;
                LayerType = layer_type;
            }

            public AbstractDimensionArguments(string font_name, long text_size_x, long text_size_y, long text_pitch, int display_digit, Renrano.Type.DimensionZeroSuppressionType zero_suppression, Renrano.Type.UnitType display_unit, string header, string footer, long text_line_thickness, long dimension_thickness, long arrow_size, Renrano.Type.DimensionTextAngleType text_angle_type, Renrano.Type.DimensionTextAlignType text_align_type, Renrano.Type.DimensionArrowType arrow_type, Renrano.Type.DimensionArrowAlignType arrow_align_type, string upper_tolerance, string lower_tolerance, double tolerance_text_scale, long rx, long ry, int layer, string layer_type)
            {
                FontName = font_name;
                TextSizeX = text_size_x;
                TextSizeY = text_size_y;
                TextPitch = text_pitch;
                DisplayDigit = display_digit;
                ZeroSuppressionType = zero_suppression;
                DisplayUnit = display_unit;
                Header = header;
                Footer = footer;
                TextLineThickness = text_line_thickness;
                DimensionLineThickness = dimension_thickness;
                ArrowSize = arrow_size;
                DimensionTextAngleType = text_angle_type;
                DimensionTextAlignType = text_align_type;
                DimensionArrowType = arrow_type;
                DimensionArrowAlignType = arrow_align_type;
                UpperTolerance = upper_tolerance;
                LowerTolerance = lower_tolerance;
                ToleranceTextScale = tolerance_text_scale;
                RelativePointX = rx;
                RelativePointY = ry;
                Layer = layer;
                LayerType = layer_type;
            }

            public string FontName { get; set; }

            public long TextSizeX { get; set; }

            public long TextSizeY { get; set; }

            public long TextPitch { get; set; }

            public int DisplayDigit { get; set; }

            public Renrano.Type.DimensionZeroSuppressionType ZeroSuppressionType { get; set; }

            public Renrano.Type.UnitType DisplayUnit { get; set; }

            public string Header { get; set; }

            public string Footer { get; set; }

            public long TextLineThickness { get; set; }

            public long DimensionLineThickness { get; set; }

            public long ArrowSize { get; set; }

            public Renrano.Type.DimensionTextAngleType DimensionTextAngleType { get; set; }

            public Renrano.Type.DimensionTextAlignType DimensionTextAlignType { get; set; }

            public Renrano.Type.DimensionArrowType DimensionArrowType { get; set; }

            public Renrano.Type.DimensionArrowAlignType DimensionArrowAlignType { get; set; }

            public string UpperTolerance { get; set; }

            public string LowerTolerance { get; set; }

            public double ToleranceTextScale { get; set; }

            public long RelativePointX { get; set; }

            public long RelativePointY { get; set; }

            public int Layer { get; set; }

            public string LayerType { get; set; }
        }

        /// <summary>
        /// 旧バージョンのデータを現在の形式に変換する
        /// </summary>
        private static class ModelConverter
        {
            /// <summary>
            /// When IsConvertModel reports from_ver qualifies against Revision7, the font name
            /// "Vector" becomes "Vector(P)"; against Revision13, the tolerance scale is set to 0.7
            /// whatever its stored value.
            /// </summary>
            public static void Convert(Renrano.Data.Web.FootPrint.Model from_ver, string type, AbstractDimension target)
            {
                if (Renrano.Data.Web.FootPrint.Models.IsConvertModel(Renrano.Data.Web.FootPrint.Model.Revision7, from_ver))
                {
                    if (target.SharedFontName == "Vector")
                        target.SharedFontName = "Vector(P)";
                }

                if (Renrano.Data.Web.FootPrint.Models.IsConvertModel(Renrano.Data.Web.FootPrint.Model.Revision13, from_ver))
                    target.SharedToleranceTextScale = 0.7;
            }

            /// <summary>
            /// Same two adjustments, keyed to the PCB file identifier values Value14 and Value30.
            /// </summary>
            public static void Convert(Renrano.Data.Web.ProjectNode.PCBFileIdentifier_Model from_ver, string type, AbstractDimension target)
            {
                if (Renrano.Data.Web.ProjectNode.Models_PCBFileIdentifier.IsConvertModel(Renrano.Data.Web.ProjectNode.PCBFileIdentifier_Model.Value14, from_ver))
                {
                    if (target.SharedFontName == "Vector")
                        target.SharedFontName = "Vector(P)";
                }

                if (Renrano.Data.Web.ProjectNode.Models_PCBFileIdentifier.IsConvertModel(Renrano.Data.Web.ProjectNode.PCBFileIdentifier_Model.Value30, from_ver))
                    target.SharedToleranceTextScale = 0.7;
            }

            /// <summary>
            /// Same two adjustments, keyed to the panel file identifier values Value2 and Value12.
            /// </summary>
            public static void Convert(Renrano.Data.Web.ProjectNode.PanelFileIdentifier_Model from_ver, string type, AbstractDimension target)
            {
                if (Renrano.Data.Web.ProjectNode.Models_PanelFileIdentifier.IsConvertModel(Renrano.Data.Web.ProjectNode.PanelFileIdentifier_Model.Value2, from_ver))
                {
                    if (target.SharedFontName == "Vector")
                        target.SharedFontName = "Vector(P)";
                }

                if (Renrano.Data.Web.ProjectNode.Models_PanelFileIdentifier.IsConvertModel(Renrano.Data.Web.ProjectNode.PanelFileIdentifier_Model.Value12, from_ver))
                    target.SharedToleranceTextScale = 0.7;
            }
        }
    }
}
