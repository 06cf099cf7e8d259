/*
 * Wraps PCB editing actions as small command objects nested in PCBCommands: mirroring, mount-point
 * placement, cursor and wheel input, and moving objects, components, layers, groups and a custom
 * move origin. Each command keeps the PCBCommandManager passed to it and, on its first Exucecute,
 * fetches its worker from the detail-mode settings for the manager's EditType under a fixed mode
 * name, then caches it in a field. Most Exucecute methods first return UnOperated when
 * ApplicationRole.LimitState is at or above ViewerLimit. Some then write a record to the library's
 * Catetaker and call After on the current mode, in that order. Each GetCommandString builds the
 * text line for the matching call.
 */
using Renrano.Data.Memento;
using Renrano.Interface.Command;
using Renrano.Utility.Command;
using Renrano.Utility.Const;
using Renrano.Utility.Type;
using System.Collections.Generic;

namespace Renrano.Command.PCB
{
    public partial class PCBCommands : IPCBCommands, IPCBCommandsExpansion
    {

        public partial class MirrorSelectedObjectsIndividuallyCommand : IPCBMirrorSelectedObjectsIndividuallyCommand
        {
            /// <summary>
            /// Mirrors the selected objects one by one through the worker registered as
            /// "MirrorSelectedObjectsIndividually" for the current edit type. The worker is fetched
            /// once and kept in mirrorOperation, so later calls reuse it even if
            /// commandManager.EditType has changed since. No Catetaker entry or After call is made
            /// here, unlike the single-object mirror further down.
            /// </summary>
            public CommandResponse Exucecute()
            {
                // A LimitState at or above ViewerLimit stops the command before any worker is
                // fetched, so nothing is cached on a refused call.
                if (ApplicationRole.LimitState >= ApplicationRole.LimitStateType.ViewerLimit)
                    return CommandResponse.UnOperated;

                // Lazy lookup: the settings table is indexed by the manager's EditType, and the
                // mode is fetched by the same name that GetCommandString returns, then cast to the
                // concrete worker type.
                if (mirrorOperation == null)
                    mirrorOperation = DetailCommandMode.AbstractDetailCommandMode.GetEditTypeSettings()[commandManager.EditType].GetMode("MirrorSelectedObjectsIndividually") as global::MirrorSelectedObjectsCommand;

                mirrorOperation.MirrorEachSelected(commandManager.Library, commandManager.CurrentMode);

                return CommandResponse.Operated;
            }

            /// <summary>
            /// Returns the bare command name with no arguments and no trailing newline, the form
            /// used by every argument-less command in this file.
            /// </summary>
            public string GetCommandString()
            {
                return "MirrorSelectedObjectsIndividually";
            }

        }

        /// <summary>
        /// Command for the "MirrorSelectedObjectsVertical" mode; its worker is a
        /// MirrorSelectedObjectsVerticalCommand2 and is called through
        /// MirrorSelectedObjectsVertical.
        /// </summary>
        public class MirrorSelectedObjectsVerticalCommand : IPCBMirrorSelectedObjectsVerticalCommand
        {
            /// <summary>
            /// Owning manager, which supplies Library, CurrentMode and the EditType used for the
            /// worker lookup.
            /// </summary>
            private PCBCommandManager commandManager;
            private List<int> argumentIndexes;
            /// <summary>
            /// Null until the first permitted Exucecute; after that it holds the fetched worker for
            /// the life of this object.
            /// </summary>
            private global::MirrorSelectedObjectsVerticalCommand2 mirrorOperation;

            public MirrorSelectedObjectsVerticalCommand(PCBCommandManager parent)
            {
                commandManager = parent;
                argumentIndexes = new List<int>() { 0 };
            }

            /// <summary>
            /// Same gate, lazy lookup and single worker call as the other selection mirrors. It
            /// returns Operated without writing to the Catetaker.
            /// </summary>
            public CommandResponse Exucecute()
            {
                if (ApplicationRole.LimitState >= ApplicationRole.LimitStateType.ViewerLimit)
                    return CommandResponse.UnOperated;

                if (mirrorOperation == null)
                    mirrorOperation = DetailCommandMode.AbstractDetailCommandMode.GetEditTypeSettings()[commandManager.EditType].GetMode("MirrorSelectedObjectsVertical") as global::MirrorSelectedObjectsVerticalCommand2;

                mirrorOperation.MirrorSelectedObjectsVertical(commandManager.Library, commandManager.CurrentMode);

                return CommandResponse.Operated;
            }

            public string GetCommandString()
            {
                return "MirrorSelectedObjectsVertical";
            }

        }

        /// <summary>
        /// Separate from the class above despite the similar name: it fetches the
        /// "MirrorSelectedObjectsVerticalIndividually" mode as a
        /// global::MirrorSelectedObjectsVerticalCommand and calls MirrorSelectedVertically.
        /// </summary>
        public class MirrorSelectedObjectsVerticalIndividuallyCommand : IPCBMirrorSelectedObjectsVerticalIndividuallyCommand
        {
            private PCBCommandManager commandManager;
            private List<int> argumentIndexes;
            /// <summary>
            /// This worker type has no "2" suffix, unlike the field in
            /// MirrorSelectedObjectsVerticalCommand; the two names refer to different global types.
            /// </summary>
            private global::MirrorSelectedObjectsVerticalCommand mirrorOperation;

            public MirrorSelectedObjectsVerticalIndividuallyCommand(PCBCommandManager parent)
            {
                commandManager = parent;
                argumentIndexes = new List<int>() { 0 };
            }

            /// <summary>
            /// Gate, lazy lookup, one worker call, then Operated; no record is written and After is
            /// not called.
            /// </summary>
            public CommandResponse Exucecute()
            {
                if (ApplicationRole.LimitState >= ApplicationRole.LimitStateType.ViewerLimit)
                    return CommandResponse.UnOperated;

                if (mirrorOperation == null)
                    mirrorOperation = DetailCommandMode.AbstractDetailCommandMode.GetEditTypeSettings()[commandManager.EditType].GetMode("MirrorSelectedObjectsVerticalIndividually") as global::MirrorSelectedObjectsVerticalCommand;

                mirrorOperation.MirrorSelectedVertically(commandManager.Library, commandManager.CurrentMode);

                return CommandResponse.Operated;
            }

            public string GetCommandString()
            {
                return "MirrorSelectedObjectsVerticalIndividually";
            }

        }

        /// <summary>
        /// Mirrors a single object, chosen by id, about a given point, then records the action and
        /// runs the current mode's After step.
        /// </summary>
        public class MirrorVerticalObjectCommand : IPCBMirrorVerticalObjectCommand
        {
            private PCBCommandManager commandManager;
            private List<int> argumentIndexes;

            /// <summary>
            /// Worker of type MirrorObjectAtPointCommand, fetched under the mode name
            /// "MirrorVerticalObject".
            /// </summary>
            private global::MirrorObjectAtPointCommand mirrorOperation;

            public MirrorVerticalObjectCommand(PCBCommandManager parent)
            {
                commandManager = parent;
                argumentIndexes = new List<int>() { 3 };
            }

            /// <summary>
            /// Order: the worker mirrors first, then a tab-separated Detail entry goes to the
            /// Catetaker, then CurrentMode.CurrentMode.After runs, so the entry describes an edit
            /// that is already applied. Example: id 5 at (1000, -200) gives a record whose fields
            /// after the leading label are 5, 1000 and -200, followed by a fixed last field and a
            /// newline.
            /// </summary>
            public CommandResponse Exucecute(int id, long pointX, long pointY)
            {
                if (ApplicationRole.LimitState >= ApplicationRole.LimitStateType.ViewerLimit)
                    return CommandResponse.UnOperated;

                if (mirrorOperation == null)
                    mirrorOperation = DetailCommandMode.AbstractDetailCommandMode.GetEditTypeSettings()[commandManager.EditType].GetMode("MirrorVerticalObject") as global::MirrorObjectAtPointCommand;

                mirrorOperation.MirrorObjectAtPoint(commandManager.Library, id, pointX, pointY, commandManager.CurrentMode);

                // The leading label and the last field are fixed text; only id and the point
                // coordinates vary. Values go in raw here, whereas GetCommandString passes them
                // through CommandAnalyzer.Escape.
                string commandString = $"ミラー処理\t{id}\t{pointX}\t{pointY}\tX狂\n";
                commandManager.Library.Catetaker.EntryCommand(commandString, CommandEntryType.Detail);

                // Runs last, after both the edit and its Catetaker entry.
                commandManager.CurrentMode.CurrentMode.After();

                return CommandResponse.Operated;
            }

            /// <summary>
            /// Builds "MirrorVerticalObject", a tab, the escaped id and point, and a newline. This
            /// text is separate from the Catetaker record that Exucecute writes.
            /// </summary>
            public string GetCommandString(int id, long pointX, long pointY)
            {
                return $"MirrorVerticalObject\t{CommandAnalyzer.Escape(id, pointX, pointY)}\n";
            }
        }

        /// <summary>
        /// Places a mount point through the worker fetched under "MountPoint"; no Catetaker entry
        /// or After call follows.
        /// </summary>
        public class MountPointCommand : IPCBMountPointCommand
        {
            private PCBCommandManager commandManager;
            private List<int> argumentIndexes;
            /// <summary>
            /// Null until the first permitted Exucecute, then reused on every later call.
            /// </summary>
            private global::CreateMountPointCommand mountPointOperation;

            public MountPointCommand(PCBCommandManager parent)
            {
                commandManager = parent;
                argumentIndexes = new List<int>() { 0 };
            }

            /// <summary>
            /// Gate, lazy lookup, then PlaceMountPoint with the manager's Library and CurrentMode.
            /// </summary>
            public CommandResponse Exucecute()
            {
                if (ApplicationRole.LimitState >= ApplicationRole.LimitStateType.ViewerLimit)
                    return CommandResponse.UnOperated;

                if (mountPointOperation == null)
                    mountPointOperation = DetailCommandMode.AbstractDetailCommandMode.GetEditTypeSettings()[commandManager.EditType].GetMode("MountPoint") as global::CreateMountPointCommand;

                mountPointOperation.PlaceMountPoint(commandManager.Library, commandManager.CurrentMode);

                return CommandResponse.Operated;
            }

            public string GetCommandString()
            {
                return "MountPoint";
            }
        }

        /// <summary>
        /// Forwards cursor positions to a DetailCommandRouter fetched under "MouseMove". Both
        /// overloads share one cached router.
        /// </summary>
        public class MouseMoveCommand : IPCBMouseMoveCommand
        {
            private PCBCommandManager commandManager;
            private List<int> argumentIndexes;

            /// <summary>
            /// Whichever Exucecute overload runs first fills this field for both.
            /// </summary>
            private global::DetailCommandRouter mouseMoveOperation;

            public MouseMoveCommand(PCBCommandManager parent)
            {
                commandManager = parent;
                argumentIndexes = new List<int>() { 2, 3 };
            }

            /// <summary>
            /// There is no LimitState check here, so cursor moves are dispatched for any role.
            /// Neither overload writes to the Catetaker.
            /// </summary>
            public CommandResponse Exucecute(int x, int y)
            {
                if (mouseMoveOperation == null)
                    mouseMoveOperation = DetailCommandMode.AbstractDetailCommandMode.GetEditTypeSettings()[commandManager.EditType].GetMode("MouseMove") as global::DetailCommandRouter;

                mouseMoveOperation.DispatchMouseCommand(commandManager.Library, x, y, commandManager.CurrentMode);

                return CommandResponse.Operated;
            }

            /// <summary>
            /// Two escaped fields after the name, ending in a newline.
            /// </summary>
            public string GetCommandString(int x, int y)
            {
                return $"MouseMove\t{CommandAnalyzer.Escape(x, y)}\n";
            }

            /// <summary>
            /// Same as the two-argument form, but arrowNoneCursorMove is passed on to
            /// DispatchMouseCommandWithFlag.
            /// </summary>
            public CommandResponse Exucecute(int x, int y, bool arrowNoneCursorMove)
            {
                if (mouseMoveOperation == null)
                    mouseMoveOperation = DetailCommandMode.AbstractDetailCommandMode.GetEditTypeSettings()[commandManager.EditType].GetMode("MouseMove") as global::DetailCommandRouter;

                mouseMoveOperation.DispatchMouseCommandWithFlag(commandManager.Library, x, y, arrowNoneCursorMove, commandManager.CurrentMode);

                return CommandResponse.Operated;
            }

            /// <summary>
            /// The flag is escaped together with x and y, so this line has three fields after the
            /// name where the two-argument form has two.
            /// </summary>
            public string GetCommandString(int x, int y, bool arrowNoneCursorMove)
            {
                return $"MouseMove\t{CommandAnalyzer.Escape(x, y, arrowNoneCursorMove)}\n";
            }
        }

        /// <summary>
        /// Zooms around a point from wheel input; the worker is fetched under "MouseWheel".
        /// </summary>
        public class MouseWheelCommand : IPCBMouseWheelCommand
        {
            private PCBCommandManager commandManager;
            private List<int> argumentIndexes;

            private global::MouseWheelCommand mouseWheelOperation;

            public MouseWheelCommand(PCBCommandManager parent)
            {
                commandManager = parent;
                argumentIndexes = new List<int>() { 3 };
            }

            /// <summary>
            /// Like MouseMove, there is no LimitState gate: x, y and delta go straight to
            /// ZoomAtPoint. It returns Operated for any delta, zero included.
            /// </summary>
            public CommandResponse Exucecute(int x, int y, int delta)
            {
                if (mouseWheelOperation == null)
                    mouseWheelOperation = DetailCommandMode.AbstractDetailCommandMode.GetEditTypeSettings()[commandManager.EditType].GetMode("MouseWheel") as global::MouseWheelCommand;

                mouseWheelOperation.ZoomAtPoint(commandManager.Library, x, y, delta,commandManager.CurrentMode);
                return CommandResponse.Operated;
            }

            public string GetCommandString(int x, int y, int delta)
            {
                return $"MouseWheel\t{CommandAnalyzer.Escape(x,y,delta)}\n";
            }
        }

        /// <summary>
        /// Calls EnterMoveMode on the worker fetched under "Move"; no record or After call follows.
        /// </summary>
        public class MoveCommand : IPCBMoveCommand
        {
            private PCBCommandManager commandManager;
            private List<int> argumentIndexes;
            /// <summary>
            /// Null until the first permitted Exucecute; after that it holds the fetched
            /// MoveCommand worker.
            /// </summary>
            private global::MoveCommand moveOperation;

            public MoveCommand(PCBCommandManager parent)
            {
                commandManager = parent;
                argumentIndexes = new List<int>() { 0 };
            }

            public CommandResponse Exucecute()
            {
                if (ApplicationRole.LimitState >= ApplicationRole.LimitStateType.ViewerLimit)
                    return CommandResponse.UnOperated;

                if (moveOperation == null)
                    moveOperation = DetailCommandMode.AbstractDetailCommandMode.GetEditTypeSettings()[commandManager.EditType].GetMode("Move") as global::MoveCommand;

                moveOperation.EnterMoveMode(commandManager.Library, commandManager.CurrentMode);

                return CommandResponse.Operated;
            }

            public string GetCommandString()
            {
                return "Move";
            }

        }

        /// <summary>
        /// Moves a component, found by its reference string, to x, y. Two overloads share one
        /// cached MoveComponentCommand2.
        /// </summary>
        public class MoveComponentCommand : IPCBMoveComponentCommand
        {
            private PCBCommandManager commandManager;
            private List<int> argumentIndexes;
            private global::MoveComponentCommand2 moveComponentOperation;

            public MoveComponentCommand(PCBCommandManager parent)
            {
                commandManager = parent;
                argumentIndexes = new List<int>() { 3, 4 };
            }

            /// <summary>
            /// Calls MoveComponentKeepAngle, then writes a Detail entry and calls After, in that
            /// order. Example: reference "R1", x 500, y 300 gives a tab-separated record whose
            /// fields after the label are R1, 500 and 300, with no trailing newline.
            /// </summary>
            public CommandResponse Exucecute(string reference, long x, long y)
            {
                if (ApplicationRole.LimitState >= ApplicationRole.LimitStateType.ViewerLimit)
                    return CommandResponse.UnOperated;

                if (moveComponentOperation == null)
                    moveComponentOperation = DetailCommandMode.AbstractDetailCommandMode.GetEditTypeSettings()[commandManager.EditType].GetMode("MoveComponent") as global::MoveComponentCommand2;

                moveComponentOperation.MoveComponentKeepAngle(commandManager.Library, reference, x, y, commandManager.CurrentMode);

                // Unlike the other Detail records in this file, this string ends without "\n"; the
                // matching GetCommandString below also has no newline.
                string commandString = $"Component:移動処理\t{reference}\t{x}\t{y}";
                commandManager.Library.Catetaker.EntryCommand(commandString, CommandEntryType.Detail);

                commandManager.CurrentMode.CurrentMode.After();

                return CommandResponse.Operated;
            }

            /// <summary>
            /// Reference and coordinates are escaped together; the line ends without a newline.
            /// </summary>
            public string GetCommandString(string reference, long x, long y)
            {
                return $"MoveComponent\t{CommandAnalyzer.Escape(reference, x, y)}";
            }

            /// <summary>
            /// The angle overload calls MoveComponentRotated, but unlike the three-argument form it
            /// writes no Catetaker entry and does not call After.
            /// </summary>
            public CommandResponse Exucecute(string reference, long x, long y, long angle)
            {
                if (ApplicationRole.LimitState >= ApplicationRole.LimitStateType.ViewerLimit)
                    return CommandResponse.UnOperated;

                if (moveComponentOperation == null)
                    moveComponentOperation = DetailCommandMode.AbstractDetailCommandMode.GetEditTypeSettings()[commandManager.EditType].GetMode("MoveComponent") as global::MoveComponentCommand2;

                moveComponentOperation.MoveComponentRotated(commandManager.Library, reference, x, y, angle, commandManager.CurrentMode);

                return CommandResponse.Operated;
            }

            /// <summary>
            /// Same shape as the three-argument string, with the angle as a fourth escaped field.
            /// </summary>
            public string GetCommandString(string reference, long x, long y, long angle)
            {
                return $"MoveComponent\t{CommandAnalyzer.Escape(reference, x, y, angle)}";
            }

        }

        /// <summary>
        /// Calls SetPreviewLayerAsCurrent on the worker fetched under "MoveCurrentLayerToPair".
        /// </summary>
        public class MoveCurrentLayerToPairCommand : IPCBMoveCurrentLayerToPairCommand
        {
            private PCBCommandManager commandManager;
            private List<int> argumentIndexes;

            private global::MoveCurrentLayerToPairCommand moveLayerToPairOperation;

            public MoveCurrentLayerToPairCommand(PCBCommandManager parent)
            {
                commandManager = parent;
                argumentIndexes = new List<int>() { 0 };
            }

            /// <summary>
            /// There is no LimitState gate here, so this runs for any role, and it writes nothing
            /// to the Catetaker.
            /// </summary>
            public CommandResponse Exucecute()
            {
                if (moveLayerToPairOperation == null)
                    moveLayerToPairOperation = DetailCommandMode.AbstractDetailCommandMode.GetEditTypeSettings()[commandManager.EditType].GetMode("MoveCurrentLayerToPair") as global::MoveCurrentLayerToPairCommand;

                moveLayerToPairOperation.SetPreviewLayerAsCurrent(commandManager.Library, commandManager.CurrentMode);

                return CommandResponse.Operated;
            }

            public string GetCommandString()
            {
                return "MoveCurrentLayerToPair";
            }
        }

        /// <summary>
        /// Enters custom move-origin mode, then logs the command name as a Layout entry.
        /// </summary>
        public class MoveCustomMoveOriginCommand : IPCBMoveCustomMoveOriginCommand
        {
            private PCBCommandManager commandManager;
            private List<int> argumentIndexes;
            private global::CustomMoveOriginCommand moveOriginOperation;

            public MoveCustomMoveOriginCommand(PCBCommandManager parent)
            {
                commandManager = parent;
                argumentIndexes = new List<int>() { 0 };
            }

            public CommandResponse Exucecute()
            {
                if (ApplicationRole.LimitState >= ApplicationRole.LimitStateType.ViewerLimit)
                    return CommandResponse.UnOperated;

                if (moveOriginOperation == null)
                    moveOriginOperation = DetailCommandMode.AbstractDetailCommandMode.GetEditTypeSettings()[commandManager.EditType].GetMode("MoveCustomMoveOrigin") as global::CustomMoveOriginCommand;

                // The Layout entry is written after the worker call. Its text matches
                // GetCommandString exactly, with no arguments and no newline, and After is not
                // called.
                moveOriginOperation.EnterCustomMoveOriginMode(commandManager.Library, commandManager.CurrentMode);

                string commandString = "MoveCustomMoveOrigin";
                commandManager.Library.Catetaker.EntryCommand(commandString, CommandEntryType.Layout);

                return CommandResponse.Operated;
            }

            public string GetCommandString()
            {
                return "MoveCustomMoveOrigin";
            }
        }

        /// <summary>
        /// The four MoveMouse commands share one pattern: gate, fetch the worker, move the cursor
        /// one way, log the bare name as a Layout entry, and skip After.
        /// </summary>
        public class MoveMouseBottomCommand : IPCBMoveMouseBottomCommand
        {
            private PCBCommandManager commandManager;
            private List<int> argumentIndexes;
            private global::MoveMouseBottomCommand2 moveMouseBottomOperation;

            public MoveMouseBottomCommand(PCBCommandManager parent)
            {
                commandManager = parent;
                argumentIndexes = new List<int>() { 0 };
            }

            public CommandResponse Exucecute()
            {
                if (ApplicationRole.LimitState >= ApplicationRole.LimitStateType.ViewerLimit)
                    return CommandResponse.UnOperated;

                if (moveMouseBottomOperation == null)
                    moveMouseBottomOperation = DetailCommandMode.AbstractDetailCommandMode.GetEditTypeSettings()[commandManager.EditType].GetMode("MoveMouseBottom") as global::MoveMouseBottomCommand2;

                // The worker moves the cursor first; the record is written only after
                // MoveCursorDown returns.
                moveMouseBottomOperation.MoveCursorDown(commandManager.Library, commandManager.CurrentMode);

                string commandString = "MoveMouseBottom";
                commandManager.Library.Catetaker.EntryCommand(commandString, CommandEntryType.Layout);

                return CommandResponse.Operated;
            }

            public string GetCommandString()
            {
                return "MoveMouseBottom";
            }
        }

        public class MoveMouseLeftCommand : IPCBMoveMouseLeftCommand
        {
            private PCBCommandManager commandManager;
            private List<int> argumentIndexes;
            private global::MoveMouseLeftCommand2 moveMouseLeftOperation;

            public MoveMouseLeftCommand(PCBCommandManager parent)
            {
                commandManager = parent;
                argumentIndexes = new List<int>() { 0 };
            }

            /// <summary>
            /// Same sequence as MoveMouseBottom, but it calls MoveCursorLeft on a
            /// MoveMouseLeftCommand2.
            /// </summary>
            public CommandResponse Exucecute()
            {
                if (ApplicationRole.LimitState >= ApplicationRole.LimitStateType.ViewerLimit)
                    return CommandResponse.UnOperated;

                if (moveMouseLeftOperation == null)
                    moveMouseLeftOperation = DetailCommandMode.AbstractDetailCommandMode.GetEditTypeSettings()[commandManager.EditType].GetMode("MoveMouseLeft") as global::MoveMouseLeftCommand2;

                moveMouseLeftOperation.MoveCursorLeft(commandManager.Library, commandManager.CurrentMode);

                string commandString = "MoveMouseLeft";
                commandManager.Library.Catetaker.EntryCommand(commandString, CommandEntryType.Layout);

                return CommandResponse.Operated;
            }

            public string GetCommandString()
            {
                return "MoveMouseLeft";
            }
        }

        public class MoveMouseRightCommand : IPCBMoveMouseRightCommand
        {
            private PCBCommandManager commandManager;
            private List<int> argumentIndexes;
            private global::MoveMouseRightCommand2 moveMouseRightOperation;

            public MoveMouseRightCommand(PCBCommandManager parent)
            {
                commandManager = parent;
                argumentIndexes = new List<int>() { 0 };
            }

            /// <summary>
            /// Same sequence again, with MoveCursorRight on a MoveMouseRightCommand2.
            /// </summary>
            public CommandResponse Exucecute()
            {
                if (ApplicationRole.LimitState >= ApplicationRole.LimitStateType.ViewerLimit)
                    return CommandResponse.UnOperated;

                if (moveMouseRightOperation == null)
                    moveMouseRightOperation = DetailCommandMode.AbstractDetailCommandMode.GetEditTypeSettings()[commandManager.EditType].GetMode("MoveMouseRight") as global::MoveMouseRightCommand2;

                moveMouseRightOperation.MoveCursorRight(commandManager.Library, commandManager.CurrentMode);

                string commandString = "MoveMouseRight";
                commandManager.Library.Catetaker.EntryCommand(commandString, CommandEntryType.Layout);

                return CommandResponse.Operated;
            }

            public string GetCommandString()
            {
                return "MoveMouseRight";
            }
        }

        /// <summary>
        /// Its worker is a CursorAdjustCommand called through AdjustCursorPosition, unlike the
        /// other three cursor commands, whose workers are MoveMouse...Command2 types.
        /// </summary>
        public class MoveMouseTopCommand : IPCBMoveMouseTopCommand
        {
            private PCBCommandManager commandManager;
            private List<int> argumentIndexes;
            private global::CursorAdjustCommand moveMouseTopOperation;

            public MoveMouseTopCommand(PCBCommandManager parent)
            {
                commandManager = parent;
                argumentIndexes = new List<int>() { 0 };
            }

            /// <summary>
            /// Gate, fetch under "MoveMouseTop", adjust, then a Layout entry carrying just the
            /// name.
            /// </summary>
            public CommandResponse Exucecute()
            {
                if (ApplicationRole.LimitState >= ApplicationRole.LimitStateType.ViewerLimit)
                    return CommandResponse.UnOperated;

                if (moveMouseTopOperation == null)
                    moveMouseTopOperation = DetailCommandMode.AbstractDetailCommandMode.GetEditTypeSettings()[commandManager.EditType].GetMode("MoveMouseTop") as global::CursorAdjustCommand;

                moveMouseTopOperation.AdjustCursorPosition(commandManager.Library, commandManager.CurrentMode);

                string commandString = "MoveMouseTop";
                commandManager.Library.Catetaker.EntryCommand(commandString, CommandEntryType.Layout);

                return CommandResponse.Operated;
            }

            public string GetCommandString()
            {
                return "MoveMouseTop";
            }
        }

        /// <summary>
        /// Moves one object, chosen by id, by a relative offset dx, dy. Two overloads share one
        /// cached MoveObjectCommand2.
        /// </summary>
        public class MoveObjectCommand : IPCBMoveObjectCommand
        {
            private PCBCommandManager commandManager;
            private List<int> argumentIndexes;

            private global::MoveObjectCommand2 moveObjectOperation;

            public MoveObjectCommand(PCBCommandManager parent)
            {
                commandManager = parent;
                argumentIndexes = new List<int>() { 3, 4 };
            }

            /// <summary>
            /// Applies the move, records it, then calls After. Example: id 7 moved by dx 100, dy
            /// -50 gives a record whose fields after the label are 7, 100 and -50, ending in a
            /// newline.
            /// </summary>
            public CommandResponse Exucecute(int id, long dx, long dy)
            {
                if (ApplicationRole.LimitState >= ApplicationRole.LimitStateType.ViewerLimit)
                    return CommandResponse.UnOperated;

                if (moveObjectOperation == null)
                    moveObjectOperation = DetailCommandMode.AbstractDetailCommandMode.GetEditTypeSettings()[commandManager.EditType].GetMode("MoveObject") as global::MoveObjectCommand2;

                moveObjectOperation.MoveObject(commandManager.Library, id, dx, dy, commandManager.CurrentMode);

                string commandString = $"オブジェクト移動\t{id}\t{dx}\t{dy}\n";
                commandManager.Library.Catetaker.EntryCommand(commandString, CommandEntryType.Detail);

                commandManager.CurrentMode.CurrentMode.After();

                return CommandResponse.Operated;
            }

            /// <summary>
            /// Escaped id and offsets after "MoveObject", ending in a newline.
            /// </summary>
            public string GetCommandString(int id, long dx, long dy)
            {
                return $"MoveObject\t{CommandAnalyzer.Escape(id, dx, dy)}\n";
            }

            /// <summary>
            /// Adds containLockObject, which goes to the worker and is appended to the record as a
            /// fourth field; C# turns the bool into True or False there.
            /// </summary>
            public CommandResponse Exucecute(int id, long dx, long dy, bool containLockObject)
            {
                if (ApplicationRole.LimitState >= ApplicationRole.LimitStateType.ViewerLimit)
                    return CommandResponse.UnOperated;

                if (moveObjectOperation == null)
                    moveObjectOperation = DetailCommandMode.AbstractDetailCommandMode.GetEditTypeSettings()[commandManager.EditType].GetMode("MoveObject") as global::MoveObjectCommand2;

                moveObjectOperation.MoveObject(commandManager.Library, id, dx, dy, containLockObject, commandManager.CurrentMode);

                string commandString = $"オブジェクト移動\t{id}\t{dx}\t{dy}\t{containLockObject}\n";
                commandManager.Library.Catetaker.EntryCommand(commandString, CommandEntryType.Detail);

                commandManager.CurrentMode.CurrentMode.After();

                return CommandResponse.Operated;
            }

            public string GetCommandString(int id, long dx, long dy, bool containLockObject)
            {
                // The flag becomes a fourth escaped field, so the two overloads give lines of
                // different length.
                return $"MoveObject\t{CommandAnalyzer.Escape(id, dx, dy, containLockObject)}\n";
            }
        }

        /// <summary>
        /// Puts the object id into group groupId through MoveToGroup, then logs a Detail entry and
        /// calls After.
        /// </summary>
        public class MoveObjectToGroupCommand : IPCBMoveObjectToGroupCommand
        {
            private PCBCommandManager commandManager;
            private List<int> argumentIndexes;

            private global::MoveToGroupCommand moveObjectToGroupOperation;

            public MoveObjectToGroupCommand(PCBCommandManager parent)
            {
                commandManager = parent;
                argumentIndexes = new List<int>() { 2 };
            }

            /// <summary>
            /// Same order as the other recorded edits: apply, write the Catetaker entry, then
            /// After. Example: id 12 into group 3 gives a record whose fields after the label are
            /// 12 and 3, followed by a newline.
            /// </summary>
            public CommandResponse Exucecute(int id, int groupId)
            {
                if (ApplicationRole.LimitState >= ApplicationRole.LimitStateType.ViewerLimit)
                    return CommandResponse.UnOperated;

                if (moveObjectToGroupOperation == null)
                    moveObjectToGroupOperation = DetailCommandMode.AbstractDetailCommandMode.GetEditTypeSettings()[commandManager.EditType].GetMode("MoveObjectToGroup") as global::MoveToGroupCommand;

                moveObjectToGroupOperation.MoveToGroup(commandManager.Library, id, groupId, commandManager.CurrentMode);

                string commandString = $"グループ配置\t{id}\t{groupId}\n";
                commandManager.Library.Catetaker.EntryCommand(commandString, CommandEntryType.Detail);

                commandManager.CurrentMode.CurrentMode.After();

                return CommandResponse.Operated;
            }

            /// <summary>
            /// Escaped id and group id after "MoveObjectToGroup", ending in a newline.
            /// </summary>
            public string GetCommandString(int id, int groupId)
            {
                return $"MoveObjectToGroup\t{CommandAnalyzer.Escape(id, groupId)}\n";
            }
        }

        public partial class MoveRouteCommand : IPCBMoveRouteCommand
        {
            /// <summary>
            /// Manager that supplies Library, CurrentMode and EditType, as in the other commands.
            /// </summary>
            private PCBCommandManager commandManager;
            private List<int> argumentIndexes;
            /// <summary>
            /// Worker of type MoveRouteCommand2, null until it is first fetched.
            /// </summary>
            private global::MoveRouteCommand2 moveRouteOperation;
        }
    }
}
