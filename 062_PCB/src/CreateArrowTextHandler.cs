/*
 * Creates an arrow text in two presses, driven by p.Environment.CreatingMode. On the first press
 * (Normal), the handler builds an ArrowText at the logical point, using the current mode setting
 * and layer. It places that text in the temporary objects and switches to Setting. On the second
 * press, it runs an online DRC. When the check returns false, it commits the temporary objects
 * inside a sheet entry section, clears them and returns to Normal. Both paths redraw and return
 * PROGRESS.
 */
using Renrano.Command.PCB.CommandMode;
using Renrano.Command.PCB.DetailCommand;
using Renrano.Data.Interface;
using Renrano.Data.PCB;
using Renrano.Interface.Manager;
using Renrano.Type;
using Renrano.Utility.Extension;
using Renrano.Utility.Type;
using System.Drawing;

/// <summary>
/// 文字列作成コマンドプロセッサ
/// </summary>
internal sealed class CreateArrowTextHandler : PressModeBase
{
    /// <summary>
    /// 文字列作成コマンドプロセッサのインスタンス
    /// </summary>
    private static CreateArrowTextHandler _processor;

    /// <summary>
    /// コンストラクタ
    /// </summary>
    private CreateArrowTextHandler() { }

    /// <summary>
    /// インスタンスを取得
    /// </summary>
    /// <returns>コマンドプロセッサ</returns>
    public static CreateArrowTextHandler GetInstance()
    {
        if (_processor == null)
            _processor = new CreateArrowTextHandler();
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
        // Any creating mode other than Normal and Setting does nothing except the redraw below.
        switch (p.Environment.CreatingMode)
        {
            case PCBEnvironment.PCBCreatingMode.Normal:
                //選択した場所を保存
                var passPoint = p.GetLogicPoint(new Point(x, y));

                //設定を取得
                var modeSetting = p.Environment.GetModeSetting(p.CommandManager.CurrentType);
                // layer is a nullable tuple, and it is null when the mode setting does not
                // implement ICreateLayerSetting.
                var layer = (modeSetting as ICreateLayerSetting)?.GetCreateLayer(p.Environment.LayerSetting);
                // Without a create layer, both the layer and its type fall back to the
                // environment's current ones.
                var passLayer = layer?.Item1 ?? p.Environment.CurrentLayer;
                var passLayerType = layer.HasValue ? layer.Value.Item2 : p.Environment.CurrentLayerType;
                var passUnit = p.Environment.Unit.ToUnitType();
                // The arguments built here go to ArrowText together with the same logical point
                // and the mode's shared text.
                var passExceptCoord = AbstractDimension.CreateArguments(modeSetting, passUnit, passPoint.X, passPoint.Y, passLayer, passLayerType);
                p.TempDataManager.Objects.Add(new ArrowText(passExceptCoord, passPoint.X, passPoint.Y, modeSetting.SharedText));
                //モードを次に遷移
                p.Environment.CreatingMode = PCBEnvironment.PCBCreatingMode.Setting;
                break;
            case PCBEnvironment.PCBCreatingMode.Setting:
                //こいつがおかれた時はOnlineDRCを実行する
                if (new Renrano.Command.PCB.DetailCommand.DRC2.OnlineDRC(p).Check())
                {
                    // When the DRC check returns true, the text stays in the temporary list and
                    // the mode stays Setting, so the next press repeats the check.
                    p.CommandManager.Commands.Refresh.Exucecute();
                    return OperationResult.PROGRESS;
                }
                // The commit runs inside the section returned by
                // CreateSection_SheetMultiEntryCommand, which is disposed as soon as
                // FixTempObjectsCommand returns.
                using (p.CreateSection_SheetMultiEntryCommand())
                    FixTempObjectsCommand.Instance.Execute(p);
                // Clearing only after the commit means the committed text is no longer held in the
                // temporary list.
                p.TempDataManager.Objects.Clear();

                //モードを次に遷移
                p.Environment.CreatingMode = PCBEnvironment.PCBCreatingMode.Normal;
                break;
        }
        //描画更新
        p.CommandManager.Commands.Refresh.Exucecute();
        return OperationResult.PROGRESS;
    }

    /// <summary>
    /// コマンドプロセッサのタイプを´得る
    /// </summary>
    public override PCBDetailCmdExecuteType CommandType => PCBDetailCmdExecuteType.CREATE_ARROWTEXT;
}
