/*
 * Wraps schematic editor actions (popup on middle button press and release, horizontal and
 * vertical mirroring, mouse move and wheel, and one-step moves) as small command objects that each
 * hold the owning SchematicCommandManager. Exucecute first compares ApplicationRole.LimitState
 * with ViewerLimit and returns UnOperated at or above it, except in the mouse move and wheel
 * commands. Otherwise it takes the command set for the manager's current EditType, fetches a
 * worker by a StringTable key, casts it and calls it with Library and CurrentMode. Some commands
 * first log their text to Library.Catetaker. GetCommandString gives each call's parenthesised text
 * form.
 */
using System.Collections.Generic;
using Renrano.Command.Schematic.DetailCommandMode;
using Renrano.Data.Interface;
using Renrano.Interface.Command;
using Renrano.Utility.Command;
using Renrano.Utility.Const;
using Renrano.Utility.Type;

namespace Renrano.Command.Schematic
{
    public partial class SchematicCommands : ISchematicCommands, ISchematicCommandsExpansion
    {
        #region 切替え操作(Operational Mode)

        /// <summary>
        /// Forwards an operation key to its worker; the same key appears, escaped, in the text form
        /// returned by GetCommandString.
        /// </summary>
        public class LinkDrariZoComCommand : ISchematicLinkDrariZoComCommand
        {
            private SchematicCommandManager commandManager;
            private List<int> linkCodes;
            /// <summary>
            /// Only stores the manager; EditType, Library and CurrentMode are read from it on every
            /// call, so a change of edit type after construction is seen by the next Exucecute.
            /// </summary>
            public LinkDrariZoComCommand(SchematicCommandManager parent)
            {
                commandManager = parent;
                linkCodes = new List<int>() { 1 };
            }
            /// <summary>
            /// The worker comes from the command set of the current EditType. global:: is needed
            /// because inside SchematicCommands the bare name would resolve to this nested class
            /// rather than the top-level worker type of the same name. If the command found under
            /// the key is not of that type, the as cast yields null and the member call throws
            /// NullReferenceException.
            /// </summary>
            public CommandResponse Exucecute(string operationKey)
            {
                // Because the test is >=, ViewerLimit and any limit state ranked above it are
                // refused; nothing is looked up or run in that case.
                if (ApplicationRole.LimitState >= ApplicationRole.LimitStateType.ViewerLimit)
                {
                    return CommandResponse.UnOperated;
                }
                (AbstractDetailCommandMode.GetCommandSets()[commandManager.EditType].GetCommand(StringTable.GetString(166)) as global::LinkDrariZoComCommand).ExecuteLinkDrariZoCom(commandManager.Library, operationKey, commandManager.CurrentMode);
                // Operated only means the worker call returned; no result from the worker is
                // inspected.
                return CommandResponse.Operated;
            }
            public string GetCommandString(string operationKey)
            {
                // Example: for key k the text is "(LinkDrariZoCom" followed by
                // CommandAnalyzer.Escape(k) and ")"; no separator is added here, so any spacing
                // before the key comes from Escape.
                return ("(LinkDrariZoCom" + CommandAnalyzer.Escape(operationKey) + ")");
            }
        }

        /// <summary>
        /// Press half of the middle-button pair: it forwards to ShowPopupAtCursor on a
        /// ShowPopupMenuCommand, passing no coordinates.
        /// </summary>
        public class MiddleMouseDownCommand : ISchematicMiddleMouseDownCommand
        {
            private SchematicCommandManager commandManager;
            private List<int> middleDownCodes;
            public MiddleMouseDownCommand(SchematicCommandManager parent)
            {
                commandManager = parent;
                middleDownCodes = new List<int>() { 0 };
            }
            /// <summary>
            /// Same guard, lookup and cast pattern as the other editing commands, with
            /// ShowPopupMenuCommand as the cast target.
            /// </summary>
            public CommandResponse Exucecute()
            {
                if (ApplicationRole.LimitState >= ApplicationRole.LimitStateType.ViewerLimit)
                {
                    return CommandResponse.UnOperated;
                }
                (AbstractDetailCommandMode.GetCommandSets()[commandManager.EditType].GetCommand(StringTable.GetString(187)) as ShowPopupMenuCommand).ShowPopupAtCursor(commandManager.Library, commandManager.CurrentMode);
                return CommandResponse.Operated;
            }
            public string GetCommandString()
            {
                // Fixed text, since this call has no arguments to escape.
                return "(MiddleMouseDown)";
            }
        }

        /// <summary>
        /// Release half of the middle-button pair, forwarding to HidePopup on a
        /// HidePopupMenuCommand.
        /// </summary>
        public class MiddleMouseUpCommand : ISchematicMiddleMouseUpCommand
        {
            private SchematicCommandManager commandManager;
            private List<int> middleUpCodes;
            public MiddleMouseUpCommand(SchematicCommandManager parent)
            {
                commandManager = parent;
                middleUpCodes = new List<int>() { 0 };
            }
            /// <summary>
            /// The release is guarded by the same limit check as the press, so in a viewer-limited
            /// state both are refused alike.
            /// </summary>
            public CommandResponse Exucecute()
            {
                if (ApplicationRole.LimitState >= ApplicationRole.LimitStateType.ViewerLimit)
                {
                    return CommandResponse.UnOperated;
                }
                (AbstractDetailCommandMode.GetCommandSets()[commandManager.EditType].GetCommand(StringTable.GetString(229)) as HidePopupMenuCommand).HidePopup(commandManager.Library, commandManager.CurrentMode);
                return CommandResponse.Operated;
            }
            public string GetCommandString()
            {
                return "(MiddleMouseUp)";
            }
        }

        /// <summary>
        /// Two overloads. Without arguments it calls MirrorAtAnchor; with a point it calls
        /// MirrorObjectsAt. Each overload looks up its own StringTable key, yet both cast the
        /// result to MirrorObjectsCommand, so both keys must map to that type.
        /// </summary>
        public class MirrorCreatingObjectsCommand : ISchematicMirrorCreatingObjectsCommand
        {
            private SchematicCommandManager commandManager;
            private List<int> mirrorCreatingCodes;
            public MirrorCreatingObjectsCommand(SchematicCommandManager parent)
            {
                commandManager = parent;
                mirrorCreatingCodes = new List<int>() { 0, 2 };
            }
            /// <summary>
            /// No history entry is written and After is not called; the worker alone decides what
            /// changes.
            /// </summary>
            public CommandResponse Exucecute()
            {
                if (ApplicationRole.LimitState >= ApplicationRole.LimitStateType.ViewerLimit)
                {
                    return CommandResponse.UnOperated;
                }
                (AbstractDetailCommandMode.GetCommandSets()[commandManager.EditType].GetCommand(StringTable.GetString(251)) as MirrorObjectsCommand).MirrorAtAnchor(commandManager.Library, commandManager.CurrentMode);
                return CommandResponse.Operated;
            }
            public string GetCommandString()
            {
                return "(MirrorCreatingObjects)";
            }
            /// <summary>
            /// pointX and pointY go to the worker unchanged as long values; no range check is made
            /// here.
            /// </summary>
            public CommandResponse Exucecute(long pointX, long pointY)
            {
                if (ApplicationRole.LimitState >= ApplicationRole.LimitStateType.ViewerLimit)
                {
                    return CommandResponse.UnOperated;
                }
                (AbstractDetailCommandMode.GetCommandSets()[commandManager.EditType].GetCommand(StringTable.GetString(3881)) as MirrorObjectsCommand).MirrorObjectsAt(commandManager.Library, pointX, pointY, commandManager.CurrentMode);
                return CommandResponse.Operated;
            }
            public string GetCommandString(long pointX, long pointY)
            {
                // Example: for (10, 20) the text is "(MirrorCreatingObjects" +
                // CommandAnalyzer.Escape(10, 20) + ")"; the no-argument overload returns the bare
                // name in parentheses.
                return ("(MirrorCreatingObjects" + CommandAnalyzer.Escape(pointX, pointY) + ")");
            }
        }

        /// <summary>
        /// Its worker is the top-level MirrorCreatingObjectsAutoFitOffCommand, reached through
        /// global:: because this nested class has the same name. The no-argument call maps to
        /// MirrorAtCenter and the point call to MirrorObjectsAtPoint.
        /// </summary>
        public class MirrorCreatingObjectsAutoFitOffCommand : ISchematicMirrorCreatingObjectsAutoFitOffCommand
        {
            private SchematicCommandManager commandManager;
            private List<int> mirrorCreatingAutoFitOffCodes;
            public MirrorCreatingObjectsAutoFitOffCommand(SchematicCommandManager parent)
            {
                commandManager = parent;
                mirrorCreatingAutoFitOffCodes = new List<int>() { 0, 2 };
            }
            /// <summary>
            /// In a viewer-limited state this returns before the lookup, so the worker is never
            /// fetched.
            /// </summary>
            public CommandResponse Exucecute()
            {
                if (ApplicationRole.LimitState >= ApplicationRole.LimitStateType.ViewerLimit)
                {
                    return CommandResponse.UnOperated;
                }
                (AbstractDetailCommandMode.GetCommandSets()[commandManager.EditType].GetCommand(StringTable.GetString(3870)) as global::MirrorCreatingObjectsAutoFitOffCommand).MirrorAtCenter(commandManager.Library, commandManager.CurrentMode);
                return CommandResponse.Operated;
            }
            public string GetCommandString()
            {
                return "(MirrorCreatingObjectsAutoFitOff)";
            }
            /// <summary>
            /// Coordinates are forwarded unchanged together with Library and CurrentMode; the key
            /// differs from the no-argument overload's key.
            /// </summary>
            public CommandResponse Exucecute(long pointX, long pointY)
            {
                if (ApplicationRole.LimitState >= ApplicationRole.LimitStateType.ViewerLimit)
                {
                    return CommandResponse.UnOperated;
                }
                (AbstractDetailCommandMode.GetCommandSets()[commandManager.EditType].GetCommand(StringTable.GetString(3928)) as global::MirrorCreatingObjectsAutoFitOffCommand).MirrorObjectsAtPoint(commandManager.Library, pointX, pointY, commandManager.CurrentMode);
                return CommandResponse.Operated;
            }
            public string GetCommandString(long pointX, long pointY)
            {
                return ("(MirrorCreatingObjectsAutoFitOff" + CommandAnalyzer.Escape(pointX, pointY) + ")");
            }
        }

        /// <summary>
        /// The worker type here is MirrorCreatingObjectsVerticalCommand2, not the top-level
        /// MirrorCreatingObjectsVerticalCommand used by the AutoFitOff variant below; swapping the
        /// casts would call the other worker.
        /// </summary>
        public class MirrorCreatingObjectsVerticalCommand : ISchematicMirrorCreatingObjectsVerticalCommand
        {
            private SchematicCommandManager commandManager;
            private List<int> mirrorCreatingVerticalCodes;
            public MirrorCreatingObjectsVerticalCommand(SchematicCommandManager parent)
            {
                commandManager = parent;
                mirrorCreatingVerticalCodes = new List<int>() { 0, 2 };
            }
            /// <summary>
            /// Calls MirrorVerticalAtDefaultPoint; no point is supplied, so the worker's default is
            /// used.
            /// </summary>
            public CommandResponse Exucecute()
            {
                if (ApplicationRole.LimitState >= ApplicationRole.LimitStateType.ViewerLimit)
                {
                    return CommandResponse.UnOperated;
                }
                (AbstractDetailCommandMode.GetCommandSets()[commandManager.EditType].GetCommand(StringTable.GetString(4069)) as MirrorCreatingObjectsVerticalCommand2).MirrorVerticalAtDefaultPoint(commandManager.Library, commandManager.CurrentMode);
                return CommandResponse.Operated;
            }
            public string GetCommandString()
            {
                return "(MirrorCreatingObjectsVertical)";
            }
            /// <summary>
            /// Calls MirrorVerticalAtPoint with the given coordinates, looked up under a key of its
            /// own.
            /// </summary>
            public CommandResponse Exucecute(long pointX, long pointY)
            {
                if (ApplicationRole.LimitState >= ApplicationRole.LimitStateType.ViewerLimit)
                {
                    return CommandResponse.UnOperated;
                }
                (AbstractDetailCommandMode.GetCommandSets()[commandManager.EditType].GetCommand(StringTable.GetString(4059)) as MirrorCreatingObjectsVerticalCommand2).MirrorVerticalAtPoint(commandManager.Library, pointX, pointY, commandManager.CurrentMode);
                return CommandResponse.Operated;
            }
            public string GetCommandString(long pointX, long pointY)
            {
                return ("(MirrorCreatingObjectsVertical" + CommandAnalyzer.Escape(pointX, pointY) + ")");
            }
        }

        /// <summary>
        /// Uses the top-level MirrorCreatingObjectsVerticalCommand, calling ExecuteMirrorAtCenter
        /// without arguments or ExecuteMirrorAtPoint with a point.
        /// </summary>
        public class MirrorCreatingObjectsVerticalAutoFitOffCommand : ISchematicMirrorCreatingObjectsVerticalAutoFitOffCommand
        {
            private SchematicCommandManager commandManager;
            private List<int> mirrorCreatingVerticalAutoFitOffCodes;
            public MirrorCreatingObjectsVerticalAutoFitOffCommand(SchematicCommandManager parent)
            {
                commandManager = parent;
                mirrorCreatingVerticalAutoFitOffCodes = new List<int>() { 0, 2 };
            }
            /// <summary>
            /// No history entry, in line with the other creating-object mirrors.
            /// </summary>
            public CommandResponse Exucecute()
            {
                if (ApplicationRole.LimitState >= ApplicationRole.LimitStateType.ViewerLimit)
                {
                    return CommandResponse.UnOperated;
                }
                (AbstractDetailCommandMode.GetCommandSets()[commandManager.EditType].GetCommand(StringTable.GetString(3608)) as global::MirrorCreatingObjectsVerticalCommand).ExecuteMirrorAtCenter(commandManager.Library, commandManager.CurrentMode);
                return CommandResponse.Operated;
            }
            public string GetCommandString()
            {
                return "(MirrorCreatingObjectsVerticalAutoFitOff)";
            }
            public CommandResponse Exucecute(long pointX, long pointY)
            {
                if (ApplicationRole.LimitState >= ApplicationRole.LimitStateType.ViewerLimit)
                {
                    return CommandResponse.UnOperated;
                }
                (AbstractDetailCommandMode.GetCommandSets()[commandManager.EditType].GetCommand(StringTable.GetString(3754)) as global::MirrorCreatingObjectsVerticalCommand).ExecuteMirrorAtPoint(commandManager.Library, pointX, pointY, commandManager.CurrentMode);
                return CommandResponse.Operated;
            }
            public string GetCommandString(long pointX, long pointY)
            {
                return ("(MirrorCreatingObjectsVerticalAutoFitOff" + CommandAnalyzer.Escape(pointX, pointY) + ")");
            }
        }

        /// <summary>
        /// Unlike the creating-object mirrors, this command records itself in the history and
        /// finishes by calling After on the current mode.
        /// </summary>
        public class MirrorObjectCommand : ISchematicMirrorObjectCommand
        {
            private SchematicCommandManager commandManager;
            private List<int> mirrorObjectCodes;
            public MirrorObjectCommand(SchematicCommandManager parent)
            {
                commandManager = parent;
                mirrorObjectCodes = new List<int>() { 3 };
            }
            /// <summary>
            /// Steps run in the order record, mirror, After. The entry is written before the worker
            /// runs, so it remains even if the worker throws, and After is reached only when the
            /// worker returns normally.
            /// </summary>
            public CommandResponse Exucecute(int id, long pointX, long pointY)
            {
                if (ApplicationRole.LimitState >= ApplicationRole.LimitStateType.ViewerLimit)
                {
                    return CommandResponse.UnOperated;
                }
                {
                    // Built by plain concatenation, not CommandAnalyzer.Escape. Example: id 7,
                    // pointX 100, pointY -40 gives "(MirrorObject7 100 -40)", with no space
                    // between the name and the id.
                    string commandOperations = "(MirrorObject" + id.ToString() + " " + pointX.ToString() + " " + pointY.ToString() + ")";
                    // Tagged Input, whereas the selection mirrors and one-step moves below use
                    // KeyInput.
                    commandManager.Library.Catetaker.EntryCommand(commandOperations, Renrano.Data.Memento.CommandEntryType.Input);
                    (AbstractDetailCommandMode.GetCommandSets()[commandManager.EditType].GetCommand(StringTable.GetString(3793)) as global::MirrorObjectCommand).MirrorObject(commandManager.Library, id, pointX, pointY, commandManager.CurrentMode);
                }
                // After is called on the CurrentMode property of the manager's CurrentMode, once
                // the mirror has been applied.
                commandManager.CurrentMode.CurrentMode.After();
                return CommandResponse.Operated;
            }

            public string GetCommandString(int id, long pointX, long pointY)
            {
                // This text goes through CommandAnalyzer.Escape and so can differ from the string
                // recorded in Exucecute.
                return ("(MirrorObject" + CommandAnalyzer.Escape(id, pointX, pointY) + ")");
            }
        }

        /// <summary>
        /// Records a KeyInput entry, then mirrors the current selection through
        /// MirrorSelectedObjectsCommand2. It takes no coordinates and does not call After.
        /// </summary>
        public class MirrorSelectedObjectsCommand : ISchematicMirrorSelectedObjectsCommand
        {
            private SchematicCommandManager commandManager;
            private List<int> mirrorSelectedCodes;
            public MirrorSelectedObjectsCommand(SchematicCommandManager parent)
            {
                commandManager = parent;
                mirrorSelectedCodes = new List<int>() { 0 };
            }
            public CommandResponse Exucecute()
            {
                if (ApplicationRole.LimitState >= ApplicationRole.LimitStateType.ViewerLimit)
                {
                    return CommandResponse.UnOperated;
                }
                {
                    // With no arguments, the recorded text is the same literal that
                    // GetCommandString returns.
                    string commandOperations = "(MirrorSelectedObjects)";
                    commandManager.Library.Catetaker.EntryCommand(commandOperations, Renrano.Data.Memento.CommandEntryType.KeyInput);
                    (AbstractDetailCommandMode.GetCommandSets()[commandManager.EditType].GetCommand(StringTable.GetString(3380)) as MirrorSelectedObjectsCommand2).MirrorSelectedObjects(commandManager.Library, commandManager.CurrentMode);
                }
                return CommandResponse.Operated;
            }
            public string GetCommandString()
            {
                return "(MirrorSelectedObjects)";
            }
        }

        /// <summary>
        /// Calls ExecuteMirrorSelected on the top-level MirrorSelectedObjectsCommand without
        /// writing a history entry, unlike MirrorSelectedObjectsCommand above.
        /// </summary>
        public class MirrorSelectedObjectsAutoFitOffCommand : ISchematicMirrorSelectedObjectsAutoFitOffCommand
        {
            private SchematicCommandManager commandManager;
            private List<int> mirrorSelectedAutoFitOffCodes;
            public MirrorSelectedObjectsAutoFitOffCommand(SchematicCommandManager parent)
            {
                commandManager = parent;
                mirrorSelectedAutoFitOffCodes = new List<int>() { 0 };
            }
            public CommandResponse Exucecute()
            {
                if (ApplicationRole.LimitState >= ApplicationRole.LimitStateType.ViewerLimit)
                {
                    return CommandResponse.UnOperated;
                }
                (AbstractDetailCommandMode.GetCommandSets()[commandManager.EditType].GetCommand(StringTable.GetString(3354)) as global::MirrorSelectedObjectsCommand).ExecuteMirrorSelected(commandManager.Library, commandManager.CurrentMode);
                return CommandResponse.Operated;
            }
            public string GetCommandString()
            {
                return "(MirrorSelectedObjectsAutoFitOff)";
            }
        }

        /// <summary>
        /// Records a KeyInput entry, then calls MirrorSelectedObjectsVertical on
        /// MirrorSelectedObjectsVerticalCommand2.
        /// </summary>
        public class MirrorSelectedObjectsVerticalCommand : ISchematicMirrorSelectedObjectsVerticalCommand
        {
            private SchematicCommandManager commandManager;
            private List<int> mirrorSelectedVerticalCodes;
            public MirrorSelectedObjectsVerticalCommand(SchematicCommandManager parent)
            {
                commandManager = parent;
                mirrorSelectedVerticalCodes = new List<int>() { 0 };
            }
            public CommandResponse Exucecute()
            {
                if (ApplicationRole.LimitState >= ApplicationRole.LimitStateType.ViewerLimit)
                {
                    return CommandResponse.UnOperated;
                }
                {
                    // The entry goes in before the worker runs; a viewer-limited call returns
                    // earlier and records nothing.
                    string commandOperations = "(MirrorSelectedObjectsVertical)";
                    commandManager.Library.Catetaker.EntryCommand(commandOperations, Renrano.Data.Memento.CommandEntryType.KeyInput);
                    (AbstractDetailCommandMode.GetCommandSets()[commandManager.EditType].GetCommand(StringTable.GetString(3492)) as MirrorSelectedObjectsVerticalCommand2).MirrorSelectedObjectsVertical(commandManager.Library, commandManager.CurrentMode);
                }
                return CommandResponse.Operated;
            }
            public string GetCommandString()
            {
                return "(MirrorSelectedObjectsVertical)";
            }
        }

        /// <summary>
        /// No history entry; it forwards to ExecuteMirrorSelectedVertical on the top-level
        /// MirrorSelectedObjectsVerticalCommand.
        /// </summary>
        public class MirrorSelectedObjectsVerticalAutoFitOffCommand : ISchematicMirrorSelectedObjectsVerticalAutoFitOffCommand
        {
            private SchematicCommandManager commandManager;
            private List<int> mirrorSelectedVerticalAutoFitOffCodes;
            public MirrorSelectedObjectsVerticalAutoFitOffCommand(SchematicCommandManager parent)
            {
                commandManager = parent;
                mirrorSelectedVerticalAutoFitOffCodes = new List<int>() { 0 };
            }
            public CommandResponse Exucecute()
            {
                if (ApplicationRole.LimitState >= ApplicationRole.LimitStateType.ViewerLimit)
                {
                    return CommandResponse.UnOperated;
                }
                (AbstractDetailCommandMode.GetCommandSets()[commandManager.EditType].GetCommand(StringTable.GetString(3482)) as global::MirrorSelectedObjectsVerticalCommand).ExecuteMirrorSelectedVertical(commandManager.Library, commandManager.CurrentMode);
                return CommandResponse.Operated;
            }
            public string GetCommandString()
            {
                return "(MirrorSelectedObjectsVerticalAutoFitOff)";
            }
        }

        /// <summary>
        /// Vertical counterpart of MirrorObjectCommand, with the same record, mirror, After order
        /// and Input tagging.
        /// </summary>
        public class MirrorVerticalObjectCommand : ISchematicMirrorVerticalObjectCommand
        {
            private SchematicCommandManager commandManager;
            private List<int> mirrorVerticalObjectCodes;
            public MirrorVerticalObjectCommand(SchematicCommandManager parent)
            {
                commandManager = parent;
                mirrorVerticalObjectCodes = new List<int>() { 3 };
            }
            public CommandResponse Exucecute(int id, long pointX, long pointY)
            {
                if (ApplicationRole.LimitState >= ApplicationRole.LimitStateType.ViewerLimit)
                {
                    return CommandResponse.UnOperated;
                }
                {
                    // Example: id 3 and point (0, 50) record "(MirrorVerticalObject3 0 50)".
                    string commandOperations = "(MirrorVerticalObject" + id.ToString() + " " + pointX.ToString() + " " + pointY.ToString() + ")";
                    commandManager.Library.Catetaker.EntryCommand(commandOperations, Renrano.Data.Memento.CommandEntryType.Input);
                    (AbstractDetailCommandMode.GetCommandSets()[commandManager.EditType].GetCommand(StringTable.GetString(3086)) as global::MirrorVerticalObjectCommand).MirrorVerticalObject(commandManager.Library, id, pointX, pointY, commandManager.CurrentMode);
                }
                // Reached only on the success path; a viewer-limited call returns before both the
                // entry and After.
                commandManager.CurrentMode.CurrentMode.After();
                return CommandResponse.Operated;
            }
            public string GetCommandString(int id, long pointX, long pointY)
            {
                return ("(MirrorVerticalObject" + CommandAnalyzer.Escape(id, pointX, pointY) + ")");
            }
        }

        /// <summary>
        /// Forwards pointer coordinates to DispatchByMode on a DispatchCommand, which also receives
        /// the current mode.
        /// </summary>
        public class MouseMoveCommand : ISchematicMouseMoveCommand
        {
            private SchematicCommandManager commandManager;
            private List<int> mouseMoveCodes;
            public MouseMoveCommand(SchematicCommandManager parent)
            {
                commandManager = parent;
                mouseMoveCodes = new List<int>() { 2 };
            }
            /// <summary>
            /// There is no ApplicationRole check and no history entry, so this runs in every limit
            /// state, unlike the editing commands. x and y are ints, where the mirror commands take
            /// longs.
            /// </summary>
            public CommandResponse Exucecute(int x, int y)
            {
                (AbstractDetailCommandMode.GetCommandSets()[commandManager.EditType].GetCommand(StringTable.GetString(3197)) as DispatchCommand).DispatchByMode(commandManager.Library, x, y, commandManager.CurrentMode);
                return CommandResponse.Operated;
            }
            public string GetCommandString(int x, int y)
            {
                return ("(MouseMove" + CommandAnalyzer.Escape(x, y) + ")");
            }
        }

        /// <summary>
        /// Passes x, y and delta unchanged to ZoomByStep on a ZoomCommand.
        /// </summary>
        public class MouseWheelCommand : ISchematicMouseWheelCommand
        {
            private SchematicCommandManager commandManager;
            private List<int> mouseWheelCodes;
            public MouseWheelCommand(SchematicCommandManager parent)
            {
                commandManager = parent;
                mouseWheelCodes = new List<int>() { 3 };
            }
            /// <summary>
            /// Like MouseMoveCommand, it has no limit check and writes nothing to the history.
            /// </summary>
            public CommandResponse Exucecute(int x, int y, int delta)
            {
                (AbstractDetailCommandMode.GetCommandSets()[commandManager.EditType].GetCommand(StringTable.GetString(3146)) as ZoomCommand).ZoomByStep(commandManager.Library, x, y, delta, commandManager.CurrentMode);
                return CommandResponse.Operated;
            }
            public string GetCommandString(int x, int y, int delta)
            {
                // Example: (5, 6, 120) produces "(MouseWheel" + CommandAnalyzer.Escape(5, 6, 120)
                // + ")".
                return ("(MouseWheel" + CommandAnalyzer.Escape(x, y, delta) + ")");
            }
        }

        /// <summary>
        /// First of four one-step move commands (bottom, left, right, top). Each records its fixed
        /// text as KeyInput, then calls its own worker type.
        /// </summary>
        public class MoveMouseBottomCommand : ISchematicMoveMouseBottomCommand
        {
            private SchematicCommandManager commandManager;
            private List<int> moveMouseBottomCodes;
            public MoveMouseBottomCommand(SchematicCommandManager parent)
            {
                commandManager = parent;
                moveMouseBottomCodes = new List<int>() { 0 };
            }
            /// <summary>
            /// Bottom maps to MoveDown on a MoveBottomCommand; left and right keep their names, and
            /// top maps to MoveUp.
            /// </summary>
            public CommandResponse Exucecute()
            {
                if (ApplicationRole.LimitState >= ApplicationRole.LimitStateType.ViewerLimit)
                {
                    return CommandResponse.UnOperated;
                }
                {
                    string commandOperations = "(MoveMouseBottom)";
                    // The history text and GetCommandString are the same literal, so the log shows
                    // exactly this command's text form.
                    commandManager.Library.Catetaker.EntryCommand(commandOperations, Renrano.Data.Memento.CommandEntryType.KeyInput);
                    (AbstractDetailCommandMode.GetCommandSets()[commandManager.EditType].GetCommand(StringTable.GetString(3245)) as MoveBottomCommand).MoveDown(commandManager.Library, commandManager.CurrentMode);
                }
                return CommandResponse.Operated;
            }
            public string GetCommandString()
            {
                return "(MoveMouseBottom)";
            }
        }

        public class MoveMouseLeftCommand : ISchematicMoveMouseLeftCommand
        {
            private SchematicCommandManager commandManager;
            private List<int> moveMouseLeftCodes;
            public MoveMouseLeftCommand(SchematicCommandManager parent)
            {
                commandManager = parent;
                moveMouseLeftCodes = new List<int>() { 0 };
            }
            /// <summary>
            /// Guard, record, then MoveLeft on a MoveLeftCommand looked up under its own key.
            /// </summary>
            public CommandResponse Exucecute()
            {
                if (ApplicationRole.LimitState >= ApplicationRole.LimitStateType.ViewerLimit)
                {
                    return CommandResponse.UnOperated;
                }
                {
                    string commandOperations = "(MoveMouseLeft)";
                    commandManager.Library.Catetaker.EntryCommand(commandOperations, Renrano.Data.Memento.CommandEntryType.KeyInput);
                    (AbstractDetailCommandMode.GetCommandSets()[commandManager.EditType].GetCommand(StringTable.GetString(3215)) as MoveLeftCommand).MoveLeft(commandManager.Library, commandManager.CurrentMode);
                }
                return CommandResponse.Operated;
            }
            public string GetCommandString()
            {
                return "(MoveMouseLeft)";
            }
        }

        public class MoveMouseRightCommand : ISchematicMoveMouseRightCommand
        {
            private SchematicCommandManager commandManager;
            private List<int> moveMouseRightCodes;
            public MoveMouseRightCommand(SchematicCommandManager parent)
            {
                commandManager = parent;
                moveMouseRightCodes = new List<int>() { 0 };
            }
            /// <summary>
            /// Guard, record, then MoveRight on a MoveRightCommand.
            /// </summary>
            public CommandResponse Exucecute()
            {
                if (ApplicationRole.LimitState >= ApplicationRole.LimitStateType.ViewerLimit)
                {
                    return CommandResponse.UnOperated;
                }
                {
                    string commandOperations = "(MoveMouseRight)";
                    commandManager.Library.Catetaker.EntryCommand(commandOperations, Renrano.Data.Memento.CommandEntryType.KeyInput);
                    (AbstractDetailCommandMode.GetCommandSets()[commandManager.EditType].GetCommand(StringTable.GetString(3309)) as MoveRightCommand).MoveRight(commandManager.Library, commandManager.CurrentMode);
                }
                return CommandResponse.Operated;
            }
            public string GetCommandString()
            {
                return "(MoveMouseRight)";
            }
        }

        public class MoveMouseTopCommand : ISchematicMoveMouseTopCommand
        {
            private SchematicCommandManager commandManager;
            private List<int> moveMouseTopCodes;
            public MoveMouseTopCommand(SchematicCommandManager parent)
            {
                commandManager = parent;
                moveMouseTopCodes = new List<int>() { 0 };
            }
            /// <summary>
            /// Guard, record, then MoveUp on a MoveTopCommand; the entry exists before the move
            /// runs.
            /// </summary>
            public CommandResponse Exucecute()
            {
                if (ApplicationRole.LimitState >= ApplicationRole.LimitStateType.ViewerLimit)
                {
                    return CommandResponse.UnOperated;
                }
                {
                    string commandOperations = "(MoveMouseTop)";
                    commandManager.Library.Catetaker.EntryCommand(commandOperations, Renrano.Data.Memento.CommandEntryType.KeyInput);
                    (AbstractDetailCommandMode.GetCommandSets()[commandManager.EditType].GetCommand(StringTable.GetString(3277)) as MoveTopCommand).MoveUp(commandManager.Library, commandManager.CurrentMode);
                }
                return CommandResponse.Operated;
            }
            public string GetCommandString()
            {
                return "(MoveMouseTop)";
            }
        }

        public partial class MoveObjectCommand : ISchematicMoveObjectCommand 
        {
            private SchematicCommandManager commandManager;
            private List<int> moveObjectCodes;
            /// <summary>
            /// Stores the manager for later calls, as the other commands in this file do.
            /// </summary>
            public MoveObjectCommand(SchematicCommandManager parent)
            {
                commandManager = parent;
                moveObjectCodes = new List<int>() { 3 };
            }
        }

        #endregion
    }
}
