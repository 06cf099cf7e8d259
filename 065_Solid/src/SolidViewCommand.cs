/*
 * Provides view commands for the solid viewer. One command picks a model at a window position and
 * changes the selection mode. Others toggle the axis, contour, face and layer-colour display, and
 * others set the camera to bottom, front or fit views. In each command, Execute checks the
 * parameter count and then calls a worker method that changes shared state on DataManager and
 * SolidScene, while ExecuteAtUnitConsideration sends the same request to a named command in
 * window.CommandManager.Commands instead. Every worker except the fit view runs inside a section
 * opened on _IsCancelKeyInput with true, and all of them run the Refresh command. IsEnable always
 * returns true, LimitLevel is None on every class, and only the pick with two parameters reports a
 * Memento entry.
 */
using OpenTK;
using OpenTK.Graphics.OpenGL;
using Renrano.Command.Solid.CommandMode;
using Renrano.Command.Solid.DetailCommand;
using Renrano.Command.Solid.Operation;
using Renrano.Data.Memento;
using Renrano.Data.Solid;
using Renrano.Data.Solid.DrawData;
using Renrano.Interface.Manager;
using Renrano.Interface.UI.Window;
using Renrano.Utility.Command;
using Renrano.Utility.Converter;
using Renrano.Utility.Type;
using System;
using System.Windows.Forms;
using CP = Renrano.Utility.Const.ApplicationRole;
using LM = System.LM;

/// <summary>
/// 詳細選択モードに移行するコマンド
/// </summary>
internal sealed class PickSelectCommand : OperationCommand
{
    /// <summary>
    /// 詳細選択モードに移行するコマンド
    /// </summary>
    /// <param name="window"></param>
    /// <param name="anal"></param>
    /// <param name="mgr"></param>
    /// <returns></returns>
    public override OperationResult Execute(ISolidDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        // Exactly two parameters are accepted, and both must convert to int window coordinates:
        // "120" and "45" become x = 120 and y = 45. Any other count, or a failed conversion,
        // returns OutOfParameterRange and no exception is thrown.
        var count = anal.Parameters.Count;

        switch (count)
        {
            case 2:

                if (!ParameterConverter.Instance.ConvertArgs<int, int>(anal.Parameters, out var x, out var y))
                {
                    return OperationResult.OutOfParameterRange;
                }

                return SelectAtPosition(window, x, y, mgr);

            default:

                return OperationResult.OutOfParameterRange;
        }
    }

    /// <summary>
    /// Uses the same count and conversion rules as Execute, but does no picking here: the
    /// coordinates go to the SetDetailCommandMode command of the command manager. It returns true
    /// once that command has been called, and false for a wrong count or a failed conversion,
    /// without calling anything.
    /// </summary>
    public override bool ExecuteAtUnitConsideration(ISolidDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        var count = anal.Parameters.Count;

        switch (count)
        {
            case 2:

                if (!ParameterConverter.Instance.ConvertArgs(anal.Parameters, out int x, out int y))
                {
                    return false;
                }
                window.CommandManager.Commands.SetDetailCommandMode.Exucecute(x, y);

                break;

            default:

                return false;
        }

        return true;
    }

    /// <summary>
    /// 詳細選択モードに移行するコマンド
    /// </summary>
    /// <param name="x"></param>
    /// <param name="WindowX"></param>
    /// <param name="WindowY"></param>
    /// <param name="mgr"></param>
    /// <returns></returns>
    public OperationResult SelectAtPosition(ISolidDataCore x, int WindowX, int WindowY, DetailCommandModeManager mgr)
    {
        // Picks at the window position, writes the nearest hit into the SolidScene pick fields,
        // and then runs exactly one of three mode commands. Success is returned whether or not
        // anything was hit, so callers cannot use the result to detect a miss.
        var _WindowPositionX = WindowX;
        var _WindowPositionY = WindowY;

        //マウスの3次元位置を求める
        var pickedList = Selection.Pick<MeshModel>(x.DataManager.ModelList, x.DataManager.DrawModelManagerList, x.DataManager.SolidScene.renderingParams,
            new double[] { _WindowPositionX, _WindowPositionY }, new double[] { 0.1, 0.1 }, x.DataManager.SolidScene.cam, glp.CurrentViewport,
            x.DataManager.SolidScene.pickChild, out x.DataManager.SolidScene.pickedTransformMatrixes);
        // Pick searches a 0.1 by 0.1 region around the point and writes the transform matrices of
        // the hits straight into SolidScene.pickedTransformMatrixes through its out parameter.
        // GetNearest then reduces the hit list to one draw order and its depth, and any value of
        // -1 or less is treated as no hit.
        var pickedDrawOrder = Selection.GetNearest(pickedList, out var pickedDepth);
        if (pickedDrawOrder > -1)
        {
            // The hit is identified by its draw order, not by a list index, so this lookup finds
            // the draw-manager entry whose DrawOrder matches. That entry's ModelListIndex then
            // selects the model from ModelList.
            var findDdt = x.DataManager.DrawModelManagerList.Find(d => d.DrawOrder == pickedDrawOrder);
            x.DataManager.SolidScene.pickedModel = x.DataManager.ModelList[findDdt.ModelListIndex];
            //中心点記録変数の取得
            x.DataManager.SolidScene.pickedWindowPosition = new double[] { _WindowPositionX, _WindowPositionY, (float)pickedDepth };
            // Stores the entry's position within DrawModelManagerList, which can differ from its
            // DrawOrder. The window position recorded just above carries the depth as a third
            // value, for example (120, 45, 0.37).
            x.DataManager.SolidScene.pickedModelDdtIndex = x.DataManager.DrawModelManagerList.IndexOf(findDdt);
        }
        else
        {
            // On a miss, both pick fields are reset together (a null model and index -1), so
            // nothing from an earlier pick survives into the mode decision below.
            x.DataManager.SolidScene.pickedModel = null;
            x.DataManager.SolidScene.pickedModelDdtIndex = -1;
        }

        // A hit with pickChild false enters model selection mode, a hit with pickChild true enters
        // object selection mode, and a miss enters the none-selected mode.
        if (x.DataManager.SolidScene.pickedModel != null)
        {
            if (x.DataManager.SolidScene.pickChild == false)
            {
                SetSelectModelModeCommand.Instance().Execute(x);
            }
            else
            {
                SetSelectObjectModeCommand.Instance().Execute(x);
            }
        }
        else
        {
            SetNoneSelectedModeCommand.Instance().Execute(x);
        }

        return OperationResult.Success;
    }

    /// <summary>
    /// Only a two-parameter call is reported as a Memento entry; every other parameter count
    /// returns None.
    /// </summary>
    public override CommandEntryType IsEntryCatetaker(ISolidDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        var count = anal.Parameters.Count;

        switch (count)
        {
            case 2:
                return CommandEntryType.Memento;
        }

        return CommandEntryType.None;
    }

    /// <summary>
    /// ToString
    /// </summary>
    /// <returns></returns>
    public override string ToString()
    {
        return UIString._56;
    }

    public override bool IsEnable(ISolidDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        return true;
    }

    public override CP.LimitStateType LimitLevel => CP.LimitStateType.None;
}

/// <summary>
/// 原点や座標系を表示
/// </summary>
internal sealed class ToggleAxisCommand : OperationCommand
{
    /// <summary>
    /// Only a call with no parameters is valid; one or more parameters return OutOfParameterRange
    /// and the axis state is left unchanged.
    /// </summary>
    public override OperationResult Execute(ISolidDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        var count = anal.Parameters.Count;

        switch (count)
        {
            case 0:
                return ToggleAxisVisibility(window, mgr);

            default:

                return OperationResult.OutOfParameterRange;
        }
    }

    /// <summary>
    /// With no parameters, this calls the ViewAxis command of the command manager and returns true;
    /// any other count returns false without calling it.
    /// </summary>
    public override bool ExecuteAtUnitConsideration(ISolidDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        var count = anal.Parameters.Count;

        switch (count)
        {
            case 0:
                window.CommandManager.Commands.ViewAxis.Exucecute();

                break;

            default:

                return false;
        }
        return true;
    }

    /// <summary>
    /// Flips ShowAxis and the axis model's material in the same branch, so the flag and what is
    /// drawn stay in step. Showing the axis pairs true with material index 0, and hiding it pairs
    /// false with index 1.
    /// </summary>
    public OperationResult ToggleAxisVisibility(ISolidDataCore x, DetailCommandModeManager y)
    {
        //原点や座標系を表示
        using (x.DataManager.SolidScene._IsCancelKeyInput.CreateSection_Change(true))
        {
            if (x.DataManager.SolidScene.ShowAxis == false)
            {
                x.DataManager.AxisModel.SetMaterialWithChildren(true, 0);
                x.DataManager.SolidScene.ShowAxis = true;
            }
            else
            {
                x.DataManager.AxisModel.SetMaterialWithChildren(false, 1);
                x.DataManager.SolidScene.ShowAxis = false;
            }
            // After either branch, the Refresh command runs and the rendering control is
            // invalidated so that the scene is redrawn with the new axis state.
            x.CommandManager.Commands.Refresh.Exucecute();
            x.DataManager.SolidScene.RenderingControl.Invalidate();
        }
        return OperationResult.Success;
    }

    /// <summary>
    /// The switch has no effect: None is returned for every parameter count, so toggling the axis
    /// is never reported as a memento entry.
    /// </summary>
    public override CommandEntryType IsEntryCatetaker(ISolidDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        var count = anal.Parameters.Count;

        switch (count)
        {
            case 0:
                break;
        }
        return CommandEntryType.None;
    }

    /// <summary>
    /// ToString
    /// </summary>
    /// <returns></returns>
    public override string ToString()
    {
        return UIString.ViewAxis;
    }

    public override bool IsEnable(ISolidDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        return true;
    }

    public override CP.LimitStateType LimitLevel => CP.LimitStateType.None;
}

/// <summary>
/// 底面視を表示
/// </summary>
internal sealed class ViewBottomCommand : OperationCommand
{
    public override OperationResult Execute(ISolidDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        var count = anal.Parameters.Count;

        switch (count)
        {
            case 0:
                return ApplyBottomView(window, mgr);

            default:

                return OperationResult.OutOfParameterRange;
        }
    }

    /// <summary>
    /// With no parameters, this calls the ViewBottom command and returns true; otherwise it returns
    /// false.
    /// </summary>
    public override bool ExecuteAtUnitConsideration(ISolidDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        var count = anal.Parameters.Count;

        switch (count)
        {
            case 0:
                window.CommandManager.Commands.ViewBottom.Exucecute();

                break;

            default:

                return false;
        }
        return true;
    }

    /// <summary>
    /// Keeps the current model centre and LastDistance, and puts the eye on the z axis at
    /// -LastDistance with +y as up. For centre (10, 20, 5) and distance 100, the eye is (10, 20,
    /// -100). The eye's z is set to -dis outright, not to the centre's z minus dis.
    /// </summary>
    public OperationResult ApplyBottomView(ISolidDataCore x, DetailCommandModeManager y)
    {
        //底面視を表示
        using (x.DataManager.SolidScene._IsCancelKeyInput.CreateSection_Change(true))
        {
            var cam = x.DataManager.SolidScene.cam;
            var dis = cam.LastDistance;

            float[] eye = { cam.ModelCenter[0], cam.ModelCenter[1], -dis };
            // Builds a new array with the centre values, so LookAt receives an array separate from
            // cam.ModelCenter.
            float[] modelcenter = { cam.ModelCenter[0], cam.ModelCenter[1], cam.ModelCenter[2] };
            float[] up = { 0, 1, 0 };

            cam.LookAt(eye, modelcenter, up);

            // The light gets fixed values: position z = -7 and a direction whose largest part is
            // +z. They do not depend on the model centre or the camera distance.
            var light0 = x.DataManager.SolidScene.light0;
            light0.position = new[] { 0f, 0f, -7f };
            light0.direction = new[] { 0.3f, 0.3f, 1f };
            x.CommandManager.Commands.Refresh.Exucecute();
        }
        return OperationResult.Success;
    }

    public override CommandEntryType IsEntryCatetaker(ISolidDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        var count = anal.Parameters.Count;

        switch (count)
        {
            case 0:
                break;
        }
        return CommandEntryType.None;
    }

    /// <summary>
    /// ToString
    /// </summary>
    /// <returns></returns>
    public override string ToString()
    {
        return UIString.ViewBottom;
    }

    public override bool IsEnable(ISolidDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        return true;
    }

    public override CP.LimitStateType LimitLevel => CP.LimitStateType.None;
}

/// <summary>
/// 等高線表示
/// </summary>
internal sealed class ToggleContourCommand : OperationCommand
{
    public override OperationResult Execute(ISolidDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        var count = anal.Parameters.Count;

        switch (count)
        {
            case 0:
                return ToggleContourDisplay(window, mgr);

            default:

                return OperationResult.OutOfParameterRange;
        }
    }

    /// <summary>
    /// With no parameters, this calls the ViewContour command and returns true; otherwise it
    /// returns false.
    /// </summary>
    public override bool ExecuteAtUnitConsideration(ISolidDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        var count = anal.Parameters.Count;

        switch (count)
        {
            case 0:
                window.CommandManager.Commands.ViewContour.Exucecute();

                break;

            default:

                return false;
        }
        return true;
    }

    /// <summary>
    /// Each top-level model flips its own contour flag, and the change is passed to its children,
    /// so the models are not all set to one common state. Flags of (on, off) become (off, on).
    /// </summary>
    public OperationResult ToggleContourDisplay(ISolidDataCore x, DetailCommandModeManager y)
    {
        using (x.DataManager.SolidScene._IsCancelKeyInput.CreateSection_Change(true))
        {
            // The progress total is the model count plus one: one step for each model and a final
            // step after the refresh. With 3 models the counter ends at 4, and with no models the
            // total is 1 and only the final step runs.
            var maxprocount = x.DataManager.ModelList.Count + 1;
            var caption = LM.GetResource(LM.Message.Mes_RunningImport);
            // The progress counter is disposed when its using block ends, which is before the
            // cancel-key section closes.
            using (var progress = x.ParentWindow.StatusBar.CreateProgressCounter(caption, maxprocount))
            {
                foreach (var item in x.DataManager.ModelList)
                {
                    if (!item.SetShowContour)
                    {
                        item.SetShowContourWithChildren(true);
                    }
                    else
                    {
                        item.SetShowContourWithChildren(false);
                    }
                    progress.CurrentStep++;
                }

                x.CommandManager.Commands.Refresh.Exucecute();
                x.DataManager.SolidScene.RenderingControl.Invalidate();
                progress.CurrentStep++;
            }
        }
        return OperationResult.Success;
    }

    public override CommandEntryType IsEntryCatetaker(ISolidDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        var count = anal.Parameters.Count;

        switch (count)
        {
            case 0:
                break;
        }
        return CommandEntryType.None;
    }

    /// <summary>
    /// ToString
    /// </summary>
    /// <returns></returns>
    public override string ToString()
    {
        return UIString.ViewContour;
    }

    public override bool IsEnable(ISolidDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        return true;
    }

    public override CP.LimitStateType LimitLevel => CP.LimitStateType.None;
}

/// <summary>
/// 三角形表示
/// </summary>
internal sealed class ToggleFaceCommand : OperationCommand
{
    public override OperationResult Execute(ISolidDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        var count = anal.Parameters.Count;

        switch (count)
        {
            case 0:
                return ToggleFaceDisplay(window, mgr);

            default:

                return OperationResult.OutOfParameterRange;
        }
    }

    /// <summary>
    /// With no parameters, this calls the ViewFace command and returns true; otherwise it returns
    /// false.
    /// </summary>
    public override bool ExecuteAtUnitConsideration(ISolidDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        var count = anal.Parameters.Count;

        switch (count)
        {
            case 0:
                window.CommandManager.Commands.ViewFace.Exucecute();

                break;

            default:

                return false;
        }
        return true;
    }

    /// <summary>
    /// Flips each model's face flag in the same per-model way as the contour toggle, passing the
    /// change to children, but shows no progress counter and does not invalidate the rendering
    /// control; only Refresh runs afterwards.
    /// </summary>
    public OperationResult ToggleFaceDisplay(ISolidDataCore x, DetailCommandModeManager y)
    {
        using (x.DataManager.SolidScene._IsCancelKeyInput.CreateSection_Change(true))
        {
            foreach (var item in x.DataManager.ModelList)
            {
                if (!item.SetShowFace)
                {
                    item.SetShowFaceWithChildren(true);
                }
                else
                {
                    item.SetShowFaceWithChildren(false);
                }
            }
            x.CommandManager.Commands.Refresh.Exucecute();
        }
        return OperationResult.Success;
    }

    public override CommandEntryType IsEntryCatetaker(ISolidDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        var count = anal.Parameters.Count;

        switch (count)
        {
            case 0:
                break;
        }
        return CommandEntryType.None;
    }

    /// <summary>
    /// ToString
    /// </summary>
    /// <returns></returns>
    public override string ToString()
    {
        return UIString.ViewFace;
    }

    public override bool IsEnable(ISolidDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        return true;
    }

    public override CP.LimitStateType LimitLevel => CP.LimitStateType.None;
}

/// <summary>
/// 全体表示
/// </summary>
internal sealed class ViewFitCommand : OperationCommand
{
    public override OperationResult Execute(ISolidDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        var count = anal.Parameters.Count;

        switch (count)
        {
            case 0:
                return FitViewToModel(window, mgr);

            default:

                return OperationResult.OutOfParameterRange;
        }
    }

    /// <summary>
    /// With no parameters, this calls the ViewFit command and returns true; otherwise it returns
    /// false.
    /// </summary>
    public override bool ExecuteAtUnitConsideration(ISolidDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        var count = anal.Parameters.Count;

        switch (count)
        {
            case 0:
                window.CommandManager.Commands.ViewFit.Exucecute();

                break;

            default:

                return false;
        }
        return true;
    }

    /// <summary>
    /// Returns Success without changing anything if there is no camera or the model list is empty.
    /// Otherwise it copies FitTarget.center into the camera, switches to the top view, works out a
    /// target distance, and starts a zoom animation towards it. It does not open a cancel-key
    /// section.
    /// </summary>
    public OperationResult FitViewToModel(ISolidDataCore x, DetailCommandModeManager y)
    {
        var cam = x.DataManager.SolidScene.cam;

        if (cam == null)
        {
            return OperationResult.Success;
        }
        if (x.DataManager.ModelList.Count == 0)
        {
            return OperationResult.Success;
        }

        //画面中央位置を更新
        cam.ModelCenter = (float[])x.DataManager.FitTarget.center.Clone();

        //全体表示のために真上視に切り替える
        //画面中央位置を更新してから切り替えること
        x.CommandManager.Commands.ViewTop.Exucecute();

        //image.sizeに対して対象物が立体的に現在のカメラの位置から見た場合に上下にはみ出ないためには3.8倍する必要がある。
        //画面中心位置からカメラを(固有高さ*3.8)離すという公式が成立(どうやって計算してるかは不明)
        var objHeight = x.DataManager.FitTarget.width;
        var objWidth = x.DataManager.FitTarget.height;

        // The current distance is read after ViewTop has run. The value copied into modeledDitance
        // is always overwritten by one of the two branches below.
        var currentFitDistance = cam.GetDistanceFromCenter();
        var modeledDitance = currentFitDistance;

        // When objHeight is at most objWidth, the target is objWidth times 3.8; otherwise it is
        // objHeight times 3. For objHeight 10 and objWidth 20 the target is 76; for 30 and 20 it
        // is 90. Equal values use the 3.8 factor.
        if (objHeight <= objWidth)
        {
            modeledDitance = objWidth * 3.8f;
        }
        else
        {
            modeledDitance = objHeight * 3f;
        }

        var fps = x.DataManager.SolidScene.fpsController;
        // If the animation loop is already running, this call only asks it to stop and returns. A
        // second call during a zoom therefore stops that zoom instead of starting a new one,
        // although the centre and the top view set above have already been applied.
        if (fps.AnimationLoopRunning)
        {
            fps.StopAsync();
            return OperationResult.Success;
        }
        // Target distance, animation mode and zoom type are all set before StartAsync. ZOOMIN is
        // chosen only when the camera is farther away than the target: a current distance of 120
        // against a target of 76 gives ZOOMIN, and equal distances give ZOOMOUT.
        x.DataManager.SolidScene.CamAnimation.TargetDistance = modeledDitance;
        x.DataManager.SolidScene.CamAnimation.AnimationMode = AnimationMode.ANIMATION_ZOOM;
        if (currentFitDistance > modeledDitance)
        {
            x.DataManager.SolidScene.CamAnimation.ZoomType = ZOOMTYPE.ZOOMIN;
        }
        else
        {
            x.DataManager.SolidScene.CamAnimation.ZoomType = ZOOMTYPE.ZOOMOUT;
        }
        fps.StartAsync();

        return OperationResult.Success;
    }

    public override CommandEntryType IsEntryCatetaker(ISolidDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        var count = anal.Parameters.Count;

        switch (count)
        {
            case 0:
                break;
        }
        return CommandEntryType.None;
    }

    /// <summary>
    /// ToString
    /// </summary>
    /// <returns></returns>
    public override string ToString()
    {
        return UIString.ViewFit;
    }

    public override bool IsEnable(ISolidDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        return true;
    }

    public override CP.LimitStateType LimitLevel => CP.LimitStateType.None;
}

/// <summary>
/// 正面表示
/// </summary>
internal sealed class ViewFrontCommand : OperationCommand
{
    public override OperationResult Execute(ISolidDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        var count = anal.Parameters.Count;

        switch (count)
        {
            case 0:
                return ApplyFrontView(window, mgr);

            default:

                return OperationResult.OutOfParameterRange;
        }
    }

    /// <summary>
    /// With no parameters, this calls the ViewFront command and returns true; otherwise it returns
    /// false.
    /// </summary>
    public override bool ExecuteAtUnitConsideration(ISolidDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        var count = anal.Parameters.Count;

        switch (count)
        {
            case 0:
                window.CommandManager.Commands.ViewFront.Exucecute();
                break;

            default:

                return false;
        }
        return true;
    }

    /// <summary>
    /// Keeps the centre's x and z, puts the eye at y = -LastDistance, and uses +z as up. For centre
    /// (10, 20, 5) and distance 100, the eye is (10, -100, 5). As in the bottom view, the eye
    /// coordinate is set to -dis outright rather than offset from the centre.
    /// </summary>
    public OperationResult ApplyFrontView(ISolidDataCore x, DetailCommandModeManager y)
    {
        using (x.DataManager.SolidScene._IsCancelKeyInput.CreateSection_Change(true))
        {
            var cam = x.DataManager.SolidScene.cam;
            var dis = cam.LastDistance;

            float[] eye = { cam.ModelCenter[0], -dis, cam.ModelCenter[2] };
            float[] modelcenter = { cam.ModelCenter[0], cam.ModelCenter[1], cam.ModelCenter[2] };
            float[] up = { 0, 0, 1 };

            cam.LookAt(eye, modelcenter, up);

            // The light gets fixed values: position y = -7 and a direction whose largest part is
            // +y, matching the eye's side of the scene.
            var light0 = x.DataManager.SolidScene.light0;
            light0.position = new[] { 0f, -7f, 0f };
            light0.direction = new[] { 0.3f, 1f, 0.3f };
            x.CommandManager.Commands.Refresh.Exucecute();
        }
        return OperationResult.Success;
    }

    public override CommandEntryType IsEntryCatetaker(ISolidDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        var count = anal.Parameters.Count;

        switch (count)
        {
            case 0:
                break;
        }
        return CommandEntryType.None;
    }

    /// <summary>
    /// ToString
    /// </summary>
    /// <returns></returns>
    public override string ToString()
    {
        return UIString.ViewFront;
    }

    public override bool IsEnable(ISolidDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        return true;
    }

    public override CP.LimitStateType LimitLevel => CP.LimitStateType.None;
}

/// <summary>
/// 層ごとに色分け
/// </summary>
internal sealed class ToggleLayerColorCommand : OperationCommand
{
    public override OperationResult Execute(ISolidDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        var count = anal.Parameters.Count;

        switch (count)
        {
            case 0:

                return ToggleLayerColorDisplay(window, mgr);

            default:

                return OperationResult.OutOfParameterRange;
        }
    }

    /// <summary>
    /// With no parameters, this calls the ViewLayerColor command and returns true; otherwise it
    /// returns false.
    /// </summary>
    public override bool ExecuteAtUnitConsideration(ISolidDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        var count = anal.Parameters.Count;

        switch (count)
        {
            case 0:
                window.CommandManager.Commands.ViewLayerColor.Exucecute();
                break;

            default:

                return false;
        }
        return true;
    }

    /// <summary>
    /// The progress counter always has two steps: one before the loop and one after the refresh,
    /// whatever the number of models.
    /// </summary>
    public OperationResult ToggleLayerColorDisplay(ISolidDataCore x, DetailCommandModeManager y)
    {
        using (x.DataManager.SolidScene._IsCancelKeyInput.CreateSection_Change(true))
        {
            var maxprocount = 2;
            var caption = LM.GetResource(LM.Message.Mes_RunningImport);
            using (var progress = x.ParentWindow.StatusBar.CreateProgressCounter(caption, maxprocount))
            {
                progress.CurrentStep++;
                foreach (var item in x.DataManager.ModelList)
                {
                    // Only models whose type is pad, route, poured copper or silk are changed;
                    // models of any other type keep their current material.
                    if (item.ModelType == Renrano.Data.Solid.DrawData.Triangulation.RenderingType.RENDERING_PAD ||
                         item.ModelType == Renrano.Data.Solid.DrawData.Triangulation.RenderingType.RENDERING_ROUTE ||
                         item.ModelType == Renrano.Data.Solid.DrawData.Triangulation.RenderingType.RENDERING_POUREDCOPPER ||
                         item.ModelType == Renrano.Data.Solid.DrawData.Triangulation.RenderingType.RENDERING_SILK)
                    {
                        // Each matching model flips on its own SetShowLayerColor flag. A model
                        // that is off gets SetMaterialWithChildren(true, 1), and one that is on
                        // gets (false, 0). This pairing of flag and material index is the reverse
                        // of the one the axis toggle uses.
                        if (!item.SetShowLayerColor)
                        {
                            item.SetMaterialWithChildren(true, 1);
                        }
                        else
                        {
                            item.SetMaterialWithChildren(false, 0);
                        }
                    }
                }
                x.CommandManager.Commands.Refresh.Exucecute();
                x.DataManager.SolidScene.RenderingControl.Invalidate();
                progress.CurrentStep++;
            }
        }
        return OperationResult.Success;
    }

    public override CommandEntryType IsEntryCatetaker(ISolidDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        var count = anal.Parameters.Count;

        switch (count)
        {
            case 0:
                break;
        }
        return CommandEntryType.None;
    }

    /// <summary>
    /// ToString
    /// </summary>
    /// <returns></returns>
    public override string ToString()
    {
        return UIString.ViewLayerColor;
    }

    public override bool IsEnable(ISolidDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        return true;
    }

    public override CP.LimitStateType LimitLevel => CP.LimitStateType.None;
}
