/*
 * Clears port addresses through a command that takes no parameters. Execute runs the clear on the
 * parent project's command set, while ExecuteAtUnitConsideration runs it on the window's own
 * command set. If any parameter is given, both report failure. A successful clear returns
 * SuccessWithoutHistory, so it adds no history entry at this level.
 */
using Renrano.Command.Schematic.CommandMode;
using Renrano.Command.Schematic.Operation;
using Renrano.Data.Memento;
using Renrano.Interface.Manager;
using Renrano.Utility.Command;
using Renrano.Utility.Const;
using Renrano.Utility.Converter;
using Renrano.Utility.Extension;
using Renrano.Utility.Type;

internal sealed class ClearPortAddressCommand : OperationCommand {
  public override OperationResult Execute(IDataCore window, CommandAnalyzer anal,
                                          DetailCommandModeManager mgr) {
    int num = anal.Parameters.Count;
    if (num == 0) {
      // Only the zero-argument form is defined; one or more parameters fall through to Fail.
      return ClearProjectPortAddress(window, mgr);
    }

    return OperationResult.Fail;
  }

  public override bool ExecuteAtUnitConsideration(IDataCore window, CommandAnalyzer anal,
                                                  DetailCommandModeManager mgr) {
    int parametersCount = anal.Parameters.Count;
    if (parametersCount == (0)) {
      window.CommandManager.Commands.ClearPortAddress.Exucecute();
      return true;
    }

    return false;
  }

  //コマンドの設定.
  public OperationResult ClearProjectPortAddress(IDataCore window, DetailCommandModeManager manager) {
    // The null-conditional means a window with no parent project clears nothing, yet the method
    // still reports success.
    window.ParentProject?.Commands.ClearPortAddress.Exucecute();
    return OperationResult.SuccessWithoutHistory;
  }

  public override CommandEntryType IsEntryCatetaker(IDataCore window, CommandAnalyzer anal,
                                                    DetailCommandModeManager mgr) {
    int num = anal.Parameters.Count;
    if (num == 0) {
      // With no parameters the entry type is NoneTarget; any parameter count above zero gives Top.
      return CommandEntryType.NoneTarget;
    }

    return CommandEntryType.Top;
  }

  //ポートアドレスクリアコマンドの名称.
  public override string ToString() {
    return StringTable.Get(48525);
  }

  //有効/無効を設定する.
  public override bool IsEnable(IDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr) {
    return !mgr.CurrentMode.DetailCmdExecuteType.EqualsAny();
  }

  //コマンドの制限レベル.
  //CommandWindowの内容でのみ実行可能な場合
  //:DataOnly.
  //直接入力以外では実行不可能の場合.
  //:DirectOnly.
  //ファイルメニューからの実行が不可能の場合
  //:CommandOnly.
  //ファイルメニューからの実行が不可能で.
  //起動DOS窓からもユーザーレベルで実行がDirectInputを開いてしまう場合
  //:Security.
  //:Invalid.
  public override ApplicationRole.LimitStateType LimitLevel {
    get { return ApplicationRole.LimitStateType.ViewerLimit; }
  }
}
