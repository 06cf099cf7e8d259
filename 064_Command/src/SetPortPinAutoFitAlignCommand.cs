/*
 * Sets the name-alignment flag of a port pin and, when the flag is switched on, aligns the pin's
 * names at once. Execute converts an item ID and a bool and applies the change, while
 * ExecuteAtUnitConsideration forwards them to the command manager's SetPortIsAutoFitAlign entry.
 * The change runs inside a sheet multi-entry section that the using block closes on every exit,
 * including the early NOP return for an item that is not a PortPinItem.
 */
using Renrano.Command.Schematic.CommandMode;
using Renrano.Data;
using Renrano.Data.Memento;
using Renrano.Interface.Manager;
using Renrano.Interface.UI.Document;
using Renrano.Type;
using Renrano.Utility.Command;
using Renrano.Utility.Const;
using Renrano.Utility.Converter;
using Renrano.Utility.Type;
using Renrano.Command.Schematic.Operation;
using static Renrano.Utility.Const.ApplicationRole;
using static Renrano.Utility.Extension.Object_;

// ピンの名称整列フラグを設定するコマンド
// パラメーター付きコマンド
// モードステート：
// パラメーター：セットするアイテムの識別ID(整数)、整列する場合はTrue（bool）、整列しない場合はFalse（bool）
internal sealed class SetPortPinAutoFitAlignCommand : OperationCommand
{
    #region コマンド本体

    public override OperationResult Execute(IDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        if (anal.Parameters.Count == 2)
        {
            if (ParameterConverter.Instance.ConvertArgs(anal.Parameters, out int i, out bool b))
            {
                return SetPortPinAutoFitAlign(window, i, b, mgr);
            }
        }

        return OperationResult.NOP;
    }

    #region WinAPI連携用

    public override bool ExecuteAtUnitConsideration(IDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        if (anal.Parameters.Count == 2)
        {
            if (ParameterConverter.Instance.ConvertArgs(anal.Parameters, out int i, out bool b))
            {
                window.CommandManager.Commands.SetPortIsAutoFitAlign.Exucecute(i, b);
                return true;
            }
        }

        return false;
    }

    #endregion

    #endregion

    public OperationResult SetPortPinAutoFitAlign(IDataCore window, int id, bool flg, DetailCommandModeManager mgr)
    {
        if (!window.DataManager.AllObjectsContainsKey(id)) return OperationResult.NOP;

        using (window.CreateSection_SheetMultiEntryCommand())
        {
            AbstractData data = window.DataManager.AllObjectsGetObject(id);
            if (!data.ObjectType.Equals(ItemType.PortPinItem))
            {
                return OperationResult.NOP;
            }

            var port = data as PortPin;

            // The pin's margin is taken from the environment's snap setting on every accepted
            // call, whether the flag is being turned on or off.
            port.Margin = window.SchematicEnvironment.Snap;
            data.BeginMemorizing(window, window.History);
            port.SharedIsAutoFitAlign = flg;

            //　整列フラグが立った場合は、整列を行う対象のPortPinはデータ取り込み中は実行しない。
            //　整列を行うには画面上にPortPinが設置されていて、描画も完了している必要があるため。
            if (!window.Catetaker.Catetakeing)
            {
                // Turning the flag off only clears it; names that are already aligned are not
                // moved back here.
                if (flg) port.AlignPortPinName();
            }
        }

        // The refresh runs after the using block, so it happens only once the section has been
        // closed.
        ViewRefreshCommand.GetInstance().Execute(window);
        return OperationResult.CONTINUE;
    }

    #region オーバーライドプロパティ

    // +++ コマンド履歴格納上の特質 +++ //
    public override CommandEntryType IsEntryCatetaker(IDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        // Two-parameter calls are classed as ValueParameter; any other count is NoRecord.
        if (anal.Parameters.Count == 2)
        {
            return CommandEntryType.ValueParameter;
        }

        return CommandEntryType.NoRecord;
    }
    public override string ToString()
    {
        return "set-portpin-fitalign";
    }
    public override bool IsEnable(IDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        return !mgr.CurrentMode.DetailCmdExecuteType.EqualsAny();
    }
    public override LimitStateType LimitLevel => LimitStateType.ViewerLimit;

    #endregion
}
