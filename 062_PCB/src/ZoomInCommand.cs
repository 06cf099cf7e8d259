/*
 * Zooms the PCB view in by one configured scale step. Execute accepts no argument or one bool, and
 * leaving the bool out behaves as false. False calls SetScale with the drawing area's centre as
 * the anchor, while true calls SetScale with no anchor point. The new scale is the current
 * environment scale converted by ScaleOfDisplayPoint2Scale and multiplied by
 * PCBDrawSettingConfig.ScaleStep. Without an active document nothing happens and
 * IncompleteParameters is returned; otherwise the result is Canceled.
 */
using System;
using System.Linq;

using Renrano.Command.PCB.CommandMode;
using Renrano.Command.PCB.Operation;
using Renrano.Core;
using Renrano.Data.PCB;
using Renrano.Data.Serialize.Config;
using Renrano.Interface.Manager;
using Renrano.Utility.Command;
using Renrano.Utility.Converter;
using Renrano.Utility.Extension;
using Renrano.Utility.Type;
using Renrano.Utility;

/// <summary>
/// 拡大表示します。
/// <para>[center(bool)]</para>
/// </summary>
/// <remarks>Catetakerの登録：なし</remarks>
internal sealed class ZoomInCommand : OperationCommand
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
        switch (anal.Parameters.Count)
        {
            case 0: 
                // The no-argument form becomes the centred zoom through the two-argument overload.
                return ZoomIn(window, mgr);
            case 1:
                {
                    // ConvertArgs must turn the single argument into a bool; a value it cannot
                    // parse gives IncompleteParameters without zooming.
                    if (ParameterConverter.Instance.ConvertArgs(anal.Parameters, out bool param) == false)
                    {
                        return OperationResult.IncompleteParameters;
                    }
                    return ZoomIn(window, param, mgr);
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
        // Mirrors Execute, but both forms go through the ZoomIn command entry; an unparsable bool
        // reaches the break and returns false.
        switch (anal.Parameters.Count)
        {
            case 0:
                {
                    //再帰しないコマンドを使用
                    window.CommandManager.Commands.ZoomIn.Exucecute();
                    return true;
                }
            case 1:
                {
                    //再帰しないコマンドを使用
                    if (ParameterConverter.Instance.ConvertArgs(anal.Parameters, out bool param))
                    {
                        window.CommandManager.Commands.ZoomIn.Exucecute(param);
                        return true;
                    }
                }
                break;
        }
        return false;
    }

    /// <summary>
    /// コマンドの操作処理。
    /// </summary>
    /// <param name="p">現在の <see cref="IPCBDataCore"/>。</param>
    /// <param name="x">コマンドモード管理。</param>
    /// <returns>実行結果。</returns>
    public OperationResult ZoomIn(IPCBDataCore p, DetailCommandModeManager x)
    {
        //中央引数を略したら画面中央で拡大する。
        return ZoomIn(p, false, x);
    }

    /// <summary>
    /// コマンドの操作処理。
    /// </summary>
    /// <param name="p">現在の <see cref="IPCBDataCore"/>。</param>
    /// <param name="x">中央引数。false の場合、画面中央を基準に拡大。</param>
    /// <param name="y">コマンドモード管理。</param>
    /// <returns>実行結果。</returns>
    public OperationResult ZoomIn(IPCBDataCore p, bool x, DetailCommandModeManager y)
    {
        var doc = p.ActiveDocument;
        // Checked before either branch, so even the form without an anchor needs an active
        // document.
        if (doc == null) return OperationResult.IncompleteParameters;

        //ステップ
        var inpStep = AbstractConfig.PCBDrawSettingConfig.ScaleStep;
        // The current scale is converted before the step is applied: a converted value of 2.0 with
        // a ScaleStep of 1.25 requests 2.5.
        var nextScale = Renrano.Utility.Math.ScaleOfDisplayPoint2Scale(p.Environment.Scale);

        //センタリング拡大の場合
        if (x == false)
        {
            // Anchors on the middle of the drawing area, for example (400, 300) for an area 800
            // wide and 600 high.
            p.CommandManager.Commands.SetScale.Exucecute(
                doc.DrawWidth / 2, doc.DrawHeight / 2, nextScale * inpStep, true);
        }
        else
        {
            // No anchor coordinates are passed on this branch; where the zoom centres is left to
            // SetScale.
            p.CommandManager.Commands.SetScale.Exucecute(nextScale * inpStep, true);
        }
        // Canceled is also what a completed zoom returns.
        return OperationResult.Canceled;
    }

    #endregion

    #region プロパティ 他

    /// <summary>
    /// Catetakerに登録しないときに使います。
    /// </summary>
    /// <param name="window">IPCBDataCore。</param>
    /// <param name="anal">引数情報。</param>
    /// <param name="mgr">コマンドモード管理。</param>
    /// <returns>判定結果。</returns>
    public override Renrano.Data.Memento.CommandEntryType IsEntryCatetaker(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        // All three branches give Incomplete, so the argument count does not change the entry
        // type.
        switch (anal.Parameters.Count)
        {
            case 0: return Renrano.Data.Memento.CommandEntryType.Incomplete;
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
        return "ZoomIn";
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
        // Enablement depends only on the current mode's detail execute type.
        return (!mgr.CurrentMode.DetailCmdExecuteType.EqualsAny());
    }

    /// <summary>
    /// コマンドに必要なレベルを取得します。
    /// </summary>
    public override Renrano.Utility.Const.ApplicationRole.LimitStateType LimitLevel => Renrano.Utility.Const.ApplicationRole.LimitStateType.ViewerLimit;

    #endregion


}
