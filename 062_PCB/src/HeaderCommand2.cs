/*
 * Writes one header string to the selected items. ApplyHeader sets it on each selected ID inside a
 * multi-entry section and then refreshes; ExecuteAtUnitConsideration passes it to
 * SetSelectedObjectsHeader instead. Both paths need exactly one parameter that converts to a
 * string.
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

internal sealed class HeaderCommand2 : OperationCommand
{
    public override OperationResult Execute(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        switch (anal.Parameters.Count)
        {
            //set sheet header
            case 1:
                {
                    // A failed conversion breaks out to the same Success result as a wrong
                    // parameter count.
                    if (ParameterConverter.Instance.ConvertArgs(anal.Parameters, out string header))
                        return ApplyHeader(window, header, mgr);

                    break;
                }
        }

        return OperationResult.Success;
    }

    public override bool ExecuteAtUnitConsideration(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        switch (anal.Parameters.Count)
        {
            //set sheet header
            case 1:
                {
                    if (ParameterConverter.Instance.ConvertArgs(anal.Parameters, out string header))
                    {
                        window.CommandManager.Commands.SetSelectedObjectsHeader.Exucecute(header);
                        return true;
                    }

                    break;
                }
        }

        return false;
    }

    public OperationResult ApplyHeader(IPCBDataCore window, string header, DetailCommandModeManager mgr)
    {
        var ids = window.TempDataManager.SelectedIDs;

        // With no selected IDs the method returns before opening a section, so nothing is set and
        // no refresh is issued.
        if (ids.Count == 0)
            return OperationResult.Success;

        using (window.CreateSection_SheetMultiEntryCommand())
        {
            // The loop runs over a copied array, so changes that SetHeader makes to the selection
            // cannot disturb the iteration.
            foreach (var id in ids.ToArray())
                window.CommandManager.Commands.SetHeader.Exucecute(id, header);
        }

        // The single refresh follows the disposal of the section rather than running inside it.
        window.CommandManager.Commands.Refresh.Exucecute();

        return OperationResult.Success;
    }

    public override Renrano.Data.Memento.CommandEntryType IsEntryCatetaker(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        // One parameter maps to ExecuteNotLogging; zero, two or more map to ExecuteLogging.
        switch (anal.Parameters.Count)
        {
            case 1:
                return Renrano.Data.Memento.CommandEntryType.ExecuteNotLogging;

            default:
                return Renrano.Data.Memento.CommandEntryType.ExecuteLogging;
        }
    }

    /// <summary>
    /// The display name comes from StringTable, looked up by a numeric ID.
    /// </summary>
    public override string ToString()
        => StringTable.GetString(56504);

    public override bool IsEnable(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
        => !mgr.CurrentMode.DetailCmdExecuteType.EqualsAny();

    public override Renrano.Utility.Const.ApplicationRole.LimitStateType LimitLevel
        => Renrano.Utility.Const.ApplicationRole.LimitStateType.ViewerLimit;
}
