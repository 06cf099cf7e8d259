/*
 * Commands that set drawing properties: a net's color, and the angle, line thickness, outline
 * thickness and text width of objects being created. Each command follows one pattern: Execute
 * takes already-converted integer arguments and applies them, while ExecuteAtUnitConsideration
 * parses user-unit doubles, converts them to internal units with UnitConverterD.SomeUnit2Du and
 * re-issues the matching command through window.CommandManager. Applying a value updates the mode
 * setting looked up for the window's current command type and the temporary objects in
 * TempDataManager, then requests a refresh. IsEntryCatetaker reports how an entry with a given
 * argument count is accepted.
 */
using System;
using System.Drawing;
using System.Linq;
using Renrano.Command.PCB.CommandMode;
using Renrano.Command.PCB.Operation;
using Renrano.Data.Memento;
using Renrano.Data.PCB;
using Renrano.Interface;
using Renrano.Interface.Manager;
using Renrano.Resources;
using Renrano.Type;
using Renrano.Utility;
using Renrano.Utility.Command;
using Renrano.Utility.Const;
using Renrano.Utility.Converter;
using Renrano.Utility.Extension;
using Renrano.Utility.Type;

/// <summary>
/// Stores a color per net name in the window's NetColorSettings and marks the window dirty.
/// </summary>
internal sealed class SetNetColorCommand2 : OperationCommand
{
    /// <summary>
    /// Counter that coalesces refreshes: each SetNetColor call bumps it, and only the queued
    /// callback carrying the latest value redraws.
    /// </summary>
    private long increment;

    /// <summary>
    /// Exactly two arguments (net name, color) apply the color; any other count, or arguments that
    /// fail to convert, do nothing and still report SUCCESS.
    /// </summary>
    public override OperationResult Execute(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        switch (anal.Parameters.Count)
        {
            case 2:
                if (ParameterConverter.Instance.ConvertArgs(anal.Parameters, out string netname, out uint color))
                    return SetNetColor(window, netname, color, mgr);
                else
                    return OperationResult.SUCCESS;
        }
        return OperationResult.SUCCESS;
    }

    /// <summary>
    /// Returns false for a wrong argument count or failed conversion so the caller can tell the
    /// entry was not taken; on success it routes through the SetColorToNet command rather than
    /// calling SetNetColor directly.
    /// </summary>
    public override bool ExecuteAtUnitConsideration(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        switch (anal.Parameters.Count)
        {
            case 2:
                if (ParameterConverter.Instance.ConvertArgs(anal.Parameters, out string netname, out uint color))
                    window.CommandManager.Commands.SetColorToNet.Exucecute(netname, color);
                else
                    return false;
                break;
            default: return false;
        }

        return true;
    }

    /// <summary>
    /// Creates a new enabled setting when the net has none, otherwise overwrites the existing
    /// setting's color in place.
    /// </summary>
    public OperationResult SetNetColor(IPCBDataCore execWindow, string netname, uint color, DetailCommandModeManager mgr)
    {
        NetColorSettings settings = execWindow.Environment.NetColorSettings;
        NetColorSetting setting = settings.GetSetting(netname);
        if (setting == null)
        {
            settings.AddSetting(netname, true, color);
        }
        else
        {
            setting.Color = color;
        }

        // The refresh is queued on the current dispatcher instead of run now, so several color
        // changes in a row cost one redraw: calls queuing values 1, 2 and 3 leave increment at 3,
        // and only the callback holding 3 refreshes.
        System.Windows.Threading.Dispatcher.CurrentDispatcher.BeginInvoke(FnBind.ab<long, IPCBDataCore>(DoNothing, ++increment, execWindow));
        if (!execWindow.IsDirty)
        {
            execWindow.IsDirty = true;
        }

        return OperationResult.SUCCESS;
    }

    /// <summary>
    /// Skips the refresh when a later SetNetColor call has already bumped the counter past the
    /// value captured for this callback.
    /// </summary>
    void DoNothing(long num, IPCBDataCore window)
    {
        if (increment != num)
            return;

        window.CommandManager.Commands.Refresh.Exucecute();
    }

    /// <summary>
    /// Two arguments are taken as a COMMAND entry; every other count is NONE.
    /// </summary>
    public override CommandEntryType IsEntryCatetaker(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        if (anal.Parameters.Count == 2)
            return CommandEntryType.COMMAND;

        return CommandEntryType.NONE;
    }

    public override string ToString()
    { return "SetDiffNet"; }

    public override bool IsEnable(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        return !mgr.CurrentMode.DetailCmdExecuteType.EqualsAny();
    }

    public override ApplicationRole.LimitStateType LimitLevel
    {
        get { return ApplicationRole.LimitStateType.None; }
    }
}

/// <summary>
/// Sets the absolute angle of the objects currently being created.
/// </summary>
internal sealed class SetCreatingAngleCommand : OperationCommand
{
    /// <summary>
    /// One argument is read as a raw integer angle in internal units; conversion failure or any
    /// other count is a silent SUCCESS.
    /// </summary>
    public override OperationResult Execute(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        switch (anal.Parameters.Count)
        {
            case 1:

                if (ParameterConverter.Instance.ConvertArgs(anal.Parameters, out long angle))
                    return RotateTempObjects(window, angle, mgr);
                else
                    return OperationResult.SUCCESS;
        }
        return OperationResult.SUCCESS;
    }

    /// <summary>
    /// The double argument is always treated as degrees, unlike the thickness commands, which use
    /// the window's current unit.
    /// </summary>
    public override bool ExecuteAtUnitConsideration(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        switch (anal.Parameters.Count)
        {
            case 1:
                if (ParameterConverter.Instance.ConvertArgs(anal.Parameters, out double angle))
                    window.CommandManager.Commands.SetCreatingObjectsAngle.Exucecute(UnitConverterD.SomeUnit2Du("deg", angle));
                else
                    return false;
                break;
            default: return false;
        }

        return true;
    }

    /// <summary>
    /// Turns a requested absolute angle into a relative rotation per object about the window's old
    /// point, using each object's SharedAngle as its current angle.
    /// </summary>
    public OperationResult RotateTempObjects(IPCBDataCore execWindow, long angle, DetailCommandModeManager mgr)
    {
        PointL p = execWindow.GetOldPoint();
        foreach (AbstractData item in execWindow.TempDataManager.Objects.Objects)
        {

            // Rotating by the difference keeps repeated calls from accumulating: with SharedAngle
            // 90 and a requested 180 the object turns by 90, and asking for 180 again turns it by
            // 0.
            item.Rotate(p, angle - item.SharedAngle, false);
            // Records the new absolute angle so the next call computes its difference from it.
            item.SharedAngle = angle;
        }

        // The angle property notice is raised only when exactly one object is being created.
        if (execWindow.TempDataManager.Objects.Objects.Count() == 1)
        {
            execWindow.Environment.Mode.OnPropertyChanged("CurrentCreatingDataAngle");
        }

        execWindow.CommandManager.Commands.Refresh.Exucecute();
        return OperationResult.SUCCESS;
    }

    /// <summary>
    /// One argument is taken as a MOUSEDRAG entry; every other count is NONE.
    /// </summary>
    public override CommandEntryType IsEntryCatetaker(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        if (anal.Parameters.Count == 1)
            return CommandEntryType.MOUSEDRAG;

        return CommandEntryType.NONE;
    }

    public override string ToString()
    { return "SetCreatingObjectsAngle"; }

    public override bool IsEnable(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        return !mgr.CurrentMode.DetailCmdExecuteType.EqualsAny();
    }

    public override ApplicationRole.LimitStateType LimitLevel
    {
        get { return ApplicationRole.LimitStateType.ViewerLimit; }
    }
}

/// <summary>
/// Sets the line or route width for the current creation mode, either from an argument or through a
/// dialog when none is given.
/// </summary>
internal sealed class SetLineThicknessCommand2 : OperationCommand
{
    /// <summary>
    /// No arguments opens a prompt; one integer argument is applied directly.
    /// </summary>
    public override OperationResult Execute(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        switch (anal.Parameters.Count)
        {
            case 0:
                return PromptLineThickness(window, mgr);
            case 1:
                if (ParameterConverter.Instance.ConvertArgs(anal.Parameters, out long thickness))
                    return ApplyLineThickness(window, thickness, mgr);
                else
                    return OperationResult.SUCCESS;
        }
        return OperationResult.SUCCESS;
    }

    /// <summary>
    /// With no arguments this re-issues the command without a value, which reaches the prompt path
    /// in Execute.
    /// </summary>
    public override bool ExecuteAtUnitConsideration(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        switch (anal.Parameters.Count)
        {
            case 1:
                if (ParameterConverter.Instance.ConvertArgs(anal.Parameters, out double thickness))
                    window.CommandManager.Commands.SetCreatingObjectsLineThickness.Exucecute(UnitConverterD.SomeUnit2Du(window.Environment.Unit, thickness));
                else
                    return false;
                break;
            case 0:
                window.CommandManager.Commands.SetCreatingObjectsLineThickness.Exucecute();
                break;
            default: return false;
        }

        return true;
    }

    /// <summary>
    /// The mode setting is looked up by the command manager's current type, but the branch below is
    /// chosen by mgr.CurrentType; when no setting exists nothing changes and SUCCESS is still
    /// returned.
    /// </summary>
    public OperationResult ApplyLineThickness(IPCBDataCore execWindow, long thickness, DetailCommandModeManager mgr)
    {
        AbstractModeSetting originmodesetting = execWindow.Environment.GetModeSetting(execWindow.CommandManager.CurrentType);

        switch (originmodesetting)
        {
            case null:
                break;
            default:

                // While routing a single track, only the route in progress is changed if one
                // exists: the last node's two trailing segments get the width, and the setting
                // stores it for that node's net at its end point.
                if (mgr.CurrentType == PCBDetailCmdExecuteType.CREATE_ROUTE)
                {
                    AbstractRouteModeSetting modesetting = originmodesetting as AbstractRouteModeSetting;

                    if (execWindow.TempDataManager.RouteNodes.Any())
                    {
                        // The last entry in RouteNodes is the node currently being extended.
                        PCBTempDataManager.RouteNode node = execWindow.TempDataManager.RouteNodes[execWindow.TempDataManager.RouteNodes.Count - 1];
                        node.TailSegment.SharedLineThickness = node.PreTailSegment.SharedLineThickness = thickness;
                        modesetting.SetThickness(execWindow, node.TailObject.SharedNetName, node.TailObject.GetEndPoint(), thickness);
                    }
                    else
                        modesetting.SetThickness(execWindow, thickness);
                }
                else if (mgr.CurrentType == PCBDetailCmdExecuteType.CREATE_ROUTEMULTIPLE)
                {
                    // For multi-route creation each child route's tail node gets the width for its
                    // own net and end point.
                    AbstractRouteModeSetting modesetting_multi = originmodesetting as AbstractRouteModeSetting;
                    RouteMultipleInfo multiInfo = execWindow.Environment.TempEnv.RouteMultipleInfo;
                    if (multiInfo != null)
                    {
                        foreach (RouteMultipleInfo.ChildRouteInfo info in multiInfo.AllChildRoutes)
                        {
                            PCBTempDataManager.RouteNode node = info.TailNode;
                            modesetting_multi.SetThickness(execWindow, node.TailObject.SharedNetName, node.TailObject.GetEndPoint(), thickness);
                        }
                        // Replaying a mouse move at the last mouse position, with the final flag
                        // set, rebuilds the previews with the new width.
                        execWindow.CommandManager.Commands.MouseMove.Exucecute(execWindow.Environment.OldMousePoint.X, execWindow.Environment.OldMousePoint.Y, true);
                    }
                    else
                    {
                        modesetting_multi.SetThickness(execWindow, thickness);
                    }
                }
                else if (mgr.CurrentType == PCBDetailCmdExecuteType.CREATE_DIFFERENTIALPAIRROUTE)
                {
                    // For a differential pair both nets get the width, the left net at the select
                    // point and the right net at the pair point.
                    AbstractRouteModeSetting modesettingdif = originmodesetting as AbstractRouteModeSetting;
                    DifferentialPairMultipleInfo diffpairInfo = execWindow.Environment.TempEnv.RouteDifferentialPairInfo;
                    if (diffpairInfo != null)
                    {
                        modesettingdif.SetThickness(execWindow, diffpairInfo.NetNameL, diffpairInfo.AxisRoutes.SelectPoint, thickness);
                        modesettingdif.SetThickness(execWindow, diffpairInfo.NetNameR, diffpairInfo.AxisRoutes.PairPoint, thickness);

                        execWindow.CommandManager.Commands.MouseMove.Exucecute(execWindow.Environment.OldMousePoint.X, execWindow.Environment.OldMousePoint.Y, true);
                    }
                    else
                    {
                        modesettingdif.SetThickness(execWindow, thickness);
                    }
                }
                else
                {
                    // Outside routing modes the width goes into the setting and onto every object
                    // currently being created.
                    originmodesetting.SetThickness(execWindow, thickness);
                    foreach (AbstractData item in execWindow.TempDataManager.Objects.Objects)
                    {
                        item.SharedLineThickness = thickness;
                    }
                }
                // Both property names are raised whichever branch ran, so bound displays of route
                // width and creating thickness re-read the value.
                execWindow.Environment.Mode.OnPropertyChanged("ROUTEWIDTH");
                execWindow.Environment.Mode.OnPropertyChanged("CurrentCreatingDataThickness");
                execWindow.CommandManager.Commands.Refresh.Exucecute();
                break;
        }

        return OperationResult.SUCCESS;
    }

    /// <summary>
    /// Shows the route width dialog for routing modes, or a generic width input for other modes
    /// whose setting type has a property named Thickness; either dialog starts from the setting's
    /// current thickness.
    /// </summary>
    public OperationResult PromptLineThickness(IPCBDataCore execWindow, DetailCommandModeManager mgr)
    {
        AbstractModeSetting originmodesetting = execWindow.Environment.GetModeSetting(execWindow.CommandManager.CurrentType);

        switch (originmodesetting)
        {
            case null:
                break;
            default:

                if (mgr.CurrentType.EqualsAny(PCBDetailCmdExecuteType.CREATE_ROUTE, PCBDetailCmdExecuteType.CREATE_ROUTEMULTIPLE, PCBDetailCmdExecuteType.CREATE_DIFFERENTIALPAIRROUTE))
                {
                    using (var dialog = RenranoModule.UIDialog.CreateChangeRouteWidthDialog(execWindow, originmodesetting.GetThickness(execWindow)))
                    {
                        var nullable = dialog.ShowDialog();
                        // ShowDialog returns a nullable bool; only an explicit true applies the
                        // entered value, while null or false leaves everything unchanged.
                        if (nullable != null && (bool)nullable)
                        {
                            ApplyLineThickness(execWindow, dialog.Thickness, mgr);
                        }

                        // This break leaves the switch after the route dialog, so routing modes
                        // never reach the generic input below.
                        break;
                    }
                }

                // SELECT mode and settings without a Thickness property get no dialog at all.
                if (mgr.CurrentType != PCBDetailCmdExecuteType.SELECT && originmodesetting.GetType().GetProperty("Thickness") != null)
                {
                    var dialog = RenranoModule.UIDialog.CreateInputDuDialog(Renrano_.Message(LanguageMessages.Message.THICKNESS), Renrano_.Message(LanguageMessages.String.WIDTH), originmodesetting.GetThickness(execWindow), execWindow.Environment.Unit, false);
                    var nullable = dialog.ShowDialog();
                    if (nullable != null && (bool)nullable)
                    {
                        ApplyLineThickness(execWindow, dialog.Value, mgr);
                    }
                }

                break;
        }

        return OperationResult.SUCCESS;
    }

    /// <summary>
    /// Only a single argument is a MOUSEDRAG entry; the no-argument prompt form is NONE.
    /// </summary>
    public override CommandEntryType IsEntryCatetaker(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        switch (anal.Parameters.Count)
        {
            case 1:
                return CommandEntryType.MOUSEDRAG;
            default:
                return CommandEntryType.NONE;
        }
    }

    public override string ToString()
    { return "SetCreatingObjectsThickness"; }

    public override bool IsEnable(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        return !mgr.CurrentMode.DetailCmdExecuteType.EqualsAny();
    }

    /// <summary>
    /// The three creation-property commands use ViewerLimit, while the net color command uses None.
    /// </summary>
    public override ApplicationRole.LimitStateType LimitLevel
    {
        get { return ApplicationRole.LimitStateType.ViewerLimit; }
    }
}

/// <summary>
/// Sets the outline thickness for the current creation mode and the objects being created.
/// </summary>
internal sealed class SetOutlineThicknessCommand2 : OperationCommand
{
    /// <summary>
    /// One integer argument is applied; other counts or failed conversion are a silent SUCCESS.
    /// </summary>
    public override OperationResult Execute(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        switch (anal.Parameters.Count)
        {
            case 1:
                if (ParameterConverter.Instance.ConvertArgs(anal.Parameters, out long thickness))
                    return ApplyOutlineThickness(window, thickness, mgr);
                else
                    return OperationResult.SUCCESS;
        }
        return OperationResult.SUCCESS;
    }

    /// <summary>
    /// The double is converted from the window's current unit before the command is re-issued.
    /// </summary>
    public override bool ExecuteAtUnitConsideration(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        switch (anal.Parameters.Count)
        {
            case 1:
                if (ParameterConverter.Instance.ConvertArgs(anal.Parameters, out double thickness))
                    window.CommandManager.Commands.SetCreatingObjectsOutlineThickness.Exucecute(UnitConverterD.SomeUnit2Du(window.Environment.Unit, thickness));
                else
                    return false;
                break;
            default: return false;
        }

        return true;
    }

    /// <summary>
    /// A null setting falls to the default case and returns without changing anything or
    /// refreshing.
    /// </summary>
    public OperationResult ApplyOutlineThickness(IPCBDataCore execWindow, long thickness, DetailCommandModeManager mgr)
    {
        AbstractModeSetting originmodesetting = execWindow.Environment.GetModeSetting(execWindow.CommandManager.CurrentType);
        AbstractModeSetting modesetting = originmodesetting as AbstractModeSetting;

        switch (modesetting)
        {
            default:
                return OperationResult.SUCCESS;
            case AbstractModeSetting _:
                // The setting keeps the value for later objects, and the loop applies it to the
                // objects already in progress.
                modesetting.SharedOuterThickness = thickness;
                foreach (AbstractData item in execWindow.TempDataManager.Objects.Objects)
                {
                    item.SharedOutlineThickness = thickness;
                }
                execWindow.CommandManager.Commands.Refresh.Exucecute();
                break;
        }

        return OperationResult.SUCCESS;
    }

    /// <summary>
    /// One argument is a MOUSEDRAG entry; every other count is NONE.
    /// </summary>
    public override CommandEntryType IsEntryCatetaker(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        if (anal.Parameters.Count == 1)
            return CommandEntryType.MOUSEDRAG;

        return CommandEntryType.NONE;
    }

    public override string ToString()
    { return "SetCreatingObjectsOutlineThickness"; }

    public override bool IsEnable(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        return !mgr.CurrentMode.DetailCmdExecuteType.EqualsAny();
    }

    public override ApplicationRole.LimitStateType LimitLevel
    {
        get { return ApplicationRole.LimitStateType.ViewerLimit; }
    }
}

/// <summary>
/// Sets the text width in X for the current creation mode and the objects being created.
/// </summary>
internal sealed class SetTextSizeXCommand : OperationCommand
{
    /// <summary>
    /// One integer argument is applied; other counts or failed conversion are a silent SUCCESS.
    /// </summary>
    public override OperationResult Execute(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        switch (anal.Parameters.Count)
        {
            case 1:
                if (ParameterConverter.Instance.ConvertArgs(anal.Parameters, out long width))
                    return ApplyTextSizeX(window, width, mgr);
                else
                    return OperationResult.SUCCESS;
        }
        return OperationResult.SUCCESS;
    }

    /// <summary>
    /// The width is converted from the window's current unit before being re-issued as
    /// SetCreatingObjectsTextSizeX.
    /// </summary>
    public override bool ExecuteAtUnitConsideration(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        switch (anal.Parameters.Count)
        {
            case 1:
                if (ParameterConverter.Instance.ConvertArgs(anal.Parameters, out double width))
                    window.CommandManager.Commands.SetCreatingObjectsTextSizeX.Exucecute(UnitConverterD.SomeUnit2Du(window.Environment.Unit, width));
                else
                    return false;
                break;
            default: return false;
        }

        return true;
    }

    /// <summary>
    /// Same flow as the outline command: a null setting changes nothing, otherwise the setting's
    /// SharedWidth and each creating object's SharedTextSizeX take the value before a refresh.
    /// </summary>
    public OperationResult ApplyTextSizeX(IPCBDataCore execWindow, long width, DetailCommandModeManager mgr)
    {
        AbstractModeSetting originmodesetting = execWindow.Environment.GetModeSetting(execWindow.CommandManager.CurrentType);
        AbstractModeSetting modesetting = originmodesetting as AbstractModeSetting;

        switch (modesetting)
        {
            default:
                return OperationResult.SUCCESS;
            case AbstractModeSetting _:
                modesetting.SharedWidth = width;
                foreach (AbstractData item in execWindow.TempDataManager.Objects.Objects)
                {
                    item.SharedTextSizeX = width;
                }
                execWindow.CommandManager.Commands.Refresh.Exucecute();
                break;
        }

        return OperationResult.SUCCESS;
    }

    /// <summary>
    /// One argument is a MOUSEDRAG entry; every other count is NONE.
    /// </summary>
    public override CommandEntryType IsEntryCatetaker(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        if (anal.Parameters.Count == 1)
            return CommandEntryType.MOUSEDRAG;

        return CommandEntryType.NONE;
    }

    public override string ToString()
    { return "SetCreatingObjectsTextSizeX"; }

    public override bool IsEnable(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        return !mgr.CurrentMode.DetailCmdExecuteType.EqualsAny();
    }

    public override ApplicationRole.LimitStateType LimitLevel
    {
        get { return ApplicationRole.LimitStateType.ViewerLimit; }
    }
}
