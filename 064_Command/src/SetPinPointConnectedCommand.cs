/*
 * Sets the connected state of a PinPoint from an instance ID and a boolean. The argument named
 * symbolInstanceID is the ID looked up as the PinPoint. Execute converts the arguments and applies
 * them through SetPinPointConnectedValue. ExecuteAtUnitConsideration forwards them to the window's
 * SetPinPointConnected command entry. After the state is written the view is refreshed and Redraw
 * is returned.
 */
using Renrano.Data;
using Renrano.Type;
using Renrano.Utility.Command;
using Renrano.Utility.Const;
using Renrano.Utility.Type;
using Renrano.Data.Memento;
using Renrano.Command.Schematic.CommandMode;
using Renrano.Command.Schematic.Operation;
using Renrano.Utility.Converter;
using Renrano.Utility.Extension;
using static Renrano.Data.Serialize.Config.AbstractConfig;
using DrawSetting = Renrano.Data.Serialize.Config.DrawSettingConfig;
using Renrano.Interface.Manager;

internal sealed class SetPinPointConnectedCommand : OperationCommand
{
    public SetPinPointConnectedCommand()
    {
    }

    public override OperationResult Execute(IDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        // Two parameters converting to int and bool are required; anything else returns Fail.
        var argsCount = anal.Parameters.Count;
        if (argsCount == 2)
        {
            if (ParameterConverter.Instance.ConvertArgs(anal.Parameters, out int symbolInstanceID, out bool isConnected))
            {
                return this.SetPinPointConnectedValue(window, symbolInstanceID, isConnected, mgr);
            }
        }
        return OperationResult.Fail;
    }

    public override bool ExecuteAtUnitConsideration(IDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        // Returns true only when both arguments converted and were forwarded.
        int argsCount = anal.Parameters.Count;
        if (argsCount == 2)
        {
            if (ParameterConverter.Instance.ConvertArgs(anal.Parameters, out int symbolInstanceID, out bool isConnected))
            {
                window.CommandManager.Commands.SetPinPointConnected.Exucecute(symbolInstanceID, isConnected);
                return true;
            }
            return false;
        }
        return false;
    }

    public OperationResult SetPinPointConnectedValue(IDataCore window, int symbolInstanceID, bool isConnected, DetailCommandModeManager mgr)
    {
        // Membership is checked first, so an unknown ID returns Fail without touching the view.
        if (window.DataManager.AllObjectsContainsKey(symbolInstanceID))
        {
            // ret stays Fail when the object under the ID is not a PinPoint, and then no refresh
            // happens.
            OperationResult ret = OperationResult.Fail;
            //interface,attributeを含める
            PinPoint? pinPoint = window.DataManager.AllObjectsGetObject(symbolInstanceID) as PinPoint;
            if (pinPoint != null)
            {
                // BeginMemorizing is skipped when the state already equals the requested value.
                // Setting true on a connected point starts no memorizing, but the assignment and
                // the refresh still run.
                if (pinPoint.IsConnected != isConnected)
                {
                    pinPoint.BeginMemorizing(window, window.History);
                }
                pinPoint.IsConnected = isConnected;
                // The refresh runs for every PinPoint found, whether or not the value changed.
                ViewRefreshCommand.GetInstance().Execute(window);
                ret = OperationResult.Redraw;
            }
            return ret;
        }
        else
        {
            return OperationResult.Fail;
        }
    }

    public override CommandEntryType IsEntryCatetaker(IDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        return anal.Parameters.Count == 2 ? CommandEntryType.Entry : CommandEntryType.Fail;
    }

    // 文字列化
    public override string ToString()
    {
        return "CommandSetPinPointConnected";
    }

    // コマンド有効判定
    public override bool IsEnable(IDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        return !mgr.CurrentMode.DetailCmdExecuteType.EqualsAny();
    }

    public override ApplicationRole.LimitStateType LimitLevel => ApplicationRole.LimitStateType.ViewerLimit;
}
