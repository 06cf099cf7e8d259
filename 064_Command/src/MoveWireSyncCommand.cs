/*
 * Writes the result of a selected-object move from the temporary workspace back into the committed
 * schematic data, then repairs net connectivity. ApplyMoveWires and ReconnectSelectedNets both
 * delegate to ApplyMoveWireInterpolation; ReconnectSelectedNets then also reconnects every net
 * point of the selection and optimizes the workspace nets. ApplyMoveWireInterpolation has three
 * paths. Cut-moving rebuilds the workspace and fixes it as a paste preview. Interpolation deletes
 * the affected wires, buses and labels and re-adds them from the moved copies. Otherwise, labels
 * are deleted, the geometry is synced, and the labels are re-created. SyncObjectProperties copies
 * geometry to committed objects through one Set command per changed property.
 */
using System;
using System.Collections.Generic;
using Renrano.Interface.Manager;
using Renrano.Interface.Command;
using Renrano.Type;
using Renrano.Type.Command;
using Renrano.Utility;
using Renrano.Utility.Collection;
using Renrano.Utility.Command;
using Renrano.Utility.Extension;
using Renrano.Utility.Identifier;
using Renrano.Command.Schematic;
using Renrano.Command.Schematic.DetailCommand;
using Renrano.Data.SchemaData.Environment.InterpolationWire;
using Renrano.Data;
using Renrano.Utility.Calc;
using System.Linq;

/// <summary>
/// 「[13]選択オブジェクト移動」の時の左クリックアップ時処理です。
/// </summary>
internal sealed class MoveWireSyncCommand
{
    /// <summary>
    /// Holds the single shared instance, created lazily by GetInstance.
    /// </summary>
    private static MoveWireSyncCommand instance_;

    /// <summary>
    /// インスタンス用プライベートコンストラクタです。
    /// </summary>
    private MoveWireSyncCommand()
    {
    }

    /// <summary>
    /// インスタンスを返します。
    /// </summary>
    public static MoveWireSyncCommand GetInstance()
    {
        if (instance_ == null)
            instance_ = new MoveWireSyncCommand();
        return instance_;
    }

    /// <summary>
    ///　「[13]選択オブジェクト移動」左クリックアップ時処理を実行します。
    /// </summary>
    /// <param name="dataCore">処理用PDM作業領域インスタンス</param>
    public CommandResult ApplyMoveWires(IDataCore dataCore)
    {
        // The workspace objects act as the moved source, and the document's interpolation data
        // chooses which path runs.
        return ApplyMoveWireInterpolation(dataCore, dataCore.TempDataManager.Objects, dataCore.DocConfig.MoveWireInterpolationDatas);
    }

    public CommandResult ReconnectSelectedNets(IDataCore dataCore)
    {
        // The initial Inhibition is overwritten at once, so the method returns whatever
        // ApplyMoveWireInterpolation returns.
        CommandResult rtn = CommandResult.Inhibition;

        rtn = this.ApplyMoveWireInterpolation(dataCore, dataCore.TempDataManager.Objects, dataCore.DocConfig.MoveWireInterpolationDatas);
        {
            // ToArray snapshots the selection, and later each object's net points, so the loops
            // walk fixed lists even if the connection calls change those collections.
            AbstractData[] clone = dataCore.TempDataManager.SelectedObjects.Objects.ToArray();
            foreach (var item in clone)
            {
                var points = item.NetPoints.ToArray();
                foreach (var point in points)
                {
                    NetLogic.Instance.SetPointConnection(dataCore, point);
                }
            }

        }

        // The using declaration keeps the cached net-point section open until the method returns,
        // covering the optimization of the workspace net names.
        using var key = ((NetNameLogic)dataCore.NetNameLogic).CreateSection_CachedNetPoints();
        NetLogic.Instance.OptimizeNetObject(dataCore, dataCore.TempDataManager.Objects.NetNames);

        return rtn;
    }

    /// <summary>
    /// objects is the moved copy in the workspace. A null or disabled interpolationDatas selects
    /// the plain label path unless cut-moving is on. Every path ends by returning Executed.
    /// </summary>
    public CommandResult ApplyMoveWireInterpolation(IDataCore dataCore, DataDictionary objects, MoveWireInterpolationDatas interpolationDatas)
    {
        // Cut-moving takes precedence over interpolation data and skips the property sync below.
        if (dataCore.DocConfig.IsCutMoving)
        {
            using (dataCore.CreateSection_SheetMultiEntryCommand())
            {
                // With no parent project, the null-conditional yields null, which using accepts,
                // so the body still runs without the lazy library section.
                using (dataCore.ParentProject?.CreateSection_LazyLibrariesGC())
                {
                    //コミット要素に対してのオブジェクトの情報は
                    //ドキュメントステータスのExecute等で先に書き戻されているため
                    //一時的に取得しておき、削除後に復元する
                    var dic = dataCore.TempDataManager.Objects.Objects.ToArray();
                    //作業領域の全オブジェクトを削除
                    dataCore.CommandManager.Commands.DeleteSelectedObjects.Exucecute();
                    //直前に取得した枠内要素を追加
                    dataCore.TempDataManager.Objects.AddRange(dic);
                    // The workspace is fixed only after the snapshot is restored, and nets are
                    // prepared for preview last.
                    TempObjectFixCommand.Instance().Execute(dataCore, true, true, true, null);
                    PasteCommand.GetInstance().PrepareNetsForPreview(dataCore);
                }
            }

            return CommandResult.Executed;
        }

        // On the plain path, this list keeps the moved label copies so they can be re-created
        // after the geometry sync.
        List<AbstractData> labels = new List<AbstractData>();

        // The deletions, the sync and the re-additions below all run inside one sheet multi-entry
        // section.
        using (dataCore.CreateSection_SheetMultiEntryCommand())
        {
            // Both a non-null object and IsEnable are required, so the later reads of
            // interpolationDatas only happen when it exists.
            bool isInterpolation = interpolationDatas != null && interpolationDatas.IsEnable;
            if (isInterpolation)
            {
                List<int> ids = new List<int>();
                foreach (var item in interpolationDatas.GetTargetObjectIds())
                {
                    // Target IDs absent from the committed data are skipped, and of the rest only
                    // signal wires, buses and labels are deleted. For example, with targets 5, 9
                    // and 12, where 9 is missing and 12 is a symbol, only 5 is deleted, provided
                    // it is a wire.
                    if (dataCore.DataManager.AllObjectsContainsKey(item))
                    {
                        if (dataCore.DataManager.Objects[item].ObjectType.Equals(ItemType.SignalWireItem) ||
                            dataCore.DataManager.Objects[item].ObjectType.Equals(ItemType.BusItem) ||
                            dataCore.DataManager.Objects[item].ObjectType.Equals(ItemType.LabelItem))
                        {
                            ids.Add(item);
                        }
                    }
                }
                ((ISchematicCommandsExpansion)dataCore.CommandManager.Commands).DeleteObjects.Exucecute(false, ids.ToArray());
            }
            else
            {
                // LabelIDs is copied first because the loop deletes by those IDs; each moved copy
                // is kept for re-creation.
                foreach (int labelId in objects.LabelIDs.ToArray())
                {
                    AbstractData label = objects[labelId];
                    labels.Add(label);
                    dataCore.CommandManager.Commands.DeleteObject.Exucecute(labelId);
                }
            }

            // The sync runs after the deletions and only touches objects still found in the
            // committed dictionary. isInterpolation also serves as the format-compare flag, which
            // turns off symbol label alignment.
            this.SyncObjectProperties(dataCore, dataCore.DataManager.Objects, objects, isInterpolation);

            if (isInterpolation)
            {
                List<SignalWire> wires = new List<SignalWire>();
                List<Bus> buses = new List<Bus>();

                // Each moved wire is re-added under a fresh ID with its moved geometry, style and
                // net name. The committed object is then fetched by that ID for bus joining.
                foreach (int signalWire in objects.SignalWireIDs)
                {
                    AbstractData sourceObj = objects[signalWire];
                    int newWireID = IDManager.Instance.GetUniqueID();
                    dataCore.CommandManager.Commands.AddSignalWireWithID.Exucecute(
                        newWireID,
                        sourceObj.SharedLineType,
                        sourceObj.SharedLineColor,
                        sourceObj.SharedThickness,
                        sourceObj.SharedStartPointX,
                        sourceObj.SharedStartPointY,
                        sourceObj.SharedEndPointX,
                        sourceObj.SharedEndPointY,
                        sourceObj.SharedNetName);
                    wires.Add(dataCore.DataManager.Objects[newWireID] as SignalWire);
                }

                foreach (int busId in objects.BusIDs)
                {
                    // Entries that are not Bus instances are skipped; buses are re-added with
                    // geometry and style only, without a net name.
                    Bus bus = objects[busId] as Bus;
                    if (bus == null)
                        continue;

                    int newBusID = IDManager.Instance.GetUniqueID();
                    dataCore.CommandManager.Commands.AddBusWithID.Exucecute(
                        newBusID,
                        bus.SharedLineType,
                        bus.SharedLineColor,
                        bus.SharedThickness,
                        bus.SharedStartPointX,
                        bus.SharedStartPointY,
                        bus.SharedEndPointX,
                        bus.SharedEndPointY);
                    buses.Add(dataCore.DataManager.Objects[newBusID] as Bus);
                }

                foreach (int labelId in objects.LabelIDs)
                {
                    AbstractData sourceObj = objects[labelId];

                    // Labels are re-added without an explicit ID and are not tracked afterwards.
                    dataCore.CommandManager.Commands.AddLabel.Exucecute(
                        sourceObj.SharedNetName,
                        sourceObj.SharedText,
                        sourceObj.SharedFontName,
                        sourceObj.SharedTextSize,
                        sourceObj.SharedTextColor,
                        sourceObj.SharedBold,
                        sourceObj.SharedItalic,
                        sourceObj.SharedUnderline,
                        sourceObj.SharedStrikeout,
                        sourceObj.SharedPointX,
                        sourceObj.SharedPointY,
                        sourceObj.SharedAngle,
                        sourceObj.SharedAlign);
                }

                {
                    // passPoints gathers committed points that a moved wire passes over and that
                    // should be reconnected.
                    HashSet<PointL> passPoints = new HashSet<PointL>();

                    // The point search runs only when moved signal wires exist; otherwise
                    // passPoints stays empty.
                    if (objects.SignalWireIDs.Count > 0)
                    {
                        HashSet<PointL> disconnectedWireCenterPoints = new HashSet<PointL>();
                        HashSet<PointL> wireEndPoints = new HashSet<PointL>();
                        List<Bus> busObjs = new List<Bus>();

                        //①研削ポイントの一覧
                        foreach (var busId in dataCore.DataManager.Objects.BusIDs)
                        {
                            // Every committed bus is gathered so that loose wire ends lying on a
                            // bus can be excluded below.
                            busObjs.Add(dataCore.DataManager.Objects[busId] as Bus);
                        }

                        //ピンポイントリストと未接続同長線の位置一覧(IsConnected情報が更新されてないものもあるが後で使わないので判定はしない)
                        foreach (var pinpointid in dataCore.DataManager.Objects.AllPinPointIDs)
                        {
                            // Every pin point centre counts as a connected location, and
                            // unconnected pin points also become candidates directly.
                            var pinpoint = dataCore.DataManager.Objects[pinpointid] as PinPoint;
                            if(!pinpoint.IsConnected) 
                                disconnectedWireCenterPoints.Add(pinpoint.CenterPoint());
                            wireEndPoints.Add(pinpoint.CenterPoint());
                        }

                        //ポイントに接続してるワイヤがバラけている可能性も考慮して
                        //接続情報が同じ座標のオブジェクトの情報を集計
                        CountDictionary<PointL> count = new CountDictionary<PointL>();
                        {
                            foreach (var item in dataCore.DataManager.Objects.SignalWireIDs)
                            {
                                var obj = dataCore.DataManager.Objects[item];
                                PointL startPoint = obj.GetStartPoint();
                                PointL endPoint = obj.GetEndPoint();
                                // Only horizontal or vertical wires are counted, one increment per
                                // end. For example, wires (0,0)-(10,0) and (10,0)-(10,5) give
                                // (10,0) a count of two, and (0,0) and (10,5) one each.
                                if (startPoint.X == endPoint.X || startPoint.Y == endPoint.Y) //45度とかはとりあえず除外
                                {
                                    count.IncCount(startPoint);
                                    count.IncCount(endPoint);
                                }
                            }
                        }
                        foreach (var point in count.ForSingleObjects)
                        {
                            // A point from ForSingleObjects becomes a candidate only when it is
                            // neither a pin centre nor on any committed bus.
                            if (!wireEndPoints.Contains(point)) //接続している座標に無い、つまり浮いてる座標、かつ
                            {
                                bool isHit = false;
                                foreach (var bus in busObjs)
                                {
                                    // The first bus whose segment contains the point ends the
                                    // search.
                                    if (CrossTest.Instance.CheckOnLine(bus.StartX, bus.StartY, bus.EndX, bus.EndY, point.X, point.Y))
                                    {
                                        isHit = true;
                                        break;
                                    }
                                }
                                if (!isHit) //バスじゃない
                                    disconnectedWireCenterPoints.Add(point); //研磨用の座標として追加
                            }
                        }

                        //②破断・断絶ポイントの検出
                        foreach (var wireId in objects.AllSignalWireIDs)
                        {
                            // Zero-length moved wires are skipped because they have no segment for
                            // a point to lie on.
                            var wire = objects[wireId];
                            PointL startPoint = wire.GetStartPoint();
                            PointL endPoint = wire.GetEndPoint();
                            if (startPoint == endPoint)
                                continue;

                            foreach (var center in disconnectedWireCenterPoints)
                            {
                                // A candidate lying on several moved wires is still recorded once,
                                // because passPoints is a HashSet.
                                if (CrossTest.Instance.CheckOnLine(startPoint, endPoint, center))
                                {
                                    passPoints.Add(center);
                                }
                            }
                        }
                    }

                    foreach (var item in passPoints)
                    {
                        // Each collected point is reconnected only after the whole search is done,
                        // so the connection changes cannot affect the search.
                        NetLogic.Instance.SetPointConnection(dataCore, item);
                    }
                }


                //固定する配線情報からループしてネットポイントの更新---
                if (interpolationDatas.ConnectionPoints != null)
                {
                    // Points listed in the interpolation data are reconnected as well; null means
                    // there are none.
                    foreach (PointL connectionPoint in interpolationDatas.ConnectionPoints)
                    {
                        NetLogic.Instance.SetPointConnection(dataCore, connectionPoint);
                    }
                }

                // targets starts as the nets under interpolation and is widened below with the net
                // names of the re-added buses.
                var targets = interpolationDatas.InterpolationingNetNames;

                foreach (SignalWire item in wires)
                {
                    // Each re-added wire is offered a join to a bus before the nets are optimized.
                    WireBusAligner.Instance().TryJoinWireToBus(dataCore, item, true);
                }
                if(buses.Count > 0)
                {
                    HashSet<string> busNets = new HashSet<string>();
                    foreach (var item in buses)
                    {
                        // The HashSet removes names shared between buses. Concat is deferred, so
                        // the combined sequence is built only when it is enumerated.
                        busNets.AddRange(WireBusAligner.Instance().CollectBusNetNames(dataCore, item, buses));
                    }
                    targets = targets.Concat(busNets);
                }

                // The centres of the workspace connection points are reconnected on this path and
                // on the plain path alike.
                foreach (int id in objects.ConnectionPointIDs)
                {
                    NetLogic.Instance.SetPointConnection(dataCore, objects[id].CenterPoint());
                }
                {
                    // The interpolation path returns from inside the cached section, so label
                    // re-creation and the final optimization below run only on the plain path.
                    using var key = ((NetNameLogic)dataCore.NetNameLogic).CreateSection_CachedNetPoints();
                    NetLogic.Instance.OptimizeNetObject(dataCore, targets);
                    return CommandResult.Executed;
                }
            }

            foreach (AbstractData label in labels)
            {
                // Each removed label is re-created under a new ID from its moved copy.
                int newLabelID = IDManager.Instance.GetUniqueID();
                dataCore.CommandManager.Commands.AddLabelWithID.Exucecute(
                    newLabelID,
                    label.SharedNetName,
                    label.SharedText,
                    label.SharedFontName,
                    label.SharedTextSize,
                    label.SharedTextColor,
                    label.SharedBold,
                    label.SharedItalic,
                    label.SharedUnderline,
                    label.SharedStrikeout,
                    label.SharedPointX,
                    label.SharedPointY,
                    label.SharedAngle,
                    label.SharedAlign);
                // The net name copy and the point connection happen only when the new label is
                // actually present in the committed data.
                if (dataCore.DataManager.Objects.AllObjectsContainsKey(newLabelID))
                {
                    AbstractData newLabel = dataCore.DataManager.Objects[newLabelID];

                    NetLogic.Instance.CopyNetNameFromObjectPoint(dataCore, newLabel);
                    NetLogic.Instance.SetPointConnection(dataCore, new PointL(newLabel.SharedPointX, newLabel.SharedPointY));
                }
            }

            foreach (int id in objects.ConnectionPointIDs)
            {
                NetLogic.Instance.SetPointConnection(dataCore, objects[id].CenterPoint());
            }

            // Optimization on the plain path is limited to the workspace's net names, within the
            // cached net-point section.
            using (var key = ((NetNameLogic)dataCore.NetNameLogic).CreateSection_CachedNetPoints())
            {
                NetLogic.Instance.OptimizeNetObject(dataCore, dataCore.TempDataManager.Objects.NetNames);
            }

        }

        return CommandResult.Executed;
    }

    /// <summary>
    /// 指定された複製元オブジェクトの内容で、複製先オブジェクトを更新します。
    /// </summary>
    /// <param name="dataCore">処理用PDM作業領域インスタンス</param>
    /// <param name="destination">複製先オブジェクト</param>
    /// <param name="source">複製元オブジェクト</param>
    /// <param name="ifRequestFormatCompare">フォーマット要求専門比較を行うかどうかを示す値</param>
    public void SyncObjectProperties(IDataCore dataCore, AbstractData destination, AbstractData source, bool ifRequestFormatCompare)
    {
        // action holds an optional symbol label alignment. It is created before any geometry
        // changes and run after all of them, including the inner objects.
        Action action = null;

        bool flag = ifRequestFormatCompare;
        if (flag == false)
        {
            // Alignment is prepared only when format compare is off and the source is a symbol.
            bool flag2 = source.ObjectType.Equals(ItemType.SymbolItem);
            if (flag2)
            {
                Action action2 = SymbolLabelAligner.Instance().CreateLabelAlignAction(dataCore, (source as Symbol));
                action = action2;
            }
        }

        // Each property is written only when it differs, so an unchanged object issues no
        // commands. For example, destination start (0,0) and source start (0,5) issue one
        // SetStartPoint with (0,5).
        if (destination.SharedStartPointX != source.SharedStartPointX ||
            destination.SharedStartPointY != source.SharedStartPointY)
        {
            dataCore.CommandManager.Commands.SetStartPoint.Exucecute(destination.ID, source.SharedStartPointX, source.SharedStartPointY);
        }
        if (destination.SharedEndPointX != source.SharedEndPointX ||
            destination.SharedEndPointY != source.SharedEndPointY)
        {
            dataCore.CommandManager.Commands.SetEndPoint.Exucecute(destination.ID, source.SharedEndPointX, source.SharedEndPointY);
        }
        if (destination.SharedPointX != source.SharedPointX ||
            destination.SharedPointY != source.SharedPointY)
        {
            dataCore.CommandManager.Commands.SetPoint.Exucecute(destination.ID, source.SharedPointX, source.SharedPointY);
        }
        if (source.SharedPointXs != null)
        {
            // Point lists are compared index by index up to the destination's count, and only the
            // changed indexes are set.
            for (int nCount = 0; nCount < destination.SharedPointXs.Count; nCount++)
            {
                if (destination.SharedPointXs[nCount] != source.SharedPointXs[nCount] ||
                    destination.SharedPointYs[nCount] != source.SharedPointYs[nCount])
                {
                    dataCore.CommandManager.Commands.SetPoint.Exucecute(destination.ID, nCount, source.SharedPointXs[nCount], source.SharedPointYs[nCount]);
                }
            }
        }
        if (destination.SharedRadius != source.SharedRadius)
        {
            dataCore.CommandManager.Commands.SetRadius.Exucecute(destination.ID, source.SharedRadius);
        }
        if (destination.SharedAngle != source.SharedAngle)
        {
            dataCore.CommandManager.Commands.SetAngle.Exucecute(destination.ID, source.SharedAngle);
        }
        if (destination.SharedAlign != source.SharedAlign)
        {
            dataCore.CommandManager.Commands.SetAlign.Exucecute(destination.ID, source.SharedAlign);
        }
        if (destination.SharedStartAngle != source.SharedStartAngle)
        {
            dataCore.CommandManager.Commands.SetStartAngle.Exucecute(destination.ID, source.SharedStartAngle);
        }
        if (destination.SharedEndAngle != source.SharedEndAngle)
        {
            dataCore.CommandManager.Commands.SetEndAngle.Exucecute(destination.ID, source.SharedEndAngle);
        }
        if (destination.SharedWidth != source.SharedWidth)
        {
            dataCore.CommandManager.Commands.SetWidth.Exucecute(destination.ID, source.SharedWidth);
        }
        if (destination.SharedHeight != source.SharedHeight)
        {
            dataCore.CommandManager.Commands.SetHeight.Exucecute(destination.ID, source.SharedHeight);
        }
        if (destination.SharedMirrorAngleType != source.SharedMirrorAngleType)
        {
            dataCore.CommandManager.Commands.SetMirrorAngleType.Exucecute(destination.ID, source.SharedMirrorAngleType);
        }
        if (source.SharedInnerObjects != null)
        {
            // Inner objects are synced through the dictionary overload with the same flag, so
            // nested content follows the same rules.
            SyncObjectProperties(dataCore, destination.SharedInnerObjects, source.SharedInnerObjects, ifRequestFormatCompare);
        }
        if (action != null)
        {
            // The alignment runs through NetLogic.Instance.Call after all geometry updates are
            // done.
            NetLogic.Instance.Call(action);
        }
    }

    /// <summary>
    /// 指定された複製元PDMデータで複製先PDMデータを更新します。
    /// </summary>
    /// <param name="dataCore">処理用PDM作業領域インスタンス</param>
    /// <param name="destination">複製先PDM管理</param>
    /// <param name="source">複製元PDM管理</param>
    /// <param name="ifRequestFormatCompare">フォーマット要求専門比較を行うかどうかを示す値</param>
    private void SyncObjectProperties(IDataCore dataCore, DataDictionary destination, DataDictionary source, bool ifRequestFormatCompare)
    {
        // Fast analysis and delayed point connection wrap the whole dictionary sync and end when
        // it returns.
        using (CommandAnalyzer.Instance.CreateSection_FastAnalyze())
        {
            using (NetLogic.Instance.CreateSection_DelayPointConnection(dataCore))
            {
                // Objects inside the frame are set aside and synced later in a separate section;
                // all others are synced immediately.
                HashSet<int> frameObj = dataCore.CreateIdsetInFrameObject();
                List<AbstractData> collection = new List<AbstractData>();

                foreach (AbstractData sourceObj in source.Objects.ToArray())
                {
                    if(frameObj.Contains(sourceObj.ID))
                    {
                        collection.Add(sourceObj);
                    }
                    else if (destination.AllObjectsContainsKey(sourceObj.ID))
                    {
                        AbstractData destinationObj = destination[sourceObj.ID];
                        // Objects outside the frame are synced only when they exist in the
                        // destination and MoveCommand.CanDragObject allows it.
                        if (MoveCommand.CanDragObject(dataCore, destinationObj))
                        {
                            SyncObjectProperties(dataCore, destinationObj, sourceObj, ifRequestFormatCompare);
                        }
                    }
                }

                if (0 < collection.Count)
                {
                    //切断移動で除外するとき用のマーク
                    dataCore.IsDirty = true;
                    // In-frame objects are synced inside a none-entry section, after IsDirty is
                    // set.
                    using(dataCore.CreateSection_NoneEntryCommand())
                    {
                        foreach (AbstractData sourceObj in collection)
                        {
                            //作業領域のオブジェクトを枠内の情報に更新
                            if (destination.AllObjectsContainsKey(sourceObj.ID))
                            {
                                AbstractData destinationObj = destination[sourceObj.ID];
                                SyncObjectProperties(dataCore, destinationObj, sourceObj, ifRequestFormatCompare);
                            }
                        }

                        return;
                    }
                }
            }
        }
    }
}
