/*
 * Sets an absolute radius, either on a whole object (ID, radius, flag) or on one path vertex (ID,
 * vertex index, radius, flag). The flag is passed unchanged to the SetRadius of the object or
 * vertex. Execute works on integer values. ExecuteAtUnitConsideration converts a double radius
 * from the environment unit and re-issues the request through the SetRadius command. Both appliers
 * reject negative radii and unknown IDs before recording a memento. They then clear the object's
 * cache and refresh the view.
 */
using System;
using System.Linq;
using System.Text;
using Renrano.Interface.Manager;
using Renrano.Utility.Command;
using Renrano.Utility.Type;
using Renrano.Utility.Converter;
using Renrano.Data.Memento;
using Renrano.Data.PCB;
using Renrano.Utility.Const;
using Renrano.Utility.Extension;
using Renrano.Command.PCB.Operation;
using Renrano.Command.PCB.DetailCommand;

/// <summary>
/// 半径設定コマンドを表します。
/// このコマンドは、絶対値半径を入力して図形の半径を変更するコマンドです。
/// </summary>
sealed class SetRadiusCommand2 : OperationCommand
{
    /// <summary>
    /// コマンドを実行します。
    /// </summary>
    /// <returns></returns>
    public override OperationResult Execute(IPCBDataCore window, CommandAnalyzer anal, Renrano.Command.PCB.CommandMode.DetailCommandModeManager mgr)
    {
        // The argument count chooses between the object form (3 arguments) and the vertex form (4
        // arguments). Every path returns OperationResult.NONE, whether or not a radius was
        // applied.
        switch (anal.Parameters.Count)
        {
            //オブジェクトのID、半径、一時的フラグ
            case 3:
                int id; long radius; bool actualize;
                if (!ParameterConverter.Instance.ConvertArgs(anal.Parameters, out id, out radius, out actualize)) { return OperationResult.NONE; }
                return (ApplyObjectRadius(window, id, radius, actualize, mgr));
            //オブジェクトのID、頂点Index、半径、一時的フラグ
            case 4:
                int index;
                if (!ParameterConverter.Instance.ConvertArgs(anal.Parameters, out id, out index, out radius, out actualize)) { return OperationResult.NONE; }
                return ApplyPathVertexRadius(window, id, index, radius, actualize, mgr);
            default: return OperationResult.NONE;
        }
    }
    /// <summary>
    /// スクリプトコマンドを実行します。
    /// </summary>
    /// <param name="anal"></param>
    /// <returns></returns>
    public override bool ExecuteAtUnitConsideration(IPCBDataCore window, CommandAnalyzer anal, Renrano.Command.PCB.CommandMode.DetailCommandModeManager mgr)
    {
        switch (anal.Parameters.Count)
        {
            //オブジェクトのID、半径、一時的フラグ
            case 3:
                int id; double radius; bool actualize;
                // Only the radius goes through UnitConverterD.SomeUnit2Du. The ID and the flag are
                // forwarded as parsed. A conversion failure breaks out of the switch and the
                // method returns false.
                if (!ParameterConverter.Instance.ConvertArgs(anal.Parameters, out id, out radius, out actualize)) { break; }
                window.CommandManager.Commands.SetRadius.Exucecute(id, UnitConverterD.SomeUnit2Du(window.Environment.Unit, radius), actualize);
                return true;
            //オブジェクトのID、頂点Index、半径、一時的フラグ
            case 4:
                int index;
                if (!ParameterConverter.Instance.ConvertArgs(anal.Parameters, out id, out index, out radius, out actualize)) { break; }
                window.CommandManager.Commands.SetRadius.Exucecute(id, index, UnitConverterD.SomeUnit2Du(window.Environment.Unit, radius), actualize);
                return true;
        }
        return false;
    }

    /// <summary>
    /// 指定図形の半径を指定された半径にする
    /// </summary>
    /// <param name="id"></param>
    /// <param name="radius"></param>
    /// <returns></returns>
    public OperationResult ApplyObjectRadius(IPCBDataCore window, int id, long radius, bool actualize, Renrano.Command.PCB.CommandMode.DetailCommandModeManager mgr)
    {
        // A radius of zero passes this check; only values below zero are rejected, before any
        // memento is recorded.
        if (radius < 0) return OperationResult.NONE;
        if (!window.DataManager.DataDictionary.AllObjectsContainsKey(id)) return OperationResult.NONE;

        AbstractData od = window.DataManager.DataDictionary[id];
        // The memento is taken before SetRadius, so the change can be undone. ClearCache runs
        // afterwards so that cached geometry is rebuilt from the new radius.
        od.BeginMemorizing(window, window.History);
        od.SetRadius(radius, actualize);
        od.ClearCache();
        FixDimensionTargetsCommand.Execute(window, od);
        // When the object has a parent, clearance is recalculated for the parent's ID after the
        // radius change.
        if (od.ParentData != null)
        {
            window.CommandManager.Commands.CalcClearance.Exucecute(od.ParentData.ID);
        }
        window.CommandManager.Commands.Refresh.Exucecute();
        // Selection-changed notification is raised after the refresh.
        window.TempDataManager.SelectedObjects.OnSelectionChanged();
        return OperationResult.NONE;
    }

    /// <summary>
    /// 指定図形の頂点半径を指定された半径にする
    /// </summary>
    /// <param name="id"></param>
    /// <param name="radius"></param>
    /// <returns></returns>
    public OperationResult ApplyPathVertexRadius(IPCBDataCore window, int id, int index, long radius, bool actualize, Renrano.Command.PCB.CommandMode.DetailCommandModeManager mgr)
    {
        if (radius < 0) return OperationResult.NONE;
        if (!window.DataManager.DataDictionary.AllObjectsContainsKey(id)) return OperationResult.NONE;

        AbstractData od = window.DataManager.DataDictionary[id];
        // Objects without path vertexes, or an index at or past the vertex count, leave the data
        // unchanged. For example, with 3 vertexes an index of 3 returns NONE before
        // BeginMemorizing.
        if (od.SharedPathVertexes == null) return OperationResult.NONE;
        if (od.SharedPathVertexes.Count <= index) return OperationResult.NONE;

        od.BeginMemorizing(window, window.History);
        od.SharedPathVertexes[index].SetRadius(radius, actualize);
        od.ClearCache();
        window.CommandManager.Commands.Refresh.Exucecute();

        return OperationResult.NONE;
    }
    /// <summary>
    /// このコマンドを履歴に登録するかどうかを返します。
    /// </summary>
    /// <returns></returns>
    public override CommandEntryType IsEntryCatetaker(IPCBDataCore window, CommandAnalyzer anal, Renrano.Command.PCB.CommandMode.DetailCommandModeManager mgr)
    {
        // History is recorded only for the 3- and 4-argument forms, which Execute handles.
        switch (anal.Parameters.Count)
        {
            case 3: return CommandEntryType.ENTRY;
            case 4: return CommandEntryType.ENTRY;
            default: return CommandEntryType.NO_ENTRY;
        }
    }
    /// <summary>
    /// 文字列に変換する
    /// </summary>
    /// <returns></returns>
    public override string ToString()
    {
        return StringTable.GetString(52973);
    }
    /// <summary>
    /// コマンドが実行可能かどうかを返します。
    /// </summary>
    /// <returns></returns>
    public override bool IsEnable(IPCBDataCore window, CommandAnalyzer anal, Renrano.Command.PCB.CommandMode.DetailCommandModeManager mgr)
    {
        return !mgr.CurrentMode.DetailCmdExecuteType.EqualsAny();
    }
    /// <summary>
    ///  コマンドの制限数値を返します。
    /// </summary>
    public override Renrano.Utility.Const.ApplicationRole.LimitStateType LimitLevel
    {
        get { return Renrano.Utility.Const.ApplicationRole.LimitStateType.ViewerLimit; }
    }
}
