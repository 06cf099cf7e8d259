/*
 * Wraps PCB editor operations as small command objects nested in PCBCommands, each implementing
 * one PCB command interface. A wrapper keeps the PCBCommandManager it was built with. On its first
 * Exucecute call it looks up the manager's current EditType in
 * AbstractDetailCommandMode.GetEditTypeSettings(), calls ModeChange with a string-table key to get
 * a detail mode object, and caches that object. Each Exucecute then passes the manager's Library
 * and CurrentMode, plus any arguments, to that detail object and reports Operated, unless an
 * ApplicationRole.LimitState gate returns UnOperated first. GetCommandString overloads build a
 * call's text by placing CommandAnalyzer.Escape of the arguments between two string-table entries.
 */
using System.Collections.Generic;
using Renrano.Command.PCB.DetailCommandMode;
using Renrano.Data;
using Renrano.Data.Memento;
using Renrano.Data.PCB;
using Renrano.Interface.Command;
using Renrano.Type;
using Renrano.Utility.Command;
using Renrano.Utility.Const;
using Renrano.Utility.Type;
using Size = System.Drawing.Size;

namespace Renrano.Command.PCB
{
    public partial class PCBCommands : IPCBCommands, IPCBCommandsExpansion
    {

        #region Interface Class

        #region Select Command

        /// <summary>
        /// Starts the interactive selection mode through a SelectModeCommand. It takes no
        /// arguments, so its command text is a single table entry with nothing escaped.
        /// </summary>
        public class SelectCommand : IPCBSelectCommand
        {
            /// <summary>
            /// Set once by the constructor. The manager supplies the EditType used to resolve the
            /// detail mode, and the Library and CurrentMode passed on every call.
            /// </summary>
            private PCBCommandManager commandManager;
            private List<int> selectedIndexes = new List<int> { 0 };
            /// <summary>
            /// Null until the first Exucecute, then reused for as long as this wrapper lives. The
            /// mode resolved for the EditType current at that first call stays in use even if the
            /// manager's EditType changes later.
            /// </summary>
            private SelectModeCommand detailCommand;

            public SelectCommand(PCBCommandManager parent) => commandManager = parent;

            public CommandResponse Exucecute()
            {
                // Lazy resolution: indexes the edit-type settings by the manager's EditType and
                // asks that entry to ModeChange with a table key. The as cast leaves the field
                // null when the returned object is not a SelectModeCommand, and the next line
                // relies on it being set.
                if (detailCommand is null) detailCommand = AbstractDetailCommandMode.GetEditTypeSettings()[commandManager.EditType].ModeChange(StringTable.GetString(32723)) as SelectModeCommand;
                detailCommand.RunSelectMode(commandManager.Library, commandManager.CurrentMode);
                // Reports Operated whatever RunSelectMode did; the wrapper does not inspect that
                // call's outcome.
                return CommandResponse.Operated;
            }
            public string GetCommandString() => StringTable.GetString(32732);
        }

        #endregion

        #region Select Inverse Cycle Object Command

        /// <summary>
        /// Runs the inverse selection cycle: resolves the detail mode once, then forwards the
        /// library and current mode on each call.
        /// </summary>
        public class SelectInverseCycleCommand : IPCBSelectInverseCycleCommand
        {
            private PCBCommandManager commandManager;
            private List<int> selectedIndexes = new List<int> { 0 };
            /// <summary>
            /// The global:: qualifier is needed because this nested class has the same name as the
            /// detail type. An unqualified name here would mean the wrapper itself.
            /// </summary>
            private global::SelectInverseCycleCommand detailCommand;

            public SelectInverseCycleCommand(PCBCommandManager parent) => commandManager = parent;

            public CommandResponse Exucecute()
            {
                // The detail mode is created only when the cached field is still null. Later calls
                // skip ModeChange and reuse the same object.
                if (detailCommand is null) detailCommand = AbstractDetailCommandMode.GetEditTypeSettings()[commandManager.EditType].ModeChange(StringTable.GetString(32434)) as global::SelectInverseCycleCommand;
                detailCommand.ExecuteSelectInverseCycle(commandManager.Library, commandManager.CurrentMode);
                return CommandResponse.Operated;

            }

            /// <summary>
            /// Returns a fixed table entry, since the call carries no arguments to escape.
            /// </summary>
            public string GetCommandString() => StringTable.GetString(32431);
        }

        #endregion

        #region Move Object Command

        /// <summary>
        /// Puts the editor into object-move mode, but only when the application's limit state
        /// permits editing.
        /// </summary>
        public class SelectMoveObjectCommand : IPCBSelectMoveObjectCommand
        {
            private PCBCommandManager commandManager;
            private List<int> selectedIndexes = new List<int> { 0 };
            /// <summary>
            /// Typed as MoveObjectCommand3. The cast on resolution must match this type, or the
            /// field stays null.
            /// </summary>
            private MoveObjectCommand3 detailCommand;

            public SelectMoveObjectCommand(PCBCommandManager parent) => commandManager = parent;

            public CommandResponse Exucecute()
            {
                // The comparison relies on enum order: CommunityLimit and every state above it
                // block the call. The gate runs before lazy resolution, so a blocked call neither
                // creates the detail mode nor calls ModeChange.
                if (ApplicationRole.LimitState >= ApplicationRole.LimitStateType.CommunityLimit) return CommandResponse.UnOperated;
                if (detailCommand is null) detailCommand = AbstractDetailCommandMode.GetEditTypeSettings()[commandManager.EditType].ModeChange(StringTable.GetString(32410)) as MoveObjectCommand3;
                // EnterMoveMode gets the same library and current-mode pair used by the other
                // wrappers.
                detailCommand.EnterMoveMode(commandManager.Library, commandManager.CurrentMode);
                return CommandResponse.Operated;
            }

            public string GetCommandString() => StringTable.GetString(32393);
        }

        #endregion

        #region Search Command

        /// <summary>
        /// Opens the search dialog through the detail search mode. global:: again separates the
        /// detail type from this same-named wrapper.
        /// </summary>
        public class SearchCommand : IPCBSearchCommand
        {
            private PCBCommandManager commandManager;
            private List<int> selectedIndexes = new List<int> { 0 };
            private global::SearchCommand detailCommand;

            public SearchCommand(PCBCommandManager parent) => commandManager = parent;

            public CommandResponse Exucecute()
            {
                if (detailCommand is null) detailCommand = AbstractDetailCommandMode.GetEditTypeSettings()[commandManager.EditType].ModeChange(StringTable.GetString(32739)) as global::SearchCommand;
                // Reports Operated as soon as the dialog call returns. The wrapper reads nothing
                // back from the search.
                detailCommand.OpenSearchDialog(commandManager.Library, commandManager.CurrentMode);
                return CommandResponse.Operated;
            }

            public string GetCommandString() => StringTable.GetString(32748);
        }

        #endregion

        #region Select Error Mark Command

        /// <summary>
        /// Selects one error mark by id, behind the same limit-state gate as the editing commands.
        /// </summary>
        public class SelectErrorMarkCommand : IPCBSelectErrorMarkCommand
        {
            private PCBCommandManager commandManager;
            private List<int> selectedIndexes = new List<int> { 1 };
            private global::SelectErrorMarkCommand detailCommand;


            public SelectErrorMarkCommand(PCBCommandManager parent) => commandManager = parent;

            /// <summary>
            /// The id goes straight to SelectErrorMark with no range or existence check here, so an
            /// invalid id is left for the detail mode to handle.
            /// </summary>
            public CommandResponse Exucecute(int id)
            {
                // Checked before anything else, so a limited session returns UnOperated without
                // touching the library.
                if (ApplicationRole.LimitState >= ApplicationRole.LimitStateType.CommunityLimit) return CommandResponse.UnOperated;
                if (detailCommand is null) detailCommand = AbstractDetailCommandMode.GetEditTypeSettings()[commandManager.EditType].ModeChange(StringTable.GetString(32597)) as global::SelectErrorMarkCommand;
                detailCommand.SelectErrorMark(commandManager.Library, id, commandManager.CurrentMode);
                return CommandResponse.Operated;
            }
            /// <summary>
            /// Wraps the escaped id between two table entries. For id 5 the result is entry 32581,
            /// then CommandAnalyzer.Escape(5), then entry 32436.
            /// </summary>
            public string GetCommandString(int id) => StringTable.GetString(32581) + CommandAnalyzer.Escape(id) + StringTable.GetString(32436);
        }

        #endregion

        #region Select Cycle Command

        /// <summary>
        /// Advances the selection cycle through the detail cycle command, with no arguments and no
        /// gate.
        /// </summary>
        public class SelectCycleCommand : IPCBSelectCycleCommand
        {
            private PCBCommandManager commandManager;
            private List<int> selectedIndexes = new List<int> { 0 };
            private global::SelectCycleCommand detailCommand;

            public SelectCycleCommand(PCBCommandManager parent) => commandManager = parent;

            public CommandResponse Exucecute()
            {
                if (detailCommand is null) detailCommand = AbstractDetailCommandMode.GetEditTypeSettings()[commandManager.EditType].ModeChange(StringTable.GetString(32639)) as global::SelectCycleCommand;
                // Each call moves the cycle on through the same cached detail object. Any cycle
                // position therefore lives in that object, not in this wrapper.
                detailCommand.ExecuteSelectCycle(commandManager.Library, commandManager.CurrentMode);
                return CommandResponse.Operated;
            }

            public string GetCommandString() => StringTable.GetString(32611);
        }

        #endregion

        #region Select Same Radius Circle Operation Command

        public partial class SelectSameRadiusCircleOperationCommand : IPCBSelectSameRadiusCircleOperationCommand
        {
            /// <summary>
            /// Stored by the constructor below; the manager provides EditType, Library and
            /// CurrentMode to whatever uses this wrapper.
            /// </summary>
            private PCBCommandManager commandManager;
            private List<int> selectedIndexes = new List<int> { 0 };
            /// <summary>
            /// Typed as SelectSameRadiusCircleCommand, so a lazy resolution into this field must
            /// cast to that type.
            /// </summary>
            private SelectSameRadiusCircleCommand detailCommand;

            /// <summary>
            /// Construction only stores the manager. No detail mode is resolved until it is first
            /// needed.
            /// </summary>
            public SelectSameRadiusCircleOperationCommand(PCBCommandManager parent) => commandManager = parent;
        }

        #endregion

        #region Select Same Library Command

        /// <summary>
        /// Selects objects that share a library with the current selection, by forwarding to the
        /// detail mode without arguments.
        /// </summary>
        public class SelectSameLibraryCommand : IPCBSelectSameLibraryCommand
        {
            private PCBCommandManager commandManager;
            private List<int> selectedIndexes = new List<int> { 0 };
            private global::SelectSameLibraryCommand detailCommand;

            public SelectSameLibraryCommand(PCBCommandManager parent) => commandManager = parent;

            public CommandResponse Exucecute()
            {
                if (detailCommand is null) detailCommand = AbstractDetailCommandMode.GetEditTypeSettings()[commandManager.EditType].ModeChange(StringTable.GetString(32350)) as global::SelectSameLibraryCommand;
                // Which objects match is decided entirely inside SelectSameLibraryObjects; this
                // wrapper only supplies library and mode.
                detailCommand.SelectSameLibraryObjects(commandManager.Library, commandManager.CurrentMode);
                return CommandResponse.Operated;
            }

            public string GetCommandString() => StringTable.GetString(32332);
        }

        #endregion

        #region Select Same Attribute Command

        /// <summary>
        /// Selects objects with a matching attribute through the detail mode, using the same
        /// lazy-resolve-and-forward steps.
        /// </summary>
        public class SelectSameAttributeCommand : IPCBSelectSameAttributeCommand
        {
            private PCBCommandManager commandManager;
            private List<int> selectedIndexes = new List<int> { 0 };
            private global::SelectSameAttributeCommand detailCommand;

            public SelectSameAttributeCommand(PCBCommandManager parent) => commandManager = parent;

            public CommandResponse Exucecute()
            {
                if (detailCommand is null) detailCommand = AbstractDetailCommandMode.GetEditTypeSettings()[commandManager.EditType].ModeChange(StringTable.GetString(32264)) as global::SelectSameAttributeCommand;
                detailCommand.SelectSameAttributeObjects(commandManager.Library, commandManager.CurrentMode);
                return CommandResponse.Operated;
            }

            public string GetCommandString() => StringTable.GetString(32356);
        }

        #endregion

        #region Select Ratsnest Command

        /// <summary>
        /// Selects one ratsnest item by id. Unlike the error-mark wrapper, it has no limit-state
        /// gate.
        /// </summary>
        public class SelectRatCommand : IPCBSelectRatCommand
        {
            private PCBCommandManager commandManager;
            private List<int> selectedIndexes = new List<int> { 1 };
            private global::SelectRatCommand detailCommand;

            public SelectRatCommand(PCBCommandManager parent) => commandManager = parent;

            public CommandResponse Exucecute(int id)
            {
                if (detailCommand is null) detailCommand = AbstractDetailCommandMode.GetEditTypeSettings()[commandManager.EditType].ModeChange(StringTable.GetString(32287)) as global::SelectRatCommand;
                // The id is forwarded unchanged between the library and the current mode, in the
                // order SelectRat expects.
                detailCommand.SelectRat(commandManager.Library, id, commandManager.CurrentMode);
                return CommandResponse.Operated;
            }
            /// <summary>
            /// Builds the text as table entry, escaped id, table entry. For id 12 that is entry
            /// 32261, then Escape(12), then entry 32266.
            /// </summary>
            public string GetCommandString(int id) => StringTable.GetString(32261) + CommandAnalyzer.Escape(id) + StringTable.GetString(32266);
        }

        #endregion

        #region Select All Same Net Object Command

        /// <summary>
        /// Selects every object on the same net through SelectSameNetCommand.
        /// </summary>
        public class SelectAllSameNetObjectCommand : IPCBSelectAllSameNetObjectCommand
        {
            private PCBCommandManager commandManager;
            private List<int> selectedIndexes = new List<int> { 0 };
            private SelectSameNetCommand detailCommand;

            public SelectAllSameNetObjectCommand(PCBCommandManager parent) => commandManager = parent;

            public CommandResponse Exucecute()
            {
                if (detailCommand is null) detailCommand = AbstractDetailCommandMode.GetEditTypeSettings()[commandManager.EditType].ModeChange(StringTable.GetString(32559)) as SelectSameNetCommand;
                detailCommand.SelectSameNetObjects(commandManager.Library, commandManager.CurrentMode);
                return CommandResponse.Operated;
            }

            public string GetCommandString() => StringTable.GetString(32536);
        }

        #endregion

        #region Select Object Command

        /// <summary>
        /// Selects an object by id. Three overloads add visibility, handle and stacked-via options,
        /// and all of them share one cached detail object.
        /// </summary>
        public class SelectObjectCommand : IPCBSelectObjectCommand
        {
            private PCBCommandManager commandManager;
            private List<int> selectedIndexes = new List<int> { 1, 3, 4 };
            private global::SelectObjectCommand detailCommand;

            public SelectObjectCommand(PCBCommandManager parent) => commandManager = parent;

            public CommandResponse Exucecute(int id)
            {
                // Only the overload that runs first on this instance passes its key to ModeChange.
                // Once the field is set, the keys in the other overloads are never used.
                if (detailCommand is null) detailCommand = AbstractDetailCommandMode.GetEditTypeSettings()[commandManager.EditType].ModeChange(StringTable.GetString(32486)) as global::SelectObjectCommand;
                detailCommand.SelectObject(commandManager.Library, id, commandManager.CurrentMode);
                return CommandResponse.Operated;
            }

            public string GetCommandString(int id) => StringTable.GetString(32489) + CommandAnalyzer.Escape(id) + StringTable.GetString(32475);

            /// <summary>
            /// withoutCheckingVisibility and allHandle go straight to the matching SelectObject
            /// overload. This wrapper does not interpret them.
            /// </summary>
            public CommandResponse Exucecute(int id, bool withoutCheckingVisibility, bool allHandle)
            {
                if (detailCommand is null) detailCommand = AbstractDetailCommandMode.GetEditTypeSettings()[commandManager.EditType].ModeChange(StringTable.GetString(32473)) as global::SelectObjectCommand;
                detailCommand.SelectObject(commandManager.Library, id, withoutCheckingVisibility, allHandle, commandManager.CurrentMode);
                return CommandResponse.Operated;
            }

            /// <summary>
            /// All three extra arguments are escaped together into one segment between the two
            /// table entries, keeping the text form aligned with this overload's parameter list.
            /// </summary>
            public string GetCommandString(int id, bool withoutCheckingVisibility, bool allHandle) => StringTable.GetString(32460) + CommandAnalyzer.Escape(id, withoutCheckingVisibility, allHandle) + StringTable.GetString(32318);

            /// <summary>
            /// Adds isStackViaSelected to the previous overload's arguments and forwards all four
            /// values plus library and mode.
            /// </summary>
            public CommandResponse Exucecute(int id, bool withoutCheckingVisibility, bool allHandle, bool isStackViaSelected)
            {
                if (detailCommand is null) detailCommand = AbstractDetailCommandMode.GetEditTypeSettings()[commandManager.EditType].ModeChange(StringTable.GetString(32316)) as global::SelectObjectCommand;
                detailCommand.SelectObject(commandManager.Library, id, withoutCheckingVisibility, allHandle, isStackViaSelected, commandManager.CurrentMode);
                return CommandResponse.Operated;
            }

            /// <summary>
            /// Same layout as the shorter overloads: prefix entry, escaped four-argument list,
            /// suffix entry.
            /// </summary>
            public string GetCommandString(int id, bool withoutCheckingVisibility, bool allHandle, bool isStackViaSelected) => StringTable.GetString(32303) + CommandAnalyzer.Escape(id, withoutCheckingVisibility, allHandle, isStackViaSelected) + StringTable.GetString(32273);
        }

        #endregion

        #region Select All Objects Command

        /// <summary>
        /// Selects all objects through RunSelectAll, with no arguments and no gate.
        /// </summary>
        public class SelectAllObjectsCommand : IPCBSelectAllObjectsCommand
        {
            private PCBCommandManager commandManager;
            private List<int> selectedIndexes = new List<int> { 0 };
            private global::SelectAllObjectsCommand detailCommand;

            public SelectAllObjectsCommand(PCBCommandManager parent) => commandManager = parent;

            public CommandResponse Exucecute()
            {
                if (detailCommand is null) detailCommand = AbstractDetailCommandMode.GetEditTypeSettings()[commandManager.EditType].ModeChange(StringTable.GetString(32707)) as global::SelectAllObjectsCommand;
                detailCommand.RunSelectAll(commandManager.Library, commandManager.CurrentMode);
                return CommandResponse.Operated;
            }

            public string GetCommandString() => StringTable.GetString(32562);
        }

        #endregion

        #region Save As Command

        /// <summary>
        /// Save-as operations in three forms: a dialog, a call taking a path, and a call taking a
        /// path, object name and silent flag. All three share one cached SaveDocumentCommand.
        /// </summary>
        public class SaveAsCommand : IPCBSaveAsCommand
        {
            private PCBCommandManager commandManager;
            private List<int> selectedIndexes = new List<int> { 0, 1, 3 };
            private SaveDocumentCommand detailCommand;

            public SaveAsCommand(PCBCommandManager parent) => commandManager = parent;

            public CommandResponse Exucecute()
            {
                if (detailCommand is null) detailCommand = AbstractDetailCommandMode.GetEditTypeSettings()[commandManager.EditType].ModeChange(StringTable.GetString(32679)) as SaveDocumentCommand;
                detailCommand.ShowSaveAsDialog(commandManager.Library, commandManager.CurrentMode);
                // After is called on the manager's current mode once the dialog call returns,
                // whatever the dialog's outcome. It must follow the save step, so moving it
                // earlier would run it before anything was saved.
                commandManager.CurrentMode.CurrentMode.After();
                return CommandResponse.Operated;
            }

            public string GetCommandString() => StringTable.GetString(32672);

            /// <summary>
            /// The path is passed as given to RejectSaveRequest. The wrapper neither validates nor
            /// normalizes it.
            /// </summary>
            public CommandResponse Exucecute(string path)
            {
                if (detailCommand is null) detailCommand = AbstractDetailCommandMode.GetEditTypeSettings()[commandManager.EditType].ModeChange(StringTable.GetString(32663)) as SaveDocumentCommand;
                detailCommand.RejectSaveRequest(commandManager.Library, path, commandManager.CurrentMode);
                // The same After call follows every save-as overload, so each one leaves the
                // current mode in the same post-operation state.
                commandManager.CurrentMode.CurrentMode.After();
                return CommandResponse.Operated;
            }

            /// <summary>
            /// The path is escaped by CommandAnalyzer before being placed between the two table
            /// entries.
            /// </summary>
            public string GetCommandString(string path) => StringTable.GetString(32656) + CommandAnalyzer.Escape(path) + StringTable.GetString(32664);

            /// <summary>
            /// Forwards path, object name and the silent flag to SaveDocument in that order,
            /// followed by the current mode.
            /// </summary>
            public CommandResponse Exucecute(string path, string objectName, bool silent)
            {
                if (detailCommand is null) detailCommand = AbstractDetailCommandMode.GetEditTypeSettings()[commandManager.EditType].ModeChange(StringTable.GetString(32646)) as SaveDocumentCommand;
                detailCommand.SaveDocument(commandManager.Library, path, objectName, silent, commandManager.CurrentMode);
                commandManager.CurrentMode.CurrentMode.After();
                return CommandResponse.Operated;
            }

            /// <summary>
            /// The three arguments are escaped as one group, matching the parameter order of this
            /// overload.
            /// </summary>
            public string GetCommandString(string path, string objectName, bool silent) => StringTable.GetString(32655) + CommandAnalyzer.Escape(path, objectName, silent) + StringTable.GetString(32759);

        }

        #endregion

        #region Save Command

        /// <summary>
        /// Plain save in two forms, with or without a silent flag. Both forms go to RunSave on one
        /// cached detail object.
        /// </summary>
        public class SaveCommand : IPCBSaveCommand
        {
            private PCBCommandManager commandManager;
            private List<int> selectedIndexes = new List<int> { 0, 1 };
            private global::SaveCommand detailCommand;
            public SaveCommand(PCBCommandManager parent) => commandManager = parent;

            public CommandResponse Exucecute()
            {
                if (detailCommand is null) detailCommand = AbstractDetailCommandMode.GetEditTypeSettings()[commandManager.EditType].ModeChange(StringTable.GetString(31808)) as global::SaveCommand;
                detailCommand.RunSave(commandManager.Library, commandManager.CurrentMode);
                return CommandResponse.Operated;
            }

            public string GetCommandString() => StringTable.GetString(31819);

            /// <summary>
            /// The silent flag selects the two-argument RunSave overload. Whichever overload runs
            /// first supplies the ModeChange key.
            /// </summary>
            public CommandResponse Exucecute(bool silent)
            {
                if (detailCommand is null) detailCommand = AbstractDetailCommandMode.GetEditTypeSettings()[commandManager.EditType].ModeChange(StringTable.GetString(32692)) as global::SaveCommand;
                detailCommand.RunSave(commandManager.Library, silent, commandManager.CurrentMode);
                return CommandResponse.Operated;
            }

            /// <summary>
            /// For silent true the text is entry 32703, then Escape(true), then entry 32697.
            /// </summary>
            public string GetCommandString(bool silent) => StringTable.GetString(32703) + CommandAnalyzer.Escape(silent) + StringTable.GetString(32697);
        }
        #endregion



        #region Save As BMP Command

        /// <summary>
        /// Despite the BMP in its name, this forwards to SavePngCaptureCommand.ExecuteSavePng.
        /// </summary>
        public class SaveBMPCommand : IPCBSaveBMPCommand
        {
            private PCBCommandManager commandManager;
            private List<int> selectedIndexes = new List<int> { 0 };
            private SavePngCaptureCommand detailCommand;

            public SaveBMPCommand(PCBCommandManager parent) => commandManager = parent;

            public CommandResponse Exucecute()
            {
                if (detailCommand is null) detailCommand = AbstractDetailCommandMode.GetEditTypeSettings()[commandManager.EditType].ModeChange(StringTable.GetString(32757)) as SavePngCaptureCommand;
                // Takes no path or options; what is captured and where it is written is decided by
                // ExecuteSavePng.
                detailCommand.ExecuteSavePng(commandManager.Library, commandManager.CurrentMode);
                return CommandResponse.Operated;

            }
            public string GetCommandString() => StringTable.GetString(32765);
        }

        #endregion

        #region Rotate Selected Objects Clockwise Command

        public partial class RotateSelectedObjectsClockwiseCommand : IPCBRotateSelectedObjectsClockwiseCommand
        {
            /// <summary>
            /// Rotates the current selection clockwise and then records the operation, unless the
            /// limit state blocks editing.
            /// </summary>
            public CommandResponse Exucecute()
            {
                // A blocked call returns before rotating and before recording, so nothing is
                // entered for it.
                if (ApplicationRole.LimitState >= ApplicationRole.LimitStateType.CommunityLimit) return CommandResponse.UnOperated;
                if (detailCommand is null) detailCommand = AbstractDetailCommandMode.GetEditTypeSettings()[commandManager.EditType].ModeChange(StringTable.GetString(32018)) as RotateSelectedClockwiseCommand;
                // The rotation runs first, then an entry is registered with the library's
                // Catetaker under the same table text used as the ModeChange key, tagged
                // UnSelectConsisted. The library must implement IPCBDataCoreInfo for that cast to
                // succeed.
                detailCommand.RotateSelectedClockwise(commandManager.Library, commandManager.CurrentMode);
                ((IPCBDataCoreInfo)commandManager.Library).Catetaker.EntryCommand(StringTable.GetString(32018), CommandEntryType.UnSelectConsisted);
                return CommandResponse.Operated;
            }

            /// <summary>
            /// The command text is a different table entry from the one used for the recorded
            /// entry.
            /// </summary>
            public string GetCommandString() => StringTable.GetString(32115);
        }

        #endregion

        #region Rotate Selected Objects Individually Command

        /// <summary>
        /// Rotates each selected object individually rather than as a group, behind the limit-state
        /// gate.
        /// </summary>
        public class RotateSelectedObjectsIndividuallyCommand : IPCBRotateSelectedObjectsIndividuallyCommand
        {
            private PCBCommandManager commandManager;
            private List<int> selectedIndexes = new List<int> { 0 };
            private RotateSelectedIndividuallyCommand detailCommand;

            public RotateSelectedObjectsIndividuallyCommand(PCBCommandManager parent) => commandManager = parent;

            public CommandResponse Exucecute()
            {
                if (ApplicationRole.LimitState >= ApplicationRole.LimitStateType.CommunityLimit) return CommandResponse.UnOperated;
                if (detailCommand is null) detailCommand = AbstractDetailCommandMode.GetEditTypeSettings()[commandManager.EditType].ModeChange(StringTable.GetString(32082)) as RotateSelectedIndividuallyCommand;
                // This wrapper registers no Catetaker entry; anything recorded for the rotation
                // comes from RotateSelectedIndividually.
                detailCommand.RotateSelectedIndividually(commandManager.Library, commandManager.CurrentMode);
                return CommandResponse.Operated;

            }
            public string GetCommandString() => StringTable.GetString(31920);
        }

        #endregion

        #region Rotate Selected Objects Input Command

        /// <summary>
        /// Rotates the selection by a value taken through a dialog, using
        /// RotateSelectionDialogCommand.
        /// </summary>
        public class RotateSelectedObjectsInputCommand : IPCBRotateSelectedObjectsInputCommand
        {
            private PCBCommandManager commandManager;
            private List<int> selectedIndexes = new List<int> { 0 };
            private RotateSelectionDialogCommand detailCommand;

            public RotateSelectedObjectsInputCommand(PCBCommandManager parent) => commandManager = parent;

            public CommandResponse Exucecute()
            {
                if (ApplicationRole.LimitState >= ApplicationRole.LimitStateType.CommunityLimit) return CommandResponse.UnOperated;
                if (detailCommand is null) detailCommand = AbstractDetailCommandMode.GetEditTypeSettings()[commandManager.EditType].ModeChange(StringTable.GetString(31900)) as RotateSelectionDialogCommand;
                // The rotation and any input it takes come from ExecuteDialogRotation. The wrapper
                // passes no angle.
                detailCommand.ExecuteDialogRotation(commandManager.Library, commandManager.CurrentMode);
                return CommandResponse.Operated;

            }
            public string GetCommandString() => StringTable.GetString(31985);
        }

        #endregion

        #region Rotate Selected Objects Input Individually Command

        /// <summary>
        /// Dialog-driven individual rotation through RotateIndividuallyCommand2, gated like the
        /// other rotation commands.
        /// </summary>
        public class RotateSelectedObjectsInputIndividuallyCommand : IPCBRotateSelectedObjectsInputIndividuallyCommand
        {
            private PCBCommandManager commandManager;
            private List<int> selectedIndexes = new List<int> { 0 };
            private RotateIndividuallyCommand2 detailCommand;

            public RotateSelectedObjectsInputIndividuallyCommand(PCBCommandManager parent) => commandManager = parent;

            public CommandResponse Exucecute()
            {
                if (ApplicationRole.LimitState >= ApplicationRole.LimitStateType.CommunityLimit) return CommandResponse.UnOperated;
                if (detailCommand is null) detailCommand = AbstractDetailCommandMode.GetEditTypeSettings()[commandManager.EditType].ModeChange(StringTable.GetString(31956)) as RotateIndividuallyCommand2;
                // Library and current mode are the only inputs; the per-object handling is done by
                // ExecuteIndividualRotation.
                detailCommand.ExecuteIndividualRotation(commandManager.Library, commandManager.CurrentMode);
                return CommandResponse.Operated;

            }
            public string GetCommandString() => StringTable.GetString(31805);
        }

        #endregion

        #region Route Command

        /// <summary>
        /// Enters route-creation mode, either with default settings or with an explicit
        /// LineBrokenType. Both forms share one cached CreateRouteOperation.
        /// </summary>
        public class RouteCommand : IPCBRouteCommand
        {
            private PCBCommandManager commandManager;
            private List<int> selectedIndexes = new List<int> { 0, 1 };
            private CreateRouteOperation detailCommand;

            public RouteCommand(PCBCommandManager parent) => commandManager = parent;
            /// <summary>
            /// The parameterless form sets route mode without registering a Catetaker entry.
            /// </summary>
            public CommandResponse Exucecute()
            {
                if (ApplicationRole.LimitState >= ApplicationRole.LimitStateType.CommunityLimit) return CommandResponse.UnOperated;
                if (detailCommand is null) detailCommand = AbstractDetailCommandMode.GetEditTypeSettings()[commandManager.EditType].ModeChange(StringTable.GetString(31748)) as CreateRouteOperation;
                detailCommand.SetCreateRouteMode(commandManager.Library, commandManager.CurrentMode);
                return CommandResponse.Operated;
            }
            public string GetCommandString() => StringTable.GetString(31758);
            /// <summary>
            /// Both route forms repeat the limit-state check, so neither can change mode in a
            /// limited session.
            /// </summary>
            public CommandResponse Exucecute(LineBrokenType lineBrokenType)
            {
                if (ApplicationRole.LimitState >= ApplicationRole.LimitStateType.CommunityLimit) return CommandResponse.UnOperated;
                if (detailCommand is null) detailCommand = AbstractDetailCommandMode.GetEditTypeSettings()[commandManager.EditType].ModeChange(StringTable.GetString(31862)) as CreateRouteOperation;
                // After setting route mode with the given line type, this form registers a
                // Catetaker entry whose text is a table entry, the enum value's string form and
                // another table entry, tagged UnSelectConsisted.
                detailCommand.SetCreateRouteMode(commandManager.Library, lineBrokenType, commandManager.CurrentMode);
                ((IPCBDataCoreInfo)commandManager.Library).Catetaker.EntryCommand(StringTable.GetString(31856) + lineBrokenType + StringTable.GetString(31865), CommandEntryType.UnSelectConsisted);
                return CommandResponse.Operated;
            }
            /// <summary>
            /// The line type is escaped with CommandAnalyzer here, while the Catetaker entry above
            /// uses the enum's plain string form.
            /// </summary>
            public string GetCommandString(LineBrokenType lineBrokenType) => StringTable.GetString(31847) + CommandAnalyzer.Escape(lineBrokenType) + StringTable.GetString(31840);
        }

        #endregion

        #region Route Multiple Command

        /// <summary>
        /// Starts routing several connections at once through RouteMultipleCommand3, gated like
        /// route creation.
        /// </summary>
        public class RouteMultipleCommand : IPCBRouteMultipleCommand
        {
            private PCBCommandManager commandManager;
            private List<int> selectedIndexes = new List<int> { 0 };
            private RouteMultipleCommand3 detailCommand;

            public RouteMultipleCommand(PCBCommandManager parent) => commandManager = parent;

            public CommandResponse Exucecute()
            {
                if (ApplicationRole.LimitState >= ApplicationRole.LimitStateType.CommunityLimit) return CommandResponse.UnOperated;
                if (detailCommand is null) detailCommand = AbstractDetailCommandMode.GetEditTypeSettings()[commandManager.EditType].ModeChange(StringTable.GetString(31854)) as RouteMultipleCommand3;
                // StartRouteMultiple only gets the library and current mode. The routes to create
                // come from state the detail mode reads, not from this wrapper.
                detailCommand.StartRouteMultiple(commandManager.Library, commandManager.CurrentMode);
                return CommandResponse.Operated;

            }
            public string GetCommandString() => StringTable.GetString(31824);
        }

        #endregion
        #endregion
    }
}
