/*
 * Runs the Fit command, choosing its form by parameter count: with none it fits the view with the
 * default call, with one it converts that parameter to a bool and passes it on as a flag, and with
 * any other count it fails analysis. Execute does the fit inside the section from
 * CreateSection_SheetMultiEntryCommand and then refreshes the view outside that section.
 * ExecuteAtUnitConsideration hands the same choice to the Fit command object on the window's
 * command manager. The command never records an entry and is usable at the ViewerLimit level.
 */
using Renrano.Utility.Type;
using Renrano.Utility.Extension;
using Renrano.Utility.Const;
using Renrano.Utility.Converter;
using Renrano.Data.Memento;
using Renrano.Interface.Manager;
using Renrano.Command.Schematic.CommandMode;
using Renrano.Command.Schematic.Operation;
using Renrano.Utility.Command;

/// <summary>
/// Fitコマンド
/// </summary>
sealed class FitViewCommand2 : OperationCommand {
    public override OperationResult Execute(IDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr) {
        switch(anal.Parameters.Count) {
            case 0:
                return FitAllView(window, mgr);
            case 1:
                // A single parameter that cannot be read as a bool fails analysis instead of
                // falling back to the parameterless fit.
                if(!ParameterConverter.Instance.ConvertArgs<bool>(anal.Parameters, out var autostate))
                    return OperationResult.FAILED_ANALYZE_COMMAND;
                return FitViewWithFlag(window, autostate, mgr);
            default: 
                return OperationResult.FAILED_ANALYZE_COMMAND;
        }
    }

    /// <summary>
    /// Follows the same parameter rules as Execute, but reports failure as false and routes through
    /// window.CommandManager.Commands.Fit rather than calling FitViewCommand directly.
    /// </summary>
    public override bool ExecuteAtUnitConsideration(IDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr) {
        switch(anal.Parameters.Count) {
            case 0:
                window.CommandManager.Commands.Fit.Exucecute();
                return true;
            case 1:
                if(!ParameterConverter.Instance.ConvertArgs<bool>(anal.Parameters, out var autoresize))
                    return false;
                window.CommandManager.Commands.Fit.Exucecute(autoresize);
                return true;
            default: return false;
        }
    }

    /// <summary>
    /// Fitのコマンド処理
    /// </summary>
    /// <returns>コマンド実行結果</returns>
    public OperationResult FitAllView(IDataCore window, DetailCommandModeManager mgr) {
        var result = OperationResult.SUCCEED_NOENTRY;

        using(window.CreateSection_SheetMultiEntryCommand()) {
            FitViewCommand.GetInstance().Execute(window);
        }

        // The refresh runs only after the section has been disposed, so it always follows the
        // completed fit.
        ViewRefreshCommand.GetInstance().Execute(window);

        return result;            
    }

    public OperationResult FitViewWithFlag(IDataCore window, bool autostate, DetailCommandModeManager mgr) {
        using(window.CreateSection_SheetMultiEntryCommand()) {
            FitViewCommand.GetInstance().Execute(window, autostate);
        }
        ViewRefreshCommand.GetInstance().Execute(window);

        return OperationResult.SUCCEED_NOENTRY;
    }

    /// <summary>
    /// Every parameter count yields NOENTRY, which matches the SUCCEED_NOENTRY result of both fit
    /// paths.
    /// </summary>
    public override CommandEntryType IsEntryCatetaker(IDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr) {
        switch(anal.Parameters.Count) {
            case 0:
            case 1:
                return CommandEntryType.NOENTRY;
            default:
                return CommandEntryType.NOENTRY;
        }
    }

    public override string ToString() {
        return Words.Fit;
    }

    public override bool IsEnable(IDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr) => !mgr.CurrentMode.DetailCmdExecuteType.EqualsAny();

    public override ApplicationRole.LimitStateType LimitLevel => ApplicationRole.LimitStateType.ViewerLimit;
}
