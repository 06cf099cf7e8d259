/*
 * Sends a mouse move at integer x, y to the handler for the current detail command mode. The
 * constructor fills _execute once from a fixed list of PointCommandBase singletons, keyed by each
 * one's CommandType. DispatchByMode then looks up commandMode.CurrentType in that table. While
 * DocConfig.IsMarkeyZoom is set, the table is skipped and a fixed sequence of pan, label refresh,
 * origin store and commit runs instead. Execute parses the two parameters and dispatches directly,
 * while ExecuteAtUnitConsideration forwards them to the MouseMove command.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Renrano.Command;
using Renrano.Interface.Manager;
using Renrano.Type;
using Renrano.Data;
using Renrano.Utility.Const;
using Renrano.Utility.Type;
using Renrano.Data.Memento;
using Renrano.Utility.Command;
using Renrano.Utility.Converter;
using Renrano.Command.Schematic.Operation;
using Renrano.Command.Schematic.CommandMode;
using Renrano.Utility.Extension;

/// <summary>
/// マウス移動を現在のコマンドモードの処理へ振り分けるコマンド
/// </summary>
internal sealed class DispatchCommand : OperationCommand {
    /// <summary>
    /// Maps each detail command mode to the Execute method of the handler registered for it. It is
    /// filled only in the constructor and is only read after that.
    /// </summary>
    Dictionary<DetailCmdExecuteType, Func<IDataCore, int, int, DetailCommandModeManager, OperationResult>> _execute;

    /// <summary>
    /// コンストラクタ
    /// </summary>
    public DispatchCommand() {
        _execute = new Dictionary<DetailCmdExecuteType, Func<IDataCore, int, int, DetailCommandModeManager, OperationResult>>();

        // Each command goes through Register, which uses Dictionary.Add. Two commands that report
        // the same CommandType would therefore throw during construction. A mode that no command
        // in this list reports has no entry and reaches the throw in DispatchByMode.
        new List<PointCommandBase> {
            Arc3Handler.Instance(), ArcHandler.Instance(), AttributeTextHandler.Instance(),
            AutoSignalWireHandler.Instance(), BusHandler.Instance(), Circle3Handler.Instance(),
            CircleHandler.Instance(), EquilateralTrianglePolygonCommand.GetInstance(), ImageCommand.GetInstance(),
            IsoscelesTrianglePolygonCommand.GetInstance(), JunctionCommand.GetInstance(), LabelCommand.GetInstance(),
            LibraryCommand.GetInstance(), LineCommand.GetInstance(), CreateWireCommand.GetInstance(),
            CreateSymbolDetailCommand.GetInstance(), NoteCommand.GetInstance(), ArrowHandler.Instance(),
            NoneSelectDetailCommand.GetInstance(), PasteDetailCommand.GetInstance(),
            SelectedDetailCommand.GetInstance(), SetOriginDetailCommand.GetInstance(), FreeLineCommand.GetInstance(),
            SetNcPinDetailCommand.GetInstance(), CaptureDetailCommand.GetInstance(), CheckBoxCommand.GetInstance(),
            RadioButtonCommand.GetInstance(), PcbImageCommand.GetInstance(), CreatePinCommand.GetInstance(),
            CreatePolygonCommand.GetInstance(), CreateRectangleCommand.GetInstance(), CreateTextMoveCommand.GetInstance(),
            CreateParallelSignalWireCommand.GetInstance(), CreateConnectionPointCommand.GetInstance(),
            CreateParallelogramCommand.GetInstance(), CreateTriPolygonCommand.GetInstance(), MoveObjectMoveCommand.GetInstance(),
            MovePCBlibraryCommand.GetInstance()
        }.ForEach(command => Register(command));
    }

    /// <summary>
    /// Exactly two parameters are required, and both must convert to integers through ConvertArgs.
    /// Otherwise Failure is returned and nothing is dispatched.
    /// </summary>
    public override OperationResult Execute(IDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr) {
        switch(anal.Parameters.Count) {
            case 2:
                if(ParameterConverter.Instance.ConvertArgs(anal.Parameters, out int x, out int y))
                    return DispatchByMode(window, x, y, mgr);

                return OperationResult.Failure;
        }

        return OperationResult.Failure;
    }

    /// <summary>
    /// Forwards the parsed x and y to MouseMove.Exucecute. Returns false when the count is not two
    /// or when conversion fails.
    /// </summary>
    public override bool ExecuteAtUnitConsideration(IDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr) {
        switch(anal.Parameters.Count) {
            case 2:
                if(ParameterConverter.Instance.ConvertArgs(anal.Parameters, out int x, out int y)) {
                    window.CommandManager.Commands.MouseMove.Exucecute(x, y);
                    return true;
                }

                return false;
        }

        return false;
    }

    public OperationResult DispatchByMode(IDataCore core, int x, int y, DetailCommandModeManager commandMode) {

        // This branch runs before the table lookup, so while IsMarkeyZoom is set no registered
        // handler sees the move.
        if(core.DocConfig.IsMarkeyZoom) {
            // The flag is cleared once the pointer has moved past NoneSelectDetailCommand's
            // threshold. This branch never sets it back to true.
            if(core.DocConfig.IsUnCheck_StartArea2MoveObject && NoneSelectDetailCommand.IsMovedBeyondThreshold(core, x, y))
                core.DocConfig.IsUnCheck_StartArea2MoveObject = false;
            // These four commands run in this fixed order on every move. Success is returned
            // without checking any of their results.
            PanViewCommand          .GetInstance().Execute(core, x, y);
            LabelRefresher          .GetInstance().Execute(core, x, y);
            StoreMouseOriginCommand .GetInstance().Execute(core, x, y);
            CommitCommand           .GetInstance().Execute(core, x, y);
            return OperationResult.Success;
        }

        // The handler's result is passed back unchanged. For example, if CurrentType is the type
        // registered by LineCommand, that command's Execute receives the same core, x, y and mode
        // manager. A mode with no entry throws a plain Exception.
        if(_execute.ContainsKey(commandMode.CurrentType))
            return _execute[commandMode.CurrentType]   
                                      .Invoke(core, x, y, commandMode);
        throw new Exception();
    }

    /// <summary>
    /// This command reports Non for every parameter count.
    /// </summary>
    public override CommandEntryType IsEntryCatetaker(IDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr) {
        return CommandEntryType.Non;
    }

    public override string ToString() => StringTable.Get(46682);

    public override bool IsEnable(IDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr) => !mgr.CurrentMode.DetailCmdExecuteType.EqualsAny();

    public override ApplicationRole.LimitStateType LimitLevel => ApplicationRole.LimitStateType.ViewerLimit;

    /// <summary>
    /// The key comes from the command's own CommandType, so each handler decides which mode it
    /// serves.
    /// </summary>
    void Register(PointCommandBase command) {
        _execute.Add(command.CommandType, command.Execute);
    }
}
