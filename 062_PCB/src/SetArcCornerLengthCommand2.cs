/*
 * Sets the shared arc corner length on the object with a given id. Execute reads the length as a
 * long and applies it directly. ExecuteAtUnitConsideration reads it as a double in the
 * environment's current unit, converts it with UnitConverterD.SomeUnit2Du and forwards it to the
 * registered SetArcCornerLength command. The direct path starts history recording, assigns the
 * length and refreshes the view.
 */
using System;
using Renrano.Command.PCB.CommandMode;
using Renrano.Command.PCB.Operation;
using Renrano.Data.Memento;
using Renrano.Data.PCB;
using Renrano.Interface.Manager;
using Renrano.Type;
using Renrano.Utility.Command;
using Renrano.Utility.Const;
using Renrano.Utility.Converter;
using Renrano.Utility.Extension;
using Renrano.Utility.Type;
using System.Linq;

/// <inheritdoc />
/// <summary>
/// FP機能強化:角丸の距離を設定する
/// </summary>
internal sealed class SetArcCornerLengthCommand2 : OperationCommand
{
    public override OperationResult Execute(IPCBDataCore window, CommandAnalyzer anal,
        DetailCommandModeManager mgr)
    {
        var count = anal.Parameters.Count;
        var cond0 = count == 2;

        if (!cond0)
        {
            return OperationResult.Fail;
        }

        // The second parameter is converted to long with no unit conversion, so a fractional value
        // does not pass this path.
        var tryparse = ParameterConverter.Instance.ConvertArgs<int , long>(anal.Parameters.ToArray(), out var id , out long length);
        return !tryparse ? OperationResult.Fail : SetArcCornerLength(window, id , length,  mgr);
    }

    public override bool ExecuteAtUnitConsideration(IPCBDataCore window, CommandAnalyzer anal,
        DetailCommandModeManager mgr)
    {
        var count = anal.Parameters.Count;
        var cond0 = count == 2;

        if (cond0)
        {
            // Here a fractional value such as 0.5 is accepted and converted from
            // window.Environment.Unit by SomeUnit2Du before it is forwarded.
            if (ParameterConverter.Instance.ConvertArgs<int, double>(anal.Parameters.ToArray(), out var id, out double length))
            {
                window.CommandManager.Commands.SetArcCornerLength.Exucecute(id, UnitConverterD.SomeUnit2Du(window.Environment.Unit , length));
                return true;
            }
        }
        return false;
    }

    public OperationResult SetArcCornerLength(IPCBDataCore arg1, int arg2, long arg3, DetailCommandModeManager mgr)
    {
        // An unknown id ends the command without recording history or refreshing.
        var exist = arg1.DataManager.DataDictionary.AllObjectsContainsKey(arg2); //オブジェクトが存在するか否か
        if (!exist)
        {
            return OperationResult.Fail;
        }

        var obj = arg1.DataManager.DataDictionary[arg2]; //対象オブジェクト格納
        // Recording begins before the assignment so the object's previous length is still in place
        // when BeginMemorizing runs.
        obj.BeginMemorizing(arg1, arg1.History);
        obj.SharedArcCornerLength = arg3;
        arg1.CommandManager.Commands.Refresh.Exucecute();

        return OperationResult.Fail;
    }

    public override CommandEntryType IsEntryCatetaker(IPCBDataCore window, CommandAnalyzer anal,
        DetailCommandModeManager mgr)
    {
        // Only the parameter count decides entry availability; conversion is checked later in
        // Execute.
        return anal.Parameters.Count == 2 ? CommandEntryType.AbleToEntry : CommandEntryType.NoEntry;
    }

    public override string ToString()
    {
        return "角丸加工の距離を設定する(0:取得ID , 1:shared.length)";
    }

    public override bool IsEnable(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        return !mgr.CurrentMode.DetailCmdExecuteType.EqualsAny();
    }

    public override ApplicationRole.LimitStateType LimitLevel => ApplicationRole.LimitStateType.ViewerLimit;
}
