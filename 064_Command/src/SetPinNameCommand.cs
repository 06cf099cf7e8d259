/*
 * Renames a pin by writing its SharedPinName, taking the pin's instance ID and the new name as two
 * arguments. Execute converts them and calls SetPinNameValue directly. ExecuteAtUnitConsideration
 * forwards them to the window's SetPinName command entry. When the pin belongs to a symbol that
 * has a parent library, memorizing starts on that library instead of on the pin.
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

internal sealed class SetPinNameCommand : OperationCommand
{
    public SetPinNameCommand()
    {
    }

    public override OperationResult Execute(IDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        // Only exactly two parameters that convert to int and string reach SetPinNameValue;
        // anything else returns Fail.
        var argsCount = anal.Parameters.Count;
        if (argsCount == 2)
        {
            if (ParameterConverter.Instance.ConvertArgs(anal.Parameters, out int pinInstanceID, out string pinName))
            {
                return SetPinNameValue(window, pinInstanceID, pinName, mgr);
            }
        }
        return OperationResult.Fail;
    }

    public override bool ExecuteAtUnitConsideration(IDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        // Returns true only after two converted arguments were forwarded to the command entry.
        int argsCount = anal.Parameters.Count;
        if (argsCount == 2)
        {
            if (ParameterConverter.Instance.ConvertArgs(anal.Parameters, out int pinInstanceID, out string pinName))
            {
                window.CommandManager.Commands.SetPinName.Exucecute(pinInstanceID, pinName);
                return true;
            }
            return false;
        }
        return false;
    }

    /// <summary>
    /// 端子名を設定
    /// </summary>
    /// <param name="window"></param>
    /// <param name="pinInstanceID"></param>
    /// <param name="pinName"></param>
    /// <param name="mgr"></param>
    /// <returns></returns>
    public OperationResult SetPinNameValue(IDataCore window, int pinInstanceID, string pinName, DetailCommandModeManager mgr)
    {
        // The as-cast turns an object that is not an AbstractPin into a no-op: nothing is
        // memorized and no name is set.
        AbstractPin? pin = window.DataManager.Objects[pinInstanceID] as AbstractPin;
        if (pin != null)
        {
            // BeginMemorizing goes to the library only when Parent is a Symbol and its
            // ParentLibrary is set. A pin with no symbol parent, or whose symbol has no library,
            // memorizes itself.
            if (pin.Parent is Symbol symbol && symbol.ParentLibrary != null)
            {
                // BeginMemorizingをシンボルのライブラリ上に移す
                symbol.ParentLibrary.BeginMemorizing(window, window.History);
            }
            else
            {
                pin.BeginMemorizing(window, window.History);
            }
            // The name is written after the memorize call in both branches, so the chosen owner
            // starts memorizing before the change.
            pin.SharedPinName = pinName;
        }
        return OperationResult.Fail;
    }

    public override CommandEntryType IsEntryCatetaker(IDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        // Entry is reported for exactly two parameters, Fail otherwise.
        return anal.Parameters.Count == 2 ? CommandEntryType.Entry : CommandEntryType.Fail;
    }

    // 文字列化
    public override string ToString()
    {
        return "CommandSetPinName";
    }

    // コマンド有効判定
    public override bool IsEnable(IDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        return !mgr.CurrentMode.DetailCmdExecuteType.EqualsAny();
    }

    public override ApplicationRole.LimitStateType LimitLevel => ApplicationRole.LimitStateType.ViewerLimit;
}
