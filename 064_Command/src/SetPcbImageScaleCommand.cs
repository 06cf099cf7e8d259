/*
 * Sets the scale of a PCB image item, chosen by ID, from two real values. Execute converts the
 * three parameters and applies the change, while ExecuteAtUnitConsideration forwards the same
 * values to the command manager's SetPCBImageScale entry. SetPcbImageScale returns NOP for an
 * unknown ID, an item that is not a PCBImage, or a pair that Scale.CreateScale turns into null.
 * All three checks come before BeginMemorizing, so a rejected call changes nothing.
 */
using Renrano.Command.Schematic.CommandMode;
using Renrano.Data;
using Renrano.Data.Memento;
using Renrano.Interface.Manager;
using Renrano.Type;
using Renrano.Utility.Command;
using Renrano.Utility.Const;
using Renrano.Utility.Converter;
using Renrano.Utility.Type;
using Renrano.Command.Schematic.Operation;
using static Renrano.Utility.Const.ApplicationRole;
using static Renrano.Utility.Extension.Object_;

// 画像の倍率を設定するコマンド
// パラメーター付きコマンド
// モードステート：
// パラメーター：画像を背景にした場合のアイテムの識別ID(整数)、画像上で何ｍｍかを指定するパラメータ（実数）(double)
//               画像上で何ｍｍかを指定するパラメータ（実数）double)
internal sealed class SetPcbImageScaleCommand : OperationCommand
{
    #region コマンド本体

    public override OperationResult Execute(IDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        if (anal.Parameters.Count == 3)
        {
            // The parameters come in this order: item ID, then the two values passed to
            // Scale.CreateScale as l and h.
            if (ParameterConverter.Instance.ConvertArgs(anal.Parameters, out int i, out double l, out double h))
            {
                return SetPcbImageScale(window, i, l, h, mgr);
            }
        }

        return OperationResult.NOP;
    }

    #region WinAPI連携用

    public override bool ExecuteAtUnitConsideration(IDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        if (anal.Parameters.Count == 3)
        {
            if (ParameterConverter.Instance.ConvertArgs(anal.Parameters, out int i, out double l, out double h))
            {
                window.CommandManager.Commands.SetPCBImageScale.Exucecute(i, l, h);
                return true;
            }
        }

        return false;
    }

    #endregion

    #endregion

    public OperationResult SetPcbImageScale(IDataCore window, int id, double l, double h, DetailCommandModeManager mgr)
    {
        if (!window.DataManager.AllObjectsContainsKey(id)) return OperationResult.NOP;

        AbstractData data = window.DataManager.AllObjectsGetObject(id);
        if (!(data is PCBImage im)) return OperationResult.NOP;
        Scale newScale = Scale.CreateScale(l, h);
        if (newScale == null) return OperationResult.NOP;

        // BeginMemorizing is called on the item before Scale is replaced; moving the assignment
        // above it would change the item ahead of memorizing.
        data.BeginMemorizing(window, window.History);
        im.Scale = newScale;
        // Refreshes the view so the rescaled image is redrawn, then reports COMPLETE.
        ViewRefreshCommand.GetInstance().Execute(window);
        return OperationResult.COMPLETE;
    }

    #region オーバーライドプロパティ

    // +++ コマンド履歴格納上の特質 +++ //
    public override CommandEntryType IsEntryCatetaker(IDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        // Only the three-parameter form returns ValueParameter; any other count is NoRecord.
        if (anal.Parameters.Count == 3)
        {
            return CommandEntryType.ValueParameter;
        }

        return CommandEntryType.NoRecord;
    }
    public override string ToString()
    {
        return "set-pcb-scale";
    }
    public override bool IsEnable(IDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        return !mgr.CurrentMode.DetailCmdExecuteType.EqualsAny();
    }
    public override LimitStateType LimitLevel => LimitStateType.ViewerLimit;

    #endregion
}
