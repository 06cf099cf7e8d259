/*
 * Switches a port pin's auto-fit flag and, when the flag is turned on outside data import,
 * reshapes the pin to its fitted form. Execute converts an item ID and a bool and applies the
 * change, while ExecuteAtUnitConsideration forwards them to the command manager's SetPortIsAutoFit
 * entry. The work runs inside a sheet multi-entry section that the using block closes on every
 * exit. The view is refreshed only after that section has closed.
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

// PortPinの自動整形を設定するコマンド
// パラメーター付きコマンド
// モードステート：
// パラメーター：セットするアイテムの識別ID(整数)、自動整形する場合はTrue（bool）、自動整形しない場合はFalse（bool）
internal sealed class SetPortPinAutoFitCommand : OperationCommand
{
    #region コマンド本体

    public override OperationResult Execute(IDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        if (anal.Parameters.Count == 2)
        {
            if (ParameterConverter.Instance.ConvertArgs(anal.Parameters, out int i, out bool b))
            {
                return SetPortPinAutoFit(window, i, b, mgr);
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
                window.CommandManager.Commands.SetPortIsAutoFit.Exucecute(i, b);
                return true;
            }
        }

        return false;
    }

    #endregion

    #endregion

    public OperationResult SetPortPinAutoFit(IDataCore window, int id, bool flg, DetailCommandModeManager mgr)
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
            if (port != null)
            {
                // A pin that cannot be resized returns NOP before its margin, memorizing or flag
                // are touched.
                if (!port.IsCanResize()) return OperationResult.NOP;

                port.Margin = window.SchematicEnvironment.Snap;
                data.BeginMemorizing(window, window.History);
                // When the flag is turned off, or while data is being imported, only the flag
                // changes and the pin keeps its current shape.
                port.SharedIsAutoFit = flg;

                // ピンは自動フィット指定あり/なしで２つの形状をもちうるため、フィットありのものを一時的に生成して状態を合わせる
                if (!window.Catetaker.Catetakeing && port.SharedIsAutoFit)
                {
                    // A fitted copy is built rather than reshaping the pin in place. If the copy
                    // has name alignment on, it is aligned as well, so the PortLength taken from
                    // it already reflects the aligned names.
                    PortPin backupPin = port.GetResizedPortPinAutoFit();

                    if (backupPin.SharedIsAutoFitAlign)
                    {
                        backupPin.AlignPortPinName();
                    }
                    // 文字長さだけ復元すれば２者はフィット後同じ形になる
                    port.SharedPortLength = backupPin.PortLength;

                    // After the length has been copied over, the pin and its fitted copy are
                    // passed together to MoveWireSyncCommand.SyncObjectProperties, with false as
                    // the last argument.
                    MoveWireSyncCommand.GetInstance().SyncObjectProperties(window, port, backupPin, false);
                }
            }
        }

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
        return "set-portpin-fit";
    }
    public override bool IsEnable(IDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        return !mgr.CurrentMode.DetailCmdExecuteType.EqualsAny();
    }
    public override LimitStateType LimitLevel => LimitStateType.ViewerLimit;

    #endregion
}
