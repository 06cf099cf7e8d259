/*
 * Five sealed operation commands parse text parameters from a CommandAnalyzer and change PCB data
 * held in an IPCBDataCore: an object's end point or one path vertex's end point, the grid step, an
 * inner-line thickness, an instance ID, or mirroring. Execute picks a form by parameter count,
 * converts the arguments with ParameterConverter and calls a public Apply method. The Apply
 * methods that act on one object look it up by id and call BeginMemorizing before changing
 * anything, and several end by requesting a refresh. ExecuteAtUnitConsideration accepts the same
 * counts but parses lengths as doubles, converts them from the environment unit with
 * UnitConverterD.SomeUnit2Du, and forwards them to the matching command in
 * window.CommandManager.Commands instead of changing data itself. IsEntryCatetaker reports an
 * entry type for each accepted parameter count, and ToString returns a display name from
 * StringTable.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Renrano.Command.PCB.CommandMode;
using Renrano.Command.PCB.DetailCommand;
using Renrano.Command.PCB.Operation;
using Renrano.Data.Memento;
using Renrano.Data.PCB;
using Renrano.Interface.Manager;
using Renrano.Type;
using Renrano.Utility.Collection;
using Renrano.Utility.Command;
using static Renrano.Utility.Const.ApplicationRole;
using Renrano.Utility.Converter;
using Renrano.Utility.Extension;
using Renrano.Utility.Type;

/// <summary>
/// オブジェクトをコマンドで変更するコマンド
/// </summary>
internal sealed class SetEndPointCommand2 : OperationCommand
{
    /// <see cref="ICommand.Execute"/>
    public override OperationResult Execute(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        // The parameter count selects the form: 3 means id, x and y for the object's own end
        // point, 5 means id, vertex index, x, y and a crossing-check flag for one path vertex, and
        // any other count gives Error without touching data.
        int count = anal.Parameters.Count;
        OperationResult result;
        int id;
        long x;
        long y;
        int vertexIndex;
        bool checkCrossing;
        switch (count)
        {
            default:
                result = OperationResult.Error;
                break;
            case 3:
                // If any of the three values fails to convert, nothing is applied and Error is
                // returned.
                if (!ParameterConverter.Instance.ConvertArgs(anal.Parameters, out id, out x, out y))
                {
                    result = OperationResult.Error;
                }
                else
                {
                    result = ApplyEndPoint(window, id, x, y, mgr);
                }
                break;
            case 5:
                if (!ParameterConverter.Instance.ConvertArgs(anal.Parameters, out id, out vertexIndex, out x, out y, out checkCrossing))
                {
                    result = OperationResult.Error;
                }
                else
                {
                    result = ApplyPathVertexEndPoint(window, id, vertexIndex, x, y, checkCrossing, mgr);
                }
                break;
        }
        return result;
    }

    /// <see cref="ICommand.ExecuteAtUnitConsideration"/>
    public override bool ExecuteAtUnitConsideration(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        // Uses the same count dispatch as Execute, but x and y are parsed as doubles in the
        // current environment unit and converted by SomeUnit2Du before they are passed on, so a
        // user can enter coordinates in the displayed unit.
        int count = anal.Parameters.Count;
        bool result;
        int id;
        double x;
        double y;
        int vertexIndex;
        bool checkCrossing;
        switch (count)
        {
            default:
                result = false;
                break;
            case 3:
                if (ParameterConverter.Instance.ConvertArgs(anal.Parameters, out id, out x, out y))
                {
                    // Data is not changed here; the converted coordinates go to the registered
                    // SetEndPoint command, and true only reports that the parameters parsed.
                    window.CommandManager.Commands.SetEndPoint.Exucecute(id, UnitConverterD.SomeUnit2Du(window.Environment.Unit, x), UnitConverterD.SomeUnit2Du(window.Environment.Unit, y));
                    result = true;
                }
                else
                {
                    result = false;
                }
                break;
            case 5:
                if (ParameterConverter.Instance.ConvertArgs(anal.Parameters, out id, out vertexIndex, out x, out y, out checkCrossing))
                {
                    // Here the vertex index and crossing flag pass through unchanged, and only the
                    // two coordinates are converted.
                    window.CommandManager.Commands.SetEndPoint.Exucecute(id, vertexIndex, UnitConverterD.SomeUnit2Du(window.Environment.Unit, x), UnitConverterD.SomeUnit2Du(window.Environment.Unit, y), checkCrossing);
                    result = true;
                }
                else
                {
                    result = false;
                }
                break;
        }
        return result;
    }

    /// <summary>
    /// オブジェクトの終点を移動する
    /// </summary>
    /// <param name="window"></param>
    /// <param name="id"></param>
    /// <param name="endPointX"></param>
    /// <param name="endPointY"></param>
    /// <param name="mgr"></param>
    /// <returns></returns>
    public OperationResult ApplyEndPoint(IPCBDataCore window, int id, long endPointX, long endPointY, DetailCommandModeManager mgr)
    {
        // An unknown id is rejected before BeginMemorizing, so no undo record is opened for an
        // object that does not exist.
        if (!window.DataManager.DataDictionary.AllObjectsContainsKey(id))
        {
            return OperationResult.Error;
        }

        AbstractData abstractData = window.DataManager.DataDictionary[id];
        // Undo state is captured before any shared property changes, so the history holds the end
        // point as it was before the move.
        abstractData.BeginMemorizing(window, window.History);
        // For a rat object, removing it from the net-name recalculation set before the end point
        // changes and adding it back afterwards brackets the change, so the set holds the object
        // with its new coordinates.
        if (abstractData.IsRatObject)
        {
            window.NetMap.RecalcNetName.Remove(abstractData);
            abstractData.SharedEndPointX = endPointX;
            abstractData.SharedEndPointY = endPointY;
            window.NetMap.RecalcNetName.Add(abstractData);
        }
        else
        {
            abstractData.SharedEndPointX = endPointX;
            abstractData.SharedEndPointY = endPointY;
            // A non-rat object instead has its dimension targets fixed after the move, using the
            // end point just written.
            FixDimensionTargetsCommand.Execute(window, abstractData);
        }
        // The selection's stored rotation point is cleared before the view refresh.
        window.TempDataManager.SelectedObjects.ClearRotatePoint();
        window.CommandManager.Commands.Refresh.Exucecute();
        return OperationResult.Error;
    }

    /// <summary>
    /// パスの頂点を移動する
    /// </summary>
    /// <param name="window"></param>
    /// <param name="id"></param>
    /// <param name="vertexIndex"></param>
    /// <param name="endPointX"></param>
    /// <param name="endPointY"></param>
    /// <param name="checkCrossing"></param>
    /// <param name="mgr"></param>
    /// <returns></returns>
    public OperationResult ApplyPathVertexEndPoint(IPCBDataCore window, int id, int vertexIndex, long endPointX, long endPointY, bool checkCrossing, DetailCommandModeManager mgr)
    {
        if (!window.DataManager.DataDictionary.AllObjectsContainsKey(id))
        {
            return OperationResult.Error;
        }

        AbstractData abstractData = window.DataManager.DataDictionary[id];
        // Rejects an object with no vertex list and any index at or beyond the vertex count; for
        // example, with 4 vertexes, index 4 is rejected and indexes up to 3 pass.
        if (abstractData.SharedPathVertexes == null || abstractData.SharedPathVertexes.Count <= vertexIndex)
        {
            return OperationResult.Error;
        }

        // Memorizing starts only after both the id and the vertex index have passed validation.
        abstractData.BeginMemorizing(window, window.History);
        AbstractPathVertex abstractPathVertex = abstractData.SharedPathVertexes[vertexIndex];
        // The previous end point is kept so the vertex can be put back if the crossing check finds
        // a hit.
        long sharedEndPointX = abstractPathVertex.SharedEndPointX;
        long sharedEndPointY = abstractPathVertex.SharedEndPointY;
        abstractPathVertex.SharedEndPointX = endPointX;
        abstractPathVertex.SharedEndPointY = endPointY;
        // The new end point is written first so IsHitAllVertexes tests the moved shape; when
        // checkCrossing is false or no hit is found, the new end point simply stays in place.
        if (checkCrossing && PathVertexLogic.IsHitAllVertexes(abstractData.SharedPathVertexes.ToList(), false).Count > 0)
        {
            List<NavigationObject> navigationObjects = new List<NavigationObject>();
            // For an arc vertex, a solid arc built from its center, radius, start point, new end
            // point and direction is collected so the proposed position can be shown.
            if (abstractPathVertex is ArcPathVertex arcPathVertex)
            {
                Arc arc = new Arc(arcPathVertex.SharedPointX, arcPathVertex.SharedPointY, arcPathVertex.SharedRadius, arcPathVertex.SharedStartPointX, arcPathVertex.SharedStartPointY, arcPathVertex.SharedEndPointX, arcPathVertex.SharedEndPointY, LineType.Solid, 0L, arcPathVertex.SharedIsClockwise, 0, null);
                navigationObjects.Add(new NavigationObject(arc));
            }

            // The segment from this vertex's new end point to the next vertex's start point is
            // also collected; the index wraps after the last vertex, for example vertexIndex 3 of
            // 4 pairs with vertex 0.
            int nextIndex = ((vertexIndex + 1 < abstractData.SharedPathVertexes.Count) ? (vertexIndex + 1) : 0);
            AbstractPathVertex nextVertex = abstractData.SharedPathVertexes[nextIndex];
            Line line = new Line(abstractPathVertex.SharedEndPointX, abstractPathVertex.SharedEndPointY, nextVertex.SharedStartPointX, nextVertex.SharedStartPointY, LineType.Solid, 0L, 0, null);
            navigationObjects.Add(new NavigationObject(line));
            // The original end point is restored only after the arc and line above have read the
            // proposed position, so the data keeps its shape from before the move while the
            // navigation objects show where the move would have put the vertex.
            abstractPathVertex.SharedEndPointX = sharedEndPointX;
            abstractPathVertex.SharedEndPointY = sharedEndPointY;
            // Selected ids are copied to an array before Clear empties the collection, and the
            // same objects are then selected again through SelectObjects.
            int[] selectedIds = window.TempDataManager.SelectedObjects.Keys.ToArray();
            window.TempDataManager.SelectedObjects.Clear();
            window.CommandManager.Commands.SelectObjects.Exucecute(selectedIds);
            // The collected arc and line are added to the temporary navigation objects after the
            // selection has been rebuilt.
            window.TempDataManager.NavigationObjects.AddRange(navigationObjects);
        }
        window.TempDataManager.SelectedObjects.ClearRotatePoint();
        window.CommandManager.Commands.Refresh.Exucecute();
        return OperationResult.Error;
    }

    /// <see cref="ICommand.IsEntryCatetaker"/>
    public override CommandEntryType IsEntryCatetaker(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        // Counts 3 and 5, the two forms Execute accepts, both report An; every other count reports
        // Nothing.
        int count = anal.Parameters.Count;
        CommandEntryType result;
        switch (count)
        {
            case 3:
                result = CommandEntryType.An;
                break;
            case 5:
                result = CommandEntryType.An;
                break;
            default:
                result = CommandEntryType.Nothing;
                break;
        }
        return result;
    }

    /// <see cref="Object.ToString"/>
    public override string ToString()
    {
        return StringTable.GetString(53191);
    }

    /// <see cref="ICommand.IsEnable"/>
    public override bool IsEnable(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        return !mgr.CurrentMode.DetailCmdExecuteType.EqualsAny(Array.Empty<object>());
    }

    /// <see cref="ICommand.LimitLevel"/>
    public override LimitStateType LimitLevel => LimitStateType.ViewerLimit;
}
/// <summary>
/// オブジェクトをコマンドで変更するコマンド
/// </summary>
internal sealed class SetGridCommand2 : OperationCommand
{
    /// <see cref="ICommand.Execute"/>
    public override OperationResult Execute(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        // A count of 1 sets the grid step from one value, a count of 0 opens the grid setting
        // dialog, and any other count gives Error.
        int count = anal.Parameters.Count;
        OperationResult result;
        switch (count)
        {
            default:
                result = OperationResult.Error;
                break;
            case 1:
                if (!ParameterConverter.Instance.ConvertArgs(anal.Parameters, out long gridStep))
                {
                    result = OperationResult.Error;
                }
                else
                {
                    result = ApplyGridStep(window, gridStep, mgr);
                }
                break;
            case 0:
                result = OpenGridSettingDialog(window, mgr);
                break;
        }
        return result;
    }

    /// <see cref="ICommand.ExecuteAtUnitConsideration"/>
    public override bool ExecuteAtUnitConsideration(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        int count = anal.Parameters.Count;
        bool result;
        switch (count)
        {
            default:
                result = false;
                break;
            case 1:
                if (ParameterConverter.Instance.ConvertArgs(anal.Parameters, out double gridStep))
                {
                    // The step is converted from the environment unit before it is forwarded; the
                    // zero-parameter form forwards a call with no arguments.
                    window.CommandManager.Commands.SetGrid.Exucecute(UnitConverterD.SomeUnit2Du(window.Environment.Unit, gridStep));
                    result = true;
                }
                else
                {
                    result = false;
                }
                break;
            case 0:
                window.CommandManager.Commands.SetGrid.Exucecute();
                result = true;
                break;
        }
        return result;
    }

    /// <summary>
    /// コマンドを実行する
    /// </summary>
    /// <param name="window"></param>
    /// <param name="gridStep"></param>
    /// <param name="mgr"></param>
    /// <returns></returns>
    public OperationResult ApplyGridStep(IPCBDataCore window, long gridStep, DetailCommandModeManager mgr)
    {
        // The same step is written to both X and Y, so the grid stays square; for example, a step
        // of 100 gives 100 in each direction.
        PCBEnvironment libConfig = window.LibConfig;
        long stepX = gridStep;
        libConfig.SetGridStepX(stepX);
        window.LibConfig.SetGridStepY(gridStep);
        window.CommandManager.Commands.Refresh.Exucecute();
        return OperationResult.Cancel;
    }

    /// <summary>
    /// ダイアローグを表示する
    /// </summary>
    /// <param name="window"></param>
    /// <param name="mgr"></param>
    /// <returns></returns>
    public OperationResult OpenGridSettingDialog(IPCBDataCore window, DetailCommandModeManager mgr)
    {
        // The dialog receives the current grid setting and unit from the environment; no value is
        // changed here.
        Renrano.Interface.RenranoModule.UIDialog.PCBGridSettingDialog_DoOpen(window, window.Environment.GridSetting, window.Environment.Unit);
        return OperationResult.Error;
    }

    /// <see cref="ICommand.IsEntryCatetaker"/>
    public override CommandEntryType IsEntryCatetaker(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        // Only the one-value form reports Entry2; the dialog form and every other count report
        // Nothing.
        int count = anal.Parameters.Count;
        CommandEntryType result;
        switch (count)
        {
            case 1:
                result = CommandEntryType.Entry2;
                break;
            case 0:
                result = CommandEntryType.Nothing;
                break;
            default:
                result = CommandEntryType.Nothing;
                break;
        }
        return result;
    }

    /// <see cref="Object.ToString"/>
    public override string ToString()
    {
        return StringTable.GetString(53195);
    }

    /// <see cref="ICommand.IsEnable"/>
    public override bool IsEnable(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        return !mgr.CurrentMode.DetailCmdExecuteType.EqualsAny(Array.Empty<object>());
    }

    /// <see cref="ICommand.LimitLevel"/>
    public override LimitStateType LimitLevel => LimitStateType.ViewerLimit;
}
/// <summary>
/// オブジェクトをコマンドで変更するコマンド
/// </summary>
internal sealed class SetInnerlineThicknessCommand2 : OperationCommand
{
    /// <see cref="ICommand.Execute"/>
    public override OperationResult Execute(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        int count = anal.Parameters.Count;
        // Exactly two parameters are accepted, an object id and a thickness; any other count gives
        // Error before conversion is tried.
        if (2 != count)
        {
            return OperationResult.Error;
        }

        int id;
        long thickness;
        return (!ParameterConverter.Instance.ConvertArgs(anal.Parameters, out id, out thickness)) ? OperationResult.Error : ApplyInnerlineThickness(window, id, thickness, mgr);
    }

    /// <see cref="ICommand.ExecuteAtUnitConsideration"/>
    public override bool ExecuteAtUnitConsideration(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        int count = anal.Parameters.Count;
        bool result;
        if (2 == count)
        {
            if (ParameterConverter.Instance.ConvertArgs(anal.Parameters, out int id, out double thickness))
            {
                // Only the thickness is converted from the environment unit; the id passes through
                // unchanged.
                window.CommandManager.Commands.SetInnerlineThickness.Exucecute(id, UnitConverterD.SomeUnit2Du(window.Environment.Unit, thickness));
                result = true;
            }
            else
            {
                result = false;
            }
        }
        else
        {
            result = false;
        }
        return result;
    }

    /// <summary>
    /// 内側線の太さを変更する
    /// </summary>
    /// <param name="window"></param>
    /// <param name="id"></param>
    /// <param name="thickness"></param>
    /// <param name="mgr"></param>
    /// <returns></returns>
    public OperationResult ApplyInnerlineThickness(IPCBDataCore window, int id, long thickness, DetailCommandModeManager mgr)
    {
        // An unknown id returns Error before an undo record is opened.
        if (!window.DataManager.DataDictionary.AllObjectsContainsKey(id))
        {
            return OperationResult.Error;
        }

        AbstractData abstractData = window.DataManager.DataDictionary[id];
        // Undo state is recorded before the thickness is written; this method requests no refresh.
        abstractData.BeginMemorizing(window, window.History);
        abstractData.SharedInnerlineThickness = thickness;
        return OperationResult.Error;
    }

    /// <see cref="ICommand.IsEntryCatetaker"/>
    public override CommandEntryType IsEntryCatetaker(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        if (anal.Parameters.Count != 2)
        {
            return CommandEntryType.Nothing;
        }

        return CommandEntryType.An;
    }

    /// <see cref="Object.ToString"/>
    public override string ToString()
    {
        return StringTable.GetString(53043);
    }

    /// <see cref="ICommand.IsEnable"/>
    public override bool IsEnable(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        return !mgr.CurrentMode.DetailCmdExecuteType.EqualsAny(Array.Empty<object>());
    }

    /// <see cref="ICommand.LimitLevel"/>
    public override LimitStateType LimitLevel => LimitStateType.ViewerLimit;
}
/// <summary>
/// オブジェクトをコマンドで変更するコマンド
/// </summary>
internal sealed class SetInstanceIdCommand : OperationCommand
{
    /// <see cref="ICommand.Execute"/>
    public override OperationResult Execute(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        int count = anal.Parameters.Count;
        if (2 != count)
        {
            return OperationResult.Error;
        }

        int id;
        string instanceId;
        // The second parameter is taken as a string, so neither this path nor
        // ExecuteAtUnitConsideration applies any unit conversion.
        return (!ParameterConverter.Instance.ConvertArgs(anal.Parameters, out id, out instanceId)) ? OperationResult.Error : ApplyInstanceId(window, id, instanceId, mgr);
    }

    /// <see cref="ICommand.ExecuteAtUnitConsideration"/>
    public override bool ExecuteAtUnitConsideration(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        int count = anal.Parameters.Count;
        bool result;
        if (2 == count)
        {
            if (ParameterConverter.Instance.ConvertArgs(anal.Parameters, out int id, out string instanceId))
            {
                // The id and instance ID string go unchanged to the registered SetInstanceID
                // command.
                window.CommandManager.Commands.SetInstanceID.Exucecute(id, instanceId);
                result = true;
            }
            else
            {
                result = false;
            }
        }
        else
        {
            result = false;
        }
        return result;
    }

    /// <summary>
    /// インスタンスIDを変更する
    /// </summary>
    /// <param name="window"></param>
    /// <param name="id"></param>
    /// <param name="instanceId"></param>
    /// <param name="mgr"></param>
    /// <returns></returns>
    public OperationResult ApplyInstanceId(IPCBDataCore window, int id, string instanceId, DetailCommandModeManager mgr)
    {
        if (!window.DataManager.DataDictionary.AllObjectsContainsKey(id))
        {
            return OperationResult.Error;
        }

        AbstractData abstractData = window.DataManager.DataDictionary[id];
        // Undo state is recorded first, then the string is stored as given, and no refresh is
        // requested.
        abstractData.BeginMemorizing(window, window.History);
        abstractData.SharedInstanceID = instanceId;
        return OperationResult.Error;
    }

    /// <see cref="ICommand.IsEntryCatetaker"/>
    public override CommandEntryType IsEntryCatetaker(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        if (anal.Parameters.Count != 2)
        {
            return CommandEntryType.Nothing;
        }

        return CommandEntryType.An;
    }

    /// <see cref="Object.ToString"/>
    public override string ToString()
    {
        return StringTable.GetString(53037);
    }

    /// <see cref="ICommand.IsEnable"/>
    public override bool IsEnable(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        return !mgr.CurrentMode.DetailCmdExecuteType.EqualsAny(Array.Empty<object>());
    }

    /// <see cref="ICommand.LimitLevel"/>
    public override LimitStateType LimitLevel => LimitStateType.ViewerLimit;
}
/// <summary>
/// Handles a two-parameter command, an object id and a boolean, that mirrors the object about its
/// own reference point or, for a virtual part, switches its layer instead.
/// </summary>
internal sealed class SetMirrorCommand : OperationCommand
{
    /// <see cref="ICommand.Execute"/>
    public override OperationResult Execute(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        int count = anal.Parameters.Count;
        if (2 != count)
        {
            return OperationResult.Error;
        }

        int id;
        bool isMirror;
        return (!ParameterConverter.Instance.ConvertArgs(anal.Parameters, out id, out isMirror)) ? OperationResult.Error : ApplyMirror(window, id, isMirror, mgr);
    }

    /// <see cref="ICommand.ExecuteAtUnitConsideration"/>
    public override bool ExecuteAtUnitConsideration(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        int count = anal.Parameters.Count;
        bool result;
        if (2 == count)
        {
            if (ParameterConverter.Instance.ConvertArgs(anal.Parameters, out int id, out bool isMirror))
            {
                window.CommandManager.Commands.SetIsMirror.Exucecute(id, isMirror);
                result = true;
            }
            else
            {
                result = false;
            }
        }
        else
        {
            result = false;
        }
        return result;
    }

    /// <summary>
    /// オブジェクトを反転する
    /// </summary>
    /// <param name="window"></param>
    /// <param name="id"></param>
    /// <param name="isMirror"></param>
    /// <param name="mgr"></param>
    /// <returns></returns>
    public OperationResult ApplyMirror(IPCBDataCore window, int id, bool isMirror, DetailCommandModeManager mgr)
    {
        // The id must appear among the objects, attribute text ids or text ids and must also be in
        // the data dictionary; both checks pass before anything is changed.
        if (!window.DataManager.Objects.ContainsKey(id) && !window.DataManager.Objects.AllAttributeTextIDs.Contains(id) && !window.DataManager.Objects.AllTextIDs.Contains(id))
        {
            return OperationResult.Error;
        }

        if (!window.DataManager.DataDictionary.AllObjectsContainsKey(id))
        {
            return OperationResult.Error;
        }

        AbstractData abstractData = window.DataManager.DataDictionary[id];
        // Virtual parts are not mirrored geometrically; their layer is toggled through SetLayer,
        // so layer 1 becomes 255 and any other layer becomes 1, and the method returns Normally
        // without opening an undo record here.
        if (abstractData.ItemTypeBit == PCBItemType.BitType.VirtualPart)
        {
            window.CommandManager.Commands.SetLayer.Exucecute(id, (short)((abstractData.SharedLayer != 1) ? 1 : 255), true);
            return OperationResult.Normally;
        }

        // Undo state is recorded before the mirror, so the whole change can be undone.
        abstractData.BeginMemorizing(window, window.History);
        // Every object returned by EnumObjects is taken out of net-name recalculation before
        // mirroring and added back afterwards, so the set holds each of them at its mirrored
        // position.
        foreach (AbstractData item in abstractData.EnumObjects())
        {
            window.NetMap.RecalcNetName.Remove(item);
        }
        // The mirror uses the object's own reference point as its axis point, and dimension
        // targets are then fixed against the mirrored geometry.
        abstractData.Mirror(new PointL(abstractData.SharedPointX, abstractData.SharedPointY));
        FixDimensionTargetsCommand.Execute(window, abstractData);

        foreach (AbstractData item in abstractData.EnumObjects())
        {
            window.NetMap.RecalcNetName.Add(item);
        }
        
        window.CommandManager.Commands.Refresh.Exucecute();

        return OperationResult.Error;
    }

    /// <see cref="ICommand.IsEntryCatetaker"/>
    public override CommandEntryType IsEntryCatetaker(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        // Only the two-parameter form reports An; any other count reports Nothing.
        if (anal.Parameters.Count != 2)
        {
            return CommandEntryType.Nothing;
        }

        return CommandEntryType.An;
    }

    /// <see cref="Object.ToString"/>
    public override string ToString()
    {
        return StringTable.GetString(53023);
    }

    /// <see cref="ICommand.IsEnable"/>
    public override bool IsEnable(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        return !mgr.CurrentMode.DetailCmdExecuteType.EqualsAny(Array.Empty<object>());
    }

    /// <see cref="ICommand.LimitLevel"/>
    public override LimitStateType LimitLevel => LimitStateType.ViewerLimit;
}
