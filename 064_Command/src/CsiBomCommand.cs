using System.Linq;

using Renrano.Command.Schematic.CommandMode;
using Renrano.Command.Schematic.Operation;

using Renrano.Data.Memento;
using Renrano.Interface.Manager;
using Renrano.Utility.Command;
using Renrano.Utility.Extension;
using Renrano.Utility.Type;

#region Csi-Bom

/// <summary>
/// 実行コマンド
/// </summary>
internal sealed class CsiBomCommand : OperationCommand
{
    /// <summary>
    /// 実行コマンド
    /// </summary>
    /// <param name="window"></param>
    /// <param name="anal"></param>
    /// <param name="mgr"></param>
    /// <returns></returns>
    public override OperationResult Execute(IDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        // Only the form with no parameters is accepted.
        return anal.Parameters.Count is 0 ? ExecuteCsiBom(window, mgr) : OperationResult.BadArguments;
    }

    /// <summary>
    /// コマンド実行本体
    /// </summary>
    /// <param name="a"></param>
    /// <param name="o"></param>
    /// <returns></returns>
    public OperationResult ExecuteCsiBom(IDataCore a, DetailCommandModeManager o)
    {
        // プロジェクト図編集じゃなければ実行しない
        if (o.DocumentType.IsSchematicSheetType() is false)
        {
            // Only valid in a schematic sheet; other document types are rejected before the
            // project is touched.
            return OperationResult.BadArguments;
        }

        // プロジェクトが存在しなければ
        if (a.ParentProject is null)
        {
            // Without a parent project there is no parts list to send, so the command stops here.
            return OperationResult.BadArguments;
        }

        // The work runs at project level, so the parts list covers the whole project and not just
        // this sheet.
        a.ParentProject.Commands.CsiBom.Exucecute();
        return OperationResult.Sucessed;
    }

    /// <summary>
    /// ユニットによって要素のみ移動モードと回転を同時にできるか
    /// </summary>
    /// <param name="window"></param>
    /// <param name="anal"></param>
    /// <param name="mgr"></param>
    public override bool ExecuteAtUnitConsideration(IDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        switch (anal.Parameters.Count)
        {
            case 0:
                // Uses the window command named CSiBom, which is a different member from the
                // project command CsiBom used above.
                window.CommandManager.Commands.CSiBom.Exucecute();
                return true;
        }

        return false;
    }

    /// <summary>
    /// コマンド内容を記憶する必要があるかどうか
    /// </summary>
    /// <param name="window"></param>
    /// <param name="anal"></param>
    /// <param name="mgr"></param>
    /// <returns></returns>
    public override CommandEntryType IsEntryCatetaker(IDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        switch (anal.Parameters.Count)
        {
            case 0:
                break;
        }

        // Never recorded as a command entry.
        return CommandEntryType.NotEntry;
    }

    /// <summary>
    /// 文字列用変換
    /// </summary>
    /// <returns></returns>
    public override string ToString()
    {
        // The text users type to run this command.
        return "bom";
    }

    /// <summary>
    /// 実行可能条件
    /// </summary>
    /// <param name="window"></param>
    /// <param name="anal"></param>
    /// <param name="mgr"></param>
    /// <returns></returns>
    public override bool IsEnable(IDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        return !mgr.CurrentMode.DetailCmdExecuteType.EqualsAny();
    }

    /// <summary>
    /// コマンドの制限レベル
    /// </summary>
    /// <returns></returns>
    public override Renrano.Utility.Const.ApplicationRole.LimitStateType LimitLevel => Renrano.Utility.Const.ApplicationRole.LimitStateType.ViewerLimit;
}

#endregion
