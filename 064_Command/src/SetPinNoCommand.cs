/*
 * Sets a pin's number through SharedPinNo, taking the pin instance ID and the number as a string.
 * Execute converts the two arguments and applies them through SetPinNoValue.
 * ExecuteAtUnitConsideration forwards them to the window's SetPinNo command entry. SetPinNoValue
 * decides where memorizing starts: a pin on a symbol with a parent library starts it on the
 * library, and any other pin on itself.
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

internal sealed class SetPinNoCommand : OperationCommand
{
    public SetPinNoCommand()
    {
    }

    public override OperationResult Execute(IDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        // Only two parameters converting to int and string reach SetPinNoValue; other counts or
        // failed conversion return Fail.
        var argsCount = anal.Parameters.Count;
        if (argsCount == 2)
        {
            if (ParameterConverter.Instance.ConvertArgs(anal.Parameters, out int pinInstanceID, out string pinNo))
            {
                return SetPinNoValue(window, pinInstanceID, pinNo, mgr);
            }
        }
        return OperationResult.Fail;
    }

    public override bool ExecuteAtUnitConsideration(IDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        // Returns true only when two converted arguments were forwarded to the command entry.
        int argsCount = anal.Parameters.Count;
        if (argsCount == 2)
        {
            if (ParameterConverter.Instance.ConvertArgs(anal.Parameters, out int pinInstanceID, out string pinNo))
            {
                window.CommandManager.Commands.SetPinNo.Exucecute(pinInstanceID, pinNo);
                return true;
            }
            return false;
        }
        return false;
    }

    /// <summary>
    /// 端子番号を設定
    /// </summary>
    /// <param name="window"></param>
    /// <param name="pinInstanceID"></param>
    /// <param name="pinNo"></param>
    /// <param name="mgr"></param>
    public OperationResult SetPinNoValue(IDataCore window, int pinInstanceID, string pinNo, DetailCommandModeManager mgr)
    {
        // AllObjectsContainsKey guards the indexer read below, so an unknown ID returns Fail
        // before any lookup.
        bool isFind = window.DataManager.Objects.AllObjectsContainsKey(pinInstanceID);
        if (isFind)
        {
            AbstractPin? pin = window.DataManager.Objects[pinInstanceID] as AbstractPin;
            // An ID that exists but is not an AbstractPin also returns Fail, without memorizing
            // anything.
            if (pin != null)
            {
                // The library takes the memorize call only when the parent is a Symbol with a
                // ParentLibrary; otherwise the pin does.
                if (pin.Parent is Symbol symbol && symbol.ParentLibrary != null)
                {
                    // BeginMemorizingをシンボルのライブラリ上に移す
                    symbol.ParentLibrary.BeginMemorizing(window, window.History);
                }
                else
                {
                    pin.BeginMemorizing(window, window.History);
                }
                pin.SharedPinNo = pinNo;
                // Exit is returned only after the number is written. Both Fail paths leave the
                // data unchanged.
                return OperationResult.Exit;
            }
            return OperationResult.Fail;
        }
        else
        {
            return OperationResult.Fail;
        }
    }

    public override CommandEntryType IsEntryCatetaker(IDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        // Entry for exactly two parameters, Fail for any other count.
        return anal.Parameters.Count == 2 ? CommandEntryType.Entry : CommandEntryType.Fail;
    }

    // 文字列化
    public override string ToString()
    {
        return "CommandSetPinNo";
    }

    // コマンド有効判定
    public override bool IsEnable(IDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        return !mgr.CurrentMode.DetailCmdExecuteType.EqualsAny();
    }

    public override ApplicationRole.LimitStateType LimitLevel => ApplicationRole.LimitStateType.ViewerLimit;
}
