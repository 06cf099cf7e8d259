/*
 * Builds, closes and collision-checks vertex paths for PCB drawing, turning each path into line
 * and arc vectors and reporting colliding pieces as NavigationObject lists, where a non-empty list
 * means a hit. ToRevisionedPath copies mode settings onto a clone of a polygon, then calls
 * AddTailVertex to bend the path's tail back to its first point. It then uses IsHitAllVertexes to
 * reject paths that cross themselves, retrying once with the swap flag inverted. The IsHit*
 * methods convert vertices with ConvertToVectors or ConvertToVectorsAsClosed and test vectors
 * pairwise through the private IsHitLine and IsHitArc overloads. GetHitPointIsLine and
 * GetHitPointIsArc return the index of the first outline vector a drawn line or arc crosses, plus
 * the crossing point. AddTailVertex changes the list it is given, the vertex objects in it,
 * setting.SharedLineBrokenType and the temporary arc radius in the window environment.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Renrano.Interface.Manager;
using Renrano.Data.PCB;
using Renrano.Data.Interface;
using Renrano.Utility.Calc;
using Renrano.Type;
using Renrano.Utility.Extension;
using AbstractVector = Renrano.Data.PCB.AbstractVector;
using VectorLine = Renrano.Data.PCB.VectorLine;
using VectorArc = Renrano.Data.PCB.VectorArc;
using System.Diagnostics;

namespace Renrano.Command.PCB.DetailCommand
{
    /// <summary>
    /// Every member is static and keeps no fields, so all state passes through the arguments, and
    /// the argument lists are often changed in place.
    /// </summary>
    public class PathVertexLogic
    {
        /// <summary>
        /// 通常のパスを抜き型のパスに変換
        /// </summary>
        public static AbstractData ToRevisionedPath(IPCBDataCore window, AbstractData polygon, AbstractModeSetting setting, List<NavigationObject> navigation_list)
        {
            // The property writes below go to the clone dup, so polygon's own properties keep
            // their values.
            var dup = polygon.Clone(false) as AbstractVoid;
            // ToList gives a separate list, so the RemoveAt and Insert calls below do not touch
            // dup.SharedPathVertexes until the copy-back at the end.
            var vertexes = dup.SharedPathVertexes.ToList();
            if (!vertexes.Any())
            {
                return null;
            }
            dup.SharedOutlineThickness = setting.SharedOuterThickness;
            dup.SharedInnerlineThickness = setting.SharedInnerThickness;
            // Supplemental clearance is always reset to zero, not taken from the setting.
            dup.SharedSupplementalClearance = 0;
            dup.SharedIsStatic = setting.SharedIsStatic;
            dup.SharedUseMesh = setting.SharedUseMesh;
            dup.SharedPlaneFilledType = setting.SharedPlaneFilledType;
            dup.SharedPlaneGridType = setting.SharedPlaneGridType;
            dup.SharedGridPitch = setting.SharedGridPitch;
            dup.SharedPlanePatternType = setting.SharedPlanePatternType;
            dup.SharedPatternDiameter = setting.SharedPatternDiameter;
            dup.SharedIsHoundstoothCheckPattern = setting.SharedIsHoundstoothCheckPattern;
            dup.SharedPatternPitch = setting.SharedPatternPitch;
            dup.SharedPatternOffsetX = setting.SharedPatternOffsetX;
            dup.SharedPatternOffsetY = setting.SharedPatternOffsetY;

            dup.SharedLayer = polygon.SharedLayer;

            // Size is taken before any edits, and the second failure branch reuses it because that
            // branch reloads a list of the same length.
            var size = dup.SharedPathVertexes.Count;
            // First check is in creating mode, so the path stays open without a closing segment.
            // On a hit, RemoveAt(size-1) followed by RemoveAt(size-2) drops the last two vertices,
            // because after the first removal size-2 is the new last index. This step needs at
            // least two vertices.
            if (IsHitAllVertexes(vertexes, true).Any())
            {
                vertexes.RemoveAt(size - 1);
                vertexes.RemoveAt(size - 2);
                // The trimmed path goes to navigation_list so the caller can show it, and null
                // tells the caller no outline was produced.
                navigation_list.AddRange(ConvertPathToLine(vertexes));
                return null;
            }
            // Using the first vertex's start as the cursor makes AddTailVertex bend the tail
            // toward the path's beginning, which closes the outline.
            var cursorPoint = vertexes.First().GetStartPoint();
            IList<AbstractPathVertex> vertices = AddTailVertex(window, setting, cursorPoint, vertexes);
            // Second check treats the path as closed, so the segment joining the end back to the
            // start is also tested.
            if (IsHitAllVertexes(vertices, false).Any())
            {
                //ダメだった場合
                vertexes = dup.SharedPathVertexes.ToList();
                // The swap flag is inverted only for this retry and restored right after, so the
                // caller's flag is unchanged. SharedLineBrokenType, which AddTailVertex writes,
                // keeps the retry's value.
                setting.SharedIsSwapLineBrokenType = !setting.SharedIsSwapLineBrokenType;
                vertices = AddTailVertex(window, setting, cursorPoint, vertexes);
                setting.SharedIsSwapLineBrokenType = !setting.SharedIsSwapLineBrokenType;
                if (IsHitAllVertexes(vertices, false).Any())
                {
                    //当たり判定を解除できない
                    vertexes.RemoveAt(size - 1);
                    vertexes.RemoveAt(size - 2);
                    navigation_list.AddRange(ConvertPathToLine(vertexes));
                    return null;
                }
            }
            // The accepted vertex list replaces the clone's vertices only after both collision
            // checks have passed.
            dup.SharedPathVertexes.Clear();
            foreach (var item in vertices)
            {
                dup.SharedPathVertexes.Add(item);
            }

            return dup;
        }

        /// <summary>
        /// Replaces the second-to-last vertex with a corner, either a bend point or an arc, running
        /// from the third-to-last vertex's start to cursor_point, and moves the last vertex's end
        /// onto the cursor. It returns the same list instance.
        /// </summary>
        public static IList<AbstractPathVertex> AddTailVertex(IPCBDataCore window,
            AbstractModeSetting setting,
            PointL cursor_point,
            IList<AbstractPathVertex> path_vertexes)
        {
            var tail1 = path_vertexes.Count - 1;
            var tail2 = path_vertexes.Count - 2;
            var tail3 = path_vertexes.Count - 3;
            // An empty list comes back untouched. Any other list needs at least three entries,
            // because the indexing below reads Count-3.
            if (!path_vertexes.Any()) return path_vertexes;

            // The names run opposite to the indices: tail1Vertex is third from the end and
            // tail3Vertex is the last entry.
            var tail1Vertex = path_vertexes[tail3];
            var tail2Vertex = path_vertexes[tail2];
            var tail3Vertex = path_vertexes[tail1];

            // start and end come from tail1Vertex, which is the vertex before the corner being
            // rebuilt.
            var start = new PointL(tail1Vertex.SharedStartPointX, tail1Vertex.SharedStartPointY);
            var end = new PointL(tail1Vertex.SharedEndPointX, tail1Vertex.SharedEndPointY);
            var cursor = cursor_point;
            // This writes into the vertex object held by the list, so the caller sees the new end
            // point.
            tail3Vertex.SharedEndPointX = cursor_point.X;
            tail3Vertex.SharedEndPointY = cursor_point.Y;

            // lastAngle stays null when no incoming direction can be found, and the broken-type
            // and arc helpers then receive null.
            long? lastAngle = null;
            //始点が線か円弧で決める角度
            if (path_vertexes.Count > 4)
            {
                // The vertex just before tail1Vertex supplies the direction in which the path
                // arrives at the corner.
                var logiVertex = path_vertexes[path_vertexes.Count - 4];
                //円弧ならそのかわりに接線から角度を求める
                if(logiVertex is ArcPathVertex)
                {
                    // For an arc, the incoming direction is the tangent at its end: end angle plus
                    // 270 when clockwise, plus 90 otherwise.
                    if (logiVertex.SharedIsClockwise)
                    {
                        lastAngle = logiVertex.SharedEndAngle.AsAngle().Add270();
                    }
                    else
                    {
                        lastAngle = logiVertex.SharedEndAngle.AsAngle().Add90();
                    }
                }
                else
                {
                    // This walks back past vertices whose start equals tail1Vertex's start, since
                    // they give no direction. With Count 6 it checks index 2, then index 1 (trials
                    // 5), then index 0 (trials 6), and stops once trials reaches 7.
                    var trials = 5;
                    while(path_vertexes.Count >= trials && logiVertex.GetStartPoint() == tail1Vertex.GetStartPoint())
                    {
                        logiVertex = path_vertexes[path_vertexes.Count - trials++];
                    }

                    if (logiVertex != null)
                    {
                        // The angle goes from the earlier vertex's start to tail1Vertex's start,
                        // which is the direction of the last real segment.
                        lastAngle = Renrano.Utility.Math.Instance.GetAngleOfRightAngledTriangle(logiVertex.GetStartPoint(), tail1Vertex.GetStartPoint());
                    }
                }
                // The chosen type is written back into setting, so it stays in effect for the
                // caller and for later calls.
                setting.SharedLineBrokenType = setting.SharedLineBrokenType.GetIndicatedBrokenTypeForPCB(start, end, cursor, lastAngle, setting.SharedIsSwapLineBrokenType);
            }
            else if (setting.SharedLineBrokenType.EqualsAny(LineBrokenType.SkewStreet, LineBrokenType.StreetSkew))
            {
                setting.SharedLineBrokenType = setting.SharedLineBrokenType.GetIndicatedBrokenTypeForPCB(start, end, cursor, lastAngle, setting.SharedIsSwapLineBrokenType);
            }

            // The bend point between start and cursor for the current broken type is used by both
            // non-arc branches.
            var broken = Renrano.Utility.Math.Instance.GetBrokenPoint(start.X, start.Y, cursor.X, cursor.Y, setting.SharedLineBrokenType.ToString());
            // The index is saved before removal so that the replacement goes into the same slot.
            // Remove drops the first matching entry.
            var index = path_vertexes.IndexOf(tail2Vertex);
            path_vertexes.Remove(tail2Vertex);

            if (setting.SharedCornerShapeType == CornerShapeType.Arc)
            {
                // Free types let CreateFreeAngleArc pick the arc. If it returns something other
                // than a VectorArc, a straight vertex at the cursor is used instead.
                if(setting.SharedLineBrokenType == LineBrokenType.FreeSkew || setting.SharedLineBrokenType == LineBrokenType.FreeStreet)
                {
                    var arc = AbstractVector.CreateFreeAngleArc(start, cursor, lastAngle, setting.SharedIsSwapLineBrokenType);
                    if (arc is VectorArc)
                    {
                        path_vertexes.Insert(index, new ArcPathVertex(arc.SharedPointX, arc.SharedPointY, arc.SharedRadius, arc.SharedStartPointX, arc.SharedStartPointY, arc.SharedEndPointX, arc.SharedEndPointY, arc.SharedIsClockwise));
                        // The radius of the arc just created is recorded in the temporary
                        // environment.
                        window.Environment.TempEnv.CreatingArcRadius = arc.SharedRadius;
                    }
                    else
                    {
                        path_vertexes.Insert(index, new LinePathVertex(cursor.X, cursor.Y));
                    }
                }
                else　if (start != cursor)
                {
                    var arc = AbstractVector.CreateAngleArc(start, cursor, lastAngle, setting.SharedLineBrokenType, setting.SharedIsSwapLineBrokenType);
                    if (arc != null)
                    {
                        path_vertexes.Insert(index, new ArcPathVertex(arc.SharedPointX, arc.SharedPointY, arc.SharedRadius, arc.SharedStartPointX, arc.SharedStartPointY, arc.SharedEndPointX, arc.SharedEndPointY, arc.SharedIsClockwise));
                        window.Environment.TempEnv.CreatingArcRadius = arc.SharedRadius;
                    }
                    else
                    {
                        path_vertexes.Insert(index, new LinePathVertex(cursor.X, cursor.Y));
                        // When no arc can be built, the recorded radius is reset to zero so an old
                        // value is not kept.
                        window.Environment.TempEnv.CreatingArcRadius = 0;
                    }
                }
                else
                {
                    path_vertexes.Insert(index, new LinePathVertex(broken.X, broken.Y));
                }
            }
            else
            {
                // Corner shapes other than Arc always get a single bend vertex.
                path_vertexes.Insert(index, new LinePathVertex(broken.X, broken.Y));
            }
            return path_vertexes;
        }

        /// <summary>
        /// 直線コマンド指示点が構成線に対しどの基準で作成されたかを解析する
        /// </summary>
        public static Renrano.Utility.Pair<int, PointL> GetHitPointIsLine(PointL snap_point, Vectors void_vectors, Line head_line, AbstractData start_line)
        {
            //円弧が構成図形に含まれる場合
            var drawingVectors = new List<AbstractVector>(void_vectors);

            // The four values are head_line's start X, start Y, end X and end Y, in that order,
            // despite their names.
            var headStart = head_line.SharedStartPointX;
            var headEnd = head_line.SharedStartPointY;
            var lineEnd = head_line.SharedEndPointX;
            var lineStart = head_line.SharedEndPointY;
            for (int i = 0; i < drawingVectors.Count; i++)
            {
                var vector = drawingVectors[i];
                // A line is skipped when it does not cross the head line, when the crossing equals
                // start_line's start, or when the crossing lies on the line and ArcIsLog says
                // start_line runs along it.
                if (vector is VectorLine)
                {
                    //分岐先の線分と分岐元線分の交点
                    if (!CrossTest.Instance.LineToLine(headStart, headEnd, lineEnd, lineStart,
                        vector.SharedStartPointX, vector.SharedStartPointY, vector.SharedEndPointX, vector.SharedEndPointY,
                        HiAccuracyCrossTest.CheckOnLineType.All, out var crossX, out var crossY) || start_line.SharedStartPointX == crossX && start_line.SharedStartPointY == crossY ||
                        CrossTest.Instance.CheckOnLine(vector.SharedStartPointX, vector.SharedStartPointY, vector.SharedEndPointX, vector.SharedEndPointY, crossX, crossY) && ArcIsLog(start_line, vector))
                    {

                        continue;
                    }

                    // The neighbors wrap around, so index 0 looks at the last vector and the last
                    // index looks at the first. A crossing at a shared corner is skipped if
                    // start_line runs along either neighbor.
                    var pre = i > 0 ? drawingVectors[i - 1] : drawingVectors.LastOrDefault();
                    if (CrossTest.Instance.CheckOnLine(pre.SharedStartPointX, pre.SharedStartPointY, pre.SharedEndPointX, pre.SharedEndPointY, crossX, crossY) && ArcIsLog(start_line, pre))
                    {
                        continue;
                    }
                    var after = i < drawingVectors.Count - 1 ? drawingVectors[i + 1] : drawingVectors.FirstOrDefault();
                    if (CrossTest.Instance.CheckOnLine(after.SharedStartPointX, after.SharedStartPointY, after.SharedEndPointX, after.SharedEndPointY, crossX, crossY) && ArcIsLog(start_line, after))
                    {
                        continue;
                    }

                    // The first line that passes all three checks wins, and later vectors are not
                    // examined.
                    return new Renrano.Utility.Pair<int, PointL>(drawingVectors.IndexOf(vector), new PointL(crossX, crossY));
                }

                // Any vector that is not a VectorLine is tested as an arc, using its center,
                // radius and end points.
                long[] xInterscets;
                long[] yInterscets;
                if (!HiAccuracyCrossTest.LineToArc(headStart, headEnd, lineEnd, lineStart,
                    vector.SharedPointX, vector.SharedPointY, vector.SharedRadius,
                    vector.SharedStartPointX, vector.SharedStartPointY, vector.SharedEndPointX, vector.SharedEndPointY, vector.SharedIsClockwise,
                    HiAccuracyCrossTest.CheckOnLineType.All, out xInterscets, out yInterscets) || xInterscets.Length == 0 || yInterscets.Length == 0)
                {
                    continue;
                }
                // Only the first intersection is compared. If it equals the snap point, this
                // vector is passed over.
                if (snap_point.X == xInterscets.First() && snap_point.Y == yInterscets.First())
                {
                    continue;
                }
                else
                {
                    return new Renrano.Utility.Pair<int, PointL>(drawingVectors.IndexOf(vector), new PointL(xInterscets.First(), yInterscets.First()));
                }
            }

            // An index of -1 with the original snap point means no outline vector was hit.
            return new Renrano.Utility.Pair<int, PointL>(-1, snap_point);
        }

        /// <summary>
        /// 円弧描画のコマンドにおける指示点が構成線に対しどの画でなされたのかを解析する
        /// </summary>
        public static Renrano.Utility.Pair<int, PointL> GetHitPointIsArc(PointL snap_point, Vectors void_vectors, Arc arc)
        {
            // The arrays are declared outside the loop and receive new values from each
            // intersection call.
            long[] xInterscets = null;
            long[] yInterscets = null;
            //円弧が構成図形に含まれる場合
            foreach (var vector in void_vectors)
            {
                if (vector is VectorLine line)
                {
                    //円弧と線分の交点
                    if (!HiAccuracyCrossTest.LineToArc(vector.SharedStartPointX, vector.SharedStartPointY, vector.SharedEndPointX, vector.SharedEndPointY,
                        arc.SharedPointX, arc.SharedPointY, arc.SharedRadius, arc.SharedStartPointX, arc.SharedStartPointY, arc.SharedEndPointX, arc.SharedEndPointY, arc.SharedIsClockwise,
                        HiAccuracyCrossTest.CheckOnLineType.All, out xInterscets, out yInterscets))
                    {
                        continue;
                    }
                    // A line hit is ignored when no intersection exists or when the first
                    // intersection equals the snap point.
                    if (xInterscets.Length == 0 || yInterscets.Length == 0 || snap_point.X == xInterscets.First() && snap_point.Y == yInterscets.First())
                    {
                        continue;
                    }
                    return new Renrano.Utility.Pair<int, PointL>(void_vectors.IndexOf(vector), new PointL(xInterscets.First(), yInterscets.First()));
                }

                if (vector is VectorArc arc_v)
                {
                    // The drawn arc is read here through CenterX, Radius and the other non-Shared
                    // properties, while the line test above uses its Shared ones.
                    if (!HiAccuracyCrossTest.ArcToArc(arc.CenterX, arc.CenterY, arc.Radius, arc.StartPointX, arc.StartPointY, arc.EndPointX, arc.EndPointY, arc.IsClockwise,
                            arc_v.SharedPointX, arc_v.SharedPointY, arc_v.SharedRadius, arc_v.SharedStartPointX, arc_v.SharedStartPointY, arc_v.SharedEndPointX, arc_v.SharedEndPointY, arc_v.SharedIsClockwise,
                            HiAccuracyCrossTest.CheckOnLineType.All, out xInterscets, out yInterscets))
                    {
                        continue;
                    }
                    if (xInterscets.Length == 0 || yInterscets.Length == 0)
                    {
                        continue;
                    }
                    // An arc hit counts only when its first intersection differs from the snap
                    // point.
                    if (snap_point.X != xInterscets.First() || snap_point.Y != yInterscets.First())
                    {
                        return new Renrano.Utility.Pair<int, PointL>(void_vectors.IndexOf(vector), new PointL(xInterscets.First(), yInterscets.First()));
                    }
                }
            }

            return new Renrano.Utility.Pair<int, PointL>(-1, snap_point);
        }

        /// <summary>
        /// 情報の変換
        /// </summary>
        public static List<NavigationObject> ConvertPathToLine(IList<AbstractPathVertex> vertexes_list)
        {
            return ConvertToNavigationObject(vertexes_list);
        }

        /// <summary>
        /// Returns a non-empty list when the path collides with itself. is_creating true tests the
        /// open path, and false tests it closed. Invalid lines are dropped in both cases.
        /// </summary>
        public static List<NavigationObject> IsHitAllVertexes(IList<AbstractPathVertex> vertexes_list, bool is_creating = false)
        {
            var vectors = is_creating ? ConvertToVectors(vertexes_list, true) : ConvertToVectorsAsClosed(vertexes_list, true);
            // Data that fails validation is reported as a collision by returning every vector.
            if (!vectors.IsValidData)
            {
                return ConvertToNavigationObject(vectors);
            }
            var vector_collections = new Vectors();
            foreach (var vector in vectors)
            {
                // A new exclusion set holding only the current vector is made for each pass. Each
                // vector is therefore tested against all the others, neighbors included, and the
                // pairwise tests decide whether shared joints count.
                HashSet<AbstractVector> save = new HashSet<AbstractVector>();
                if (vector is VectorLine head_line)
                {
                    save.Add(vector);
                    vector_collections.AddRange(IsHitLine(head_line, vectors, save, is_creating));
                    if (vector_collections.Count > 0)
                    {
                        // Checking stops at the first hit, which is returned on its own.
                        return ConvertToNavigationObject(vector_collections);
                    }
                }

                if (vector is VectorArc arc)
                {
                    save.Add(vector);
                    vector_collections.AddRange(IsHitArc(arc, vectors, save, is_creating));
                    if (vector_collections.Count > 0)
                    {
                        return ConvertToNavigationObject(vector_collections);
                    }
                }
            }
            // Every hit returns early, so here vector_collections is empty. A path whose area is
            // empty is still reported as a whole, and otherwise an empty list means no collision.
            if (vector_collections.Count() == 0 && vectors.GetArea().IsEmpty)
            {
                return ConvertToNavigationObject(vectors);
            }
            else
            {
                return ConvertToNavigationObject(vector_collections);
            }
        }

        /// <summary>
        /// Tests only the newest corner, made of the last three vertices, against the whole open
        /// path. The list needs at least three entries.
        /// </summary>
        public static List<NavigationObject> IsHitTailVertexes(List<AbstractPathVertex> vertexes_list)
        {
            var tail1Vertex = vertexes_list[vertexes_list.Count - 3];
            var tail2Vertex = vertexes_list[vertexes_list.Count - 2];
            var tail3Vertex = vertexes_list[vertexes_list.Count - 1];

            var total_vertex = new List<AbstractPathVertex>();
            total_vertex.Add(tail1Vertex);
            total_vertex.Add(tail2Vertex);
            total_vertex.Add(tail3Vertex);

            //当たり判定を取る線分
            if (tail1Vertex.SharedEndPointX == tail3Vertex.SharedStartPointX && tail1Vertex.SharedEndPointY == tail3Vertex.SharedStartPointY)
            {
                // When the third-to-last vertex ends where the last one starts, the three tail
                // vertices themselves are reported as the hit.
                return ConvertToNavigationObject(total_vertex);
            }
            var vectors = ConvertToVectors(vertexes_list, true);
            var target_vectors = ConvertToVectors(total_vertex, true);
            // With no arc in the tail, the first tail vector is compared with the vector just
            // before it in the whole path. A GetLineAngle difference of exactly 180000000000
            // reports it alone, which the pairwise tests would miss because they accept shared
            // joints.
            if (!target_vectors.Any(p => p is VectorArc) && vectors.Any())
            {
                var hit_vector = target_vectors.FirstOrDefault();
                int add = vectors.IndexOf(hit_vector) - 1;
                var hit_target = vectors.At(add);
                if (hit_target != null && System.Math.Abs(hit_vector.GetLineAngle() - hit_target.GetLineAngle()) == 180000000000)
                {
                    var vector = new Vectors();
                    vector.Add(hit_vector);
                    return ConvertToNavigationObject(vector);
                }
            }

            var collection = new Vectors();
            // The tail's own vectors form the exclusion set passed to the pairwise tests.
            var hashSet = target_vectors.ToHashSet();
            foreach (var item in target_vectors)
            {
                if (item is VectorLine head_line)
                {
                    collection.AddRange(IsHitLine(head_line, vectors, hashSet, true));
                    if (collection.Count > 0)
                    {
                        return ConvertToNavigationObject(collection);
                    }
                }

                if (item is VectorArc arc)
                {
                    collection.AddRange(IsHitArc(arc, vectors, hashSet, true));
                    if (collection.Count > 0)
                    {
                        return ConvertToNavigationObject(collection);
                    }
                }
            }
            return ConvertToNavigationObject(collection);
        }

        ///<summary>
        ///自由配線の当たり判定
        ///</summary>
        public static List<NavigationObject> IsHitTailRouteNode(PCBTempDataManager.RouteNode route_node)
        {
            // Committed segments are flattened into vertices: each line gives its start and end
            // points, and each arc gives one arc vertex.
            var total_vertex = new List<AbstractPathVertex>();//全ての頂点
            foreach (PCBTempDataManager.RouteSegment seg in route_node.Segments)
            {
                foreach (AbstractData data in seg)
                {
                    if (data.ItemType == PCBItemType.Line)
                    {
                        total_vertex.Add(new LinePathVertex(data.SharedStartPointX, data.SharedStartPointY));
                        total_vertex.Add(new LinePathVertex(data.SharedEndPointX, data.SharedEndPointY));
                    }
                    if (data.ItemType == PCBItemType.Arc)
                        total_vertex.Add(new ArcPathVertex(data.SharedPointX, data.SharedPointY, data.SharedRadius, data.SharedStartPointX, data.SharedStartPointY,data.SharedEndPointX, data.SharedEndPointY, data.SharedIsClockwise));
                }
            }
            // Invalid connecting lines are dropped from the committed vectors that the segments
            // being edited are tested against.
            var vectors = ConvertToVectors(total_vertex, true);//判定対象のベクトル群

            var target_vectors = new Vectors();//判定
            var straightIndex = new HashSet<int>();
            AbstractData preData = null;

            //ベクトルを集める
            for (int li = route_node.EditingSegments.Count - 1; li > -1; li--)
            {
                // Editing segments are walked from the last item backward, so the newest piece is
                // tested first and the first hit returns.
                var segment = route_node.EditingSegments[li];
                for (int i = segment.Count - 1; i > -1; i--)
                {
                    var data = segment[i];
                    if (data.ItemType == PCBItemType.Arc)
                    {
                        var arc = new VectorArc(data.CenterPoint(), data.SharedRadius, data.GetStartPoint(), data.GetEndPoint(), data.SharedIsClockwise);
                        // Each arc is tested against the committed vectors with only itself
                        // excluded.
                        target_vectors.AddRange(IsHitArc(arc, vectors, new HashSet<AbstractVector> { arc }, true));
                        if (target_vectors.Count > 0)
                        {
                            return ConvertToNavigationObject(target_vectors);
                        }
                    }
                    else
                    {
                        var crossvec = new VectorLine(data.GetStartPoint(), data.GetEndPoint());

                        // The previous piece is the earlier item in the same segment, else the
                        // last item of the previous editing segment. For the very first edited
                        // item, it is the last item of the last committed segment.
                        if (i > 0)
                        {
                            preData = segment[i - 1];
                        }
                        else if (li > 0)
                        {
                            preData = route_node.EditingSegments[li - 1].LastOrDefault();
                        }
                        else
                        {
                            straightIndex.Add(total_vertex.Count - 1);
                            if (route_node.Segments.Any())
                            {
                                preData = route_node.Segments.LastOrDefault()?.LastOrDefault();
                            }
                        }

                        if (preData != null && preData.ItemType != PCBItemType.Arc)
                        {
                            var preVec = new VectorLine(preData.GetStartPoint(), preData.GetEndPoint());
                            // Two consecutive straight pieces whose GetLineAngle values differ by
                            // exactly 180000000000 report the current line as a hit without a
                            // crossing test.
                            if (preVec != null && System.Math.Abs(crossvec.GetLineAngle() - preVec.GetLineAngle()) == 180000000000)
                            {
                                target_vectors.Add(crossvec);
                                return ConvertToNavigationObject(target_vectors);
                            }
                        }
                        // Otherwise the line gets the normal crossing test against all committed
                        // vectors.
                        target_vectors.AddRange(IsHitLine(crossvec, vectors, new HashSet<AbstractVector> { crossvec }, true));
                        if (target_vectors.Count > 0)
                        {
                            return ConvertToNavigationObject(target_vectors);
                        }
                    }
                }
            }

            return ConvertToNavigationObject(target_vectors);
        }

        /// <summary>
        /// 線分の反交点アルゴリズムに当たり判定の集合から調べる
        /// </summary>
        private static Vectors IsHitLine(VectorLine head_line, Vectors v_vectors, HashSet<AbstractVector> save, bool ignore_point)
        {
            // Each candidate vector in turn is compared with head_line, and the first one that
            // collides is returned alone in a new Vectors.
            for (int i = 0; i < v_vectors.Count; i++)
            {
                var next = i.GetLoopInc(v_vectors.Count);
                // When ignore_point is set, the scan stops as soon as the index from GetLoopInc
                // falls below i.
                if (ignore_point && next < i)
                {
                    break;
                }

                var d_vector = v_vectors[i];

                // Vectors in the exclusion set, such as head_line itself, are never compared.
                if (save.Contains(d_vector))
                {
                    continue;
                }

                if (d_vector is VectorArc varc)
                {
                    if (IsHitArc(varc, head_line))
                    {
                        var ve = new Vectors();
                        ve.Add(varc);
                        return ve;
                    }
                    continue;
                }
                if (d_vector is VectorLine line)
                {
                    if (IsHitLine(head_line, line))
                    {
                        var ve = new Vectors();
                        ve.Add(line);
                        return ve;
                    }
                    continue;
                }

                // A vector that is neither a line nor an arc is skipped. If a debugger is
                // attached, it pauses here.
                if (System.Diagnostics.Debugger.IsAttached)
                    System.Diagnostics.Debugger.Break();
            }
            return new Vectors();
        }

        /// <summary>
        /// 線分の反交点アルゴリズムに当たり判定の集合から調べる
        /// </summary>
        private static Vectors IsHitArc(VectorArc head_arc, Vectors v_vectors, HashSet<AbstractVector> save, bool ignore_point)
        {
            // Works the same way as the line scan above, but with an arc as the head.
            for (int i = 0; i < v_vectors.Count; i++)
            {
                var next = i.GetLoopInc(v_vectors.Count);
                if (ignore_point && next < i)
                {
                    break;
                }

                var d_vector = v_vectors[i];

                if (save.Contains(d_vector))
                {
                    continue;
                }

                if (d_vector is VectorArc varc)
                {
                    if (IsHitArc(head_arc, varc))
                    {
                        var ve = new Vectors();
                        ve.Add(varc);
                        return ve;
                    }
                    continue;
                }
                if (d_vector is VectorLine line)
                {
                    if (IsHitArc(head_arc, line))
                    {
                        var ve = new Vectors();
                        ve.Add(line);
                        return ve;
                    }
                    continue;
                }

                if (System.Diagnostics.Debugger.IsAttached)
                    System.Diagnostics.Debugger.Break();
            }
            return new Vectors();
        }

        /// <summary>
        /// 円弧同士の当たり判定
        /// </summary>
        private static bool IsHitArc(VectorArc head_vector, VectorArc d_vector)
        {
            var start = head_vector.StartPoint();
            var end = head_vector.EndPoint();
            var startd = d_vector.StartPoint();
            var endd = d_vector.EndPoint();
            // Sharing exactly one same-role end point, such as the same start but different ends,
            // counts as a collision, because two pieces branch from one point.
            if (start == startd ^ end == endd)
            {
                return true;
            }
            // Identical or exactly reversed end points mean the same piece, which is not a
            // collision.
            if (start == startd && end == endd || start == endd && end == startd)
            {
                return false;
            }
            // The pair counts as a collision only if GetHit finds at least one intersection.
            var results = head_vector.GetHit(d_vector, true);
            if (results.IsEmpty())
            {
                return false;
            }
            // A single intersection between pieces that chain end to start is taken as the shared
            // joint and ignored. Two intersections across such a joint still count.
            if (results.Count == 1)
            {
                if (start == endd)
                {
                    return false;
                }

                if (end == startd)
                {
                    return false;
                }
            }
            return true;
        }

        /// <summary>
        /// 円弧と線分の当たり判定
        /// </summary>
        private static bool IsHitArc(VectorArc head_vector, VectorLine d_vector)
        {
            var start = head_vector.StartPoint();
            var end = head_vector.EndPoint();
            var startd = d_vector.StartPoint();
            var endd = d_vector.EndPoint();
            // Uses the same end-point rules as the arc pair, then intersects the arc with the
            // line.
            if (start == startd ^ end == endd)
            {
                return true;
            }
            if (start == startd && end == endd || start == endd && end == startd)
            {
                return false;
            }
            var results = head_vector.GetHit(d_vector, true);
            if (results.IsEmpty())
            {
                return false;
            }
            if (results.Count == 1)
            {
                if (start == endd)
                {
                    return false;
                }

                if (end == startd)
                {
                    return false;
                }
            }
            return true;
        }

        /// <summary>
        /// 線分同士の当たり判定
        /// </summary>
        private static bool IsHitLine(VectorLine head_vector, VectorLine d_vector)
        {
            var start = head_vector.StartPoint();
            var end = head_vector.EndPoint();
            var startd = d_vector.StartPoint();
            var endd = d_vector.EndPoint();
            // A line sharing only its start or only its end with the head line counts as a
            // collision.
            if (start == startd ^ end == endd)
            {
                return true;
            }
            // Consecutive lines meet end to start, and the joint alone is not a collision. The
            // IsCross test runs only when the lines are not joined this way.
            if (startd == end)
            {
                return false;
            }
            if (endd == start)
            {
                return false;
            }
            if (head_vector.IsCross(d_vector, true))
            {
                return true;
            }

            return false;
        }

        /// <summary>
        /// Returns true when core's start lies on branch and the two overlap along a stretch. That
        /// means core's end is also on branch, or one of branch's end points other than core's
        /// start lies on core.
        /// </summary>
        private static bool ArcIsLog(AbstractData core, AbstractVector branch)
        {
            // If core's start is not on branch, there can be no overlap, so the result is false at
            // once.
            var isOnLineForBranch = CrossTest.Instance.CheckOnLine(branch.SharedStartPointX, branch.SharedStartPointY, branch.SharedEndPointX, branch.SharedEndPointY, core.SharedStartPointX, core.SharedStartPointY);
            if (!isOnLineForBranch)
            {
                return false;
            }
            var isOnLineForBranchEnd = CrossTest.Instance.CheckOnLine(branch.SharedStartPointX, branch.SharedStartPointY, branch.SharedEndPointX, branch.SharedEndPointY, core.SharedEndPointX, core.SharedEndPointY);
            if (isOnLineForBranchEnd)
            {
                return true;
            }
            var isOnLineForCore = CrossTest.Instance.CheckOnLine(core.SharedStartPointX, core.SharedStartPointY, core.SharedEndPointX, core.SharedEndPointY, branch.SharedStartPointX, branch.SharedStartPointY);
            if (isOnLineForCore)
            {
                // A branch start that merely touches core's start point is only a meeting point,
                // not an overlap.
                if (branch.SharedStartPointX != core.SharedStartPointX || branch.SharedStartPointY != core.SharedStartPointY)
                {
                    return true;
                }
            }
            if (CrossTest.Instance.CheckOnLine(core.SharedStartPointX, core.SharedStartPointY, core.SharedEndPointX, core.SharedEndPointY, branch.SharedEndPointX, branch.SharedEndPointY))
            {
                // The same rule is applied to branch's end point.
                if (branch.SharedEndPointX != core.SharedStartPointX || branch.SharedEndPointY != core.SharedStartPointY)
                {
                    return true;
                }
            }

            return false;
        }

        /// <summary>
        /// nodelist化
        /// </summary>
        private static List<NavigationObject> ConvertToNavigationObject(IList<AbstractPathVertex> list)
        {
            // Vertices are converted without dropping invalid lines, so every connecting segment
            // appears in the result.
            return ConvertToNavigationObject(ConvertToVectors(list, false));
        }

        private static List<NavigationObject> ConvertToNavigationObject(Vectors list)
        {
            var return_data = new List<NavigationObject>();
            foreach (var vector in list)
            {
                // Each vector is turned into data with fixed arguments and wrapped as one
                // NavigationObject.
                var data = vector.ToData(0, -1, string.Empty);
                return_data.Add(new NavigationObject(data));
            }
            return return_data;
        }

        private static Vectors ConvertToVectorsAsClosed(IList<AbstractPathVertex> vertices_list, bool ignore_point)
        {
            // An empty vertex list, or one that yields no vectors, gives an empty Vectors.
            if (String_.IsEmpty(vertices_list))
            {
                return new Vectors();
            }
            var v = ConvertToVectors(vertices_list, ignore_point);
            if (v.Count == 0)
            {
                return new Vectors();
            }

            // If the last vector does not already end at the first one's start, a closing line
            // from the last end to the first start is appended.
            if (!v.IsClosing())
            {
                var vector_first = v.FirstOrDefault();
                var vector_last = v.LastOrDefault();
                var p1 = vector_first.StartPoint();
                var p2 = vector_last.EndPoint();
                v.Add(new VectorLine(p2, p1));
            }
            return v;
        }

        /// <summary>
        /// For vertices v0..vn it emits, in order, an arc for vi when vi is an arc vertex, then a
        /// line from vi's end to the next vertex's start. With three vertices and an arc in the
        /// middle, that gives line, arc, line.
        /// </summary>
        private static Vectors ConvertToVectors(IList<AbstractPathVertex> vertices_list, bool ignore_point)
        {
            //変換後の線分配列処理
            Vectors ret_vector = new Vectors();
            for (int i = 0; i < vertices_list.Count; i++)
            {
                var in_vertex = vertices_list[i];
                if (in_vertex is ArcPathVertex arc)
                {
                    VectorArc varc = new VectorArc(arc.SharedPointX, arc.SharedPointY, arc.SharedRadius, arc.SharedStartPointX, arc.SharedStartPointY, arc.SharedEndPointX, arc.SharedEndPointY, arc.SharedIsClockwise); ;
                    ret_vector.Add(varc);
                }
                // The last vertex gets no outgoing line, which leaves the path open.
                int after = i + 1;
                if (after >= vertices_list.Count)
                {
                    break;
                }
                else
                {
                    var next = vertices_list[after];
                    VectorLine line = new VectorLine(in_vertex.SharedEndPointX, in_vertex.SharedEndPointY, next.SharedStartPointX, next.SharedStartPointY);
                    ret_vector.Add(line);
                }
            }

            // Only lines can be filtered out, and only when IsValid is false. Arcs are always
            // kept.
            if (ignore_point)
            {
                return new Vectors(ret_vector.Where(p => !(p is VectorLine) || p.IsValid));
            }
            return ret_vector;
        }
    }
}
