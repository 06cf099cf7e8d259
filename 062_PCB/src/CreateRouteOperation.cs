/*
 * Handles a route-creation command that takes zero parameters or one; any other count fails.
 * Execute switches the detail command mode manager into CREATE_ROUTE and refreshes the view.
 * ExecuteAtUnitConsideration instead calls the Route command directly, passing the parsed
 * LineBrokenType when one is given. IsEntryCatetaker marks only the one-parameter form for
 * caching.
 */
using Renrano.Command.PCB.CommandMode;
using Renrano.Utility.Command;
using Renrano.Utility.Type;
using Renrano.Type;
using Renrano.Interface.Manager;
using Renrano.Data.Memento;
using Renrano.Utility.Converter;
using Renrano.Utility.Extension;
using Renrano.Utility.Const;
using Renrano.Command.PCB.Operation;

internal sealed class CreateRouteOperation : OperationCommand
{
    public override  OperationResult Execute(IPCBDataCore window, CommandAnalyzer anal,
        DetailCommandModeManager mgr)
    {
        switch (anal.Parameters.Count)
        {
            case 0:
                return SetCreateRouteMode(window, mgr);
            case 1:
                LineBrokenType routeType;
                // The single parameter must convert to a LineBrokenType; if conversion fails, the
                // result is OperationResult.Error, the same as for a count above one.
                if (!ParameterConverter.Instance.ConvertArgs(anal.Parameters, out routeType))
                    return OperationResult.Error;
                return SetCreateRouteMode(window, routeType, mgr);

            default:
                return OperationResult.Error;
        }
    }

    /// <summary>
    /// Rather than changing mode, this variant runs the Route command itself, and rejected input
    /// gives false instead of an error result.
    /// </summary>
    public sealed override bool ExecuteAtUnitConsideration(IPCBDataCore window, CommandAnalyzer anal,
        DetailCommandModeManager mgr)
    {
        switch (anal.Parameters.Count)
        {
            case 0:
                window.CommandManager.Commands.Route.Exucecute(); return true;
            case 1:
                LineBrokenType routeType;
                if (!ParameterConverter.Instance.ConvertArgs(anal.Parameters, out routeType))
                    return false;
                window.CommandManager.Commands.Route.Exucecute(routeType); return true;

            default:
                return false;
        }
    }


    /// <summary>
    /// Sets CREATE_ROUTE first and then refreshes the view; it returns Success without checking
    /// anything.
    /// </summary>
    public OperationResult SetCreateRouteMode(IPCBDataCore window, DetailCommandModeManager commandMode)
    {
        commandMode.SetCommandMode(PCBDetailCmdExecuteType.CREATE_ROUTE);

        //色変えを戻して描画
        window.CommandManager.Commands.Refresh.Exucecute();

        return OperationResult.Success;
    }

    /// <summary>
    /// Overload reached once a route type has been parsed; it sets the same CREATE_ROUTE mode and
    /// does the same refresh as the parameterless version.
    /// </summary>
    public OperationResult SetCreateRouteMode(IPCBDataCore window, LineBrokenType brokenMode,
        DetailCommandModeManager commandMode)
    {
        commandMode.SetCommandMode(PCBDetailCmdExecuteType.CREATE_ROUTE);

        //色変えを戻して描画
        window.CommandManager.Commands.Refresh.Exucecute();

        return OperationResult.Success;
    }

    /// <summary>
    /// Only the one-parameter form reports Cache; the bare command and every other count report
    /// None.
    /// </summary>
    public sealed override CommandEntryType IsEntryCatetaker(IPCBDataCore window, CommandAnalyzer anal,
        DetailCommandModeManager mgr)
    {
        switch (anal.Parameters.Count)
        {
            case 0:
                return CommandEntryType.None;
            case 1:
                return CommandEntryType.Cache;

            default:
                return CommandEntryType.None;
        }
    }
    public sealed override string ToString()
    {
        return StringTable.GetString(49751);
    }

    public sealed override bool IsEnable(IPCBDataCore window, CommandAnalyzer anal,
         DetailCommandModeManager mgr)
    {
        return !mgr.CurrentMode.DetailCmdExecuteType.EqualsAny(new object[0]);
    }

    public sealed override Renrano.Utility.Const.ApplicationRole.LimitStateType LimitLevel => Renrano.Utility.Const.ApplicationRole.LimitStateType.ViewerLimit;
}
