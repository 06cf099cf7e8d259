/*
 * Collects the working data for tuning the lengths of a differential pair's two nets: the pair
 * setting, the segments where the two routes run as a pair, the objects tuning starts from, other
 * routes, and three long length values for each route. PairRoute joins one route of each net with
 * a pitch and, at construction, fixes facing start and end points on both routes by projecting one
 * route's endpoint onto the other route's shared line. PairSegment is a list of such PairRoute
 * entries, together with the start routes it was split from and the target IDs reached from them.
 * The classes only store values and hold no tuning logic of their own.
 */
using Renrano.Type;
using Renrano.Utility.Converter;
using System;
using System.Collections.Generic;

namespace Renrano.Data.PCB
{
    public class TuningDifferentialPairNetLengthsInfo
    {
        /// <summary>
        /// Every list starts empty rather than null, so callers can add to it directly; only
        /// TuneStartObjects can later be replaced through its public setter.
        /// </summary>
        public TuningDifferentialPairNetLengthsInfo( DifferentialPairSetting setting )
        {
            Setting = setting;
            PairSegments = new List<PairSegment>();
            TuneStartObjects = new List<AbstractData>();
            OtherRoutes = new List<Route>();
        }
        public List<PairSegment> PairSegments { get; private set; }
        /// <summary>
        /// チューニングで決定した始点情報
        /// MSOオブジェクトの場合はSplitオブジェクトは含まれない
        /// </summary>
        public List<AbstractData> TuneStartObjects { get; set; }
        public List<Route> OtherRoutes { get; private set; }
        public long Route1SameNetNotTuningTargetLengths { get; set; }
        public long Route1TuningTargetLengths { get; set; }
        public long Route1DesiredNetLengths { get; set; }
        public long Route2SameNetNotTuningTargetLengths { get; set; }
        public long Route2TuningTargetLengths { get; set; }
        public long Route2DesiredNetLengths { get; set; }
        public DifferentialPairSetting Setting { get; private set; }
        public class PairRoute
        {
            /// <summary>
            /// Routeはチューニングで編集の余地があるので保存していた方が良い
            /// </summary>
            public PairRoute( Route r1, Route r2, long pitch )
            {
                Route1 = r1;
                Route2 = r2;
                Pitch = pitch;

                // Projects Route2's start onto Route1's shared line; on success Route1 starts at
                // that foot and Route2 at its real start, otherwise Route1 keeps its real start
                // and Route2 starts at the foot of Route1's start on Route2's shared line, so the
                // two start points face each other.
                var orthPoint = Utility.Math.Instance.GetOrthogonalPoint(
                    r1.SharedStartPointX,
                    r1.SharedStartPointY,
                    r1.SharedEndPointX,
                    r1.SharedEndPointY,
                    r2.StartPointX,
                    r2.StartPointY, true );
                if ( orthPoint.HasValue )
                {
                    Route1StartPoint = orthPoint.Value;
                    Route2StartPoint = r2.GetStartPoint();
                }
                else
                {
                    Route1StartPoint = r1.GetStartPoint();
                    // This branch reads Value directly, so it relies on this second projection
                    // returning a point.
                    Route2StartPoint = Utility.Math.Instance.GetOrthogonalPoint(
                        r2.SharedStartPointX,
                        r2.SharedStartPointY,
                        r2.SharedEndPointX,
                        r2.SharedEndPointY,
                        r1.StartPointX, r1.StartPointY, false ).Value;
                }

                // End points are paired the same way, starting from Route2's end projected onto
                // Route1's shared line.
                var orthPoint2 = Utility.Math.Instance.GetOrthogonalPoint(
                    r1.SharedStartPointX,
                    r1.SharedStartPointY,
                    r1.SharedEndPointX,
                    r1.SharedEndPointY,
                    r2.EndPointX,
                    r2.EndPointY, true );
                if ( orthPoint2.HasValue )
                {
                    Route1EndPoint = orthPoint2.Value;
                    Route2EndPoint = r2.GetEndPoint();
                }
                else
                {
                    Route1EndPoint = r1.GetEndPoint();
                    Route2EndPoint = Utility.Math.Instance.GetOrthogonalPoint(
                        r2.SharedStartPointX,
                        r2.SharedStartPointY,
                        r2.SharedEndPointX,
                        r2.SharedEndPointY,
                        r1.EndPointX, r1.EndPointY, false ).Value;
                }
            }
            /// <summary>
            /// Route1 and Route2 can be replaced, but the four points are computed only in the
            /// constructor and are not recomputed.
            /// </summary>
            public Route Route1 { get; set; }
            public Route Route2 { get; set; }
            public long Pitch { get; set; }
            public PointL Route1StartPoint { get; private set; }
            public PointL Route1EndPoint { get; private set; }
            public PointL Route2StartPoint { get; private set; }
            public PointL Route2EndPoint { get; private set; }
        }
        /// <summary>
        /// ペアを組んでいる配線の組の中で、ペアが等しく分れている区間
        /// PairSegmentの中身はPairRouteなのでRouteはチューニングで編集の余地があるので保存していた方が良い
        /// </summary>
        public class PairSegment : List<PairRoute>
        {
            /// <summary>
            /// Null start routes are skipped, so SplitedStartObjects holds zero, one or two routes;
            /// both lists are created first because addStartRoute adds to SplitedStartObjects.
            /// </summary>
            public PairSegment( Route routeStartObject1, Route routeStartObject2 )
            {
                TargetIDs = new List<int>();
                SplitedStartObjects = new List<Route>();
                addStartRoute( routeStartObject1 );
                addStartRoute( routeStartObject2 );
            }
            private void addStartRoute( Route a )
            {
                if ( a == null )
                    return;
                SplitedStartObjects.Add( a );
            }
            /// <summary>
            /// StartNegative and IsTuned are plain flags with no logic in this class.
            /// </summary>
            public bool StartNegative { get; set; }
            /// <summary>
            /// MSOにSplitされた時に使う。
            /// 始点情報からSplitされた配線をたどると得られる配線の終点が全て含まれる
            /// </summary>
            public List<int> TargetIDs { get; private set; }
            /// <summary>
            /// 始点/終点どちらかMSOの場合はNLが分割されているのでその情報を含めているが
            /// AddMSO(List<Route>)でまとめて追加する時は以下のRouteはまとめたリストが入る。
            /// AddMSO(List<List<Route>> routes)で追加する時はRoute.SplitラインからSplitされているRouteならば上記と同じ。
            /// </summary>
            public List<Route> SplitedStartObjects { get; private set; }
            public bool IsTuned { get; set; }
        }
    }
}
