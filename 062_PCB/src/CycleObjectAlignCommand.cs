/*
 * Steps the alignment of every object currently held in the temporary objects to its next Align
 * value, then refreshes the view. Execute does this only when there are no arguments.
 * ExecuteAtUnitConsideration instead delegates to the window's switch command. Any arguments make
 * both methods fail.
 */
using Renrano.Command.PCB.CommandMode;
using Renrano.Command.PCB.Operation;
using Renrano.Data.Memento;
using Renrano.Interface.Manager;
using Renrano.Resources;
using Renrano.Type;
using Renrano.Utility.Command;
using Renrano.Utility.Const;
using Renrano.Utility.Extension;
using Renrano.Utility.Type;
using System.Text;
using System.Windows;

internal sealed class CycleObjectAlignCommand : OperationCommand
{
    public override OperationResult Execute(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        if(anal.Parameters.Count == 0) return CycleObjectAlign(window,mgr);

        return OperationResult.ERROR;
    }

    public override bool ExecuteAtUnitConsideration(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {

        var parameterType = anal.Parameters.Count;
        switch(parameterType)
        {
            case 0:
                window.CommandManager.Commands.SwitchCreatingObjectsAlign.Exucecute();
                break;
            default:
                return false;
        }

        return true;
    }

    public OperationResult CycleObjectAlign(IPCBDataCore p,DetailCommandModeManager x)
    {
        // The Text objects placed by CreateTextCommand live in this collection. With no temporary
        // objects the loop does nothing and only the refresh runs.
        foreach(var key in p.TempDataManager.Objects.Keys)
        {
            var item = p.TempDataManager.Objects[key];
            var align = item.SharedAlign;
            // Each object is advanced from its own current value, so objects with different
            // alignments stay different after the step.
            var nextKey = Align.Dictionary.GetNextKey(align.ToString());
            // Only a property of the item is assigned here and the collection itself is not
            // modified, so iterating Keys stays valid.
            item.SharedAlign = Align.Dictionary[nextKey];
        }

        // A single refresh after the loop redraws every object that changed.
        p.CommandManager.Commands.Refresh.Exucecute();

        return OperationResult.ERROR;
    }

    public override CommandEntryType IsEntryCatetaker(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        // Every parameter count returns NotEntry.
        var type = anal.Parameters.Count;
        switch(type)
        {
            default:
                return CommandEntryType.NotEntry;
        }
    }

    public override string ToString()
    {
        return StringTable.GetString(51596);
    }

    public override bool IsEnable(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        return !mgr.CurrentMode.DetailCmdExecuteType.EqualsAny();
    }

    public override ApplicationRole.LimitStateType LimitLevel => ApplicationRole.LimitStateType.ViewerLimit;
}
