/*
 * Zooms the active document to a requested scale about a centre point, which is either given as X
 * and Y or taken from the last recorded mouse position. Execute accepts two or four parameters and
 * applies the zoom, while ExecuteAtUnitConsideration forwards the same forms to the command
 * manager's SetScale entry. Both Execute paths end in SetScaleAtPoint, which updates DocConfig and
 * the document together, replays a mouse move and refreshes the view.
 */
using Renrano.Command.Schematic.CommandMode;
using Renrano.Data;
using Renrano.Data.Memento;
using Renrano.Interface.Manager;
using Renrano.Interface.UI.Document;
using Renrano.Type;
using Renrano.Utility;
using Renrano.Utility.Command;
using Renrano.Utility.Const;
using Renrano.Utility.Converter;
using Renrano.Utility.Type;
using System;
using Renrano.Command.Schematic.Operation;
using static Renrano.Utility.Const.ApplicationRole;
using static Renrano.Utility.Extension.Object_;

// ユーザー指定の座標、指定無しならマウス座標を中心に適正な倍率に拡縮するコマンド
// パラメーター付きコマンド
// モードステート：
// パラメーター：X座標(整数)、Y座標(整数)、拡縮率(double)、[デフォルトの方向フラグ]
internal sealed class SetDocumentScaleCommand : OperationCommand
{
    #region コマンド本体

    public override OperationResult Execute(IDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        switch (anal.Parameters.Count)
        {
            // With two parameters (scale and direction flag), the zoom is centred on the last
            // mouse point through SetScale.
            case 2:
                if (ParameterConverter.Instance.ConvertArgs(anal.Parameters, out double s, out bool d))
                {
                    return SetScale(window, s, d, mgr);
                }
                break;

            case 4:
                // Here s and d reuse the variables declared by the out declarations in case 2,
                // because all sections of a switch share one scope; removing or renaming those
                // breaks this case.
                if (ParameterConverter.Instance.ConvertArgs(anal.Parameters, out int x, out int y, out s, out d))
                {
                    return SetScaleAtPoint(window, x, y, s, d, mgr);
                }
                break;
        }

        return OperationResult.NOP;
    }

    #region WinAPI連携用

    public override bool ExecuteAtUnitConsideration(IDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        switch (anal.Parameters.Count)
        {
            case 2:
                if (ParameterConverter.Instance.ConvertArgs(anal.Parameters, out double s, out bool d))
                {
                    window.CommandManager.Commands.SetScale.Exucecute(s, d);
                    return true;
                }
                break;

            case 4:
                if (ParameterConverter.Instance.ConvertArgs(anal.Parameters, out int x, out int y, out s, out d))
                {
                    window.CommandManager.Commands.SetScale.Exucecute(x, y, s, d);
                    return true;
                }
                break;
        }

        return false;
    }

    #endregion

    #endregion

    public OperationResult SetScale(IDataCore window, double s, bool d, DetailCommandModeManager mgr)
    {
        // Uses DocConfig.OldMousePoint as the centre, so a two-parameter call zooms about the last
        // known mouse position.
        return SetScaleAtPoint(window, window.DocConfig.OldMousePoint.X, window.DocConfig.OldMousePoint.Y, s, d, mgr);
    }
    public OperationResult SetScaleAtPoint(IDataCore window, int x, int y, double s, bool d, DetailCommandModeManager mgr)
    {
        // ox and oy must be definitely assigned before they are passed by ref; the math helper
        // overwrites them with the post-zoom offsets.
        long ox = 0, oy = 0;
        ISchDrawingDocument docActive = window.ActiveDocument;
        if (docActive is null) return OperationResult.NOP;

        double new_scale = Renrano.Utility.Math.Scale2ScaleOfDisplayPoint(s);
        Renrano.Utility.Math math = Renrano.Utility.Math.Instance;
        // new_scale is passed by ref, so the helper may adjust the converted scale. The value
        // stored below is whatever the helper hands back, together with offsets computed from the
        // old scale, the current offsets, the draw size and the centre x, y.
        math.GetOffsetXYAfterChangeScale(docActive.DrawWidth, docActive.DrawHeight,
            x, y, window.DocConfig.OffsetX, window.DocConfig.OffsetY, window.DocConfig.Scale,
            ref new_scale, ref ox, ref oy, d);

        // DocConfig and the document receive the same scale and the same offset, which keeps the
        // two in step.
        window.DocConfig.Scale = new_scale;
        docActive.SetScaleOfDisplayPoint(new_scale);

        window.DocConfig.OffsetX = ox;
        window.DocConfig.OffsetY = oy;
        docActive.SetOffset(window.DocConfig.OffsetX, window.DocConfig.OffsetY);

        ///　拡縮後のマウス変換座標が大きく変わるため、Mouse座標を更新する
        ///　パラメータ指定あり場合は、拡縮に伴った現在のパラメータ座標に変更する
        window.CommandManager.Commands.MouseMove.Exucecute((int)x, (int)y);

        ViewRefreshCommand.GetInstance().Execute(window);
        return OperationResult.CONTINUE;
    }

    #region オーバーライドプロパティ

    // +++ コマンド履歴格納上の特質 +++ //
    public override CommandEntryType IsEntryCatetaker(IDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        switch (anal.Parameters.Count)
        {
            case 2:
                return CommandEntryType.NoRecord;

            case 4:
                return CommandEntryType.NoRecord;

            default:
                return CommandEntryType.NoRecord;
        }
    }
    public override string ToString()
    {
        return "set-scale";
    }
    public override bool IsEnable(IDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        return !mgr.CurrentMode.DetailCmdExecuteType.EqualsAny();
    }
    public override LimitStateType LimitLevel => LimitStateType.None;

    #endregion
}
