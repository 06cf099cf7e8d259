/*
 * Mouse-down handlers for a set of PCB creation modes. Each mode is a lazily created single
 * instance deriving from PressModeBase and identified by its CommandType. The cutout, design rule
 * area, distance dimension and free dimension modes need several clicks. They record their
 * progress in moc.Environment.CreatingMode, move it forward on each click, and build the object
 * being drawn in moc.TempDataManager. Their finishing steps commit temporary objects through
 * FixTempObjectsCommand inside a sheet multi-entry section, often after an online DRC check that
 * can block the commit. The footprint, IPC footprint and image modes commit on a single click, and
 * every handler returns OperationResult.Canceled.
 */
using Renrano.Command.PCB.CommandMode;
using Renrano.Data.Interface;
using Renrano.Data.PCB;
using Renrano.Data.PCB.Helper;
using Renrano.Interface.Manager;
using Renrano.Type;
using Renrano.Utility.Extension;
using Renrano.Utility.Type;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Security.Policy;
using Renrano.Utility.BindingConverter;

namespace Renrano.Command.PCB.DetailCommand
{
    /// <summary>
    /// Cutout作成用
    /// </summary>
    internal sealed class CreateCutoutMode : PressModeBase
    {
        /// <summary>
        /// Instance
        /// </summary>
        private static CreateCutoutMode singleton;

        /// <summary>
        /// Private so that the only instance comes from GetInstance.
        /// </summary>
        private CreateCutoutMode()
        {

        }

        /// <summary>
        /// Instance
        /// </summary>
        public static CreateCutoutMode GetInstance()
        {
            // The instance is created on the first call and the same object is returned
            // afterwards; it holds no fields besides this reference, so all progress lives in moc.
            if (singleton is null)
            {
                singleton = new CreateCutoutMode();
            }

            return singleton;
        }

        /// <summary>
        /// コマンドの種類
        /// </summary>
        public override PCBDetailCmdExecuteType CommandType
        {
            get
            {
                return PCBDetailCmdExecuteType.CREATE_CUTOUT;
            }
        }

        /// <summary>
        /// Drives cutout creation as a state machine over CreatingMode. In Routed, a click takes a
        /// target from the first navigation object and moves to UnRouted. In UnRouted, it starts a
        /// cutout with three vertices at the click and moves to Routing. In Routing, it closes the
        /// outline or appends two vertices. Other modes only refresh.
        /// </summary>
        public override OperationResult HandleMouseDown(IPCBDataCore moc, int x, int y, DetailCommandModeManager communicator)
        {
            // Screen x,y become logical board coordinates, and every vertex below uses these
            // logical values.
            PointL logicPoint = moc.GetLogicPoint(new Point(x, y)); ;
            PCBEnvironment.PCBCreatingMode creatingMode = moc.Environment.CreatingMode;
            switch (creatingMode)
            {
                case PCBEnvironment.PCBCreatingMode.Routed:
                    // With no navigation object present, the click only refreshes and the mode
                    // stays Routed.
                    if (moc.TempDataManager.NavigationObjects.Count > 0)
                    {
                        // Only the first navigation object is used, even when several are present.
                        NavigationObject navigationObject = moc.TempDataManager.NavigationObjects.First();
                        // The target ID is stored in the environment before the temporary data is
                        // cleared, so it outlives the Clear below.
                        moc.Environment.CreatingVoidTargetID = navigationObject.TargetID;
                        moc.Environment.CreatingMode = PCBEnvironment.PCBCreatingMode.UnRouted;
                        moc.TempDataManager.Clear(true);
                        // navigationObject is held in a local, so its layer can still be read
                        // after the clear. The current layer becomes the target's layer, which the
                        // UnRouted step then assigns to the new cutout.
                        moc.CommandManager.Commands.SetCurrentLayer.Exucecute(navigationObject.TargetObject.SharedLayer);
                    }

                    break;
                case PCBEnvironment.PCBCreatingMode.UnRouted:
                    moc.RaiseGeneralNotifyEvent(string.Empty);
                    // The cutout takes CurrentLayer, which the Routed step may have just changed.
                    Cutout cutout = new Cutout
                    {
                        Layer = moc.Environment.CurrentLayer,
                    };

                    // It is added to temporary objects first, and the Routing step later finds it
                    // again through CutoutIDs.
                    moc.TempDataManager.Objects.Add(cutout);
                    // All three vertices start at the click point; vertex 0 is the start that the
                    // closing check compares against. For example, a click at logical (100, 200)
                    // gives [(100,200), (100,200), (100,200)].
                    cutout.SharedPathVertexes.Add(new LinePathVertex(logicPoint.X, logicPoint.Y));
                    cutout.SharedPathVertexes.Add(new LinePathVertex(logicPoint.X, logicPoint.Y));
                    cutout.SharedPathVertexes.Add(new LinePathVertex(logicPoint.X, logicPoint.Y));
                    // Routing makes the next click extend or close this outline instead of
                    // starting another one.
                    moc.Environment.CreatingMode = PCBEnvironment.PCBCreatingMode.Routing;
                    break;
                case PCBEnvironment.PCBCreatingMode.Routing:

                    // The outline being drawn is the first ID in CutoutIDs, and First() throws if
                    // temporary objects hold no cutout, so this step depends on UnRouted having
                    // added one.
                    AbstractData cur = moc.TempDataManager.Objects[moc.TempDataManager.Objects.CutoutIDs.First()];
                    ////終了チェック
                    if (cur.SharedPathVertexes[0].SharedPointX == logicPoint.X && cur.SharedPathVertexes[0].SharedPointY == logicPoint.Y)
                    {
                        // The click closes the outline only when it exactly equals vertex 0, e.g.
                        // start (100,200) and click (100,200). A click at (101,200) falls through
                        // and adds vertices. Closing is forwarded as a double-click, and the
                        // method returns without adding vertices or refreshing.
                        moc.CommandManager.Commands.DoubleClick.Exucecute();
                        return OperationResult.Canceled;
                    }

                    // If IsHitTailVertexes reports any hit for the current vertex list, the click
                    // is dropped: nothing is added and no refresh is requested.
                    if (PathVertexLogic.IsHitTailVertexes(cur.SharedPathVertexes.ToList()).Count > 0)
                    {
                        return OperationResult.Canceled;
                    }

                    // Each accepted click appends two vertices at the click point. For example, a
                    // click at (300,200) after the first three vertices gives five, with the last
                    // two at (300,200).
                    cur.SharedPathVertexes.Add(new LinePathVertex(logicPoint.X, logicPoint.Y));
                    cur.SharedPathVertexes.Add(new LinePathVertex(logicPoint.X, logicPoint.Y));
                    break;
                case PCBEnvironment.PCBCreatingMode.OnlineFirstCheck:
                    break;
                case PCBEnvironment.PCBCreatingMode.Online:
                    break;
                case PCBEnvironment.PCBCreatingMode.Void:
                    break;
                default:
                    break;
            }

            // Reached by every path that did not return early, including the modes with no action.
            moc.CommandManager.Commands.Refresh.Exucecute();
            return OperationResult.Canceled;
        }
    }
    /// <summary>
    /// DesignRuleArea作成用
    /// </summary>
    internal sealed class CreateDesignRuleAreaMode : PressModeBase
    {
        /// <summary>
        /// Instance
        /// </summary>
        private static CreateDesignRuleAreaMode singleton;

        private CreateDesignRuleAreaMode()
        {

        }

        /// <summary>
        /// Instance
        /// </summary>
        public static CreateDesignRuleAreaMode GetInstance()
        {
            if (singleton is null)
            {
                singleton = new CreateDesignRuleAreaMode();
            }

            return singleton;
        }

        /// <summary>
        /// コマンドの種類
        /// </summary>
        public override PCBDetailCmdExecuteType CommandType
        {
            get
            {
                return PCBDetailCmdExecuteType.CREATE_DESIGNRULEAREA;
            }
        }

        /// <summary>
        /// Drives design rule area creation. In Routed, a click starts a new area with three
        /// vertices at the click point. In Routing, a click closes the outline, stores snap
        /// candidates, or appends two vertices. Unlike the cutout mode, the assignment after the
        /// switch sets CreatingMode to Routing for every case that falls through, including
        /// UnRouted and the modes with no action.
        /// </summary>
        public override OperationResult HandleMouseDown(IPCBDataCore moc, int x, int y, DetailCommandModeManager communicator)
        {
            PointL logicPoint = moc.GetLogicPoint(new Point(x, y)); ;
            PCBEnvironment.PCBCreatingMode creatingMode = moc.Environment.CreatingMode;
            switch (creatingMode)
            {
                case PCBEnvironment.PCBCreatingMode.Routed:
                    // The selection is cleared before the new area joins the temporary objects.
                    moc.TempDataManager.SelectedObjects.Clear();
                    // The area's layer is CurrentLayer at the time of the first click.
                    DesignRuleArea designRuleArea = new DesignRuleArea
                    {
                        Layer = moc.Environment.CurrentLayer,
                    };

                    moc.TempDataManager.Objects.Add(designRuleArea);
                    // Three vertices start at the click point, and vertex 0 is the start used by
                    // the closing check in Routing.
                    designRuleArea.SharedPathVertexes.Add(new LinePathVertex(logicPoint.X, logicPoint.Y));
                    designRuleArea.SharedPathVertexes.Add(new LinePathVertex(logicPoint.X, logicPoint.Y));
                    designRuleArea.SharedPathVertexes.Add(new LinePathVertex(logicPoint.X, logicPoint.Y));
                    // The mode is not changed here; the assignment after the switch moves Routed
                    // to Routing.
                    break;
                case PCBEnvironment.PCBCreatingMode.UnRouted:
                    break;
                case PCBEnvironment.PCBCreatingMode.Routing:
                    // Candidates from an earlier click are cleared first, so the list holds only
                    // what this click finds.
                    moc.TempDataManager.NavigationObjects.Clear();
                    // First() on DesignRuleAreaIDs throws when no area is present, so this step
                    // depends on Routed having added one.
                    AbstractData cur = moc.TempDataManager.Objects[moc.TempDataManager.Objects.DesignRuleAreaIDs.First()];
                    //終了チェック
                    if (cur.SharedPathVertexes[0].SharedPointX == logicPoint.X && cur.SharedPathVertexes[0].SharedPointY == logicPoint.Y)
                    {
                        // A click that exactly equals vertex 0 closes the outline through the
                        // double-click command. It returns before any refresh and before the mode
                        // assignment after the switch.
                        moc.CommandManager.Commands.DoubleClick.Exucecute();
                        return OperationResult.Canceled;
                    }

                    // The hits are kept as a list, not only counted, so they can be stored as
                    // navigation objects below.
                    List<NavigationObject> navigationObjects = PathVertexLogic.IsHitTailVertexes(cur.SharedPathVertexes.ToList());
                    //もしnavigationObjectsが有った場合は、クリックした位置を確定せず、スナップを確定させて保存しておく
                    //１点目を置きなおす時とは処理を分けた方が良いが、被ってる部分も多いし
                    //果たして1点目を置きなおすなんて仕様が必要かと言うとわからないし、まだDRAの要件が脆弱なので
                    //敢えて同一分岐のままここに保留しておく
                    if (navigationObjects.Count > 0)
                    {
                        //1st Snap
                        moc.TempDataManager.NavigationObjects.AddRange(navigationObjects);
                        // Refreshing here draws the stored candidates. Returning skips adding
                        // vertices and skips the mode assignment after the switch.
                        moc.CommandManager.Commands.Refresh.Exucecute();
                        return OperationResult.Canceled;
                    }

                    // Each accepted click appends two vertices at the click point, as in the
                    // cutout mode.
                    cur.SharedPathVertexes.Add(new LinePathVertex(logicPoint.X, logicPoint.Y));
                    cur.SharedPathVertexes.Add(new LinePathVertex(logicPoint.X, logicPoint.Y));

                    break;
                case PCBEnvironment.PCBCreatingMode.OnlineFirstCheck:
                    break;
                case PCBEnvironment.PCBCreatingMode.Online:
                    break;
                case PCBEnvironment.PCBCreatingMode.Void:
                    break;
                default:
                    break;
            }

            // Every case that reaches this line ends in Routing, whatever mode it started in.
            moc.Environment.CreatingMode = PCBEnvironment.PCBCreatingMode.Routing;
            moc.CommandManager.Commands.Refresh.Exucecute();

            return OperationResult.Canceled;
        }
    }

    /// <summary>
    /// DistanceDimension作成用
    /// </summary>
    internal sealed class CreateDistanceDimensionMode : PressModeBase
    {
        /// <summary>
        /// Instance
        /// </summary>
        private static CreateDistanceDimensionMode singleton;

        private CreateDistanceDimensionMode()
        {

        }

        /// <summary>
        /// Instance
        /// </summary>
        public static CreateDistanceDimensionMode GetInstance()
        {
            if (singleton is null)
            {
                singleton = new CreateDistanceDimensionMode();
            }

            return singleton;
        }

        /// <summary>
        /// コマンドの種類
        /// </summary>
        public override PCBDetailCmdExecuteType CommandType
        {
            get
            {
                return PCBDetailCmdExecuteType.CREATE_DISTANCEDIMENSION;
            }
        }

        /// <summary>
        /// Builds a distance dimension over three clicks. Routed picks and checks the first object.
        /// UnRouted picks and checks a different second object and creates the dimension in
        /// temporary data. OnlineFirstCheck runs online DRC and commits. The first pick travels
        /// between clicks in Environment.FirstDimensionNavigaterProperty.
        /// </summary>
        public override OperationResult HandleMouseDown(IPCBDataCore moc, int x, int y, DetailCommandModeManager communicator)
        {
            // The mode setting for the current command type supplies the target layer, point
            // types, dimension type and thickness used below.
            AbstractModeSetting modeSetting = moc.Environment.GetModeSetting(moc.CommandManager.CurrentType);
            PCBEnvironment.PCBCreatingMode creatingMode = moc.Environment.CreatingMode;
            switch (creatingMode)
            {
                case PCBEnvironment.PCBCreatingMode.Routed:
                    // The picked object comes from GetNavigationPropertyCommand; this handler
                    // never reads x and y.
                    NavigationObject firstNavigationObject = GetNavigationPropertyCommand.Instance.Execute(moc);
                    // With nothing picked, the click is ignored and the mode stays Routed.
                    if (firstNavigationObject == null)
                    {
                        return OperationResult.Canceled;
                    }

                    AbstractData target = moc.DataManager.DataDictionary[firstNavigationObject.TargetID];

                    #region Padstackのチェック

                    // A pad or via stack must contain the mode's target layer. Without it, the
                    // stack is accepted only when the target layer type is the drill layer and the
                    // stack has a drill. For example, a stack lacking the layer with a drill
                    // target type and a non-null SharedDrill passes, while the same stack with any
                    // other type is rejected.
                    if (ShapeChecker.Instance.IsPadStackShape(target) || ShapeChecker.Instance.IsViaStackShape(target))
                    {
                        int targetLayer = modeSetting.SharedTargetLayer;
                        string targetLayerType = modeSetting.SharedTargetLayerType;
                        PadStack targetPadStack = target as PadStack;
                        if (!targetPadStack.ContainsLayer(targetLayer, targetLayerType))
                        {
                            if (targetLayerType == LayerType.DrillLayerName())
                            {
                                if (targetPadStack.SharedDrill == null)
                                {
                                    return OperationResult.Canceled;
                                }
                            }
                            else
                            {
                                return OperationResult.Canceled;
                            }
                        }
                    }

                    #endregion Padstackのチェック

                    // 1回目を選択
                    moc.CommandManager.Commands.SelectObjects.Exucecute(new int[] { firstNavigationObject.TargetID });
                    // The first pick is kept in the environment so the next click can reject
                    // duplicates and read its layer.
                    moc.Environment.FirstDimensionNavigaterProperty = firstNavigationObject;
                    // UnRouted here means the first object is chosen and the second is awaited.
                    moc.Environment.CreatingMode = PCBEnvironment.PCBCreatingMode.UnRouted;
                    break;
                case PCBEnvironment.PCBCreatingMode.UnRouted:
                    NavigationObject navigationObject = GetNavigationPropertyCommand.Instance.Execute(moc);
                    if (navigationObject == null)
                    {
                        return OperationResult.Canceled;
                    }

                    #region 重複チェック

                    // The click is rejected when no first pick is stored or when the same object
                    // is picked twice. For example, TargetID 42 followed by 42 cancels and stays
                    // in UnRouted.
                    if (moc.Environment.FirstDimensionNavigaterProperty == null || moc.Environment.FirstDimensionNavigaterProperty.TargetID == navigationObject.TargetID)
                    {
                        return OperationResult.Canceled;
                    }
                    // Both ends are read from the main data dictionary by ID, not from temporary
                    // data.
                    AbstractData first = moc.DataManager.DataDictionary[moc.Environment.FirstDimensionNavigaterProperty.TargetID];
                    AbstractData second = moc.DataManager.DataDictionary[navigationObject.TargetID];
                    #endregion 重複チェック

                    #region Padstackのチェック

                    // The same stack layer check runs here for the second object only, since the
                    // first was checked when it was picked.
                    if (ShapeChecker.Instance.IsPadStackShape(second) || ShapeChecker.Instance.IsViaStackShape(second))
                    {
                        int tempTargetLayer = modeSetting.SharedTargetLayer;
                        string tempTargetLayerType = modeSetting.SharedTargetLayerType;
                        PadStack padStack = second as PadStack;
                        if (!padStack.ContainsLayer(tempTargetLayer, tempTargetLayerType))
                        {
                            if (tempTargetLayerType == LayerType.DrillLayerName())
                            {
                                if (padStack.SharedDrill == null)
                                {
                                    return OperationResult.Canceled;
                                }
                            }
                            else
                            {
                                return OperationResult.Canceled;
                            }
                        }
                    }

                    #endregion Padstackのチェック

                    // Each end that has no configured target point type falls back to CenterPoint
                    // on its own.
                    TargetPointType firstTargetPointType = modeSetting.SharedDimensionTargetPointType ?? TargetPointType.CenterPoint;
                    TargetPointType secondTargetPointType = modeSetting.SharedDimensionTargetPointType2 ?? TargetPointType.CenterPoint;

                    // Snap mode is set to Grid whenever the dimension is created.
                    moc.Environment.SnapMode = PCBEnvironment.PCBSnapMode.Grid;
                    // The dimension arguments are placed at GetOldPoint, not at the click.
                    PointL oldPoint = moc.GetOldPoint();
                    // When modeSetting is not an ICreateLayerSetting, the dimension goes on the
                    // current layer and layer type.
                    var (currentLayer, currentLayerType) = (modeSetting as ICreateLayerSetting)?.GetCreateLayer(moc.Environment.LayerSetting) ?? (moc.Environment.CurrentLayer, moc.Environment.CurrentLayerType);

                    // Each end defaults to its object's own layer. A PadStack end instead uses the
                    // layer recorded in its navigation object when it was picked.
                    int firstLayer = first.SharedLayer;
                    string firstLayerType = first.SharedLayerType;
                    int secondLayer = second.SharedLayer;
                    string secondLayerType = second.SharedLayerType;
                    if (first is PadStack)
                    {
                        firstLayer = moc.Environment.FirstDimensionNavigaterProperty.TargetLayer;
                        firstLayerType = moc.Environment.FirstDimensionNavigaterProperty.TargetLayerType;
                    }

                    if (second is PadStack)
                    {
                        secondLayer = navigationObject.TargetLayer;
                        secondLayerType = navigationObject.TargetLayerType;
                    }

                    var unitType = moc.Environment.Unit.ToUnitType();
                    var arg = AbstractDimension.CreateArguments(
                        modeSetting,
                        unitType,
                        oldPoint.X,
                        oldPoint.Y,
                        currentLayer,
                        currentLayerType);

                    // The line thickness is set on the arguments after CreateArguments has built
                    // them.
                    arg.DimensionLineThickness = modeSetting.GetThickness(moc);
                    // The dimension receives each end as an object ID with a point type and a
                    // layer.
                    DistanceDimension distanceDimension = new DistanceDimension(arg,
                          modeSetting.SharedLengthDimensionType,
                          first.ID,
                          firstTargetPointType,
                          second.ID,
                          secondTargetPointType,
                          firstLayer,
                          firstLayerType,
                          secondLayer,
                          secondLayerType);

                    // 2回目を選択
                    moc.CommandManager.Commands.SelectObjects.Exucecute(new int[] { navigationObject.TargetID });
                    // The dimension exists only in temporary data until the next click commits it.
                    moc.TempDataManager.Objects.Add(distanceDimension);
                    // The next click goes to the DRC-and-commit step.
                    moc.Environment.CreatingMode = PCBEnvironment.PCBCreatingMode.OnlineFirstCheck;
                    break;
                case PCBEnvironment.PCBCreatingMode.OnlineFirstCheck:
                    // A true result from Check blocks the commit: navigation objects are cleared,
                    // the view refreshes, and the mode stays OnlineFirstCheck so a later click
                    // tries again.
                    if (new DRC2.OnlineDRC(moc).Check())
                    {
                        moc.TempDataManager.NavigationObjects.Clear();
                        moc.CommandManager.Commands.Refresh.Exucecute();
                        return OperationResult.Canceled;
                    }
                    // The commit runs inside a sheet multi-entry section that the using block
                    // disposes.
                    using (moc.CreateSection_SheetMultiEntryCommand())
                    {
                        FixTempObjectsCommand.Instance.Execute(moc);
                    }

                    // After the commit, temporary data and any color filter are cleared and the
                    // mode returns to Routed, so the next click starts a new dimension.
                    moc.TempDataManager.Clear(true);
                    moc.Environment.ColorFilter?.Clear();
                    moc.Environment.CreatingMode = PCBEnvironment.PCBCreatingMode.Routed;
                    moc.CommandManager.Commands.Refresh.Exucecute();
                    break;
                case PCBEnvironment.PCBCreatingMode.Routing:
                    break;
                case PCBEnvironment.PCBCreatingMode.Online:
                    break;
                case PCBEnvironment.PCBCreatingMode.Void:
                    break;
                default:
                    break;
            }

            // Only the OnlineFirstCheck paths refresh; the first two clicks return without one.
            return OperationResult.Canceled;
        }
    }

    /// <summary>
    /// Fp編集作成用
    /// </summary>
    internal sealed class CreateFootprintMode : PressModeBase
    {
        /// <summary>
        /// Instance
        /// </summary>
        private static CreateFootprintMode singleton;

        private CreateFootprintMode()
        {

        }

        /// <summary>
        /// Instance
        /// </summary>
        public static CreateFootprintMode GetInstance()
        {
            if (singleton is null)
            {
                singleton = new CreateFootprintMode();
            }

            return singleton;
        }

        /// <summary>
        /// コマンドの種類
        /// </summary>
        public override PCBDetailCmdExecuteType CommandType
        {
            get
            {
                return PCBDetailCmdExecuteType.CREATE_FOOTPRINT;
            }
        }

        /// <summary>
        /// Works on a single click and ignores CreatingMode and the click position. If online DRC
        /// passes, it commits the temporary objects, then assigns references and resets instance
        /// IDs on the temporary data. Last, it raises a property change with the footprint mode.
        /// </summary>
        public override OperationResult HandleMouseDown(IPCBDataCore moc, int x, int y, DetailCommandModeManager communicator)
        {
            var resultOnlineDRC = new DRC2.OnlineDRC(moc).Check();

            // A true result from Check stops here with only a refresh, leaving the temporary data
            // uncommitted.
            if (resultOnlineDRC)
            {
                moc.CommandManager.Commands.Refresh.Exucecute();
                return OperationResult.Canceled;
            }

            using (moc.CreateSection_SheetMultiEntryCommand())
            {
                FixTempObjectsCommand.Instance.Execute(moc);
            }

            // 再生成IDステム IDをふり直すことで、バッティングを防ぎます
            SetUniqeReferenceToTempObjectsCommand.Instance.SetUniqReferenceForPreview(moc);
            ResetInstanceIDCommand.Instance.Execute(moc.TempDataManager);

            // ここに、設計画面を開くための処理が入ります
            moc.Environment.Mode.OnPropertyChanged(PCBModeList.Instance.PCBFootprintMode);
            moc.CommandManager.Commands.Refresh.Exucecute();

            return OperationResult.Canceled;
        }
    }

    /// <summary>
    /// FreeDimension作成用
    /// </summary>
    internal sealed class CreateFreeDimensionMode : PressModeBase
    {
        /// <summary>
        /// Instance
        /// </summary>
        private static CreateFreeDimensionMode singleton;

        private CreateFreeDimensionMode()
        {

        }

        /// <summary>
        /// Instance
        /// </summary>
        public static CreateFreeDimensionMode GetInstance()
        {
            if (singleton is null)
            {
                singleton = new CreateFreeDimensionMode();
            }

            return singleton;
        }

        /// <summary>
        /// コマンドの種類
        /// </summary>
        public override PCBDetailCmdExecuteType CommandType
        {
            get
            {
                return PCBDetailCmdExecuteType.CREATE_FREEDIMENSION;
            }
        }

        /// <summary>
        /// Builds a free dimension over three clicks. Routed creates it in temporary data with both
        /// ends at the click. UnRouted runs online DRC and only moves to OnlineFirstCheck.
        /// OnlineFirstCheck runs DRC again and commits. The click position is used only in Routed.
        /// </summary>
        public override OperationResult HandleMouseDown(IPCBDataCore moc, int x, int y, DetailCommandModeManager communicator)
        {
            var (logicX, logicY) = moc.GetLogicPoint(new Point(x, y));

            PCBEnvironment.PCBCreatingMode creatingMode = moc.Environment.CreatingMode;
            switch (creatingMode)
            {
                case PCBEnvironment.PCBCreatingMode.Routed:
                    // The mode setting is read only in this step, and it supplies layer,
                    // arguments, dimension type and thickness.
                    AbstractModeSetting modeSetting = moc.Environment.GetModeSetting(moc.CommandManager.CurrentType);
                    var (currentLayer, currentLayerType) = (modeSetting as ICreateLayerSetting)?.GetCreateLayer(moc.Environment.LayerSetting) ?? (moc.Environment.CurrentLayer, moc.Environment.CurrentLayerType);
                    var unitType = moc.Environment.Unit.ToUnitType();

                    var arg = AbstractDimension.CreateArguments(
                        modeSetting,
                        unitType,
                        logicX,
                        logicY,
                        currentLayer,
                        currentLayerType);

                    arg.DimensionLineThickness = modeSetting.GetThickness(moc);
                    // Both ends start at the click point. For example, a click at logical (50, 80)
                    // creates a dimension from (50,80) to (50,80), with its arguments placed at
                    // the same point.
                    moc.TempDataManager.Objects.Add(
                     new FreeDimension(arg,
                     modeSetting.SharedLengthDimensionType,
                     logicX,
                     logicY,
                     logicX,
                     logicY));

                    moc.Environment.CreatingMode = PCBEnvironment.PCBCreatingMode.UnRouted;
                    break;
                case PCBEnvironment.PCBCreatingMode.UnRouted:
                    // A true result keeps the mode at UnRouted, so the same click can be repeated.
                    if (new DRC2.OnlineDRC(moc).Check())
                    {
                        moc.CommandManager.Commands.Refresh.Exucecute();
                        return OperationResult.Canceled;
                    }

                    // Passing DRC only moves the mode forward; nothing is committed until the next
                    // click.
                    moc.Environment.CreatingMode = PCBEnvironment.PCBCreatingMode.OnlineFirstCheck;
                    break;
                case PCBEnvironment.PCBCreatingMode.OnlineFirstCheck:
                    // The same DRC gate is applied again before committing.
                    if (new DRC2.OnlineDRC(moc).Check())
                    {
                        moc.CommandManager.Commands.Refresh.Exucecute();
                        return OperationResult.Canceled;
                    }

                    using (moc.CreateSection_SheetMultiEntryCommand())
                    {
                        FixTempObjectsCommand.Instance.Execute(moc);
                    }

                    // Only the temporary objects collection is emptied before the mode returns to
                    // Routed for a new dimension.
                    moc.TempDataManager.Objects.Clear();
                    moc.Environment.CreatingMode = PCBEnvironment.PCBCreatingMode.Routed;
                    break;
                case PCBEnvironment.PCBCreatingMode.Routing:
                    break;
                case PCBEnvironment.PCBCreatingMode.Online:
                    break;
                case PCBEnvironment.PCBCreatingMode.Void:
                    break;
                default:
                    break;
            }

            // Runs for every path that did not return early.
            moc.CommandManager.Commands.Refresh.Exucecute();

            return OperationResult.Canceled;
        }
    }

    /// <summary>
    /// Image作成用
    /// </summary>
    internal sealed class CreateImageMode : PressModeBase
    {
        /// <summary>
        /// Instance
        /// </summary>
        private static CreateImageMode singleton;

        private CreateImageMode()
        {

        }

        /// <summary>
        /// Instance
        /// </summary>
        public static CreateImageMode GetInstance()
        {
            if (singleton is null)
            {
                singleton = new CreateImageMode();
            }

            return singleton;
        }

        /// <summary>
        /// コマンドの種類
        /// </summary>
        public override PCBDetailCmdExecuteType CommandType
        {
            get
            {
                return PCBDetailCmdExecuteType.CREATE_IMAGE;
            }
        }

        /// <summary>
        /// Commits whatever is in temporary data on every click, with no DRC check and no mode
        /// change; the click position is not used.
        /// </summary>
        public override OperationResult HandleMouseDown(IPCBDataCore moc, int x, int y, DetailCommandModeManager communicator)
        {
            using (moc.CreateSection_SheetMultiEntryCommand())
            {
                FixTempObjectsCommand.Instance.Execute(moc);
            }

            moc.CommandManager.Commands.Refresh.Exucecute();

            return OperationResult.Canceled;
        }
    }

    /// <summary>
    /// Ipc Fp編集作成用
    /// </summary>
    internal sealed class CreateIpcFootprintMode : PressModeBase
    {
        /// <summary>
        /// Instance
        /// </summary>
        private static CreateIpcFootprintMode singleton;

        private CreateIpcFootprintMode()
        {

        }

        /// <summary>
        /// Instance
        /// </summary>
        public static CreateIpcFootprintMode GetInstance()
        {
            if (singleton is null)
            {
                singleton = new CreateIpcFootprintMode();
            }

            return singleton;
        }

        /// <summary>
        /// コマンドの種類
        /// </summary>
        public override PCBDetailCmdExecuteType CommandType
        {
            get
            {
                return PCBDetailCmdExecuteType.CREATE_IPCFOOTPRINT;
            }
        }

        /// <summary>
        /// Follows the same DRC, commit, reference and ID sequence as the footprint mode, but
        /// raises the property change with the IPC footprint mode.
        /// </summary>
        public override OperationResult HandleMouseDown(IPCBDataCore moc, int x, int y, DetailCommandModeManager communicator)
        {
            var resultOnlineDRC = new DRC2.OnlineDRC(moc).Check();

            // A true result from Check stops here with only a refresh, leaving the temporary data
            // uncommitted.
            if (resultOnlineDRC)
            {
                moc.CommandManager.Commands.Refresh.Exucecute();
                return OperationResult.Canceled;
            }

            using (moc.CreateSection_SheetMultiEntryCommand())
            {
                FixTempObjectsCommand.Instance.Execute(moc);
            }

            // 再生成IDステム IDをふり直すことで、バッティングを防ぎます
            SetUniqeReferenceToTempObjectsCommand.Instance.SetUniqReferenceForPreview(moc);
            ResetInstanceIDCommand.Instance.Execute(moc.TempDataManager);

            // ここに、設計画面を開くための処理が入ります
            moc.Environment.Mode.OnPropertyChanged(PCBModeList.Instance.PCBIPCFootprintMode);
            moc.CommandManager.Commands.Refresh.Exucecute();

            return OperationResult.Canceled;
        }
    }
}
