/*
 * Commits the temporary signal wires being drawn and merges their nets with whatever they touch.
 * GetBusConnectData turns the temporary wires into an ordered list of vertex points plus a set of
 * bus connection points. Inside a timer section and a multi-entry sheet command, Execute28 fixes
 * the temporary objects and attaches the temporary net names to connection points at the start and
 * end. It then either re-optimizes those nets or, when the end touches no connection point, merges
 * the nets meeting at the bus points and connects candidate points lying on the new path. Finally
 * the temporary data is cleared and the view refreshed.
 */
using System.Collections.Generic;
using System.Linq;

using Renrano.Command.Schematic;
using Renrano.Command.Schematic.CommandMode;
using Renrano.Command.Schematic.DetailCommand;
using Renrano.Data;
using Renrano.Interface.Manager;
using Renrano.Type;
using Renrano.Utility.Collection;
using Renrano.Utility.Debug;
using Renrano.Utility.Calc;
using Renrano.Utility.Extension;
using Renrano.Utility.Type;
using MultiTimerSection = Renrano.Utility.Debug.MeasureProcessingTime;


/// <summary>
/// 配線結線をレコード(ユニークなもの)とし保存する。
/// </summary>
sealed class SignalWireHandler : DetailCommandHandler2
{
    private static SignalWireHandler instance;

    private SignalWireHandler()
    {
    }

    public static SignalWireHandler Instance()
    {
        if (instance == null)
        {
            instance = new SignalWireHandler();
        }
        return instance;
    }

    public override DetailCmdExecuteType CommandType
    {
        get { return DetailCmdExecuteType.CREATE_SIGNALWIRE; }
    }
    /// <summary>
    /// 結線する。
    /// </summary>
    public override OperationResult Execute28(IDataCore ioDataCore, DetailCommandModeManager iDetailCommandMode)
    {
        // The timer section wraps the whole operation, including the final view refresh.
        using (new MultiTimerSection())
        {
            PointSet lBusConnectData = this.GetBusConnectData(ioDataCore, iDetailCommandMode);
            // Whenever a temporary signal wire exists, the list holds at least the first start and
            // the last end, so a count of 1 or less only occurs in the empty case; the result is
            // then ERROR with no data touched.
            if (lBusConnectData.GetPointList().Count <= 1) return OperationResult.ERROR;

            // The end test below uses this stored point rather than an endpoint read from the
            // temporary wires.
            PointL lEndPoint = ioDataCore.GetOldPoint();

            using (ioDataCore.CreateSection_SheetMultiEntryCommand())
            {
                // The connection-point dictionary and the temporary net names are both fetched
                // before TempObjectFixCommand runs; ToArray copies the net names at this moment.
                var lDictionary = ioDataCore.DataManager.Objects.GetConnectionPointDictionary();

                //一時オブジェクトのネット名を取得
                var lNetNames = ioDataCore.TempDataManager.Objects.NetNames.ToArray();
                TempObjectFixCommand.Instance().Execute(ioDataCore, true, true, true, null);

                PointL lStartConnectionPoint = lBusConnectData.GetPointList().First();

                bool bContains = false;
                // The assignment inside the condition records whether the start already has
                // connection points; the flag is used again when the start is dropped from the bus
                // points.
                if (bContains = lDictionary.ContainsKey(lStartConnectionPoint))
                {
                    foreach (ConnectionPoint lConnectionPoint in lDictionary[lStartConnectionPoint])
                    {
                        ioDataCore.CommandManager.Commands.AddNetNames.Exucecute(lConnectionPoint.ID, lNetNames);
                    }
                }

                // When the end already has connection points, the new nets are attached there and
                // each temporary net name is re-optimized; the bus-point analysis in the else
                // branch is skipped entirely.
                if (lDictionary.ContainsKey(lEndPoint))
                {
                    // 親オブジェクトのネット名が存在すれば追加
                    foreach (ConnectionPoint lConnectionPoint in lDictionary[lEndPoint])
                    {
                        ioDataCore.CommandManager.Commands.AddNetNames.Exucecute(lConnectionPoint.ID, lNetNames);
                    }

                    //ネットとしてまとめ直す
                    foreach (string lNetName in lNetNames)
                    {
                        NetLogic.Instance.OptimizeNetObject(ioDataCore, lNetName);
                    }
                }
                else
                {
                    // Collects the points that receive a point connection after the analysis; it
                    // stays empty when no temporary signal wire exists.
                    HashSet<PointL> lConnectionPCPoint = new HashSet<PointL>();

                    if (ioDataCore.TempDataManager.Objects.SignalWireIDs.Count > 0)
                    {
                        // lPinPoints gathers candidate points (unconnected pin centres plus
                        // dangling wire ends), while lPinPointIncludes holds every pin centre so
                        // that wire ends on any pin are excluded.
                        HashSet<PointL> lPinPoints = new HashSet<PointL>();
                        HashSet<PointL> lPinPointIncludes = new HashSet<PointL>();
                        List<Bus> lBuses = new List<Bus>();

                        foreach (int lObjectID in ioDataCore.DataManager.Objects.BusIDs)
                        {
                            lBuses.Add(ioDataCore.DataManager.Objects[lObjectID] as Bus);
                        }

                        //線の端点の計算用
                        foreach (int lObjectID in ioDataCore.DataManager.Objects.AllPinPointIDs)
                        {
                            PinPoint lPinPoint = ioDataCore.DataManager.Objects[lObjectID] as PinPoint;
                            if (!lPinPoint.IsConnected)
                            {
                                lPinPoints.Add(lPinPoint.CenterPoint());
                            }
                            lPinPointIncludes.Add(lPinPoint.CenterPoint());
                        }

                        // Only horizontal or vertical committed wires are counted, each endpoint
                        // once per wire, e.g. wires (0,0)-(10,0) and (10,0)-(10,5) count (10,0)
                        // twice and (0,0) and (10,5) once.
                        CountDictionary<PointL> lSWStartEndPoints = new CountDictionary<PointL>();

                        foreach (int lObjectID in ioDataCore.DataManager.Objects.SignalWireIDs)
                        {
                            AbstractData lLine = ioDataCore.DataManager.Objects[lObjectID];
                            PointL lStart = lLine.GetStartPoint();
                            PointL lEnd = lLine.GetEndPoint();
                            // レイヤー跨る線を考慮し、X座標が同一か、Y座標が同一か(45°線を除く)の条件を加える
                            if (lStart.X == lEnd.X || lStart.Y == lEnd.Y)
                            {
                                lSWStartEndPoints.IncCount(lStart);
                                lSWStartEndPoints.IncCount(lEnd);
                            }
                        }
                        // A point from ForSingleObjects becomes a candidate only if it is no pin's
                        // centre and CheckOnLine finds it on no committed bus segment.
                        foreach (PointL lPoint in lSWStartEndPoints.ForSingleObjects)
                        {
                            if (!lPinPointIncludes.Contains(lPoint))
                            {
                                //バス上を通過しているかも判定
                                bool onBus = false;
                                foreach (Bus lBus in lBuses)
                                {
                                    if (CrossTest.Instance.CheckOnLine(lBus.StartX, lBus.StartY, lBus.EndX, lBus.EndY, lPoint.X, lPoint.Y))
                                    {
                                        onBus = true;
                                        break;
                                    }
                                }
                                if (!onBus) { lPinPoints.Add(lPoint); }
                            }
                        }

                        // lStartConnectionPointが既存の線に結線されている場合はバス点から除く
                        if (bContains) lBusConnectData.GetPointSet().Remove(lStartConnectionPoint);

                        //バス点接続処理
                        for (int i = 0; i < lBusConnectData.GetPointList().Count; i++)
                        {
                            // Every pair of list points (i<j) is treated as a segment, not only
                            // consecutive ones: with the list (0,0),(0,10),(20,10) the pairs are
                            // (0,0)-(0,10), (0,0)-(20,10) and (0,10)-(20,10), and any candidate on
                            // one of them is marked for connection.
                            PointL lBusPoint1 = lBusConnectData.GetPointList()[i];
                            for (int j = i + 1; j < lBusConnectData.GetPointList().Count; j++)
                            {
                                PointL lBusPoint2 = lBusConnectData.GetPointList()[j];
                                // Identical points in a pair are skipped because they form no
                                // segment.
                                if (lBusPoint1 != lBusPoint2)
                                {
                                    foreach (var lPoint in lPinPoints)
                                    {
                                        if (CrossTest.Instance.CheckOnLine(lBusPoint1, lBusPoint2, lPoint))
                                        {
                                            lConnectionPCPoint.Add(lPoint);
                                        }
                                    }
                                }
                            }
                        }

                        // The net names to merge start from the temporary objects' names. To these
                        // are added the names of connection points and committed signal wires
                        // whose segment passes through a bus point, and of visible pins with a net
                        // point exactly at it.
                        HashSet<string> lBusNet = new HashSet<string>();
                        lBusNet.AddRange(ioDataCore.TempDataManager.Objects.NetNames);
                        foreach (PointL lPoint in lBusConnectData.GetPointSet())
                        {
                            foreach (int lObjectID in ioDataCore.DataManager.Objects.ConnectionPointIDs)
                            {
                                AbstractData lObject = ioDataCore.DataManager.Objects[lObjectID];
                                if (CrossTest.Instance.CheckOnLine(lObject.SharedStartPointX, lObject.SharedStartPointY, lObject.SharedEndPointX, lObject.SharedEndPointY, lPoint.X, lPoint.Y))
                                {
                                    lBusNet.Add(lObject.SharedNetName);
                                }
                            }

                            foreach (int lObjectID in ioDataCore.DataManager.Objects.SignalWireIDs)
                            {
                                AbstractData lObject = ioDataCore.DataManager.Objects[lObjectID];
                                if (CrossTest.Instance.CheckOnLine(lObject.SharedStartPointX, lObject.SharedStartPointY, lObject.SharedEndPointX, lObject.SharedEndPointY, lPoint.X, lPoint.Y))
                                {
                                    lBusNet.Add(lObject.SharedNetName);
                                }
                            }

                            foreach (int lObjectID in ioDataCore.DataManager.Objects.AllPinShapeIDs)
                            {
                                AbstractPin lPin = (ioDataCore.DataManager.Objects[lObjectID] as AbstractPin);
                                if (lPin.SharedVisible)
                                {
                                    //PinがlPointの上にあるか
                                    foreach (PointL lSubPoint in lPin.NetPoints)
                                    {
                                        if (lPoint.Equals(lSubPoint))
                                        {
                                            //Pinのネット名を追加
                                            lBusNet.Add(lPin.SharedNetName);
                                        }
                                    }
                                }
                            }
                        }
                        // For each bus point and each collected net name, the net objects
                        // connected at that point are gathered into one list for MargeNetObjects.
                        List<AbstractData> lMarge = new List<AbstractData>();

                        foreach (PointL lPoint in lBusConnectData.GetPointSet())
                        {
                            foreach (string lNet in lBusNet)
                            {
                                lMarge.AddRange(NetLogic.Instance.GetNetObjectsConnectedPoint(ioDataCore.DataManager.Objects, lNet, lPoint, true, false));
                            }
                        }

                        // A failed merge returns ERROR at once: the using blocks still close, but
                        // the point connections, the clearing of temporary data and the view
                        // refresh are skipped.
                        if (!((NetNameLogic)ioDataCore.NetNameLogic).MargeNetObjects(lMarge))
                        {
                            return OperationResult.ERROR;
                        }
                    }

                    foreach (PointL lPoint in lConnectionPCPoint)
                    {
                        NetLogic.Instance.SetPointConnection(ioDataCore, lPoint);
                    }
                }

                // 一時オブジェクトをクリア
                ioDataCore.TempDataManager.Clear();

            }

            // 表示の更新も忘れずに
            ViewRefreshCommand.GetInstance().Execute(ioDataCore);

        }

        // Reached only after the multi-entry section has closed, the temporary data was cleared
        // and the view was refreshed.
        return OperationResult.SUCCESS;
    }


    /// <summary>
    /// 接続対象データクラス。
    /// </summary>
    public class PointSet
    {
        /// <summary>
        /// Points used for bus connection and net merging; duplicate points collapse into one
        /// entry.
        /// </summary>
        private HashSet<PointL> busPoints;
        /// <summary>
        /// Ordered vertex points of the temporary path: the first start, each later wire start in
        /// signal wire mode, and the last end.
        /// </summary>
        private List<PointL> pinOrSignalWirePoints;

        /// <summary>
        /// Both fields stay null until their setters run; GetBusConnectData sets both on every
        /// return path.
        /// </summary>
        public PointSet()
        {
        }

        public HashSet<PointL> GetPointSet()
        {
            return this.busPoints;
        }
        public void SetPointSet(HashSet<PointL> iBusPoints)
        {
            this.busPoints = iBusPoints;
        }
        public List<PointL> GetPointList()
        {
            return this.pinOrSignalWirePoints;
        }
        public void SetPointList(List<PointL> iPinOrSignalWirePoints)
        {
            this.pinOrSignalWirePoints = iPinOrSignalWirePoints;
        }
    }
    /// <summary>
    /// 接続対象データを取得。
    /// 辞書のキーになる点(x, y)を返す前提とする。
    /// </summary>
    /// <returns>接続対象データ</returns>
    private PointSet GetBusConnectData(IDataCore ioDataCore, DetailCommandModeManager iDetailCommandMode)
    {
        // The first and last of these temporary signal wire IDs define where the path starts and
        // ends.
        int[] lIDs = ioDataCore.TempDataManager.Objects.SignalWireIDs.ToArray();

        var lBusPoints = new HashSet<PointL>();
        var lPinOrSignalWirePoints = new List<PointL>();

        // With no temporary wires both collections are returned empty, which Execute28 treats as
        // ERROR.
        if (lIDs.Length == 0)
        {
            PointSet lBusConnectData_NORET = new PointSet();
            lBusConnectData_NORET.SetPointSet(new HashSet<PointL>());
            lBusConnectData_NORET.SetPointList(new List<PointL>());
            return lBusConnectData_NORET;
        }

        // The start counts as a bus start only when the first wire is a skew line and a committed
        // bus is found at its start point; the end test mirrors this for the last wire.
        bool lIsStartSkewLine = ioDataCore.TempDataManager.Objects[lIDs.First()].IsSkewLine();
        bool lIsStartBus = false;
        if (lIsStartSkewLine)
        {
            lIsStartBus = (ioDataCore.DataManager.Objects.GetPointBus(ioDataCore.TempDataManager.Objects[lIDs.First()].GetStartPoint()) != null);
        }

        bool lIsEndBus = ioDataCore.TempDataManager.Objects[lIDs.Last()].IsSkewLine();
        if (lIsEndBus)
        {
            lIsEndBus = (ioDataCore.DataManager.Objects.GetPointBus(ioDataCore.TempDataManager.Objects[lIDs.Last()].GetEndPoint()) != null);
        }
        //今回始点と終点の取得
        AbstractData lScreenFirst = ioDataCore.TempDataManager.Objects[lIDs[0]];
        PointL lSPoint = new PointL(lScreenFirst.SharedStartPointX, lScreenFirst.SharedStartPointY);

        // A start on a bus is left out of the bus point set but still enters the ordered list.
        if (!lIsStartBus)
        {
            //true時 始点のバスに結線するため接続点に登録
            lBusPoints.Add(lSPoint);
        }
        lPinOrSignalWirePoints.Add(new PointL(lScreenFirst.SharedStartPointX, lScreenFirst.SharedStartPointY));

        // In CREATE_SIGNALWIRE mode every later wire's start joins the list, and those at even
        // indices also join the bus set. For wires w0..w4 the list is start w0, starts w1..w4, end
        // w4, and the bus set gets starts w2 and w4 plus the first start and the last end, subject
        // to the bus tests.
        if (iDetailCommandMode.CurrentType.Equals(DetailCmdExecuteType.CREATE_SIGNALWIRE))
        {
            //始点以外で 線や反転線という条件もあるが、割愛
            for (int i = 1; i < lIDs.Length; i++)
            {
                PointL lPoint = ioDataCore.TempDataManager.Objects[lIDs[i]].GetStartPoint();
                lPinOrSignalWirePoints.Add(lPoint);

                //i番目が奇数or偶数
                if ((i % 2) == 0)
                {
                    lBusPoints.Add(lPoint);
                }
            }
        }

        //今回終点の取得
        AbstractData lScreenLast = ioDataCore.TempDataManager.Objects[lIDs[lIDs.Length - 1]];

        // When the last wire ends on a bus, its end is kept out of the bus set; the end still
        // closes the list.
        if (!lIsEndBus)
        {
            //true時 終点バスに結線するため接続点に登録
            lBusPoints.Add(lScreenLast.GetEndPoint());
        }

        lPinOrSignalWirePoints.Add(lScreenLast.GetEndPoint());

        PointSet lBusConnectData = new PointSet();
        lBusConnectData.SetPointSet(lBusPoints);
        lBusConnectData.SetPointList(lPinOrSignalWirePoints);
        return lBusConnectData;
    }

}
