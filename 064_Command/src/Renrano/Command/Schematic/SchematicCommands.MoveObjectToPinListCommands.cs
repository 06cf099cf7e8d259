/*
 * Forwards schematic editor command requests to operations for the current edit type. Each nested
 * command class keeps the parent SchematicCommandManager. On Exucecute it asks
 * AbstractDetailCommandMode.GetCommandSets() for the set indexed by commandManager.EditType,
 * creates an operation by string key, casts it to the expected type and calls it with the
 * manager's Library and CurrentMode. Editing commands first require ApplicationRole.LimitState to
 * be below ViewerLimit and otherwise return UnOperated without touching the document, while Pan,
 * PanWide and NetInspector skip that check. Several parameterised overloads log a plain-text form
 * of the call through Library.Catetaker before running it, and GetCommandString builds a separate
 * form through CommandAnalyzer.Escape followed by a StringTable entry.
 */
using System.Collections.Generic;
using Renrano.Command.Schematic.DetailCommandMode;
using Renrano.Data.Interface;
using Renrano.Interface.Command;
using Renrano.Type;
using Renrano.Utility.Command;
using Renrano.Utility.Const;
using Renrano.Utility.Type;
using MoveObjectCommand3 = Renrano.Command.Schematic.Command.AxisSymbolic.MoveObjectCommand3;

namespace Renrano.Command.Schematic
{
    /// <summary>
    /// 回路図エディターのコマンドクラス
    /// </summary>
    public partial class SchematicCommands : ISchematicCommands, ISchematicCommandsExpansion
    {
        #region デフォルトコマンド
        public partial class MoveObjectCommand : ISchematicMoveObjectCommand
        {
            /// <summary>
            /// Moves one object, identified by id, by the offset (dx, dy) in the active edit type.
            /// The steps run in this order: role check, log entry, move, then the mode's After
            /// hook. After is skipped when the role check fails because that branch returns early.
            /// The factory result is cast with as and is resolved through the MoveObjectCommand3
            /// alias to the AxisSymbolic type, so a result of another type becomes null and the
            /// call throws NullReferenceException.
            /// </summary>
            public CommandResponse Exucecute(int id, long dx, long dy)
            {
                // LimitStateType is compared by its ordering: only states that sort below
                // ViewerLimit may edit, and ViewerLimit or anything above it falls through to
                // UnOperated.
                if (ApplicationRole.LimitState < ApplicationRole.LimitStateType.ViewerLimit)
                {
                    // The logged text uses plain ToString with no escaping, so id 5, dx 100, dy
                    // -20 gives MoveObject(5,100,-20); this is a different string from the escaped
                    // one GetCommandString returns.
                    var command = "MoveObject(" + id.ToString() + "," + dx.ToString() + "," + dy.ToString() + ")";
                    // Recorded as an Edit entry before the move runs, so the entry is already in
                    // place if the move throws. The factory key "Move" must match what the command
                    // set registers for MoveObjectCommand3.
                    commandManager.Library.Catetaker.EntryCommand(command, Data.Memento.CommandEntryType.Edit);
                    (AbstractDetailCommandMode.GetCommandSets()[commandManager.EditType].Create("Move") as MoveObjectCommand3).MoveObjectsByOffset(commandManager.Library, id, dx, dy, commandManager.CurrentMode);
                }
                else
                    return CommandResponse.UnOperated;

                // CurrentMode.CurrentMode reaches the inner mode of the manager's current mode
                // holder, and its After hook runs only on the permitted path, after the move.
                commandManager.CurrentMode.CurrentMode.After();
                // The value returned by the move is ignored, so Operated only says the call was
                // handed off, not that any object actually moved.
                return CommandResponse.Operated;
            }
            /// <summary>
            /// Builds the replayable form from the command name, the three arguments run through
            /// CommandAnalyzer.Escape, and the StringTable entry returned by gby for a fixed index.
            /// </summary>
            public string GetCommandString(int id, long dx, long dy)
            {
                return "MoveObject" + CommandAnalyzer.Escape(id, dx, dy) + StringTable.gby(2830);
            }
        }

        /// <summary>
        /// Moves an existing object into a group. The cast needs global:: because this nested class
        /// has the same simple name as the global-namespace MoveObjectToGroupCommand the factory
        /// returns; without it the cast would target this wrapper class.
        /// </summary>
        public class MoveObjectToGroupCommand : ISchematicMoveObjectToGroupCommand
        {
            SchematicCommandManager commandManager;
            List<int> supportedModes;
            /// <summary>
            /// Keeps only the parent manager, so EditType, Library and CurrentMode are read fresh
            /// at each call rather than captured at construction.
            /// </summary>
            public MoveObjectToGroupCommand(SchematicCommandManager parent)
            {
                this.commandManager = parent;
                this.supportedModes = new List<int>() { 2 };
            }
            public CommandResponse Exucecute(int id, int groupId)
            {
                if (ApplicationRole.LimitState < ApplicationRole.LimitStateType.ViewerLimit)
                {
                    // Example: id 7 and groupId 3 log MoveObjectToGroup(7,3) as an Edit entry
                    // before the group move runs.
                    var command = "MoveObjectToGroup(" + id.ToString() + "," + groupId.ToString() + ")";
                    commandManager.Library.Catetaker.EntryCommand(command, Data.Memento.CommandEntryType.Edit);
                    (AbstractDetailCommandMode.GetCommandSets()[commandManager.EditType].Create("GroupMove") as global::MoveObjectToGroupCommand).MoveObjectIntoGroup(commandManager.Library, id, groupId, commandManager.CurrentMode);
                }
                else
                    return CommandResponse.UnOperated;

                // As with MoveObject, the mode's After hook runs after the group move; the other
                // commands here return without calling it.
                commandManager.CurrentMode.CurrentMode.After();
                return CommandResponse.Operated;
            }
            public string GetCommandString(int id, int groupId)
            {
                return "MoveObjectToGroup" + CommandAnalyzer.Escape(id, groupId) + StringTable.gby(2892);
            }
        }

        /// <summary>
        /// Starts the move-to-PCB-library operation under the "MoveToPCB" key; this entry point
        /// logs nothing through Catetaker before running it.
        /// </summary>
        public class MovePCBLibraryCommand : ISchematicMovePCBLibraryCommand
        {
            SchematicCommandManager commandManager;
            List<int> supportedModes;
            public MovePCBLibraryCommand(SchematicCommandManager parent)
            {
                this.commandManager = parent;
                this.supportedModes = new List<int>() { 0 };
            }
            /// <summary>
            /// Takes no arguments, so everything the operation needs comes from the manager's
            /// Library and CurrentMode.
            /// </summary>
            public CommandResponse Exucecute()
            {
                if (ApplicationRole.LimitState < ApplicationRole.LimitStateType.ViewerLimit)
                {
                    (AbstractDetailCommandMode.GetCommandSets()[commandManager.EditType].Create("MoveToPCB") as MovePcbLibraryCommand3).ExecuteMovePcbLibrary(commandManager.Library, commandManager.CurrentMode);
                }
                else
                    return CommandResponse.UnOperated;
                return CommandResponse.Operated;
            }
            public string GetCommandString()
            {
                return "MovePCBLibrary";
            }
        }

        /// <summary>
        /// Two entry points share the "MoveSelected" factory key and act on the current selection.
        /// The parameterless one starts the move without logging, while the bool overload logs a
        /// ClipBoard entry and passes isCut on.
        /// </summary>
        public class MoveSelectedObjectsCommand : ISchematicMoveSelectedObjectsCommand
        {
            SchematicCommandManager commandManager;
            List<int> supportedModes;
            public MoveSelectedObjectsCommand(SchematicCommandManager parent)
            {
                this.commandManager = parent;
                this.supportedModes = new List<int>() { 0, 1 };
            }
            public CommandResponse Exucecute()
            {
                if (ApplicationRole.LimitState < ApplicationRole.LimitStateType.ViewerLimit)
                {
                    (AbstractDetailCommandMode.GetCommandSets()[commandManager.EditType].Create("MoveSelected") as MoveObjectsCommand).ExecuteMove(commandManager.Library, commandManager.CurrentMode);
                }
                else
                    return CommandResponse.UnOperated;
                return CommandResponse.Operated;
            }
            public string GetCommandString()
            {
                return "MoveSelectedObjects";
            }

            /// <summary>
            /// isCut is forwarded to a separate ExecuteMove overload, so the cut and plain move
            /// paths diverge inside MoveObjectsCommand, not here.
            /// </summary>
            public CommandResponse Exucecute(bool isCut)
            {
                if (ApplicationRole.LimitState < ApplicationRole.LimitStateType.ViewerLimit)
                {
                    // bool.ToString yields True or False, so a cut logs MoveSelectedObjects(True).
                    var command = "MoveSelectedObjects(" + isCut.ToString() + ")";
                    // This overload records its entry as ClipBoard rather than Edit, matching
                    // Note, ParallelSignalWire and Paste.
                    commandManager.Library.Catetaker.EntryCommand(command, Data.Memento.CommandEntryType.ClipBoard);
                    (AbstractDetailCommandMode.GetCommandSets()[commandManager.EditType].Create("MoveSelected") as MoveObjectsCommand).ExecuteMove(commandManager.Library, isCut, commandManager.CurrentMode);
                }
                else
                    return CommandResponse.UnOperated;
                return CommandResponse.Operated;
            }
            public string GetCommandString(bool isCut)
            {
                return "MoveSelectedObjects" + CommandAnalyzer.Escape(isCut) + StringTable.gby(3024);
            }
        }

        /// <summary>
        /// Opens the net inspector under the "NetInspector" key, cast through global:: because this
        /// wrapper shares the target's simple name.
        /// </summary>
        public class NetInspectorCommand : ISchematicNetInspectorCommand
        {
            SchematicCommandManager commandManager;
            List<int> supportedModes;
            public NetInspectorCommand(SchematicCommandManager parent)
            {
                this.commandManager = parent;
                this.supportedModes = new List<int>() { 0 };
            }
            /// <summary>
            /// There is no LimitState check here, so this also runs at ViewerLimit and returns
            /// Operated unless the call throws.
            /// </summary>
            public CommandResponse Exucecute()
            {
                (AbstractDetailCommandMode.GetCommandSets()[commandManager.EditType].Create("NetInspector") as global::NetInspectorCommand).ExecuteNetInspector(commandManager.Library, commandManager.CurrentMode);
                return CommandResponse.Operated;
            }
            public string GetCommandString()
            {
                return "NetInspector";
            }
        }

        /// <summary>
        /// The parameterless overload lets the factory operation place a note from CurrentMode, and
        /// the ten-argument overload places a fully specified note.
        /// </summary>
        public class NoteCommand : ISchematicNoteCommand
        {
            SchematicCommandManager commandManager;
            List<int> supportedModes;
            public NoteCommand(SchematicCommandManager parent)
            {
                this.commandManager = parent;
                this.supportedModes = new List<int>() { 0, 10 };
            }
            public CommandResponse Exucecute()
            {
                if (ApplicationRole.LimitState < ApplicationRole.LimitStateType.ViewerLimit)
                {
                    (AbstractDetailCommandMode.GetCommandSets()[commandManager.EditType].Create("AddNote") as NoteCommand2).PlaceNote(commandManager.Library, commandManager.CurrentMode);
                }
                else
                    return CommandResponse.UnOperated;
                return CommandResponse.Operated;
            }
            public string GetCommandString()
            {
                return "Note";
            }
            /// <summary>
            /// All ten values pass through unchanged: title, text, font name, size, color, layer
            /// name, and the start and end corners in long coordinates.
            /// </summary>
            public CommandResponse Exucecute(string title, string text, string fontName, long size, uint color, string layer, long startX, long startY, long endX, long endY)
            {
                if (ApplicationRole.LimitState < ApplicationRole.LimitStateType.ViewerLimit)
                {
                    // Example: title T, text X, font F, size 10, color 255, layer L and corners
                    // (0,0) to (100,50) log Note(T,X,F,10,255,L,0,0,100,50).
                    var command = "Note(" + title + "," + text + "," + fontName + "," + size.ToString() + "," + color.ToString() + "," + layer + "," 
                        + startX.ToString() + "," + startY.ToString() + "," + endX.ToString() + "," + endY.ToString() + ")";
                    // Logged as a ClipBoard entry before the note is placed, and both overloads
                    // create the operation with the same "AddNote" key.
                    commandManager.Library.Catetaker.EntryCommand(command, Data.Memento.CommandEntryType.ClipBoard);
                    (AbstractDetailCommandMode.GetCommandSets()[commandManager.EditType].Create("AddNote") as NoteCommand2).PlaceNote(commandManager.Library, title, text, fontName, size, color, layer, startX, startY, endX, endY, commandManager.CurrentMode);
                }
                else
                    return CommandResponse.UnOperated;
                return CommandResponse.Operated;
            }
            public string GetCommandString(string title, string text, string fontName, long size, uint color, string layer, long startX, long startY, long endX, long endY)
            {
                // The escaped argument list keeps the same order as the Exucecute parameters, so
                // replaying it maps each value back to the same slot.
                return "Note" + CommandAnalyzer.Escape(title, text, fontName, size, color, layer, startX, startY, endX, endY) + StringTable.gby(2586);
            }
        }

        /// <summary>
        /// Opens the online BOM view through the "DisplayOnlineBOM" key, cast through global::
        /// because this wrapper shares the target's simple name.
        /// </summary>
        public class OnlineBomCommand : ISchematicOnlineBomCommand
        {
            SchematicCommandManager commandManager;
            List<int> supportedModes;
            public OnlineBomCommand(SchematicCommandManager parent)
            {
                this.commandManager = parent;
                this.supportedModes = new List<int>() { 0 };
            }
            public CommandResponse Exucecute()
            {
                if (ApplicationRole.LimitState < ApplicationRole.LimitStateType.ViewerLimit)
                {
                    (AbstractDetailCommandMode.GetCommandSets()[commandManager.EditType].Create("DisplayOnlineBOM") as global::OnlineBomCommand).ExecuteOnlineBom(commandManager.Library, commandManager.CurrentMode);
                }
                else
                    return CommandResponse.UnOperated;
                return CommandResponse.Operated;
            }
            public string GetCommandString()
            {
                return "OnlineBom";
            }
        }

        /// <summary>
        /// The cast spells out Renrano.Command.Schematic.Operation.OptimizeSignalWireCommand in
        /// full because this nested class has the same simple name.
        /// </summary>
        public class OptimizeSignalWireCommand : ISchematicOptimizeSignalWireCommand
        {
            SchematicCommandManager commandManager;
            List<int> supportedModes;
            public OptimizeSignalWireCommand(SchematicCommandManager parent)
            {
                this.commandManager = parent;
                this.supportedModes = new List<int>() { 0 };
            }
            public CommandResponse Exucecute()
            {
                if (ApplicationRole.LimitState < ApplicationRole.LimitStateType.ViewerLimit)
                {
                    (AbstractDetailCommandMode.GetCommandSets()[commandManager.EditType].Create("OptimizeWire") as global::Renrano.Command.Schematic.Operation.OptimizeSignalWireCommand).ExecuteOptimize(commandManager.Library, commandManager.CurrentMode);
                }
                else
                    return CommandResponse.UnOperated;
                return CommandResponse.Operated;
            }
            public string GetCommandString()
            {
                return "OptimizeSignalWire";
            }
        }

        /// <summary>
        /// Pan has three overloads that all use the "Pan" key and
        /// SelectAndPanCommand.ApplyOperation. They pan by object id, by frame row and column, or
        /// by the rectangle from (startX, startY) to (endX, endY). None checks LimitState or logs a
        /// command, so panning also works in viewer-limited roles.
        /// </summary>
        public class PanCommand : ISchematicPanCommand
        {
            SchematicCommandManager commandManager;
            List<int> supportedModes;
            public PanCommand(SchematicCommandManager parent)
            {
                this.commandManager = parent;
                this.supportedModes = new List<int>() { 1, 2, 4 };
            }
            /// <summary>
            /// Panning by id hands the id straight to ApplyOperation with no lookup or range check
            /// here.
            /// </summary>
            public CommandResponse Exucecute(int id)
            {
                (AbstractDetailCommandMode.GetCommandSets()[commandManager.EditType].Create("Pan") as SelectAndPanCommand).ApplyOperation(commandManager.Library, id, commandManager.CurrentMode);
                return CommandResponse.Operated;
            }
            public string GetCommandString(int id)
            {
                return "Pan" + CommandAnalyzer.Escape(id) + StringTable.gby(2733);
            }
            /// <summary>
            /// Row and column arrive as strings and are passed to ApplyOperation without parsing or
            /// validation.
            /// </summary>
            public CommandResponse Exucecute(string frameRow, string frameColumn)
            {
                (AbstractDetailCommandMode.GetCommandSets()[commandManager.EditType].Create("Pan") as SelectAndPanCommand).ApplyOperation(commandManager.Library, frameRow, frameColumn, commandManager.CurrentMode);
                return CommandResponse.Operated;
            }
            public string GetCommandString(string frameRow, string frameColumn)
            {
                return "Pan" + CommandAnalyzer.Escape(frameRow, frameColumn) + StringTable.gby(2742);
            }
            public CommandResponse Exucecute(long startX, long startY, long endX, long endY)
            {
                (AbstractDetailCommandMode.GetCommandSets()[commandManager.EditType].Create("Pan") as SelectAndPanCommand).ApplyOperation(commandManager.Library, startX, startY, endX, endY, commandManager.CurrentMode);
                return CommandResponse.Operated;
            }
            public string GetCommandString(long startX, long startY, long endX, long endY)
            {
                return "Pan" + CommandAnalyzer.Escape(startX, startY, endX, endY) + StringTable.gby(2747);
            }
        }

        /// <summary>
        /// Fits the view to one object by id through FitToObjectCommand, registered under
        /// "PanWide"; like Pan it has no role check and logs nothing.
        /// </summary>
        public class PanWideCommand : ISchematicPanWideCommand
        {
            SchematicCommandManager commandManager;
            List<int> supportedModes;
            public PanWideCommand(SchematicCommandManager parent)
            {
                this.commandManager = parent;
                this.supportedModes = new List<int>() { 1 };
            }
            public CommandResponse Exucecute(int id)
            {
                (AbstractDetailCommandMode.GetCommandSets()[commandManager.EditType].Create("PanWide") as FitToObjectCommand).ExecuteFitToObject(commandManager.Library, id, commandManager.CurrentMode);
                return CommandResponse.Operated;
            }
            public string GetCommandString(int id)
            {
                return "PanWide" + CommandAnalyzer.Escape(id) + StringTable.gby(2708);
            }
        }

        /// <summary>
        /// The parameterless overload switches into parallel-wire mode, while the four-argument
        /// overload logs a ClipBoard entry and creates the wire directly with the given line style.
        /// </summary>
        public class ParallelSignalWireCommand : ISchematicParallelSignalWireCommand
        {
            SchematicCommandManager commandManager;
            List<int> supportedModes;
            public ParallelSignalWireCommand(SchematicCommandManager parent)
            {
                this.commandManager = parent;
                this.supportedModes = new List<int>() { 0, 4 };
            }
            public CommandResponse Exucecute()
            {
                if (ApplicationRole.LimitState < ApplicationRole.LimitStateType.ViewerLimit)
                {
                    (AbstractDetailCommandMode.GetCommandSets()[commandManager.EditType].Create("ParallelWire") as ParallelSignalWireCommand2).ApplyParallelSignalWireMode(commandManager.Library, commandManager.CurrentMode);
                }
                else
                    return CommandResponse.UnOperated;
                return CommandResponse.Operated;
            }
            public string GetCommandString()
            {
                return "ParallelSignalWire";
            }
            public CommandResponse Exucecute(LineType lineType, uint lineColor, long thickness, LineBrokenType lineBrokenType)
            {
                if (ApplicationRole.LimitState < ApplicationRole.LimitStateType.ViewerLimit)
                {
                    // lineType and lineBrokenType use ?. so a null leaves an empty field; null,
                    // 255, 10, null logs ParallelSignalWire(,255,10,).
                    var command = "ParallelSignalWire(" + lineType?.ToString() + "," + lineColor.ToString() + "," + thickness.ToString() + "," + lineBrokenType?.ToString() + ")";
                    commandManager.Library.Catetaker.EntryCommand(command, Data.Memento.CommandEntryType.ClipBoard);
                    (AbstractDetailCommandMode.GetCommandSets()[commandManager.EditType].Create("ParallelWire") as ParallelSignalWireCommand2).CreateParallelSignalWire(commandManager.Library, lineType, lineColor, thickness, lineBrokenType, commandManager.CurrentMode);
                }
                else
                    return CommandResponse.UnOperated;
                return CommandResponse.Operated;
            }
            public string GetCommandString(LineType lineType, uint lineColor, long thickness, LineBrokenType lineBrokenType)
            {
                // Escapes the same four values in the same order as the logged form, with the
                // style objects handed to CommandAnalyzer.Escape as they are.
                return "InputSignal" + CommandAnalyzer.Escape(lineType, lineColor, thickness, lineBrokenType) + StringTable.gby(2367);
            }
        }

        /// <summary>
        /// Pastes through PasteCommand3.ApplySnapAndRefresh under the "Paste" key.
        /// </summary>
        public class PasteCommand : ISchematicPasteCommand
        {
            SchematicCommandManager commandManager;
            List<int> supportedModes;
            public PasteCommand(SchematicCommandManager parent)
            {
                this.commandManager = parent;
                this.supportedModes = new List<int>() { 0 };
            }
            public CommandResponse Exucecute()
            {
                if (ApplicationRole.LimitState < ApplicationRole.LimitStateType.ViewerLimit)
                {
                    // The logged text is the bare word Paste with no arguments, recorded as a
                    // ClipBoard entry before the operation runs.
                    var command = "Paste";
                    commandManager.Library.Catetaker.EntryCommand(command, Data.Memento.CommandEntryType.ClipBoard);
                    (AbstractDetailCommandMode.GetCommandSets()[commandManager.EditType].Create("Paste") as PasteCommand3).ApplySnapAndRefresh(commandManager.Library, commandManager.CurrentMode);
                }
                else
                    return CommandResponse.UnOperated;
                return CommandResponse.Operated;
            }
            public string GetCommandString()
            {
                return "Paste";
            }
        }

        /// <summary>
        /// Creates a PCB image through CreatePcbImageCommand2 under the "InputPCB" key; nothing is
        /// logged here.
        /// </summary>
        public class PCBImageCommand : ISchematicPCBImageCommand
        {
            SchematicCommandManager commandManager;
            List<int> supportedModes;
            public PCBImageCommand(SchematicCommandManager parent)
            {
                this.commandManager = parent;
                this.supportedModes = new List<int>() { 0 };
            }
            public CommandResponse Exucecute()
            {
                if (ApplicationRole.LimitState < ApplicationRole.LimitStateType.ViewerLimit)
                {
                    (AbstractDetailCommandMode.GetCommandSets()[commandManager.EditType].Create("InputPCB") as CreatePcbImageCommand2).ExecuteCreatePcbImage(commandManager.Library, commandManager.CurrentMode);
                }
                else
                    return CommandResponse.UnOperated;
                return CommandResponse.Operated;
            }
            public string GetCommandString()
            {
                return "PCBImage";
            }
        }

        /// <summary>
        /// Pin placement offers three levels of detail. The parameterless overload opens the
        /// placement dialog, and the eight-argument overload commits one pin with its name, number,
        /// visibility flags, electric type and connection-check flag. The twelve-argument overload
        /// adds index, offset and increment for a sized placement. None of the three logs through
        /// Catetaker.
        /// </summary>
        public class PinCommand : ISchematicPinCommand
        {
            SchematicCommandManager commandManager;
            List<int> supportedModes;
            public PinCommand(SchematicCommandManager parent)
            {
                this.commandManager = parent;
                this.supportedModes = new List<int>() { 0, 8, 12 };
            }
            public CommandResponse Exucecute()
            {
                if (ApplicationRole.LimitState < ApplicationRole.LimitStateType.ViewerLimit)
                {
                    (AbstractDetailCommandMode.GetCommandSets()[commandManager.EditType].Create("IOPin") as PlacePinCommand).OpenPlacePinDialog(commandManager.Library, commandManager.CurrentMode);
                }
                else
                    return CommandResponse.UnOperated;
                return CommandResponse.Operated;
            }
            public string GetCommandString()
            {
                return "Pin";
            }
            /// <summary>
            /// Every value is forwarded to CommitPlacePin as given; null or empty strings are not
            /// checked here.
            /// </summary>
            public CommandResponse Exucecute(string path, string libraryName, string pinName, bool pinNameVisible, string PinNo, bool PinNoVisible, ElectricType electricType, bool isNoneCheckConnection)
            {
                if (ApplicationRole.LimitState < ApplicationRole.LimitStateType.ViewerLimit)
                {
                    (AbstractDetailCommandMode.GetCommandSets()[commandManager.EditType].Create("IOPin") as PlacePinCommand).CommitPlacePin(commandManager.Library, path, libraryName, pinName, pinNameVisible, PinNo, PinNoVisible, electricType, isNoneCheckConnection, commandManager.CurrentMode);
                }
                else
                    return CommandResponse.UnOperated;
                return CommandResponse.Operated;
            }
            public string GetCommandString(string path, string libraryName, string pinName, bool pinNameVisible, string PinNo, bool PinNoVisible, ElectricType electricType, bool isNoneCheckConnection)
            {
                return "AddComponent" + CommandAnalyzer.Escape(path, libraryName, pinName, pinNameVisible, PinNo, PinNoVisible, electricType, isNoneCheckConnection) + StringTable.gby(2420);
            }
            /// <summary>
            /// index, dx, dy and increment go straight to CommitSizedPlacePin with no checking
            /// here, so zero or negative values reach it unchanged.
            /// </summary>
            public CommandResponse Exucecute(string path, string libraryName, string pinName, bool pinNameVisible, string PinNo, bool PinNoVisible, ElectricType electricType, bool isNoneCheckConnection, int index, long dx, long dy, int increment)
            {
                if (ApplicationRole.LimitState < ApplicationRole.LimitStateType.ViewerLimit)
                {
                    (AbstractDetailCommandMode.GetCommandSets()[commandManager.EditType].Create("IOPin") as PlacePinCommand).CommitSizedPlacePin(commandManager.Library, path, libraryName, pinName, pinNameVisible, PinNo, PinNoVisible, electricType, isNoneCheckConnection, index, dx, dy, increment, commandManager.CurrentMode);
                }
                else
                    return CommandResponse.UnOperated;
                return CommandResponse.Operated;
            }
            public string GetCommandString(string path, string libraryName, string pinName, bool pinNameVisible, string PinNo, bool PinNoVisible, ElectricType electricType, bool isNoneCheckConnection, int index, long dx, long dy, int increment)
            {
                return "InputPin" + CommandAnalyzer.Escape(path, libraryName, pinName, pinNameVisible, PinNo, PinNoVisible, electricType, isNoneCheckConnection, index, dx, dy, increment) + StringTable.gby(2425);
            }
        }

        /// <summary>
        /// Opens the pin list through the global-namespace PinListCommand under the "InputPinList"
        /// key; global:: keeps the cast from binding to this wrapper.
        /// </summary>
        public class PinListCommand : ISchematicPinListCommand
        {
            SchematicCommandManager commandManager;
            List<int> supportedModes;
            public PinListCommand(SchematicCommandManager parent)
            {
                this.commandManager = parent;
                this.supportedModes = new List<int>() { 0 };
            }
            public CommandResponse Exucecute()
            {
                if (ApplicationRole.LimitState < ApplicationRole.LimitStateType.ViewerLimit)
                {
                    (AbstractDetailCommandMode.GetCommandSets()[commandManager.EditType].Create("InputPinList") as global::PinListCommand).ExecuteOpenPinList(commandManager.Library, commandManager.CurrentMode);
                }
                else
                    return CommandResponse.UnOperated;
                return CommandResponse.Operated;
            }
            public string GetCommandString()
            {
                return "PinList";
            }
        }

        public partial class PolygonCommand : ISchematicPolygonCommand
        {
            SchematicCommandManager commandManager;
            List<int> supportedModes;
            public PolygonCommand(SchematicCommandManager parent)
            {
                this.commandManager = parent;
                this.supportedModes = new List<int>() { 0, 6 };
            }
            /// <summary>
            /// The "Graphic" key yields PolygonCommand3, whose EnterPolygonMode starts polygon
            /// input for the current mode; viewer-limited roles get UnOperated.
            /// </summary>
            public CommandResponse Exucecute()
            {
                if (ApplicationRole.LimitState < ApplicationRole.LimitStateType.ViewerLimit)
                {
                    (AbstractDetailCommandMode.GetCommandSets()[commandManager.EditType].Create("Graphic") as PolygonCommand3).EnterPolygonMode(commandManager.Library, commandManager.CurrentMode);
                }
                else
                    return CommandResponse.UnOperated;
                return CommandResponse.Operated;
            }
            public string GetCommandString()
            {
                return "Polygon";
            }
        }
        #endregion
    }
}
