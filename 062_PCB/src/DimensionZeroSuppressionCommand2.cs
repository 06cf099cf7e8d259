/*
 * Sets the zero-suppression type on every selected dimension object. Execute accepts one parameter
 * that converts to DimensionZeroSuppressionType and calls ApplyDimensionZeroSuppression. That
 * method issues SetDimensionZeroSuppressionType for a copy of each selected ID within one
 * multi-entry section, then refreshes once. ExecuteAtUnitConsideration passes the parsed enum
 * unchanged to the SetSelectedObjectsDimensionZeroSuppression entry, which is the identifier this
 * class carries.
 */
using Renrano.Command.PCB.CommandMode;
using Renrano.Data.Memento;
using Renrano.Data.PCB;
using Renrano.Interface.Manager;
using Renrano.Type;
using Renrano.Utility.Command;
using Renrano.Utility.Const;
using Renrano.Utility.Converter;
using Renrano.Utility.Type;
using System;
using System.Linq;
using DC = Renrano.Data.Manager.DataManager;
using MouseButtonState = System.Windows.Input.MouseButtonState;
using PCBArg = Renrano.Command.PCB.DetailCommand;
using TempDataManager = Renrano.Data.Manager.TempDataManager;
using Type = Renrano.Utility.Type;
using Renrano.Utility.Extension;
using Renrano.Command.PCB.Operation;

[CommandIdentifier("SetSelectedObjectsDimensionZeroSuppression")]
/// <summary>
/// 寸法要素のゼロ省略を設定する / 全体共通（ゼロ省略のタイプ）
/// </summary>
internal sealed class DimensionZeroSuppressionCommand2 : OperationCommand
{
    public override OperationResult Execute(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        // Exactly one parameter is required; every other count returns ERROR_INVALID.
        switch (anal.Parameters.Count)
        {
            case 1:
                // The parameter must convert to the enum type; a failed conversion returns
                // ERROR_INVALID before the selection is touched.
                if (!ParameterConverter.Instance.ConvertArgs<DimensionZeroSuppressionType>(anal.Parameters, out var p0)) return OperationResult.ERROR_INVALID;
                return ApplyDimensionZeroSuppression(window, p0, mgr);

            default:
                return OperationResult.ERROR_INVALID;
        }


    }

    public override bool ExecuteAtUnitConsideration(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        switch (anal.Parameters.Count)
        {
            case 1:
                if (!ParameterConverter.Instance.ConvertArgs<DimensionZeroSuppressionType>(anal.Parameters, out var p0)) return false;

                // An enum value carries no unit, so no conversion is applied before forwarding.
                window.CommandManager.Commands.SetSelectedObjectsDimensionZeroSuppression.Exucecute(p0);

                return true;

            default:
                return false;
        }
    }

    /// <summary>
    /// The same suppression type is applied to every selected ID; per-object differences are not
    /// preserved.
    /// </summary>
    public OperationResult ApplyDimensionZeroSuppression(IPCBDataCore core, DimensionZeroSuppressionType suppressionType, DetailCommandModeManager mgr)
    {
        var count = core.TempDataManager.SelectedIDs.Count;
        // An empty selection yields ERROR_INVALID, and no section or Refresh follows.
        if (count == 0) return OperationResult.ERROR_INVALID;

        // ToArray copies the selection before the loop, so the commands issued per ID do not
        // enumerate the live collection; the section groups them into one multi-entry step.
        using (core.CreateSection_SheetMultiEntryCommand())
            foreach (var id in core.TempDataManager.SelectedIDs.ToArray())
            {
                core.CommandManager.Commands.SetDimensionZeroSuppressionType.Exucecute(id, suppressionType);
            }

        // Called once after the section ends, so the refresh sees every new value.
        core.CommandManager.Commands.Refresh.Exucecute();
        return OperationResult.SUCCESS;

    }

    public override CommandEntryType IsEntryCatetaker(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        var length = anal.Parameters.Count;
        return CommandEntryType.QUICK;
    }

    public override string ToString()
    {
        return "寸法要素のゼロ省略を設定する / 全体共通（ゼロ省略のタイプ）";
    }

    public override bool IsEnable(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        return !mgr.CurrentMode.DetailCmdExecuteType.EqualsAny(new object[] { });
    }

    public override ApplicationRole.LimitStateType LimitLevel
    {
        get { return ApplicationRole.LimitStateType.ViewerLimit; }
    }
}
