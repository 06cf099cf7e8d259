/*
 * Sets the text pitch of every selected object from one numeric parameter. Execute converts the
 * parameter to a long and passes it unchanged to ApplyTextPitch. ApplyTextPitch cancels on an
 * empty selection; otherwise it runs SetTextPitch for each selected id inside one multi-entry
 * section and then refreshes. ExecuteAtUnitConsideration reads the parameter as a double, converts
 * it from the environment's current unit with UnitConverterD.SomeUnit2Du and hands it to
 * SetSelectedObjectsTextPitch.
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
/// ピッチを設定するコマンド
/// </summary>
internal sealed class SetTextPitchCommand2 : OperationCommand
{
    #region メンバ
    public override OperationResult Execute(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        // Any parameter count other than one, or a failed conversion, cancels.
        switch (anal.Parameters.Count)
        {
            case 1:
                if (!ParameterConverter.Instance.ConvertArgs(anal.Parameters, out long val))
                {
                    return OperationResult.Cancel;
                }
                return ApplyTextPitch(window, val, mgr);
        }
        return OperationResult.Cancel;
    }

    public override bool ExecuteAtUnitConsideration(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        switch (anal.Parameters.Count)
        {
            case 1:
                // Unlike Execute, this path applies unit conversion; it returns false when nothing
                // ran.
                if (ParameterConverter.Instance.ConvertArgs(anal.Parameters, out double val))
                {
                    window.CommandManager.Commands.SetSelectedObjectsTextPitch.Exucecute(UnitConverterD.SomeUnit2Du(window.Environment.Unit, val));
                    return true;
                }
                break;
        }
        return false;
    }

    public OperationResult ApplyTextPitch(IPCBDataCore p, long x, DetailCommandModeManager y)
    {
        // An empty selection cancels before any section is opened.
        if (p.TempDataManager.SelectedIDs.Count == default)
        {
            return OperationResult.Cancel;
        }

        // The pitch is applied only to the selected ids, with no expansion, and all edits share
        // one section that closes before Refresh.
        using (var block = p.CreateSection_SheetMultiEntryCommand())
        {
            foreach (var id in p.TempDataManager.SelectedIDs)
            {
                p.CommandManager.Commands.SetTextPitch.Exucecute(id, x);
            }
        }

        p.CommandManager.Commands.Refresh.Exucecute();
        // Returns Cancel even after the pitch has been applied.
        return OperationResult.Cancel;
    }

    #endregion
    /// <summary>
    /// One parameter reports Unnecessary; any other count reports Definitives.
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
        return "Set Selected Text Pitch";
    }

    public override bool IsEnable(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr) => !mgr.CurrentMode.DetailCmdExecuteType.EqualsAny();

    public override ApplicationRole.LimitStateType LimitLevel => ApplicationRole.LimitStateType.ViewerLimit;
}
