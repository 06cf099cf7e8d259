/*
 * Builds length-tuning data for a routed net, or for a differential pair, from a picked point, and
 * generates the meander geometry that lengthens both lines of a pair. The public pick entry points
 * turn the mouse position into a foot point on the picked object. The private
 * CreateTuningNetLengthInfo splits the route there and extends each half along connected routes.
 * AddValidEndPoint then splits the net's routed length into the part being tuned and the rest. The
 * pair builder runs that for both nets, matches segments of equal angle into PairSegments, and
 * checks the last PairRoute with IsValidDiffTunningParam. TuningDifferentialPairRouteLength takes
 * one PairRoute, emits replacement pieces for both lines, and keeps the caller's running totals in
 * pTotalLen and nTotalLen up to date.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using Renrano.Utility;
using Renrano.Utility.Calc;
using Renrano.Utility.Collection;
using Renrano.Utility.Extension;
using Renrano.Data.PCB;
using Renrano.Interface.Manager;
using Renrano.Type;
using static Renrano.Command.PCB.DetailCommand.SpreadHelper;
using Math = Renrano.Utility.Math;
using System.Numerics;

namespace Renrano.Command.PCB
{
    /// <summary>
    /// Holds only static methods and no fields. Every result depends on the window's data and
    /// settings and on the arguments passed in.
    /// </summary>
    public class RouteLogicThuningInfo
    {
        /// <summary>
        /// Entry point for single-net tuning from a mouse position. It projects the position onto
        /// the picked object's start-end line and hands that foot point to the private overload
        /// with includeTuneStartRoute set to true. That overload then reads the net's RouteLength
        /// setting for the desired length.
        /// </summary>
        public static TuningNetLengthsInfo CreateTuningNetLengthInfo(IPCBDataCore window, AbstractData obj, int x,int y)
        {
            // The integer control coordinates become board coordinates in long, which every later
            // geometry call uses.
            var point = window.GetLogicPoint(new Point(x, y));
            var orthogonalPoint = Math.Instance.GetOrthogonalPoint(
                    obj.SharedStartPointX, obj.SharedStartPointY,
                    obj.SharedEndPointX, obj.SharedEndPointY,
                    point.X, point.Y, true);
            // When GetOrthogonalPoint gives no foot point, nothing is built and the caller
            // receives null without a notification.
            if(orthogonalPoint == null)
            {
                return null;
            }

            var orgPoint = orthogonalPoint.Value;

            return CreateTuningNetLengthInfo(window, obj, orgPoint, true);
        }
        /// <summary>
        /// Entry point for differential-pair tuning. It works in this order: choose the pair net,
        /// find the nearest pair object, build a single-net info for each line, pair up segments of
        /// equal angle, then fill in lengths. Any failing step raises a notification and returns
        /// null, except a missing foot point and a missing pair object, which return null silently.
        /// </summary>
        public static TuningDifferentialPairNetLengthsInfo CreateDifferentialPairNetLengthInfo(IPCBDataCore window, AbstractData obj, int x, int y)
        {
            PointL orgPoint;

            var point = window.GetLogicPoint(new Point(x, y));
            var orthogonalPoint = Math.Instance.GetOrthogonalPoint(
                            obj.SharedStartPointX, obj.SharedStartPointY,
                            obj.SharedEndPointX, obj.SharedEndPointY,
                            point.X, point.Y, true);
            if (!orthogonalPoint.HasValue)
            {
                return null;
            }

            orgPoint = orthogonalPoint.Value;


            var angle = obj.GetLineAngle();
            var found_angle = Math.Instance.NormalizeAngle(angle + 180000000000L);//見つける方向の指定

            var resultNetNames = window.Environment.DesignRule.GetDifferentialPairCandidateNetNames(obj.SharedNetName);

            var netNames = resultNetNames.ToArray();
            if (netNames.Length == 0)
            {
                window.RaiseGeneralNotifyEvent(Renrano_.Message(LanguageMessages.Message.CantSelectDifferentialPair));
                return null;
            }

            var pairNetName = netNames.First();


            var setting = window.Environment.DesignRule.GetDifferentialPairSetting(window.DesignRuleMap, obj.SharedNetName, pairNetName);
            var pitch1 = window.Environment.DesignRule.GetDifferentialPairSetting(window.DesignRuleMap,
                obj.SharedNetName, pairNetName, obj.SharedLayer);



            // The search is limited to the picked object's layer. It starts from the foot point on
            // the picked line, so the pair object found is the one nearest to the pick on that
            // side.
            var result = FindPairObjectWithinPitch(window, obj, obj.SharedLayer, orgPoint, pairNetName, false);

            if (result == null)
                return null;

            // Type1 is the found object and Type2 is the point on it used as that net's split
            // point.
            var pairObj = result.Type1;
            var pairPoint = result.Type2;

            // Both calls pass false, so DesiredNetLengths stays 0 and no RouteLength check runs.
            // The pair's target comes from the pair setting instead. When the found pair object is
            // a pad or via rather than a Route, the overload returns null and the whole call ends
            // here.
            TuningNetLengthsInfo route1NetLengthInfo = CreateTuningNetLengthInfo(window,obj,orgPoint,false);
            TuningNetLengthsInfo route2NetLengthInfo = CreateTuningNetLengthInfo(window,pairObj,pairPoint,false);

            if(route1NetLengthInfo == null || route2NetLengthInfo == null)
            {
                return null;
            }

            TuningDifferentialPairNetLengthsInfo output = new TuningDifferentialPairNetLengthsInfo(window.Environment.DesignRule.GetDifferentialPairSetting(window.DesignRuleMap, obj.SharedNetName, pairNetName));


            // Both flags of the pair setting must be on. Otherwise the user is told that the
            // picked net cannot be tuned.
            if (!output.Setting.EnableLengthCheck || !output.Setting.EnableDefaultLength)
            {
                window.RaiseGeneralNotifyEvent(Renrano_.Message(LanguageMessages.Message.NetNameCantTuning_F).F(obj.SharedNetName));
                return null;
            }

            TuningDifferentialPairNetLengthsInfo.PairRoute tuningPairRoute = null;

            output.TuneStartObjects.Add(obj);
            output.TuneStartObjects.Add(pairObj);
            //ID のリスト 除外する
            TuningNetLengthsInfo.Segment[] p1Segments = route1NetLengthInfo.Segments.ToArray();
            TuningNetLengthsInfo.Segment[] p2Segments = route2NetLengthInfo.Segments.ToArray();
            // Each p1 segment (one per side of the split) is tested against the p2 segments in
            // order. The first one whose leading route has exactly the same angle and a usable
            // split route becomes its partner.
            foreach (var p1segment in p1Segments)
            {
                // A segment with no routes has no leading route to compare, so it cannot be
                // paired.
                if (p1segment.Count == 0)
                    continue;
                var p1 = p1segment.First();
                var p1angle = p1.GetLineAngle();
                var p1line = p1segment.SplitedStartObject;
                var p1t = p1line.LineThickness;
                var p1length = p1line.Length;

                // IsValidDiffTunningLine returns true for any non-null line, so this only drops
                // segments whose split route is missing.
                if (!IsValidDiffTunningLine(p1line,point.X,point.Y))
                {
                    continue;
                }

                foreach (var p2segment in p2Segments)
                {
                    if (p2segment.Count == 0)
                        continue;
                    var p2 = p2segment.First();
                    var p2angle = p2.GetLineAngle();
                    if (p1angle != p2angle)
                        continue;
                    var p2line = p2segment.SplitedStartObject;
                    var p2t = p2line.LineThickness;
                    var p2length = p2line.Length;

                    if (!IsValidDiffTunningLine(p2line,point.X,point.Y))
                    {
                        continue;
                    }
                    route2NetLengthInfo.Segments.Remove(p2segment);
                    route1NetLengthInfo.Segments.Remove(p1segment);
                    var pairSegment
                        = new TuningDifferentialPairNetLengthsInfo.PairSegment(
                            p1segment.SplitedStartObject,
                            p2segment.SplitedStartObject);
                    pairSegment.TargetIDs.AddRange(p1segment.TargetIDs);
                    pairSegment.TargetIDs.AddRange(p2segment.TargetIDs);

                    output.PairSegments.Add(pairSegment);


                    // dataList starts with every route of both segments. Each matched pair is
                    // removed below, and what is left goes to OtherRoutes.
                    var dataList = p1segment.Concat(p2segment).ToList();

                    // Routes are paired by index up to the shorter segment. The walk stops at the
                    // first index whose two angles are not the same, so later routes stay unpaired
                    // even if their angles match again.
                    var minCount = p1segment.Count < p2segment.Count ? p1segment.Count : p2segment.Count;
                    for (int j = 0; j < minCount; j++)
                    {
                        var route1 = p1segment[j];
                        var route2 = p2segment[j];

                        var route1angle = route1.GetLineAngle();
                        var route2angle = route2.GetLineAngle();

                        if (!route1angle.IsSame(route2angle))
                            break;

                        // This is the foot of the perpendicular from route2's start onto route1's
                        // line, used to measure the spacing between the two parallel runs.
                        var footPoint = Math.Instance.GetOrthogonalPoint(
                            route1.SharedStartPointX, route1.SharedStartPointY,
                            route1.SharedEndPointX, route1.SharedEndPointY,
                            route2.StartPointX, route2.StartPointY, false).Value;

                        // pitch2 is the edge-to-edge spacing: centre distance minus half of each
                        // width. For example, a centre distance of 300 with widths of 100 and 100
                        // gives 300 - 50 - 50 = 200.
                        var pitch2 = Math.Instance.Diagonal(
                            route2.StartPointX, route2.StartPointY,
                            footPoint.X, footPoint.Y, true) - route1.SharedLineThickness / 2 - route2.SharedLineThickness / 2;

                        // Only the first route pair decides StartNegative. It is set when the
                        // direction from route2 toward route1, taken relative to route1's angle
                        // and normalized, is above the constant 180000000000L.
                        if (j == 0)
                        {
                            var angle1 = Math.Instance.GetAngleOfRightAngledTriangle(route2.StartPointX, route2.StartPointY,
                                                                                     footPoint.X, footPoint.Y);
                            var normalAngle = Math.Instance.NormalizeAngle(angle1 - route1angle);
                            if (normalAngle > 180000000000L)
                            {
                                pairSegment.StartNegative = true;
                            }
                        }

                        var pairSegmentSet = new TuningDifferentialPairNetLengthsInfo.PairRoute(route1, route2, pitch2);
                        pairSegment.Add(pairSegmentSet);
                        tuningPairRoute = pairSegmentSet;

                        dataList.Remove(route1);
                        dataList.Remove(route2);
                    }

                    output.OtherRoutes.AddRange(dataList);

                    break;//pairが出来たら他は見る必要ない
                }

            }

            // Without any matched segment there is nothing to meander, so CantTune is raised.
            if (output.PairSegments.Count < 1)
            {
                window.RaiseGeneralNotifyEvent(Renrano_.Message(LanguageMessages.Message.CantTune));
                return null;
            }

            // Split routes of segments that found no partner are still kept as OtherRoutes.
            foreach (var otherSegment in route1NetLengthInfo.Segments.Concat(route2NetLengthInfo.Segments))
            {
                if (otherSegment.SplitedStartObject != null)
                    output.OtherRoutes.Add(otherSegment.SplitedStartObject);
            }

            // idList marks the routes being tuned. AddValidEndPoint sums Route and ArcRoute
            // lengths in each net into those listed here (Type1) and all others (Type2).
            List<int> idList = new List<int>() { obj.ID, pairObj.ID };
            foreach (var p in output.PairSegments)
            {
                idList.AddRange(p.TargetIDs);
            }


            // Both lines aim for the same pair default length.
            output.Route1DesiredNetLengths = setting.DefaultLength;
            output.Route2DesiredNetLengths = setting.DefaultLength;

            var result1 = AddValidEndPoint(window, obj.SharedNetName, idList);
            output.Route1TuningTargetLengths = result1.Type1;
            output.Route1SameNetNotTuningTargetLengths = result1.Type2;
            var result2 = AddValidEndPoint(window, pairNetName, idList);
            output.Route2TuningTargetLengths = result2.Type1;
            output.Route2SameNetNotTuningTargetLengths = result2.Type2;


            // A null tuningPairRoute also fails here, so a pair whose first routes differ in angle
            // ends with CantTuneOverGap.
            if (!IsValidDiffTunningParam(window,tuningPairRoute))
            {
                window.RaiseGeneralNotifyEvent(Renrano_.Message(LanguageMessages.Message.CantTuneOverGap));
                return null;
            }

            return output;
            
        }
        /// <summary>
        /// The result depends only on whether line is null: true for any non-null route and false
        /// for null.
        /// </summary>
        public static bool IsValidDiffTunningLine(Route line, long pickX,long pickY)
        {
            Route route = line;
            if (route != null)
            {
                long x1 = line.StartPointX;
                long y1 = line.StartPointY;


                long x2 = line.EndPointX;
                long y2 = line.EndPointY;

                long x3 = pickX + y2 - y1;
                long y3 = pickY - (x2 - x1);
                long x4 = pickX - (y2 - y1);
                long y4 = pickY + (x2 - x1);

                long result_x,result_y;
                double a, b, distanceToStartPoint, distanceToEnd;
                //クロスしてなかったらクラスから近い方を代替でポイントにする
                if(!CrossTest.Instance.LineToLine(
                    x1, y1, x2, y2,
                    x3, y3, x4, y4,out result_x,out result_y
                    ))
                {
                    a = (double)(x1 - result_x);
                    b = (double)(y1 - result_y);
                    distanceToStartPoint = (a * a + b * b);

                    a = (double)(x2 - result_x);
                    b = (double)(y2 - result_y);
                    distanceToEnd = (a * a + b * b);
                    if(distanceToStartPoint < distanceToEnd)
                    {
                        result_x = x1;
                        result_y = y1;
                    }
                    else
                    {
                        result_x = x2;
                        result_y = y2;
                    }
                }


                {

                    
                    a = (double)(x1 - result_x);
                    b = (double)(y1 - result_y);
                    distanceToStartPoint = (a * a + b * b);

                    a = (double)(x2 - result_x);
                    b = (double)(y2 - result_y);
                    distanceToEnd = (a * a + b * b);
                    if (distanceToStartPoint > distanceToEnd)
                    {
                        var dis = System.Math.Sqrt(distanceToStartPoint);
                    }
                    else
                    {
                        var dis = System.Math.Sqrt(distanceToEnd);
                    }
                }

                return true;
            }


            return false;
        }

        /// <summary>
        /// Rejects a pair whose tuning settings leave no room for corner trimming: null input, an
        /// effective gap of at most twice TrimmingLength, or a MaximumAmplitude of at most twice
        /// TrimmingLength all give false.
        /// </summary>
        public static bool IsValidDiffTunningParam(IPCBDataCore window, TuningDifferentialPairNetLengthsInfo.PairRoute pairRoute)
        {
            if (pairRoute != null)
            {
                //差動ペアのチューニングの時は　チューニングの間隔　のが　ペアのルートの間隔にならないといけない
                //単純チューニングと同じ条件は除く

                //チューニングのギャップを計算する

                var mode = window.Environment.Mode.TuningNetLengthsMode;
                var isStopMaximumLength = window.Environment.PCBRouteSetting.StopByDesiredLength;

                
                var pitch = pairRoute.Pitch;
                pitch += pairRoute.Route1.LineThickness;
                // The effective gap adds the line width to the mode's gap. For example, Gap 200
                // and width 100 give 300; a TrimmingLength of 160 then fails, because 300 <= 320.
                // TuningDifferentialPairRouteLength handles the same condition by turning trimming
                // off instead.
                var gap = mode.Gap + pairRoute.Route1.SharedLineThickness;

                var trimmingLength = mode.TrimmingLength;

                if (gap <= trimmingLength * 2)
                {
                    return false;
                }

                var maximumAmplitude = mode.MaximumAmplitude;
                if (maximumAmplitude <= trimmingLength * 2)
                {
                    return false;
                }


                {
                    //シミュレート
                    var widgetLength = trimmingLength + CalcTuningArcLength(pitch);
                    var pi = widgetLength * 3;
                }

                return true;
            }


            return false;
        }

        /// <summary>
        /// Gives the size used in edge-distance maths. For a PadStack it is the diameter of its
        /// electric pad on the layer, or null when that layer has no such pad. For any other object
        /// it is SharedLineThickness.
        /// </summary>
        public static long? GetThicknessOrDiameter(AbstractData obj, int layer)
        {
            if (obj is PadStack pad)
            {
                var usePad = pad.GetPad(layer, LayerType.Electric);

                if (usePad == null)
                {
                    return null;
                }

                return usePad.SharedDiameter;
            }
            return obj.SharedLineThickness;
        }

        /// <summary>
        /// Finds the object on seach_net_name nearest to use_point on the given layer. Routes and
        /// arcs take precedence over pads and vias, and ties in that precedence go to the smallest
        /// edge-to-edge distance. The result is that object and the point on it to split at.
        /// is_route_only is not read. As a side effect, one rat at the chosen point is hidden from
        /// drawing.
        /// </summary>
        public static Pair<AbstractData, PointL> FindPairObjectWithinPitch(IPCBDataCore window, AbstractData obj, int layer, PointL use_point, string seach_net_name, bool is_route_only)
        {
            var thickness = GetThicknessOrDiameter(obj, layer);


            // A picked pad with no electric pad on this layer has no width, so no search is made.
            if (!thickness.HasValue)
            {
                return null;
            }

            var thicknessR = thickness.Value / 2;

            //方向の指定
            var angleOrg1 = obj.GetLineAngle();
            Math.Instance.NormalizeAngle(angleOrg1 + 180000000000L);//見つける方向の指定

            //検索オブジェクトタイプ類を指定
            var targetItemType = new BigInteger();
            var objType = obj.ItemType.ToBitType();
            if (objType == PCBItemType.BitType.PadStack)
            {
                //見つける対象がパッドの場合はパッドしか調査しない
                targetItemType |= PCBItemType.PadStack.ToBit();
            }
            else if (objType == PCBItemType.BitType.ViaStack)
            {
                //見つける対象がビアの場合はビアしか調査しない
                targetItemType |= PCBItemType.ViaStack.ToBit();
            }
            else
            {
                targetItemType |= PCBItemType.Route.ToBit();                     //配線
                targetItemType |= PCBItemType.ArcRoute.ToBit();                  //配線
                targetItemType |= PCBItemType.PadStack.ToBit();                  //パッド
                targetItemType |= PCBItemType.ViaStack.ToBit();                  //ビア
            }
            AbstractData resultFind = null;
            PointL resultPoint = default;

            // Despite its name, max_dis holds the smallest distance found so far.
            long max_dis = 0;

            // It starts above both candidate priorities (0 for routes and arcs, 1 for pads and
            // vias), so the first measurable candidate is always taken.
            int find_priority = 2;


            var netObjectsMap = window.DataManager.Objects.NetObjects;

            // A net with no object list yields no candidate and therefore null.
            if (netObjectsMap.ContainsKey(seach_net_name))
            {
                var objectList = netObjectsMap[seach_net_name] ?? new List<AbstractData>();

                foreach (var target_obj_tmp in objectList)
                {
                    if ((target_obj_tmp.ItemType.ToBit() & targetItemType) == 0)
                    {
                        continue;
                    }

                    if (target_obj_tmp.GetLayerLength().In(layer) == false)//違うレイヤは対象外
                    {
                        continue;

                    }

                    int find_priority_tmp = 0;
                    objType = target_obj_tmp.ItemType.ToBitType();
                    PointL point1;
                    PointL point2;

                    // For a straight route, point1 is first its endpoint nearer use_point. When
                    // the perpendicular foot of use_point lies on the route, both the measuring
                    // point and the returned point become that foot; otherwise both stay at the
                    // nearer endpoint.
                    if (objType == PCBItemType.BitType.Route)
                    {
                        {
                            var x1_tmp = Math.Instance.Diagonal(use_point.X, use_point.Y,
                                target_obj_tmp.SharedStartPointX, target_obj_tmp.SharedStartPointY, true);
                            var x2_tmp = Math.Instance.Diagonal(use_point.X, use_point.Y,
                                target_obj_tmp.SharedEndPointX, target_obj_tmp.SharedEndPointY, true);

                            if (x1_tmp < x2_tmp)
                            {
                                point1 = target_obj_tmp.GetStartPoint();
                            }
                            else
                            {
                                point1 = target_obj_tmp.GetEndPoint();
                            }
                        }

                        var point_TmpNullable = Math.Instance.GetOrthogonalPoint(
                                        target_obj_tmp.SharedStartPointX, target_obj_tmp.SharedStartPointY,
                                        target_obj_tmp.SharedEndPointX, target_obj_tmp.SharedEndPointY,
                                        use_point.X, use_point.Y, true);
                        if (point_TmpNullable.HasValue)
                        {
                            var point_Tmp = point_TmpNullable.Value;
                            point1 = point_Tmp;
                            point2 = point_Tmp;

                            find_priority_tmp = 0;
                        }
                        else
                        {
                            point2 = point1;
                            find_priority_tmp = 0;
                        }
                    }
                    else if (objType == PCBItemType.BitType.ArcRoute)
                    {
                        var x1_tmp = Math.Instance.Diagonal(
                            target_obj_tmp.GetStartPoint(), use_point);
                        var x2_tmp = Math.Instance.Diagonal(
                            target_obj_tmp.GetEndPoint(), use_point);

                        if (x1_tmp > x2_tmp)
                        {
                            point1 = target_obj_tmp.GetEndPoint();
                        }
                        else
                        {
                            point1 = target_obj_tmp.GetStartPoint();
                        }
                        point2 = point1;

                        find_priority_tmp = 0;
                    }
                    else if (objType == PCBItemType.BitType.PadStack)
                    {
                        // Pads and vias are measured from their centre and get priority 1, so any
                        // route or arc on the net wins over them regardless of distance.
                        point1 = target_obj_tmp.CenterPoint();
                        point2 = point1;
                        find_priority_tmp = 1;
                    }
                    else if (objType == PCBItemType.BitType.ViaStack)
                    {
                        point1 = target_obj_tmp.CenterPoint();
                        point2 = point1;
                        find_priority_tmp = 1;
                    }
                    else
                    {
                        continue;
                    }


                    // A candidate pad without an electric pad on the layer has no width and is
                    // skipped.
                    var result_tmp = GetThicknessOrDiameter(target_obj_tmp, layer);
                    if (result_tmp.HasValue)
                    {
                        // Edge-to-edge distance, which is negative when the shapes overlap. For
                        // example, a centre distance of 500 with widths 100 and 120 gives 500 - 50
                        // - 60 = 390.
                        long tmp_dis = Math.Instance.Diagonal(use_point.X, use_point.Y, point1.X, point1.Y, true) - thicknessR - result_tmp.Value / 2;

                        // A lower priority value always wins, and equal priority goes to the
                        // shorter distance. For example, a route 300 away beats a pad 100 away.
                        if (resultFind == null || find_priority > find_priority_tmp || (find_priority == find_priority_tmp && max_dis > tmp_dis))
                        {
                            resultPoint = point2;
                            resultFind = target_obj_tmp;
                            max_dis = tmp_dis;
                            find_priority = find_priority_tmp;
                        }
                    }
                }
            }

            if (resultFind == null)
            {
                return null;
            }

            // Only the first rat of the found net with an endpoint exactly equal to resultPoint is
            // recorded.
            foreach (var item in window.NetMap.GetRats(resultFind.SharedNetName))
            {
                if (item.GetStartPoint() == resultPoint || item.GetEndPoint() == resultPoint)
                {
                    window.Environment.IgnoreRatsIdsFromDrawing.Add(item.ID);//無視する場所に代入して後でratを再描画する
                    break;
                }
            }

            return new Pair<AbstractData, PointL>(resultFind, resultPoint);


        }

        /// <summary>
        /// Splits a Route at orgPoint into two segments, grows each segment outward along the
        /// routes connected at that end, and fills in tuned and untuned lengths. A non-Route object
        /// gives null. When includeTuneStartRoute is true, a desired length must be found, or the
        /// user is notified and null is returned.
        /// </summary>
        static TuningNetLengthsInfo CreateTuningNetLengthInfo(IPCBDataCore window, AbstractData obj,PointL orgPoint,  bool includeTuneStartRoute = true)
        {

            // dir is only the starting desired length, so with includeTuneStartRoute false
            // DesiredNetLengths stays 0.
            long dir = 0;

            var route = obj as Route;
            if (route==null)
            {
                return null;
            }

            bool isIncludeTuneStartRoute = includeTuneStartRoute;
            long desiredNetLength = dir;
            if (isIncludeTuneStartRoute)
            {
                var currentRouteSettingProperty = window.Environment.DesignRule.RouteLength.FindSettingFromNetName(obj.SharedNetName) as RouteLengthSetting;

                // A missing setting or a disabled length check both stop tuning with
                // NetNameCantTuning_F.
                if (currentRouteSettingProperty == null || !currentRouteSettingProperty.EnableLengthCheck)
                {
                    window.RaiseGeneralNotifyEvent(Renrano_.Message(LanguageMessages.Message.NetNameCantTuning_F).F(obj.SharedNetName));
                    return null;//チューニングしようとしてるのにこのネットにエリアが定義されていないのであればおかしいのでやめる
                }
                if (currentRouteSettingProperty.EnableDefaultLength)
                {
                    desiredNetLength = currentRouteSettingProperty.DefaultLength;//もしチューニングしようとしてるネットの配線クラスが有効なのであればそれを使用する
                }
                else
                {
                    var length = 0l;

                    // Candidate nets are limited to names present in NetObjects. The current net
                    // is skipped, and the longest total routed length among the others becomes the
                    // target.
                    foreach (var netName in window.Environment.DesignRule.RouteLength.GetBelongedClassNetNames(window.DataManager.Objects.NetObjects.Keys, obj.SharedNetName))
                    {
                        if (netName==obj.SharedNetName)
                        {
                            continue;//すでに設定無いのは判定する必要ないので無視する
                        }

                        //有効かつ最大値を設定する
                        long otherNetLength = AddValidEndPoint(window, netName, new List<int>()).Type2;
                        if (length < otherNetLength)
                        {
                            length = otherNetLength;
                        }
                    }


                    // Zero means no other net in the class has routed length, so there is nothing
                    // to match and tuning stops with a notification.
                    if (length == 0)
                    {
                        window.RaiseGeneralNotifyEvent(Renrano_.Message(LanguageMessages.Message.NetNameCantTuning_F).F(obj.SharedNetName));
                        return null;
                    }

                    desiredNetLength = length;//現在のネットの配線クラスが無効だった場合　同じクラスにあるネット連長最大値を入れる
                }
            }

            TuningNetLengthsInfo tuningNetLengthsInfo = new TuningNetLengthsInfo()
            {
                TuneStartObject = obj,
                DesiredNetLengths = desiredNetLength,
            };


            List<int> idList = new List<int>() { obj.ID };
            // Both halves start at orgPoint: Type1 runs back to the route's start and Type2 runs
            // on to its end.
            var divResult = NetLengthSplitGeneric(route, orgPoint);

            TuningNetLengthsInfo.Segment seg1;
            TuningNetLengthsInfo.Segment seg2;
            tuningNetLengthsInfo.Segments.Add(seg1 = new TuningNetLengthsInfo.Segment(divResult.Type1));
            tuningNetLengthsInfo.Segments.Add(seg2 = new TuningNetLengthsInfo.Segment(divResult.Type2));


            
            {
                //もし　チューニング中の配線の方向にさらに配線が連なっていたら 表示上の名目上一つの配線箇所としてしか見れない
                //なので調査結果を拡張して　除外箇所としてまとめる

                PointL[] endpoint = { obj.GetStartPoint(), obj.GetEndPoint() };
                // Pass 0 grows seg1 from obj's start point and pass 1 grows seg2 from its end
                // point. Each spread starts on obj's own net and layer.
                for (int i = 0; i < 2; i++)
                {
                    var targetSeg = i == 0 ? seg1 : seg2;

                    Dictionary<string, HashSet<DataPointPair>> expandParammeter = new Dictionary<string, HashSet<DataPointPair>>();

                    expandParammeter[obj.SharedNetName] = new HashSet<DataPointPair>
                        {
                            new DataPointPair { Layer = obj.SharedLayer, Point = endpoint[i] }
                        };

                    // idList holds only obj's ID. It is passed to the spread helper, which returns
                    // the IDs the chain collects here.
                    var newUseTargetIds = SelectRouteSpreadSelectMode_stopBeforeViaStack_stopBeforeBranchedRoutes_stopBeforePadStack(window, expandParammeter, idList);

                    // lastpoint tracks the chain's free end so that each collected route can be
                    // oriented to start there.
                    var lastpoint = endpoint[i];
                    foreach (var targetid in newUseTargetIds)
                    {
                        var useData = window.GetData(targetid);
                        // Only straight Route items extend the segment. Other IDs returned by the
                        // spread are neither added nor counted.
                        if (useData.ItemType == PCBItemType.Route)
                        {
                            Route dataRouteTmp;

                            //始点がおわりになっていたら始点を終点として作り直す
                            if (useData.GetStartPoint() != lastpoint)
                            {
                                dataRouteTmp = Route.CreateRoute(useData as Route, useData.GetEndPoint(), useData.GetStartPoint(), true);
                            }
                            else
                            {
                                dataRouteTmp = useData.Clone(true) as Route;
                            }

                            targetSeg.TargetIDs.Add(targetid);

                            targetSeg.Add(dataRouteTmp);

                            lastpoint = dataRouteTmp.GetEndPoint();
                        }
                    }
                }
            }

            //判定用リスト
            var newIdList = new List<int>() { obj.ID };
            foreach (var p in tuningNetLengthsInfo.Segments)
            {
                newIdList.AddRange(p.TargetIDs);
            }

            var result = AddValidEndPoint(window, obj.SharedNetName, newIdList);
            tuningNetLengthsInfo.TuningTargetLengths = result.Type1;
            tuningNetLengthsInfo.SameNetNotTuningTargetLengths = result.Type2;
            return tuningNetLengthsInfo;
        }

        /// <summary>
        /// Both returned routes start at point: the first ends at route's start and the second at
        /// its end. Together they cover the original line.
        /// </summary>
        static Pair<Route, Route> NetLengthSplitGeneric(Route route, PointL point)
        {
            return new Pair<Route, Route>( Route.CreateRoute(route, point, route.GetStartPoint(), true), Route.CreateRoute(route, point, route.GetEndPoint(), true));
        }

        /// <summary>
        /// Splits one net's Route and ArcRoute objects into those whose ID is in ignores and all
        /// the others, and returns their summed lengths as Type1 and Type2. Despite the names,
        /// ignores marks the routes counted in Type1, and other item types are left out of both
        /// sums.
        /// </summary>
        static Pair<long, long> AddValidEndPoint(IPCBDataCore window, string netName, List<int> ignores)
        {

            List<AbstractData> uselist = new List<AbstractData>();

            List<AbstractData> hitObject_SameNetOtherObject = new List<AbstractData>();

            var netObjectsMap = window.DataManager.Objects.NetObjects;

            // A null result from At is treated as an empty net, giving lengths for an empty list.
            List<AbstractData> objectList =
                        netObjectsMap.At(netName) ?? new List<AbstractData>();

            foreach (var obj in objectList)
            {
                if (obj is Route route)
                {
                    if (ignores.Contains(obj.ID))
                    {
                        uselist.Add(route);
                    }
                    else
                    {
                        hitObject_SameNetOtherObject.Add(route);
                    }
                    continue;
                }
                else if (obj is ArcRoute)
                {
                    if (ignores.Contains(obj.ID))
                    {
                        uselist.Add(obj);
                    }
                    else
                    {
                        hitObject_SameNetOtherObject.Add(obj);
                    }
                }

            }

            long useLength = RouteLogic.CalcRouteLength(uselist);
            long sameNetOtherObjectLength = RouteLogic.CalcRouteLength(hitObject_SameNetOtherObject);

            return new Pair<long, long>(useLength,sameNetOtherObjectLength);
        }

        /// <summary>
        /// Produces replacement pieces for both lines of one PairRoute: a lead-in, alternating
        /// meanders while room and desired length allow, then either corner trimming or arc
        /// finishing up to pEndPoint and nEndPoint. The Route1 pieces come first, then the Route2
        /// pieces. pTotalLen and nTotalLen are updated in place. checkHitObjects loses the two pair
        /// routes. segNo is not read.
        /// </summary>
        public static IEnumerable<AbstractData> TuningDifferentialPairRouteLength(
            IPCBDataCore window, TuningDifferentialPairNetLengthsInfo.PairRoute pairRoute,
            PointL pEndPoint, PointL nEndPoint,
            List<AbstractData> checkHitObjects,
            ref long pTotalLen, ref long nTotalLen, long pDesiredLength, long nDesiredLength, bool isPositive
            ,int segNo)
        {
            // isPairSidePositive tells on which side of Route1 Route2 lies. It compares X when
            // pEndPoint shares Route1's start X, and Y when it shares the start Y. Otherwise it
            // compares Route2's Y at Route1's start X with Route1's start Y. Only the trimming
            // step reads it, through CanSingleRouteTrim.
            bool isPairSidePositive;
            if (pairRoute.Route1.StartPointX == pEndPoint.X)
            {
                if (pairRoute.Route1.StartPointX < pairRoute.Route2.StartPointX)
                {
                    isPairSidePositive = true;
                }
                else
                {
                    isPairSidePositive = false;
                }
            }
            else if (pairRoute.Route1.StartPointY == pEndPoint.Y)
            {
                if (pairRoute.Route1.StartPointY < pairRoute.Route2.StartPointY)
                {
                    isPairSidePositive = true;
                }
                else
                {
                    isPairSidePositive = false;
                }
            }
            else
            {
                long argument = (pairRoute.Route1.EndPointX - pairRoute.Route1.StartPointX) * (pairRoute.Route1.EndPointY - pairRoute.Route1.StartPointY);
                long dx = pairRoute.Route1.StartPointX;
                // This is Route2's Y at x = dx, taken by linear interpolation along Route2's line.
                long y = RichtungBig_0大_45小_90等(pairRoute.Route2, dx);
                if (y > pairRoute.Route1.StartPointY)
                {
                    isPairSidePositive = true;
                }
                else
                {
                    isPairSidePositive = false;
                }
            }



            var judgeKeepOnSnap = window.Environment.PCBRouteSetting.KeepOnSnapDuringInterpolation;

            var pitch = pairRoute.Pitch;
            // The obstacle search in CalcStopPoint receives checkHitObjects, so the pair's own
            // routes are removed from it first.
            checkHitObjects.Remove(pairRoute.Route1);
            checkHitObjects.Remove(pairRoute.Route2);
            var clearanceAccesser = window.Environment.DesignRule.GetClearanceAccesser(window.DesignRuleMap);
            var map = window.ClearanceMap;
            List<AbstractData> list = new List<AbstractData>();
            List<AbstractData> list2 = new List<AbstractData>();
            PCBEnvironmentModeTuningNetLengthsMode tuningNetLengthsMode = window.Environment.Mode.TuningNetLengthsMode;
            bool isStopAtFirstObstacle = window.Environment.PCBRouteSetting.StopAtFirstObstacleDuringRouting;
            bool isStopByDesiredLength = window.Environment.PCBRouteSetting.StopByDesiredLength;
            // The spacing is now edge gap plus Route1's width, which is the centre spacing when
            // both widths are equal. For example, an edge gap of 200 with width 100 gives 300.
            pitch += pairRoute.Route1.LineThickness;
            // gap is the forward step of one meander on the inner line.
            long gap = tuningNetLengthsMode.Gap + pairRoute.Route1.SharedLineThickness;
            long trimmingLength = tuningNetLengthsMode.TrimmingLength;
            // When trimming cannot fit twice into the gap it is switched off here, instead of
            // failing as in IsValidDiffTunningParam.
            if (gap <= trimmingLength * 2)
            {
                trimmingLength = 0L;
            }
            // trimmingDiagonal is the chamfer across a corner cut back by trimmingLength on both
            // legs, and trimmingReduction is the length one such chamfer saves. For example,
            // trimming 100 gives a diagonal of 141 and a saving of 200 - 141 = 59.
            long trimmingDiagonal = (long)(trimmingLength * 1.41421356);
            long trimmingReduction = -(trimmingDiagonal - trimmingLength * 2);
            // Without trimming, the smallest raise allowed comes from CalcTuningArcLength of the
            // centre spacing instead of three trim lengths.
            long minimumAmplitude = trimmingLength * 3;
            if (trimmingLength == 0L)
            {
                minimumAmplitude = CalcTuningArcLength(pitch) * 2;
            }
            var shapeType = tuningNetLengthsMode.SharedTuningShapeType;
            if (shapeType == TuningShapeType.CornerArc)
            {
                // A corner arc is longer than the chamfer, so it saves less. With trimming 100 the
                // arc is 157, and the saving drops to 59 - (157 - 141) = 43.
                long cornerArcLength = (long)(3.141592653589793 * trimmingLength * 0.5);
                trimmingReduction -= cornerArcLength - trimmingDiagonal;
            }
            // Each meander is counted as two trimmed corners when its added length is estimated.
            long meanderReduction = trimmingReduction * 2;
            // Both lines keep a margin of twice the width at each end. The line chosen by
            // isPositive starts a further pitch ahead so that the two lines' bends stay offset.
            long lineMargin = pairRoute.Route1.LineThickness * 2;
            long startOffset1 = lineMargin;
            long startOffset2 = lineMargin;
            if (!isPositive)
            {
                startOffset1 += pitch;
            }
            else
            {
                startOffset2 += pitch;
            }

            long useDegreeNumberOrg = pairRoute.Route1.GetLineAngle();

            // This is the length available on each line, from its pair start to its end point,
            // minus margins at both ends. Meanders stop when the next step would pass it.
            long routeDianogal1 = Math.Instance.Diagonal(pairRoute.Route1StartPoint.X, pairRoute.Route1StartPoint.Y, pEndPoint.X, pEndPoint.Y, true) - lineMargin * 2;
            long routeDianogal2 = Math.Instance.Diagonal(pairRoute.Route2StartPoint.X, pairRoute.Route2StartPoint.Y, nEndPoint.X, nEndPoint.Y, true) - lineMargin * 2;

            long useFirstDxy1 = startOffset1;
            long useFirstDxy2 = startOffset2;

            bool isReverseSide = false;

            long maximumAmplitude = tuningNetLengthsMode.MaximumAmplitude;
            if (shapeType == TuningShapeType.Arc)
            {
                // Arc meanders use a fixed height of half the gap plus the spacing instead of the
                // mode's maximum.
                maximumAmplitude = gap / 2 + pitch;
            }

            long sideAngle = Math.Instance.NormalizeAngle(useDegreeNumberOrg + 90000000000L);
            long otherSideAngle = Math.Instance.NormalizeAngle(useDegreeNumberOrg - 90000000000L);
            long backwardAngle = Math.Instance.NormalizeAngle(useDegreeNumberOrg + 180000000000L);

            // Both start offsets grow by the same amount until each is at least trimmingLength, so
            // the first corner has room to be cut. For example, offsets 200 and 500 with trimming
            // 300 become 300 and 600.
            if (shapeType != TuningShapeType.Arc)
            {
                //ここでチューニングできるギャップ角度より大きくなれない場合はギャップ角度より大きくなるように変更する
                long needDiffDoBorder = 0;
                if (startOffset1 < trimmingLength)
                {
                    needDiffDoBorder = (trimmingLength - startOffset1);
                }

                if (startOffset2 < trimmingLength)
                {
                    var border = (trimmingLength - startOffset2);//基本的には同じだと思うが一応
                    if (needDiffDoBorder < border)
                    {
                        needDiffDoBorder = border;
                    }
                }

                if (needDiffDoBorder != 0)
                {
                    startOffset1 += needDiffDoBorder;
                    startOffset2 += needDiffDoBorder;
                }
            }

            // point1 and point2 are where each line's first meander starts, measured along
            // Route1's angle from each line's pair start.
            var point1 = Math.Instance.GetPointOfRightAngledTriangle(pairRoute.Route1StartPoint, startOffset1, useDegreeNumberOrg, false);
            var point2 = Math.Instance.GetPointOfRightAngledTriangle(pairRoute.Route2StartPoint, startOffset2, useDegreeNumberOrg, false);

            // For arc shapes the line that did not get the extra pitch has its first meander start
            // moved. The new start comes from a circle built from half the distance between the
            // two pair starts, gap / 2 and the spacing, with the radius scaled by 1.004 before the
            // shift is taken.
            if (shapeType == TuningShapeType.Arc)
            {
                long halfDistance = Math.Instance.Diagonal(pairRoute.Route1StartPoint, pairRoute.Route2StartPoint) / 2;
                PointL basePoint;
                if (!isPositive)
                {
                    basePoint = point1;
                }
                else
                {
                    basePoint = point2;
                }
                var centerPoint = Math.Instance.GetPointOfRightAngledTriangle(basePoint, gap / 2, useDegreeNumberOrg, false);
                var middlePoint = Math.Instance.GetPointOfRightAngledTriangle(centerPoint, halfDistance, sideAngle, false);
                long radius = Math.Instance.Diagonal(basePoint, middlePoint) + pitch;
                var mirrorPoint = new PointL(middlePoint.X + (middlePoint.X - centerPoint.X), middlePoint.Y + (middlePoint.Y - centerPoint.Y));
                radius = (long)(1.004 * radius);
                double shift = System.Math.Sqrt((double)(radius * radius - halfDistance * halfDistance));
                var shiftedPoint = Math.Instance.GetPointOfRightAngledTriangle(mirrorPoint, (long)shift, backwardAngle, false);
                if (!isPositive)
                {
                    point2 = shiftedPoint;
                }
                else
                {
                    point1 = shiftedPoint;
                }
            }

            // When either first meander start falls off its own line, no meander is made. The
            // result is both routes' Clone(true) results, and the totals are unchanged.
            if (!CrossTest.Instance.CheckOnLine(pairRoute.Route1.GetStartPoint(), pairRoute.Route1.GetEndPoint(), point1) || !CrossTest.Instance.CheckOnLine(pairRoute.Route2.GetStartPoint(), pairRoute.Route2.GetEndPoint(), point2))
            {
                list.Add(pairRoute.Route1.Clone(true) as Route);
                list2.Add(pairRoute.Route2.Clone(true) as Route);
                return list.Concat(list2);
            }
            // The lead-in pieces run from each line's start to its first meander start.
            list.Add(Route.CreateRoute(pairRoute.Route1, pairRoute.Route1.GetStartPoint(), point1, true));
            list2.Add(Route.CreateRoute(pairRoute.Route2, pairRoute.Route2.GetStartPoint(), point2, true));

            while (true)
            {
                // isRoute1Outer alternates with every meander. The outer line steps forward 2 *
                // pitch further so its bend surrounds the inner one. For example, gap 300 and
                // pitch 300 give steps of 900 outer and 300 inner.
                bool isRoute1Outer = isPositive != isReverseSide;
                long step1 = gap;
                long step2 = gap;
                long amplitude = maximumAmplitude;
                if (isRoute1Outer)
                {
                    step1 += pitch * 2;
                }
                else
                {
                    step2 += pitch * 2;
                }
                // The loop ends as soon as either line lacks room for the next step.
                if (useFirstDxy1 + step1 > routeDianogal1 || useFirstDxy2 + step2 > routeDianogal2)
                {
                    break;
                }
                // Nets are checked in the order P then N. A net already at its desired length
                // stops the loop. A full meander that would reach the desired length is shrunk to
                // fit exactly, except for arcs, which stop instead. A shrink below
                // minimumAmplitude also stops. The shrunk amplitude carries into the check for N.
                if (isStopByDesiredLength)
                {
                    bool isReached = false;
                    var lengths = new Pair<long, long>[] { new Pair<long, long>(pTotalLen, pDesiredLength), new Pair<long, long>(nTotalLen, nDesiredLength) };
                    foreach (var lengthPair in lengths)
                    {
                        long totalLength = lengthPair.Type1;
                        long desiredLength = lengthPair.Type2;
                        if (totalLength >= desiredLength)
                        {
                            isReached = true;
                            break;
                        }
                        long addLength = amplitude * 2 - meanderReduction;
                        long margin = pairRoute.Route1.LineThickness / 4;
                        if (totalLength + addLength + margin >= desiredLength)
                        {
                            if (shapeType == TuningShapeType.Arc)
                            {
                                isReached = true;
                                break;
                            }
                            // Example: desired 10000, total 9000, amplitude 600, meanderReduction
                            // 118 and margin 25. The full meander adds 1082 and 9000 + 1082 + 25
                            // >= 10000, so the amplitude becomes (10000 - 9000 - 25 + 118) / 2 =
                            // 546.
                            amplitude = (desiredLength - totalLength - margin + meanderReduction) / 2;
                            if (amplitude < minimumAmplitude)
                            {
                                isReached = true;
                                break;
                            }
                        }
                    }
                    if (isReached)
                    {
                        break;
                    }
                }
                // offset is the raise vector of length amplitude toward the current side. Both
                // lines use the same vector.
                var offset = Math.Instance.GetPointOfRightAngledTriangle(0L, 0L, amplitude, sideAngle, false);
                var end1 = Math.Instance.GetPointOfRightAngledTriangle(point1.X, point1.Y, step1, useDegreeNumberOrg, false);
                var end2 = Math.Instance.GetPointOfRightAngledTriangle(point2.X, point2.Y, step2, useDegreeNumberOrg, false);
                Route targetRoute;
                PointL targetStart;
                PointL targetEnd;
                PointL otherStart;
                PointL otherEnd;
                if (isRoute1Outer)
                {
                    targetRoute = pairRoute.Route1;
                    targetStart = point1;
                    targetEnd = end1;
                    otherStart = point2;
                    otherEnd = end2;
                }
                else
                {
                    targetRoute = pairRoute.Route2;
                    targetStart = point2;
                    targetEnd = end2;
                    otherStart = point1;
                    otherEnd = end1;
                }
                PointL offset1 = offset;
                PointL offset2 = offset;
                // The outer line's run is tested as is. The other line's run is first projected
                // onto the outer line, so both obstacle checks move along the same line.
                if (isStopAtFirstObstacle)
                {
                    offset1 = CalcStopPoint(window, targetRoute, targetStart, targetEnd, offset, checkHitObjects);
                    var otherStartOnLine = CapAtLineRouteAngleDrawM(targetRoute, otherStart);
                    var otherEndOnLine = CapAtLineRouteAngleDrawM(targetRoute, otherEnd);
                    offset2 = CalcStopPoint(window, targetRoute, otherStartOnLine, otherEndOnLine, offset, checkHitObjects);
                }
                // When either component of the other run's allowed offset is smaller in magnitude,
                // that offset is used for both lines.
                if (System.Math.Abs(offset2.X) < System.Math.Abs(offset1.X) || System.Math.Abs(offset2.Y) < System.Math.Abs(offset1.Y))
                {
                    offset1 = offset2;
                }
                long offsetX = offset1.X;
                long offsetY = offset1.Y;
                long offsetLength = Math.Instance.Diagonal(0L, 0L, offsetX, offsetY, true);
                // A raise shrunk by obstacles below minimumAmplitude becomes a flat piece for
                // non-arc shapes, but the meander position still advances.
                if (shapeType != TuningShapeType.Arc && offsetLength < minimumAmplitude)
                {
                    offsetX = offsetY = 0L;
                }
                // Each line gets either one flat piece, or three pieces (up, across, down) shifted
                // by the same offset.
                var meanders = new Pair<Route, PointL, PointL, List<AbstractData>>[]
                {
                    new Pair<Route, PointL, PointL, List<AbstractData>>(pairRoute.Route1, point1, end1, list),
                    new Pair<Route, PointL, PointL, List<AbstractData>>(pairRoute.Route2, point2, end2, list2)
                };
                foreach (var meander in meanders)
                {
                    var baseRoute = meander.Type1;
                    var startPoint = meander.Type2;
                    var endPoint = meander.Type3;
                    var routes = meander.Type4;
                    if (shapeType != TuningShapeType.Arc)
                    {
                        if (offsetX == 0L && offsetY == 0L)
                        {
                            routes.Add(Route.CreateRoute(baseRoute, startPoint, endPoint, true));
                        }
                        else
                        {
                            var raisedStart = new PointL(startPoint.X + offsetX, startPoint.Y + offsetY);
                            var raisedEnd = new PointL(endPoint.X + offsetX, endPoint.Y + offsetY);
                            routes.Add(Route.CreateRoute(baseRoute, startPoint, raisedStart, true));
                            routes.Add(Route.CreateRoute(baseRoute, raisedStart, raisedEnd, true));
                            routes.Add(Route.CreateRoute(baseRoute, raisedEnd, endPoint, true));
                        }
                    }
                    else
                    {
                        var center1 = point1.GetCenter(end1);
                        var center2 = point2.GetCenter(end2);
                        var arcCenter = center1.GetCenter(center2);
                        long arcRadius = Math.Instance.Diagonal(startPoint, arcCenter);
                        // isClockwise is true only while sideAngle has its original value, that
                        // is, on every other meander.
                        bool isClockwise = sideAngle == Math.Instance.NormalizeAngle(useDegreeNumberOrg + 90000000000L);
                        var arcEnd = Math.Instance.GetPointOfRightAngledTriangle(arcCenter, arcRadius, useDegreeNumberOrg, false);
                        AbstractData arcRoute = new ArcRoute(baseRoute.NetName, arcCenter.X, arcCenter.Y, arcRadius, startPoint.X, startPoint.Y, arcEnd.X, arcEnd.Y, baseRoute.LineThickness, isClockwise, baseRoute.Layer);
                        // When the arc's chord is not along the route direction, the chord minus
                        // its projection on the route is added as extra length.
                        long chordAngle = Math.Instance.GetAngleOfRightAngledTriangle(startPoint, arcEnd);
                        if (chordAngle != useDegreeNumberOrg)
                        {
                            long angleDiff = ArcMath.GetDistanceAngleStartToEnd(chordAngle, useDegreeNumberOrg);
                            long chordLength = Math.Instance.Diagonal(startPoint, arcEnd);
                            double projected = Math.ToCos(angleDiff) * chordLength;
                            double extra = chordLength - projected;
                            if (routes == list)
                            {
                                pTotalLen = pTotalLen + (long)extra;
                            }
                            else
                            {
                                nTotalLen = nTotalLen + (long)extra;
                            }
                        }
                        routes.Add(arcRoute);
                        if (arcRoute.ItemType == PCBItemType.ArcRoute)
                        {
                            if (routes == list)
                            {
                                // Each arc adds its length minus the chord it replaces to the
                                // matching total.
                                pTotalLen = pTotalLen + (arcRoute.GetLength() - Math.Instance.Diagonal(startPoint, arcEnd));
                            }
                            else
                            {
                                nTotalLen = nTotalLen + (arcRoute.GetLength() - Math.Instance.Diagonal(startPoint, arcEnd));
                            }
                        }
                    }
                }
                // The next meander starts at the end of the last piece, and each line's consumed
                // length grows by its own step.
                point1 = list[list.Count - 1].GetEndPoint();
                useFirstDxy1 += step1;
                point2 = list2[list2.Count - 1].GetEndPoint();
                useFirstDxy2 += step2;
                if (shapeType != TuningShapeType.Arc)
                {
                    // Both totals grow by twice the raise minus the two corner savings. For
                    // example, a raise of 546 with meanderReduction 118 adds 974. A zero raise
                    // adds nothing.
                    long addedLength = Math.Instance.Diagonal(0L, 0L, offsetX, offsetY, true) * 2 - meanderReduction;
                    if (addedLength > 0L)
                    {
                        pTotalLen = pTotalLen + addedLength;
                        nTotalLen = nTotalLen + addedLength;
                    }
                }
                isReverseSide = !isReverseSide;
                long swapAngle = sideAngle;
                sideAngle = otherSideAngle;
                otherSideAngle = swapAngle;
            }

            // Trimming runs only for non-arc shapes with a non-zero trim. Every other case goes to
            // the arc finishing below.
            if (shapeType != TuningShapeType.Arc && trimmingLength != 0L)
            {
                // trimAddition is the extra cut given to corners picked by CanSingleRouteTrim: the
                // centre spacing, or CalcTuningArcLength of it for Corner45.
                long trimAddition = pitch;
                if (shapeType == TuningShapeType.Corner45)
                {
                    trimAddition = CalcTuningArcLength(pitch);
                }
                int routeNo = 0;
                var trimTargets = new Pair<Route, PointL, List<AbstractData>>[]
                {
                    new Pair<Route, PointL, List<AbstractData>>(pairRoute.Route1, point1, list),
                    new Pair<Route, PointL, List<AbstractData>>(pairRoute.Route2, point2, list2)
                };
                foreach (var trimTarget in trimTargets)
                {
                    routeNo++;
                    var baseRoute = trimTarget.Type1;
                    var lastPoint = trimTarget.Type2;
                    var routes = trimTarget.Type3;
                    // The tail from the last meander to the route end is added first, so its
                    // corner is trimmed too.
                    routes.Add(Route.CreateRoute(baseRoute, lastPoint, baseRoute.GetEndPoint(), true));
                    for (int i = 0; i < routes.Count - 1; i++)
                    {
                        var before = routes[i];
                        var after = routes[i + 1];
                        // A corner is cut only where GetDistanceAngleStartToEnd from the earlier
                        // piece's angle to the later one's equals 90000000000L.
                        if (ArcMath.GetDistanceAngleStartToEnd(before.GetLineAngle(), after.GetLineAngle()) == 90000000000L)
                        {
                            var cornerPoint = before.GetEndPoint();
                            // routeNo is 1 for Route1 and 2 for Route2, matching the segNo test
                            // inside CanSingleRouteTrim.
                            int trimFactor = CanSingleRouteTrim(routeNo, baseRoute, (Route)before, (Route)after, isPairSidePositive) ? 1 : 0;
                            long cutLength = trimmingLength + trimAddition * trimFactor;
                            var cutStart = Math.Instance.GetPointOfRightAngledTriangle(cornerPoint, cutLength, Math.Instance.NormalizeAngle(before.GetLineAngle() + 180000000000L), false);
                            var cutEnd = Math.Instance.GetPointOfRightAngledTriangle(cornerPoint, cutLength, after.GetLineAngle(), false);
                            // Both legs are shortened by cutLength, and the gap is closed by a
                            // corner arc (CornerArc) or a straight diagonal. A straight diagonal
                            // is also used when CreateCornerArc returns null.
                            before.SetEndPoint(cutStart);
                            after.SetStartPoint(cutEnd);
                            AbstractData corner = null;
                            if (shapeType == TuningShapeType.CornerArc)
                            {
                                corner = ArcRoute.CreateCornerArc(baseRoute.NetName, cutLength, cutStart, cornerPoint, cutEnd, baseRoute.LineThickness, baseRoute.Layer);
                            }
                            if (corner == null)
                            {
                                corner = Route.CreateRoute(baseRoute, cutStart, cutEnd, true);
                            }
                            routes.Insert(i + 1, corner);
                            // The index skips the inserted corner so that it is never tested as a
                            // leg.
                            i++;
                            if (routes == list)
                            {
                                // Each cut corner lowers its line's total by one corner saving.
                                pTotalLen = pTotalLen - trimmingReduction;
                            }
                            else
                            {
                                nTotalLen = nTotalLen - trimmingReduction;
                            }
                        }
                    }
                }
                return list.Concat(list2);
            }

            // Arc finishing also receives non-arc meanders with trimming 0. The first and last
            // ArcRoute of each line, and of its partner, decide which end arcs get reshaped.
            var arcs1 = CreateArcRouteDiagonal(list);
            var arcs2 = CreateArcRouteDiagonal(list2);
            var finishTargets = new Pair<Route, PointL, List<AbstractData>, Pair<ArcRoute, ArcRoute>, Pair<ArcRoute, ArcRoute>>[]
            {
                new Pair<Route, PointL, List<AbstractData>, Pair<ArcRoute, ArcRoute>, Pair<ArcRoute, ArcRoute>>(pairRoute.Route1, point1, list, arcs1, arcs2),
                new Pair<Route, PointL, List<AbstractData>, Pair<ArcRoute, ArcRoute>, Pair<ArcRoute, ArcRoute>>(pairRoute.Route2, point2, list2, arcs2, arcs1)
            };
            foreach (var finishTarget in finishTargets)
            {
                var routeDileta1 = finishTarget.Type1;
                var lastPoint = finishTarget.Type2;
                var add1 = finishTarget.Type3;
                var ownArcs = finishTarget.Type4;
                var otherArcs = finishTarget.Type5;
                // A line that only got its lead-in simply gets a straight tail to its end.
                if (add1.Count < 2)
                {
                    add1.Add(Route.CreateRoute(routeDileta1, lastPoint, routeDileta1.GetEndPoint(), true));
                    continue;
                }

                bool segPlus1 = add1 == list;
                var lastAddEnd = add1[add1.Count - 1].GetEndPoint();
                // When the straight run from the last piece to the route end is not along the
                // route direction, the chord minus its projection on the route is added to the
                // total.
                var tmp_angle1 = Math.Instance.GetAngleOfRightAngledTriangle(lastAddEnd, routeDileta1.GetEndPoint());
                if (tmp_angle1 != useDegreeNumberOrg)
                {
                    var normalAngle = ArcMath.GetDistanceAngleStartToEnd(tmp_angle1, useDegreeNumberOrg);
                    long dianogal = Math.Instance.Diagonal(lastAddEnd, routeDileta1.GetEndPoint());
                    var y = Math.ToCos(normalAngle) * dianogal;
                    var xyz = dianogal - y;

                    if (segPlus1)
                    {
                        pTotalLen = pTotalLen + (long)xyz;
                    }
                    else
                    {
                        nTotalLen = nTotalLen + (long)xyz;
                    }
                }

                var addRoute = ownArcs.Type1;
                // The first arc is reshaped only when its radius is smaller than the partner's
                // first arc radius and its sweep reaches backwardAngle. Its start is moved onto
                // the circle at backwardAngle.
                if (addRoute != null && addRoute.Radius < otherArcs.Type1.SharedRadius && ArcMath.GetDistanceAngleStartToEnd(addRoute.SharedStartAngle, addRoute.SharedEndAngle, addRoute.SharedIsClockwise) >= ArcMath.GetDistanceAngleStartToEnd(addRoute.SharedStartAngle, backwardAngle, addRoute.SharedIsClockwise))
                {
                    var newRadiusPoint = Math.Instance.GetPointOfRightAngledTriangle(addRoute.CenterPoint(), addRoute.Radius, backwardAngle, false);

                    var beforeLength = addRoute.GetLength();
                    var beforeStartPoint = addRoute.GetStartPoint();
                    addRoute.SetStartPoint(newRadiusPoint);

                    var afterLength = addRoute.GetLength();

                    // A point far along sideAngle from the new arc start makes a line whose
                    // crossing with the route gives newEndPoint.
                    var tmpP = Math.Instance.GetPointOfRightAngledTriangle(newRadiusPoint, 1000000000L, sideAngle, false);

                    long outPutNewX = 0;
                    long outPutNewY = 0;
                    CrossTest.Instance.LineToLine(routeDileta1.GetStartPoint(), routeDileta1.GetEndPoint(),
                        newRadiusPoint, tmpP, HiAccuracyCrossTest.CheckOnLineType.None, out outPutNewX, out outPutNewY);

                    //Point終点を新しく作る
                    var newEndPoint = new PointL(outPutNewX, outPutNewY);

                    var toNewEndLength = Math.Instance.Diagonal(newRadiusPoint, newEndPoint);

                    // The new corner arc is built from the route start, newEndPoint and the moved
                    // arc start. The lead-in is shortened to meet it, and it is inserted right
                    // after the lead-in.
                    var newAddRoute = ArcRoute.CreateCornerArc(routeDileta1.NetName,
                        toNewEndLength,
                        routeDileta1.GetStartPoint(), newEndPoint, newRadiusPoint,
                        routeDileta1.LineThickness, routeDileta1.Layer);

                    add1.First().SetEndPoint(newAddRoute.GetStartPoint());
                    add1.Insert(1, newAddRoute);

                    if (segPlus1)
                    {
                        // The total changes by the change in the reshaped arc, plus the new corner
                        // arc, minus the straight distance the corner arc spans.
                        pTotalLen = pTotalLen + (afterLength - beforeLength + newAddRoute.GetLength() - Math.Instance.Diagonal(beforeStartPoint, newAddRoute.GetStartPoint()));
                    }
                    else
                    {
                        nTotalLen = nTotalLen + (afterLength - beforeLength + newAddRoute.GetLength() - Math.Instance.Diagonal(beforeStartPoint, newAddRoute.GetStartPoint()));
                    }
                }

                // Despite its name, this is the last piece itself, which is cut back where the
                // route line crosses it.
                var lastAddRouteLength = add1[add1.Count - 1];

                long[] lineToArcX1;
                long[] lineToArcY1;
                if (CrossTest.Instance.LineToArc(routeDileta1.StartPointX, routeDileta1.StartPointY,
                    routeDileta1.EndPointX, routeDileta1.EndPointY,
                    lastAddRouteLength.SharedPointX,
                    lastAddRouteLength.SharedPointY,
                    lastAddRouteLength.SharedRadius,
                    lastAddRouteLength.SharedStartAngle,
                    lastAddRouteLength.SharedEndAngle, false,
                    out lineToArcX1, out lineToArcY1))
                {
                    var crossPointList = new List<PointL>();
                    for (int loop = 0; loop < lineToArcX1.Length; loop++)
                    {
                        crossPointList.Add(new PointL(lineToArcX1[loop], lineToArcY1[loop]));
                    }

                    // Among the crossings, the one nearest the route end is used, so the tail
                    // after the cut is as short as possible.
                    crossPointList.Sort(PointLDistanceComparer.Instance(routeDileta1.GetEndPoint()));

                    var crossPoint = crossPointList.First();


                    var oldLength1 = lastAddRouteLength.GetLength();
                    var oldPoint1 = lastAddRouteLength.GetEndPoint();

                    //交差配線でとったもっとも終点に近い場所を　配線交差場所点とする
                    lastAddRouteLength.SetEndPoint(crossPoint);

                    var newLength1 = lastAddRouteLength.GetLength();

                    // Both changes are added: the change in the arc's length and the change in the
                    // straight distance to the route end.
                    if (segPlus1)
                    {
                        pTotalLen = pTotalLen + (newLength1 - oldLength1);
                    }
                    else
                    {
                        nTotalLen = nTotalLen + (newLength1 - oldLength1);
                    }


                    var diagonalLength = Math.Instance.Diagonal(oldPoint1, routeDileta1.GetEndPoint());

                    var newDiagonalLength = Math.Instance.Diagonal(lastAddRouteLength.GetEndPoint(), routeDileta1.GetEndPoint());

                    if (segPlus1)
                    {
                        pTotalLen = pTotalLen + (newDiagonalLength - diagonalLength);
                    }
                    else
                    {
                        nTotalLen = nTotalLen + (newDiagonalLength - diagonalLength);
                    }
                }

                var addRoute2 = ownArcs.Type2;
                // The last arc is reshaped the same way when its radius is smaller than the
                // partner's last arc radius and its sweep reaches the route angle. Here the new
                // corner arc is appended after it.
                if (addRoute2 != null && addRoute2.Radius < otherArcs.Type2.SharedRadius && ArcMath.GetDistanceAngleStartToEnd(addRoute2.SharedStartAngle, addRoute2.SharedEndAngle, addRoute2.SharedIsClockwise) >= ArcMath.GetDistanceAngleStartToEnd(addRoute2.SharedStartAngle, useDegreeNumberOrg, addRoute2.SharedIsClockwise))
                {
                    var newRadiusPoint = Math.Instance.GetPointOfRightAngledTriangle(addRoute2.CenterPoint(), addRoute2.Radius, useDegreeNumberOrg, false);

                    var beforeLength = addRoute2.GetLength();
                    var beforeStartPoint = lastAddRouteLength.GetEndPoint();
                    addRoute2.SetEndPoint(newRadiusPoint);

                    var afterLength = addRoute2.GetLength();

                    var tmpP = Math.Instance.GetPointOfRightAngledTriangle(newRadiusPoint, 1000000000L, sideAngle, false);


                    long outPutNewX = 0;
                    long outPutNewY = 0;
                    CrossTest.Instance.LineToLine(routeDileta1.GetStartPoint(), routeDileta1.GetEndPoint(),
                        newRadiusPoint, tmpP, HiAccuracyCrossTest.CheckOnLineType.None, out outPutNewX, out outPutNewY);

                    //Point終点を新しく作る
                    var newEndPoint = new PointL(outPutNewX, outPutNewY);

                    var toNewEndLength = Math.Instance.Diagonal(newRadiusPoint, newEndPoint);

                    var newAddRoute = ArcRoute.CreateCornerArc(routeDileta1.NetName,
                        toNewEndLength,
                        newRadiusPoint,
                        newEndPoint,
                        routeDileta1.GetEndPoint(),
                        routeDileta1.LineThickness,
                        routeDileta1.Layer);


                    add1.Add(newAddRoute);


                    if (segPlus1)
                    {
                        pTotalLen = pTotalLen + (afterLength - beforeLength + newAddRoute.GetLength() - Math.Instance.Diagonal(beforeStartPoint, newAddRoute.GetEndPoint()));
                    }
                    else
                    {
                        nTotalLen = nTotalLen + (afterLength - beforeLength + newAddRoute.GetLength() - Math.Instance.Diagonal(beforeStartPoint, newAddRoute.GetEndPoint()));
                    }
                }

                // Every finished line ends with a straight piece up to its route end.
                add1.Add(Route.CreateRoute(routeDileta1, add1[add1.Count - 1].GetEndPoint(), routeDileta1.GetEndPoint(), true));
            }

            return list.Concat(list2);
        }

        /// <summary>
        /// Returns the first and the last ArcRoute in current, scanning from each end. Both are
        /// null when there is none, and both are the same object when there is only one.
        /// </summary>
        static Pair<ArcRoute,ArcRoute> CreateArcRouteDiagonal(List<AbstractData> current)
        {
            ArcRoute beforePart = null;
            ArcRoute afterPart = null;
            for (int i = 0; i < current.Count; i++)
            {
                if (current[i] is ArcRoute)
                {
                    beforePart = current[i] as ArcRoute;
                    break;
                }
            }
            for (int i = current.Count - 1; i >= 0; i--)
            {
                if (current[i] is ArcRoute)
                {
                    afterPart = current[i] as ArcRoute;
                    break;
                }
            }
            return new Pair<ArcRoute, ArcRoute>(beforePart, afterPart);
        }


        /// <summary>
        /// Returns how far the run startPoint-&gt;endPoint can really be shifted by offset before
        /// hitting an obstacle, as a vector relative to startPoint. The result can be shorter than
        /// offset.
        /// </summary>
        static PointL CalcStopPoint(IPCBDataCore window,Route route,PointL startPoint, PointL endPoint,PointL offset,List<AbstractData> orgHitObject)
        {
            ClearanceAccesser targetClearance = window.Environment.DesignRule.GetClearanceAccesser(window.DesignRuleMap);
            {


                var mode = window.Environment.Mode.TuningNetLengthsMode;
                var gap = mode.Gap;


                // GetStopedDxy first limits the requested shift using the mode's gap and the
                // obstacle list. The resulting dxy, not offset, is what the drag below moves by.
                var dxy = RouteLogic.GetStopedDxy(window,route,offset.X,offset.Y,gap,orgHitObject,new PointL[] { startPoint, endPoint });
                // Zero-length routes at both ends act as neighbours attached by their handles, so
                // the run is dragged like a segment with connected ends.
                Route PreStageRoute = Route.CreateRoute(route, startPoint, startPoint, true);
                Route useRoute = Route.CreateRoute(route, startPoint, endPoint, true);
                Route TargetRoute = Route.CreateRoute(route, endPoint, endPoint, true);

                List<Pair<AbstractData, ItemHandleType>> preList = new List<Pair<AbstractData, ItemHandleType>>();
                List<Pair<AbstractData, ItemHandleType>> targetList = new List<Pair<AbstractData, ItemHandleType>>();

                preList.Add(new Pair<AbstractData, ItemHandleType>(PreStageRoute, ItemHandleType.LineEndPoint2));
                targetList.Add(new Pair<AbstractData, ItemHandleType>(TargetRoute, ItemHandleType.LineStartPoint));

                var DragPointOffset = RouteLogic.GetStopedMovingPointAtFirstObstacle(
                    window, useRoute, targetClearance, preList, targetList, dxy.X, dxy.Y,
                    MovingFunc(window, useRoute),
                    window.Environment.OldMousePoint.X, window.Environment.OldMousePoint.Y);


                // The dragged run's new start minus its current start gives the allowed shift.
                var xx = DragPointOffset.Type1.X - useRoute.StartPointX;
                var yy = DragPointOffset.Type1.Y - useRoute.StartPointY;

                return new PointL(
                    xx,
                    yy);
            }
        }


        /// <summary>
        /// The result is 0.585844 * trimLength, truncated; for example, 300 gives 175.
        /// </summary>
        static long CalcTuningArcLength(long trimLength)
        {
            long useRLength = (long)(trimLength / System.Math.Sqrt(2));
            long result = useRLength / 2;
            result = (long)(0.585844 * trimLength);
            return result;
        }


        /// <summary>
        /// Decides whether a trimmed corner gets trimAddition. Parameters pEndPoint and nEndPoint
        /// are the pieces before and after the corner, and route1 is the pair line. The side test b
        /// is flipped by isPositive and by whether segNo is 1.
        /// </summary>
        static bool CanSingleRouteTrim(int segNo, Route route1, Route pEndPoint, Route nEndPoint, bool isPositive)
        {
            bool p1 = RouteIsStraight(route1, pEndPoint);
            bool n1 = RouteIsStraight(route1, nEndPoint);

            // When both legs lie on the pair line there is no raised leg, and the corner never
            // gets the extra cut.
            if (p1 && n1)
            {
                return false;
            }

            bool b = false;
            // When exactly one leg lies on the pair line, b is the side test of the other leg.
            if (p1 != n1)
            {
                if(p1)
                {
                    b = RoutePointInAnotherBigger(route1, nEndPoint);
                }
                else
                {
                    b = RoutePointInAnotherBigger(route1, pEndPoint);
                }
            }
            else
            {
                // When neither leg lies on the pair line, the side test is taken on the leg that
                // is not parallel to it (or on the earlier leg when the later one is not parallel
                // either), and b is its negation.
                p1 = RouteInAnother(route1, pEndPoint);
                n1 = RouteInAnother(route1, nEndPoint);
                if (p1)
                {
                    b = RoutePointInAnotherBigger(route1, nEndPoint);
                }
                else
                {
                    b = RoutePointInAnotherBigger(route1, pEndPoint);
                }
                if (b)
                {
                    b = false;
                }
                else
                {
                    b = true;
                }
            }

            if(isPositive)
            {
                if (segNo == 1)
                {
                    return b;
                }
                return !b;
            }
            else
            {
                if (segNo == 1)
                {
                    return !b;
                }
                return b;
            }
        }



        /// <summary>
        /// Tells whether nEndPoint lies on route1's line. For vertical or horizontal lines both
        /// must share the same x or y. Otherwise both endpoints of nEndPoint must be within 4 units
        /// in y of route1's line. For example, for (0,0)-(100,100) and (10,12)-(50,50) the
        /// differences are 2 and 0, so the result is true.
        /// </summary>
        static bool RouteIsStraight(Route route1, Route nEndPoint)
        {
            var sx1 = route1.StartPointX;
            var sy1 = route1.StartPointY;
            var ex1 = route1.EndPointX;
            var ey1 = route1.EndPointY;

            var sx2 = nEndPoint.StartPointX;
            var sy2 = nEndPoint.StartPointY;
            var ex2 = nEndPoint.EndPointX;
            var ey2 = nEndPoint.EndPointY;

            if (sx1 == ex1)
            {
                if(sx2 != ex2)
                {
                    return false;
                }

                if (sx1 != sx2)
                {
                    return false;
                }

                return true;
            }
            if (sy1 == ey1)
            {
                if (sy2 != ey2)
                {
                    return false;
                }

                if (sy1 != sy2)
                {
                    return false;
                }
                return true;
            }

            long invalidPitch = 4;

            long sxy2 = RichtungBig_0大_45小_90等(route1, sx2);
            long exy2 = RichtungBig_0大_45小_90等(route1, ex2);

            var pitch1 = sxy2 - sy2;
            if (pitch1 < 0)
            {
                pitch1*=-1;
            }
            if(pitch1 > invalidPitch)
            {
                return false;
            }


            pitch1 = exy2 - ey2;
            if (pitch1 < 0)
            {
                pitch1 *= -1;
            }
            if (pitch1 > invalidPitch)
            {
                return false;
            }

            return true;
        }

        /// <summary>
        /// Tells whether nEndPoint lies on the larger side of route1: greater x for a vertical
        /// route1, greater y for a horizontal one. Otherwise it asks whether nEndPoint's midpoint
        /// is above route1's line at that x. For the axis cases one endpoint beyond is enough.
        /// </summary>
        static bool RoutePointInAnotherBigger(Route route1, Route nEndPoint)
        {
            var sx1 = route1.StartPointX;
            var sy1 = route1.StartPointY;
            var ex1 = route1.EndPointX;
            var ey1 = route1.EndPointY;

            var sx2 = nEndPoint.StartPointX;
            var sy2 = nEndPoint.StartPointY;
            var ex2 = nEndPoint.EndPointX;
            var ey2 = nEndPoint.EndPointY;

            if (sx1 == ex1)
            {
                if (sx1 < sx2 || sx1 < ex2)
                {
                    return true;
                }
                return false;
            }
            if (sy1 == ey1)
            {
                if (sy1 < sy2 || sy1 < ey2)
                {
                    return true;
                }
                return false;
            }


            var avgX = (sx2 + ex2) / 2;
            var avgY = (sy2 + ey2) / 2;
            if (RichtungBig_0大_45小_90等(route1, avgX) < avgY)
            {
                return true;
            }
            return false;
        }




        /// <summary>
        /// Tells whether nEndPoint is parallel to route1. Axis-aligned lines need the same
        /// orientation. Other lines compare dx/dy ratios within a relative difference of 0.01. A
        /// horizontal or vertical nEndPoint against a diagonal route1 gives an infinite or 1
        /// difference and so false.
        /// </summary>
        static bool RouteInAnother(Route route1, Route nEndPoint)
        {
            var sx1 = route1.StartPointX;
            var sy1 = route1.StartPointY;
            var ex1 = route1.EndPointX;
            var ey1 = route1.EndPointY;

            var sx2 = nEndPoint.StartPointX;
            var sy2 = nEndPoint.StartPointY;
            var ex2 = nEndPoint.EndPointX;
            var ey2 = nEndPoint.EndPointY;

            if (sx1 == ex1)
            {
                if (sx2 != ex2)
                {
                    return false;
                }

                return true;
            }
            if (sy1 == ey1)
            {
                if (sy2 != ey2)
                {
                    return false;
                }

                return true;
            }
            var div1 = (double)(ex1 - sx1) / (double)(ey1 - sy1);
            var div2 = (double)(ex2 - sx2) / (double)(ey2 - sy2);

            var result = (1 - div1 / div2);
            if (result < 0)
            {
                result *= -1;
            }
            if (result < 0.01)
            {
                return true;
            }
            return false;
        }

        /// <summary>
        /// Projects target onto pad's line. A zero-length line returns target unchanged. A vertical
        /// or horizontal line only replaces X or Y. A diagonal line is crossed with the
        /// perpendicular through target. For example, line (0,0)-(10,10) with target (0,10) gives
        /// (5,5).
        /// </summary>
        static PointL CapAtLineRouteAngleDrawM(Route pad, PointL target)
        {

            var sx1 = pad.StartPointX;
            var sy1 = pad.StartPointY;
            var ex1 = pad.EndPointX;
            var ey1 = pad.EndPointY;

            PointL returnValue = target;

            //0横なしならそのまま
            long exx = ex1 - sx1;
            long eyx = ey1 - sy1;


            if (exx == 0 && eyx == 0)
            {
                return returnValue;
            }

            if (exx == 0)
            {
                returnValue.X = ex1;
                return returnValue;
            }
            else if (eyx == 0)
            {
                returnValue.Y = ey1;
                return returnValue;
            }
            CrossTest.Instance.LineToLine(sx1, sy1, ex1, ey1, target.X, target.Y, target.X + eyx, target.Y - exx, out returnValue.X, out returnValue.Y);

            return returnValue;
        }

        /// <summary>
        /// Returns the y of x's line at xObj by linear interpolation, truncated to long. A vertical
        /// or horizontal line gives its start Y. For example, (0,0)-(10,20) at xObj 5 gives 10.
        /// </summary>
        static long RichtungBig_0大_45小_90等(Route x, long xObj)
        {

            double returnValue = x.StartPointY;

            double sx = x.StartPointX;
            double lx = sx;

            double sy = x.StartPointY;
            double lly = sy;

            double retX = x.EndPointX;
            double rx = retX;

            double rry = x.EndPointY;

            if (lx == rx)
            {
                return (long)lly;
            }

            if (lly == rry)
            {
                return (long)lly;
            }

            returnValue = ((xObj - lx) * (rry - lly) / (rx - lx) + lly);

            return (long)returnValue;
        }

        /// <summary>
        /// Gives the obstacle drag in CalcStopPoint a function that maps a shift to route's start
        /// and end moved by that shift. The route's current points are read each time the function
        /// runs.
        /// </summary>
        static Func<long, long, Pair<PointL, PointL>> MovingFunc(IPCBDataCore window, Route route)
        {
            return (long resultX, long resultY) =>
            {

                return new Pair<PointL, PointL>(
                    new PointL(route.StartPointX + resultX, route.StartPointY + resultY),
                    new PointL(route.EndPointX + resultX, route.EndPointY + resultY));
            };
        }
    }
}
