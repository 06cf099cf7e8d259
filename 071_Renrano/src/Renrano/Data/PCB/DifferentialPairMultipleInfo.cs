/*
 * Holds the working state of a differential-pair routing operation: a central axis route plus a
 * left and a right route, each kept as a list of RouteNode objects. The nested AxisRouteInfo
 * tracks the two picked objects and points, the base point computed from them and the axis nodes.
 * The outer class adds segments and nodes to the left and right lists, reads their tail segments
 * and previous thicknesses, and keeps the reference line and the axis reference net name in step.
 * Cleanup runs on the last node of all three lists, so AxisRoutes and both side lists must each
 * hold at least one node first.
 */
using Renrano.Type;
using Renrano.Utility;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace Renrano.Data.PCB
{
    public class DifferentialPairMultipleInfo
    {
        public string UniqNetName = "";
        /// <summary>
        /// Starts with empty node lists, an empty via dictionary, a Left reference line, a Vertical
        /// via pattern and zero via space. AxisRoutes, the net names and the thicknesses are not
        /// set here. Callers must assign AxisRoutes before using the reference-line methods,
        /// AllPadStackIDs, CleanLastNodes, RemoveEmptyNodes or HasVia.
        /// </summary>
        public DifferentialPairMultipleInfo(long direction, long width)
        {
            DirectionsStack = new List<long>();
            NodesL = new List<PCBTempDataManager.RouteNode>();
            NodesR = new List<PCBTempDataManager.RouteNode>();
            ReferenceLine = DifferentialPairReferenceLineType.Left;
            ViaStackDictionary = new Dictionary<string, ViaStack>();
            ViaPattern = DifferentialPairViaPatternType.Vertical;
            ViaSpace = 0;
        }
        /// <summary>
        /// Axis of the pair, which is the line the left and right routes follow. Its Nodes list
        /// mirrors NodesL and NodesR, and its TailSegment reads the last entry of the last editing
        /// segment.
        /// </summary>
        public class AxisRouteInfo
        {
            #region METHOD
            /// <summary>
            /// Both the current and the origin objects start as the picked objects. Later Update
            /// calls change only the current ones, so the origin properties keep the first pick.
            /// ReferenceNetName starts as the select object's net, so obj1 must not be null.
            /// </summary>
            public AxisRouteInfo(AbstractData obj1, PointL selectPoint, AbstractData obj2, PointL pairPoint)
            {
                SelectObject = obj1;
                SelectOriginObject = obj1;
                SelectPoint = selectPoint;
                PairObject = obj2;
                PairOriginObject = obj2;
                PairPoint = pairPoint;
                Nodes = new List<PCBTempDataManager.RouteNode>();
                ReferenceNetName = SelectObject.SharedNetName;
            }
            /// <summary>
            /// Stores the point that GetLineCenterPoint returns for SelectPoint and PairPoint as
            /// both BasePoint and StartPoint. It then opens the first axis node at that point, so
            /// the axis route starts there.
            /// </summary>
            public void SetBasePoint(int layer)
            {
                var p = Math.Instance.GetLineCenterPoint(SelectPoint.X, SelectPoint.Y, PairPoint.X, PairPoint.Y);
                BasePoint = p;
                StartPoint = BasePoint;
                AddNode(BasePoint, layer);
            }
            /// <summary>
            /// Appends a node whose only editing segment is a zero-length Route at startpt, with an
            /// empty net name, width Distance, a circle cap and the given layer. Distance should be
            /// set before this call, because it is still 0 until assigned.
            /// </summary>
            public void AddNode(PointL startpt, int layer)
            {
                var node1 = new PCBTempDataManager.RouteNode(layer);
                Nodes.Add(node1);
                node1.EditingSegments.Add(new PCBTempDataManager.RouteSegment(new Route("", startpt.X, startpt.Y, startpt.X, startpt.Y, Distance, LineCapType.Circle, layer)));
            }
            public void UpdateStartPoint(AbstractData obj, PointL point)
            {
                SelectObject = obj;
                SelectPoint = point;
            }
            public void UpdatePairPoint(AbstractData obj, PointL point)
            {
                PairObject = obj;
                PairPoint = point;
            }
            /// <summary>
            /// Re-derives both points from the objects' GetEndPoint and recomputes BasePoint and
            /// StartPoint the way SetBasePoint does. Unlike SetBasePoint, it adds no node, and the
            /// origin objects stay unchanged.
            /// </summary>
            public void UpdateBasePoints(AbstractData start_obj, AbstractData pair_obj)
            {
                var startPt = start_obj.GetEndPoint();
                UpdateStartPoint(start_obj, startPt);
                var pairPt = pair_obj.GetEndPoint();
                UpdatePairPoint(pair_obj, pairPt);
                BasePoint = Math.Instance.GetLineCenterPoint(SelectPoint.X, SelectPoint.Y, PairPoint.X, PairPoint.Y);
                StartPoint = BasePoint;
            }
            #endregion

            #region PROPERTY
            public long Gap { get; set; }
            /// <summary>
            /// 差動ペアリングの距離
            /// </summary>
            public long Distance { get; set; }
            /// <summary>
            /// 差動ペアリング距離　開始時
            /// </summary>
            public long OldDistance
            {
                // Returns the thickness of the last committed segment in the node before the tail,
                // and falls back to Distance. For example, with one node, or when the previous
                // node has no committed segments, the result is Distance.
                get
                {
                    if (Nodes.Count > 1)
                    {
                        var temp1 = Nodes[Nodes.Count - 2];
                        if (temp1.Segments.Any())
                        {
                            return temp1.Segments.Last().SharedLineThickness;
                        }
                    }
                    return Distance;
                }
            }
            // selectpointが接続されている左右パターン上のオブジェクト
            public AbstractData SelectObject { get; set; }
            // 同じく接続元のオリジナルのオブジェクト
            public AbstractData SelectOriginObject { get; set; }
            // 左右パターン上のクリックされたオブジェクト上の座標
            public PointL SelectPoint { get; private set; }
            // pairpointが接続されている左右パターン上のオブジェクト
            public AbstractData PairObject { get; set; }
            // 同じく接続元のオリジナルのオブジェクト
            public AbstractData PairOriginObject { get; set; }
            /// <summary>
            /// 左右パターン上の基準となるオブジェクト上の座標
            /// </summary>
            public PointL PairPoint { get; private set; }
            // basepoint 左右のパターンを合わせます
            public PointL BasePoint { get; private set; }
            /// <summary>
            /// 左右パターン上の計算開始点
            /// </summary>
            public PointL StartPoint { get; set; }
            public PointL TargetPoint { get; set; }
            /// <summary>
            /// 基準線のネーム
            /// </summary>
            public string ReferenceNetName { get; set; }
            /// <summary>
            /// マイター比
            /// </summary>
            public double Miter => 2;

            /// <summary>
            /// ルート上の差動ペアリング情報
            /// </summary>
            public List<PCBTempDataManager.RouteNode> Nodes { get; }

            /// <summary>
            /// 左右に開いた状態でパターンレイアウトするかどうか
            /// </summary>
            public bool IsStartingFromPV
            {
                // This is true only when the select object is a ViaStack or PadStack and the pair
                // object is also a ViaStack or PadStack, in any combination.
                get
                {
                    if (SelectObject.ItemType == PCBItemType.ViaStack || SelectObject.ItemType == PCBItemType.PadStack)
                    {
                        if (PairObject.ItemType == PCBItemType.ViaStack)
                            return true;
                        return PairObject.ItemType == PCBItemType.PadStack;
                    }

                    return false;
                }
            }

            /// <summary>
            /// 部品面、裏面のレイヤ入り替えが可能かどうか
            /// </summary>
            public bool IsLayerCanBeChanged
            {
                // Both picked objects are read through a PadStack cast. The answer is false if
                // either reports IsSMD from GetLayerLength, and also whenever IsStartingFromPV is
                // false.
                get
                {
                    if (IsStartingFromPV)
                    {
                        var selectpv = SelectObject as PadStack;
                        if (selectpv.GetLayerLength().IsSMD) return false;
                        var pairpv = PairObject as PadStack;
                        if (pairpv.GetLayerLength().IsSMD) return false;
                        return true;
                    }
                    return false;
                }
            }


            /// <summary>
            /// ルート上からの左右パターン
            /// </summary>
            public bool IsStartingFromRoutes
            {
                // This applies only before a second axis node exists: with more than one node it
                // is always false. Otherwise both objects must each be a Route or an ArcRoute.
                get
                {
                    if (Nodes.Count > 1)
                        return false;
                    if (SelectObject.ItemType == PCBItemType.Route || SelectObject.ItemType == PCBItemType.ArcRoute)
                    {
                        if (PairObject.ItemType == PCBItemType.Route)
                            return true;
                        return PairObject.ItemType == PCBItemType.ArcRoute;
                    }

                    return false;
                }
            }
            /// <summary>
            /// 方向の保持
            /// </summary>
            public long LastDirection
            {   //現在の左右が開始する直前の方向
                // Reads the angle from the tail node's committed Segments, not its editing
                // segments. It takes the last item of the last segment and returns 0 when there
                // are no nodes or no committed segments.
                get
                {
                    if (Nodes.Count == 0)
                        return 0;
                    var temp1 = Nodes[Nodes.Count - 1];
                    if (temp1.Segments.Count == 0)
                        return 0;
                    return temp1.Segments.Last().Last().GetLineAngle();
                }
            }

            /// <summary>
            /// 現在の差動ペアリングの左右パターンの最終点
            /// </summary>
            public PCBTempDataManager.RouteNode TailNode
            {
                get
                {
                    // Returns null instead of throwing when the list is empty. PreTailNode below
                    // likewise needs at least two nodes.
                    return Nodes.Count == 0 ? null : Nodes[Nodes.Count - 1];
                }
            }
            public PCBTempDataManager.RouteNode PreTailNode
            {
                get
                {
                    return Nodes.Count > 1 ? Nodes[Nodes.Count - 2] : null;
                }
            }

            //末尾の編集途中のデータを取得する getter.
            public AbstractData TailSegment
            {
                // Looks first in the tail node's editing segments and returns the last item of the
                // last one. If that yields nothing, it returns the last item of the last committed
                // segment of the node before the tail. With a single node that has no editing
                // items, the result is null.
                get
                {
                    if (Nodes.Count > 0)
                    {
                        var editSegments = Nodes.Last().EditingSegments;
                        if (editSegments.Any())
                        {
                            if (editSegments.Last().Any())
                            {
                                return editSegments.Last().Last();
                            }
                        }
                    }

                    if (Nodes.Count <= 1)
                        return null;
                    var segments = Nodes[Nodes.Count - 2].Segments;
                    if (!segments.Any())
                        return null;
                    if (segments.Last().Any())
                    {
                        return segments.Last().Last();
                    }

                    return null;
                }
            }
            #endregion
        }

        #region METHOD---------
        /// <summary>
        /// Yields the left pair and then the right pair, skipping any side whose node list is
        /// empty, so it produces zero to two entries.
        /// </summary>
        public IEnumerable<Pair<string, List<PCBTempDataManager.RouteNode>>> AllChildRoutes
        {
            get
            {
                if (NodesL.Count > 0)
                {
                    yield return new Pair<string, List<PCBTempDataManager.RouteNode>>(NetNameL, NodesL);
                }
                if (NodesR.Count > 0)
                {
                    yield return new Pair<string, List<PCBTempDataManager.RouteNode>>(NetNameR, NodesR);
                }
            }
        }
        /// <summary>
        /// Pairs each side's net name with its last node, in left-then-right order. A side with no
        /// nodes is omitted.
        /// </summary>
        public IEnumerable<Pair<string, PCBTempDataManager.RouteNode>> AllTailPoints
        {
            get
            {
                if (NodesL.Count > 0)
                {
                    yield return new Pair<string, PCBTempDataManager.RouteNode>(NetNameL, NodesL[NodesL.Count - 1]);
                }
                if (NodesR.Count > 0)
                {
                    yield return new Pair<string, PCBTempDataManager.RouteNode>(NetNameR, NodesR[NodesR.Count - 1]);
                }
            }
        }

        /// <summary>
        /// Always yields two IDs, the select object's first and then the pair object's. Both
        /// objects must be set on AxisRoutes.
        /// </summary>
        public IEnumerable<int> AllPadStackIDs
        {
            get
            {
                yield return AxisRoutes.SelectObject.ID;
                yield return AxisRoutes.PairObject.ID;
            }
        }

        #endregion

        #region METHOD
        /// <summary>
        /// 作成した経路を新規作成左右配列とを左右に分ける。
        /// </summary>
        /// <param name="routes">経路情報(１つまたは複数)</param>
        public void AddSegmentL(List<AbstractData> routes)
        {
            // NodesL must already hold a node, since Last throws on an empty list. The routes are
            // appended to the first editing segment, not the last. This matches LeftTailSegment,
            // which reads the first editing segment.
            var targetNode = NodesL.Last().EditingSegments;
            if (targetNode.Any())
            {
                targetNode.First().AddRange(routes);
            }
            else
            {   //ないなら新規作成
                var segment = new PCBTempDataManager.RouteSegment(routes);
                targetNode.Add(segment);
            }
        }

        /// <summary>
        /// 作成した経路と 新規作成左配列とを左右に分ける。
        /// </summary>
        public void AddNodeL(int layer)
        {
            // After the add, index Count - 2 is the node that was last before the call, so NodesL
            // must hold at least one node beforehand. The new node opens with a zero-length Route
            // at that node's TailPoint. The Route uses the left net, the thickness of that node's
            // TailSegment, a circle cap and the given layer, so the next segment continues from
            // the joint.
            var node1 = new PCBTempDataManager.RouteNode(layer);
            NodesL.Add(node1);
            var lastJoint = NodesL[NodesL.Count - 2].TailPoint;
            var lastLineThink = NodesL[NodesL.Count - 2].TailSegment.SharedLineThickness;
            node1.EditingSegments.Add(new PCBTempDataManager.RouteSegment(new Route(NetNameL, lastJoint.X, lastJoint.Y, lastJoint.X, lastJoint.Y, lastLineThink, LineCapType.Circle, layer)));
        }

        //現在の右方向の差動ペアリングの未完成の経路
        public AbstractData RightTailSegment
        {
            // Prefers the last item of the first editing segment of the newest right node. It then
            // falls back to the last committed item of the right node before it, and returns null
            // when neither exists.
            get
            {
                if (NodesR.Count > 0)
                {
                    var editSegments = NodesR.Last().EditingSegments;
                    if (editSegments.Any())
                    {
                        if (editSegments.First().Any())
                        {
                            return editSegments.First().Last();
                        }
                    }
                }

                if (NodesR.Count <= 1)
                    return null;
                var segments = NodesR[NodesR.Count - 2].Segments;
                if (!segments.Any())
                    return null;
                if (segments.Last().Any())
                {
                    return segments.Last().Last();
                }
                return null;
            }
        }

        /// <summary>
        /// 最後から
        /// </summary>
        public long RightPrevThickness
        {
            // Same rule as OldDistance on the axis, applied to the right side: it uses the
            // thickness of the previous right node's last committed segment, else LineThicknessR.
            get
            {
                if (NodesR.Count > 1)
                {
                    var temp1 = NodesR[NodesR.Count - 2];
                    if (temp1.Segments.Any())
                    {
                        return temp1.Segments.Last().SharedLineThickness;
                    }
                }
                return LineThicknessR;
            }
        }

        /// <summary>
        /// 作成した経路と 新規作成左右配列とを左右に分ける。 
        /// </summary>
        /// <param name="routes">経路情報または空白</param>
        public void AddSegmentR(List<AbstractData> routes)
        {
            // Mirrors AddSegmentL for the right side. NodesR must be non-empty, and new routes go
            // into the first editing segment.
            var targetNode = NodesR.Last().EditingSegments;
            if (targetNode.Any())
            {
                targetNode.First().AddRange(routes);
            }
            else
            {   //ないなら新規作成
                var segment = new PCBTempDataManager.RouteSegment(routes);
                targetNode.Add(segment);
            }
        }
        /// <summary>
        /// 作成した経路と 新規作成左右配列とを左右に分ける。
        /// </summary>
        /// <param name="layer"></param>
        public void AddNodeR(int layer)
        {
            // Mirrors AddNodeL for the right side. It needs at least one existing right node, and
            // it continues from that node's tail point and tail thickness on NetNameR.
            var node1 = new PCBTempDataManager.RouteNode(layer);
            NodesR.Add(node1);
            var lastJoint = NodesR[NodesR.Count - 2].TailPoint;
            var lastLineThink = NodesR[NodesR.Count - 2].TailSegment.SharedLineThickness;
            node1.EditingSegments.Add(new PCBTempDataManager.RouteSegment(new Route(NetNameR, lastJoint.X, lastJoint.Y, lastJoint.X, lastJoint.Y, lastLineThink, LineCapType.Circle, layer)));
        }

        /// <summary>
        /// 基準線を切り替える
        /// </summary>
        public void ChangeReferenceLineToNextType()
        {
            // Cycles Left to Center to Right and back to Left. Each step also updates
            // AxisRoutes.ReferenceNetName through DifferenceRouteReferenceLine. Any other current
            // value leaves everything unchanged.
            if (ReferenceLine == DifferentialPairReferenceLineType.Left)
            {
                ReferenceLine = DifferenceRouteReferenceLine(DifferentialPairReferenceLineType.Center);
            }
            else if (ReferenceLine == DifferentialPairReferenceLineType.Center)
            {
                ReferenceLine = DifferenceRouteReferenceLine(DifferentialPairReferenceLineType.Right);
            }
            else if (ReferenceLine == DifferentialPairReferenceLineType.Right)
            {
                ReferenceLine = DifferenceRouteReferenceLine(DifferentialPairReferenceLineType.Left);
            }
        }


        /// <summary>
        /// AXISでセットされているNetNameから参照線をスイッチする
        /// </summary>
        public void SwitchReferenceLineFromAxisRoutesNetName()
        {
            // This is the inverse of DifferenceRouteReferenceLine. The left net wins when both
            // names match, and any other name, including the empty one set for Center, gives
            // Center.
            if (AxisRoutes.ReferenceNetName == NetNameL)
            {
                ReferenceLine = DifferentialPairReferenceLineType.Left;
            }
            else if (AxisRoutes.ReferenceNetName == NetNameR)
            {
                ReferenceLine = DifferentialPairReferenceLineType.Right;
            }
            else
            {
                ReferenceLine = DifferentialPairReferenceLineType.Center;
            }
        }

        /// <summary>
        /// 基準線の種類を設定する
        /// </summary>
        /// <param name="type"></param>
        public void SetReferenceLineType(DifferentialPairReferenceLineType type)
        {
            // The helper assigns ReferenceLine itself, so discarding its return value loses
            // nothing.
            DifferenceRouteReferenceLine(type);
        }

        /// <summary>
        /// 差動ペアリング配線の参照をスイッチする 
        /// </summary>
        private DifferentialPairReferenceLineType DifferenceRouteReferenceLine(DifferentialPairReferenceLineType type)
        {
            // Sets the line and the axis reference net together so they stay consistent. Left and
            // Right copy the matching side's net name, and Center clears it. A bit type outside
            // the three cases leaves ReferenceNetName as it was.
            ReferenceLine = type;
            switch (ReferenceLine.ToBitType())
            {
                case DifferentialPairReferenceLineType.BitType.Left:
                    AxisRoutes.ReferenceNetName = NetNameL;
                    break;
                case DifferentialPairReferenceLineType.BitType.Center:
                    AxisRoutes.ReferenceNetName = "";
                    break;
                case DifferentialPairReferenceLineType.BitType.Right:
                    AxisRoutes.ReferenceNetName = NetNameR;
                    break;
                default:
                    break;
            }
            return type;
        }
        /// <summary>
        /// Trims items with no length from the end of each editing segment until the last item has
        /// length. A segment that empties during trimming, or that was already empty, is removed
        /// from the node. The loop walks a ToList copy, so these removals do not disturb the
        /// enumeration.
        /// </summary>
        private void BackSegment(PCBTempDataManager.RouteNode node)
        {
            var editseg = node.EditingSegments;
            foreach (var orgseg in editseg.ToList())
            {
                if (orgseg.Any())
                {
                    while (!orgseg.Last().IsHaveLengthLine())
                    {
                        var dum1 = orgseg.Remove(orgseg.Last());
                        if (orgseg.Any() == false)
                        {
                            node.EditingSegments.Remove(orgseg);
                            break;
                        }
                    }
                    continue;
                }
                // 空なら削除する
                node.EditingSegments.Remove(orgseg);
            }
        }
        /// <summary>
        /// 最後のノードの末尾にある長さのない経路を取り除く。
        /// </summary>
        public void CleanLastNodes()
        {
            // Trims the last node of the axis, the right side and the left side in that order. All
            // three lists must be non-empty, since Last throws otherwise. Nodes that are only
            // partly filled keep their segments that have length.
            var n = AxisRoutes.Nodes.Last();
            BackSegment(n);
            BackSegment(NodesR.Last());
            BackSegment(NodesL.Last());
        }

        /// <summary>
        /// 軸と左右配列の最後のノードが空の場合はそれを削除します。
        /// </summary>
        public void RemoveEmptyNodes()
        {
            // Removes at most one node per list: the last node, and only when it has neither
            // editing nor committed segments. A node emptied by CleanLastNodes therefore becomes
            // removable here. All three lists must be non-empty on entry.
            var n = AxisRoutes.Nodes.Last();
            if (n.EditingSegments.Any() == false && n.Segments.Any() == false)
            {
                AxisRoutes.Nodes.Remove(n);
            }

            n = NodesR.Last();
            if (n.EditingSegments.Any() == false && n.Segments.Any() == false)
            {
                NodesR.Remove(n);
            }
            n = NodesL.Last();
            if (n.EditingSegments.Any() == false && n.Segments.Any() == false)
            {
                NodesL.Remove(n);
            }
        }
        #endregion
        #region PROPERTY
        /// <summary>
        /// 方向保持用スタック
        /// </summary>
        public List<long> DirectionsStack { get; private set; }

        /// <summary>
        /// AxisRoutines保持
        /// </summary>
        public AxisRouteInfo AxisRoutes { get; set; }

        /// <summary>
        /// ゴールから左方向
        /// </summary>
        public PointL LeftStartPoint { get; set; }
        /// <summary>
        /// 作成用のセグメント配列
        /// </summary>
        public List<PCBTempDataManager.RouteNode> NodesL { get; set; }
        /// <summary>
        /// 選択中のネット名を保持用。
        /// </summary>
        public string NetNameL { get; set; }
        /// <summary>
        ///選択中の太さを保持用
        /// </summary>
        public long LineThicknessL { get; set; }
        /// <summary>
        /// ゴールから右方向
        /// </summary>
        public PointL RightStartPoint { get; set; }
        /// <summary>
        /// 作成用のセグメント配列の右候補。
        /// </summary>
        public List<PCBTempDataManager.RouteNode> NodesR { get; set; }
        /// <summary>
        /// 選択中のネット名を保持用。
        /// </summary>
        public string NetNameR { get; set; }
        /// <summary>
        /// /選択中の太さを保持用
        /// </summary>
        public long LineThicknessR { get; set; }

        /// <summary>
        /// 完成用のセグメント配列
        /// </summary>
        public List<Route> CompletionRoutes { get; set; }
        /// <summary>
        /// 作成開始しているかどうとIF分岐
        /// </summary>
        public bool CreationStarted { get; set; }
        /// <summary>
        /// 作成を止めるIF分岐
        /// </summary>
        public bool StopCreation { get; set; }
        /// <summary>
        /// basepointから差動線のずれた方向
        /// </summary>
        public DifferentialPairReferenceLineType ReferenceLine { get; set; }

        private HashSet<PointL> _TargetSameNetPoints;
        [ProtoBuf.ProtoIgnore]
        [XmlIgnore]
        [IgnoreDataMember]
        public HashSet<PointL> TargetSameNetPoints => _TargetSameNetPoints ?? (_TargetSameNetPoints = new HashSet<PointL>());

        private HashSet<PointL> _TargetSameNetPadPoints;
        [ProtoBuf.ProtoIgnore]
        [XmlIgnore]
        [IgnoreDataMember]
        public HashSet<PointL> TargetSameNetPadPoints => _TargetSameNetPadPoints ?? (_TargetSameNetPadPoints = new HashSet<PointL>());

        string _TargetNetName = string.Empty;
        public string TargetNetName
        {
            get
            {
                return _TargetNetName;
            }
            set
            {
                _TargetNetName = value;
            }
        }


        private HashSet<PointL> _PairSameNetPoints;
        [ProtoBuf.ProtoIgnore]
        [XmlIgnore]
        [IgnoreDataMember]
        public HashSet<PointL> PairSameNetPoints => _PairSameNetPoints ?? (_PairSameNetPoints = new HashSet<PointL>());

        private HashSet<PointL> _PairSameNetPadPoints;
        [ProtoBuf.ProtoIgnore]
        [XmlIgnore]
        [IgnoreDataMember]
        public HashSet<PointL> PairSameNetPadPoints => _PairSameNetPadPoints ?? (_PairSameNetPadPoints = new HashSet<PointL>());

        string _PairNetName = string.Empty;
        public string PairNetName
        {
            get
            {
                return _PairNetName;
            }
            set
            {
                _PairNetName = value;
            }
        }

        /// <summary>
        /// 左方向　最後に作成した経路
        /// </summary>
        public AbstractData LeftTailSegment
        {
            // Same lookup order as RightTailSegment, applied to NodesL. It reads the first editing
            // segment of the newest node, then the last committed segment of the previous node,
            // and returns null otherwise.
            get
            {
                if (NodesL.Count > 0)
                {
                    var editSegments = NodesL[NodesL.Count - 1].EditingSegments;
                    if (editSegments.Any())
                    {
                        if (editSegments.First().Any())
                        {
                            return editSegments.First().Last();
                        }
                    }
                }

                if (NodesL.Count <= 1)
                    return null;
                var segments = NodesL[NodesL.Count - 2].Segments;
                if (!segments.Any())
                    return null;
                if (segments.Last().Any())
                {
                    return segments.Last().Last();
                }
                return null;
            }
        }
        /// <summary>
        /// 最後から
        /// </summary>
        public long LeftPrevThickness
        {
            // Left-side counterpart of RightPrevThickness: it returns the previous left node's
            // last committed thickness, else LineThicknessL.
            get
            {
                if (NodesL.Count > 1)
                {
                    var temp1 = NodesL[NodesL.Count - 2];
                    if (temp1.Segments.Any())
                    {
                        return temp1.Segments.Last().SharedLineThickness;
                    }
                }
                return LineThicknessL;
            }
        }

        public long InitialDirection { get; set; }
        public long NowPreDirection { get; set; }
        public long NowDirection { get; set; }

        public Dictionary<string, ViaStack> ViaStackDictionary { get; set; }
        /// <summary>
        /// 穴接続の方法 垂直方向横並び/平行方向平行配線。
        /// </summary>
        public DifferentialPairViaPatternType ViaPattern { get; set; }
        public long ViaSpace { get; set; }
        public long ViaDirection { get; set; }

        public bool HasVia
        {
            get
            {
                // True only when the axis has at least one node and that last node reports a
                // non-null TailVia. An empty axis gives false instead of throwing.
                return AxisRoutes.Nodes.Any() && AxisRoutes.Nodes.Last().TailVia != null;
            }
        }

        #endregion
    }
}
