/*
 * Links route and arc-route items into chains by matching their end points. Each PolyRouteSegment
 * wraps one route and makes a PolyRouteSegmentPoint for its start and its end.
 * PolyRouteSegmentPointCollection groups those points under a PolyRouteSegmentPointKey, which
 * compares by position. The needed order is: add every segment to one collection, call
 * UpdateSegmentPoint on each segment so it records the other points sharing its end keys, then
 * call GetLinkSegments to walk the connected chain. Until UpdateSegmentPoint has run, Prev and
 * Next return null and the walk finds no neighbors.
 */
namespace Renrano.Command.PCB.DetailCommand.DummyNet
{
    using System.Collections.Generic;
    using System.Linq;
    using Renrano.Data.PCB;
    using Renrano.Utility.Extension;
    using Renrano.Type;
    using Renrano.Utility.Debug;


    /// <summary>
    /// ポリラインルートのセグメントを表現するクラス
    /// </summary>
    public class PolyRouteSegment
    {
        /// <summary>
        /// セグメントのデータ主体であるルートデータ
        /// </summary>
        private AbstractData RouteData;

        /// <summary>
        /// ルートデータの始点
        /// </summary>
        private PolyRouteSegmentPoint PrevPoint;

        /// <summary>
        /// ルートデータの終点
        /// </summary>
        private PolyRouteSegmentPoint NextPoint;

        /// <summary>
        /// 始点に対する次のルートのリスト
        /// </summary>
        private List<PolyRouteSegmentPoint> PrevList;

        /// <summary>
        /// 終点に対する次ルートのリスト
        /// </summary>
        private List<PolyRouteSegmentPoint> NextList;

        /// <summary>
        /// クラス初期化
        /// </summary>
        /// <param name="route">ルートデータの始点/終点インスタンス</param>
        public PolyRouteSegment(AbstractData route)
        {
            // Route and ArcRoute are the expected item types; any other type reaches
            // Setting.Break.
            if (route.ItemType != PCBItemType.Route && route.ItemType != PCBItemType.ArcRoute)
            {
                Setting.Break(); // ルートデータではない
            }

            this.RouteData = route;
            // Each end point keeps a back-reference to this segment, which is how GetLink later
            // leads from a shared point to its owning segment.
            this.PrevPoint = new PolyRouteSegmentPoint(this, route.GetStartPointClass());
            this.NextPoint = new PolyRouteSegmentPoint(this, route.GetEndPointClass());
        }

        /// <summary>
        /// ポイントの情報を更新する
        /// </summary>
        /// <param name="point_collection">ポイントのコレクション</param>
        public void UpdateSegmentPoint(PolyRouteSegmentPointCollection point_collection)
        {
            static bool NotSelfPrevSegment(PolyRouteSegmentPoint point, PolyRouteSegmentPoint prev_point)
            {
                return point != prev_point;
            }

            static bool NotSelfNextSegment(PolyRouteSegmentPoint point, PolyRouteSegmentPoint next_point)
            {
                return point != next_point;
            }

            // Call this only after every segment has been added to point_collection. The
            // collection also holds this segment's own point under the same key, and the filters
            // drop it by reference, since PolyRouteSegmentPoint defines no == operator. Example:
            // if A's end and B's start share a key, that key holds A.end and B.start, so A's
            // NextList becomes [B.start].
            this.PrevList = point_collection.GetPoints(this.PrevPoint.GetKey()).Where(p => NotSelfPrevSegment(p, this.PrevPoint)).ToList();
            this.NextList = point_collection.GetPoints(this.NextPoint.GetKey()).Where(p => NotSelfNextSegment(p, this.NextPoint)).ToList();

            // An empty list is stored as null, so callers must test Prev() and Next() for null
            // rather than for emptiness; an end that touches no other route reads as null.
            if (this.PrevList.Any() == false)
            {
                this.PrevList = null;
            }

            if (this.NextList.Any() == false)
            {
                this.NextList = null;
            }
        }

        /// <summary>
        /// 連結するセグメント
        /// </summary>
        public IEnumerable<PolyRouteSegment> GetLinkSegments()
        {
            // The set is shared by every recursive call, so each segment is yielded at most once,
            // even when the links form a loop.
            HashSet<PolyRouteSegment> joined = new HashSet<PolyRouteSegment>();

            IEnumerable<PolyRouteSegment> InternalCore(PolyRouteSegment segment)
            {
                // Add returns false for a segment that was already visited, so that segment is not
                // yielded a second time.
                if (joined.Add(segment))
                {
                    yield return segment;
                }

                // 前のセグメント
                if (segment.Prev() != null)
                {
                    foreach (PolyRouteSegmentPoint point in segment.Prev())
                    {
                        PolyRouteSegment link = point.GetLink();
                        // Checking visited segments before recursing stops cycles: when A and B
                        // are linked at both ends, the walk from B does not go back into A.
                        if (joined.Contains(link))
                        {
                            continue;
                        }

                        // Each nested iterator passes its results upward, so the walk is
                        // depth-first: the whole chain reached through one start-side link comes
                        // out before the next link is tried.
                        foreach (PolyRouteSegment connect in InternalCore(link))
                        {
                            yield return connect;
                        }
                    }
                }

                // 後のセグメント
                if (segment.Next() != null)
                {
                    // End-side links are followed in the same way, after all start-side links.
                    foreach (PolyRouteSegmentPoint point in segment.Next())
                    {
                        PolyRouteSegment link = point.GetLink();
                        if (joined.Contains(link))
                        {
                            continue;
                        }

                        foreach (PolyRouteSegment connect in InternalCore(link))
                        {
                            yield return connect;
                        }
                    }
                }
            }

            // The walk is lazy: it runs while the caller enumerates and reads Prev and Next at
            // that time.
            foreach (PolyRouteSegment segment in InternalCore(this))
            {
                yield return segment;
            }
        }

        /// <summary>
        /// ルートの始点ポイントを取得する
        /// </summary>
        /// <returns>始点ポイント</returns>
        public PolyRouteSegmentPoint GetPrevPoint()
        {
            return this.PrevPoint;
        }

        /// <summary>
        /// ルートの終点ポイントを取得する
        /// </summary>
        public PolyRouteSegmentPoint GetNextPoint()
        {
            return this.NextPoint;
        }

        /// <summary>
        /// 始点に対する次のルート
        /// </summary>
        /// <returns>始点の次のルートのリスト</returns>
        public IEnumerable<PolyRouteSegmentPoint> Prev()
        {
            return this.PrevList;
        }

        /// <summary>
        /// 終点に対する次のルート
        /// </summary>
        /// <returns>終点の次のルートのリスト</returns>
        public IEnumerable<PolyRouteSegmentPoint> Next()
        {
            return this.NextList;
        }

        /// <summary>
        /// セグメントのデータ主体を取得する
        /// </summary>
        /// <returns>セグメントのデータ主体</returns>
        public AbstractData GetData()
        {
            return this.RouteData;
        }
    }

    /// <summary>
    /// セグメントのポイント情報
    /// </summary>
    public class PolyRouteSegmentPoint
    {
        /// <summary>
        /// ポイントのキー
        /// </summary>
        private PolyRouteSegmentPointKey Key;

        /// <summary>
        /// ポイントを保有しているライン
        /// </summary>
        private PolyRouteSegment Segment;

        /// <summary>
        /// クラス初期化
        /// </summary>
        /// <param name="parent">親クラス</param>
        /// <param name="point">ポイント情報</param>
        public PolyRouteSegmentPoint(PolyRouteSegment parent, PointLClass point)
        {
            // The parent segment is kept so that a point found under a shared key can be traced
            // back to its segment.
            this.Segment = parent;
            this.Key = new PolyRouteSegmentPointKey(point);
        }

        /// <summary>
        /// ポイントを保有しているセグメントを取得する
        /// </summary>
        public PolyRouteSegment GetLink()
        {
            return this.Segment;
        }

        /// <summary>
        /// ポイントのキー
        /// </summary>
        public PolyRouteSegmentPointKey GetKey()
        {
            return this.Key;
        }

        /// <summary>
        /// ポイント
        /// </summary>
        public PointLClass GetPoint()
        {
            return this.Key.Get();
        }

        /// <summary>
        /// ハッシュコード
        /// </summary>
        /// <returns>オブジェクトのハッシュコード</returns>
        public override int GetHashCode()
        {
            // Hashing by key alone puts every point at one position in the same bucket; Equals
            // then tells points of different segments apart.
            return this.Key.GetHashCode();
        }

        /// <summary>
        /// 比較
        /// </summary>
        /// <param name="obj">比較対象</param>
        /// <returns>同一判定</returns>
        public override bool Equals(object obj)
        {
            if (obj is PolyRouteSegmentPoint point)
            {
                if (this.Key != point.Key)
                {
                    return false;
                }

                if (this.Segment != point.Segment)
                {
                    return false;
                }

                return true;
            }

            return false;
        }
    }

    public class PolyRouteSegmentPointCollection
    {
        /// <summary>
        /// Each position key maps to every segment point at that position, so a key with more than
        /// one entry marks a joint between routes.
        /// </summary>
        private Dictionary<PolyRouteSegmentPointKey, List<PolyRouteSegmentPoint>> PointDictionary;

        public PolyRouteSegmentPointCollection()
        {
            this.PointDictionary = new Dictionary<PolyRouteSegmentPointKey, List<PolyRouteSegmentPoint>>();
        }

        public void Add(PolyRouteSegment segment)
        {
            // Both ends are added, so a segment can be found from either end.
            this.Add(segment.GetPrevPoint());
            this.Add(segment.GetNextPoint());
        }

        public void Add(PolyRouteSegmentPoint point)
        {
            // The first point at a key creates the key's list, and later points with an equal key
            // are appended to it.
            if (this.PointDictionary.At(point.GetKey()) is not List<PolyRouteSegmentPoint> list)
            {
                this.PointDictionary[point.GetKey()] = list = new List<PolyRouteSegmentPoint>();
            }

            list.Add(point);
        }

        public IEnumerable<PolyRouteSegmentPoint> GetPoints(PolyRouteSegmentPointKey key)
        {
            // The result includes the asking segment's own point, which UpdateSegmentPoint filters
            // out.
            return this.PointDictionary.At(key);
        }
    }

    public class PolyRouteSegmentPointKey
    {
        private PointLClass Position;

        private int HashCode;

        public PolyRouteSegmentPointKey(PointLClass key)
        {
            this.Position = key;
            // The hash is computed only once, here, so Position must not change while the key is
            // stored in a dictionary, or lookups would miss it.
            this.HashCode = this.Position.GetHashCode();
        }

        public PointLClass Get()
        {
            return this.Position;
        }

        public override int GetHashCode()
        {
            return this.HashCode;
        }

        public override bool Equals(object obj)
        {
            if (obj is PolyRouteSegmentPointKey key)
            {
                // Equality applies PointLClass's == to the two positions, and the hash comes from
                // the position's GetHashCode. The key therefore matches exactly as the point does
                // under those two members.
                return this.Position == key.Position;
            }

            return false;
        }
    }
}
