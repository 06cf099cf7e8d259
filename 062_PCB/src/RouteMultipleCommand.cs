/*
 * Starts bundle routing from a multi-selection that holds either route shapes or pad and via
 * stacks, but not both. CreateRouteMultiple checks the selection and takes one anchor point per
 * object. It keeps only the layers common to every anchor, then picks a direction and pitch: a
 * diagonal bundle when the anchors line up at equal spacing off-axis, otherwise a vertical or
 * horizontal column. After the user confirms the pitch in a dialog, it builds one child route per
 * anchor, stores them in the environment and switches the window into bundle-routing mode with net
 * highlighting and snapping.
 */
using System.Collections.Generic;
using System.Linq;
using Renrano.Command.PCB;
using Renrano.Command.PCB.CommandMode;
using Renrano.Command.PCB.Operation;
using Renrano.Data.Memento;
using Renrano.Data.PCB;
using Renrano.Interface;
using Renrano.Interface.Manager;
using Renrano.Type;
using Renrano.Utility;
using Renrano.Utility.Builder;
using Renrano.Utility.Calc;
using Renrano.Utility.Collection;
using Renrano.Utility.Command;
using Renrano.Utility.Const;
using Renrano.Utility.Extension;
using Renrano.Utility.Type;
using Math = Renrano.Utility.Math;

/// <summary>
/// PCB Data Start RouteMultiple Command
/// </summary>
internal sealed class RouteMultipleCommand : OperationCommand
{
    #region Overrides of OperationCommand

    /// <summary>
    /// Execute Method
    /// </summary>
    public override OperationResult Execute(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        // Only the parameterless form does anything; any parameter makes the command return NG.
        if (anal.Parameters.Count == 0)
            return CreateRouteMultiple(window, mgr);

        return OperationResult.NG;
    }

    /// <summary>
    /// Execute Method at Unit Considering it.<br/>
    /// Return value is wheter it executed or not.
    /// </summary>
    public override bool ExecuteAtUnitConsideration(IPCBDataCore window, CommandAnalyzer anal,
        DetailCommandModeManager mgr)
    {
        switch (anal.Parameters.Count)
        {
            case 0:
                // With no parameters this goes through the command manager's StartRouteMultiple
                // entry instead of calling CreateRouteMultiple directly, and reports true.
                window.CommandManager.Commands.StartRouteMultiple.Exucecute();
                return true;
            default:
                return false;
        }
    }

    /// <summary>
    /// To String
    /// </summary>
    public override string ToString()
    {
        return StringTable.GetString(50382);
    }

    /// <summary>
    /// Wheter it can Execute Command or not
    /// </summary>
    public override bool IsEnable(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
        => !mgr.CurrentMode.DetailCmdExecuteType.EqualsAny();

    public override ApplicationRole.LimitStateType LimitLevel
        => ApplicationRole.LimitStateType.ViewerLimit;

    /// <summary>
    /// Wheter it can catch Memento or not
    /// </summary>
    public override CommandEntryType IsEntryCatetaker(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        // Both branches return None, so this command never records a memento entry, whatever the
        // parameter count.
        switch (anal.Parameters.Count)
        {
            case 0:
                return CommandEntryType.None;
            default:
                return CommandEntryType.None;
        }
    }

    public OperationResult CreateRouteMultiple(IPCBDataCore window, DetailCommandModeManager manager)
    {
        var objects = new List<AbstractData>();
        var maximalArea = new MaximalAreaBuilder();

        // Route shapes and pad/via stacks are collected into separate ID arrays so the checks
        // below can require a selection of only one kind.
        var selectedIDShape = window.TempDataManager.SelectedObjects.RouteShapeIDs.ToArray();
        var selectedIDObj = window.TempDataManager.SelectedObjects.PadStackIDs.Concat(window.TempDataManager.SelectedObjects.ViaStackIDs).ToArray();

        // Fails when neither kind has two or more entries; for example, one route shape plus one
        // pad gives lengths 1 and 1 and is rejected here.
        if (selectedIDShape.Length <= 1 && selectedIDObj.Length <= 1)
        {
            window.RaiseGeneralNotifyEvent(System.Renrano_.Message((LanguageMessages.Message)950));
            return OperationResult.NG;
        }

        // A mixed selection, such as three route shapes and one via, passes the count check but is
        // rejected here.
        if (selectedIDShape.Length != 0 && selectedIDObj.Length != 0)
        {
            window.RaiseGeneralNotifyEvent(System.Renrano_.Message((LanguageMessages.Message)956));
            return OperationResult.NG;
        }

        // Exactly one array is non-empty at this point, so objects holds a single kind.
        foreach (var id in selectedIDShape.Length != 0 ? selectedIDShape : selectedIDObj)
        {
            AbstractData o = window.DataManager.Objects[id];
            objects.Add(o);
        }

        var points = new Dictionary<PointL, AbstractData>();
        var findNetName = new HashSet<string>();
        // flag becomes true for any object that is not a PadStack, and later turns on
        // route-specific handling: the via layer lookup and the angle test for diagonal bundles.
        var flag = false;
        foreach (var data in objects)
        {
            PointL? p = null;
            // Anchor per object: a PadStack's centre, a RouteShape's start point or a
            // RouteRatShared's end point; any other handle type yields no point and is skipped,
            // though it still sets flag.
            if (data is PadStack)
            {
                p = data.CenterPoint();
            }
            else
            {
                if (data.HandleType == ItemHandleType.RouteShape)
                {
                    p = data.GetStartPoint();

                }
                else if (data.HandleType == ItemHandleType.RouteRatShared)
                {
                    p = data.GetEndPoint();
                }

                flag = true;
            }

            if (p == null) continue;

            maximalArea.AddPoint(p.Value);
            findNetName.Add(data.SharedNetName);
            // Keyed by point, so two objects with the same anchor collapse into one entry and the
            // later object wins; this is why the count is checked again below.
            points[p.Value] = data;
        }

        // The selection is cleared before the second count check, so it is gone even when that
        // check fails.
        window.TempDataManager.SelectedObjects.Clear();
        if (points.Count <= 1)
        {
            window.RaiseGeneralNotifyEvent(System.Renrano_.Message((LanguageMessages.Message)950));
            return OperationResult.NG;
        }

        //共通の未配線層取得
        int[] useLayer = null;
        foreach (var point in points.Keys)
        {
            AbstractData data = points[point];
            var length = data.GetLayerLength();

            // For routes, a via on the same net sitting exactly on the anchor, with a layer span
            // that Hit accepts against the route's span, lends its own span instead, so a route
            // ending on a via can use the via's layers.
            if (flag)
            {
                foreach (var viaStackId in window.DataManager.Objects.ViaStackIDs)
                {
                    AbstractData via = window.DataManager.Objects[viaStackId];
                    if (data.SharedNetName == via.SharedNetName && point == via.CenterPoint() && length.Hit(via.GetLayerLength()))
                    {
                        length = via.GetLayerLength();
                        break;
                    }
                }
            }

            // Each anchor's layer indexes are intersected with the running set; for example,
            // {1,2,3} and {2,3,4} leave {2,3}. An empty result ends the command with NG and no
            // message.
            var layerIndexes = length.GetLayerIndexs(window.Environment.LayerSetting);
            if (useLayer == null)
                useLayer = layerIndexes.ToArray();
            else
                useLayer = useLayer.Intersect(layerIndexes).ToArray();
        }
        if (useLayer == null || useLayer.Length == 0)
            return OperationResult.NG;

        // If the current layer is not shared by every anchor, the first common layer is made
        // current; AddRoute2 later starts every child on the current layer.
        if (!useLayer.Contains(window.Environment.CurrentLayer))
            window.CommandManager.Commands.SetCurrentLayer.Exucecute(useLayer.First());

        var rectangle = maximalArea.Build();

        long angle = 0;
        List<PointL> keyList = points.Keys.ToList();
        long pitch = 0;
        RouteMultipleInfo multipleInfo = null;
        var canCreateBundleRouting = false;
        // A zero width or height means the anchors lie on one horizontal or vertical line, so both
        // diagonal checks are skipped and the column handling below runs.
        if (rectangle.Width != 0 && rectangle.Height != 0)
        {
            if (flag)
            {
                var breakFlag = false;
                //斜め配線化の検出
                for (var i = 0; i < keyList.Count; i++)
                {
                    var key = keyList[i];
                    var data = points[key];
                    // The angle is taken from the route's other endpoint toward the anchor, so a
                    // route is measured the same way whichever of its ends is the anchor.
                    var currentAngle = data.GetStartPoint() == key
                        ? Math.Instance.GetAngleOfRightAngledTriangle(data.GetEndPoint(), key)
                        : Math.Instance.GetAngleOfRightAngledTriangle(data.GetStartPoint(), key);

                    // Each angle is compared with the last accepted one; an equal angle or one
                    // offset by 180000000000 after NormalizeAngle is accepted, and any other value
                    // stops the diagonal attempt.
                    if (i == 0 || angle == currentAngle || angle == Math.Instance.NormalizeAngle(currentAngle + 180000000000))
                    {
                        angle = currentAngle;
                    }
                    else
                    {
                        breakFlag = true;
                        break;
                    }

                }
                //斜め配線化
                if (!breakFlag && angle != 0 && angle != 180000000000)
                {
                    keyList.Sort(PointLComparer.Instance);
                    pitch = GetPitchRat(points[keyList[0]], points[keyList[1]], angle);
                    multipleInfo = new RouteMultipleInfo(angle);
                    canCreateBundleRouting = true;
                    if (angle < 180000000000)
                    {
                        keyList.Reverse();
                    }
                }
            }
            //斜め配線化の検出
            else if (rectangle.Width == rectangle.Height)
            {
                keyList.Sort(PointLComparer.Instance);
                pitch = Math.Instance.Diagonal(keyList[0], keyList[1]);
                // Unlike in the route branch, breakFlag here means success: it stays true only
                // when every neighbouring pair of sorted keys has the same Diagonal distance as
                // the first pair.
                bool breakFlag = true;
                //斜めかどうかの確認。
                for (int i = 1; i < keyList.Count - 1; i++)
                {
                    long currentPitch = Math.Instance.Diagonal(keyList[i], keyList[i + 1]);
                    if (pitch != currentPitch)
                    {
                        breakFlag = false;
                        break;
                    }
                }
                if (breakFlag)
                {
                    AbstractData data = points[keyList[0]];
                    // A signal-track anchor takes its angle from its other endpoint toward the
                    // anchor; otherwise the angle between the first two keys is shifted by
                    // 90000000000 and normalised.
                    if (data.IsSignalTrack)
                    {
                        PointL startPoint = data.GetStartPoint() != keyList[0] ? data.GetStartPoint() : data.GetEndPoint();
                        angle = Math.Instance.GetAngleOfRightAngledTriangle(startPoint, keyList[0]);
                    }
                    else
                    {
                        long currentAngle = Math.Instance.GetAngleOfRightAngledTriangle(keyList[0], keyList[1]);
                        angle = Math.Instance.NormalizeAngle(currentAngle + 90000000000);
                    }

                    multipleInfo = new RouteMultipleInfo(angle);
                    canCreateBundleRouting = true;
                    if (angle < 180000000000)
                    {
                        keyList.Reverse();
                    }
                }
            }
        }

        // This is computed before the fallback, so a square box leaves isVertical true even though
        // the horizontal branch below runs for it.
        bool isVertical = rectangle.Width <= rectangle.Height;
        if (!canCreateBundleRouting)
        {
            // The fallback decides the direction from the first dictionary entry's line angle; a
            // PadStack anchor always takes the default direction of its branch.
            KeyValuePair<PointL, AbstractData> pair = points.First();
            AbstractData data = pair.Value;
            long angle2 = data.GetLineAngle();
            // Taller than wide: keys are sorted with PointLComparerY and the pitch is the Y
            // Difference of the first two. Angle 180000000000 with reversed order is chosen when
            // the anchor is the start with line angle 0, or the end with line angle 180000000000;
            // otherwise the angle is 0.
            if (rectangle.Width < rectangle.Height)
            {
                if (data.ItemType != PCBItemType.PadStack)
                {
                    if (pair.Key == data.GetStartPoint() && angle2 == 0 || pair.Key == data.GetEndPoint() && angle2 == 180000000000)
                    {
                        angle = 180000000000;
                        keyList.Sort(PointLComparerY.Instance);
                        keyList.Reverse();
                        pitch = keyList.First().Y.Difference(keyList[1].Y);
                    }
                    else
                    {
                        angle = 0;
                        keyList.Sort(PointLComparerY.Instance);
                        pitch = keyList.First().Y.Difference(keyList[1].Y);
                    }
                }
                else
                {
                    angle = 0;
                    keyList.Sort(PointLComparerY.Instance);
                    pitch = keyList.First().Y.Difference(keyList[1].Y);
                }
                multipleInfo = new RouteMultipleInfo(angle);
                isVertical = true;
            }
            else
            {
                // Otherwise keys are sorted with PointLComparer and the pitch uses X; for example,
                // pads at (0,0), (100,0) and (200,0) have zero height, land here with angle
                // 270000000000, and take their pitch from X values 100 apart.
                if (data.ItemType != PCBItemType.PadStack)
                {
                    if (pair.Key == data.GetStartPoint() && angle2 == 270000000000 || pair.Key == data.GetEndPoint() && angle2 == 90000000000)
                    {
                        angle = 90000000000;
                        keyList.Sort(PointLComparer.Instance);
                        keyList.Reverse();
                        pitch = keyList.First().X.Difference(keyList[1].X);
                    }
                    else
                    {
                        angle = 270000000000;
                        keyList.Sort(PointLComparer.Instance);
                        pitch = keyList.First().X.Difference(keyList[1].X);
                    }
                }
                else
                {
                    angle = 270000000000;
                    keyList.Sort(PointLComparer.Instance);
                    pitch = keyList.First().X.Difference(keyList[1].X);
                }
                multipleInfo = new RouteMultipleInfo(angle);
            }

        }

        //ピッチの設定確認
        var inputDuDialog =
            RenranoModule.UIDialog.CreateInputDuDialog(
                System.Renrano_.Message((LanguageMessages.Message)943), System.Renrano_.Message((LanguageMessages.String)76), pitch, window.Environment.Unit, false);
        // Cancelling aborts, though by now the selection has been cleared and the current layer
        // may already have changed.
        if (!inputDuDialog.ShowDialog().GetValueOrDefault())
            return OperationResult.NG;

        // The computed pitch is kept when IsSame judges the entered value equal to it; otherwise
        // the entered value is used.
        multipleInfo.Pitch = pitch.IsSame(inputDuDialog.Value) ? pitch : inputDuDialog.Value;

        // Reversed once more, so children are created in the opposite order to the
        // direction-specific sort above.
        keyList.Reverse();
        for (int i = 0; i < keyList.Count; i++)
        {
            var p = keyList[i];
            var child = new RouteMultipleInfo.ChildRouteInfo(points[p], p);

            // Each child after the first stores its distance to the previous anchor: Diagonal for
            // a bundle, the Y difference for a vertical column, otherwise the X difference.
            if (i >= 1)
            {
                long pitchStack = 0;
                var prev = keyList[i - 1];

                if (canCreateBundleRouting)
                {
                    pitchStack = Math.Instance.Diagonal(p, prev);
                }
                else if (isVertical)
                {
                    pitchStack = p.Y.Difference(prev.Y);
                }
                else
                {
                    pitchStack = p.X.Difference(prev.X);
                }

                child.PitchStacks.Add(pitchStack);
            }
            multipleInfo.ChildRoutes.Add(child);
        }
        // The first child has no predecessor, so it borrows the second child's spacing; a second
        // child always exists because points held two or more entries.
        multipleInfo.ChildRoutes[0].PitchStacks.Add(multipleInfo.ChildRoutes[1].PitchStacks.First());

        var oldPoint = ((IDataCoreBase) window).GetOldPoint();
        var dis = Math.Instance.Diagonal(keyList[0], oldPoint);
        var dis2 = Math.Instance.Diagonal(keyList[keyList.Count - 1], oldPoint);

        // UsingOppositeSide is set when the last anchor is nearer the old point than the first.
        if (dis > dis2)
        {
            multipleInfo.UsingOppositeSide = true;
        }

        // The mode setting must be an AbstractRouteModeSetting or the casts throw
        // InvalidCastException; thickness settings are extracted for all collected nets before
        // each child asks for its own start thickness.
        var setting = window.Environment.GetModeSetting(window.CommandManager.CurrentType);
        ((AbstractRouteModeSetting)setting).ExtractThicknessSetting((IPCBDataCoreInfo) window, findNetName.ToArray());
        foreach (RouteMultipleInfo.ChildRouteInfo child in multipleInfo.AllChildRoutes)
        {
            child.LineThickness =
                ((AbstractRouteModeSetting) setting).SetThicknessForStartRouting((IPCBDataCoreInfo) window,
                    child.StartObject);

            child.AddRoute2(window.Environment.CurrentLayer);
        }
      
        // Puts the window into bundle routing, keeps the info in TempEnv, snaps to everything, and
        // highlights and snaps to the collected nets only.
        window.Environment.CreatingMode = PCBEnvironment.PCBCreatingMode.BundleRouting;
        window.Environment.TempEnv.RouteMultipleInfo = multipleInfo;
        window.Environment.SnapMode = PCBEnvironment.PCBSnapMode.All;
        window.Environment.ColorFilter =
            new MultiColorFilter(new NetHighLightFilter((IPCBDataCoreInfo) window, findNetName));
        window.Environment.CustomSnap = new CreateRouteSnap((IPCBDataCoreInfo) window, findNetName.ToArray());

        // Replays a mouse move at the last known mouse position so the new mode responds at once,
        // then raises property-change notifications and a redraw.
        window.CommandManager.Commands.MouseMove.Exucecute(window.Environment.OldMousePoint.X, window.Environment.OldMousePoint.Y, true);
        window.Environment.Mode.OnPropertyChanged(StringTable.GetString(50414));
        window.Environment.Mode.OnPropertyChanged(StringTable.GetString(50392));

        window.CommandManager.Commands.Refresh.Exucecute();
        // Returns NG here too, the same value as every failure path.
        return OperationResult.NG;
    }

    /// <summary>
    /// Finds the spacing between two parallel diagonal routes: builds a line from the first route's
    /// start along the angle shifted by 90000000000, crosses it with the second route's segment,
    /// and returns the distance from the first route's shared start point to that crossing.
    /// </summary>
    private long GetPitchRat(AbstractData data, AbstractData second, long angle)
    {
        long normalAngle = Math.Instance.NormalizeAngle(angle + 90000000000);
        PointL crossLineEnd = Math.Instance.GetPointOfRightAngledTriangle(data.GetStartPoint(), 90000000000, normalAngle, false);
        CrossTest.Instance.LineToLine(data.GetStartPoint(), crossLineEnd, second.GetStartPoint(), second.GetEndPoint(), out long crossX, out long crossY);
        return Math.Instance.Diagonal(data.SharedStartPointX, data.SharedStartPointY, crossX, crossY, true);
    }

    #endregion
    
}
