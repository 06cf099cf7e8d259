/*
 * Sets a port flag on each selected object from a command that carries exactly one boolean
 * argument. Execute rejects a wrong count or an unconvertible value with BadSyntax. Otherwise it
 * calls ApplyPortAutoFit, which copies the selection's Keys and calls SetPortIsAutoFit for each ID
 * inside one CreateSection_SheetMultiEntryCommand section, then refreshes the view.
 * ExecuteAtUnitConsideration makes the same checks and forwards the value to
 * SetSelectedObjectsPortIsAutoFit in a single call.
 */
using System.Linq;
using Renrano.Command.Schematic.CommandMode;
using Renrano.Command.Schematic.Operation;
using Renrano.Data.Memento;
using Renrano.Interface.Manager;
using Renrano.Utility.Command;
using Renrano.Utility.Const;
using Renrano.Utility.Converter;
using Renrano.Utility.Extension;
using Renrano.Utility.Type;

internal sealed class PortAutoFitCommand : OperationCommand
{
    public override OperationResult Execute(IDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        int parameters = anal.Parameters.Count;
        int num = 1;
        if (parameters != num)
        {
            return OperationResult.BadSyntax;
        }
        bool isAutoFit;
        if (!ParameterConverter.Instance.ConvertArgs<bool>(anal.Parameters, out isAutoFit))
        {
            return OperationResult.BadSyntax;
        }
        return this.ApplyPortAutoFit(window, isAutoFit, mgr);
    }

    public override bool ExecuteAtUnitConsideration(IDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        int parameters = anal.Parameters.Count;
        int num = 1;
        if (parameters != num)
        {
            return false;
        }
        bool isAutoFit;
        if (!ParameterConverter.Instance.ConvertArgs<bool>(anal.Parameters, out isAutoFit))
        {
            return false;
        }
        // Returns true only after the value has been forwarded; a wrong count or a failed
        // conversion returns false and changes nothing.
        window.CommandManager.Commands.SetSelectedObjectsPortIsAutoFit.Exucecute(isAutoFit);
        return true;
    }

    public OperationResult ApplyPortAutoFit(IDataCore window, bool isAutoFit, DetailCommandModeManager mgr)
    {
        using (window.CreateSection_SheetMultiEntryCommand())
        {
            // ToArray copies the keys first, so the loop runs over the IDs that were selected when
            // it started, even if the commands it calls change the selection.
            foreach (int id in Enumerable.ToArray<int>(window.TempDataManager.SelectedObjects.Keys))
            {
                window.CommandManager.Commands.SetPortIsAutoFit.Exucecute(id, isAutoFit);
            }
        }
        // The refresh comes after the section is disposed and runs even when the selection is
        // empty.
        ViewRefreshCommand.GetInstance().Execute(window);
        // Returns Success once the update has been applied.
        return OperationResult.Success;
    }

    public override CommandEntryType IsEntryCatetaker(IDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        int parameters = anal.Parameters.Count;
        return CommandEntryType.Entry;
    }

    public override string ToString()
    {
        return StringTable.gby(44025);
    }

    public override bool IsEnable(IDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
        => !Object_.EqualsAny(mgr.CurrentMode.DetailCmdExecuteType);

    public override ApplicationRole.LimitStateType LimitLevel => ApplicationRole.LimitStateType.ViewerLimit;
}
