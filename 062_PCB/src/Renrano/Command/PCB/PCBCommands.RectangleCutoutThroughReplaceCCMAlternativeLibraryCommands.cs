/*
 * Nested command classes of PCBCommands, each wrapping one PCB editing or view action behind an
 * Exucecute method and a GetCommandString method. Most Exucecute overloads first check
 * ApplicationRole.LimitState and return UnOperated under ViewerLimit. Otherwise they fetch a
 * detail-mode object once from AbstractDetailCommandMode.GetEditTypeSettings(), keyed by
 * commandManager.EditType and a StringTable name, cache it in a field, and forward
 * commandManager.Library and CurrentMode to one of its methods. Some commands then write a command
 * text to the library's Catetaker through EntryCommand, and some finish by calling After() on
 * commandManager.CurrentMode.CurrentMode. GetCommandString builds a text from fixed StringTable
 * pieces wrapped around CommandAnalyzer.Escape of the arguments.
 */
using System.Collections.Generic;
using System.Text;

using Renrano.Interface;
using Renrano.Interface.Command;
using Renrano.Utility.Type;
using Renrano.Data.PCB;
using Renrano.Command.PCB.DetailCommandMode;
using Renrano.Utility.Command;
using Renrano.Utility.Const;
using Renrano.Data.Memento;

namespace Renrano.Command.PCB
{
    public partial class PCBCommands : IPCBCommands, IPCBCommandsExpansion
    {
        #region Internal Command Classes
        public partial class RectangleCutoutCommand : IPCBRectangleCutoutCommand
        {
            /// <summary>
            /// Under ViewerLimit this returns UnOperated without touching the document. Any other
            /// limit state starts the cutout mode, records the command in the Catetaker and returns
            /// Operated.
            /// </summary>
            public CommandResponse Exucecute()
            {
                // The loop never repeats. The inner break only leaves the switch and the break
                // after it leaves the loop, so the body runs once and control falls through to the
                // Operated return.
                while (true)
                {
                    switch (ApplicationRole.LimitState)
                    {
                        // Only the viewer limit is refused here. CannotSaveLimitUnderReview goes
                        // to the default branch, unlike in the design-rule-area command.
                        case ApplicationRole.LimitStateType.ViewerLimit:
                            return CommandResponse.UnOperated;
                        default:
                            // The lookup happens only on the first call, and its result stays in
                            // cutoutDetailMode; later calls reuse that instance even if
                            // commandManager.EditType has changed since. The as cast gives null
                            // when the looked-up command is not a RectangleCutoutCommand3, and the
                            // call on the next line would then throw NullReferenceException.
                            if (cutoutDetailMode == null)
                                cutoutDetailMode = AbstractDetailCommandMode.GetEditTypeSettings()[commandManager.EditType].GetCommand(StringTable.GetString(3614)) as RectangleCutoutCommand3;
                            // Creation starts before the history entry is written, so if
                            // BeginRectangleCutoutCreation throws, nothing reaches the Catetaker.
                            // The entry text is the same StringTable name that was used for the
                            // lookup.
                            cutoutDetailMode.BeginRectangleCutoutCreation(commandManager.Library, commandManager.CurrentMode);
                            ((IPCBDataCoreInfo)commandManager.Library).Catetaker.EntryCommand(StringTable.GetString(3614), CommandEntryType.DefaultEntried);
                            break;
                    }
                    break;
                }
                // This is reached only through the default branch, so Operated means the cutout
                // mode call and the history entry both returned without throwing.
                return CommandResponse.Operated;
            }

            /// <summary>
            /// Returns one fixed StringTable text, because this command takes no arguments to
            /// escape.
            /// </summary>
            public string GetCommandString()
            {
                return StringTable.GetString(3598);
            }
        }
        /// <summary>
        /// Starts rectangle design-rule-area entry. It is the only command here that refuses both
        /// CannotSaveLimitUnderReview and ViewerLimit.
        /// </summary>
        public class RectangleDesignRuleAreaCommand : IPCBRectangleDesignRuleAreaCommand
        {
            /// <summary>
            /// The owner passed to the constructor. It supplies EditType for the detail-mode
            /// lookup, and on every call it supplies the Library and CurrentMode handed to the
            /// detail mode.
            /// </summary>
            private PCBCommandManager commandManager;
            /// <summary>
            /// Filled once in the constructor with the state numbers listed for this command, here
            /// only state 0.
            /// </summary>
            private List<int> supportedStates;
            /// <summary>
            /// Null until the first Exucecute call that passes the limit check; after that it holds
            /// the looked-up CreateRectangleDesignRuleAreaCommand for reuse.
            /// </summary>
            private CreateRectangleDesignRuleAreaCommand designRuleAreaDetailMode;

            /// <summary>
            /// Keeps only the parent manager. Nothing is looked up here, so the detail mode is
            /// created lazily on first use.
            /// </summary>
            public RectangleDesignRuleAreaCommand(PCBCommandManager parent)
            {
                this.commandManager = parent;

                supportedStates = new List<int>() { 0 };
            }

            public CommandResponse Exucecute()
            {
                while (true)
                {
                    switch (ApplicationRole.LimitState)
                    {
                        // Both limit states return before any lookup, so in those states the
                        // detail mode is neither created nor cached.
                        case ApplicationRole.LimitStateType.CannotSaveLimitUnderReview:
                        case ApplicationRole.LimitStateType.ViewerLimit:
                            return CommandResponse.UnOperated;
                        default:
                            if (designRuleAreaDetailMode == null)
                                designRuleAreaDetailMode = AbstractDetailCommandMode.GetEditTypeSettings()[commandManager.EditType].GetCommand(StringTable.GetString(3708)) as CreateRectangleDesignRuleAreaCommand;
                            // No Catetaker entry is written and After() is not called, unlike in
                            // the cutout and redo commands. Only the mode switch happens.
                            designRuleAreaDetailMode.EnterDesignRuleAreaMode(commandManager.Library, commandManager.CurrentMode);
                            break;
                    }
                    break;
                }
                return CommandResponse.Operated;
            }

            public string GetCommandString()
            {
                return StringTable.GetString(3668);
            }
        }
        /// <summary>
        /// Uses the same pattern as the design-rule-area command, but only ViewerLimit blocks it,
        /// so it still runs under CannotSaveLimitUnderReview.
        /// </summary>
        public class RectangleDimensionCommand : IPCBRectangleDimensionCommand
        {
            private PCBCommandManager commandManager;
            private List<int> supportedStates;
            /// <summary>
            /// Caches the CreateRectangleDimensionCommand2 found on the first permitted call. It
            /// stays null if the lookup result is of another type.
            /// </summary>
            private CreateRectangleDimensionCommand2 dimensionDetailMode;

            public RectangleDimensionCommand(PCBCommandManager parent)
            {
                this.commandManager = parent;

                supportedStates = new List<int>() { 0 };
            }

            public CommandResponse Exucecute()
            {
                while (true)
                {
                    switch (ApplicationRole.LimitState)
                    {
                        case ApplicationRole.LimitStateType.ViewerLimit:
                            return CommandResponse.UnOperated;
                        default:
                            // The lookup key and the text returned by GetCommandString come from
                            // different StringTable ids, so changing one does not change the
                            // other.
                            if (dimensionDetailMode == null)
                                dimensionDetailMode = AbstractDetailCommandMode.GetEditTypeSettings()[commandManager.EditType].GetCommand(StringTable.GetString(3658)) as CreateRectangleDimensionCommand2;
                            // Library and CurrentMode are read from the manager at call time, so a
                            // different library is picked up even though the mode object itself is
                            // cached.
                            dimensionDetailMode.EnterDimensionMode(commandManager.Library, commandManager.CurrentMode);
                            break;
                    }
                    break;
                }
                return CommandResponse.Operated;
            }

            public string GetCommandString()
            {
                return StringTable.GetString(2471);
            }
        }
        /// <summary>
        /// Enters rectangle height-limit drawing through a cached RectangleHeightLimitCommand. Only
        /// ViewerLimit blocks it, and it records no history entry.
        /// </summary>
        public class RectangleHeightLimitAreaCommand : IPCBRectangleHeightLimitAreaCommand
        {
            private PCBCommandManager commandManager;
            private List<int> supportedStates;
            private RectangleHeightLimitCommand heightLimitAreaDetailMode;

            public RectangleHeightLimitAreaCommand(PCBCommandManager parent)
            {
                this.commandManager = parent;

                supportedStates = new List<int>() { 0 };
            }

            public CommandResponse Exucecute()
            {
                while (true)
                {
                    switch (ApplicationRole.LimitState)
                    {
                        case ApplicationRole.LimitStateType.ViewerLimit:
                            return CommandResponse.UnOperated;
                        default:
                            if (heightLimitAreaDetailMode == null)
                                heightLimitAreaDetailMode = AbstractDetailCommandMode.GetEditTypeSettings()[commandManager.EditType].GetCommand(StringTable.GetString(2450)) as RectangleHeightLimitCommand;
                            // This is a single forwarding call; any setup of the height-limit mode
                            // happens inside EnterRectangleHeightLimitMode.
                            heightLimitAreaDetailMode.EnterRectangleHeightLimitMode(commandManager.Library, commandManager.CurrentMode);
                            break;
                    }
                    break;
                }
                return CommandResponse.Operated;
            }

            public string GetCommandString()
            {
                return StringTable.GetString(2441);
            }
        }
        /// <summary>
        /// Enters rectangle polygon drawing through a cached CreateRectanglePolygonCommand, with
        /// the same viewer-only limit check and no history entry.
        /// </summary>
        public class RectanglePolygonCommand : IPCBRectanglePolygonCommand
        {
            private PCBCommandManager commandManager;
            private List<int> supportedStates;
            private CreateRectanglePolygonCommand polygonDetailMode;

            public RectanglePolygonCommand(PCBCommandManager parent)
            {
                this.commandManager = parent;

                supportedStates = new List<int>() { 0 };
            }

            public CommandResponse Exucecute()
            {
                while (true)
                {
                    switch (ApplicationRole.LimitState)
                    {
                        case ApplicationRole.LimitStateType.ViewerLimit:
                            return CommandResponse.UnOperated;
                        default:
                            // Looked up once, under the StringTable name for the polygon mode, and
                            // reused for every later call.
                            if (polygonDetailMode == null)
                                polygonDetailMode = AbstractDetailCommandMode.GetEditTypeSettings()[commandManager.EditType].GetCommand(StringTable.GetString(2542)) as CreateRectanglePolygonCommand;
                            polygonDetailMode.EnterRectanglePolygonMode(commandManager.Library, commandManager.CurrentMode);
                            break;
                    }
                    break;
                }
                return CommandResponse.Operated;
            }

            public string GetCommandString()
            {
                return StringTable.GetString(2525);
            }
        }
        /// <summary>
        /// Enters restricted-area drawing through a cached CreateRectangleRestrictedAreaCommand.
        /// Only ViewerLimit returns UnOperated.
        /// </summary>
        public class RectangleRestrictedAreaCommand : IPCBRectangleRestrictedAreaCommand
        {
            private PCBCommandManager commandManager;
            private List<int> supportedStates;
            private CreateRectangleRestrictedAreaCommand restrictedAreaDetailMode;

            public RectangleRestrictedAreaCommand(PCBCommandManager parent)
            {
                this.commandManager = parent;

                supportedStates = new List<int>() { 0 };
            }

            public CommandResponse Exucecute()
            {
                while (true)
                {
                    switch (ApplicationRole.LimitState)
                    {
                        case ApplicationRole.LimitStateType.ViewerLimit:
                            return CommandResponse.UnOperated;
                        default:
                            if (restrictedAreaDetailMode == null)
                                restrictedAreaDetailMode = AbstractDetailCommandMode.GetEditTypeSettings()[commandManager.EditType].GetCommand(StringTable.GetString(2506)) as CreateRectangleRestrictedAreaCommand;
                            // Like the other area commands, this only switches mode; nothing is
                            // logged and After() is not called.
                            restrictedAreaDetailMode.EnterRestrictedAreaMode(commandManager.Library, commandManager.CurrentMode);
                            break;
                    }
                    break;
                }
                return CommandResponse.Operated;
            }

            public string GetCommandString()
            {
                return StringTable.GetString(2338);
            }
        }
        /// <summary>
        /// Re-applies through a cached RedoCommand2, logs the redo as a DefaultEntried command and
        /// then calls After() on the current mode, in that order.
        /// </summary>
        public class RedoCommand : IPCBRedoCommand
        {
            private PCBCommandManager commandManager;
            private List<int> supportedStates;
            private RedoCommand2 redoDetailMode;

            public RedoCommand(PCBCommandManager parent)
            {
                this.commandManager = parent;

                supportedStates = new List<int>() { 0 };
            }

            public CommandResponse Exucecute()
            {
                while (true)
                {
                    switch (ApplicationRole.LimitState)
                    {
                        case ApplicationRole.LimitStateType.ViewerLimit:
                            return CommandResponse.UnOperated;
                        default:
                            if (redoDetailMode == null)
                                redoDetailMode = AbstractDetailCommandMode.GetEditTypeSettings()[commandManager.EditType].GetCommand(StringTable.GetString(2328)) as RedoCommand2;
                            // TryRefreshView is the only call made on the redo mode. The entry
                            // written right after it uses the same StringTable name as the lookup,
                            // so the logged text and the lookup key match.
                            redoDetailMode.TryRefreshView(commandManager.Library, commandManager.CurrentMode);
                            ((IPCBDataCoreInfo)commandManager.Library).Catetaker.EntryCommand(StringTable.GetString(2328), CommandEntryType.DefaultEntried);
                            break;
                    }
                    break;
                }
                // After() runs only when control fell through the default branch. The ViewerLimit
                // case returns before this line, so a blocked redo leaves the current mode
                // untouched.
                commandManager.CurrentMode.CurrentMode.After();
                return CommandResponse.Operated;
            }

            public string GetCommandString()
            {
                return StringTable.GetString(2307);
            }
        }
        /// <summary>
        /// Redraws the view. Neither overload checks ApplicationRole.LimitState, so refresh also
        /// runs under ViewerLimit.
        /// </summary>
        public class RefreshCommand : IPCBRefreshCommand
        {
            private PCBCommandManager commandManager;
            private List<int> supportedStates;
            /// <summary>
            /// global:: selects the RefreshCommand type in the global namespace, which this nested
            /// class of the same name would otherwise hide.
            /// </summary>
            private global::RefreshCommand refreshDetailMode;

            public RefreshCommand(PCBCommandManager parent)
            {
                this.commandManager = parent;

                // Lists states 0 and 1.
                supportedStates = new List<int>() { 0, 1 };
            }

            public CommandResponse Exucecute()
            {
                // Both overloads share refreshDetailMode but look it up under different
                // StringTable names. Whichever overload runs first decides which looked-up object
                // is cached for both.
                if (refreshDetailMode == null)
                    refreshDetailMode = AbstractDetailCommandMode.GetEditTypeSettings()[commandManager.EditType].GetCommand(StringTable.GetString(2316)) as global::RefreshCommand;
                refreshDetailMode.Redraw(commandManager.Library, commandManager.CurrentMode);

                return CommandResponse.Operated;
            }

            public string GetCommandString()
            {
                return StringTable.GetString(2420);
            }

            /// <summary>
            /// The force flag is passed straight to the three-argument Redraw overload; otherwise
            /// this matches the parameterless Exucecute.
            /// </summary>
            public CommandResponse Exucecute(bool force)
            {
                if (refreshDetailMode == null)
                    refreshDetailMode = AbstractDetailCommandMode.GetEditTypeSettings()[commandManager.EditType].GetCommand(StringTable.GetString(2426)) as global::RefreshCommand;
                refreshDetailMode.Redraw(commandManager.Library, force, commandManager.CurrentMode);

                return CommandResponse.Operated;
            }

            public string GetCommandString(bool force)
            {
                // Wraps the escaped force flag between two fixed texts; the exact form of the flag
                // comes from CommandAnalyzer.Escape.
                return StringTable.GetString(2402) + CommandAnalyzer.Escape(force) + StringTable.GetString(2409);
            }
        }
        /// <summary>
        /// Moves the selection by an offset. The parameterless overload only opens a dialog, while
        /// the three-argument overload moves directly and records the move.
        /// </summary>
        public class RelativeMoveCommand : IPCBRelativeMoveCommand
        {
            private PCBCommandManager commandManager;
            private List<int> supportedStates;
            private MoveCopyCommand relativeMoveDetailMode;

            public RelativeMoveCommand(PCBCommandManager parent)
            {
                this.commandManager = parent;

                // Lists states 0 and 3.
                supportedStates = new List<int>() { 0, 3 };
            }

            public CommandResponse Exucecute()
            {
                while (true)
                {
                    switch (ApplicationRole.LimitState)
                    {
                        case ApplicationRole.LimitStateType.ViewerLimit:
                            return CommandResponse.UnOperated;
                        default:
                            // relativeMoveDetailMode is shared with the offset overload, which
                            // looks it up under another StringTable name; the first overload to
                            // run fills it.
                            if (relativeMoveDetailMode == null)
                                relativeMoveDetailMode = AbstractDetailCommandMode.GetEditTypeSettings()[commandManager.EditType].GetCommand(StringTable.GetString(2391)) as MoveCopyCommand;
                            // Only the dialog call happens on this path; no Catetaker entry is
                            // made here.
                            relativeMoveDetailMode.ShowMoveDialog(commandManager.Library, commandManager.CurrentMode);
                            break;
                    }
                    break;
                }
                return CommandResponse.Operated;
            }

            public string GetCommandString()
            {
                return StringTable.GetString(2394);
            }

            /// <summary>
            /// The offsets and copyCount are forwarded unchanged; this code sets no bounds on them.
            /// </summary>
            public CommandResponse Exucecute(long relativeX, long relativeY, int copyCount)
            {
                while (true)
                {
                    switch (ApplicationRole.LimitState)
                    {
                        case ApplicationRole.LimitStateType.ViewerLimit:
                            return CommandResponse.UnOperated;
                        default:
                            if (relativeMoveDetailMode == null)
                                relativeMoveDetailMode = AbstractDetailCommandMode.GetEditTypeSettings()[commandManager.EditType].GetCommand(StringTable.GetString(2379)) as MoveCopyCommand;
                            // The objects move before the history text is built, so if the move
                            // throws, no entry is made.
                            relativeMoveDetailMode.MoveSelectedObjects(commandManager.Library, relativeX, relativeY, copyCount, commandManager.CurrentMode);
                            // Builds the history line with plain ToString, not Escape. For
                            // relativeX = 100, relativeY = -50 and copyCount = 2, the values 100,
                            // -50 and 2 appear in that order, separated twice by the same
                            // StringTable text and framed by a prefix and a suffix.
                            string relativeMoveCommandText = StringTable.GetString(2238) + relativeX.ToString() + StringTable.GetString(2208) + relativeY.ToString() + StringTable.GetString(2208) + copyCount.ToString() + StringTable.GetString(2222);

                            ((IPCBDataCoreInfo)commandManager.Library).Catetaker.EntryCommand(relativeMoveCommandText, CommandEntryType.DefaultEntried);
                            break;
                    }
                    break;
                }
                return CommandResponse.Operated;
            }

            /// <summary>
            /// Unlike the logged text, this string passes all three arguments through one
            /// CommandAnalyzer.Escape call, so the two texts for the same move are built
            /// differently.
            /// </summary>
            public string GetCommandString(long relativeX, long relativeY, int copyCount)
            {
                return StringTable.GetString(2220) + CommandAnalyzer.Escape(relativeX, relativeY, copyCount) + StringTable.GetString(2206);
            }
        }
        /// <summary>
        /// Reloads libraries through a cached LibraryReloadCommand. The parameterless overload
        /// calls ReloadDefault and the bool overload calls ReloadLibraries; neither writes a
        /// history entry.
        /// </summary>
        public class ReloadLibraryCommand : IPCBReloadLibraryCommand
        {
            private PCBCommandManager commandManager;
            private List<int> supportedStates;
            private LibraryReloadCommand reloadLibraryDetailMode;

            public ReloadLibraryCommand(PCBCommandManager parent)
            {
                this.commandManager = parent;

                // Lists states 0 and 1.
                supportedStates = new List<int>() { 0, 1 };
            }

            public CommandResponse Exucecute()
            {
                while (true)
                {
                    switch (ApplicationRole.LimitState)
                    {
                        case ApplicationRole.LimitStateType.ViewerLimit:
                            return CommandResponse.UnOperated;
                        default:
                            if (reloadLibraryDetailMode == null)
                                reloadLibraryDetailMode = AbstractDetailCommandMode.GetEditTypeSettings()[commandManager.EditType].GetCommand(StringTable.GetString(2204)) as LibraryReloadCommand;
                            reloadLibraryDetailMode.ReloadDefault(commandManager.Library, commandManager.CurrentMode);
                            break;
                    }
                    break;
                }
                return CommandResponse.Operated;
            }

            public string GetCommandString()
            {
                return StringTable.GetString(2190);
            }

            public CommandResponse Exucecute(bool isSyncUcr)
            {
                while (true)
                {
                    switch (ApplicationRole.LimitState)
                    {
                        case ApplicationRole.LimitStateType.ViewerLimit:
                            return CommandResponse.UnOperated;
                        default:
                            if (reloadLibraryDetailMode == null)
                                reloadLibraryDetailMode = AbstractDetailCommandMode.GetEditTypeSettings()[commandManager.EditType].GetCommand(StringTable.GetString(2302)) as LibraryReloadCommand;
                            // isSyncUcr is passed through exactly as given; ReloadLibraries
                            // decides what it means.
                            reloadLibraryDetailMode.ReloadLibraries(commandManager.Library, isSyncUcr, commandManager.CurrentMode);
                            break;
                    }
                    break;
                }
                return CommandResponse.Operated;
            }

            public string GetCommandString(bool isSyncUcr)
            {
                // Puts the escaped flag between two StringTable texts that differ from the ones
                // used by the parameterless GetCommandString.
                return StringTable.GetString(2272) + CommandAnalyzer.Escape(isSyncUcr) + StringTable.GetString(2257);
            }
        }
        /// <summary>
        /// Reloads footprints through a cached ReloadFootPrintsCommand. Only ViewerLimit blocks it,
        /// and nothing is logged.
        /// </summary>
        public class ReloadSelectedFootPrintsCommand : IPCBReloadSelectedFootPrintsCommand
        {
            private PCBCommandManager commandManager;
            private List<int> supportedStates;
            private ReloadFootPrintsCommand reloadSelectedFootPrintsDetailMode;

            public ReloadSelectedFootPrintsCommand(PCBCommandManager parent)
            {
                this.commandManager = parent;

                supportedStates = new List<int>() { 0 };
            }

            public CommandResponse Exucecute()
            {
                while (true)
                {
                    switch (ApplicationRole.LimitState)
                    {
                        case ApplicationRole.LimitStateType.ViewerLimit:
                            return CommandResponse.UnOperated;
                        default:
                            if (reloadSelectedFootPrintsDetailMode == null)
                                reloadSelectedFootPrintsDetailMode = AbstractDetailCommandMode.GetEditTypeSettings()[commandManager.EditType].GetCommand(StringTable.GetString(2271)) as ReloadFootPrintsCommand;
                            // No selection argument is passed; which footprints are reloaded is
                            // decided inside ReloadFootPrints from the library and mode it
                            // receives.
                            reloadSelectedFootPrintsDetailMode.ReloadFootPrints(commandManager.Library, commandManager.CurrentMode);
                            break;
                    }
                    break;
                }
                return CommandResponse.Operated;
            }

            public string GetCommandString()
            {
                return StringTable.GetString(2102);
            }
        }
        /// <summary>
        /// Unassigns a footprint. It has only a three-argument overload, and its state list holds
        /// state 3 alone.
        /// </summary>
        public class RemoveAssignedFootPrintCommand : IPCBRemoveAssignedFootPrintCommand
        {
            private PCBCommandManager commandManager;
            private List<int> supportedStates;
            private UnassignFootPrintCommand removeAssignedFootPrintDetailMode;

            public RemoveAssignedFootPrintCommand(PCBCommandManager parent)
            {
                this.commandManager = parent;

                supportedStates = new List<int>() { 3 };
            }

            /// <summary>
            /// Unassigns the footprint, logs a ComplexEntried line and then calls After() on the
            /// current mode, in that order. Under ViewerLimit none of the three happens.
            /// </summary>
            public CommandResponse Exucecute(int id, string path, bool is_top)
            {
                while (true)
                {
                    switch (ApplicationRole.LimitState)
                    {
                        case ApplicationRole.LimitStateType.ViewerLimit:
                            return CommandResponse.UnOperated;
                        default:
                            if (removeAssignedFootPrintDetailMode == null)
                                removeAssignedFootPrintDetailMode = AbstractDetailCommandMode.GetEditTypeSettings()[commandManager.EditType].GetCommand(StringTable.GetString(2091)) as UnassignFootPrintCommand;
                            // id, path and is_top are forwarded without checks, in the order the
                            // parameters are declared.
                            removeAssignedFootPrintDetailMode.UnassignFootPrint(commandManager.Library, id, path, is_top, commandManager.CurrentMode);
                            // path is concatenated as it is, and a null path adds nothing because
                            // C# concatenation treats null as empty; is_top.ToString() gives True
                            // or False. For id = 7, path P and is_top = true, the text reads
                            // prefix, 7, separator, P, another separator, True, suffix. The entry
                            // type is ComplexEntried, while cutout, redo and relative move use
                            // DefaultEntried.
                            string removeAssignedFootPrintCommandText = StringTable.GetString(2051) + id.ToString() + StringTable.GetString(2170) + path + StringTable.GetString(2151) + is_top.ToString() + StringTable.GetString(2148);

                            ((IPCBDataCoreInfo)commandManager.Library).Catetaker.EntryCommand(removeAssignedFootPrintCommandText, CommandEntryType.ComplexEntried);
                            break;
                    }
                    break;
                }
                // Runs only after the entry is written, so the mode is notified after the history
                // already holds the unassign.
                commandManager.CurrentMode.CurrentMode.After();
                return CommandResponse.Operated;
            }

            public string GetCommandString(int id, string path, bool is_top)
            {
                // Here the arguments go through Escape, unlike the logged text built above from
                // raw ToString values.
                return StringTable.GetString(2146) + CommandAnalyzer.Escape(id, path, is_top) + StringTable.GetString(2137);
            }
        }
        /// <summary>
        /// Removes footprint attributes through one cached FootPrintAttributeCommand. The id
        /// overload calls ClearFootPrintAttributes and the id, name and qid overload calls
        /// RemoveFootPrintAttributesByName; each logs a ComplexEntried line and then calls After().
        /// </summary>
        public class RemoveFootPrintHasAttributeCommand : IPCBRemoveFootPrintHasAttributeCommand
        {
            private PCBCommandManager commandManager;
            private List<int> supportedStates;
            private FootPrintAttributeCommand removeFootPrintHasAttributeDetailMode;

            public RemoveFootPrintHasAttributeCommand(PCBCommandManager parent)
            {
                this.commandManager = parent;

                // Lists states 1 and 3.
                supportedStates = new List<int>() { 1, 3 };
            }

            public CommandResponse Exucecute(int id)
            {
                while (true)
                {
                    switch (ApplicationRole.LimitState)
                    {
                        case ApplicationRole.LimitStateType.ViewerLimit:
                            return CommandResponse.UnOperated;
                        default:
                            // Shared with the three-argument overload, which uses a different
                            // lookup name; the first overload to run fills the field.
                            if (removeFootPrintHasAttributeDetailMode == null)
                                removeFootPrintHasAttributeDetailMode = AbstractDetailCommandMode.GetEditTypeSettings()[commandManager.EditType].GetCommand(StringTable.GetString(2119)) as FootPrintAttributeCommand;
                            removeFootPrintHasAttributeDetailMode.ClearFootPrintAttributes(commandManager.Library, id, commandManager.CurrentMode);
                            // For id = 4, the logged text is a prefix, then 4, then a closing
                            // StringTable text.
                            string removeFootPrintHasAttributeCommandText = StringTable.GetString(3003) + id.ToString() + StringTable.GetString(2974);

                            ((IPCBDataCoreInfo)commandManager.Library).Catetaker.EntryCommand(removeFootPrintHasAttributeCommandText, CommandEntryType.ComplexEntried);
                            break;
                    }
                    break;
                }
                commandManager.CurrentMode.CurrentMode.After();
                return CommandResponse.Operated;
            }

            public string GetCommandString(int id)
            {
                return StringTable.GetString(2972) + CommandAnalyzer.Escape(id) + StringTable.GetString(3071);
            }

            /// <summary>
            /// The same lock-check, lookup, act, log and After() sequence as the id overload, with
            /// name and qid added to narrow the removal.
            /// </summary>
            public CommandResponse Exucecute(int id, string name, string qid)
            {
                while (true)
                {
                    switch (ApplicationRole.LimitState)
                    {
                        case ApplicationRole.LimitStateType.ViewerLimit:
                            return CommandResponse.UnOperated;
                        default:
                            if (removeFootPrintHasAttributeDetailMode == null)
                                removeFootPrintHasAttributeDetailMode = AbstractDetailCommandMode.GetEditTypeSettings()[commandManager.EditType].GetCommand(StringTable.GetString(3069)) as FootPrintAttributeCommand;
                            removeFootPrintHasAttributeDetailMode.RemoveFootPrintAttributesByName(commandManager.Library, id, name, qid, commandManager.CurrentMode);
                            // name and qid are inserted raw. For id = 4, name N and qid Q, the
                            // text reads prefix, 4, separator, N, a second separator, Q, suffix,
                            // and a null name or qid adds nothing.
                            string removeFootPrintHasAttributeCommandText = StringTable.GetString(3025) + id.ToString() + StringTable.GetString(2868) + name + StringTable.GetString(2865) + qid + StringTable.GetString(2877);

                            ((IPCBDataCoreInfo)commandManager.Library).Catetaker.EntryCommand(removeFootPrintHasAttributeCommandText, CommandEntryType.ComplexEntried);
                            break;
                    }
                    break;
                }
                // Reached only on the default path, as in the id overload.
                commandManager.CurrentMode.CurrentMode.After();
                return CommandResponse.Operated;
            }

            public string GetCommandString(int id, string name, string qid)
            {
                // Passes the three arguments to Escape in parameter order, between two fixed
                // texts.
                return StringTable.GetString(2874) + CommandAnalyzer.Escape(id, name, qid) + StringTable.GetString(2845);
            }
        }
        /// <summary>
        /// Activates the solid-drawing document through a cached SolidDrawingCommand. Only
        /// ViewerLimit blocks it, and nothing is logged.
        /// </summary>
        public class RenderingPCBDocumentCommand : IPCBRenderingPCBDocumentCommand
        {
            private PCBCommandManager commandManager;
            private List<int> supportedStates;
            private SolidDrawingCommand renderingDocumentDetailMode;

            public RenderingPCBDocumentCommand(PCBCommandManager parent)
            {
                this.commandManager = parent;

                supportedStates = new List<int>() { 0 };
            }

            public CommandResponse Exucecute()
            {
                while (true)
                {
                    switch (ApplicationRole.LimitState)
                    {
                        case ApplicationRole.LimitStateType.ViewerLimit:
                            return CommandResponse.UnOperated;
                        default:
                            if (renderingDocumentDetailMode == null)
                                renderingDocumentDetailMode = AbstractDetailCommandMode.GetEditTypeSettings()[commandManager.EditType].GetCommand(StringTable.GetString(2843)) as SolidDrawingCommand;
                            // Only the library and mode are passed; nothing from this command
                            // selects which view is shown.
                            renderingDocumentDetailMode.ActivateSolidDocument(commandManager.Library, commandManager.CurrentMode);
                            break;
                    }
                    break;
                }
                return CommandResponse.Operated;
            }

            public string GetCommandString()
            {
                return StringTable.GetString(2934);
            }
        }
        /// <summary>
        /// Rebuilds rats and teardrops. There is no limit-state check, so it runs under every limit
        /// state, including ViewerLimit, and records nothing in the Catetaker.
        /// </summary>
        public class RenewCommand : IPCBRenewCommand
        {
            private PCBCommandManager commandManager;
            private List<int> supportedStates;
            private RemakeRatsAndTearDropsCommand renewDetailMode;

            public RenewCommand(PCBCommandManager parent)
            {
                this.commandManager = parent;

                supportedStates = new List<int>() { 0 };
            }

            public CommandResponse Exucecute()
            {
                // The lazy lookup is the whole setup; the first call fixes the
                // RemakeRatsAndTearDropsCommand instance for this object's lifetime.
                if (renewDetailMode == null)
                    renewDetailMode = AbstractDetailCommandMode.GetEditTypeSettings()[commandManager.EditType].GetCommand(StringTable.GetString(2927)) as RemakeRatsAndTearDropsCommand;
                renewDetailMode.RemakeRatsAndTearDrops(commandManager.Library, commandManager.CurrentMode);

                return CommandResponse.Operated;
            }

            public string GetCommandString()
            {
                return StringTable.GetString(2921);
            }
        }
        /// <summary>
        /// Searches and replaces text. The parameterless overload opens the search dialog and the
        /// seven-argument overload runs ExecuteReplace directly; neither records a history entry.
        /// </summary>
        public class ReplaceCommand : IPCBReplaceCommand
        {
            private PCBCommandManager commandManager;
            private List<int> supportedStates;
            private TextSearchReplaceCommand replaceDetailMode;
            public ReplaceCommand(PCBCommandManager parent)
            {
                this.commandManager = parent;

                // Lists states 0 and 7.
                supportedStates = new List<int>() { 0, 7 };
            }

            public CommandResponse Exucecute()
            {
                while (true)
                {
                    switch (ApplicationRole.LimitState)
                    {
                        case ApplicationRole.LimitStateType.ViewerLimit:
                            return CommandResponse.UnOperated;
                        default:
                            // The dialog overload and the direct overload look the mode up under
                            // different StringTable names but share replaceDetailMode.
                            if (replaceDetailMode == null)
                                replaceDetailMode = AbstractDetailCommandMode.GetEditTypeSettings()[commandManager.EditType].GetCommand(StringTable.GetString(2897)) as TextSearchReplaceCommand;
                            replaceDetailMode.OpenSearchDialog(commandManager.Library, commandManager.CurrentMode);
                            break;
                    }
                    break;
                }
                return CommandResponse.Operated;
            }

            public string GetCommandString()
            {
                return StringTable.GetString(2905);
            }

            /// <summary>
            /// Every option is a plain parameter, so a caller can run a replace without the dialog,
            /// for example from a recorded command string.
            /// </summary>
            public CommandResponse Exucecute(string searchText, string replaceText, bool caseSensitive, bool complete, bool regex, string kind, bool isSelect)
            {
                while (true)
                {
                    switch (ApplicationRole.LimitState)
                    {
                        case ApplicationRole.LimitStateType.ViewerLimit:
                            return CommandResponse.UnOperated;
                        default:
                            if (replaceDetailMode == null)
                                replaceDetailMode = AbstractDetailCommandMode.GetEditTypeSettings()[commandManager.EditType].GetCommand(StringTable.GetString(2895)) as TextSearchReplaceCommand;
                            // All seven options are forwarded in parameter order, followed by
                            // CurrentMode. searchText is not checked here, so empty or null values
                            // reach ExecuteReplace unchanged.
                            replaceDetailMode.ExecuteReplace(commandManager.Library, searchText, replaceText, caseSensitive, complete, regex, kind, isSelect, commandManager.CurrentMode);
                            break;
                    }
                    break;
                }
                return CommandResponse.Operated;
            }

            public string GetCommandString(string searchText, string replaceText, bool caseSensitive, bool complete, bool regex, string kind, bool isSelect)
            {
                // The seven arguments go to Escape in one call and in parameter order, so a logged
                // replace keeps searchText first and isSelect last.
                return StringTable.GetString(2743) + CommandAnalyzer.Escape(searchText, replaceText, caseSensitive, complete, regex, kind, isSelect) + StringTable.GetString(2750);
            }
        }
        /// <summary>
        /// Replaces a library through a cached ReplaceCcm2AlternativeLibraryCommand. Only
        /// ViewerLimit blocks it, and nothing is logged or passed to After().
        /// </summary>
        public class ReplaceCCMAlternativeLibraryCommand : IPCBReplaceCCMAlternativeLibraryCommand
        {
            private PCBCommandManager commandManager;
            private List<int> supportedStates;
            private ReplaceCcm2AlternativeLibraryCommand replaceCcmDetailMode;

            public ReplaceCCMAlternativeLibraryCommand(PCBCommandManager parent)
            {
                this.commandManager = parent;

                // Lists state 0 only.
                supportedStates = new List<int>() { 0 };
            }

            public CommandResponse Exucecute()
            {
                while (true)
                {
                    switch (ApplicationRole.LimitState)
                    {
                        case ApplicationRole.LimitStateType.ViewerLimit:
                            return CommandResponse.UnOperated;
                        default:
                            if (replaceCcmDetailMode == null)
                                replaceCcmDetailMode = AbstractDetailCommandMode.GetEditTypeSettings()[commandManager.EditType].GetCommand(StringTable.GetString(2748)) as ReplaceCcm2AlternativeLibraryCommand;
                            // Takes no arguments beyond the library and mode; what is replaced is
                            // decided inside ReplaceLibrary.
                            replaceCcmDetailMode.ReplaceLibrary(commandManager.Library, commandManager.CurrentMode);
                            break;
                    }
                    break;
                }
                return CommandResponse.Operated;
            }

            public string GetCommandString()
            {
                // Returns one fixed StringTable text, as this command has no arguments to escape.
                return StringTable.GetString(2719);
            }
        }



        #endregion Internal Command Classes
    }
}
