/*
 * Each class is a parameterless operation command that switches one PCB setting: route or via
 * net-name visibility, net colouring, auto-connect, line broken type, line type, object filter,
 * object snap, or offset-shape direction. There are two entry points. Execute does the work
 * through a local helper, while ExecuteAtUnitConsideration hands off to a named command on
 * window.CommandManager.Commands. Both entry points decline (Failed or false) as soon as the
 * analyzer carries any parameter. The helpers read and write state on data.Environment or a static
 * config, and several call Refresh after writing. IsEntryCatetaker, ToString, IsEnable and
 * LimitLevel have the same shape in every class.
 */
using System;
using System.Linq;
using System.Text;

using Renrano.Command.PCB.CommandMode;
using Renrano.Command.PCB.Operation;
using Renrano.Data.Memento;
using Renrano.Data.PCB;
using Renrano.Interface.Manager;
using Renrano.Utility.Command;
using Renrano.Utility.Extension;
using Renrano.Utility.Type;

using Renrano.Type;
using Renrano.Utility.Const;
using LimitStateType = Renrano.Utility.Const.ApplicationRole.LimitStateType;

#region 詳細設定変更
/// <summary>
/// Flips PCBDesignSetting.IsHideRouteNetName when run through Execute. The unit-consideration path
/// reaches the same feature through SwitchDrawRouteNetName.
/// </summary>
internal sealed class RouteNetNameVisibilityCommand : OperationCommand
{
    public override OperationResult Execute(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        // Only the bare form of the command is handled; a single parameter or more sends the call
        // straight to the Failed return.
        if (anal.Parameters.Count == 0)
        {
            OperationResult R = ToggleRouteNetNameVisibility(window, mgr);
            return R;
        }
        return OperationResult.Failed;
    }

    /// <summary>
    /// This path does not touch the setting itself. It delegates to SwitchDrawRouteNetName and
    /// returns true only for zero parameters, so the caller can tell whether anything ran.
    /// </summary>
    public override bool ExecuteAtUnitConsideration(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        switch (anal.Parameters.Count)
        {
            case 0:
                window.CommandManager.Commands.SwitchDrawRouteNetName.Exucecute();
                break;
            default:
                return false;
        }
        return true;
    }

    /// <summary>
    /// Reads the flag, negates it and writes it back; for example, true becomes false. Refresh runs
    /// only after the new value is stored.
    /// </summary>
    public OperationResult ToggleRouteNetNameVisibility(IPCBDataCore data, DetailCommandModeManager mgr)
    {
        var setting = data.Environment.PCBDesignSetting;
        var tmp = !setting.IsHideRouteNetName;
        setting.IsHideRouteNetName = tmp;
        data.CommandManager.Commands.Refresh.Exucecute();
        return OperationResult.Failed;
    }

    /// <summary>
    /// Every parameter count gives Normal; the count is read but does not affect the result.
    /// </summary>
    public override CommandEntryType IsEntryCatetaker(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        int cnt = anal.Parameters.Count;
        return CommandEntryType.Normal;
    }

    /// <summary>
    /// The display text is looked up in StringTable by numeric id rather than held as a literal.
    /// </summary>
    public override string ToString()
    {
        return StringTable.GetString(50732);
    }
    /// <summary>
    /// Enabled only while EqualsAny() on the current mode's DetailCmdExecuteType reports false, so
    /// the answer depends on the mode manager's state at call time.
    /// </summary>
    public override bool IsEnable(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        return !mgr.CurrentMode.DetailCmdExecuteType.EqualsAny();
    }

    /// <summary>
    /// A fixed ViewerLimit level, the same value every class here returns.
    /// </summary>
    public override LimitStateType LimitLevel
    {
        get
        {
            return LimitStateType.ViewerLimit;
        }
    }
}

/// <summary>
/// Same structure as the route command, but it targets IsHideViaNetName and delegates to
/// SwitchDrawViaNetName.
/// </summary>
internal sealed class ViaNetNameVisibilityCommand : OperationCommand
{
    public override OperationResult Execute(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        if (anal.Parameters.Count == 0)
        {
            OperationResult R = ToggleViaNetNameVisibility(window, mgr);
            return R;
        }
        return OperationResult.Failed;
    }

    /// <summary>
    /// Returns false for any nonzero parameter count, leaving the via setting untouched.
    /// </summary>
    public override bool ExecuteAtUnitConsideration(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        switch (anal.Parameters.Count)
        {
            case 0:
                window.CommandManager.Commands.SwitchDrawViaNetName.Exucecute();
                break;
            default:
                return false;
        }
        return true;
    }

    /// <summary>
    /// Negate-then-store on IsHideViaNetName, followed by Refresh. The flag is read and written on
    /// the same local setting reference.
    /// </summary>
    public OperationResult ToggleViaNetNameVisibility(IPCBDataCore data, DetailCommandModeManager mgr)
    {
        var setting = data.Environment.PCBDesignSetting;
        var tmp = !setting.IsHideViaNetName;
        setting.IsHideViaNetName = tmp;
        data.CommandManager.Commands.Refresh.Exucecute();
        return OperationResult.Failed;
    }

    public override CommandEntryType IsEntryCatetaker(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        int cnt = anal.Parameters.Count;
        return CommandEntryType.Normal;
    }

    public override string ToString()
    {
        return StringTable.GetString(50693);
    }
    public override bool IsEnable(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        return !mgr.CurrentMode.DetailCmdExecuteType.EqualsAny();
    }

    public override LimitStateType LimitLevel
    {
        get
        {
            return LimitStateType.ViewerLimit;
        }
    }
}

/// <summary>
/// Execute changes nothing here, because NoOperation only returns Failed. The pad/via net-colour
/// switch happens only through ExecuteAtUnitConsideration and SwitchIsApplyingNetColorToPadVia.
/// </summary>
internal sealed class PadViaNetColorCommand : OperationCommand
{
    public override OperationResult Execute(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        if (anal.Parameters.Count == 0)
        {
            OperationResult R = NoOperation(window, mgr);
            return R;
        }
        return OperationResult.Failed;
    }

    public override bool ExecuteAtUnitConsideration(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        switch (anal.Parameters.Count)
        {
            case 0:
                window.CommandManager.Commands.SwitchIsApplyingNetColorToPadVia.Exucecute();
                break;
            default:
                return false;
        }

        return true;
    }

    /// <summary>
    /// Ignores both arguments and has no side effects.
    /// </summary>
    public OperationResult NoOperation(IPCBDataCore data, DetailCommandModeManager mgr)
    {
        return OperationResult.Failed;
    }

    public override CommandEntryType IsEntryCatetaker(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        int cnt = anal.Parameters.Count;
        return CommandEntryType.Normal;
    }

    public override string ToString()
    {
        return StringTable.GetString(50800);
    }
    public override bool IsEnable(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        return !mgr.CurrentMode.DetailCmdExecuteType.EqualsAny();
    }

    public override LimitStateType LimitLevel
    {
        get
        {
            return LimitStateType.ViewerLimit;
        }
    }
}

/// <summary>
/// The two entry points act on different members. Execute negates VisibleNetColorPCB directly,
/// while the unit-consideration path runs SwitchIsApplyingNetColorToRouteCopper.
/// </summary>
internal sealed class NetColorVisibilityCommand : OperationCommand
{
    public override OperationResult Execute(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        if (anal.Parameters.Count == 0)
        {
            OperationResult R = ToggleNetColorVisibility(window, mgr);
            return R;
        }
        return OperationResult.Failed;
    }

    public override bool ExecuteAtUnitConsideration(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        switch (anal.Parameters.Count)
        {
            case 0:
                window.CommandManager.Commands.SwitchIsApplyingNetColorToRouteCopper.Exucecute();
                break;
            default:
                return false;
        }
        return true;
    }

    public OperationResult ToggleNetColorVisibility(IPCBDataCore data, DetailCommandModeManager mgr)
    {
        var setting = data.Environment.PCBDesignSetting;
        // The current value is read through data.Environment.PCBDesignSetting and the negation is
        // stored through the local setting variable; for example, a visible state of true is
        // written back as false before Refresh.
        var tmp = !data.Environment.PCBDesignSetting.VisibleNetColorPCB;
        setting.VisibleNetColorPCB = tmp;
        data.CommandManager.Commands.Refresh.Exucecute();
        return OperationResult.Failed;
    }

    public override CommandEntryType IsEntryCatetaker(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        int cnt = anal.Parameters.Count;
        return CommandEntryType.Normal;
    }

    public override string ToString()
    {
        return StringTable.GetString(50783);
    }
    public override bool IsEnable(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        return !mgr.CurrentMode.DetailCmdExecuteType.EqualsAny();
    }

    public override LimitStateType LimitLevel
    {
        get
        {
            return LimitStateType.ViewerLimit;
        }
    }
}
#endregion

#region Interpolate
/// <summary>
/// Execute negates PCBRouteSetting.IsAutoConnectRouteToSnapedNetPoint, while the unit-consideration
/// path calls SwitchIsInterpolatingRoute instead.
/// </summary>
internal sealed class AutoConnectRouteCommand : OperationCommand
{
    public override OperationResult Execute(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        if (anal.Parameters.Count == 0)
        {
            OperationResult R = ToggleAutoConnectRouteToSnappedPoint(window, mgr);
            return R;
        }
        return OperationResult.Failed;
    }

    public override bool ExecuteAtUnitConsideration(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        switch (anal.Parameters.Count)
        {
            case 0:
                window.CommandManager.Commands.SwitchIsInterpolatingRoute.Exucecute();
                break;
            default:
                return false;
        }

        return true;
    }

    public OperationResult ToggleAutoConnectRouteToSnappedPoint(IPCBDataCore data, DetailCommandModeManager mgr)
    {
        var env = data.Environment;
        // An in-place negation. Unlike the display toggles above, no Refresh follows it.
        env.PCBRouteSetting.IsAutoConnectRouteToSnapedNetPoint = !env.PCBRouteSetting.IsAutoConnectRouteToSnapedNetPoint;
        return OperationResult.Failed; 
    }

    public override CommandEntryType IsEntryCatetaker(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        int cnt = anal.Parameters.Count;
        return CommandEntryType.Normal;
    }

    public override string ToString()
    {
        return StringTable.GetString(49593);
    }
    public override bool IsEnable(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        return !mgr.CurrentMode.DetailCmdExecuteType.EqualsAny();
    }

    public override LimitStateType LimitLevel
    {
        get
        {
            return LimitStateType.ViewerLimit;
        }
    }
}
#endregion

#region ライン形状切換
/// <summary>
/// Advances the active mode's shared line broken type to its next PCB value and applies that value
/// through SetCreatingObjectsLineBrokenType.
/// </summary>
internal sealed class LineBrokenTypeCommand : OperationCommand
{
    public override OperationResult Execute(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        if (anal.Parameters.Count == 0)
        {
            OperationResult R = CycleLineBrokenType(window, mgr);
            return R;
        }
        return OperationResult.Failed;
    }

    public override bool ExecuteAtUnitConsideration(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        switch (anal.Parameters.Count)
        {
            case 0:
                window.CommandManager.Commands.SwitchLineBrokenType.Exucecute();
                break;
            default:
                return false;
        }
        return true;
    }

    public OperationResult CycleLineBrokenType(IPCBDataCore data, DetailCommandModeManager mgr)
    {
        var env = data.Environment;
        // The mode setting is picked by the command manager's CurrentType, so the cycle acts on
        // whichever mode is current when the command runs.
        var ms = env.GetModeSetting(data.CommandManager.CurrentType);

        AbstractModeSetting s = ms;
        LineBrokenType next;
        // s is statically an AbstractModeSetting and a type pattern never matches null, so the
        // default branch is taken only when GetModeSetting returned null. In that case nothing
        // changes and Failed is returned.
        switch (s)
        {
            case AbstractModeSetting s1:
                // GetPCBNext supplies the successor of the current value, and
                // SharedIsSwapLineBrokenType is reset to false before the new type is handed on.
                next = s1.SharedLineBrokenType.GetPCBNext();
                s1.SharedIsSwapLineBrokenType = false;
                break;
            default:
                return OperationResult.Failed;
        }
        // The next value is passed to a command rather than assigned to s1 here, and this line is
        // reached only when a mode setting was found.
        data.CommandManager.Commands.SetCreatingObjectsLineBrokenType.Exucecute(next);
        return OperationResult.Failed;
    }

    public override CommandEntryType IsEntryCatetaker(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        int cnt = anal.Parameters.Count;
        return CommandEntryType.Normal;
    }

    public override string ToString()
    {
        return StringTable.GetString(49566);
    }
    public override bool IsEnable(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        return !mgr.CurrentMode.DetailCmdExecuteType.EqualsAny();
    }

    public override LimitStateType LimitLevel
    {
        get
        {
            return LimitStateType.ViewerLimit;
        }
    }
}
#endregion

#region ライン分岐切換
/// <summary>
/// Cycles the active mode's shared line type with GetNext and applies the result through
/// SetCreatingObjectsLineType. No swap flag is involved.
/// </summary>
internal sealed class LineTypeCommand : OperationCommand
{
    public override OperationResult Execute(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        if (anal.Parameters.Count == 0)
        {
            OperationResult R = CycleLineType(window, mgr);
            return R;
        }
        return OperationResult.Failed;
    }

    public override bool ExecuteAtUnitConsideration(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        switch (anal.Parameters.Count)
        {
            case 0:
                window.CommandManager.Commands.SwitchLineType.Exucecute();
                break;
            default:
                return false;
        }
        return true;
    }

    public OperationResult CycleLineType(IPCBDataCore data, DetailCommandModeManager mgr)
    {
        var env = data.Environment;
        // As in the broken-type cycle, the target mode comes from the command manager's
        // CurrentType.
        var ms = env.GetModeSetting(data.CommandManager.CurrentType);

        AbstractModeSetting s = ms;
        LineType next;
        // The default branch is taken only for a null mode setting, which leaves the line type
        // unchanged.
        switch (s)
        {
            case AbstractModeSetting s1:
                next = s1.SharedLineType.GetNext();
                break;
            default:
                return OperationResult.Failed;
        }
        data.CommandManager.Commands.SetCreatingObjectsLineType.Exucecute(next);
        return OperationResult.Failed;
    }

    public override CommandEntryType IsEntryCatetaker(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        int cnt = anal.Parameters.Count;
        return CommandEntryType.Normal;
    }

    public override string ToString()
    {
        return StringTable.GetString(49545);
    }
    public override bool IsEnable(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        return !mgr.CurrentMode.DetailCmdExecuteType.EqualsAny();
    }

    public override LimitStateType LimitLevel
    {
        get
        {
            return LimitStateType.ViewerLimit;
        }
    }
}
#endregion

#region オブジェクト固定切換
/// <summary>
/// Execute is a no-op returning Failed, so only ExecuteAtUnitConsideration switches the filter,
/// through SwitchObjectFilterEnable.
/// </summary>
internal sealed class ObjectFilterCommand : OperationCommand
{
    public override OperationResult Execute(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        if (anal.Parameters.Count == 0)
        {
            OperationResult R = NoOperation(window, mgr);
            return R;
        }
        return OperationResult.Failed;
    }

    public override bool ExecuteAtUnitConsideration(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        switch (anal.Parameters.Count)
        {
            case 0:
                window.CommandManager.Commands.SwitchObjectFilterEnable.Exucecute();
                break;
            default:
                return false;
        }
        return true;
    }

    /// <summary>
    /// Ignores both arguments and has no side effects.
    /// </summary>
    public OperationResult NoOperation(IPCBDataCore data, DetailCommandModeManager mgr)
    {
        return OperationResult.Failed;
    }

    public override CommandEntryType IsEntryCatetaker(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        int cnt = anal.Parameters.Count;
        return CommandEntryType.Normal;
    }

    public override string ToString()
    {
        return StringTable.GetString(49658);
    }
    public override bool IsEnable(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        return !mgr.CurrentMode.DetailCmdExecuteType.EqualsAny();
    }

    public override LimitStateType LimitLevel
    {
        get
        {
            return LimitStateType.ViewerLimit;
        }
    }
}
#endregion

#region オブジェクトスナップ切換
/// <summary>
/// Execute sets snap to the opposite of the static IsSnapToObject value through
/// SetObjectSnapEnable. The unit-consideration path uses SwitchObjectSnapEnable instead.
/// </summary>
internal sealed class ObjectSnapCommand : OperationCommand
{
    public override OperationResult Execute(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        if (anal.Parameters.Count == 0)
        {
            OperationResult R = ToggleObjectSnap(window, mgr);
            return R;
        }
        return OperationResult.Failed;
    }

    public override bool ExecuteAtUnitConsideration(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        switch (anal.Parameters.Count)
        {
            case 0:
                window.CommandManager.Commands.SwitchObjectSnapEnable.Exucecute();
                break;
            default:
                return false;
        }
        return true;
    }

    public OperationResult ToggleObjectSnap(IPCBDataCore data, DetailCommandModeManager mgr)
    {
        // The current value comes from the static PCBDrawSettingConfig rather than
        // data.Environment; for example, IsSnapToObject false leads to SetObjectSnapEnable(true).
        data.CommandManager.Commands.SetObjectSnapEnable.Exucecute(!Renrano.Data.Serialize.Config.AbstractConfig.PCBDrawSettingConfig.IsSnapToObject);
        return OperationResult.Failed;
    }

    public override CommandEntryType IsEntryCatetaker(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        int cnt = anal.Parameters.Count;
        return CommandEntryType.Normal;
    }

    public override string ToString()
    {
        return StringTable.GetString(49617);
    }
    public override bool IsEnable(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        return !mgr.CurrentMode.DetailCmdExecuteType.EqualsAny();
    }

    public override LimitStateType LimitLevel
    {
        get
        {
            return LimitStateType.ViewerLimit;
        }
    }
}
#endregion

#region オフセット形状切換
/// <summary>
/// In two-point offset mode, reverses which picked object starts the section, highlights the
/// objects between the two picks, flips the clockwise flag and moves creation into three-point
/// mode.
/// </summary>
internal sealed class OffsetShapeDirectionCommand : OperationCommand
{
    public override OperationResult Execute(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        if (anal.Parameters.Count == 0)
        {
            OperationResult R = ToggleOffsetShapeDirection(window, mgr);
            return R;
        }
        return OperationResult.Failed;
    }

    public override bool ExecuteAtUnitConsideration(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        switch (anal.Parameters.Count)
        {
            case 0:
                window.CommandManager.Commands.SwitchOffsetShapeIsClockwise.Exucecute();
                break;
            default:
                return false;
        }
        return true;
    }

    public OperationResult ToggleOffsetShapeDirection(IPCBDataCore data, DetailCommandModeManager mgr)
    {
        PCBEnvironmentModeOffsetShapeMode s = data.Environment.Mode.OffsetShapeMode;
        // Only the TwoPoint bit type does any work. ThreePoint and every other value leave all
        // state unchanged and return Failed.
        switch (s.GetSelectType().ToBitType())
        {
            case RouteLengthType.BitType.TwoPoint:
                // When no colour filter exists, a MultiColorFilter wrapping an
                // ObjectHighLightFilter is created first, so the lookup that follows has a
                // highlight filter to clear. The clearing happens before any of the early returns
                // below.
                var filters = data.Environment.ColorFilter;
                if (filters == null)
                {
                    data.Environment.ColorFilter = new MultiColorFilter(new ObjectHighLightFilter(data));
                    filters = data.Environment.ColorFilter;
                }
                ((AbstractColorFilter)(filters.FindFilter<ObjectHighLightFilter>())).Clear();

                // With no picked pair, creation mode drops back to Normal and the method returns
                // with the highlight already cleared.
                if (data.Environment.TempEnv.PointToPointTargetObjects == null)
                {
                    data.Environment.CreatingMode = PCBEnvironment.PCBCreatingMode.Normal;
                    return OperationResult.Failed;
                }

                var p1 = data.Environment.TempEnv.PointToPointTargetObjects.Type1;
                var p2 = data.Environment.TempEnv.PointToPointTargetObjects.Type2;
                // If either side of the pair is missing, the method returns without changing the
                // direction flag, the creation mode or the temporary objects.
                if (p1 == null || p2 == null)
                {
                    return OperationResult.Failed;
                }
                // When the flag is already clockwise, the pair is read in reverse: p1 takes Type2
                // and p2 takes Type1. In each p, Type2 is the object that carries the net name.
                if (s.IsClockWiseInTwoPoint)
                {
                    p1 = data.Environment.TempEnv.PointToPointTargetObjects.Type2;
                    p2 = data.Environment.TempEnv.PointToPointTargetObjects.Type1;
                }
                // Objects on different nets skip the spread search and the flag flip, but Refresh
                // below still runs.
                if (p1.Type2.SharedNetName == p2.Type2.SharedNetName)
                {
                    // p2 is passed before p1 in both helper calls, so the swap above reverses the
                    // direction of the section. section.Type1 holds the objects to highlight.
                    var select = Renrano.Command.PCB.DetailCommand.SpreadHelper.SelectSpreadBetweenTwoObjects(data, p2.Type2, p1.Type2);
                    var section = Renrano.Command.PCB.DetailCommand.SpreadHelper.GetSectionObjects(select.ToList(), p2.Type2, p2.Type1, p1.Type2, p1.Type1, data);
                    Renrano.Command.PCB.DetailCommand.HighLightFilter.HighLightTargetObjects(data, section.Type1);
                    // Temporary objects are cleared, then the flag is negated and the mode becomes
                    // ThreePoint. For example, with the flag false on entry, p1 is Type1 and p2 is
                    // Type2, so the section runs from Type2's object to Type1's and the flag
                    // leaves as true.
                    data.TempDataManager.Objects.Clear();
                    s.IsClockWiseInTwoPoint = !s.IsClockWiseInTwoPoint;
                    data.Environment.CreatingMode = PCBEnvironment.PCBCreatingMode.ThreePoint;
                }
                // Refresh runs on every TwoPoint pass that gets past both null checks, whether or
                // not the nets matched.
                data.CommandManager.Commands.Refresh.Exucecute();
                break;
            case RouteLengthType.BitType.ThreePoint:
                break;
            default:
                break;
        }
        return OperationResult.Failed;
    }

    public override CommandEntryType IsEntryCatetaker(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        int cnt = anal.Parameters.Count;
        return CommandEntryType.Normal;
    }

    public override string ToString()
    {
        return StringTable.GetString(49610);
    }
    /// <summary>
    /// The enable state ignores the offset mode and picked objects; only the current mode's
    /// detail-command execute type is checked.
    /// </summary>
    public override bool IsEnable(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        return !mgr.CurrentMode.DetailCmdExecuteType.EqualsAny();
    }

    public override LimitStateType LimitLevel
    {
        get
        {
            return LimitStateType.ViewerLimit;
        }
    }
}
#endregion
