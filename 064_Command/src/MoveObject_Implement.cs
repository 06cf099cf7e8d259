/*
 * Finishes a move in object-move mode and holds two thin handlers that pass the click to
 * LeftMouseDownHandler. The move handler first validates temporary labels and may return Create
 * before changing anything. It then records symbols whose Path changed, logs misaligned cosmetic
 * objects and applies the moved wires. Next it replaces the library of each changed symbol.
 * Finally it clears the temporary data and switches back to selection mode.
 */
using System.Collections.Generic;
using System.Linq;

using Renrano.Utility.Type;
using Renrano.Interface;
using Renrano.Interface.Manager;
using Renrano.Interface.UI.Document;

using Renrano.Type;
using Renrano.Data;
using Renrano.Command.Schematic.CommandMode;
using Renrano.Command.Schematic.DetailCommand;
using Renrano.Utility.Debug;
using Renrano.Utility;
using Resources = Renrano.Command.Schematic.Properties.Resources;

/// <summary>
/// オブジェクトの移動コマンド
/// </summary>
internal sealed partial class MoveObjectCommand : DetailCommandHandler {
    private MoveObjectCommand() {}
    public static MoveObjectCommand GetInstance() => instance ??= new MoveObjectCommand();

    public override OperationResult Handle(IDataCore core, int x, int y, DetailCommandModeManager commandManager) {
        // A label passes if its shared point is on a committed wire (or, failing that, a bus) that
        // is horizontal or vertical, or if a temporary wire or bus runs through it. The first
        // label that passes neither test makes the handler return Create.
        foreach (var labelId in core.TempDataManager.Objects.LabelIDs) {
            var label = core.TempDataManager.Objects[labelId];
            // Entries under LabelIDs that are not Label instances are ignored.
            if (!(label is Label)) continue;

            var labelPoint = new PointL(label.SharedPointX, label.SharedPointY);
            var line = core.DataManager.Objects.GetPointWire(labelPoint, false);
            if (line == null)
                line = core.DataManager.Objects.GetPointBus(labelPoint);

            if (line != null) {
                var start = line.GetStartPoint();
                var end = line.GetEndPoint();
                // Example: start (0,100) and end (0,500) share X, so the label passes; start (0,0)
                // and end (100,100) is diagonal and falls through to the temporary check.
                if (start.X == end.X || start.Y == end.Y) continue;
            }

            var tempWire = core.TempDataManager.Objects.GetPointWire(labelPoint, false);
            var tempBus = core.TempDataManager.Objects.GetPointBus(labelPoint);
            if (tempWire != null || tempBus != null) continue;

            return OperationResult.Create;
        }

        // Pairs the selected symbol with the temporary symbol under the same id when their Path
        // values differ; only these pairs get a library replacement below.
        var reSymbols = new List<(Symbol original, Symbol moved)>();
        if (core.TempDataManager.SelectedObjects.SymbolIDs.Any()) {
            foreach (var id in core.TempDataManager.SelectedObjects.SymbolIDs) {
                // Both collections must hold the id and both entries must be Symbols, so a missing
                // or non-symbol entry is skipped instead of throwing.
                if (core.TempDataManager.SelectedObjects.ContainsKey(id) &&
                    core.TempDataManager.Objects.ContainsKey(id) &&
                    core.TempDataManager.SelectedObjects[id] is Symbol os &&
                    core.TempDataManager.Objects[id] is Symbol si &&
                    os.Path != si.Path) {
                    reSymbols.Add((os, si));
                }
            }
        }

        var temps = core.TempDataManager.Objects.GetObjects<AbstractEditData>();
        foreach (var editData in temps) {
            // The loop only writes one log line per object flagged by
            // CosmeOutOfAlignmentPos(false), with its net name and path; no object is changed.
            if (!editData.CosmeOutOfAlignmentPos(false)) continue;

            Logger.Default.Out(JP.Find.RJust(
                                   Internationalization.Translate(nameof(Resources.String), "COSMETIC_OUTOF_LENGTH"),
                                   Internationalization.Translate(nameof(Resources.String), "COSMETIC_OUTOF_HEAD"),
                                   Internationalization.Translate(nameof(Resources.String), "COSMETIC_OUTOF_FOOT")),
                               editData.SharedNetName,
                               editData.Path);
        }

        // Must run before the replacement loop, because that loop clears the temporary manager on
        // every pass.
        MoveWireSyncCommand.GetInstance().ApplyMoveWires(core);

        // Fetched once and reused for every moved symbol that has a group and gate pair.
        var atr = core.SchematicEnvironment.GetModeSetting(ItemType.AttributeItem);
        foreach (var (original, moved) in reSymbols) {
            // Emptied so that, after the Add below, the manager holds only this one moved symbol.
            core.TempDataManager.Clear();

            foreach (var s in core.DataManager.Objects.GetObjects<Symbol>()) {
                // Finds the committed symbol with the original's InstanceID; break stops at the
                // first match, and an original with no match is skipped.
                if (original.InstanceID != s.InstanceID) continue;

                var pair = original.GetSymbolGroupAndGate();
                // With a group and gate pair, the moved symbol takes its parent library from Type2
                // and passes it to its inner attributes. Without one, each attribute of the
                // original is copied with its name, value, visibility and QID.
                if (pair is {}) {
                    moved.SetParentLibrary(pair.Type2);
                    moved.SetParentLibraryToInnerAttributes(atr);
                }
                else {
                    foreach (var att in original.Attributes)
                        moved.SetSymbolHasAttribute(att.Name, att.Value, att.Visible, att.QID);
                }

                core.TempDataManager.Objects.Add(moved);

                ResetInstanceIDToTempObjectsCommand.Instance.Execute(core.TempDataManager);

                ReplaceLibraryCommand.Instance.Execute(core, s);
                break;
            }
        }

        // Selection listeners are notified before the temporary objects are cleared and the mode
        // returns to selection.
        core.TempDataManager.SelectedObjects.OnSelectionChanged();
        core.TempDataManager.Clear();

        SelectDetailCommand.GetInstance().Execute(core, commandManager);
        ((IDrawingDocument)core.ActiveDocument).ClearCursor();
        ViewRefreshCommand.GetInstance().Execute(core);

        return OperationResult.Nothing;
    }

    public override DetailCmdExecuteType CommandType => DetailCmdExecuteType.MOVE_OBJECT;
}

/// <summary>
/// PCBライブラリの移動コマンド
/// </summary>
internal sealed partial class MovePcbLibraryCommand : DetailCommandHandler {
    private MovePcbLibraryCommand() {}
    public static MovePcbLibraryCommand GetInstance() => instance ??= new MovePcbLibraryCommand();

    /// <summary>
    /// Passes the click unchanged to LeftMouseDownHandler; NoneSelectedCommand below does the same
    /// for its own command type.
    /// </summary>
    public override OperationResult Handle(IDataCore core, int x, int y, DetailCommandModeManager commandManager) {
        LeftMouseDownHandler.GetInstance().HandleLeftMouseDown(core, x, y);

        return OperationResult.Nothing;
    }

    public override DetailCmdExecuteType CommandType => DetailCmdExecuteType.MOVE_PCBLIBRARY;
}

internal sealed partial class NoneSelectedCommand : DetailCommandHandler {
    private NoneSelectedCommand() {}
    public static NoneSelectedCommand GetInstance() => instance ?? (instance = new NoneSelectedCommand());

    public override OperationResult Handle(IDataCore core, int x, int y, DetailCommandModeManager commandManager) {
        LeftMouseDownHandler.GetInstance().HandleLeftMouseDown(core, x, y);

        return OperationResult.Nothing;
    }

    public override DetailCmdExecuteType CommandType => DetailCmdExecuteType.NONE_SELECTED;
}
