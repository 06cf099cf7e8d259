/*
 * Holds the working state while a route segment is dragged: the segment being moved, the axes and
 * objects attached at its start and end, flags that steer line generation, and state for moving an
 * antenna via or rat. Setting MoveRoute caches its endpoints in LastValidSpnt and LastValidEpnt.
 * The index helpers read, resize or rewrite the nth object at either end through its shared
 * coordinates. InitializeAntenaMove clears only the antenna fields, while InitAll also drops the
 * move route and sets the three lists to null, so new lists must be assigned before the object is
 * reused.
 */
using Renrano.Utility;
using System;
using System.Collections.Generic;
using Renrano.Data.PCB;
using Renrano.Type;
using Renrano.Data.PCB.InterpolationWire;

namespace Renrano.Data.PCB.InterpolationWire
{
    public class MoveRouteInterpolationInfo
    {
        private AbstractData _moveRoute;
        /// <summary>
        /// 移動対象になっている線路へのポインター
        /// </summary>
        public AbstractData MoveRoute
        {
            get { return _moveRoute; }
            set
            {
                // Only a non-null value refreshes the cached endpoints, so assigning null, as
                // InitAll does, leaves LastValidSpnt and LastValidEpnt at the last route's points.
                if (value != null)
                {
                    LastValidSpnt = value.GetStartPoint();
                    LastValidEpnt = value.GetEndPoint();
                }

                _moveRoute = value;
            }
        }

        private long moveRouteAngle;
        /// <summary>
        /// 移動対象になっている線路の角度
        /// </summary>
        public long MoveRouteAngle
        {
            get { return moveRouteAngle; }
            set { moveRouteAngle = value; }
        }

        private VectorLine startPointAxis;
        /// <summary>
        /// 始点にある端子からの角度
        /// </summary>
        /// <remarks>
        /// 始点端子、終点端子の両方が選択された時
        /// このプロパティが Nullable で終点端子からの角度だけが余る場合がある.
        /// このため、補間ライン生成時の処理には、StartPointAxis が Null の時は
        /// EndPointAxis 側の角度を使用する処理を記載しています.
        /// </remarks>
        public VectorLine StartPointAxis
        {
            get { return startPointAxis; }
            set { startPointAxis = value; }
        }

        private VectorLine startPointAxis90;
        /// <summary>
        /// 始点にある端子からの角度（９０度）
        /// </summary>
        public VectorLine StartPointAxis90
        {
            get { return startPointAxis90; }
            set { startPointAxis90 = value; }
        }

        private VectorLine endPointAxis;
        /// <summary>
        /// 終点にある端子からの角度
        /// </summary>
        /// <remarks>
        /// 始点端子、終点端子の両方が選択された時
        /// このプロパティが Null で始点端子からの角度だけが余る場合がある.
        /// このため、補間ライン生成時の処理には、EndPointAxis が Null の時は
        /// StartPointAxis 側の角度を使用する処理を記載しています.
        /// </remarks>
        public VectorLine EndPointAxis
        {
            get { return endPointAxis; }
            set { endPointAxis = value; }
        }

        private VectorLine endPointAxis90;
        /// <summary>
        /// 終点にある端子からの角度（９０度）
        /// </summary>
        public VectorLine EndPointAxis90
        {
            get { return endPointAxis90; }
            set { endPointAxis90 = value; }
        }

        private List<Pair<AbstractData, ItemHandleType>> startPointObjects;
        /// <summary>
        /// 始点にある線路群
        /// </summary>
        public List<Pair<AbstractData, ItemHandleType>> StartPointObjects
        {
            get { return startPointObjects; }
            set { startPointObjects = value; }
        }

        private List<Pair<AbstractData, ItemHandleType>> endPointObjects;
        /// <summary>
        /// 終点にある線路群
        /// </summary>
        public List<Pair<AbstractData, ItemHandleType>> EndPointObjects
        {
            get { return endPointObjects; }
            set { endPointObjects = value; }
        }

        private bool shouldStopByStartPointAxis90;
        /// <summary>
        /// ライン生成で、始点からの角度（90度）を使って座標を算出すべきかどうか
        /// </summary>
        public bool ShouldStopByStartPointAxis90
        {
            get { return shouldStopByStartPointAxis90; }
            set { shouldStopByStartPointAxis90 = value; }
        }

        private bool shouldStopByEndPointAxis90;
        /// <summary>
        /// ライン生成で、終点からの角度（90度）を使って座標を算出すべきかどうか
        /// </summary>
        public bool ShouldStopByEndPointAxis90
        {
            get { return shouldStopByEndPointAxis90; }
            set { shouldStopByEndPointAxis90 = value; }
        }

        private bool isSquareCap;
        /// <summary>
        /// 移動対象の線路が四角端かどうか
        /// </summary>
        public bool IsSquareCap
        {
            get { return isSquareCap; }
            set { isSquareCap = value; }
        }

        private List<Route> additionalRoutes;
        /// <summary>
        /// ピンのスリットに補完する追加配線
        /// </summary>
        public List<Route> AdditionalRoutes
        {
            get { return additionalRoutes; }
            set { additionalRoutes = value; }
        }

        public AbstractData StartPointObject(int idx) 
        {
            // Returns the object half of the pair at idx, or null when the list is empty or idx is
            // at or past its end. Example: with two entries, idx 0 and 1 return objects and idx 2
            // returns null. The ID, Shrink and Set helpers all go through this lookup, so an index
            // past the end makes them return -1 or do nothing.
            int count = StartPointObjects.Count;

            if (count < 1)
            {
                return null;
            }

            if (idx >= count)
            {
                return null;
            }

            return StartPointObjects[idx].Type1;
        }

        public AbstractData EndPointObject(int idx)
        {
            // This is the same lookup as StartPointObject, run over EndPointObjects.
            int count = EndPointObjects.Count;

            if (count < 1)
            {
                return null;
            }

            if (idx >= count)
            {
                return null;
            }

            return EndPointObjects[idx].Type1;
        }

        public int StartPointObjectID(int idx)
        {
            // Yields -1 instead of an ID when no object exists at idx, so callers can detect a
            // missing entry without a null check.
            AbstractData data = StartPointObject(idx);
            if (data == null)
            {
                return -1;
            }

            return data.ID;
        }
        public int EndPointObjectID(int idx)
        {
            AbstractData data = EndPointObject(idx);
            if (data == null)
            {
                return -1;
            }

            return data.ID;
        }

        public void ShrinkStartPointObjectTo(int idx, long xx, long yy)
        {
            // Collapses the object to a single point, because both its shared start and end become
            // (xx, yy). Example: idx 0 with (100, 200) gives a zero-length object at (100, 200).
            AbstractData data = StartPointObject(idx);
            if (data == null)
            {
                return;
            }

            data.SharedStartPointX = data.SharedEndPointX = xx;
            data.SharedStartPointY = data.SharedEndPointY = yy;
        }

        public void ShrinkEndPointObjectTo(int idx, long xx, long yy)
        {
            // This is the end-side counterpart, and a missing index leaves everything unchanged.
            AbstractData data = EndPointObject(idx);
            if (data == null)
            {
                return;
            }

            data.SharedStartPointX = data.SharedEndPointX = xx;
            data.SharedStartPointY = data.SharedEndPointY = yy;
        }

        public void SetStartPointObject(int idx, long x1, long y1, long x2, long y2)
        {
            // Overwrites both endpoints of the start-side object at idx through the shared
            // coordinate setters, and does nothing when the index has no object.
            AbstractData data = StartPointObject(idx);

            if (data == null)
            {
                return;
            }

            data.SharedStartPointX = x1;
            data.SharedStartPointY = y1;
            data.SharedEndPointX = x2;
            data.SharedEndPointY = y2;
        }

        public void SetEndPointObject(int idx, long x1, long y1, long x2, long y2)
        {
            AbstractData data = EndPointObject(idx);

            if (data == null)
            {
                return;
            }

            data.SharedStartPointX = x1;
            data.SharedStartPointY = y1;
            data.SharedEndPointX = x2;
            data.SharedEndPointY = y2;
        }

        /// <summary>
        /// The MoveRoute setter fills this on each non-null assignment, and the constructor starts
        /// it as a default PointL.
        /// </summary>
        private PointL lastValidSpnt;
        /// <summary>
        /// 最後に値が設定されていた開始点
        /// </summary>
        public PointL LastValidSpnt 
        { 
            get { return lastValidSpnt; } 
            set { lastValidSpnt = value; } 
        }

        private PointL lastValidEpnt;
        /// <summary>
        /// 最後に値が設定されていた終了点
        /// </summary>
        public PointL LastValidEpnt 
        { 
            get { return lastValidEpnt; } 
            set { lastValidEpnt = value; } 
        }

        private ViaStack startAntennaVia;
        /// <summary>
        /// アンテナ移動の始点側でドラッグしたビア
        /// </summary>
        public ViaStack StartAntennaVia
        {
            get { return startAntennaVia; }
            set { startAntennaVia = value; }
        }

        private ViaStack endAntennaVia;
        /// <summary>
        /// アンテナ移動の終点側でドラッグしたビア
        /// </summary>
        public ViaStack EndAntennaVia
        {
            get { return endAntennaVia; }
            set { endAntennaVia = value; }
        }

        private Rat connectedRat;
        /// <summary>
        /// アンテナ移動の移動元になったRat
        /// </summary>
        public Rat ConnectedRat
        {
            get { return connectedRat; }
            set { connectedRat = value; }
        }

        /// <summary>
        /// Holds the original node IDs for an antenna move. Within this class it is only created
        /// and cleared.
        /// </summary>
        public List<int> _orignalNodeID;
        /// <summary>
        /// Holds the copy recorded by SetOriginalPath, which both GetOriginalPath overloads return.
        /// InitializeAntenaMove clears it.
        /// </summary>
        private List<PointL> _orignalSimplePath;

        private bool isConnectRatSpnt;
        /// <summary>
        /// 配線の始点からのドラッグ移動かどうか
        /// </summary>
        public bool IsConnectRatSpnt
        {
            get { return isConnectRatSpnt; }
            set { isConnectRatSpnt = value; }
        }

        private int nearestSegId;

        /// <summary>
        /// ドラッグ開始位置に最も近いSegmentのID
        /// </summary>
        public int NearestSegId
        {
            get { return nearestSegId; }
            set { nearestSegId = value; }
        }
    
        public MoveRouteInterpolationInfo() 
        {
            StartPointObjects = new List<Pair<AbstractData, ItemHandleType>>();
            EndPointObjects = new List<Pair<AbstractData, ItemHandleType>>();
            AdditionalRoutes = new List<Route>();

            // Both axis-90 flags start true here, whereas InitAll sets them to false.
            ShouldStopByStartPointAxis90 = ShouldStopByEndPointAxis90 = true;

            // The cached endpoints get default points so that they hold a value before MoveRoute
            // is first assigned.
            this.LastValidSpnt = new PointL();
            this.LastValidEpnt = new PointL();

            StartAntennaVia = null;
            EndAntennaVia = null;
            ConnectedRat = null;
            // The antenna fields end up as InitializeAntenaMove leaves them, except that the two
            // private lists are created here rather than cleared.
            _orignalNodeID = new List<int>();
            _orignalSimplePath = new List<PointL>();
        }

        public bool IsAntennaSegMove()
        {
            // A move counts as an antenna segment move when either axis is missing, and returns
            // false only when both StartPointAxis and EndPointAxis are set.
            if (StartPointAxis == null)
                return true;
            if (EndPointAxis == null)
                return true;

            return false;
        }

        public bool IsAntennaViaMove()
        {
            // Returns true when a via was dragged at either end. ConnectedRat is not checked.
            if (StartAntennaVia != null)
                return true;
            if (EndAntennaVia != null)
                return true;

            return false;
        }

        public bool IsSimpleRoute()
        {
            // A move route that is not a Route makes this false, while a null route is allowed.
            // The same rule then applies to the first start-side and the first end-side object, so
            // empty lists still count as simple.
            if (MoveRoute != null && MoveRoute is Route == false)
                return false;

            AbstractData obj = StartPointObject(0);
            if (obj != null && obj is Route == false)
                return false;
            obj = EndPointObject(0);
            if( obj != null && obj is Route == false )
                return false;
            return true;
        }

        public PointL GetAntennaPoint()
        {
            // MoveRoute must be set, because its start point is read first. A null StartPointAxis
            // returns the start point, and otherwise a null EndPointAxis returns the end point.
            // With both axes present, the start point is returned.
            PointL pnt = MoveRoute.GetStartPoint();
            if( StartPointAxis == null )
                return pnt;
            if( EndPointAxis == null )
                return MoveRoute.GetEndPoint();
            return pnt;
        }

        public ViaStack GetAntennaVia()
        {
            // Uses GetAntennaPoint's order of checks: a missing start axis picks the start via,
            // otherwise a missing end axis picks the end via. With both axes set it returns null.
            if (StartPointAxis == null)
                return StartAntennaVia;
            if (EndPointAxis == null)
                return EndAntennaVia;
            return null;
        }

        public void SetOriginalPath(List<PointL> pth)
        {
            int cnt = pth.Count;
            // Paths with fewer than two points are ignored and the previously stored path is kept.
            // For example, a single-point list leaves the old copy untouched.
            if (cnt < 2)
                return;
            _orignalSimplePath.Clear();
            // Elements are copied one by one into the private list, so later adds or removes on
            // pth do not change the stored path.
            for (int i = 0; i < cnt; i++)
            {
                _orignalSimplePath.Add(pth[i]);
            }
        }

        public void GetOriginalPath( ref List<PointL> retPth )
        {
            int cnt = _orignalSimplePath.Count;
            // The caller's list is cleared and refilled in place, so it must not be null, and the
            // stored path stays unchanged.
            retPth.Clear();
            for( int i = 0; i < cnt; i++ )
            {
                retPth.Add(_orignalSimplePath[i]);
            }
        }

        public List<PointL> GetOriginalPath()
        {
            // Returns a new list on each call, so the caller can modify it without affecting the
            // stored path.
            List<PointL> ret = new List<PointL>();
            int cnt = _orignalSimplePath.Count;
            for( int i = 0; i < cnt; i++ )
            {
                ret.Add(_orignalSimplePath[i]);
            }
            return ret;
        }

        public void InitializeAntenaMove()
        {
            // Resets only the antenna-move state and leaves the move route, end objects and flags
            // as they are.
            StartAntennaVia = null;
            EndAntennaVia = null;
            ConnectedRat = null;
            _orignalNodeID.Clear();
            _orignalSimplePath.Clear();
        }

        public void InitAll()
        {
            // The null goes through the property, so it does not touch the cached LastValid
            // endpoints.
            MoveRoute = null;

            // Each list is cleared before being set to null, which also empties it for any other
            // holder of the same reference. Afterwards the index helpers, and a second InitAll,
            // need new lists assigned first.
            StartPointObjects.Clear();
            StartPointObjects = null;

            EndPointObjects.Clear();
            EndPointObjects = null;

            AdditionalRoutes.Clear();
            AdditionalRoutes = null;

            ShouldStopByStartPointAxis90 = ShouldStopByEndPointAxis90 = false;

            // The antenna state is reset through the shared helper, so both reset paths clear the
            // same fields.
            InitializeAntenaMove();
        }
    }
}
