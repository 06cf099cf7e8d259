/*
 * Sets the AllowNoneNet flag on a route or drill restricted area chosen by id, changing only the
 * item's property and leaving net data as it is. Execute converts two parameters (int id, bool)
 * and applies the change directly. ExecuteAtUnitConsideration instead forwards the same pair to
 * the registered SetAllowNoneNet command. IsEntryCatetaker reports the command able to take an
 * entry only when exactly two parameters are present.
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
///  FP機能強化プラス:禁止エリアの配線を全ネットOKなどにする
/// この機能では，アイテム情報だけを変更し，ネット情報には介入しない．
/// </summary>
internal sealed class SetAllowNoneNetCommand2 : OperationCommand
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

        // Conversion is positional: the first parameter must convert to int and the second to
        // bool, otherwise nothing is changed.
        var tryparse =
            ParameterConverter.Instance.ConvertArgs<int, bool>(anal.Parameters.ToArray(), out var id, out var enable);
        return !tryparse ? OperationResult.Fail : SetRestrictedAreaAllowNoneNet(window, id, enable, mgr);
    }

    public override bool ExecuteAtUnitConsideration(IPCBDataCore window, CommandAnalyzer anal,
        DetailCommandModeManager mgr)
    {
        var count = anal.Parameters.Count;

        if (count == 2)
        {
            if(ParameterConverter.Instance.ConvertArgs<int , bool>(anal.Parameters.ToArray() , out int id , out bool flag))
            {
                window.CommandManager.Commands.SetAllowNoneNet.Exucecute(id, flag);
                return true;
            }
        }
        return false;
    }

    public OperationResult SetRestrictedAreaAllowNoneNet(IPCBDataCore arg1, int arg2, bool arg3, DetailCommandModeManager mgr)
    {
        // An id not found in the data dictionary ends the command before any history recording.
        var exist = arg1.DataManager.DataDictionary.AllObjectsContainsKey(arg2); //オブジェクトが存在するか否か
        if (!exist)
        {
            return OperationResult.Fail;
        }

        var obj = arg1.DataManager.DataDictionary[arg2]; //対象オブジェクト格納
        // Only the two restricted-area item types are changed; an object of any other type under
        // the id is left untouched and nothing is recorded. In each branch BeginMemorizing with
        // the window's History runs before the assignment, so recording starts while the area
        // still holds its old value.
        if (obj.ItemType.Equals(PCBItemType.RouteRestrictedArea))
        {
            (obj as RouteRestrictedArea).BeginMemorizing(arg1, arg1.History);
            (obj as RouteRestrictedArea).AllowNoneNet = arg3; //禁止エリア
        }
        else if (obj.ItemType.Equals(PCBItemType.DrillRestrictedArea))
        {
            (obj as DrillRestrictedArea).BeginMemorizing(arg1, arg1.History);
            (obj as DrillRestrictedArea).AllowNoneNet = arg3; //Via禁止エリア
        }

        return OperationResult.Fail;
    }

    public override CommandEntryType IsEntryCatetaker(IPCBDataCore window, CommandAnalyzer anal,
        DetailCommandModeManager mgr)
    {
        // Entry availability checks only the parameter count, not whether the values convert.
        return anal.Parameters.Count == 2 ? CommandEntryType.AbleToEntry : CommandEntryType.NoEntry;
    }

    public override string ToString()
    {
        return "禁止エリア全ネットOKにするコマンド(0：指定登録番号 1：0は全ネットOK 1がそれ以外)";
    }

    public override bool IsEnable(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        return !mgr.CurrentMode.DetailCmdExecuteType.EqualsAny();
    }

    public override ApplicationRole.LimitStateType LimitLevel => ApplicationRole.LimitStateType.ViewerLimit;
}
