/*
 * Routes a left double-click on the PCB view to whichever creation or edit mode is active. The
 * constructor builds a table keyed by each mode object's CommandType, with that mode's
 * ExecuteCreate as the value. Dispatch looks up the manager's CurrentType in that table and
 * invokes the matching handler. Execute and ExecuteAtUnitConsideration act only when the command
 * has no parameters; the latter re-issues the DoubleClick command through the command manager.
 * After a handled double-click, the environment's LastEditedPoint is reset to its default.
 */
using System;
using System.Collections.Generic;
using Renrano.Command.PCB.CommandMode;
using Renrano.Command.PCB.DetailCommand;
using Renrano.Command.PCB.Operation;
using Renrano.Data.Memento;
using Renrano.Data.PCB;
using Renrano.Interface.Manager;
using Renrano.Type;
using Renrano.Utility;
using Renrano.Utility.Command;
using static Renrano.Utility.Const.ApplicationRole;
using Renrano.Utility.Converter;
using Renrano.Utility.Extension;
using Renrano.Utility.Type;

sealed class DoubleClickCommand2 : OperationCommand
{
    /// <summary>
    /// Maps a detail mode type to the creation handler of the mode registered for it. It is filled
    /// once in the constructor and only read afterward.
    /// </summary>
    private Dictionary<PCBDetailCmdExecuteType, Func<IPCBDataCore, DetailCommandModeManager, OperationResult>> detailModeActions;
    public DoubleClickCommand2()
    {
        detailModeActions = new Dictionary<PCBDetailCmdExecuteType, Func<IPCBDataCore, DetailCommandModeManager, OperationResult>>();

        {
            // Each mode comes from its class's static accessor. Dictionary.Add throws
            // ArgumentException if two of these modes report the same CommandType, so each type
            // may appear only once.
            var procs = new List<CreateModeBase>()
            {
                CreateLineCommand.GetCreateLineCommand(),
                CreatePolygonCommand.GetCreatePolygonCommand(),
                AssemblyAreaCreateMode.GetAssemblyAreaCreateMode(),
                CreateCopperCommand.GetCreateCopperCommand(),
                CutoutCreateMode.GetCutoutCreateMode(),
                DesignRuleAreaCreateMode.GetDesignRuleAreaCreateMode(),
                CreateRouteCommand2.GetCreateRouteCommand(),
                RouteMultipleCommandMode.GetInstance(),
                FixDifferentialPairRouteCommand.GetInstance(),
                CreateNetCommand.GetCreateNetCommand(),
                SelectCommand.GetSelectCommand(),
                SplitCopperCommand2.GetInstance(),
                SplitBoardCommand2.GetInstance(),
                CutPadCommandMode.GetInstance(),
                CreateRestrictedAreaCommand2.GetCreateRestrictedAreaCommand(),
                HeightLimitAreaCommand.GetInstance(),
            };
            procs.ForEach(proc =>
            {
                this.detailModeActions.Add(
                    proc.CommandType,
                    proc.ExecuteCreate);
            });

        }

    }

    /// <summary>
    /// Only the parameterless form is handled. Any parameter ends the command and clears it.
    /// </summary>
    public override OperationResult Execute(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        if (anal.Parameters.Count == 0)
        {
            return Dispatch(window, mgr);
        }
        return OperationResult.OperationExitMode_ClearCurrentCommand;
    }

    public override bool ExecuteAtUnitConsideration(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        int paramsNum = anal.Parameters.Count;
        if (paramsNum == 0)
        {
            // Forwards to the command manager's DoubleClick command. Returns true only for zero
            // parameters, and false for every other count.
            window.CommandManager.Commands.DoubleClick.Exucecute();
            return true;
        }
        else
        {
            return false;
        }
    }

    /// <summary>
    /// Returns early while IsMarkeyZoom is set, leaving the active mode untouched. A mode type with
    /// no entry in the table also gets the clear-current-command result.
    /// </summary>
    public OperationResult Dispatch(IPCBDataCore core, DetailCommandModeManager mgr)
    {
        bool executed = core.Environment.IsMarkeyZoom;

        if (executed) return OperationResult.OperationExitMode_ClearCurrentCommand;

        if (this.detailModeActions.ContainsKey(mgr.CurrentType))
        {
            OperationResult operationResult;

            operationResult = this.detailModeActions[mgr.CurrentType].Invoke(core, mgr);

            // Reached only when the handler returns normally; if it throws, LastEditedPoint keeps
            // its previous value.
            core.Environment.LastEditedPoint = default(PointL);
            return operationResult;
        }

        return OperationResult.OperationExitMode_ClearCurrentCommand;
    }

    /// <summary>
    /// MustHold for zero parameters and NotRegistered otherwise, following the same parameter rule
    /// as Execute.
    /// </summary>
    public override CommandEntryType IsEntryCatetaker(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        int paramsNum = anal.Parameters.Count;
        if (paramsNum == 0)
        {
            return CommandEntryType.MustHold;
        }
        else
        {
            return CommandEntryType.NotRegistered;
        }
    }

    public override string ToString()
    {
        return "PCB左ダブルクリック";
    } 


    public override bool IsEnable(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        return !(mgr.CurrentMode.DetailCmdExecuteType.EqualsAny());
    }

    public override LimitStateType LimitLevel
    {
        get { return LimitStateType.ViewerLimit; }
    }

}
