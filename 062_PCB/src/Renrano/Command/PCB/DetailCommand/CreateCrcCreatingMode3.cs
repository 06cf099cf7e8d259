/*
 * Five singleton mouse-down handlers turn a series of clicks into a new PCB object: a circular
 * assembly area, a circular cutout inside a void, a circular copper pour, an angle dimension
 * between two objects, and a three-point arc. They share no fields with each other; each click's
 * progress is kept in data.Environment.CreatingMode, which every handler reads to choose a step
 * and then advances (Command, then AddPoint1, then AddPoint2 where used). Preview objects live in
 * data.TempDataManager.Objects until a final click commits them, for most modes through
 * FixTempObjectsCommand inside data.CreateSection_SheetMultiEntryCommand(). The first click point
 * is stored in data.Environment.CircleFirstClickPoint, so the circle modes can ignore a finishing
 * click on that same point.
 */
using Renrano.Data.Interface;
using Renrano.Data.PCB;
using Renrano.Interface.Manager;
using Renrano.Type;
using Renrano.Utility;
using Renrano.Utility.CSharp;
using Renrano.Utility.Extension;
using Renrano.Utility.Type;
using System.Drawing;
using System.Linq;

namespace Renrano.Command.PCB.DetailCommand
{
    /// <summary>
    /// Creates a circular assembly area.
    /// </summary>
    internal sealed class CreateCircleAssemblyAreaMode : PressModeBase
    {
        #region Singleton
        /// <summary>
        /// Created on the first GetInstance call and reused after that; the class keeps no
        /// per-drawing fields, so all click progress must live in data.Environment.
        /// </summary>
        private static CreateCircleAssemblyAreaMode _instance;
        private CreateCircleAssemblyAreaMode() { }
        public static CreateCircleAssemblyAreaMode GetInstance()
        {
            if (_instance == null)
            {
                _instance = new CreateCircleAssemblyAreaMode();
            }
            return _instance;
        }
        #endregion

        #region Public Method
        /// <summary>
        /// Two clicks: the first adds a preview AssemblyArea holding one ArcPathVertex at the click
        /// and moves to AddPoint1; the second closes the circle and commits it. The vertex's radius
        /// is not written here but read back on the second click.
        /// </summary>
        public override OperationResult HandleMouseDown(IPCBDataCore data, int x, int y, Renrano.Command.PCB.CommandMode.DetailCommandModeManager commandMode)
        {
            // The mode setting supplies the height given to the new area.
            var modeSetting = data.Environment.GetModeSetting(data.CommandManager.CurrentType);
            // Despite its name, screen_point holds logic coordinates from GetLogicPoint, and every
            // position stored below uses them.
            PointL screen_point = data.GetLogicPoint(new Point(x, y));
            switch (data.Environment.CreatingMode)
            {
                case PCBEnvironment.PCBCreatingMode.Command:
                    // Clears the selection so that nothing selected earlier stays selected
                    // alongside the new preview.
                    data.TempDataManager.SelectedObjects.Clear();
                    var DixHandle = new AssemblyArea(Renrano.Utility.Identifier.IDManagerPCB.Instance.GetUniqueID(), modeSetting.SharedHeight, data.Environment.CurrentLayer);
                    data.TempDataManager.Objects.Add(DixHandle);
                    DixHandle.SharedPathVertexes.Add(new ArcPathVertex(screen_point.X, screen_point.Y, 0, screen_point.X, screen_point.Y, screen_point.X, screen_point.Y, false));
                    // Stored so that the second click can be ignored when it lands exactly on the
                    // first one.
                    data.Environment.CircleFirstClickPoint = screen_point;
                    data.Environment.CreatingMode = PCBEnvironment.PCBCreatingMode.AddPoint1;
                    break;
                case PCBEnvironment.PCBCreatingMode.AddPoint1:
                    // A click at the first point leaves the mode at AddPoint1 and only refreshes,
                    // so the user can click again.
                    if (data.Environment.CircleFirstClickPoint == screen_point)
                    {
                        break;
                    }
                    // Expects the preview area added by the Command step; with no assembly area
                    // among the temp objects, First() throws InvalidOperationException.
                    var aa = data.TempDataManager.Objects[data.TempDataManager.Objects.AllAssemblyAreaIDs.First()];
                    var ab = aa.SharedPathVertexes.First();
                    // Start and end X are both set to center X plus radius, so the arc starts and
                    // ends on the same point and forms a full circle. For a center of (100, 50)
                    // and radius 30, both become 130; Y values are left unchanged.
                    ab.SharedStartPointX = ab.SharedPointX + ab.SharedRadius;
                    ab.SharedEndPointX = ab.SharedPointX + ab.SharedRadius;
                    // With a radius under 1, nothing is committed: the path is converted to lines
                    // for the navigation display, and the handler returns with the preview kept
                    // and the mode still AddPoint1.
                    if (ab.SharedRadius < 1)
                    {
                        data.TempDataManager.NavigationObjects.AddRange(PathVertexLogic.ConvertPathToLine(aa.SharedPathVertexes.ToList()));
                        data.CommandManager.Commands.Refresh.Exucecute();
                        return OperationResult.COMPLETE;
                    }
                    // The using block makes the commit one multi-entry command section.
                    using (data.CreateSection_SheetMultiEntryCommand())
                    {
                        // arr holds the IDs of the committed objects; the first ID is looked up in
                        // DataManager and passed to AddHandle.
                        var arr = FixTempObjectsCommand.Instance.Execute(data);

                        if (arr.Count > 0)
                        {
                            data.TempDataManager.AddHandle(data.DataManager.Objects[arr.First()]);
                        }
                    }
                    data.CommandManager.Commands.Refresh.Exucecute();
                    // Temp objects are cleared only after the commit, and the mode goes back to
                    // Command so the next click starts a new area.
                    data.TempDataManager.Objects.Clear();
                    data.Environment.CreatingMode = PCBEnvironment.PCBCreatingMode.Command;
                    break;
            }
            // Runs for every step that did not return early, including the ignored same-point
            // click.
            data.CommandManager.Commands.Refresh.Exucecute();
            return OperationResult.COMPLETE;

        }
        #endregion

        #region Public Properties
        /// <summary>
        /// Fixed command type reported for the circular assembly area mode.
        /// </summary>
        public override PCBDetailCmdExecuteType CommandType
        {
            get { return PCBDetailCmdExecuteType.CREATE_CIRCLE_ASSEMBLYAREA; }
        }
        #endregion
    }

    /// <summary>
    /// Creates a circular cutout inside a void.
    /// </summary>
    internal sealed class CreateCircleCutoutMode : PressModeBase
    {
        #region Singleton
        private static CreateCircleCutoutMode _instance;
        private CreateCircleCutoutMode() { }
        public static CreateCircleCutoutMode GetInstance()
        {
            if (_instance == null)
            {
                _instance = new CreateCircleCutoutMode();
            }
            return _instance;
        }
        #endregion
        /// <summary>
        /// Three steps: the Command click picks a host void from the navigation objects, the
        /// AddPoint1 click places a preview cutout, and the AddPoint2 click builds, checks and
        /// commits the cutout. The host ID is kept between cutouts.
        /// </summary>
        public override OperationResult HandleMouseDown(IPCBDataCore data, int x, int y, Renrano.Command.PCB.CommandMode.DetailCommandModeManager commandMode)
        {
            PointL screen_point = data.GetLogicPoint(new Point(x, y));
            switch (data.Environment.CreatingMode)
            {
                case PCBEnvironment.PCBCreatingMode.Command:
                    // The loop ends with break, so its body runs at most once and only when
                    // navigation objects exist; with none, the mode stays Command.
                    int max = data.TempDataManager.NavigationObjects.Count;
                    for (int i = 0; i < max; i++)
                    {
                        var AA = data.TempDataManager.NavigationObjects.First();
                        // The host void's ID is stored before TempDataManager.Clear(true), and AA
                        // keeps its own reference to the navigation object.
                        data.Environment.CreatingVoidTargetID = AA.TargetID;
                        data.Environment.CreatingMode = PCBEnvironment.PCBCreatingMode.AddPoint1;
                        data.TempDataManager.Clear(true);
                        // Switches to the host's layer, so the cutout preview created on the next
                        // click uses that layer as data.Environment.CurrentLayer.
                        data.CommandManager.Commands.SetCurrentLayer.Exucecute(AA.TargetObject.SharedLayer);
                        break;
                    }
                    break;
                case PCBEnvironment.PCBCreatingMode.AddPoint1:
                    // Sends an empty notification message.
                    data.RaiseGeneralNotifyEvent(string.Empty);
                    data.TempDataManager.SelectedObjects.Clear();
                    var DixHandle = data.Environment.GetModeSetting(data.CommandManager.CurrentType);
                    // The preview cutout takes the current layer, which the Command step set to
                    // the host's layer.
                    var Cutouthandle = new Cutout() { Layer = data.Environment.CurrentLayer };
                    data.TempDataManager.Objects.Add(Cutouthandle);
                    Cutouthandle.SharedPathVertexes.Add(new ArcPathVertex(screen_point.X, screen_point.Y, 0, screen_point.X, screen_point.Y, screen_point.X, screen_point.Y, false));
                    data.Environment.CircleFirstClickPoint = screen_point;
                    // Goes to AddPoint2, where the circle is finished; CircleFirstClickPoint above
                    // lets a click on the same point be ignored there.
                    data.Environment.CreatingMode = PCBEnvironment.PCBCreatingMode.AddPoint2;
                    break;
                case PCBEnvironment.PCBCreatingMode.AddPoint2:
                    if (data.Environment.CircleFirstClickPoint == screen_point)
                    {
                        break;
                    }
                    // A new Cutout, not the preview, is what gets committed;
                    // VoidCircleOutlineBuilder fills its outline. When the builder returns false,
                    // the handler returns with the mode still AddPoint2 and the preview still in
                    // place.
                    var newDix = new Cutout() { Layer = data.Environment.CurrentLayer };

                    if (!VoidCircleOutlineBuilder.GetInstance().BuildCircleOutline(data, newDix))
                    {
                        return OperationResult.COMPLETE;
                    }
                    // The same clearance vectors are used for the conflict check and passed to
                    // FixCutoutCommand.
                    Vectors Vec = newDix.GetClearanceVectors();
                    var HostID = data.Environment.CreatingVoidTargetID;
                    // On a conflict with the host void, the preview is dropped and the mode goes
                    // back to AddPoint1, so the user can place another center in the same host
                    // without picking it again.
                    if (RectangleCutoutCommand2.CheckVoidConflict(data, data.DataManager.Objects[HostID] as AbstractVoid, Vec, false))
                    {
                        data.TempDataManager.Objects.Clear();
                        data.TempDataManager.SelectedObjects.Clear();
                        data.Environment.CreatingMode = PCBEnvironment.PCBCreatingMode.AddPoint1;
                        data.CommandManager.Commands.Refresh.Exucecute();
                        return OperationResult.COMPLETE;
                    }
                    using (data.CreateSection_SheetMultiEntryCommand())
                    {
                        // The navigator objects are disposed by the nested using blocks, which
                        // wrap the one FixCutoutCommand call with one progress step.
                        using (var client = ProgressNavigator.CreateNavigator(null))
                        {
                            using (var sub = client.CreateSubNavigator(1, 1))
                            {
                                using (sub.IncStepCreateSubNavigator(1))
                                {
                                    FixCutoutCommand.Execute(data, newDix, Vec, HostID);
                                }
                            }
                        }

                        // Coppers listed in TempEnv.CoppersNeedToBeREcalced are re-poured inside
                        // the same section. The list is then cleared so the next cutout starts
                        // with it empty.
                        foreach (var n in data.Environment.TempEnv.CoppersNeedToBeREcalced)
                        {
                            PourToCopperCommand.Instance.Excecute(data, data.DataManager.Objects[n] as AbstractCopper, default(bool?), true);
                        }
                        data.Environment.TempEnv.CoppersNeedToBeREcalced.Clear();
                        // Highlights the host void after the change.
                        data.Environment.Highlite(data.DataManager.Objects[HostID], data);
                    }
                    data.TempDataManager.Objects.Clear();
                    data.TempDataManager.SelectedObjects.Clear();
                    // The mode goes back to AddPoint1, not Command, and CreatingVoidTargetID is
                    // kept, so more cutouts can be added to the same void one after another.
                    data.Environment.CreatingMode = PCBEnvironment.PCBCreatingMode.AddPoint1;
                    break;
            }

            data.CommandManager.Commands.Refresh.Exucecute();
            return OperationResult.COMPLETE;

        }

        #region Public Properties
        /// <summary>
        /// Fixed command type reported for the circular cutout mode.
        /// </summary>
        public override PCBDetailCmdExecuteType CommandType
        {
            get { return PCBDetailCmdExecuteType.CREATE_CIRCLE_CUTOUT; }
        }
        #endregion
    }

    /// <summary>
    /// Creates a circular copper pour.
    /// </summary>
    internal sealed class CreateCircleCopperMode : PressModeBase
    {
        #region Singleton
        private static CreateCircleCopperMode _instance;
        private CreateCircleCopperMode() { }
        public static CreateCircleCopperMode GetInstance()
        {
            if (_instance == null)
            {
                _instance = new CreateCircleCopperMode();
            }
            return _instance;
        }
        #endregion
        /// <summary>
        /// The Command click either starts the copper at once (Ctrl held) or picks a net or pin
        /// from the object under the cursor. The AddPoint1 click places a preview copper, and the
        /// AddPoint2 click runs online DRC and commits it. With no hit and no Ctrl, the copper
        /// tutorial is shown and the mode stays Command.
        /// </summary>
        public override OperationResult HandleMouseDown(IPCBDataCore data, int x, int y, Renrano.Command.PCB.CommandMode.DetailCommandModeManager commandMode)
        {
            PointL screen_point = data.GetLogicPoint(new Point(x, y));
            var modeSetting = data.Environment.GetModeSetting(data.CommandManager.CurrentType);

            switch (data.Environment.CreatingMode)
            {
                case PCBEnvironment.PCBCreatingMode.Command:
                    // With Ctrl held, no net is picked; CreateCopper sets the mode straight to
                    // AddPoint2, skipping AddPoint1.
                    if (KeyState.Instance.IsControlKeyDown)
                    {
                        CreateCopper(data, screen_point);
                        break;
                    }

                    GetNavigationPropertyCommand.Instance.Execute(data);
                    AbstractData hits = null;
                    // The prioritised highlighted object is chosen only if it is still among the
                    // highlighted objects; otherwise the first navigation target is used.
                    if (data.Environment.TempEnv.PrioritisedHighlightdObject != null &&
                        data.Environment.TempEnv.HighlightObjects.Contains(data.Environment.TempEnv.PrioritisedHighlightdObject))
                    {
                        hits = data.Environment.TempEnv.PrioritisedHighlightdObject;
                    }
                    else if (data.TempDataManager.NavigationObjects.Any())
                    {
                        hits = data.TempDataManager.NavigationObjects.First().TargetObject;
                    }
                    if (hits != null)
                    {
                        // Footprint editing takes the hit's pin number; other editing takes its
                        // net name and moves the current layer to one taken from the hit's layer
                        // range relative to the current layer.
                        if (data.EditType == Renrano.Type.EditType.FootPrint)
                        {
                            data.Environment.SelectedPinNumber = hits.SharedPinNo;
                        }
                        else
                        {
                            data.Environment.SelectedNetName = hits.SharedNetName;
                            data.CommandManager.Commands.SetCurrentLayer.Exucecute(hits.GetLayerLength().GetLayerWithin(data.Environment.CurrentLayer));
                        }
                    }
                    else if (!KeyState.Instance.IsControlKeyDown)
                    {
                        CopperCommand2.ShowCopperTutorial(data);
                        return OperationResult.COMPLETE;
                    }

                    // The mode advances only after a hit; snapping is set to normal, and the raw x
                    // and y are passed to SetScreenPointCommand.
                    data.Environment.SnapMode = PCBEnvironment.PCBSnapMode.Normal;
                    data.Environment.CreatingMode = PCBEnvironment.PCBCreatingMode.AddPoint1;
                    SetScreenPointCommand.Instance.Execute(data, x, y);
                    break;
                case PCBEnvironment.PCBCreatingMode.AddPoint1:
                    CreateCopper(data, screen_point);
                    break;
                case PCBEnvironment.PCBCreatingMode.AddPoint2:
                    // A click at the first point is ignored, and the mode stays AddPoint2.
                    if (data.Environment.CircleFirstClickPoint == screen_point)
                    {
                        break;
                    }
                    var tempCopper = data.TempDataManager.Objects[data.TempDataManager.Objects.DynamicCopperIDs.First()];
                    // When the online DRC check returns true, nothing is committed; the handler
                    // refreshes and returns with the preview kept and the mode still AddPoint2.
                    if (new DRC2.OnlineDRC(data).Check())
                    {
                        data.CommandManager.Commands.Refresh.Exucecute();
                        return OperationResult.COMPLETE;
                    }
                    using (data.CreateSection_SheetMultiEntryCommand())
                    {
                        data.DataManager.Objects.CopperShapeIDs.ToArray();
                        // Commits the preview copper and clears the temp objects inside the same
                        // command section.
                        FixTempObjectsCommand.Instance.Execute(data);
                        data.TempDataManager.Objects.Clear();
                    }
                    data.CommandManager.Commands.Refresh.Exucecute();
                    data.TempDataManager.SelectedObjects.Clear();
                    data.TempDataManager.Objects.Clear();
                    data.Environment.CreatingMode = PCBEnvironment.PCBCreatingMode.Command;
                    // Clears the selected net so that the next copper does not reuse it when
                    // started with Ctrl.
                    data.Environment.SelectedNetName = string.Empty;
                    break;
            }

            data.CommandManager.Commands.Refresh.Exucecute();
            return OperationResult.COMPLETE;
        }

        /// <summary>
        /// Builds a DynamicCopper from the mode setting's fill and pattern values, the selected net
        /// name and the current layer, and adds it as a preview with one arc vertex at the click.
        /// Both the Ctrl path and AddPoint1 call it, and it always leaves the mode at AddPoint2.
        /// </summary>
        private void CreateCopper(IPCBDataCore data, PointL screen_point)
        {
            var modeSetting = data.Environment.GetModeSetting(data.CommandManager.CurrentType);
            var newCopper = new DynamicCopper(data.Environment.SelectedNetName,
                                                 modeSetting.SharedOuterThickness,
                                                 modeSetting.SharedInnerThickness,
                                                 0,
                                                 modeSetting.SharedIsStatic,
                                                 modeSetting.SharedUseMesh,
                                                 modeSetting.SharedPlaneFilledType,
                                                 modeSetting.SharedPlaneGridType,
                                                 modeSetting.SharedGridPitch,
                                                 modeSetting.SharedPlanePatternType,
                                                 modeSetting.SharedPatternDiameter,
                                                 modeSetting.SharedIsHoundstoothCheckPattern,
                                                 modeSetting.SharedPatternPitch,
                                                 modeSetting.SharedPatternOffsetX,
                                                 modeSetting.SharedPatternOffsetY, data.Environment.CurrentLayer);
            // The selected pin number is copied onto the copper as its assigned pad.
            newCopper.AssingPad = data.Environment.SelectedPinNumber;
            // A dummy or empty net is replaced by a new dummy net from OptimizeDummyNetCommand, so
            // the copper never keeps an empty net name.
            if (String_.IsDummyNetOrEmptyNet(newCopper.NetName))
            {
                newCopper.NetName = OptimizeDummyNetCommand.GetNewDummyNet(data, false, null);
            }
            data.TempDataManager.Objects.Add(newCopper);
            newCopper.SharedPathVertexes.Add(new ArcPathVertex(screen_point.X, screen_point.Y, 0, screen_point.X, screen_point.Y, screen_point.X, screen_point.Y, false));
            // Records the center, so the finishing click can be ignored when it lands on the same
            // point.
            data.Environment.CircleFirstClickPoint = screen_point;
            data.Environment.CreatingMode = PCBEnvironment.PCBCreatingMode.AddPoint2;
        }

        #region Public Properties
        /// <summary>
        /// Fixed command type reported for the circular copper mode.
        /// </summary>
        public override PCBDetailCmdExecuteType CommandType
        {
            get { return PCBDetailCmdExecuteType.CREATE_CIRCLE_COPPER; }
        }
        #endregion
    }

    /// <summary>
    /// Creates an angle dimension between two objects.
    /// </summary>
    internal sealed class CreateAngleDimensionMode : PressModeBase
    {
        #region Singleton
        private static CreateAngleDimensionMode _instance;
        private CreateAngleDimensionMode() { }
        public static CreateAngleDimensionMode GetInstance()
        {
            if (_instance == null)
            {
                _instance = new CreateAngleDimensionMode();
            }
            return _instance;
        }
        #endregion
        /// <summary>
        /// The first click picks and selects a target and stores its navigation property. The
        /// second click picks a different target and adds a preview AngleDimension between the two.
        /// The third click runs online DRC and commits. Every case returns directly, so only the
        /// commit step and the DRC-failure step refresh.
        /// </summary>
        public override OperationResult HandleMouseDown(IPCBDataCore data, int x, int y, Renrano.Command.PCB.CommandMode.DetailCommandModeManager commandMode)
        {

            var modeSetting = data.Environment.GetModeSetting(data.CommandManager.CurrentType);
            switch (data.Environment.CreatingMode)
            {
                case PCBEnvironment.PCBCreatingMode.Command:
                    var handler = GetNavigationPropertyCommand.Instance.Execute(data);
                    // A click with nothing under the cursor does nothing, and the mode stays
                    // Command.
                    if (handler == null)
                    {
                        return OperationResult.COMPLETE;
                    }
                    var first_dimension_target = data.DataManager.DataDictionary[handler.TargetID];
                    data.CommandManager.Commands.SelectObjects.Exucecute(new int[] { handler.TargetID });
                    // Stored in the environment because the next click's handler call needs the
                    // first target.
                    data.Environment.FirstDimensionNavigaterProperty = handler;
                    data.Environment.CreatingMode = PCBEnvironment.PCBCreatingMode.AddPoint1;
                    return OperationResult.COMPLETE;

                case PCBEnvironment.PCBCreatingMode.AddPoint1:
                    handler = GetNavigationPropertyCommand.Instance.Execute(data);
                    if (handler == null)
                    {
                        return OperationResult.COMPLETE;
                    }
                    // A click on the first target again, or with no stored first target, is
                    // ignored, and the mode stays AddPoint1.
                    if (data.Environment.FirstDimensionNavigaterProperty == null ||
                        data.Environment.FirstDimensionNavigaterProperty.TargetID == handler.TargetID)
                    {
                        return OperationResult.COMPLETE;
                    }
                    var second_dimension_target = data.DataManager.DataDictionary[handler.TargetID];
                    // A target point type missing from the mode setting falls back to the object's
                    // center point.
                    var p1 = modeSetting.SharedDimensionTargetPointType ?? TargetPointType.CenterPoint;
                    var p2 = modeSetting.SharedDimensionTargetPointType2 ?? TargetPointType.CenterPoint;
                    // From here on, snapping goes only to navigation points.
                    data.Environment.SnapMode = PCBEnvironment.PCBSnapMode.OnlyNavigation;
                    var oldPoint = data.GetOldPoint();
                    // When the mode setting implements ICreateLayerSetting and returns a layer,
                    // that layer and its type are used; otherwise the current layer and layer type
                    // are used.
                    var layer = (modeSetting as ICreateLayerSetting)?.GetCreateLayer(data.Environment.LayerSetting);
                    var layerID = layer?.Item1 ?? data.Environment.CurrentLayer;
                    var layerType = layer?.Item2 ?? data.Environment.CurrentLayerType;
                    var unit = data.Environment.Unit.ToUnitType();
                    // The dimension's arguments are placed at the point from GetOldPoint, in the
                    // environment's unit, with the thickness from the mode setting.
                    var arg = AbstractDimension.CreateArguments(modeSetting, unit, oldPoint.X, oldPoint.Y, layerID, layerType);
                    arg.DimensionLineThickness = modeSetting.GetThickness(data);
                    // Both ends are given by the IDs of objects looked up in DataDictionary,
                    // together with their target point types.
                    var dixHandle = new AngleDimension(arg, data.DataManager.DataDictionary[data.Environment.FirstDimensionNavigaterProperty.TargetID].ID, p1, data.DataManager.DataDictionary[handler.TargetID].ID, p2);

                    data.CommandManager.Commands.SelectObjects.Exucecute(new int[] { handler.TargetID });
                    data.TempDataManager.Objects.Add(dixHandle);
                    data.Environment.CreatingMode = PCBEnvironment.PCBCreatingMode.AddPoint2;
                    return OperationResult.COMPLETE;

                case PCBEnvironment.PCBCreatingMode.AddPoint2:
                    // When the online DRC check returns true, the navigation objects are cleared
                    // and the mode stays AddPoint2, so the next click tries the commit again.
                    if (new DRC2.OnlineDRC(data).Check())
                    {
                        data.TempDataManager.NavigationObjects.Clear();
                        data.CommandManager.Commands.Refresh.Exucecute();
                        return OperationResult.COMPLETE;
                    }
                    using (data.CreateSection_SheetMultiEntryCommand())
                    {
                        FixTempObjectsCommand.Instance.Execute(data);
                    }
                    // After the commit, temp data and any color filter are cleared and the mode
                    // goes back to Command for a new dimension.
                    data.TempDataManager.Clear(true);
                    data.Environment.ColorFilter?.Clear();
                    data.Environment.CreatingMode = PCBEnvironment.PCBCreatingMode.Command;
                    data.CommandManager.Commands.Refresh.Exucecute();
                    return OperationResult.COMPLETE;

                // Any other mode ignores the click without refreshing.
                default:
                    return OperationResult.COMPLETE;
            }
        }
        #region Public Properties
        /// <summary>
        /// Fixed command type reported for the angle dimension mode.
        /// </summary>
        public override PCBDetailCmdExecuteType CommandType
        {
            get { return PCBDetailCmdExecuteType.CREATE_ANGLEDIMENSION; }
        }
        #endregion
    }

    /// <summary>
    /// Creates an arc from three points.
    /// </summary>
    internal sealed class CreateArc3Mode : PressModeBase
    {
        #region Singleton
        private static CreateArc3Mode _instance;
        private CreateArc3Mode() { }
        public static CreateArc3Mode GetInstance()
        {
            if (_instance == null)
            {
                _instance = new CreateArc3Mode();
            }
            return _instance;
        }
        #endregion
        /// <summary>
        /// Three clicks: the first adds a preview Arc at the click and stores the first point, the
        /// second stores the second point, and the third commits the arc. Both points are kept in
        /// data.Environment.
        /// </summary>
        public override OperationResult HandleMouseDown(IPCBDataCore data, int x, int y, Renrano.Command.PCB.CommandMode.DetailCommandModeManager commandMode)
        {
            PointL screen_point = data.GetLogicPoint(new Point(x, y));
            var modeSetting = data.Environment.GetModeSetting(data.CommandManager.CurrentType);
            switch (data.Environment.CreatingMode)
            {
                case PCBEnvironment.PCBCreatingMode.Command:
                    data.TempDataManager.Objects.Add(new Arc(screen_point.X, screen_point.Y, 0, screen_point.X, screen_point.Y, screen_point.X, screen_point.Y, modeSetting.SharedLineType, modeSetting.GetThickness(data), false, data.Environment.CurrentLayer, data.Environment.CurrentLayerType));
                    // A new PointL is stored for each click point.
                    data.Environment.CircleFirstClickPoint = new PointL(screen_point.X, screen_point.Y);
                    data.Environment.CreatingMode = PCBEnvironment.PCBCreatingMode.AddPoint1;
                    break;
                case PCBEnvironment.PCBCreatingMode.AddPoint1:
                    var lastTempArcIndex = data.TempDataManager.Objects.ArcIDs.Last();
                    var DixElement = data.TempDataManager.Objects[lastTempArcIndex];
                    // This step only records the second point and advances the mode; the temp arc
                    // itself is not changed here.
                    data.Environment.CircleSecondClickPoint = new PointL(screen_point.X, screen_point.Y);
                    data.Environment.CreatingMode = PCBEnvironment.PCBCreatingMode.AddPoint2;
                    break;
                case PCBEnvironment.PCBCreatingMode.AddPoint2:
                    // The commit runs only when a temp arc exists and its radius is positive;
                    // otherwise the click is ignored and the mode stays AddPoint2.
                    if (data.TempDataManager.Objects.Arcs.Any() && data.TempDataManager.Objects.Arcs.First().SharedRadius > 0)
                    {
                        // When the online DRC check returns true, nothing is committed and the
                        // mode stays AddPoint2.
                        if (new DRC2.OnlineDRC(data).Check())
                        {
                            data.CommandManager.Commands.Refresh.Exucecute();
                            return OperationResult.COMPLETE;
                        }
                        using (data.CreateSection_SheetMultiEntryCommand())
                        {
                            FixTempObjectsCommand.Instance.Execute(data);
                        }
                        // The temp arc is removed only after the commit, and the mode goes back to
                        // Command for the next arc.
                        data.TempDataManager.Objects.Clear();
                        data.Environment.CreatingMode = PCBEnvironment.PCBCreatingMode.Command;
                    }
                    break;
            }

            data.CommandManager.Commands.Refresh.Exucecute();
            return OperationResult.COMPLETE;

        }
        #region Public Properties
        /// <summary>
        /// Fixed command type reported for the three-point arc mode.
        /// </summary>
        public override PCBDetailCmdExecuteType CommandType
        {
            get { return PCBDetailCmdExecuteType.CREATE_ARC3; }
        }
        #endregion
    }

}
