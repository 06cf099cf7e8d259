/*
 * Rotates the selected parts on the sheet by passing the Rotate type to the shared
 * RotateMirrorCommands helper. Execute runs the rotation only when the analyzer holds no
 * parameters, while the unit-consideration path fires the window's
 * RotateSelectedObjectsIndividually command instead.
 */
using System;
using System.Linq;
using Renrano.Command.Schematic.CommandMode;
using Renrano.Command.Schematic.Operation;
using Renrano.Data.Memento;
using Renrano.Interface.Manager;
using Renrano.Utility.Command;
using Object = Renrano.Utility.Extension.Object_;
using Const = Renrano.Utility.Const.ApplicationRole;
using ResultType = Renrano.Utility.Type.OperationResult;

//図面上（シート上）で選択部品の回転を実行するコマンド
internal sealed class RotateCommand : OperationCommand
{
    /// <summary>
    /// Any parameter count other than zero returns Nope without touching the selection.
    /// </summary>
    public override ResultType Execute(IDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr) => anal.Parameters.Count == 0 ? RotateObjects(window,mgr) : ResultType.Nope;

    public override bool ExecuteAtUnitConsideration(IDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        switch (anal.Parameters.Count)
        {
            case 0:
                // Only the parameterless case is handled here. It returns true after firing the
                // window command, and every other count falls through to false.
                window.CommandManager.Commands.RotateSelectedObjectsIndividually.Exucecute();
                return true;
        }

        return false;
    }

    public ResultType RotateObjects(IDataCore window , DetailCommandModeManager mgr)
    {
        // MirrorRotateType.Rotate selects rotation in the helper; nothing is read back from it,
        // and Nope is returned.
        RotateMirrorCommands.CreateRotatedIndividually(window, Renrano.Type.MirrorRotateType.Rotate);

        return ResultType.Nope;
    }
    /// <summary>
    /// Both arms yield Ignored, so the entry type never depends on the parameter count.
    /// </summary>
    public override Renrano.Data.Memento.CommandEntryType IsEntryCatetaker(IDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr) => anal.Parameters.Count switch
    {
        0 => Renrano.Data.Memento.CommandEntryType.Ignored,
        _ => Renrano.Data.Memento.CommandEntryType.Ignored
    } ;
    public override string ToString() => "ObjectRotate";
    public override bool IsEnable(IDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr) { return Object.EqualsAny(mgr.CurrentMode.DetailCmdExecuteType, System.Array.Empty<object>()) ? false : true; }
    public override Const.LimitStateType LimitLevel => Const.LimitStateType.ViewerLimit;
}
