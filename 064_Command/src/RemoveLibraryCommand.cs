/*
 * Removes a library from the parent project of the window, identified by one string argument.
 * Execute converts that argument and hands it to RemoveProjectLibrary. ExecuteAtUnitConsideration
 * instead passes the same argument to the RemoveLibrary command on the window's command manager.
 * RemoveProjectLibrary drops every project-library relation whose library has a matching
 * InstanceID. It also runs Touch on each other data core that holds symbols from that library.
 */
using System.Collections.Generic;
using System.Linq;
using Renrano.Utility.Converter;
using Renrano.Data;
using Renrano.Data.Memento;
using Renrano.Interface.Manager;
using Renrano.Command.Schematic.CommandMode;
using Renrano.Command.Schematic.Operation;
using Renrano.Utility.Extension;
using Renrano.Utility.Type;
using Renrano.Utility.Const;
using Renrano.Data.Interface;
using Renrano.Utility.Command;

/// <summary>
/// ライブラリ削除コマンドを表すクラスです。
/// </summary>
internal sealed class RemoveLibraryCommand : OperationCommand
{
    /// <summary>
    /// 操作コマンドを実行します。
    /// </summary>
    /// <param name="window">文字列から実行が行われた描画ウィンドウ。</param>
    /// <param name="anal">文字列対象のパラメータ。コマンドの文字列の空白文字で区切られた文字列配列です。</param>
    /// <param name="mgr">詳細コマンド</param>
    /// <returns>結果が成功ならば成功。</returns>
    public override OperationResult Execute(IDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        var param_count = anal.Parameters.Count;
        var i = 1;
        // Exactly one parameter is accepted, so zero or several fail before any conversion is
        // tried.
        if (param_count == i)
        {
            // 引数が1つのとき
            if (ParameterConverter.Instance.ConvertArgs<string>(anal.Parameters, out var arg1))
            {
                // The removal result is returned as is, so an ID that matches no relation still
                // yields Failed.
                return this.RemoveProjectLibrary(window, arg1, mgr);
            }
            return OperationResult.Failed;
        }
        else
        {
            // 引数の数が不正だったとき
            return OperationResult.Failed;
        }
    }

    public override bool ExecuteAtUnitConsideration(IDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        var param_count = anal.Parameters.Count;
        var i = 1;
        if (param_count == i)
        {
            // 引数が1つのとき
            if (ParameterConverter.Instance.ConvertArgs<string>(anal.Parameters, out var arg1))
            {
                // The value of the dispatched call is not inspected, so true here means only that
                // the argument converted.
                window.CommandManager.Commands.RemoveLibrary.Exucecute(arg1);
                return true;
            }
            return false;
        }
        else
        {
            // 引数の数が不正だったとき
            return false;
        }
    }

    /// <summary>
    /// 指定されたライブラリをプロジェクトから削除します。
    /// </summary>
    /// <param name="window">実行が行われた描画ウィンドウ。</param>
    /// <param name="libraryId">削除するライブラリのインスタンスID。</param>
    /// <param name="mgr">詳細コマンドの管理インスタンス</param>
    public OperationResult RemoveProjectLibrary(IDataCore window, string libraryId, DetailCommandModeManager mgr)
    {
        var project = window.ParentProject;
        if (project != null)
        {
            // The relations are copied to an array first, because Remove changes
            // ProjectHasLibraries while the loop is still running.
            var relations = project.ProjectHasLibraries.ToArray();
            var removed = false;
            for (int i = 0; i < relations.Length; i++)
            {
                var relation = relations[i];
                if (relation != null && relation.Library != null)
                {
                    // The symbol lookup uses libraryId, not the current relation. It therefore
                    // runs once for each relation that is non-null and has a library, whether or
                    // not that relation matches.
                    var symbols = project.GetSymbolsFromAllSheets(libraryId);
                    foreach (var core in symbols.Type1s<IDataCoreInfo, Symbol>().Distinct().OfType<IDataCore>())
                    {
                        // The executing window is skipped, so only the other data cores that show
                        // the library's symbols receive Touch.
                        if(core != window)
                        {
                            core.CommandManager.Commands.Touch.Exucecute();
                        }
                    }
                    // The loop does not stop after a match, so duplicate relations to the same
                    // InstanceID are all removed.
                    if (relation.Library.InstanceID == libraryId)
                    {
                        project.ProjectHasLibraries.Remove(relation);
                        removed = true;
                    }
                }
            }
            // Success requires at least one removal. A null ParentProject falls through to Failed.
            if (removed)
            {
                return OperationResult.Success;
            }
        }
        return OperationResult.Failed;
    }

    /// <summary>
    /// コマンド呼び出し履歴にこのコマンドを残すかどうか決定します。
    /// </summary>
    /// <param name="window">文字列から実行が行われた描画ウィンドウ。</param>
    /// <param name="anal">文字列対象のパラメータ。コマンドの文字列の空白文字で区切られた文字列配列です。</param>
    /// <param name="mgr">詳細コマンド</param>
    /// <returns>成功ならばエントリー。</returns>
    public override CommandEntryType IsEntryCatetaker(IDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        // The history decision depends on the parameter count alone, not on whether execution
        // succeeded.
        if (anal.Parameters.Count == 1)
        {
            return CommandEntryType.Entry;
        }
        else
        {
            return CommandEntryType.Free;
        }
    }

    /// <summary>
    /// コマンドの文字列表現を出力します。
    /// </summary>
    /// <returns></returns>
    public override string ToString()
    {
        // The display name comes from the string table rather than a literal.
        return StringTable.gby(41502);
    }

    /// <summary>
    /// 操作コマンドを実行可能か検査します。
    /// </summary>
    /// <param name="window">文字列から実行が行われた操作ウィンドウ。</param>
    /// <param name="anal">文字列対象のパラメータ。コマンドの文字列の空白文字で区切られた文字列配列です。</param>
    /// <param name="mgr">詳細コマンド</param>
    /// <returns></returns>
    public override bool IsEnable(IDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        return !mgr.CurrentMode.DetailCmdExecuteType.EqualsAny();
    }

    public override ApplicationRole.LimitStateType LimitLevel => ApplicationRole.LimitStateType.ViewerLimit;
}
