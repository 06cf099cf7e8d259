/*
 * Handles a click that starts or continues a temporary signal wire. Execute first trims
 * folded-back segments at the end of the temporary wire list. It then hands the click to
 * SignalWireHandler.Execute28 when WireBusAligner extends a wire or the click lands on a
 * connection point. When temporary wires exist and the click hits a placed net away from a
 * connection point, it removes a dead-end run of placed wires and renames every temporary wire to
 * that net, all inside one multi-entry command section. Otherwise it picks a net name and adds a
 * fresh pair of zero-length temporary wires. The order of SignalWireIDs matters throughout: its
 * last entries are treated as the end being drawn.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Renrano.Command.Schematic;
using Renrano.Command.Schematic.CommandMode;
using Renrano.Data;
using Renrano.Data.Helper;
using Renrano.Interface.Manager;
using Renrano.Type;
using Renrano.Type.Command;
using Renrano.Utility;
using Renrano.Utility.Const;
using Renrano.Utility.Extension;
using Renrano.Utility.Type;

sealed class NetNameWireCommand {
    private static NetNameWireCommand _instance;

    private NetNameWireCommand() {
    }

    public static NetNameWireCommand GetInstance() => _instance ?? (_instance = new NetNameWireCommand());
    /// <summary>接続済み回線引き出し用の関数</summary>
    /// <param name="dataCore">データ管理クラスのインスタンス</param>
    /// <param name="point">指定座標</param>
    /// <param name="manager">描画モード</param>
    public CommandResult Execute(IDataCore dataCore, PointL point, DetailCommandModeManager manager) {
        // Viewer-limited roles get Successful_NullCommand and nothing in the document changes.
        if (ApplicationRole.IsViewerLimit()) return CommandResult.Successful_NullCommand;

        // Cleanup runs before any branch, so every decision below sees the trimmed temporary list.
        Delete2WireLogic(dataCore);

        if (WireBusAligner.Instance().TryExtendWireAtPoint(dataCore, point)) {
            SignalWireHandler.Instance().Execute28(dataCore, manager);
            return CommandResult.Successful_NullCommand;
        }

        // hashPoint is true only when the point is a key of the placed data's connection point
        // dictionary.
        var hashPoint = dataCore.DataManager.Objects.GetConnectionPointDictionary().ContainsKey(point) == true;

        if (dataCore.TempDataManager.Objects.SignalWireIDs.Count != 0 && hashPoint == true) {
            SignalWireHandler.Instance().Execute28(dataCore, manager);
            return CommandResult.Successful_NullCommand;
        }

        // The default net name comes from the first temporary SignalWire, and stays empty when
        // there is none.
        var netName = String.Empty;
        var dataFirst = dataCore.TempDataManager.Objects.GetObjects<SignalWire>().FirstOrDefault();

        if (dataFirst != null) {
            netName = dataFirst.SharedNetName;
        }

        var netNames = ((NetNameLogic)dataCore.NetNameLogic).GetPointNetNames(point, false);
        var netNameFirst = netNames.FirstOrDefault();

        // Taken only off connection points, and only when GetPointNetNames returned a non-empty
        // first name.
        if (!hashPoint && !netNameFirst.IsEmpty()) {
            if (dataCore.TempDataManager.Objects.SignalWireIDs.Count == 0) {
                netName = netNameFirst;
            }
            else {
                // If the first temporary wire has no length, the second one is used instead. With
                // only one temporary wire, isSwitchable goes false and control falls through to
                // create a new wire below.
                var isSwitchable = true;
                // ショートが発生しないことが不明なため、仮配線のネット名を切り替える処理を行う
                using(dataCore.CreateSection_SheetMultiEntryCommand()) {
                    var length2MoveData = dataCore.TempDataManager.Objects[dataCore.TempDataManager.Objects.SignalWireIDs[0]];
                    if (!length2MoveData.IsHaveLengthLine()) {
                        if (dataCore.TempDataManager.Objects.SignalWireIDs.Count == 1) isSwitchable = false;
                        else length2MoveData = dataCore.TempDataManager.Objects[dataCore.TempDataManager.Objects.SignalWireIDs[1]];
                    }

                    if (isSwitchable) {
                        // キャンセルの有無を確認
                        if (SignalWireHandler.Instance().Execute28(dataCore, manager) == OperationResult.Cancel) {
                            return CommandResult.CancelOpration;
                        }

                        // The full netNames list is passed, and the cut does nothing unless it
                        // holds exactly one name.
                        CutConnectSignalWireOfLength2Material(dataCore, length2MoveData, netNames, point);

                        var oldNetName = netNameFirst;
                        // The IDs are copied with ToArray so the loop does not walk the live
                        // collection while ResetNetName runs. Each wire is renamed from its own
                        // name to the name found at the click.
                        foreach (var id in dataCore.TempDataManager.Objects.AllSignalWireIDs.ToArray()) {
                            var sig = dataCore.TempDataManager.Objects[id];
                            dataCore.TempDataManager.Objects.ResetNetName(sig, sig.SharedNetName, oldNetName);
                        }
                    }
                }
                // After a switch the method ends here, once the section is closed; a
                // non-switchable case goes on to create a wire.
                if (isSwitchable) return CommandResult.Successful_NullCommand;
            }
        }

        // A unique name is generated only when neither a temporary wire nor the clicked point
        // supplied one.
        if (netName.IsEmpty()) {
            netName = dataCore.GetUniqeNetName();
        }

        SignalWireCreate(dataCore, point, netName);

        return CommandResult.Successful;
    }

    /// <summary>
    /// 仮配線の末尾で折り返している回線を整理する
    /// </summary>
    private void Delete2WireLogic(IDataCore dataCore) {
        // The wires are gathered in SignalWireIDs order, so the last two entries are the newest
        // pair.
        List<SignalWire> wireList = new List<SignalWire>();

        foreach (var id in dataCore.TempDataManager.Objects.SignalWireIDs) {
            wireList.Add(dataCore.TempDataManager.Objects[id] as SignalWire);
        }
        // At least three wires are needed: the last two plus one earlier wire to compare against.
        // For example, [A,B,C,D] becomes wireList [A,B], with C and/or D in wireListReal if they
        // have length.
        if (3 <= wireList.Count) {
            List<SignalWire> wireListReal = new List<SignalWire>();
            SignalWire wireRight = wireList[wireList.Count - 2];
            SignalWire wireLeft = wireList[wireList.Count - 1];
            wireList.Remove(wireRight);
            wireList.Remove(wireLeft);
            //長さが０以上の回線のリストを作成
            if (wireRight.IsHaveLengthLine()) wireListReal.Add(wireRight);
            if (wireLeft.IsHaveLengthLine()) wireListReal.Add(wireLeft);

#region 引き出し回線の見直し処理
            // Each pass removes either wireFirst from wireListReal or wireLast from wireList, and
            // the check for an empty wireList ends the loop when the earlier wires run out.
            while (0 < wireListReal.Count) {
                if (wireList.Count == 0) return;
                SignalWire wireFirst;
                wireFirst = wireListReal.First();
                var tiltLength = Renrano.Utility.Math.Instance.GetAngleOfRightAngledTriangle(wireFirst.SharedStartPointX, wireFirst.SharedStartPointY,
                                                                                              wireFirst.SharedEndPointX, wireFirst.SharedEndPointY);
                // The first tail wire's angle is shifted by this constant and normalized, and then
                // compared with the last earlier wire's angle.
                var tiltLengthRight = Renrano.Utility.Math.Instance.NormalizeAngle(tiltLength + 180000000000L);
                var wireLast = wireList[wireList.Count - 1];
                var tiltLengthLeft = Renrano.Utility.Math.Instance.GetAngleOfRightAngledTriangle(wireLast.SharedStartPointX, wireLast.SharedStartPointY,
                                                                                               wireLast.SharedEndPointX, wireLast.SharedEndPointY);
                //上記２角度が一致していたら、逆方向にのびていることがわかる
                if (tiltLengthRight == tiltLengthLeft) {
                    //回線の長さを取得
                    var wireFirstLength = Renrano.Utility.Math.Instance.Diagonal(wireFirst.SharedStartPointX, wireFirst.SharedStartPointY,
                                                                                  wireFirst.SharedEndPointX, wireFirst.SharedEndPointY, true);
                    var wireLastLength = Renrano.Utility.Math.Instance.Diagonal(wireLast.SharedStartPointX, wireLast.SharedStartPointY,
                                                                                 wireLast.SharedEndPointX, wireLast.SharedEndPointY, true);
                    // Example: earlier (0,0)->(10,0), tail (10,0)->(4,0). The lengths are 6 <= 10,
                    // so the earlier wire becomes (0,0)->(4,0) and the tail is deleted. A
                    // zero-length result is removed as well.
                    if (wireFirstLength <= wireLastLength) {
                        //戻す
                        wireLast.SharedEndPointX = wireFirst.SharedEndPointX;
                        wireLast.SharedEndPointY = wireFirst.SharedEndPointY;
                        wireListReal.Remove(wireFirst);
                        dataCore.TempDataManager.Objects.Remove(wireFirst);
                        if (wireLast.GetStartPoint() == wireLast.GetEndPoint()) {
                            wireList.Remove(wireLast);
                            dataCore.TempDataManager.Objects.Remove(wireLast);
                        }
                    }
                    else {
                        //戻す
                        wireFirst.SharedStartPointX = wireLast.SharedStartPointX;
                        wireFirst.SharedStartPointY = wireLast.SharedStartPointY;
                        wireList.Remove(wireLast);
                        dataCore.TempDataManager.Objects.Remove(wireLast);
                    }
                }
                else {
                    // The cleanup stops at the first pair that does not line up this way.
                    return;
                }
            }
#endregion
        }
    }

    /// <summary>
    /// 始点から分岐やピンのない回線をたどり、指定座標に到達した場合はたどった回線を削除する
    /// </summary>
    private void CutConnectSignalWireOfLength2Material(IDataCore dataCore, AbstractData pData, IEnumerable<string> connectNetNames, PointL point) {
        // The cut continues only if the click and pData's start point each yield exactly one net
        // name, and the two names are equal.
        if (connectNetNames.Count() != 1) return;                        //済みネットネームの個数割り出し
        long aX, aY;
        aX = pData.SharedStartPointX;
        aY = pData.SharedStartPointY;
        long bX, bY;
        bX = pData.SharedEndPointX;
        bY = pData.SharedEndPointY;
        var startPoint = new PointL(aX, aY);
        var endPoint = new PointL(bX, bY);
        var startNetNames = ((NetNameLogic)dataCore.NetNameLogic).GetPointNetNames(startPoint, false);
        if (startNetNames.Count() != 1) return;
        string orinNetName = startNetNames.First();

        //結線しているネットネームとひっついている接続点のネットネームが一緒だった場合
        var thisConnectNetName = connectNetNames.First();
        if (!orinNetName.Equals(thisConnectNetName)) return;
        // length2MoveLineDatas are the signal wires reached from the start point.
        // connectPinIdArray is every signal wire carrying that net name and serves as the search
        // set for the walk.
        var netObjectsFromPoint = NetLogic.Instance.GetNetObjectsFromPoint(dataCore.DataManager.Objects, orinNetName, startPoint, null);
        var length2MoveLineDatas = netObjectsFromPoint
                                .Where(a => a.ObjectType.Equals(ItemType.SignalWireItem))
                                .ToArray();
        var connectPinIdArray = dataCore.DataManager.Objects.GetObjectsFromNetName(orinNetName)
                                .Where(a => a.ObjectType.Equals(ItemType.SignalWireItem))
                                .ToArray();
        if (length2MoveLineDatas.Count() == 0) return;
        if (NetLogic.Instance.GetNetObjectsFromPoint(dataCore.DataManager.Objects, thisConnectNetName, point, null)
                .Where(a => a.ObjectType.Equals(ItemType.SignalWireItem)).Count() == 0) return;

        // Deletion goes through the DeleteObject command, not straight through DataManager.
        void DeletePointLine(int p) { dataCore.CommandManager.Commands.DeleteObject.Exucecute(p); }

        foreach (var item in length2MoveLineDatas) {
            PointL aDeletePoint;
            // Each wire touching the start point is walked from its far end. A wire spanning
            // exactly pData's two points, in either orientation, is skipped.
            if (startPoint.IsSame(item.GetStartPoint())) {
                if (endPoint.IsSame(item.GetEndPoint())) continue;
                aDeletePoint = new PointL(item.SharedEndPointX, item.SharedEndPointY);
            }
            else if (startPoint.IsSame(item.GetEndPoint())) {
                if (endPoint.IsSame(item.GetStartPoint())) continue;
                aDeletePoint = new PointL(item.SharedStartPointX, item.SharedStartPointY);
            }
            else {
                throw new Exception();
            }
            var aDeleteList = new List<int> { item.ID };

            //現在の座標につながる、まだたどっていない回線とその反対側の座標を取得
            List<Pair<AbstractData, PointL>> serchPinRecordRevole() {
                List<Pair<AbstractData, PointL>> pPoints = new List<Pair<AbstractData, PointL>>();
                foreach (var wire in connectPinIdArray) {
                    var dataIds = aDeleteList.Contains(wire.ID);
                    if (dataIds == false) {
                        if (aDeletePoint.Equals(wire.SharedStartPointX, wire.SharedStartPointY)) {
                            pPoints.Add(new Pair<AbstractData, PointL>(wire, new PointL(wire.SharedEndPointX, wire.SharedEndPointY)));
                        }
                        else if (aDeletePoint.Equals(wire.SharedEndPointX, wire.SharedEndPointY)) {
                            pPoints.Add(new Pair<AbstractData, PointL>(wire, new PointL(wire.SharedStartPointX, wire.SharedStartPointY)));
                        }
                    }
                }
                return pPoints;
            }

            // Example: wires S–P1, P1–P2 and P2–point collect three IDs, and all three are
            // deleted. A point with zero or several continuing wires, or with a pin object,
            // abandons that branch and tries the next item.
            while (true) {
                if (aDeletePoint.Equals(point)) {
                    aDeleteList.ForEach(DeletePointLine);
                    return;
                }
                var points = serchPinRecordRevole();

                if (points.Count != 1) break;
                if (NetLogic.Instance.GetNetObjectsFromPoint(dataCore.DataManager.Objects, orinNetName, aDeletePoint, points.First().Type1)
                        .Where(a => ObjectChecker.IsPinObject(a)).Count() > 0) break;
                aDeletePoint = points.First().Type2;
                aDeleteList.Add(points.First().Type1.ID);
            }
        }
    }
    /// <summary>
    /// 指定座標に指定ネットネームの仮配線を作成する
    /// </summary>
    /// <param name="dataCore"></param>
    /// <param name="point"></param>
    /// <param name="netName"></param>
    private void SignalWireCreate(IDataCore dataCore, PointL point, string netName) {
        // The thickness comes from the mode setting for the current command type.
        var settings = dataCore.SchematicEnvironment.GetModeSetting(dataCore.CommandManager.CurrentType);
        var thisLayer = settings.SharedThickness;
        var maxLayer = thisLayer;
        // With temporary wires present, a zero-length pre-tail or tail entry is removed, and the
        // new pair takes the tail's thickness.
        if (dataCore.TempDataManager.Objects.SignalWireIDs.Count > 0) {
            if (dataCore.TempDataManager.Objects.SignalWireIDs.Count >= 2) {
                var preTailItem = dataCore.TempDataManager.Objects[dataCore.TempDataManager.Objects.SignalWireIDs.GetPreTailIndex()];
                if (!preTailItem.IsHaveLengthLine()) dataCore.TempDataManager.Objects.Remove(preTailItem);
            }
            var tailItem = dataCore.TempDataManager.Objects[dataCore.TempDataManager.Objects.SignalWireIDs.GetTailIndex()];
            if (!tailItem.IsHaveLengthLine()) dataCore.TempDataManager.Objects.Remove(tailItem);
            maxLayer = tailItem.SharedThickness;
        }
        else {
            // On a fresh start, the placed wires of netName that contain the point decide the
            // thickness. Exactly one such wire gives its thickness; two or more fall back to the
            // mode's thickness.
            int num = 0;
            foreach (var data in dataCore.DataManager.Objects.GetObjectsFromNetName(netName)) {
                if (data.ObjectType.Equals(ItemType.SignalWireItem) && data.NetPoints.Contains(point)) {
                    num++;
                    if (num == 1) {
                        maxLayer = data.SharedThickness;
                    }
                    else if (num > 1) {
                        maxLayer = thisLayer;
                        break;
                    }
                }
            }
        }
        // Two identical zero-length wires are added at the point, matching the last-two handling
        // in Delete2WireLogic and the tail checks above.
        for (int i = 0; i < 2; i++) {
            dataCore.TempDataManager.Objects.Add(new SignalWire(settings.SharedLineType, dataCore.DocConfig.SharedTempLineColor,
                                                   maxLayer, point.X, point.Y, point.X, point.Y,
                                                   netName));
        }
        // CreatingMode changes, and the view refreshes, only when no creating mode is active yet.
        if(dataCore.DocConfig.CreatingMode == CreatingMode.None) {
            dataCore.DocConfig.CreatingMode = CreatingMode.Temp2;
            ViewRefreshCommand.GetInstance().Execute(dataCore);
        }
    }
}
