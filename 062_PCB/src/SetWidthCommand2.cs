/*
 * Sets the width of every selected object from one numeric parameter. Execute converts the
 * parameter to a long and passes it unchanged to ApplyWidth. ApplyWidth cancels on an empty
 * selection; otherwise it runs SetWidth for each selected id inside one multi-entry section and
 * then refreshes. ExecuteAtUnitConsideration instead reads a double, converts it from the
 * environment unit with UnitConverterD.SomeUnit2Du and calls SetSelectedObjectsWidth.
 */
using Renrano.Utility.Command;
using Renrano.Utility.Const;
using Renrano.Utility.Converter;
using Renrano.Utility.Extension;
using Renrano.Utility.Type;
using Renrano.Command.PCB.CommandMode;
using Renrano.Command.PCB.Operation;
using Renrano.Data.Memento;
using Renrano.Interface.Manager;

/// <summary>
/// 太さを設定するコマンド
/// </summary>
internal sealed class SetWidthCommand2 : OperationCommand
{
    #region メンバ
    public override OperationResult Execute(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        // Any count other than one, or a failed conversion to long, cancels.
        switch (anal.Parameters.Count)
        {
            case 1:
                if (!ParameterConverter.Instance.ConvertArgs(anal.Parameters, out long val))
                {
                    return OperationResult.Cancel;
                }
                return ApplyWidth(window, val, mgr); 
        }
        return OperationResult.Cancel;
    }

    public override bool ExecuteAtUnitConsideration(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        switch (anal.Parameters.Count)
        {
            case 1:
                // The value passes through unit conversion on this path only. Returns false when
                // the count or conversion fails.
                if (ParameterConverter.Instance.ConvertArgs(anal.Parameters, out double val))
                {
                    window.CommandManager.Commands.SetSelectedObjectsWidth.Exucecute(UnitConverterD.SomeUnit2Du(window.Environment.Unit, val));
                    return true;
                }
                break;
        }
        return false;
    }

    public OperationResult ApplyWidth(IPCBDataCore p, long x, DetailCommandModeManager y)
    {
        // An empty selection cancels before any section is opened.
        if (p.TempDataManager.SelectedIDs.Count == default)
        {
            return OperationResult.Cancel;
        }

        // The width is written only to the selected ids, all within one section that closes before
        // Refresh.
        using (var block = p.CreateSection_SheetMultiEntryCommand())
        {
            foreach (var id in p.TempDataManager.SelectedIDs)
            {
                p.CommandManager.Commands.SetWidth.Exucecute(id, x);
            }
        }

        p.CommandManager.Commands.Refresh.Exucecute();
        // The result is Cancel even when widths were set.
        return OperationResult.Cancel;
    }
    #endregion
    /// <summary>
    /// Exactly one parameter yields Unnecessary; otherwise Definitives.
    /// </summary>
    public override CommandEntryType IsEntryCatetaker(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        if (anal.Parameters.Count == 1)
        {
            return CommandEntryType.Unnecessary;
        }
        return CommandEntryType.Definitives;
    }

    public override string ToString()
    {
        return "Set Selected Width";
    }

    public override bool IsEnable(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr) => !mgr.CurrentMode.DetailCmdExecuteType.EqualsAny();
    
    public override ApplicationRole.LimitStateType LimitLevel => ApplicationRole.LimitStateType.ViewerLimit;
}
