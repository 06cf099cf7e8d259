/*
 * Sets the CopperConnectSetting of a pad stack, picked by integer id, to null. Execute accepts
 * exactly one integer argument and calls ClearCopperConnectSetting. ExecuteAtUnitConsideration
 * parses the same argument and forwards it to the registered ClearCopperConnectSettingOfPadStack
 * command. Only the one-argument form is reported as HISTORICAL.
 */
using Renrano.Command.PCB.CommandMode;
using Renrano.Command.PCB.Operation;
using Renrano.Core;
using Renrano.Data.Memento;
using Renrano.Data.PCB;
using Renrano.Interface.Manager;
using Renrano.Type;
using Renrano.Utility.Command;
using Renrano.Utility.Const;
using Renrano.Utility.Converter;
using Renrano.Utility.Type;
using Renrano.Utility.Extension;

internal sealed class ClearCopperConnectSettingOfPadStackCommand2 : OperationCommand
{
    public override OperationResult Execute(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        if (anal.Parameters.Count == 1)
        {
            if (ParameterConverter.Instance.ConvertArgs(anal.Parameters, out int id))
            {
                return ClearCopperConnectSetting(window, id, mgr);
            }
        }
        // Wrong argument counts and values that do not parse both end here.
        return OperationResult.ARGUMENT_ERROR;
    }
    public override bool ExecuteAtUnitConsideration(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        if (anal.Parameters.Count == 1)
        {
            if (ParameterConverter.Instance.ConvertArgs(anal.Parameters, out int id))
            {
                window.CommandManager.Commands.ClearCopperConnectSettingOfPadStack.Exucecute(id);
                return true;
            }
        }
        return false;
    }

    /// <summary>
    /// Performs two checks before any change: the id must exist in DataDictionary, and the object
    /// must be a PadStack. An object of any other type makes the `as` cast yield null, which
    /// returns ARGUMENT_ERROR.
    /// </summary>
    public OperationResult ClearCopperConnectSetting(IPCBDataCore window, int id, DetailCommandModeManager mgr)
    {
        if (window.DataManager.DataDictionary.AllObjectsContainsKey(id) == false)
        {
            return OperationResult.ARGUMENT_ERROR;
        }
        PadStack st = window.DataManager.DataDictionary[id] as PadStack;
        if (st == null)
        {
            return OperationResult.ARGUMENT_ERROR;
        }
        // BeginMemorizing runs only after both checks pass, so a rejected id leaves the history
        // untouched.
        st.BeginMemorizing(window, window.History);
        st.CopperConnectSetting = null;
        return OperationResult.SUCCESS;
    }
    
    public override CommandEntryType IsEntryCatetaker(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        if (anal.Parameters.Count == 1)
        {
            return CommandEntryType.HISTORICAL;
        }
        else
        {
            return CommandEntryType.NON_HISTORICAL;
        }
    }

    public override string ToString()
    {
        return "クリアコパーコネクトセッティングコマンド";
    }

    public override bool IsEnable(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        return !mgr.CurrentMode.DetailCmdExecuteType.EqualsAny();
    }

    public override ApplicationRole.LimitStateType LimitLevel => ApplicationRole.LimitStateType.ViewerLimit;
}
