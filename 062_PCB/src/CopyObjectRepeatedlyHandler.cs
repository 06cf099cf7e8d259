/*
 * Routes a mouse press in the repeated-copy detail mode according to the state of the current
 * CopyObjectRepeatedlyMode. The two selection states are passed to the select press handler, and
 * the paste state is passed to PasteCommand2. When the paste returns SUCCEED, the mode moves to
 * PasteFix and a CopyObjectRepeatedly detail command runs at the same point. The handler is a
 * lazily created singleton with no per-call fields, so all state lives in the data core and the
 * mode manager.
 */
using Renrano.Command.PCB.CommandMode;
using Renrano.Command.PCB.DetailCommand;
using Renrano.Command.PCB.DetailCommandMode;
using Renrano.Data.PCB;
using Renrano.Interface.Manager;
using Renrano.Type;
using Renrano.Utility.Debug;
using Renrano.Utility.Type;
using System.Linq;

/// <summary>
/// コマンドプロセッサの繰り返しコピーモード
/// </summary>
internal sealed class CopyObjectRepeatedlyHandler : PressModeBase
{
    /// <summary>
    /// 繰り返しコピーモードのプロセッサのインスタンス
    /// </summary>
    private static CopyObjectRepeatedlyHandler _processor;

    /// <summary>
    /// コンストラクタ
    /// </summary>
    private CopyObjectRepeatedlyHandler() { }

    /// <summary>
    /// インスタンスを取得
    /// </summary>
    /// <returns>コマンドプロセッサ</returns>
    public static CopyObjectRepeatedlyHandler GetInstance()
    {
        // Created on the first call and the same instance is returned afterwards.
        if (_processor == null)
            _processor = new CopyObjectRepeatedlyHandler();
        return _processor;
    }

    /// <summary>
    /// 指定した位置でのコマンドを実行
    /// </summary>
    /// <param name="p">データコア</param>
    /// <param name="x">X座標</param>
    /// <param name="y">Y座標</param>
    /// <param name="ab">詳細コマンド実行中のキュー</param>
    /// <returns>成功（不成功）</returns>
    public override OperationResult HandleMouseDown(IPCBDataCore p, int x, int y, DetailCommandModeManager ab)
    {
        // If the current mode is not a CopyObjectRepeatedlyMode, the `as` yields null, no case
        // matches, and the method returns PROGRESS below.
        switch ((ab.CurrentMode as CopyObjectRepeatedlyMode)?.GetState())
        {
            case CopyObjectRepeatedlyMode.CopyObjectRepeatedlyState.CopyObjectRepeatedlyStateSelectObject:
            // Object picking and origin picking share the generic select press handling.
            case CopyObjectRepeatedlyMode.CopyObjectRepeatedlyState.CopyObjectRepeatedlyStateSelectOrigin:
                return SelectPressMode.GetSelectPressMode().HandleMouseDown(p, x, y, ab);
            case CopyObjectRepeatedlyMode.CopyObjectRepeatedlyState.CopyObjectRepeatedlyStatePaste:
                // Setting.Break is reached when the temporary object list is empty, and the paste
                // is still attempted afterwards.
                if (!p.TempDataManager.Objects.Objects.Any())
                    Setting.Break();
                var result = PasteCommand2.GetInstance().HandleMouseDown(p, x, y, ab);
                if (result == OperationResult.SUCCEED)
                {
                    ((CopyObjectRepeatedlyMode)ab.CurrentMode).ChangeState(CopyObjectRepeatedlyMode.CopyObjectRepeatedlyState.CopyObjectRepeatedlyStatePasteFix);
                    // The state is changed first, so this command is constructed with ab already
                    // in PasteFix.
                    new Renrano.Command.PCB.DetailCommand.CopyObjectRepeatedlyCommand.CopyObjectRepeatedly(p, x, y, ab).Execute();
                }
                // The paste result is returned unchanged, whether it succeeded or not.
                return result;
            default:
                break;
        }
        return OperationResult.PROGRESS;
    }

    /// <summary>
    /// コマンドプロセッサのタイプを´得る
    /// </summary>
    public override PCBDetailCmdExecuteType CommandType => PCBDetailCmdExecuteType.COPY_OBJECT_REPEATEDLY;
}
