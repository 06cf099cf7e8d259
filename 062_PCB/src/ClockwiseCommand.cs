/*
 * Sets the clockwise flag either on a whole data object looked up by integer key or on one vertex
 * of that object's path. Execute chooses the form by parameter count: two values go to
 * ApplyClockwise and three go to ApplyClockwiseAt. Each of those calls BeginMemorizing, assigns
 * the flag and issues Refresh. ExecuteAtUnitConsideration takes the same two shapes but forwards
 * them to the SetIsClockwise command instead of touching the data directly.
 */
using System.Linq;
using Renrano.Command.PCB.CommandMode;
using Renrano.Command.PCB.DetailCommand;
using Renrano.Command.PCB.Operation;
using Renrano.Data.Memento;
using Renrano.Data.PCB;
using Renrano.Interface.Manager;
using Renrano.Type;
using Renrano.Utility.Command;
using Renrano.Utility.Converter;
using Renrano.Utility.Extension;
using Renrano.Utility.Type;

internal sealed class ClockwiseCommand : OperationCommand
{
    /// <summary>
    /// 正常系実行コマンド
    /// </summary>
    public override OperationResult Execute(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        // The parameter count picks the form: two values are key and flag, three are key, vertex
        // index and flag, and any other count is ignored.
        switch (anal.Parameters.Count)
        {
            // WhetherClockwise Key WhetherClockwise
            case 2:
                // A failed conversion still yields Success, so malformed input is dropped without
                // a change; every path through Execute returns Success.
                if (!ParameterConverter.Instance.ConvertArgs<int, bool>(anal.Parameters, out var keyTarget1, out var bIsClockwise))
                    return OperationResult.Success;
                return ApplyClockwise(window, keyTarget1, bIsClockwise, mgr);

            // WhetherClockwise Key PointKey WhetherClockwise
            case 3:
                if (!ParameterConverter.Instance.ConvertArgs<int, int, bool>(anal.Parameters, out var keyTarget2, out var ptKeyTarget, out var bIsClockwise2))
                    return OperationResult.Success;
                return ApplyClockwiseAt(window, keyTarget2, ptKeyTarget, bIsClockwise2, mgr);

            default:
                return OperationResult.Success;
        }
    }

    /// <summary>
    /// 単位系任意実行コマンド
    /// </summary>
    public override bool ExecuteAtUnitConsideration(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        // Unlike Execute, this path reports failure: it returns false for an unsupported count or
        // a failed conversion, and true once SetIsClockwise has been invoked.
        switch (anal.Parameters.Count)
        {
            // WhetherClockwise Key WhetherClockwise
            case 2:
                if (!ParameterConverter.Instance.ConvertArgs<int, bool>(anal.Parameters, out var key, out var bIsClockwise))
                    return false;
                window.CommandManager.Commands.SetIsClockwise.Exucecute(key, bIsClockwise); return true;

            // WhetherClockwise Key PointKey WhetherClockwise
            case 3:
                if (!ParameterConverter.Instance.ConvertArgs<int, int, bool>(anal.Parameters, out var key2, out var intVal, out var bIsClockwise2))
                    return false;
                window.CommandManager.Commands.SetIsClockwise.Exucecute(key2, intVal, bIsClockwise2);
                return true;

            default:
                return false;
        }
    }

    /// <summary>
    /// WhetherClockwise Key WhetherClockwise実行コマンド
    /// </summary>
    public OperationResult ApplyClockwise(IPCBDataCore window, int key, bool isClockwise, DetailCommandModeManager mgr)
    {
        // An unknown key exits before any recording, so history is untouched and no refresh
        // happens.
        if (!window.DataManager.DataDictionary.AllObjectsContainsKey(key))
            return OperationResult.Success;
        var dt = window.DataManager.DataDictionary[key];

        // BeginMemorizing is called before the flag is assigned, so whatever it reads from the
        // object reflects the prior value.
        dt.BeginMemorizing(window, window.History, false);
        dt.SharedIsClockwise = isClockwise;
        window.CommandManager.Commands.Refresh.Exucecute();

        return OperationResult.Success;
    }

    /// <summary>
    /// WhetherClockwise Key PointKey WhetherClockwise実行コマンド
    /// </summary>
    public OperationResult ApplyClockwiseAt(IPCBDataCore window, int key, int pointKey, bool bIsClockwise, DetailCommandModeManager mgr)
    {
        if (!window.DataManager.DataDictionary.AllObjectsContainsKey(key))
            return OperationResult.Success;
        var dt = window.DataManager.DataDictionary[key];

        // Objects without a path vertex list exit here, so a key that works for ApplyClockwise may
        // do nothing in this form.
        if (dt.SharedPathVertexes == null)
            return OperationResult.Success;

        // Upper bound check on the vertex index: with 4 vertices, pointKey 3 is accepted and
        // pointKey 4 returns before recording.
        if (dt.SharedPathVertexes.Count <= pointKey)
            return OperationResult.Success;
        dt.BeginMemorizing(window, window.History, false);

        // Only the vertex's flag is set; the object's own SharedIsClockwise is left as it was.
        dt.SharedPathVertexes[pointKey].SharedIsClockwise = bIsClockwise;
        window.CommandManager.Commands.Refresh.Exucecute();

        return OperationResult.Success;
    }

    /// <summary>
    /// コマンドの入力履歴を保存するかどうか
    /// </summary>
    public override CommandEntryType IsEntryCatetaker(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        // Both supported forms are stored with Lately, and other counts need no entry.
        switch (anal.Parameters.Count)
        {
            case 2:
                return CommandEntryType.Lately;
            case 3:
                return CommandEntryType.Lately;
            default:
                return CommandEntryType.Unnecessary;
        }
    }

    #region Operation Commander

    public override string ToString() => "WHETHERCLOCKWISE";

    /// <summary>
    /// Enabled only while EqualsAny on the current mode's execute type returns false.
    /// </summary>
    public override bool IsEnable(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
        => !mgr.CurrentMode.DetailCmdExecuteType.EqualsAny();

    /// <summary>
    /// ユーザー権限（必要）
    /// </summary>
    public override Renrano.Utility.Const.ApplicationRole.LimitStateType LimitLevel =>
        Renrano.Utility.Const.ApplicationRole.LimitStateType.ViewerLimit;

    #endregion Operation Commander
}
