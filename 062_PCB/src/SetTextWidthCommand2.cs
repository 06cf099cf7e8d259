/*
 * Sets the text width of every selected object from one numeric parameter. Execute converts the
 * parameter to a long and passes it as is to ApplyTextWidth. ApplyTextWidth cancels on an empty
 * selection; otherwise it runs SetTextWidth for each selected id inside one multi-entry section
 * and then refreshes. ExecuteAtUnitConsideration parses the parameter as a double and converts it
 * from the environment unit with UnitConverterD.SomeUnit2Du before calling
 * SetSelectedObjectsTextWidth.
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
/// テキストの太さを設定するコマンド
/// </summary>
internal sealed class SetTextWidthCommand2 : OperationCommand
{
    #region メンバ
    public override OperationResult Execute(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        // Anything but exactly one convertible parameter cancels without changing data.
        switch (anal.Parameters.Count)
        {
            case 1:
                if (!ParameterConverter.Instance.ConvertArgs(anal.Parameters, out long val))
                {
                    return OperationResult.Cancel;
                }
                
                return ApplyTextWidth(window, val, mgr);
        }
        return OperationResult.Cancel;
    }

    public override bool ExecuteAtUnitConsideration(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        switch (anal.Parameters.Count)
        {
            case 1:
                // The double is converted from window.Environment.Unit here, whereas Execute
                // passes its long value with no conversion. Returns false if nothing ran.
                if (ParameterConverter.Instance.ConvertArgs(anal.Parameters, out double val))
                {
                    window.CommandManager.Commands.SetSelectedObjectsTextWidth.Exucecute(UnitConverterD.SomeUnit2Du(window.Environment.Unit, val));
                    return true;
                }
                break;
        }
        return false;
    }

    public OperationResult ApplyTextWidth(IPCBDataCore p, long x, DetailCommandModeManager y)
    {
        // An empty selection returns before a section is created.
        if (p.TempDataManager.SelectedIDs.Count == default)
        {
            return OperationResult.Cancel;
        }

        // Only the selected ids are changed, and the using ends the section before Refresh is
        // issued.
        using (var block = p.CreateSection_SheetMultiEntryCommand())
        {
            foreach (var id in p.TempDataManager.SelectedIDs)
            {
                p.CommandManager.Commands.SetTextWidth.Exucecute(id, x);
            }
        }

        p.CommandManager.Commands.Refresh.Exucecute();
        // The result is Cancel whether or not widths were written.
        return OperationResult.Cancel;
    }

    #endregion
    /// <summary>
    /// Exactly one parameter yields Unnecessary; other counts yield Definitives.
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
        return "Set Selected Text Width";
    }

    public override bool IsEnable(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)=> !mgr.CurrentMode.DetailCmdExecuteType.EqualsAny();
    
    public override ApplicationRole.LimitStateType LimitLevel => ApplicationRole.LimitStateType.ViewerLimit;
}
