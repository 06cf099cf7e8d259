/*
 * Writes one footer string to the selected items. Execute parses a single parameter and passes it
 * to ApplyFooter. ApplyFooter sets it on each selected ID inside one multi-entry section and then
 * refreshes. ExecuteAtUnitConsideration sends the string to SetSelectedObjectsFooter instead.
 */
using System.Linq;
using Renrano.Command.PCB.CommandMode;
using Renrano.Command.PCB.Operation;
using Renrano.Interface.Manager;
using Renrano.Utility;
using Renrano.Utility.Command;
using Renrano.Utility.Converter;
using Renrano.Utility.Extension;
using Renrano.Utility.Type;

internal sealed class FooterCommand2 : OperationCommand
{
    public override OperationResult Execute(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        // Only exactly one parameter is acted on; any other count, or a failed string conversion,
        // falls through to Success with nothing changed.
        switch (anal.Parameters.Count)
        {
            //set sheet footer
            case 1:
                {
                    if (ParameterConverter.Instance.ConvertArgs(anal.Parameters, out string footer))
                        return ApplyFooter(window, footer, mgr);

                    break;
                }
        }

        return OperationResult.Success;
    }

    public override bool ExecuteAtUnitConsideration(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        switch (anal.Parameters.Count)
        {
            //set sheet footer
            case 1:
                {
                    if (ParameterConverter.Instance.ConvertArgs(anal.Parameters, out string footer))
                    {
                        window.CommandManager.Commands.SetSelectedObjectsFooter.Exucecute(footer);
                        // True tells the caller the call was handled; a wrong count or a failed
                        // conversion returns false below.
                        return true;
                    }

                    break;
                }
        }

        return false;
    }

    public OperationResult ApplyFooter(IPCBDataCore window, string footer, DetailCommandModeManager mgr)
    {
        var ids = window.TempDataManager.SelectedIDs;

        if (ids.Count == 0)
            return OperationResult.Success;

        // Every SetFooter call runs inside this one section, which the using block disposes after
        // the loop, even if a call throws.
        using (window.CreateSection_SheetMultiEntryCommand())
        {
            // ToArray copies the IDs first, so the loop walks a fixed list even if setting a
            // footer changes the selection.
            foreach (var id in ids.ToArray())
                window.CommandManager.Commands.SetFooter.Exucecute(id, footer);
        }

        // Refresh runs once, after the section is closed; an empty selection has already returned
        // and skips it.
        window.CommandManager.Commands.Refresh.Exucecute();

        return OperationResult.Success;
    }

    public override Renrano.Data.Memento.CommandEntryType IsEntryCatetaker(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        switch (anal.Parameters.Count)
        {
            case 1:
                return Renrano.Data.Memento.CommandEntryType.ExecuteNotLogging;

            default:
                return Renrano.Data.Memento.CommandEntryType.ExecuteLogging;
        }
    }

    public override string ToString()
        => StringTable.GetString(56641);

    public override bool IsEnable(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
        => !mgr.CurrentMode.DetailCmdExecuteType.EqualsAny();

    public override Renrano.Utility.Const.ApplicationRole.LimitStateType LimitLevel
        => Renrano.Utility.Const.ApplicationRole.LimitStateType.ViewerLimit;
}
