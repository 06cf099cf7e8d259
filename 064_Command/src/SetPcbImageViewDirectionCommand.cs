/*
 * Sets the view direction of a PCB image item from an item ID and the text name of a ViewDirection
 * member. Execute parses the pair and applies the change, while ExecuteAtUnitConsideration
 * forwards the same pair to the command manager's SetPCBImageType entry. Unknown IDs, items that
 * are not PCBImage and text that does not parse all return NOP before BeginMemorizing is reached.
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

// 画像の背景図のタイプを設定するコマンド
// パラメーター付きコマンド
// モードステート：
// パラメーター：画像を背景にした場合のアイテムの識別ID(整数)、タイプ(文字列)
internal sealed class SetPcbImageViewDirectionCommand : OperationCommand
{
    #region コマンド本体

    public override OperationResult Execute(IDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        if (anal.Parameters.Count == 2)
        {
            // t is the direction text; it stays a string here and becomes a ViewDirection only
            // inside SetPcbImageViewDirection.
            if (ParameterConverter.Instance.ConvertArgs(anal.Parameters, out int i, out string t))
            {
                return SetPcbImageViewDirection(window, i, t, mgr);
            }
        }

        return OperationResult.NOP;
    }

    #region WinAPI連携用

    public override bool ExecuteAtUnitConsideration(IDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        if (anal.Parameters.Count == 2)
        {
            if (ParameterConverter.Instance.ConvertArgs(anal.Parameters, out int i, out string t))
            {
                window.CommandManager.Commands.SetPCBImageType.Exucecute(i, t);
                return true;
            }
        }

        return false;
    }

    #endregion

    #endregion

    public OperationResult SetPcbImageViewDirection(IDataCore window, int id, string str, DetailCommandModeManager mgr)
    {
        if (!window.DataManager.AllObjectsContainsKey(id)) return OperationResult.NOP;

        AbstractData data = window.DataManager.AllObjectsGetObject(id);
        if (!(data is PCBImage im)) { return OperationResult.NOP; }
        // Enum.TryParse without ignoreCase is case-sensitive, and it also succeeds on numeric
        // text, so "1" parses to the value 1 even if no member is defined for it. A null or
        // unmatched name fails and returns NOP.
        if (!System.Enum.TryParse(str, out ViewDirection type)) { return OperationResult.NOP; }

        data.BeginMemorizing(window, window.History);
        im.PcbViewDirectionType = type;
        ViewRefreshCommand.GetInstance().Execute(window);
        return OperationResult.COMPLETE;
    }

    #region オーバーライドプロパティ

    // +++ コマンド履歴格納上の特質 +++ //
    public override CommandEntryType IsEntryCatetaker(IDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        // Both branches return NoRecord, unlike the PCB image scale command, which returns
        // ValueParameter for its three-parameter form.
        if (anal.Parameters.Count == 2)
        {
            return CommandEntryType.NoRecord;
        }

        return CommandEntryType.NoRecord;
    }
    public override string ToString()
    {
        return "set-pcb-type";
    }
    public override bool IsEnable(IDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        return !mgr.CurrentMode.DetailCmdExecuteType.EqualsAny();
    }
    public override LimitStateType LimitLevel => LimitStateType.ViewerLimit;

    #endregion
}
