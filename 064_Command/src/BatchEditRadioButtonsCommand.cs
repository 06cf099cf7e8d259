/*
 * Opens the batch radio-button edit dialog when called with no parameters, and any parameter makes
 * both entry points decline. Execute opens the dialog itself, while ExecuteAtUnitConsideration
 * routes the call through the window's command manager. The command is classed NoRecord for
 * history whatever the parameters.
 */
using Renrano.Command.Schematic.CommandMode;
using Renrano.Data.Memento;
using Renrano.Interface.Manager;
using Renrano.Utility.Command;
using Renrano.Utility.Type;
using Renrano.Command.Schematic.Operation;
using static Renrano.Utility.Const.ApplicationRole;
using static Renrano.Utility.Extension.Object_;

// ラジオボタンの一括編集ダイアログを開くコマンド
// パラメーター無しコマンド
// モードステート：
internal sealed class BatchEditRadioButtonsCommand : OperationCommand
{
    #region コマンド本体

    public override OperationResult Execute(IDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        // Only the zero-parameter form does anything; any other count returns NOP.
        if (anal.Parameters.Count == 0)
        {
            return OpenBatchEditDialog(window, mgr);
        }

        return OperationResult.NOP;
    }

    #region WinAPI連携用

    /// <summary>
    /// Returns true once the call is forwarded to the command manager's BatchEditRadioButtons
    /// entry, and false when parameters were given.
    /// </summary>
    public override bool ExecuteAtUnitConsideration(IDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        if (anal.Parameters.Count == 0)
        {
            window.CommandManager.Commands.BatchEditRadioButtons.Exucecute();
            return true;
        }

        return false;
    }

    #endregion

    #endregion

    /// <summary>
    /// Reports COMPLETE as soon as the dialog is asked to open, whatever the user later does in it.
    /// </summary>
    public OperationResult OpenBatchEditDialog(IDataCore window, DetailCommandModeManager mgr)
    {
        Renrano.Interface.RenranoModule.UIDialog.BatchEditRadioButtonsDialog_DoOpen(window.ParentWindow);
        return OperationResult.COMPLETE;
    }

    #region オーバーライドプロパティ

    // +++ コマンド履歴格納上の特質 +++ //
    public override CommandEntryType IsEntryCatetaker(IDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        return CommandEntryType.NoRecord;
    }
    public override string ToString()
    {
        return StringTable.gby(44046);
    }
    public override bool IsEnable(IDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        return !mgr.CurrentMode.DetailCmdExecuteType.EqualsAny();
    }
    public override LimitStateType LimitLevel => LimitStateType.ViewerLimit;

    #endregion
}
