/*
 * Dispatches the delete command to one of four handlers chosen by the delete-mode setting of the
 * current command type. Of these, only the Drag branch does any work: it pushes back the
 * route-delete mode's state and runs Refresh. Every path returns Invalid.
 */
using System;
using Renrano.Data;
using Renrano.Command.PCB.DetailCommandMode;
using Renrano.Interface.Manager;
using Renrano.Type;
using Renrano.Type.Command;
using Renrano.Utility.Extension;
using Renrano.Data.PCB;

internal sealed class DeleteModeCommand
{
    public static CommandResult ExecuteDeleteMode(IPCBDataCore data, AbstractDetailCommandMode detail)
    {
        data.RaiseOnlineDRCErrorEvent(string.Empty);
        PCBEnvironmentModeDeleteMode mode_delete_setting = data.Environment.GetModeSetting(data.CommandManager.CurrentType) as PCBEnvironmentModeDeleteMode;
        // Falls back to Item in two cases: when the setting is missing or is not a
        // PCBEnvironmentModeDeleteMode, and when ToDeleteModeType yields null.
        DeleteModeType deleteModeType = mode_delete_setting == null ? DeleteModeType.Item : mode_delete_setting.DeleteType.ToDeleteModeType() ?? DeleteModeType.Item;
        // The switch is on the bit type of the mode; a bit type matching none of the four cases
        // ends in Invalid below.
        switch (deleteModeType.ToBitType())
        {
            case DeleteModeType.BitType.Item:
                return ExcuteDetail(data, detail);
            case DeleteModeType.BitType.Pick:
                return ExcuteDetailPick(data, detail);
            case DeleteModeType.BitType.Drag:
                return ExcuteDetailPoint(data, detail);
            case DeleteModeType.BitType.Err:
                return ExcuteDetailErr(data, detail);
        }
        return CommandResult.Invalid;
    }

    static CommandResult ExcuteDetail(IPCBDataCore data, AbstractDetailCommandMode detail)
    {
        return CommandResult.Invalid;
    }

    static CommandResult ExcuteDetailPick(IPCBDataCore data, AbstractDetailCommandMode detail)
    {
        return CommandResult.Invalid;
    }

    static CommandResult ExcuteDetailPoint(IPCBDataCore data, AbstractDetailCommandMode detail)
    {
        var ms = detail as DeleteRouteMode;
        // Only a DeleteRouteMode detail has its state pushed back; any other detail returns
        // Invalid at once, with no refresh.
        if (ms != null) { ms.PushuBackState(); } else { return CommandResult.Invalid; }

        data.CommandManager.Commands.Refresh.Exucecute();
        // Refresh has run after the state change, but the result reported to the caller is still
        // Invalid, as in every other branch.
        return CommandResult.Invalid;
    }

    static CommandResult ExcuteDetailErr(IPCBDataCore data, AbstractDetailCommandMode detail)
    {
        return CommandResult.Invalid;
    }
}
