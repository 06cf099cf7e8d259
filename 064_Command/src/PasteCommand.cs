/*
 * Turns the temporary objects of a paste into placed schematic data. A lone temporary symbol with
 * a library instance ID is handed to the library command instead. Otherwise misaligned edit data
 * is logged and CollectConnectionPoints records where pasted wires, pins and labels meet the
 * sheet. TempObjectFixCommand then commits the objects and calls PrepareNetsForPreview to set net
 * connections. The recorded points are connected afterwards and the view refreshed.
 */
using Renrano.Command.Schematic;
using Renrano.Command.Schematic.CommandMode;
using Renrano.Command.Schematic.DetailCommand;
using Renrano.Data;
using Renrano.Interface.Manager;
using Renrano.Type;
using Renrano.Utility;
using Renrano.Utility.Calc;
using Renrano.Utility.Collection;
using Renrano.Utility.CSharp;
using Renrano.Utility.Debug;
using Renrano.Utility.Extension;
using Renrano.Utility.Type;
using System.Collections.Generic;
using System.Linq;

sealed partial class PasteCommand : DetailCommandHandler
{
    private PasteCommand()
    {
        // Maps each edit type to its item types. Frame gets the six basic shapes plus image and
        // attribute items, and the three pin kinds get only the basic shapes. Symbol adds
        // attribute and pin items to the basic shapes, and Schematic takes every registered item
        // type except attribute and pin items.
        editTypeItems = new Dictionary<EditType, List<ItemType>>();
        var basicItems = new ItemType[] { ItemType.LineItem, ItemType.RectangleItem, ItemType.CircleItem, ItemType.ArcItem, ItemType.PolygonItem, ItemType.TextItem };

        editTypeItems.Add(EditType.Frame, new List<ItemType>());
        editTypeItems[EditType.Frame].AddRange(basicItems);
        editTypeItems[EditType.Frame].Add(ItemType.ImageItem);
        editTypeItems[EditType.Frame].Add(ItemType.AttributeItem);

        editTypeItems.Add(EditType.Pin, new List<ItemType>());
        editTypeItems[EditType.Pin].AddRange(basicItems);

        editTypeItems.Add(EditType.PowerPin, new List<ItemType>());
        editTypeItems[EditType.PowerPin].AddRange(basicItems);

        editTypeItems.Add(EditType.PortPin, new List<ItemType>());
        editTypeItems[EditType.PortPin].AddRange(basicItems);

        editTypeItems.Add(EditType.Symbol, new List<ItemType>());
        editTypeItems[EditType.Symbol].AddRange(basicItems);
        editTypeItems[EditType.Symbol].Add(ItemType.AttributeItem);
        editTypeItems[EditType.Symbol].Add(ItemType.PinItem);

        editTypeItems.Add(EditType.Schematic, new List<ItemType>());
        // Copies all values of ItemType.Dictionary and then removes the two excluded types;
        // List.Remove drops only the first match of each.
        editTypeItems[EditType.Schematic].AddRange(ItemType.Dictionary.Values.ToArray());
        editTypeItems[EditType.Schematic].Remove(ItemType.AttributeItem);
        editTypeItems[EditType.Schematic].Remove(ItemType.PinItem);
    }

    public static PasteCommand GetInstance()
    {
        if (pasteInstance == null)
        {
            pasteInstance = new PasteCommand();
        }
        return pasteInstance;
    }

    public override OperationResult Handle(IDataCore dataCore, int x, int y, DetailCommandModeManager commandModeManager)
    {
        int count = dataCore.TempDataManager.Objects.Objects.Count;
        int count2 = 1;
        // The loop body always breaks or returns, so it acts as a single check that runs only when
        // exactly one temporary object exists.
        while (count == count2)
        {
            var symbol = dataCore.TempDataManager.Objects.GetObjects<Symbol>().FirstOrDefault();
            if (symbol != null)
            {
                // A symbol with a library instance ID is handled by CreateLibraryCommand, with the
                // temp-gate optimisation switched off for that call. Its result is returned
                // directly and nothing below runs.
                if (!symbol.LibraryInstanceID.IsEmpty())
                {
                    using (OptimizeChangeTempGateCommand.Instance.Enable.CreateSection_Change(false))
                    {
                        return CreateLibraryCommand.Instance().Handle(dataCore, x, y, commandModeManager);
                    }
                }
                break;
            }
            else
            {
                break;
            }
        }

        foreach (var editData in dataCore.TempDataManager.Objects.GetObjects<AbstractEditData>())
        {
            if (editData.CosmeOutOfAlignmentPos(false))
            {
                Logger.Default.Out(Renrano.Resources.Strings_ARegistryItem.SNPASTEOUTOFALIGNMENTPOINT, editData.SharedNetName, editData.Path);
            }
        }

        using (dataCore.CreateSection_SheetMultiEntryCommand())
        {
            using (ProgressNavigator.CreateNavigator(null))
            {
                // ParentProject may be null; a using statement on a null resource skips disposal,
                // so these two sections are optional.
                using (dataCore.ParentProject?.CreateSection_KeepAliveIOConnection(false))
                {
                    using (dataCore.ParentProject?.CreateSection_LazyUpdateCache())
                    {
                        // Points are collected from the state before TempObjectFixCommand runs and
                        // are connected only after it returns.
                        var symbols = CollectConnectionPoints(dataCore);
                        using (((NetNameLogic)dataCore.NetNameLogic).CreateSection_CachedNetPoints())
                        {
                            // Binds dataCore to PrepareNetsForPreview so the fix command can
                            // invoke it as a callback while the cached-net-points section is open.
                            var fixAddPinPointAction = FnBind.a<IDataCore>(PrepareNetsForPreview, dataCore);
                            var cmdResult = TempObjectFixCommand.Instance().Execute(dataCore, true, true, true, fixAddPinPointAction);
                            // A null result cancels the paste; returning here disposes every
                            // enclosing section in reverse order.
                            if (cmdResult == null)
                            {
                                return OperationResult.CANCEL;
                            }
                        }

                        foreach(var point in symbols)
                        {
                            NetLogic.Instance.SetPointConnection(dataCore, point);
                        }
                    }
                }
            }
        }

        ViewRefreshCommand.GetInstance().Execute(dataCore);

        return OperationResult.SUCESS;
    }

    /// <summary>
    /// Returns the points to connect after a paste. For each temporary signal wire it gathers
    /// committed pin points lying on the wire that are not yet connected. It also gathers committed
    /// axis-aligned wire endpoints that occur once, lie on the wire, are not pin points on it and
    /// are not on any committed bus. These points, plus each temporary pin point and label centre,
    /// are counted, and only points counted once are returned.
    /// </summary>
    public static List<System.Drawing.PointL> CollectConnectionPoints(IDataCore dataCore)
    {
        // Counts how often each point is produced across all temporary wires, pins and labels. A
        // point reached twice, for example by two pasted wires crossing the same unconnected pin,
        // is dropped from the result.
        var pointConnectedSignalWire = new CountDictionary<System.Drawing.PointL>();

        foreach (var signalWire in dataCore.TempDataManager.Objects.GetObjects<SignalWire>())
        {
            var interscetPointL = new HashSet<System.Drawing.PointL>();
            var connectedPointL = new HashSet<System.Drawing.PointL>();
            var busList = new List<Bus>();

            foreach (var busID in dataCore.DataManager.Objects.BusIDs)
            {
                busList.Add(dataCore.DataManager.Objects[busID] as Bus);
            }

            //線と交差している端子の始点又は終点を登録
            foreach (var pinPointID in dataCore.DataManager.Objects.AllPinPointIDs)
            {
                var pinPoint = dataCore.DataManager.Objects[pinPointID] as PinPoint;
                if(CrossTest.Instance.CheckOnLine(signalWire.StartX, signalWire.StartY, signalWire.EndX, signalWire.EndY, pinPoint.PointX, pinPoint.PointY))
                {
                    // Only unconnected pins become candidates, but every pin on the wire is
                    // recorded so the endpoint pass below skips it.
                    if (!pinPoint.IsConnected)
                    {
                        interscetPointL.Add(pinPoint.CenterPoint());
                    }
                    connectedPointL.Add(pinPoint.CenterPoint());
                }
            }

            var allSignalWirePointLCount = new CountDictionary<System.Drawing.PointL>();
            foreach (var signalWireID in dataCore.DataManager.Objects.SignalWireIDs)
            {
                var abstractData = dataCore.DataManager.Objects[signalWireID];
                var startPointL = abstractData.GetStartPoint();
                var endPointL = abstractData.GetEndPoint();
                if (startPointL.X == endPointL.X || startPointL.Y == endPointL.Y)
                {
                    // 垂直・水平のみ許容
                    allSignalWirePointLCount.IncCount(startPointL);
                    allSignalWirePointLCount.IncCount(endPointL);
                }
            }

            // Example: a pasted wire runs from (0,0) to (100,0), and a committed wire has its
            // single-use end at (100,0), with no pin or bus there. That yields (100,0) as a
            // candidate.
            foreach(var pointL in allSignalWirePointLCount.ForSingleObjects)
            {
                if(!connectedPointL.Contains(pointL) && CrossTest.Instance.CheckOnLine(signalWire.StartX, signalWire.StartY, signalWire.EndX, signalWire.EndY, pointL.X, pointL.Y))
                {
                    var isExistBus = false;
                    foreach (var bus in busList)
                    {
                        if (CrossTest.Instance.CheckOnLine(bus.StartX, bus.StartY, bus.EndX, bus.EndY, pointL.X, pointL.Y))
                        {
                            isExistBus = true;
                            break;
                        }
                    }

                    if(!isExistBus)
                    {
                        interscetPointL.Add(pointL);
                    }
                }
            }

            foreach(var pointL in interscetPointL)
            {
                pointConnectedSignalWire.IncCount(new System.Drawing.PointL(pointL.X, pointL.Y));
            }

        }

        // 端子排をpointConnectedSignalWireに追加
        foreach(var pinPoint in dataCore.TempDataManager.Objects.GetAllObjects<PinPoint>())
        {
            pointConnectedSignalWire.IncCount(pinPoint.CenterPoint());
        }

        // ラベルをpointConnectedSignalWireに追加
        foreach (var label in dataCore.TempDataManager.Objects.GetAllObjects<ConnectionPoint>())
        {
            pointConnectedSignalWire.IncCount(label.CenterPoint());
        }

        return pointConnectedSignalWire.ForSingleObjects.ToList();
    }

    /// <summary>
    /// Callback run by TempObjectFixCommand during a paste. For each temporary symbol with matching
    /// committed symbols, it connects the net points of pins that are not connected in the
    /// committed data. It then connects the free ends of temporary signal wires and the centres of
    /// temporary connection points. Finally it assigns unique references and resets the instance
    /// IDs of the temporary objects.
    /// </summary>
    public void PrepareNetsForPreview(IDataCore dataCore)
    {
        using (PerformanceChecker.CreateSection_Bench("FixAddingPinPoint"))
        {
            foreach (var symbol in dataCore.TempDataManager.Objects.GetObjects<Symbol>())
            {
                // The pin loop repeats once for each committed symbol returned for this
                // InstanceID; when none is returned, the symbol's pins are skipped.
                foreach (var sourceSymbol in dataCore.DataManager.Objects.GetObjects<Symbol>(symbol.InstanceID))
                {
                    foreach (var pin in symbol.InnerObjects.GetObjects<Pin>())
                    {
                        if (!NetLogic.Instance.IsConnectedPin(dataCore.DataManager.Objects, pin))
                        {
                            foreach (var netPoint in pin.NetPoints)
                            {
                                NetLogic.Instance.SetPointConnection(dataCore, netPoint);
                            }
                        }
                    }
                }
            }

            var signalWirePointLCount = new CountDictionary<System.Drawing.PointL>();

            foreach (var signalWireID in dataCore.TempDataManager.Objects.SignalWireIDs)
            {
                var abstractData = dataCore.TempDataManager.Objects[signalWireID];
                signalWirePointLCount.IncCount(abstractData.GetStartPoint());
                signalWirePointLCount.IncCount(abstractData.GetEndPoint());
            }

            // Wire ends counted once are free ends, so a point shared by two temporary wires is
            // left out. Connection point centres are added regardless, and the set removes
            // duplicates.
            var fillPointL = new HashSet<System.Drawing.PointL>(signalWirePointLCount.ForSingleObjects);
            foreach (var connectionPointID in dataCore.TempDataManager.Objects.ConnectionPointIDs)
            {
                fillPointL.Add(dataCore.TempDataManager.Objects[connectionPointID].CenterPoint());
            }
            foreach (var pointL in fillPointL)
            {
                NetLogic.Instance.SetPointConnection(dataCore, pointL);
            }

            SetUniqeReferenceToTempObjectsCommand.Instance.SetUniqReferenceForPreview(dataCore);

            ResetInstanceIDToTempObjectsCommand.Instance.Execute(dataCore.TempDataManager);
        }
    }

    public override DetailCmdExecuteType CommandType => DetailCmdExecuteType.PASTE;
}
