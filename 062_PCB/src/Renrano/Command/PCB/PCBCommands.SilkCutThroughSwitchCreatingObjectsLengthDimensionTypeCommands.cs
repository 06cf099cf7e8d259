/*
 * Builds one command object, nested in PCBCommands, for each PCB editing action, from silk cut and
 * board or copper splitting through the toggles and cycles that set up objects being created. Each
 * object is built with its owning PCBCommandManager. On its first Exucecute call it finds its
 * handler in AbstractDetailCommandMode.GetEditTypeSettings() by the manager's EditType and a
 * StringTable key, keeps it, and then passes the handler the manager's Library and CurrentMode.
 * Most Exucecute methods run only while ApplicationRole.LimitState is below a threshold and return
 * UnOperated otherwise. A few also record a command string in the Library's Catetaker once the
 * handler returns.
 */
using Renrano.Utility;
using System.Collections.Generic;
using Renrano.Interface.Command;
using Renrano.Utility.Const;
using Renrano.Utility.Type;
using Renrano.Utility.Command;
using Renrano.Data.PCB;
using Renrano.Data.Memento;
using Renrano.Command.PCB.DetailCommandMode;

namespace Renrano.Command.PCB
{
    public partial class PCBCommands : IPCBCommands, IPCBCommandsExpansion
    {
        /// <summary>
        /// Opens the silk cut dialog. Its Exucecute accepts only LimitState values below 2, the
        /// strictest gate among these commands.
        /// </summary>
        public class SilkCutCommand : IPCBSilkCutCommand
        {
            /// <summary>
            /// Owning manager. Its EditType selects the settings entry used for the handler lookup,
            /// and its Library and CurrentMode are passed to the handler on every run.
            /// </summary>
            private PCBCommandManager silkCutManager;
            /// <summary>
            /// A one-element list holding 0, the value every parameterless command in this set
            /// starts with.
            /// </summary>
            private List<int> silkCutArguments;
            /// <summary>
            /// Null until the first Exucecute resolves it, then reused. A later change of the
            /// manager's EditType therefore does not switch this command object to another handler.
            /// </summary>
            private SilkCutDialogCommand silkCutDetailMode;

            /// <summary>
            /// Only stores the manager and seeds the argument list. No handler lookup happens here,
            /// so building the command does not depend on the current EditType.
            /// </summary>
            public SilkCutCommand(PCBCommandManager parent)
            {
                silkCutManager = parent;
                silkCutArguments = new List<int>() { 0 };
            }

            /// <summary>
            /// Returns Operated after the dialog call returns, or UnOperated when the limit state
            /// is too high, without touching the document.
            /// </summary>
            public CommandResponse Exucecute()
            {
                // The body always returns on its first pass, so this while works as a single if.
                // For example, LimitState 1 enters and shows the dialog, while LimitState 2 falls
                // straight through to UnOperated.
                while ((int)ApplicationRole.LimitState < 2)
                {
                    // Indexes the edit-type settings by the manager's EditType and asks that entry
                    // for the mode named by a string table key. The as-cast gives null when the
                    // mode is of another type, which leaves the field null so the lookup runs
                    // again on the next call.
                    if (silkCutDetailMode == null) silkCutDetailMode = AbstractDetailCommandMode.GetEditTypeSettings()[silkCutManager.EditType].GetCommandMode(StringTable.GetString(40322)) as SilkCutDialogCommand;
                    // Library and CurrentMode are read from the manager on each call, not cached,
                    // so the handler sees the manager's current values even though the handler
                    // itself is cached.
                    silkCutDetailMode.ShowSilkCutDialog(silkCutManager.Library, silkCutManager.CurrentMode);
                    return CommandResponse.Operated;
                }
                return CommandResponse.UnOperated;
            }
            /// <summary>
            /// Returns the command's text form from one fixed table entry, which is not the key
            /// used for the handler lookup.
            /// </summary>
            public string GetCommandString()
            {
                return StringTable.GetString(40330);
            }
        }
        /// <summary>
        /// Follows the silk cut pattern with a looser gate (LimitState below 3) and a handler type
        /// taken from the global namespace.
        /// </summary>
        public class SplitBoardCommand : IPCBSplitBoardCommand
        {
            private PCBCommandManager splitBoardManager;
            private List<int> splitBoardArguments;
            /// <summary>
            /// Qualified with global:: because the enclosing nested class has the same name.
            /// Without the qualifier the field would be typed as this command class itself, and the
            /// cast below would not yield the mode handler.
            /// </summary>
            private global::SplitBoardCommand splitBoardDetailMode;

            public SplitBoardCommand(PCBCommandManager parent)
            {
                splitBoardManager = parent;
                splitBoardArguments = new List<int>() { 0 };
            }

            public CommandResponse Exucecute()
            {
                // Threshold 3: LimitState 2 still runs the split, while 3 or more returns
                // UnOperated.
                while ((int)ApplicationRole.LimitState < 3)
                {
                    // The handler is looked up once per command object by its own key and then
                    // kept in the field.
                    if (splitBoardDetailMode == null) splitBoardDetailMode = AbstractDetailCommandMode.GetEditTypeSettings()[splitBoardManager.EditType].GetCommandMode(StringTable.GetString(40432)) as global::SplitBoardCommand;
                    // Starts the board split mode with the manager's current Library and
                    // CurrentMode. This command records nothing in the Catetaker.
                    splitBoardDetailMode.SetSplitBoardMode(splitBoardManager.Library, splitBoardManager.CurrentMode);
                    return CommandResponse.Operated;
                }
                return CommandResponse.UnOperated;
            }
            /// <summary>
            /// The text form comes from a table entry separate from the lookup key.
            /// </summary>
            public string GetCommandString()
            {
                return StringTable.GetString(40421);
            }
        }
        /// <summary>
        /// Prepares a copper split through a handler of the same simple name from the global
        /// namespace, gated like the board split.
        /// </summary>
        public class SplitCopperCommand : IPCBSplitCopperCommand
        {
            private PCBCommandManager splitCopperManager;
            private List<int> splitCopperArguments;
            /// <summary>
            /// global:: is needed for the same reason as in the board split: the nested class name
            /// would otherwise shadow the handler type.
            /// </summary>
            private global::SplitCopperCommand splitCopperDetailMode;

            public SplitCopperCommand(PCBCommandManager parent)
            {
                splitCopperManager = parent;
                splitCopperArguments = new List<int>() { 0 };
            }

            public CommandResponse Exucecute()
            {
                // Same single-pass gate: only LimitState values 0 to 2 get past it.
                while ((int)ApplicationRole.LimitState < 3)
                {
                    // Resolves the copper split mode for the manager's EditType on the first run
                    // only.
                    if (splitCopperDetailMode == null) splitCopperDetailMode = AbstractDetailCommandMode.GetEditTypeSettings()[splitCopperManager.EditType].GetCommandMode(StringTable.GetString(40424)) as global::SplitCopperCommand;
                    // Hands over Library and CurrentMode to prepare the split. The response is
                    // Operated once this returns.
                    splitCopperDetailMode.PrepareSplitCopper(splitCopperManager.Library, splitCopperManager.CurrentMode);
                    return CommandResponse.Operated;
                }
                return CommandResponse.UnOperated;
            }
            public string GetCommandString()
            {
                return StringTable.GetString(40412);
            }
        }
        /// <summary>
        /// Splits the selected objects at their intersections and, unlike most commands here, then
        /// records itself in the Library's Catetaker.
        /// </summary>
        public class SplitSelectedObjectsCommand : IPCBSplitSelectedObjectsCommand
        {
            private PCBCommandManager splitSelectedObjectsManager;
            private List<int> splitSelectedObjectsArguments;
            /// <summary>
            /// Typed as SplitAtIntersectionsCommand, which the as-cast in Exucecute requires of the
            /// looked-up mode.
            /// </summary>
            private SplitAtIntersectionsCommand splitSelectedObjectsDetailMode;

            public SplitSelectedObjectsCommand(PCBCommandManager parent)
            {
                splitSelectedObjectsManager = parent;
                splitSelectedObjectsArguments = new List<int>() { 0 };
            }

            public CommandResponse Exucecute()
            {
                // When LimitState is 3 or more, neither the split nor the Catetaker entry happens.
                while ((int)ApplicationRole.LimitState < 3)
                {
                    // Uses table key 40398 for the lookup. The same key is reused below for the
                    // recorded text.
                    if (splitSelectedObjectsDetailMode == null) splitSelectedObjectsDetailMode = AbstractDetailCommandMode.GetEditTypeSettings()[splitSelectedObjectsManager.EditType].GetCommandMode(StringTable.GetString(40398)) as SplitAtIntersectionsCommand;
                    // The split runs first. The entry is recorded only after this call returns, so
                    // a call that throws leaves no record.
                    splitSelectedObjectsDetailMode.SplitSelectedAtIntersections(splitSelectedObjectsManager.Library, splitSelectedObjectsManager.CurrentMode);
                    // The recorded text is the lookup key's string, not the GetCommandString
                    // entry. It is then passed to Catetaker.EntryCommand as an Entry, through a
                    // cast of Library to IPCBDataCoreInfo.
                    string command = StringTable.GetString(40398);
                    ((IPCBDataCoreInfo)splitSelectedObjectsManager.Library).Catetaker.EntryCommand(command, CommandEntryType.Entry);
                    // Operated is returned only after both the split and the recording are done.
                    return CommandResponse.Operated;
                }
                return CommandResponse.UnOperated;
            }
            /// <summary>
            /// Text form from entry 40249, which differs from the string recorded after a run.
            /// </summary>
            public string GetCommandString()
            {
                return StringTable.GetString(40249);
            }
        }
        /// <summary>
        /// Splits stacked vias by delegating to a ViaStackMoveCommand handler, under the usual
        /// LimitState below 3 gate.
        /// </summary>
        public class SplitStackViaCommand : IPCBSplitStackViaCommand
        {
            private PCBCommandManager splitStackViaManager;
            private List<int> splitStackViaArguments;
            /// <summary>
            /// Held as ViaStackMoveCommand. A mode of any other type found under the key leaves
            /// this null.
            /// </summary>
            private ViaStackMoveCommand splitStackViaDetailMode;

            public SplitStackViaCommand(PCBCommandManager parent)
            {
                splitStackViaManager = parent;
                splitStackViaArguments = new List<int>() { 0 };
            }

            public CommandResponse Exucecute()
            {
                while ((int)ApplicationRole.LimitState < 3)
                {
                    // First-run lookup by key 40210 in the settings for the manager's EditType.
                    if (splitStackViaDetailMode == null) splitStackViaDetailMode = AbstractDetailCommandMode.GetEditTypeSettings()[splitStackViaManager.EditType].GetCommandMode(StringTable.GetString(40210)) as ViaStackMoveCommand;
                    // MoveViaStacks gets the manager's Library and CurrentMode. Nothing is
                    // recorded afterwards.
                    splitStackViaDetailMode.MoveViaStacks(splitStackViaManager.Library, splitStackViaManager.CurrentMode);
                    return CommandResponse.Operated;
                }
                return CommandResponse.UnOperated;
            }
            /// <summary>
            /// Returns the command's fixed text form.
            /// </summary>
            public string GetCommandString()
            {
                return StringTable.GetString(40196);
            }
        }
        /// <summary>
        /// Starts multiple-route creation through a handler from the global namespace named
        /// RouteMultipleCommand.
        /// </summary>
        public class StartRouteMultipleCommand : IPCBStartRouteMultipleCommand
        {
            private PCBCommandManager startRouteMultipleManager;
            private List<int> startRouteMultipleArguments;
            /// <summary>
            /// Uses global:: like the split commands, so the type named is the handler and not a
            /// nested class of PCBCommands.
            /// </summary>
            private global::RouteMultipleCommand startRouteMultipleDetailMode;

            public StartRouteMultipleCommand(PCBCommandManager parent)
            {
                startRouteMultipleManager = parent;
                startRouteMultipleArguments = new List<int>() { 0 };
            }

            public CommandResponse Exucecute()
            {
                // Gate allows LimitState below 3, and the body always exits on its first pass.
                while ((int)ApplicationRole.LimitState < 3)
                {
                    // Cached after the first successful cast, so later calls skip the settings
                    // lookup.
                    if (startRouteMultipleDetailMode == null) startRouteMultipleDetailMode = AbstractDetailCommandMode.GetEditTypeSettings()[startRouteMultipleManager.EditType].GetCommandMode(StringTable.GetString(40308)) as global::RouteMultipleCommand;
                    // CreateRouteMultiple receives the manager's current Library and CurrentMode.
                    startRouteMultipleDetailMode.CreateRouteMultiple(startRouteMultipleManager.Library, startRouteMultipleManager.CurrentMode);
                    return CommandResponse.Operated;
                }
                return CommandResponse.UnOperated;
            }
            /// <summary>
            /// Text form from a single table entry.
            /// </summary>
            public string GetCommandString()
            {
                return StringTable.GetString(40289);
            }
        }
        /// <summary>
        /// Switches the editor into subtract mode through a SubtractModeCommand handler.
        /// </summary>
        public class SubtractCommand : IPCBSubtractCommand
        {
            private PCBCommandManager subtractManager;
            private List<int> subtractArguments;
            private SubtractModeCommand subtractDetailMode;

            public SubtractCommand(PCBCommandManager parent)
            {
                subtractManager = parent;
                subtractArguments = new List<int>() { 0 };
            }

            public CommandResponse Exucecute()
            {
                // Above the threshold the call returns UnOperated and the mode is left as it was.
                while ((int)ApplicationRole.LimitState < 3)
                {
                    // Looks up the subtract mode by key 40284 once per command object.
                    if (subtractDetailMode == null) subtractDetailMode = AbstractDetailCommandMode.GetEditTypeSettings()[subtractManager.EditType].GetCommandMode(StringTable.GetString(40284)) as SubtractModeCommand;
                    // ActivateSubtractMode runs with the manager's Library and CurrentMode. No
                    // Catetaker entry follows.
                    subtractDetailMode.ActivateSubtractMode(subtractManager.Library, subtractManager.CurrentMode);
                    return CommandResponse.Operated;
                }
                return CommandResponse.UnOperated;
            }
            public string GetCommandString()
            {
                return StringTable.GetString(40259);
            }
        }
        /// <summary>
        /// The one command here that takes a parameter. It rotates the objects being created by the
        /// given angle and then records the command with that angle in the Catetaker.
        /// </summary>
        public class SumCreatingObjectsAngleCommand : IPCBSumCreatingObjectsAngleCommand
        {
            private PCBCommandManager sumCreatingObjectsAngleManager;
            /// <summary>
            /// Seeded with 1, where the parameterless commands in this set use 0.
            /// </summary>
            private List<int> sumCreatingObjectsAngleArguments;
            private RotateSelectionCommand sumCreatingObjectsAngleDetailMode;

            public SumCreatingObjectsAngleCommand(PCBCommandManager parent)
            {
                sumCreatingObjectsAngleManager = parent;
                // The stored 1 matches the one long parameter that Exucecute and GetCommandString
                // take.
                sumCreatingObjectsAngleArguments = new List<int>() { 1 };
            }

            /// <summary>
            /// The angle is passed through as given, with no range check or normalisation, so
            /// values such as 450 or -90 reach the handler unchanged.
            /// </summary>
            public CommandResponse Exucecute(long angle)
            {
                // When the gate rejects the call, neither the rotation nor the recorded entry
                // happens.
                while ((int)ApplicationRole.LimitState < 3)
                {
                    // RotateSelectionCommand is looked up once by key 40264 and reused for every
                    // later angle.
                    if (sumCreatingObjectsAngleDetailMode == null) sumCreatingObjectsAngleDetailMode = AbstractDetailCommandMode.GetEditTypeSettings()[sumCreatingObjectsAngleManager.EditType].GetCommandMode(StringTable.GetString(40264)) as RotateSelectionCommand;
                    // The argument order differs from the other handlers: Library, then angle,
                    // then CurrentMode.
                    sumCreatingObjectsAngleDetailMode.RotateObjects(sumCreatingObjectsAngleManager.Library, angle, sumCreatingObjectsAngleManager.CurrentMode);
                    // Recorded text is the angle's decimal string between two table entries. For
                    // angle 90 it is entry 40096, then "90", then entry 40071. It is built only
                    // after RotateObjects returns.
                    string command = StringTable.GetString(40096) + angle.ToString() + StringTable.GetString(40071);
                    ((IPCBDataCoreInfo)sumCreatingObjectsAngleManager.Library).Catetaker.EntryCommand(command, CommandEntryType.Entry);
                    // Returns Operated after the rotation and the Catetaker entry.
                    return CommandResponse.Operated;
                }
                return CommandResponse.UnOperated;
            }
            /// <summary>
            /// Built differently from the recorded text: it uses other table entries and passes the
            /// angle to CommandAnalyzer.Escape as a one-element object array instead of calling
            /// ToString.
            /// </summary>
            public string GetCommandString(long angle)
            {
                return StringTable.GetString(40069) + CommandAnalyzer.Escape(new object[] { angle }) + StringTable.GetString(40188);
            }
        }
        /// <summary>
        /// Swaps the broken type of lines and records the command in the Catetaker, like the
        /// split-at-intersections command.
        /// </summary>
        public class SwapLineBrokenTypeCommand : IPCBSwapLineBrokenTypeCommand
        {
            private PCBCommandManager swapLineBrokenTypeManager;
            private List<int> swapLineBrokenTypeArguments;
            /// <summary>
            /// The handler type is SwapLineBrokenTypeCommand2, a name distinct from this class, so
            /// no global:: qualifier is needed.
            /// </summary>
            private SwapLineBrokenTypeCommand2 swapLineBrokenTypeDetailMode;

            public SwapLineBrokenTypeCommand(PCBCommandManager parent)
            {
                swapLineBrokenTypeManager = parent;
                swapLineBrokenTypeArguments = new List<int>() { 0 };
            }

            public CommandResponse Exucecute()
            {
                while ((int)ApplicationRole.LimitState < 3)
                {
                    // Key 40186 serves both for this lookup and for the recorded text below.
                    if (swapLineBrokenTypeDetailMode == null) swapLineBrokenTypeDetailMode = AbstractDetailCommandMode.GetEditTypeSettings()[swapLineBrokenTypeManager.EditType].GetCommandMode(StringTable.GetString(40186)) as SwapLineBrokenTypeCommand2;
                    // The swap runs before recording, so the Catetaker only gets an entry once
                    // SwapLineBrokenType has returned.
                    swapLineBrokenTypeDetailMode.SwapLineBrokenType(swapLineBrokenTypeManager.Library, swapLineBrokenTypeManager.CurrentMode);
                    // The recorded string is the lookup key's text. GetCommandString returns entry
                    // 40151 instead.
                    string command = StringTable.GetString(40186);
                    ((IPCBDataCoreInfo)swapLineBrokenTypeManager.Library).Catetaker.EntryCommand(command, CommandEntryType.Entry);
                    // Operated after the swap and the recording.
                    return CommandResponse.Operated;
                }
                return CommandResponse.UnOperated;
            }
            public string GetCommandString()
            {
                return StringTable.GetString(40151);
            }
        }
        /// <summary>
        /// Toggles the clockwise setting for objects being created, under the LimitState below 3
        /// gate.
        /// </summary>
        public class SwitchCreatingObjectsIsClockwiseCommand : IPCBSwitchCreatingObjectsIsClockwiseCommand
        {
            private PCBCommandManager switchCreatingObjectsIsClockwiseManager;
            private List<int> switchCreatingObjectsIsClockwiseArguments;
            private ToggleCreatingObjectsClockwiseCommand switchCreatingObjectsIsClockwiseDetailMode;

            public SwitchCreatingObjectsIsClockwiseCommand(PCBCommandManager parent)
            {
                switchCreatingObjectsIsClockwiseManager = parent;
                switchCreatingObjectsIsClockwiseArguments = new List<int>() { 0 };
            }

            public CommandResponse Exucecute()
            {
                // LimitState 3 or higher leaves the setting unchanged and returns UnOperated.
                while ((int)ApplicationRole.LimitState < 3)
                {
                    // Resolved once by key 39296. This key sits far from the entry
                    // GetCommandString uses.
                    if (switchCreatingObjectsIsClockwiseDetailMode == null) switchCreatingObjectsIsClockwiseDetailMode = AbstractDetailCommandMode.GetEditTypeSettings()[switchCreatingObjectsIsClockwiseManager.EditType].GetCommandMode(StringTable.GetString(39296)) as ToggleCreatingObjectsClockwiseCommand;
                    // ToggleCreatingObjectsIsClockwise flips the setting with the manager's
                    // Library and CurrentMode. Each successful call is one toggle.
                    switchCreatingObjectsIsClockwiseDetailMode.ToggleCreatingObjectsIsClockwise(switchCreatingObjectsIsClockwiseManager.Library, switchCreatingObjectsIsClockwiseManager.CurrentMode);
                    return CommandResponse.Operated;
                }
                return CommandResponse.UnOperated;
            }
            /// <summary>
            /// Text form from entry 39407.
            /// </summary>
            public string GetCommandString()
            {
                return StringTable.GetString(39407);
            }
        }
        /// <summary>
        /// Toggles visibility of all layers. It has no LimitState gate, so it runs and returns
        /// Operated in every limit state.
        /// </summary>
        public class SwitchAllLayerVisibleCommand : IPCBSwitchAllLayerVisibleCommand
        {
            private PCBCommandManager switchAllLayerVisibleManager;
            private List<int> switchAllLayerVisibleArguments;
            /// <summary>
            /// Cached ToggleAllLayerVisibleCommand, filled in on the first run.
            /// </summary>
            private ToggleAllLayerVisibleCommand switchAllLayerVisibleDetailMode;

            public SwitchAllLayerVisibleCommand(PCBCommandManager parent)
            {
                switchAllLayerVisibleManager = parent;
                switchAllLayerVisibleArguments = new List<int>() { 0 };
            }

            public CommandResponse Exucecute()
            {
                // Lookup by key 40130, with no surrounding gate.
                if (switchAllLayerVisibleDetailMode == null) switchAllLayerVisibleDetailMode = AbstractDetailCommandMode.GetEditTypeSettings()[switchAllLayerVisibleManager.EditType].GetCommandMode(StringTable.GetString(40130)) as ToggleAllLayerVisibleCommand;
                // Each call toggles once, and the result is always Operated because no path
                // returns UnOperated.
                switchAllLayerVisibleDetailMode.ToggleAllLayerVisible(switchAllLayerVisibleManager.Library, switchAllLayerVisibleManager.CurrentMode);
                return CommandResponse.Operated;
            }
            public string GetCommandString()
            {
                // Text form from entry 39996.
                return StringTable.GetString(39996);
            }
        }
        /// <summary>
        /// Toggles whether a route may form a loop, gated at LimitState below 3.
        /// </summary>
        public class SwitchAllowRouteLoopCommand : IPCBSwitchAllowRouteLoopCommand
        {
            private PCBCommandManager switchAllowRouteLoopManager;
            private List<int> switchAllowRouteLoopArguments;
            /// <summary>
            /// Holds the ToggleAllowRouteLoopCommand found on the first run.
            /// </summary>
            private ToggleAllowRouteLoopCommand switchAllowRouteLoopDetailMode;

            public SwitchAllowRouteLoopCommand(PCBCommandManager parent)
            {
                switchAllowRouteLoopManager = parent;
                switchAllowRouteLoopArguments = new List<int>() { 0 };
            }

            public CommandResponse Exucecute()
            {
                while ((int)ApplicationRole.LimitState < 3)
                {
                    // Key 39956 selects the handler for the manager's EditType.
                    if (switchAllowRouteLoopDetailMode == null) switchAllowRouteLoopDetailMode = AbstractDetailCommandMode.GetEditTypeSettings()[switchAllowRouteLoopManager.EditType].GetCommandMode(StringTable.GetString(39956)) as ToggleAllowRouteLoopCommand;
                    // The handler method is ToggleAllowLoopRoute, with its words in a different
                    // order from this class name.
                    switchAllowRouteLoopDetailMode.ToggleAllowLoopRoute(switchAllowRouteLoopManager.Library, switchAllowRouteLoopManager.CurrentMode);
                    return CommandResponse.Operated;
                }
                return CommandResponse.UnOperated;
            }
            /// <summary>
            /// Text form from entry 39951.
            /// </summary>
            public string GetCommandString()
            {
                return StringTable.GetString(39951);
            }
        }
        /// <summary>
        /// Toggles transparency. Like the layer visibility toggle it has no gate, so it always runs
        /// and returns Operated.
        /// </summary>
        public class SwitchAllowTransparencyCommand : IPCBSwitchAllowTransparencyCommand
        {
            private PCBCommandManager switchAllowTransparencyManager;
            private List<int> switchAllowTransparencyArguments;
            /// <summary>
            /// Cached ToggleTransparencyCommand, null until the first run.
            /// </summary>
            private ToggleTransparencyCommand switchAllowTransparencyDetailMode;

            public SwitchAllowTransparencyCommand(PCBCommandManager parent)
            {
                switchAllowTransparencyManager = parent;
                switchAllowTransparencyArguments = new List<int>() { 0 };
            }

            public CommandResponse Exucecute()
            {
                // Lookup by key 40056, done once per command object.
                if (switchAllowTransparencyDetailMode == null) switchAllowTransparencyDetailMode = AbstractDetailCommandMode.GetEditTypeSettings()[switchAllowTransparencyManager.EditType].GetCommandMode(StringTable.GetString(40056)) as ToggleTransparencyCommand;
                // Each call flips the transparency setting once through the handler.
                switchAllowTransparencyDetailMode.ToggleTransparency(switchAllowTransparencyManager.Library, switchAllowTransparencyManager.CurrentMode);
                return CommandResponse.Operated;
            }
            public string GetCommandString()
            {
                return StringTable.GetString(40016);
            }
        }
        /// <summary>
        /// Toggles the corner shape type, gated at LimitState below 3.
        /// </summary>
        public class SwitchCornerShapeTypeCommand : IPCBSwitchCornerShapeTypeCommand
        {
            private PCBCommandManager switchCornerShapeTypeManager;
            private List<int> switchCornerShapeTypeArguments;
            /// <summary>
            /// Holds the ToggleCornerShapeCommand resolved by key 40886.
            /// </summary>
            private ToggleCornerShapeCommand switchCornerShapeTypeDetailMode;

            public SwitchCornerShapeTypeCommand(PCBCommandManager parent)
            {
                switchCornerShapeTypeManager = parent;
                switchCornerShapeTypeArguments = new List<int>() { 0 };
            }

            public CommandResponse Exucecute()
            {
                while ((int)ApplicationRole.LimitState < 3)
                {
                    // Resolved on the first run and kept, even if the manager's EditType changes
                    // later.
                    if (switchCornerShapeTypeDetailMode == null) switchCornerShapeTypeDetailMode = AbstractDetailCommandMode.GetEditTypeSettings()[switchCornerShapeTypeManager.EditType].GetCommandMode(StringTable.GetString(40886)) as ToggleCornerShapeCommand;
                    // ToggleCornerShapeType works on the manager's Library and CurrentMode.
                    switchCornerShapeTypeDetailMode.ToggleCornerShapeType(switchCornerShapeTypeManager.Library, switchCornerShapeTypeManager.CurrentMode);
                    return CommandResponse.Operated;
                }
                return CommandResponse.UnOperated;
            }
            public string GetCommandString()
            {
                // Text form from entry 40864.
                return StringTable.GetString(40864);
            }
        }
        /// <summary>
        /// Switches the jumper used for creation by asking the handler for the next one.
        /// </summary>
        public class SwitchCreatingJumperCommand : IPCBSwitchCreatingJumperCommand
        {
            private PCBCommandManager switchCreatingJumperManager;
            private List<int> switchCreatingJumperArguments;
            /// <summary>
            /// Typed SwitchJumperCommand. The as-cast below must match this type.
            /// </summary>
            private SwitchJumperCommand switchCreatingJumperDetailMode;

            public SwitchCreatingJumperCommand(PCBCommandManager parent)
            {
                switchCreatingJumperManager = parent;
                switchCreatingJumperArguments = new List<int>() { 0 };
            }

            public CommandResponse Exucecute()
            {
                while ((int)ApplicationRole.LimitState < 3)
                {
                    // Lookup key 40856 in the settings for the manager's EditType.
                    if (switchCreatingJumperDetailMode == null) switchCreatingJumperDetailMode = AbstractDetailCommandMode.GetEditTypeSettings()[switchCreatingJumperManager.EditType].GetCommandMode(StringTable.GetString(40856)) as SwitchJumperCommand;
                    // ChooseNextJumper advances the choice on each successful call.
                    switchCreatingJumperDetailMode.ChooseNextJumper(switchCreatingJumperManager.Library, switchCreatingJumperManager.CurrentMode);
                    return CommandResponse.Operated;
                }
                return CommandResponse.UnOperated;
            }
            public string GetCommandString()
            {
                return StringTable.GetString(40947);
            }
        }
        /// <summary>
        /// Cycles the alignment of objects being created, gated like the other toggles.
        /// </summary>
        public class SwitchCreatingObjectsAlignCommand : IPCBSwitchCreatingObjectsAlignCommand
        {
            private PCBCommandManager switchCreatingObjectsAlignManager;
            private List<int> switchCreatingObjectsAlignArguments;
            /// <summary>
            /// Cached CycleObjectAlignCommand, first set when Exucecute runs.
            /// </summary>
            private CycleObjectAlignCommand switchCreatingObjectsAlignDetailMode;

            public SwitchCreatingObjectsAlignCommand(PCBCommandManager parent)
            {
                switchCreatingObjectsAlignManager = parent;
                switchCreatingObjectsAlignArguments = new List<int>() { 0 };
            }

            public CommandResponse Exucecute()
            {
                while ((int)ApplicationRole.LimitState < 3)
                {
                    // Key 40940 picks the align-cycling mode.
                    if (switchCreatingObjectsAlignDetailMode == null) switchCreatingObjectsAlignDetailMode = AbstractDetailCommandMode.GetEditTypeSettings()[switchCreatingObjectsAlignManager.EditType].GetCommandMode(StringTable.GetString(40940)) as CycleObjectAlignCommand;
                    // Each call advances the alignment one step through CycleObjectAlign.
                    switchCreatingObjectsAlignDetailMode.CycleObjectAlign(switchCreatingObjectsAlignManager.Library, switchCreatingObjectsAlignManager.CurrentMode);
                    return CommandResponse.Operated;
                }
                return CommandResponse.UnOperated;
            }
            public string GetCommandString()
            {
                return StringTable.GetString(40897);
            }
        }
        /// <summary>
        /// The handler is ToggleCreatingObjectsIsStaticCommand, and its
        /// ToggleCreatingObjectsIsStatic method is what runs.
        /// </summary>
        public class SwitchCreatingObjectsCopperTypeCommand : IPCBSwitchCreatingObjectsCopperTypeCommand
        {
            private PCBCommandManager switchCreatingObjectsCopperTypeManager;
            private List<int> switchCreatingObjectsCopperTypeArguments;
            /// <summary>
            /// Holds the static-toggle handler found by key 40740.
            /// </summary>
            private ToggleCreatingObjectsIsStaticCommand switchCreatingObjectsCopperTypeDetailMode;

            public SwitchCreatingObjectsCopperTypeCommand(PCBCommandManager parent)
            {
                switchCreatingObjectsCopperTypeManager = parent;
                switchCreatingObjectsCopperTypeArguments = new List<int>() { 0 };
            }

            public CommandResponse Exucecute()
            {
                while ((int)ApplicationRole.LimitState < 3)
                {
                    // Resolved only while the field is null, so the first successful cast fixes it
                    // for later runs.
                    if (switchCreatingObjectsCopperTypeDetailMode == null) switchCreatingObjectsCopperTypeDetailMode = AbstractDetailCommandMode.GetEditTypeSettings()[switchCreatingObjectsCopperTypeManager.EditType].GetCommandMode(StringTable.GetString(40740)) as ToggleCreatingObjectsIsStaticCommand;
                    // Flips the static setting with the manager's Library and CurrentMode.
                    switchCreatingObjectsCopperTypeDetailMode.ToggleCreatingObjectsIsStatic(switchCreatingObjectsCopperTypeManager.Library, switchCreatingObjectsCopperTypeManager.CurrentMode);
                    return CommandResponse.Operated;
                }
                return CommandResponse.UnOperated;
            }
            public string GetCommandString()
            {
                return StringTable.GetString(40708);
            }
        }
        /// <summary>
        /// Cycles the arrow alignment of dimensions being created, gated at LimitState below 3.
        /// </summary>
        public class SwitchCreatingObjectsDimensionArrowAlignTypeCommand : IPCBSwitchCreatingObjectsDimensionArrowAlignTypeCommand
        {
            private PCBCommandManager switchDimensionArrowAlignTypeManager;
            private List<int> switchDimensionArrowAlignTypeArguments;
            /// <summary>
            /// Cached CycleDimensionArrowAlignCommand.
            /// </summary>
            private CycleDimensionArrowAlignCommand switchDimensionArrowAlignTypeDetailMode;

            public SwitchCreatingObjectsDimensionArrowAlignTypeCommand(PCBCommandManager parent)
            {
                switchDimensionArrowAlignTypeManager = parent;
                switchDimensionArrowAlignTypeArguments = new List<int>() { 0 };
            }

            public CommandResponse Exucecute()
            {
                while ((int)ApplicationRole.LimitState < 3)
                {
                    // Lookup key 40802 in the settings for the current EditType.
                    if (switchDimensionArrowAlignTypeDetailMode == null) switchDimensionArrowAlignTypeDetailMode = AbstractDetailCommandMode.GetEditTypeSettings()[switchDimensionArrowAlignTypeManager.EditType].GetCommandMode(StringTable.GetString(40802)) as CycleDimensionArrowAlignCommand;
                    // One step of the arrow-align cycle per successful call.
                    switchDimensionArrowAlignTypeDetailMode.CycleDimensionArrowAlign(switchDimensionArrowAlignTypeManager.Library, switchDimensionArrowAlignTypeManager.CurrentMode);
                    return CommandResponse.Operated;
                }
                return CommandResponse.UnOperated;
            }
            public string GetCommandString()
            {
                return StringTable.GetString(40629);
            }
        }
        /// <summary>
        /// Cycles the arrow type of dimensions being created.
        /// </summary>
        public class SwitchCreatingObjectsDimensionArrowTypeCommand : IPCBSwitchCreatingObjectsDimensionArrowTypeCommand
        {
            private PCBCommandManager switchDimensionArrowTypeManager;
            private List<int> switchDimensionArrowTypeArguments;
            /// <summary>
            /// Cached CycleDimensionArrowTypeCommand.
            /// </summary>
            private CycleDimensionArrowTypeCommand switchDimensionArrowTypeDetailMode;

            public SwitchCreatingObjectsDimensionArrowTypeCommand(PCBCommandManager parent)
            {
                switchDimensionArrowTypeManager = parent;
                switchDimensionArrowTypeArguments = new List<int>() { 0 };
            }

            public CommandResponse Exucecute()
            {
                while ((int)ApplicationRole.LimitState < 3)
                {
                    // Looked up by key 40582 on the first run.
                    if (switchDimensionArrowTypeDetailMode == null) switchDimensionArrowTypeDetailMode = AbstractDetailCommandMode.GetEditTypeSettings()[switchDimensionArrowTypeManager.EditType].GetCommandMode(StringTable.GetString(40582)) as CycleDimensionArrowTypeCommand;
                    // CycleDimensionArrowType advances the arrow type once per call.
                    switchDimensionArrowTypeDetailMode.CycleDimensionArrowType(switchDimensionArrowTypeManager.Library, switchDimensionArrowTypeManager.CurrentMode);
                    return CommandResponse.Operated;
                }
                return CommandResponse.UnOperated;
            }
            public string GetCommandString()
            {
                return StringTable.GetString(40686);
            }
        }
        /// <summary>
        /// Cycles the text alignment type of dimensions being created.
        /// </summary>
        public class SwitchCreatingObjectsDimensionTextAlignTypeCommand : IPCBSwitchCreatingObjectsDimensionTextAlignTypeCommand
        {
            private PCBCommandManager switchDimensionTextAlignTypeManager;
            private List<int> switchDimensionTextAlignTypeArguments;
            /// <summary>
            /// Cached CycleDimensionTextAlignTypeCommand.
            /// </summary>
            private CycleDimensionTextAlignTypeCommand switchDimensionTextAlignTypeDetailMode;

            public SwitchCreatingObjectsDimensionTextAlignTypeCommand(PCBCommandManager parent)
            {
                switchDimensionTextAlignTypeManager = parent;
                switchDimensionTextAlignTypeArguments = new List<int>() { 0 };
            }

            public CommandResponse Exucecute()
            {
                while ((int)ApplicationRole.LimitState < 3)
                {
                    // Looked up by key 40500 on the first run.
                    if (switchDimensionTextAlignTypeDetailMode == null) switchDimensionTextAlignTypeDetailMode = AbstractDetailCommandMode.GetEditTypeSettings()[switchDimensionTextAlignTypeManager.EditType].GetCommandMode(StringTable.GetString(40500)) as CycleDimensionTextAlignTypeCommand;
                    // Advances the text alignment type one step.
                    switchDimensionTextAlignTypeDetailMode.CycleDimensionTextAlignType(switchDimensionTextAlignTypeManager.Library, switchDimensionTextAlignTypeManager.CurrentMode);
                    return CommandResponse.Operated;
                }
                return CommandResponse.UnOperated;
            }
            public string GetCommandString()
            {
                return StringTable.GetString(40472);
            }
        }
        /// <summary>
        /// Cycles the text angle type of dimensions being created, under the same gate.
        /// </summary>
        public class SwitchCreatingObjectsDimensionTextAngleTypeCommand : IPCBSwitchCreatingObjectsDimensionTextAngleTypeCommand
        {
            private PCBCommandManager switchDimensionTextAngleTypeManager;
            private List<int> switchDimensionTextAngleTypeArguments;
            /// <summary>
            /// Cached CycleDimensionTextAngleTypeCommand.
            /// </summary>
            private CycleDimensionTextAngleTypeCommand switchDimensionTextAngleTypeDetailMode;

            public SwitchCreatingObjectsDimensionTextAngleTypeCommand(PCBCommandManager parent)
            {
                switchDimensionTextAngleTypeManager = parent;
                switchDimensionTextAngleTypeArguments = new List<int>() { 0 };
            }

            public CommandResponse Exucecute()
            {
                while ((int)ApplicationRole.LimitState < 3)
                {
                    // Looked up by key 40554 on the first run.
                    if (switchDimensionTextAngleTypeDetailMode == null) switchDimensionTextAngleTypeDetailMode = AbstractDetailCommandMode.GetEditTypeSettings()[switchDimensionTextAngleTypeManager.EditType].GetCommandMode(StringTable.GetString(40554)) as CycleDimensionTextAngleTypeCommand;
                    // One step of the text angle cycle per successful call.
                    switchDimensionTextAngleTypeDetailMode.CycleDimensionTextAngleType(switchDimensionTextAngleTypeManager.Library, switchDimensionTextAngleTypeManager.CurrentMode);
                    return CommandResponse.Operated;
                }
                return CommandResponse.UnOperated;
            }
            public string GetCommandString()
            {
                // Text form from entry 39358.
                return StringTable.GetString(39358);
            }
        }
        public partial class SwitchCreatingObjectsLengthDimensionTypeCommand : IPCBSwitchCreatingObjectsLengthDimensionTypeCommand
        {
            /// <summary>
            /// Owning manager, named here without the prefix the other commands use.
            /// </summary>
            private PCBCommandManager manager;
            /// <summary>
            /// One-element list seeded with 0, like the other parameterless commands.
            /// </summary>
            private List<int> switchLengthDimensionTypeArguments;
            /// <summary>
            /// Typed CycleDimensionTypesCommand. Nothing here assigns it, so it stays null after
            /// construction.
            /// </summary>
            private CycleDimensionTypesCommand handler;

            /// <summary>
            /// Stores the manager and seeds the list. No handler is resolved at construction time.
            /// </summary>
            public SwitchCreatingObjectsLengthDimensionTypeCommand(PCBCommandManager parent)
            {
                manager = parent;
                switchLengthDimensionTypeArguments = new List<int>() { 0 };
            }
        }
    }
}
