/*
 * Backs the dialog that compares two project file sets: it fills DiffItems from the comparison
 * data, keeps an unfiltered copy of the rows, and lets the user choose an action per row. Toggling
 * IsShowDiffFileOnly rebuilds the visible list from that copy, and the three bulk commands set
 * DiffActionType on every visible row according to its DiffType. OK hands the visible rows and the
 * right side's model to CpmProjectDiffer.UpdateFixModel. The constructor uses DiffItems and the
 * commands directly, so _create_property and _create_command must have run first, and it snapshots
 * the rows before subscribing because the subscription triggers a rebuild from that snapshot.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Renrano.Interface.UI.Dialog.Type;
using Renrano.Type;
using Renrano.UI.Dialog;
using Renrano.UserControlLibrary;
using Renrano.Utility;
using Reactive.Bindings;
using Reactive.Bindings.Extensions;
using Renrano.Utility.Extension;

/// <summary>
/// CPMファイル比較ダイアログのViewModel
/// </summary>
internal sealed class CpmProjectDiffViewModel : AbstractReactivePropertyViewModel
{
    /// <summary>
    /// 比較開始時のアイテム一覧
    /// </summary>
    private List<CpmProjectDiffItem> _beforeDiffItems;

    /// <summary>
    /// CPMファイルの差分情報
    /// </summary>
    private ICpmDiffProjectInfo _diffProjectInfo;

    /// <summary>
    /// CPMプロジェクト名
    /// </summary>
    public ReactiveProperty<string> CpmProjectName { get; private set; }

    /// <summary>
    /// 左プロジェクトパス
    /// </summary>
    public ReactiveProperty<string> LeftProjectPath { get; private set; }

    /// <summary>
    /// 右プロジェクトパス
    /// </summary>
    public ReactiveProperty<string> RightProjectPath { get; private set; }

    /// <summary>
    /// 左プロジェクトがCPM形式かどうか
    /// </summary>
    public ReactiveProperty<bool> LeftProjectIsCpm { get; private set; }

    /// <summary>
    /// 右プロジェクトがCPM形式かどうか
    /// </summary>
    public ReactiveProperty<bool> RightProjectIsCpm { get; private set; }

    /// <summary>
    /// 差分ファイルのみ表示するかどうか
    /// </summary>
    public ReactiveProperty<bool> IsShowDiffFileOnly { get; private set; }

    /// <summary>
    /// CPMファイルの差分アイテム
    /// </summary>
    public ReactiveCollection<CpmProjectDiffItem> DiffItems { get; private set; }

    /// <summary>
    /// OKボタン押下コマンド
    /// </summary>
    public ReactiveCommand OKCommand { get; private set; }

    /// <summary>
    /// キャンセルボタン押下コマンド
    /// </summary>
    public ReactiveCommand CancelCommand { get; private set; }

    /// <summary>
    /// 左を優先(上書き)、すべて選択状態にするコマンド
    /// </summary>
    public ReactiveCommand AllLeftOverWriteCommand { get; private set; }

    /// <summary>
    /// 左を優先(上書き＋追加)、すべて選択状態にするコマンド
    /// </summary>
    public ReactiveCommand AllLeftOverwriteAppendCommand { get; private set; }

    /// <summary>
    /// 左を優先(追加)、すべて選択状態にするコマンド
    /// </summary>
    public ReactiveCommand AllLeftAppendCommand { get; private set; }

    /// <summary>
    /// コンストラクタ
    /// </summary>
    /// <param name="diffProjectInfo">CPMファイルの差分情報</param>
    public CpmProjectDiffViewModel(ICpmDiffProjectInfo diffProjectInfo)
    {
        // Kept for the OK handler, which builds the differ from it and reads its RightModel.
        _diffProjectInfo = diffProjectInfo;

        // Each data entry becomes a new item through the copying constructor; the items' option
        // lists come from the data, since UpdateItems is not called here.
        DiffItems.AddRange(diffProjectInfo.CpmProjectDiffItemDatum
            .Select(a => new CpmProjectDiffItem(a)));
        // Must follow the AddRange above, since it copies DiffItems into _beforeDiffItems; run
        // earlier, the copy would be empty.
        _InitializeProperty(diffProjectInfo);
        // Must come last: a ReactiveProperty by default pushes its current value to a new
        // subscriber, so subscribing IsShowDiffFileOnly runs the filter handler at once with
        // false, which clears DiffItems and refills it from _beforeDiffItems.
        _Subscribe();
    }

    /// <summary>
    /// プロパティ初期化処理
    /// </summary>
    /// <param name="diffProjectInfo">CPMファイルの差分情報</param>
    private void _InitializeProperty(ICpmDiffProjectInfo diffProjectInfo)
    {
        CpmProjectName.Value = diffProjectInfo.ProjectName;
        LeftProjectPath.Value = diffProjectInfo.LeftProjectPath;
        RightProjectPath.Value = diffProjectInfo.RightProjectPath;
        LeftProjectIsCpm.Value = diffProjectInfo.LeftProjectIsCpm;
        RightProjectIsCpm.Value = diffProjectInfo.RightProjectIsCpm;
        // A separate list holding the same item objects; filtering rebuilds DiffItems from it, so
        // rows hidden by the filter are still held here.
        _beforeDiffItems = DiffItems.ToList();
    }

    /// <summary>
    /// イベント登録
    /// </summary>
    private void _Subscribe()
    {
        IsShowDiffFileOnly.Subscribe(_Event_ChangeIsShowDiffFileOnly);

        OKCommand.Subscribe(_Event_Ok);
        AllLeftOverWriteCommand.Subscribe(_Event_AllOverWrite);
        AllLeftAppendCommand.Subscribe(_Event_AllAppend);
        AllLeftOverwriteAppendCommand.Subscribe(_Event_AllOverWriteAppend);
    }

    /// <summary>
    /// Each command is registered through AddTo(_cd); handlers are attached later in _Subscribe.
    /// </summary>
    protected override void _create_command()
    {
        OKCommand = IDisposableExtensions.AddTo(new ReactiveCommand(), _cd);
        CancelCommand = IDisposableExtensions.AddTo(new ReactiveCommand(), _cd);
        AllLeftOverWriteCommand = IDisposableExtensions.AddTo(new ReactiveCommand(), _cd);
        AllLeftAppendCommand = IDisposableExtensions.AddTo(new ReactiveCommand(), _cd);
        AllLeftOverwriteAppendCommand = IDisposableExtensions.AddTo(new ReactiveCommand(), _cd);
    }

    protected override void _create_property()
    {
        CpmProjectName = IDisposableExtensions.AddTo(new ReactiveProperty<string>(), _cd);
        LeftProjectPath = IDisposableExtensions.AddTo(new ReactiveProperty<string>(), _cd);
        RightProjectPath = IDisposableExtensions.AddTo(new ReactiveProperty<string>(), _cd);
        LeftProjectIsCpm = IDisposableExtensions.AddTo(new ReactiveProperty<bool>(), _cd);
        RightProjectIsCpm = IDisposableExtensions.AddTo(new ReactiveProperty<bool>(), _cd);
        IsShowDiffFileOnly = IDisposableExtensions.AddTo(new ReactiveProperty<bool>(), _cd);
        DiffItems = IDisposableExtensions.AddTo(new ReactiveCollection<CpmProjectDiffItem>(), _cd);
    }
    
    /// <summary>
    /// OKボタン押下時のイベント
    /// </summary>
    private void _Event_Ok()
    {
        try
        {
            // 右プロジェクトにCPMを反映する
            var builder = new CpmProjectDiffer(_diffProjectInfo);
            // DiffItems holds only the rows currently shown, so while the differing-only filter is
            // on, NotDiff rows are not passed. Any exception is caught and dropped without a
            // message, unlike the other handlers.
            builder.UpdateFixModel(_diffProjectInfo.RightModel, DiffItems);
        }
        catch (Exception)
        {
        }
    }

    /// <summary>
    /// 差分ファイルのみ表示が変更された時のイベント
    /// </summary>
    /// <param name="value">ボタンのon/off</param>
    private void _Event_ChangeIsShowDiffFileOnly(bool value)
    {
        try
        {
            // The same item objects are re-added, so actions chosen on a row persist across
            // toggling. Example: with five rows of which two are NotDiff, turning the filter on
            // shows three and turning it off shows all five again.
            DiffItems.Clear();
            if (value)
            {
                // 差分ファイル表示
                DiffItems.AddRange(_beforeDiffItems.Where(a => a.DiffType.Value.ToBitType() != CpmFileDiffType.BitType.NotDiff));
            }
            else
            {
                // 全項目表示
                DiffItems.AddRange(_beforeDiffItems);
            }
        }
        catch (Exception e)
        {
            // Errors while rebuilding are passed to ExceptionTool.Trap_ShowMessage instead of
            // propagating to the property.
            ExceptionTool.Trap_ShowMessage(e);
        }
    }

    /// <summary>
    /// 全選択して上書きするボタンが押下された時のイベント
    /// </summary>
    private void _Event_AllOverWrite()
    {
        try
        {
            // Only the rows currently shown are changed; rows hidden by the filter keep their
            // action. Each value set here is one of the options UpdateItems offers for that diff
            // type.
            foreach (var v in DiffItems)
            {
                switch (v.DiffType.Value.ToBitType())
                {
                    case CpmFileDiffType.BitType.RightOnly: // 左側に削除されており、右側に存在する場合
                        v.DiffActionType.Value = CpmFileDiffActionType.DeleteRight;
                        break;
                    case CpmFileDiffType.BitType.LeftOnly:   // 左側にしか存在しない場合
                        v.DiffActionType.Value = CpmFileDiffActionType.AddLeft;
                        break;
                    case CpmFileDiffType.BitType.Diff:
                        v.DiffActionType.Value = CpmFileDiffActionType.Left;
                        break;
                    case CpmFileDiffType.BitType.NotDiff:
                        break;
                }
            }
        }
        catch (Exception e)
        {
            ExceptionTool.Trap_ShowMessage(e);
        }
    }

    /// <summary>
    /// 全選択して追加するボタンが押下された時のイベント
    /// </summary>
    private void _Event_AllAppend()
    {
        try
        {
            foreach (var v in DiffItems)
            {
                // Differing rows go to Keep and left-only rows to AddLeft; right-only rows match
                // no case and keep whatever action they had.
                switch (v.DiffType.Value.ToBitType())
                {
                    case CpmFileDiffType.BitType.Diff:
                        v.DiffActionType.Value = CpmFileDiffActionType.Keep;
                        break;
                    case CpmFileDiffType.BitType.LeftOnly:        // 左側にしか存在しない場合
                        v.DiffActionType.Value = CpmFileDiffActionType.AddLeft;
                        break;
                    case CpmFileDiffType.BitType.NotDiff:      // 両方同じデータの場合
                        break;
                }
            }
        }
        catch (Exception e)
        {
            ExceptionTool.Trap_ShowMessage(e);
        }
    }

    /// <summary>
    /// 全選択して上書き＋追加するボタンが押下された時のイベント
    /// </summary>
    private void _Event_AllOverWriteAppend()
    {
        try
        {
            foreach (var v in DiffItems)
            {
                // Same mapping as the overwrite command except that right-only rows are set to
                // Keep instead of DeleteRight.
                switch (v.DiffType.Value.ToBitType())
                {
                    case CpmFileDiffType.BitType.RightOnly:        // 左側に削除されており、右側に存在する場合
                        v.DiffActionType.Value = CpmFileDiffActionType.Keep;
                        break;
                    case CpmFileDiffType.BitType.LeftOnly:           // 左側にしか存在しない場合
                        v.DiffActionType.Value = CpmFileDiffActionType.AddLeft;
                        break;
                    case CpmFileDiffType.BitType.Diff:
                        v.DiffActionType.Value = CpmFileDiffActionType.Left;
                        break;
                    case CpmFileDiffType.BitType.NotDiff:
                        break;
                }
            }
        }
        catch (Exception e)
        {
            ExceptionTool.Trap_ShowMessage(e);
        }
    }
}
