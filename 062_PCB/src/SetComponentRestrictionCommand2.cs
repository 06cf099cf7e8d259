/*
 * Sets the shared component restriction flag on the object with a given id, changing only the
 * item's property and leaving net data as it is. Execute converts two parameters (int id, bool)
 * and applies them directly, while ExecuteAtUnitConsideration forwards the same pair to the
 * registered SetComponentRestriction command. The direct path checks that the id exists, starts
 * history recording, assigns the flag and refreshes. Unlike the allow-none-net command, no
 * item-type check is made, so any object found under the id receives the value.
 */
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
///  FP機能強化プラス:パーツ配置禁止に入れる
/// この機能では，アイテム情報だけを変更し，ネット情報には介入しない．
/// </summary>
internal sealed class SetComponentRestrictionCommand2 : OperationCommand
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

        // A parameter that does not convert, such as a non-boolean second value, ends the command
        // without changes.
        var tryparse =
            ParameterConverter.Instance.ConvertArgs<int, bool>(anal.Parameters.ToArray(), out var id, out var enable);
        return !tryparse ? OperationResult.Fail : SetComponentRestriction(window, id, enable, mgr);
    }

    public override bool ExecuteAtUnitConsideration(IPCBDataCore window, CommandAnalyzer anal,
        DetailCommandModeManager mgr)
    {
        var count = anal.Parameters.Count;

        if (count == 2)
        {
            if(ParameterConverter.Instance.ConvertArgs<int , bool>(anal.Parameters.ToArray() , out int id , out bool flag))
            {
                window.CommandManager.Commands.SetComponentRestriction.Exucecute(id, flag);
                return true;
            }
        }
        return false;
    }

    public OperationResult SetComponentRestriction(IPCBDataCore arg1, int arg2, bool arg3, DetailCommandModeManager mgr)
    {
        // The existence check comes first because the indexer below is only reached for ids the
        // dictionary contains.
        var exist = arg1.DataManager.DataDictionary.AllObjectsContainsKey(arg2); //オブジェクトが存在するか否か
        if (!exist)
        {
            return OperationResult.Fail;
        }

        var obj = arg1.DataManager.DataDictionary[arg2]; //対象オブジェクト格納
        // BeginMemorizing runs before the assignment so recording starts while the old flag value
        // is still set.
        obj.BeginMemorizing(arg1, arg1.History);
        obj.SharedComponentRestriction = arg3;
        arg1.CommandManager.Commands.Refresh.Exucecute();

        return OperationResult.Fail;
    }

    public override CommandEntryType IsEntryCatetaker(IPCBDataCore window, CommandAnalyzer anal,
        DetailCommandModeManager mgr)
    {
        // Entry availability depends only on there being exactly two parameters.
        return anal.Parameters.Count == 2 ? CommandEntryType.AbleToEntry : CommandEntryType.NoEntry;
    }

    public override string ToString()
    {
        return "禁止エリア,部品配置を禁止する領域かを設定する(0:取得ID , 1:bool)";
    }

    public override bool IsEnable(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        return !mgr.CurrentMode.DetailCmdExecuteType.EqualsAny();
    }

    public override ApplicationRole.LimitStateType LimitLevel => ApplicationRole.LimitStateType.ViewerLimit;
}
