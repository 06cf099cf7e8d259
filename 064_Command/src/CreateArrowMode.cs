/*
 * Handles a click while an arrow is being created, as a two-step switch on the document's creating
 * mode. In PRE it places a zero-length temporary arrow at the clicked logical point, using the
 * active mode's shared line type and thickness, then sets NOW and redraws. In NOW it checks the
 * last temporary arrow's position, commits the temporary objects, clears them, redraws and returns
 * to PRE. Every caller gets one shared handler through GetInstance.
 */
using System.Drawing;
using Renrano.Data;
using Renrano.Interface.Manager;
using Renrano.Command.Schematic.CommandMode;
using Renrano.Command.Schematic.DetailCommand;
using Renrano.Type;
using Renrano.Utility.Extension;
using Renrano.Utility.Type;

/// <summary>
/// 矢印作成のデータ操作を行うクラス
/// </summary>
internal sealed partial class CreateArrowMode : DetailCommandHandler
{
    /// <summary>
    /// <see cref="CreateArrowMode"/> クラスのインスタンスを初期化します。
    /// </summary>
    private CreateArrowMode()
    {
    }

    /// <summary>
    /// <see cref="CreateArrowMode"/> クラスのインスタンスを取得します。
    /// </summary>
    /// <returns><see cref="CreateArrowMode"/> クラスのインスタンス。</returns>
    public static CreateArrowMode GetInstance()
    {
        // Created on the first request and reused afterwards, so all callers share this instance
        // and its state.
        if (instance == null)
        {
            instance = new CreateArrowMode();
        }
        return instance;
    }

    /// <summary>
    /// <see cref="CreateArrowMode"/> クラスのモードを処理します。
    /// </summary>
    /// <param name="core"><see cref="IDataCore"/> コア クラス。</param>
    /// <param name="x">X 座標。</param>
    /// <param name="y">Y 座標。</param>
    /// <param name="manager"><see cref="DetailCommandModeManager"/> コマンド クラスのインスタンス。</param>
    public override OperationResult Handle(IDataCore core, int x, int y, DetailCommandModeManager manager)
    {
        OperationResult result = OperationResult.NG;
        // Line type and thickness come from the settings of the command type that is active now.
        var setting = core.SchematicEnvironment.GetModeSetting(core.CommandManager.CurrentType);
        // Any creating mode other than PRE or NOW falls through and returns NG with nothing
        // changed.
        switch (core.DocConfig.CreatingMode)
        {
            case CreatingMode.PRE:
            {
                var point = core.GetLogicPoint(new Point(x, y));
                // Start and end are the same logical point, so the arrow starts with zero length
                // and is drawn in the temporary line colour.
                core.TempDataManager.Objects.Add(new Arrow(setting.SharedLineType, core.DocConfig.SharedTempLineColor, setting.SharedThickness, core.SchematicEnvironment.Layer, point.X, point.Y, point.X, point.Y));
                core.DocConfig.CreatingMode = CreatingMode.NOW;
                ViewRefreshCommand.GetInstance().Execute(core);
                result = OperationResult.OK;
                break;
            }
            case CreatingMode.NOW:
            {
                // If the last temporary arrow fails its position check, NG is returned and the
                // mode stays NOW, so the temporary arrow stays for another click.
                int tailIndex = core.TempDataManager.Objects.ArrowIDs.GetTailIndex();
                if (!core.TempDataManager.Objects[tailIndex].IsValidatePosition())
                    return OperationResult.NG;
                TempObjectFixCommand.Instance().Execute(core, true, true, true, null);
                // Emptied after committing, so the next PRE click starts with an empty temporary
                // list.
                core.TempDataManager.Clear();
                ViewRefreshCommand.GetInstance().Execute(core);
                core.DocConfig.CreatingMode = CreatingMode.PRE;
                result = OperationResult.OK;
                break;
            }
        }
        return result;
    }

    public override DetailCmdExecuteType CommandType
    {
        get
        {
            return DetailCmdExecuteType.CREATE_ARROW;
        }
    }
}
