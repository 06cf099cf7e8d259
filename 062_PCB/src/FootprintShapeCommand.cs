/*
 * Handles the UpdateFootprintShape command, which takes one footprint object ID and rebuilds that
 * footprint's shape. Execute converts the single argument to an int and passes it to
 * ApplyFootprintShape. ApplyFootprintShape looks the ID up in the data dictionary and requires the
 * object to be a FootPrint. It then starts memorizing it on p.History, runs
 * UpdateFootprintShapeCommand on it and refreshes the view. During unit consideration the same ID
 * goes instead to the UpdateFootprintShape entry of CommandManager.Commands, and any argument
 * count other than one ends in IncompleteParameters.
 */
using System;
using System.Linq;

using Renrano.Command.PCB.CommandMode;
using Renrano.Command.PCB.DetailCommand;
using Renrano.Command.PCB.Operation;
using Renrano.Core;
using Renrano.Data.PCB;
using Renrano.Interface.Command;
using Renrano.Interface.Manager;
using Renrano.Utility.Command;
using Renrano.Utility.Converter;
using Renrano.Utility.Extension;
using Renrano.Utility.Type;

/// <summary>
/// フットプリント形状を最新の状態に更新します。
/// <para>[fpObjectId]</para>
/// </summary>
/// <remarks>Catetakerの登録：あり</remarks>
internal sealed class FootprintShapeCommand : OperationCommand
{
    #region コマンド実行

    /// <summary>
    /// コマンドを実行します。
    /// </summary>
    /// <param name="window">現在の <see cref="IPCBDataCore"/>。</param>
    /// <param name="anal">引数情報。</param>
    /// <param name="mgr">コマンドモード管理。</param>
    /// <returns>実行結果。</returns>
    public override OperationResult Execute(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        // Only the one-argument form is accepted; zero arguments, or two or more, fall through to
        // IncompleteParameters below.
        switch (anal.Parameters.Count)
        {
            case 1:
                {
                    // ConvertArgs parses the argument list into an int ID; a value it cannot parse
                    // as an int makes it return false, and nothing is looked up.
                    if (ParameterConverter.Instance.ConvertArgs(anal.Parameters, out int id) == false)
                    {
                        return OperationResult.IncompleteParameters;
                    }
                    // The mode manager is passed through, though ApplyFootprintShape does not read
                    // it.
                    return ApplyFootprintShape(window, id, mgr);
                }
        }
        return OperationResult.IncompleteParameters;
    }

    /// <summary>
    /// 単位検討時、コマンドを実行します。
    /// </summary>
    /// <param name="window">現在の <see cref="IPCBDataCore"/>。</param>
    /// <param name="anal">引数情報。</param>
    /// <param name="mgr">コマンドモード管理。</param>
    /// <returns>実行できたら true。</returns>
    public override bool ExecuteAtUnitConsideration(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        switch (anal.Parameters.Count)
        {
            case 1:
                {
                    // When conversion fails nothing runs, and the break below leads to false, so
                    // the caller sees that this path did not execute.
                    if (ParameterConverter.Instance.ConvertArgs(anal.Parameters, out int id))
                    {
                        //再帰しないコマンドを使用
                        window.CommandManager.Commands.UpdateFootprintShape.Exucecute(id);
                        // Returns true as soon as the command entry has been called; the entry's
                        // own result is not checked.
                        return true;
                    }
                }
                break;
        }
        return false;
    }

    /// <summary>
    /// フットプリント形状を最新に更新します。
    /// </summary>
    /// <param name="p">現在の <see cref="IPCBDataCore"/>。</param>
    /// <param name="x">更新を行うフットプリントのID。</param>
    /// <param name="y">コマンドモード管理。</param>
    /// <returns>実行結果。</returns>
    public OperationResult ApplyFootprintShape(IPCBDataCore p, int x, DetailCommandModeManager y)
    {
        //存在するか
        if (p.DataManager.DataDictionary.AllObjectsContainsKey(x) == false)
        {
            // An ID not present in the dictionary stops here, before any history recording starts.
            return OperationResult.IncompleteParameters;
        }

        //取得
        var fp = p.DataManager.DataDictionary[x] as FootPrint;

        //途中のコピー
        var inpFp = fp;

        // The as cast yields null when the ID belongs to an object that is not a FootPrint, so
        // such IDs are rejected here as well, still before memorizing.
        if (inpFp == null)
        {
            return OperationResult.IncompleteParameters;
        }

        //Catetaker登録
        inpFp.BeginMemorizing(p, p.History);

        //変更
        new UpdateFootprintShapeCommand(p).UpdateFootprintShape(inpFp);

        //画面更新
        p.CommandManager.Commands.Refresh.Exucecute();
        // Reached only after memorizing, the shape update and Refresh have all run in that order;
        // memorizing comes first so it is already under way when the shape changes.
        return OperationResult.Success;
    }

    #endregion

    #region プロパティ 他

    /// <summary>
    /// Catetakerに登録しないときに使います。
    /// </summary>
    /// <param name="window">IPCBDataCore。</param>
    /// <param name="anal">引数情報。</param>
    /// <param name="mgr">コマンドモード管理。</param>
    /// <returns>タイプ。</returns>
    public override Renrano.Data.Memento.CommandEntryType IsEntryCatetaker(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        // Both branches give Incomplete, so the entry type does not depend on the argument count.
        switch (anal.Parameters.Count)
        {
            case 1: return Renrano.Data.Memento.CommandEntryType.Incomplete;
            default: return Renrano.Data.Memento.CommandEntryType.Incomplete;
        }
    }

    /// <summary>
    /// コマンド文字列。
    /// </summary>
    /// <returns>コマンド文字列。</returns>
    public override string ToString()
    {
        // The command word, taking the single object ID named in the class summary.
        return "UpdateFootprintShape";
    }

    /// <summary>
    /// コマンド実行が可能か調べます。
    /// </summary>
    /// <param name="window">IPCBDataCore。</param>
    /// <param name="anal">引数情報。</param>
    /// <param name="mgr">コマンドモード管理。</param>
    /// <returns>コマンド実行が可能か。</returns>
    public override bool IsEnable(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        // Enablement depends only on the current mode's detail execute type as tested by
        // EqualsAny; the window and the arguments are not consulted.
        return (!mgr.CurrentMode.DetailCmdExecuteType.EqualsAny());
    }

    /// <summary>
    /// コマンドに必要なレベルを取得します。
    /// </summary>
    public override Renrano.Utility.Const.ApplicationRole.LimitStateType LimitLevel => Renrano.Utility.Const.ApplicationRole.LimitStateType.ViewerLimit;

    #endregion
}
