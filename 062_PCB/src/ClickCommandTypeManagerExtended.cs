/*
 * Singleton mouse-down handlers for PCB detail commands, each reporting a fixed
 * PCBDetailCmdExecuteType through CommandType. The two tuning handlers run a two-click cycle
 * driven by p.Environment.CreatingMode: in FREE a click on a route builds tuning info, records the
 * IDs to replace in IgnoreAndMustBeDeletedIds, copies routes into TempDataManager and switches to
 * UNDECIDED_ANCHOR; the next click deletes those originals, commits the temporary copies and
 * restarts the tuning command. The corner-dimension handler uses the same two modes: the first
 * click builds a temporary dimension on the first navigation object, and the second commits it
 * unless OnlineDRC's Check returns true. The panel handler commits temporary objects on any click,
 * and the net-colour and rats handlers only record the left-button press in the environment. Every
 * handler returns SUCCESSFUL, and most paths finish with a Refresh.
 */
using Renrano.Command.PCB;
using Renrano.Command.PCB.CommandMode;
using Renrano.Type;
using Renrano.Utility.Extension;
using Renrano.Utility.Type;
using System.Collections.Generic;
using System.Linq;

/// <summary>
/// CommandTypeとそのHandleMouseDownを定義する
/// </summary>
internal sealed class TuningDifferentialPairNetLengthsCommand2 : PressModeBase
{
    /// <summary>
    /// Holds the one instance handed out by GetInstance; it stays null until the first call and is
    /// then kept for the life of the process.
    /// </summary>
    private static TuningDifferentialPairNetLengthsCommand2 _Instance = null;

    /// <summary>
    /// The private constructor leaves GetInstance as the only way to obtain an instance.
    /// </summary>
    private TuningDifferentialPairNetLengthsCommand2() { }
    /// <summary>
    /// Singleton
    /// </summary>
    /// <returns></returns>
    public static TuningDifferentialPairNetLengthsCommand2 GetInstance()
    {
        // Created lazily on the first call, and the same object is returned on every later call.
        // The class has no instance fields, so sharing one object carries no state between clicks;
        // all click state lives in p.Environment and p.TempDataManager.
        if (_Instance == null)
        {
            _Instance = new TuningDifferentialPairNetLengthsCommand2();
        }
        return _Instance;
    }

    // 概要
    //  差動配線のネット長調整
    // 引数
    /// <param name="p">IpcbDataCore</param>
    /// <param name="x">クリック位置x</param>
    /// <param name="y">クリック位置y</param>
    // 戻り値
    /// <returns></returns>
    public override OperationResult HandleMouseDown(Renrano.Interface.Manager.IPCBDataCore p, int x, int y, DetailCommandModeManager detailCommandMode)
    {
        // Chooses the step of the two-click cycle. A mode other than FREE or UNDECIDED_ANCHOR
        // matches no case, changes nothing and only reaches the Refresh below.
        switch (p.Environment.CreatingMode)
        {
            case Renrano.Data.PCB.PCBEnvironment.PCBCreatingMode.FREE:
                {
                    // Converts the screen click to logical board coordinates, because
                    // GetPicObjectsLogic picks objects in logical space.
                    System.Drawing.PointL cp = p.GetLogicPoint(new System.Drawing.Point(x, y));
                    // Only the first picked route that yields tuning info is used; the break
                    // inside the if stops the loop once one succeeds.
                    foreach (var item in p.ActiveDocument.GetPicObjectsLogic(p.Environment, p.DataManager, p.TempDataManager, cp.X, cp.Y))
                    {
                        // Picked items of any other type are skipped.
                        if (item.ItemType == Renrano.Type.PCBItemType.Route)
                        {
                            // CreateDifferentialPairNetLengthInfo is passed the raw screen x and
                            // y, not cp. When it returns null, the loop moves on to the next
                            // picked item.
                            var tayInfo = RouteLogicThuningInfo.CreateDifferentialPairNetLengthInfo(p, item, x, y);
                            if (tayInfo != null)
                            {//OKのとき
                                //チューニング対象探索クリアして、再度設定
                                p.Environment.IgnoreAndMustBeDeletedIds.Clear();
                                // The list was cleared just above, so afterwards it holds only
                                // this pick's IDs: the tune-start objects first, then every
                                // segment's target IDs.
                                foreach (var rou in tayInfo.TuneStartObjects)
                                {
                                    // Each tune-start object's ID is recorded so the second click
                                    // deletes it.
                                    p.Environment.IgnoreAndMustBeDeletedIds.Add(rou.ID);
                                }
                                // For each pair segment, its target IDs are recorded for deletion,
                                // and both routes of every pair are added to temporary data as the
                                // working copies.
                                foreach (var seg in tayInfo.PairSegments)
                                {
                                    //Routes
                                    p.Environment.IgnoreAndMustBeDeletedIds.AddRange(seg.TargetIDs);
                                    foreach (var pr in seg)
                                    {
                                        // Route1 and Route2 are added separately, so every pair
                                        // puts two objects into TempDataManager.Objects.
                                        p.TempDataManager.Objects.Add(pr.Route1);
                                        p.TempDataManager.Objects.Add(pr.Route2);
                                    }
                                }
                                // Other routes are added to temporary data only. Their IDs are not
                                // recorded for deletion, and the second click does not collect
                                // them either.
                                foreach (var rou in tayInfo.OtherRoutes)
                                {
                                    p.TempDataManager.Objects.Add(rou);
                                }
                                // Saves the info in TempEnv; the UNDECIDED_ANCHOR case reads it
                                // back on the next click.
                                p.Environment.TempEnv.TuningDifferentialPairNetLengthsInfo = tayInfo;
                                // Switching modes sends the next mouse-down to the
                                // UNDECIDED_ANCHOR case.
                                p.Environment.CreatingMode = Renrano.Data.PCB.PCBEnvironment.PCBCreatingMode.UNDECIDED_ANCHOR;
                                // Runs the MouseMove command at the same click position at once,
                                // without waiting for the pointer to move.
                                p.CommandManager.Commands.MouseMove.Exucecute(x, y, true);
                                // This break leaves only the foreach; the switch is left by the
                                // break after the loop.
                                break;
                            }
                        }
                    }
                    // Reached whether or not a route was tuned. If no picked item qualified, the
                    // mode stays FREE and the temporary data is unchanged.
                    break;
                }
            case Renrano.Data.PCB.PCBEnvironment.PCBCreatingMode.UNDECIDED_ANCHOR:
                {
                    // Requires the info stored by the FREE case on the previous click; it is read
                    // here without a null check.
                    Renrano.Data.PCB.TuningDifferentialPairNetLengthsInfo tay = p.Environment.TempEnv.TuningDifferentialPairNetLengthsInfo;
                    //オリジナルのRouteを削除
                    List<int> delIDs = new List<int>();
                    // Rebuilds the same deletion set the FREE case recorded, segment target IDs
                    // plus tune-start IDs. OtherRoutes are not included, so those routes are not
                    // deleted.
                    foreach (var seg in tay.PairSegments)
                    {
                        //Routes
                        delIDs.AddRange(seg.TargetIDs);
                    }
                    // Tune-start objects are deleted together with the segment targets.
                    foreach (var rou in tay.TuneStartObjects)
                    {
                        delIDs.Add(rou.ID);
                    }
                    // The delete and the commit run inside one section from
                    // CreateSection_SheetMultiEntryCommand. The using block disposes the section
                    // even if either call throws.
                    using (p.CreateSection_SheetMultiEntryCommand())
                    {
                        ((Renrano.Interface.Command.IPCBCommandsExpansion)p.CommandManager.Commands).DeleteObjects.Exucecute(false, delIDs.ToArray());
                        // Runs after the delete, so the originals are removed before the temporary
                        // copies are committed, and the document does not end up holding both.
                        Renrano.Command.PCB.DetailCommand.FixTempObjectsCommand.Instance.Execute(p);
                    }
                    // Clearing after the commit removes the preview objects so they are not
                    // committed again on a later click.
                    p.TempDataManager.Clear(true);

                    //コマンド登録のために
                    p.CommandManager.Commands.TuningDifferentialPairNetLengths.Exucecute();
                    break;
                }
        }

        // Runs after either case and after an unmatched mode alike.
        p.CommandManager.Commands.Refresh.Exucecute();

        // SUCCESSFUL is returned even when the click picked nothing.
        return OperationResult.SUCCESSFUL;
    }
    /// <summary>
    /// CommandTypeを返す
    /// </summary>
    public override PCBDetailCmdExecuteType CommandType
    {
        get
        {
            // Fixed type that identifies this handler as the differential-pair length-tuning
            // command.
            return PCBDetailCmdExecuteType.TUNING_DIFFERENTIALPAIRNETLENGTHS;
        }
    }
}
/// <summary>
/// CommandTypeとそのHandleMouseDownを定義する
/// </summary>
internal sealed class TuningNetLengthsCommand2 : PressModeBase
{
    /// <summary>
    /// Holds the lazily created single instance; null until GetInstance first runs.
    /// </summary>
    private static TuningNetLengthsCommand2 _Instance = null;

    /// <summary>
    /// Private, so GetInstance is the only way to obtain an instance.
    /// </summary>
    private TuningNetLengthsCommand2() { }
    /// <summary>
    /// Singleton
    /// </summary>
    /// <returns></returns>
    public static TuningNetLengthsCommand2 GetInstance()
    {
        // Same lazy creation as the differential-pair handler; later calls return the first
        // object.
        if (_Instance == null)
        {
            _Instance = new TuningNetLengthsCommand2();
        }
        return _Instance;
    }

    // 概要
    //  ネット長調整
    // 引数
    /// <param name="p">IpcbDataCore</param>
    /// <param name="x">クリック位置x</param>
    /// <param name="y">クリック位置y</param>
    // 戻り値
    /// <returns></returns>
    public override OperationResult HandleMouseDown(Renrano.Interface.Manager.IPCBDataCore p, int x, int y, DetailCommandModeManager detailCommandMode)
    {
        // Same two-mode cycle as the differential-pair handler, but tuning info is built for a
        // single net.
        switch (p.Environment.CreatingMode)
        {
            case Renrano.Data.PCB.PCBEnvironment.PCBCreatingMode.FREE:
                {
                    System.Drawing.PointL cp = p.GetLogicPoint(new System.Drawing.Point(x, y));
                    // Items are again picked at the logical point cp, while the info builder below
                    // receives the screen x and y.
                    foreach (var item in p.ActiveDocument.GetPicObjectsLogic(p.Environment, p.DataManager, p.TempDataManager, cp.X, cp.Y))
                    {
                        //リンクネットの場合はチューニング出来ない
                        if (item.ItemType == Renrano.Type.PCBItemType.Route && !item.SharedNetName.IsDummyNetOrEmptyNet())
                        {
                            // Routes are only tried when their shared net is neither dummy nor
                            // empty. A null result from the builder moves on to the next picked
                            // item.
                            var tayInfo = RouteLogicThuningInfo.CreateTuningNetLengthInfo(p, item, x, y);
                            if (tayInfo != null)
                            {//OKのとき
                                //チューニング対象探索クリアして、再度設定
                                p.Environment.IgnoreAndMustBeDeletedIds.Clear();
                                // This info has one tune-start object, not a collection, so
                                // exactly one start ID goes in ahead of the segment IDs.
                                p.Environment.IgnoreAndMustBeDeletedIds.Add(tayInfo.TuneStartObject.ID);
                                // Each segment's target IDs are recorded for deletion on the
                                // second click.
                                foreach (var seg in tayInfo.Segments)
                                {
                                    //Routes
                                    p.Environment.IgnoreAndMustBeDeletedIds.AddRange(seg.TargetIDs);
                                    // Segments here enumerate routes directly, so each route
                                    // becomes one temporary object, unlike the two per pair in the
                                    // differential version.
                                    foreach (var rou in seg)
                                    {
                                        p.TempDataManager.Objects.Add(rou);
                                    }
                                }
                                // Stored for the UNDECIDED_ANCHOR case to read back on the next
                                // click.
                                p.Environment.TempEnv.TuningNetLengthsInfo = tayInfo;
                                // The next mouse-down goes to the commit step.
                                p.Environment.CreatingMode = Renrano.Data.PCB.PCBEnvironment.PCBCreatingMode.UNDECIDED_ANCHOR;
                                // Runs MouseMove at the click position straight away.
                                p.CommandManager.Commands.MouseMove.Exucecute(x, y, true);
                                // Leaves the foreach after the first successful route.
                                break;
                            }
                        }
                    }
                    // With no qualifying route, the mode stays FREE.
                    break;
                }
            case Renrano.Data.PCB.PCBEnvironment.PCBCreatingMode.UNDECIDED_ANCHOR:
                {
                    // Expects the info saved by the FREE case; there is no null check.
                    Renrano.Data.PCB.TuningNetLengthsInfo tay = p.Environment.TempEnv.TuningNetLengthsInfo;
                    //オリジナルのRouteを削除
                    List<int> delIDs = new List<int>();
                    // Collects every segment's target IDs first.
                    foreach (var seg in tay.Segments)
                    {
                        //Routes
                        delIDs.AddRange(seg.TargetIDs);
                    }
                    // The single tune-start ID is appended last, matching what the FREE case
                    // recorded.
                    delIDs.Add(tay.TuneStartObject.ID);
                    // The delete and the commit share one section, closed by the using block.
                    using (p.CreateSection_SheetMultiEntryCommand())
                    {
                        ((Renrano.Interface.Command.IPCBCommandsExpansion)p.CommandManager.Commands).DeleteObjects.Exucecute(false, delIDs.ToArray());
                        // Commits the temporary copies after the originals are deleted.
                        Renrano.Command.PCB.DetailCommand.FixTempObjectsCommand.Instance.Execute(p);
                    }
                    // Drops the preview objects once they are committed.
                    p.TempDataManager.Clear(true);

                    //コマンド登録のために
                    p.CommandManager.Commands.TuningNetLengths.Exucecute();
                    // The mode is left as the command executed above sets it; this branch does not
                    // reset it.
                    break;
                }
        }

        // Refresh runs after either case.
        p.CommandManager.Commands.Refresh.Exucecute();

        return OperationResult.SUCCESSFUL;
    }
    /// <summary>
    /// CommandTypeを返す
    /// </summary>
    public override PCBDetailCmdExecuteType CommandType
    {
        get
        {
            // Identifies this handler as the single-net length-tuning command.
            return PCBDetailCmdExecuteType.TUNING_NETLENGTHS;
        }
    }
}
/// <summary>
/// CommandTypeとそのHandleMouseDownを定義する
/// </summary>
internal sealed class CreatePanelCommand : PressModeBase
{
    /// <summary>
    /// Single shared instance, created on first request.
    /// </summary>
    private static CreatePanelCommand _Instance = null;

    /// <summary>
    /// Private, so instances come only from GetInstance.
    /// </summary>
    private CreatePanelCommand() { }
    /// <summary>
    /// Singleton
    /// </summary>
    /// <returns></returns>
    public static CreatePanelCommand GetInstance()
    {
        // Creates the instance on first use only.
        if (_Instance == null)
        {
            _Instance = new CreatePanelCommand();
        }
        return _Instance;
    }

    // 概要
    //  パネル作成
    // 引数
    /// <param name="p">IpcbDataCore</param>
    /// <param name="x">クリック位置x</param>
    /// <param name="y">クリック位置y</param>
    // 戻り値
    /// <returns></returns>
    public override OperationResult HandleMouseDown(Renrano.Interface.Manager.IPCBDataCore p, int x, int y, DetailCommandModeManager detailCommandMode)
    {
        // Ignores the click position and CreatingMode: any mouse-down commits the current
        // temporary objects inside one section.
        using (p.CreateSection_SheetMultiEntryCommand())
        {
            Renrano.Command.PCB.DetailCommand.FixTempObjectsCommand.Instance.Execute(p);
        }
        // Resets instance IDs on the temporary data after the commit, which ran first.
        Renrano.Command.PCB.DetailCommand.ResetInstanceIDCommand.Instance.Execute(p.TempDataManager);

        // Redraws after the commit and the ID reset.
        p.CommandManager.Commands.Refresh.Exucecute();
        // Catetaker is reset after the commit and before the document is flagged as changed.
        p.Catetaker.Reset();
        // Flags the document as modified.
        p.IsDirty = true;

        return OperationResult.SUCCESSFUL;
    }
    /// <summary>
    /// CommandTypeを返す
    /// </summary>
    public override PCBDetailCmdExecuteType CommandType
    {
        get
        {
            // Identifies this handler as the panel-creation command.
            return PCBDetailCmdExecuteType.CREATE_PANEL;
        }
    }
}
/// <summary>
/// CommandTypeとそのHandleMouseDownを定義する
/// </summary>
internal sealed class CreateCornerDimensionCommand : PressModeBase
{
    /// <summary>
    /// Single shared instance, created on first request.
    /// </summary>
    private static CreateCornerDimensionCommand _Instance = null;

    /// <summary>
    /// Private, so GetInstance is the only entry point.
    /// </summary>
    private CreateCornerDimensionCommand() { }
    /// <summary>
    /// Singleton
    /// </summary>
    /// <returns></returns>
    public static CreateCornerDimensionCommand GetInstance()
    {
        // Lazy creation; later calls reuse the first object.
        if (_Instance == null)
        {
            _Instance = new CreateCornerDimensionCommand();
        }
        return _Instance;
    }

    // 概要
    //  コーナー寸法
    // 引数
    /// <param name="p">IpcbDataCore</param>
    /// <param name="x">クリック位置x</param>
    /// <param name="y">クリック位置y</param>
    // 戻り値
    /// <returns></returns>
    public override OperationResult HandleMouseDown(Renrano.Interface.Manager.IPCBDataCore p, int x, int y, DetailCommandModeManager detailCommandMode)
    {
        // First click builds a temporary dimension; second click validates and commits it.
        switch (p.Environment.CreatingMode)
        {
            case Renrano.Data.PCB.PCBEnvironment.PCBCreatingMode.FREE:
                {
                    // Mode settings for the current command type supply layer, arguments and line
                    // thickness for whichever dimension is built.
                    Renrano.Data.PCB.AbstractModeSetting modeSetting = p.Environment.GetModeSetting(p.CommandManager.CurrentType);
                    // With no navigation object under the pointer, the click does nothing: the
                    // mode stays FREE and only Refresh runs.
                    if (p.TempDataManager.NavigationObjects.Count <= 0)
                    {
                        break;
                    }
                    // Only the first navigation object is used as the dimension's target.
                    Renrano.Data.PCB.AbstractData o = p.TempDataManager.NavigationObjects.First().TargetObject;

                    // Radius shapes get a CornerRDimension, line shapes a CornerCDimension, and
                    // anything else returns early.
                    if (Renrano.Data.PCB.Helper.ShapeChecker.Instance.IsRadiusShape(o))
                    {//半径形状のとき R
                        // Point snapping is switched on while the dimension is being placed; the
                        // commit step sets it back to FREE.
                        p.Environment.SnapMode = Renrano.Data.PCB.PCBEnvironment.PCBSnapMode.POINT;
                        // The dimension starts at GetOldPoint, not at this click's x and y.
                        System.Drawing.PointL op = p.GetOldPoint();

                        // Yields null when the mode setting does not implement
                        // ICreateLayerSetting, and the lines below then fall back to the current
                        // layer.
                        var layer = (modeSetting as Renrano.Data.Interface.ICreateLayerSetting)?.GetCreateLayer(p.Environment.LayerSetting);

                        // Item1 holds the layer ID. For example, a mode setting without
                        // ICreateLayerSetting gives null here, so layerId becomes CurrentLayer and
                        // layerType CurrentLayerType.
                        var layerId = layer != null ? layer.Value.Item1 : p.Environment.CurrentLayer;
                        var layerType = layer != null ? layer.Value.Item2 : p.Environment.CurrentLayerType;

                        // The environment's unit is converted to a unit type for the dimension
                        // arguments.
                        var unitType = p.Environment.Unit.ToUnitType();
                        // Builds the shared dimension arguments from the mode setting, unit, start
                        // point and layer.
                        Renrano.Data.PCB.AbstractDimension.AbstractDimensionArguments ad = Renrano.Data.PCB.AbstractDimension.CreateArguments(modeSetting, unitType, op.X, op.Y, layerId, layerType);

                        // The line thickness comes from the mode setting, set after
                        // CreateArguments has filled the rest.
                        ad.DimensionLineThickness = modeSetting.GetThickness(p);
                        // The dimension keeps the target's ID rather than the object itself.
                        Renrano.Data.PCB.CornerRDimension cornerRDimension = new Renrano.Data.PCB.CornerRDimension(ad, o.ID);
                        p.TempDataManager.Objects.Add(cornerRDimension);
                        // The next mouse-down goes to the validate-and-commit case.
                        p.Environment.CreatingMode = Renrano.Data.PCB.PCBEnvironment.PCBCreatingMode.UNDECIDED_ANCHOR;
                    }
                    else if (Renrano.Data.PCB.Helper.ShapeChecker.Instance.IsLineShape(o))
                    {//線または境界線
                        // Same setup as the radius branch; only the dimension class differs.
                        p.Environment.SnapMode = Renrano.Data.PCB.PCBEnvironment.PCBSnapMode.POINT;
                        // Again anchored at GetOldPoint.
                        System.Drawing.PointL op = p.GetOldPoint();

                        // Same layer lookup and fallback as in the radius branch.
                        var layer = (modeSetting as Renrano.Data.Interface.ICreateLayerSetting)?.GetCreateLayer(p.Environment.LayerSetting);

                        var layerId = layer != null ? layer.Value.Item1 : p.Environment.CurrentLayer;
                        var layerType = layer != null ? layer.Value.Item2 : p.Environment.CurrentLayerType;

                        var unitType = p.Environment.Unit.ToUnitType();
                        // Arguments are built exactly as in the radius branch.
                        Renrano.Data.PCB.AbstractDimension.AbstractDimensionArguments ad = Renrano.Data.PCB.AbstractDimension.CreateArguments(modeSetting, unitType, op.X, op.Y, layerId, layerType);

                        ad.DimensionLineThickness = modeSetting.GetThickness(p);
                        // Corner dimension for a line or boundary target, linked by ID.
                        Renrano.Data.PCB.CornerCDimension cornerCDimension = new Renrano.Data.PCB.CornerCDimension(ad, o.ID);
                        p.TempDataManager.Objects.Add(cornerCDimension);
                        // Moves to the commit step on the next click.
                        p.Environment.CreatingMode = Renrano.Data.PCB.PCBEnvironment.PCBCreatingMode.UNDECIDED_ANCHOR;
                    }
                    else
                    {
                        // Returns without Refresh; the mode stays FREE and nothing is added.
                        return OperationResult.SUCCESSFUL;
                    }
                    break;
                }
            case Renrano.Data.PCB.PCBEnvironment.PCBCreatingMode.UNDECIDED_ANCHOR:
                {
                    // When Check returns true, navigation objects are cleared and the method
                    // returns; the temporary dimension stays and the mode stays UNDECIDED_ANCHOR,
                    // so a later click tries again.
                    if (new Renrano.Command.PCB.DetailCommand.DRC2.OnlineDRC(p).Check())
                    {
                        p.TempDataManager.NavigationObjects.Clear();
                        p.CommandManager.Commands.Refresh.Exucecute();
                        return OperationResult.SUCCESSFUL;
                    }

                    // Commits the temporary dimension inside one section.
                    using (p.CreateSection_SheetMultiEntryCommand())
                    {
                        Renrano.Command.PCB.DetailCommand.FixTempObjectsCommand.Instance.Execute(p);
                    }
                    // Clears temporary data only after the commit.
                    p.TempDataManager.Clear(true);
                    // Returns to FREE so the next click starts a new dimension.
                    p.Environment.CreatingMode = Renrano.Data.PCB.PCBEnvironment.PCBCreatingMode.FREE;
                    // Undoes the point snapping set by the first click.
                    p.Environment.SnapMode = Renrano.Data.PCB.PCBEnvironment.PCBSnapMode.FREE;
                    ((Renrano.Data.PCB.AbstractColorFilter)p.Environment.ColorFilter)?.Clear();
                    // The colour filter is cleared only when it is set, through the
                    // null-conditional call.
                    break;
                }
        }

        //コマンド登録のために
        p.CommandManager.Commands.Refresh.Exucecute();

        return OperationResult.SUCCESSFUL;
    }
    /// <summary>
    /// CommandTypeを返す
    /// </summary>
    public override PCBDetailCmdExecuteType CommandType
    {
        get
        {
            // Identifies this handler as the corner-dimension command.
            return PCBDetailCmdExecuteType.CREATE_CORNERDIMENSION;
        }
    }
}
/// <summary>
/// CommandTypeとそのHandleMouseDownを定義する
/// </summary>
internal sealed class SetNetColorCommand3 : PressModeBase
{
    /// <summary>
    /// Single shared instance, created on first request.
    /// </summary>
    private static SetNetColorCommand3 _Instance = null;

    /// <summary>
    /// Private, so instances come only from GetInstance.
    /// </summary>
    private SetNetColorCommand3() { }
    /// <summary>
    /// Singleton
    /// </summary>
    /// <returns></returns>
    public static SetNetColorCommand3 GetInstance()
    {
        // Lazy creation; every later call returns the same object.
        if (_Instance == null)
        {
            _Instance = new SetNetColorCommand3();
        }
        return _Instance;
    }

    // 概要
    //  ネットカラー
    // 引数
    /// <param name="p">IpcbDataCore</param>
    /// <param name="x">クリック位置x</param>
    /// <param name="y">クリック位置y</param>
    // 戻り値
    /// <returns></returns>
    public override OperationResult HandleMouseDown(Renrano.Interface.Manager.IPCBDataCore p, int x, int y, DetailCommandModeManager detailCommandMode)
    {
        // Only FREE does anything; other modes just refresh.
        switch (p.Environment.CreatingMode)
        {
            case Renrano.Data.PCB.PCBEnvironment.PCBCreatingMode.FREE:
                {
                    // Mouse-down here only records the press in the environment.
                    p.Environment.IsLeftMouseDown = true;
                    p.Environment.IsUnCheck_StartArea2MoveObject = true;
                    // Keeps the raw screen position of the press.
                    p.Environment.LeftMouseDownPoint = new System.Drawing.Point(x, y);
                    // Converts the press to board coordinates. Y is measured from the bottom of
                    // the drawing area and uses the negated Y offset; for example, DrawHeight 600
                    // and y 100 pass 500 into ScreenToPoint.
                    p.Environment.LeftMouseDownDuPoint = new System.Drawing.PointL(Renrano.Utility.Calc.PCBCoordinatesConverter.Instance.ScreenToPoint(x, p.Environment.OffsetX, p.Environment.Scale, p.Environment.GetFlipX()), Renrano.Utility.Calc.PCBCoordinatesConverter.Instance.ScreenToPoint(p.ActiveDocument.DrawHeight - y, -p.Environment.OffsetY, p.Environment.Scale, p.Environment.GetFlipY()));
                    break;
                }
            // Other modes leave the environment untouched.
            default:
                break;
        }

        //コマンド登録のために
        p.CommandManager.Commands.Refresh.Exucecute();

        // Always SUCCESSFUL.
        return OperationResult.SUCCESSFUL;
    }
    /// <summary>
    /// CommandTypeを返す
    /// </summary>
    public override PCBDetailCmdExecuteType CommandType
    {
        get
        {
            // Identifies this handler as the net-colour command.
            return PCBDetailCmdExecuteType.SET_NETCOLOR;
        }
    }
}
/// <summary>
/// CommandTypeとそのHandleMouseDownを定義する
/// </summary>
internal sealed class DeleteNetColorCommand : PressModeBase
{
    /// <summary>
    /// Single shared instance, created on first request.
    /// </summary>
    private static DeleteNetColorCommand _Instance = null;

    /// <summary>
    /// Private constructor; use GetInstance.
    /// </summary>
    private DeleteNetColorCommand() { }
    /// <summary>
    /// Singleton
    /// </summary>
    /// <returns></returns>
    public static DeleteNetColorCommand GetInstance()
    {
        // Lazy creation on the first call only.
        if (_Instance == null)
        {
            _Instance = new DeleteNetColorCommand();
        }
        return _Instance;
    }

    // 概要
    //  ネットカラー解除
    // 引数
    /// <param name="p">IpcbDataCore</param>
    /// <param name="x">クリック位置x</param>
    /// <param name="y">クリック位置y</param>
    // 戻り値
    /// <returns></returns>
    public override OperationResult HandleMouseDown(Renrano.Interface.Manager.IPCBDataCore p, int x, int y, DetailCommandModeManager detailCommandMode)
    {
        // Same press recording as the net-colour handler; only CommandType differs.
        switch (p.Environment.CreatingMode)
        {
            case Renrano.Data.PCB.PCBEnvironment.PCBCreatingMode.FREE:
                {
                    // Marks the left button as pressed.
                    p.Environment.IsLeftMouseDown = true;
                    p.Environment.IsUnCheck_StartArea2MoveObject = true;
                    p.Environment.LeftMouseDownPoint = new System.Drawing.Point(x, y);
                    // Same screen-to-board conversion, with Y flipped against DrawHeight.
                    p.Environment.LeftMouseDownDuPoint = new System.Drawing.PointL(Renrano.Utility.Calc.PCBCoordinatesConverter.Instance.ScreenToPoint(x, p.Environment.OffsetX, p.Environment.Scale, p.Environment.GetFlipX()), Renrano.Utility.Calc.PCBCoordinatesConverter.Instance.ScreenToPoint(p.ActiveDocument.DrawHeight - y, -p.Environment.OffsetY, p.Environment.Scale, p.Environment.GetFlipY()));
                    break;
                }
            // No action outside FREE.
            default:
                break;
        }

        //コマンド登録のために
        p.CommandManager.Commands.Refresh.Exucecute();

        return OperationResult.SUCCESSFUL;
    }
    /// <summary>
    /// CommandTypeを返す
    /// </summary>
    public override PCBDetailCmdExecuteType CommandType
    {
        get
        {
            // Identifies this handler as the delete-net-colour command.
            return PCBDetailCmdExecuteType.DELETE_NETCOLOR;
        }
    }
}
/// <summary>
/// CommandTypeとそのHandleMouseDownを定義する
/// </summary>
internal sealed class ShowRatsCommand2 : PressModeBase
{
    /// <summary>
    /// Single shared instance, created on first request.
    /// </summary>
    private static ShowRatsCommand2 _Instance = null;

    private ShowRatsCommand2() { }
    /// <summary>
    /// Singleton
    /// </summary>
    /// <returns></returns>
    public static ShowRatsCommand2 GetInstance()
    {
        // Lazy creation; later calls reuse the first object.
        if (_Instance == null)
        {
            _Instance = new ShowRatsCommand2();
        }
        return _Instance;
    }

    // 概要
    //  部品レイアウト 表示ラッツ作成
    // 引数
    /// <param name="p">IpcbDataCore</param>
    /// <param name="x">クリック位置x</param>
    /// <param name="y">クリック位置y</param>
    // 戻り値
    /// <returns></returns>
    public override OperationResult HandleMouseDown(Renrano.Interface.Manager.IPCBDataCore p, int x, int y, DetailCommandModeManager detailCommandMode)
    {
        // Mouse-down records the press only; the click changes no rats here.
        switch (p.Environment.CreatingMode)
        {
            case Renrano.Data.PCB.PCBEnvironment.PCBCreatingMode.FREE:
                {
                    p.Environment.IsLeftMouseDown = true;
                    p.Environment.IsUnCheck_StartArea2MoveObject = true;
                    p.Environment.LeftMouseDownPoint = new System.Drawing.Point(x, y);
                    // Stores the press point in board coordinates, computed the same way as in the
                    // net-colour handlers.
                    p.Environment.LeftMouseDownDuPoint = new System.Drawing.PointL(Renrano.Utility.Calc.PCBCoordinatesConverter.Instance.ScreenToPoint(x, p.Environment.OffsetX, p.Environment.Scale, p.Environment.GetFlipX()), Renrano.Utility.Calc.PCBCoordinatesConverter.Instance.ScreenToPoint(p.ActiveDocument.DrawHeight - y, -p.Environment.OffsetY, p.Environment.Scale, p.Environment.GetFlipY()));
                    break;
                }
            // No action outside FREE.
            default:
                break;
        }

        //コマンド登録のために
        p.CommandManager.Commands.Refresh.Exucecute();

        return OperationResult.SUCCESSFUL;
    }
    /// <summary>
    /// CommandTypeを返す
    /// </summary>
    public override PCBDetailCmdExecuteType CommandType
    {
        get
        {
            // Identifies this handler as the show-rats command.
            return PCBDetailCmdExecuteType.SHOW_RATS;
        }
    }
}
/// <summary>
/// CommandTypeとそのHandleMouseDownを定義する
/// </summary>
internal sealed class HideRatsCommand : PressModeBase
{
    /// <summary>
    /// Single shared instance, created on first request.
    /// </summary>
    private static HideRatsCommand _Instance = null;

    private HideRatsCommand() { }
    /// <summary>
    /// Singleton
    /// </summary>
    /// <returns></returns>
    public static HideRatsCommand GetInstance()
    {
        // Lazy creation on the first call only.
        if (_Instance == null)
        {
            _Instance = new HideRatsCommand();
        }
        return _Instance;
    }

    // 概要
    //  部品レイアウト 表示ラッツ削除
    // 引数
    /// <param name="p">IpcbDataCore</param>
    /// <param name="x">クリック位置x</param>
    /// <param name="y">クリック位置y</param>
    // 戻り値
    /// <returns></returns>
    public override OperationResult HandleMouseDown(Renrano.Interface.Manager.IPCBDataCore p, int x, int y, DetailCommandModeManager detailCommandMode)
    {
        // Identical press recording; only the command type differs.
        switch (p.Environment.CreatingMode)
        {
            case Renrano.Data.PCB.PCBEnvironment.PCBCreatingMode.FREE:
                {
                    p.Environment.IsLeftMouseDown = true;
                    p.Environment.IsUnCheck_StartArea2MoveObject = true;
                    p.Environment.LeftMouseDownPoint = new System.Drawing.Point(x, y);
                    // Board-coordinate press point, converted as in the other press-recording
                    // handlers.
                    p.Environment.LeftMouseDownDuPoint = new System.Drawing.PointL(Renrano.Utility.Calc.PCBCoordinatesConverter.Instance.ScreenToPoint(x, p.Environment.OffsetX, p.Environment.Scale, p.Environment.GetFlipX()), Renrano.Utility.Calc.PCBCoordinatesConverter.Instance.ScreenToPoint(p.ActiveDocument.DrawHeight - y, -p.Environment.OffsetY, p.Environment.Scale, p.Environment.GetFlipY()));
                    break;
                }
            default:
                break;
        }

        //コマンド登録のために
        p.CommandManager.Commands.Refresh.Exucecute();

        return OperationResult.SUCCESSFUL;
    }
    /// <summary>
    /// CommandTypeを返す
    /// </summary>
    public override PCBDetailCmdExecuteType CommandType
    {
        get
        {
            // Identifies this handler as the hide-rats command.
            return PCBDetailCmdExecuteType.HIDE_RATS;
        }
    }
}
/// <summary>
/// CommandTypeとそのHandleMouseDownを定義する
/// </summary>
internal sealed class ShowRatsComponentCommand2 : PressModeBase
{
    /// <summary>
    /// Single shared instance, created on first request.
    /// </summary>
    private static ShowRatsComponentCommand2 _Instance = null;

    private ShowRatsComponentCommand2() { }
    /// <summary>
    /// Singleton
    /// </summary>
    /// <returns></returns>
    public static ShowRatsComponentCommand2 GetInstance()
    {
        // Lazy creation; later calls return the same object.
        if (_Instance == null)
        {
            _Instance = new ShowRatsComponentCommand2();
        }
        return _Instance;
    }

    // 概要
    //  部品レイアウト 表示ラッツ作成（部品）
    // 引数
    /// <param name="p">IpcbDataCore</param>
    /// <param name="x">クリック位置x</param>
    /// <param name="y">クリック位置y</param>
    // 戻り値
    /// <returns></returns>
    public override OperationResult HandleMouseDown(Renrano.Interface.Manager.IPCBDataCore p, int x, int y, DetailCommandModeManager detailCommandMode)
    {
        // Records the press in FREE mode only.
        switch (p.Environment.CreatingMode)
        {
            case Renrano.Data.PCB.PCBEnvironment.PCBCreatingMode.FREE:
                {
                    p.Environment.IsLeftMouseDown = true;
                    p.Environment.IsUnCheck_StartArea2MoveObject = true;
                    p.Environment.LeftMouseDownPoint = new System.Drawing.Point(x, y);
                    // Same conversion of the press into board coordinates.
                    p.Environment.LeftMouseDownDuPoint = new System.Drawing.PointL(Renrano.Utility.Calc.PCBCoordinatesConverter.Instance.ScreenToPoint(x, p.Environment.OffsetX, p.Environment.Scale, p.Environment.GetFlipX()), Renrano.Utility.Calc.PCBCoordinatesConverter.Instance.ScreenToPoint(p.ActiveDocument.DrawHeight - y, -p.Environment.OffsetY, p.Environment.Scale, p.Environment.GetFlipY()));
                    break;
                }
            default:
                break;
        }

        //コマンド登録のために
        p.CommandManager.Commands.Refresh.Exucecute();

        return OperationResult.SUCCESSFUL;
    }
    /// <summary>
    /// CommandTypeを返す
    /// </summary>
    public override PCBDetailCmdExecuteType CommandType
    {
        get
        {
            // Identifies this handler as the component show-rats command.
            return PCBDetailCmdExecuteType.SHOW_RATS_COMPONENT;
        }
    }
}
/// <summary>
/// CommandTypeとそのHandleMouseDownを定義する
/// </summary>
internal sealed class HideRatsComponentCommand : PressModeBase
{
    /// <summary>
    /// Single shared instance, created on first request.
    /// </summary>
    private static HideRatsComponentCommand _Instance = null;

    private HideRatsComponentCommand() { }
    /// <summary>
    /// Singleton
    /// </summary>
    /// <returns></returns>
    public static HideRatsComponentCommand GetInstance()
    {
        // Lazy creation on the first call only.
        if (_Instance == null)
        {
            _Instance = new HideRatsComponentCommand();
        }
        return _Instance;
    }

    // 概要
    //  部品レイアウト 表示ラッツ削除（部品）
    // 引数
    /// <param name="p">IpcbDataCore</param>
    /// <param name="x">クリック位置x</param>
    /// <param name="y">クリック位置y</param>
    // 戻り値
    /// <returns></returns>
    public override OperationResult HandleMouseDown(Renrano.Interface.Manager.IPCBDataCore p, int x, int y, DetailCommandModeManager detailCommandMode)
    {
        // Records the press in FREE mode only, like the other rats handlers.
        switch (p.Environment.CreatingMode)
        {
            case Renrano.Data.PCB.PCBEnvironment.PCBCreatingMode.FREE:
                {
                    p.Environment.IsLeftMouseDown = true;
                    p.Environment.IsUnCheck_StartArea2MoveObject = true;
                    p.Environment.LeftMouseDownPoint = new System.Drawing.Point(x, y);
                    // Same conversion of the press into board coordinates.
                    p.Environment.LeftMouseDownDuPoint = new System.Drawing.PointL(Renrano.Utility.Calc.PCBCoordinatesConverter.Instance.ScreenToPoint(x, p.Environment.OffsetX, p.Environment.Scale, p.Environment.GetFlipX()), Renrano.Utility.Calc.PCBCoordinatesConverter.Instance.ScreenToPoint(p.ActiveDocument.DrawHeight - y, -p.Environment.OffsetY, p.Environment.Scale, p.Environment.GetFlipY()));
                    break;
                }
            default:
                break;
        }

        //コマンド登録のために
        p.CommandManager.Commands.Refresh.Exucecute();

        // Always SUCCESSFUL, whatever the mode.
        return OperationResult.SUCCESSFUL;
    }
    /// <summary>
    /// CommandTypeを返す
    /// </summary>
    public override PCBDetailCmdExecuteType CommandType
    {
        get
        {
            // Identifies this handler as the component hide-rats command.
            return PCBDetailCmdExecuteType.HIDE_RATS_COMPONENT;
        }
    }
}
