/*
 * Zooms the active document in by a fixed factor of 1.3. Execute accepts no parameter, meaning
 * zoom about the drawing centre, or one boolean restore flag. ExecuteAtUnitConsideration forwards
 * the same two forms to the window's ZoomIn command. ZoomInByStep converts the configured display
 * scale, multiplies it, and passes it to SetScale, supplying a centre point only when restore is
 * false.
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

//------------------------------------------------------------
// 拡大コマンド
//------------------------------------------------------------
internal sealed class ZoomInCommand : OperationCommand {
  //コマンドの実行.
  public override OperationResult Execute(IDataCore window, CommandAnalyzer anal,
                                          DetailCommandModeManager mgr) {
    int parametersCount = anal.Parameters.Count;
    switch (parametersCount) {
      case 0:
        return ZoomInToCenter(window, mgr);
      case 1:
        // The single parameter must convert to bool; otherwise the command fails.
        if (ParameterConverter.Instance.ConvertArgs(anal.Parameters, out bool restore))
          return ZoomInByStep(window, restore, mgr);
        return OperationResult.Fail;
      default:
        return OperationResult.Fail;
    }
  }

  public override bool ExecuteAtUnitConsideration(IDataCore window, CommandAnalyzer anal,
                                                  DetailCommandModeManager mgr) {
    int parametersCount = anal.Parameters.Count;
    switch (parametersCount) {
      case 0:
        window.CommandManager.Commands.ZoomIn.Exucecute();
        return true;
      case 1:
        if (ParameterConverter.Instance.ConvertArgs(anal.Parameters, out bool restore)) {
          window.CommandManager.Commands.ZoomIn.Exucecute(restore);
          return true;
        }

        return false;
      default:
        return false;
    }
  }

  //コマンドの設定.
  public OperationResult ZoomInToCenter(IDataCore window, DetailCommandModeManager manager) {
    // Zooming to the centre is simply the restore=false case of ZoomInByStep.
    return ZoomInByStep(window, false, manager);
  }

  //コマンドの設定.
  public OperationResult ZoomInByStep(IDataCore window, bool restore, DetailCommandModeManager manager) {
    var activeDocument = window.ActiveDocument;
    // Without an active document the command fails and the scale is left unchanged.
    if (activeDocument == null) return OperationResult.Fail;
    // Worked example: if the converted scale is 2.0, the new scale is 2.6. When restore is false,
    // the anchor is half of DrawWidth and DrawHeight, e.g. (400, 300) for an 800 by 600 drawing
    // area, using integer division.
    var num = Renrano.Utility.Math.ScaleOfDisplayPoint2Scale(window.DocConfig.Scale);
    if (!restore) {
      window.CommandManager.Commands.SetScale.Exucecute(activeDocument.DrawWidth / 2,
                                                        activeDocument.DrawHeight / 2,
                                                        num * 1.3, true);
    } else {
      // With restore set, SetScale receives only the new scale and no centre point.
      window.CommandManager.Commands.SetScale.Exucecute(num * 1.3, true);
    }

    return OperationResult.SuccessWithoutHistory;
  }

  public override CommandEntryType IsEntryCatetaker(IDataCore window, CommandAnalyzer anal,
                                                    DetailCommandModeManager mgr) {
    // Every count returns Top, including counts above one that Execute rejects.
    switch (anal.Parameters.Count) {
      case 0:
        return CommandEntryType.Top;
      case 1:
        return CommandEntryType.Top;
      default:
        return CommandEntryType.Top;
    }
  }

  //拡大コマンドの名称.
  public override string ToString() {
    return StringTable.Get(48540);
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
