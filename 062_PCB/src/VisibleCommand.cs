/*
 * Shows or hides one object by id. Execute parses an int id and a bool and applies them through
 * ApplyVisible, while ExecuteAtUnitConsideration hands the same pair to the SetVisible command.
 * ApplyVisible treats attribute texts specially: their visibility goes through
 * SetAttributeVisible, and the history recording is opened on the owning object when there is one.
 * Every other item type has its SharedVisible set after a recording on itself.
 */
using System.Linq;
using Renrano.Core;
using Renrano.Data.Memento;
using Renrano.Data.PCB;
using Renrano.Interface.Manager;
using Renrano.Type;
using Renrano.Utility.Command;
using Renrano.Utility.Const;
using Renrano.Utility.Converter;
using Renrano.Command.PCB.Operation;
using Renrano.Utility.Extension;
using Renrano.Command.PCB.CommandMode;
using Renrano.Utility.Type;

sealed class VisibleCommand : OperationCommand
{
    public override OperationResult Execute(IPCBDataCore window, CommandAnalyzer anal,
        DetailCommandModeManager mgr)
    {
        switch (anal.Parameters.Count)
        {
            case 2:
            {
                if (!ParameterConverter.Instance.ConvertArgs(anal.Parameters,
                    out int id, out bool visible)) return OperationResult.IllegalParameter;
                return ApplyVisible(window, id, visible, mgr);
            }
            default:
                return OperationResult.IllegalParameter;
        }
    }
    public override bool ExecuteAtUnitConsideration(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        switch (anal.Parameters.Count)
        {
            case 2:
            {
                if (!ParameterConverter.Instance.ConvertArgs(anal.Parameters,
                    out int id, out bool visible)) return false;
                window.CommandManager.Commands
                   .SetVisible.Exucecute(id, visible);
                return true;
            }
            default:
                return false;
        }
    }

    public OperationResult ApplyVisible(IPCBDataCore window, int id, bool visible, DetailCommandModeManager mgr)
    {
        if (window.DataManager.DataDictionary.AllObjectsContainsKey(id))
        {
            var data = window.DataManager.DataDictionary[id];
            // Attribute texts are the only item type routed through SetAttributeVisible rather
            // than the shared property.
            if (data.ItemType == PCBItemType.AttributeText)
            {
                // For an attribute text with a parent, the recording is opened on the parent, so
                // the history entry belongs to the owning object; a text without a parent records
                // on itself.
                if (data.ParentData != null)
                    data.ParentData.BeginMemorizing(window, window.History);
                else
                    data.BeginMemorizing(window, window.History);
                data.SetAttributeVisible(visible);
            }
            else
            {
                // Recording on the item itself comes before the SharedVisible assignment.
                data.BeginMemorizing(window, window.History);
                data.SharedVisible = visible;
            }
        }
        return OperationResult.IllegalParameter;
    }

    public override CommandEntryType IsEntryCatetaker(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        var analyzedParameter = anal.Parameters.Count;
        // Two arguments, for example id 12 and true, make the command directly executable; other
        // counts give UNIT_CONSIDERABLE_COMMAND.
        return analyzedParameter == 2 ? CommandEntryType.EXECUTABLE_THE_COMMAND : CommandEntryType.UNIT_CONSIDERABLE_COMMAND;
    }

    public override string ToString()
    {
        return "oVisible";
    }
    public override bool IsEnable(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        return !mgr.CurrentMode.DetailCmdExecuteType.EqualsAny();
    }

    public override ApplicationRole.LimitStateType LimitLevel => ApplicationRole.LimitStateType.ViewerLimit;
}
