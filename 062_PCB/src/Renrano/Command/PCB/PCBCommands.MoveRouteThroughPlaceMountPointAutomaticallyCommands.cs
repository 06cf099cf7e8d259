/*
 * Wraps PCB editor operations in small command objects, each owned by a PCBCommandManager. Each
 * Exucecute looks up a detail command mode through
 * AbstractDetailCommandMode.GetEditTypeSettings(), keyed by the manager's EditType and a
 * string-table key, and stores it in a field on first use. It then passes the manager's Library
 * and CurrentMode to one method on that mode. Most commands return UnOperated without doing
 * anything when ApplicationRole.LimitState is at or beyond ViewerLimit; the net color, net count,
 * node inspector, object inspector and pan commands skip that gate. Net, pad dimension, paste and
 * picture property commands also record a Begin entry with the library's Catetaker after entering
 * their mode, and GetCommandString builds the text form of each call from string-table pieces,
 * with CommandAnalyzer.Escape inserting any arguments.
 */
using Renrano.Command.PCB.DetailCommandMode;
using Renrano.Data.Memento;
using Renrano.Data.PCB;
using Renrano.Interface.Command;
using Renrano.Utility.Command;
using Renrano.Utility.Const;
using Renrano.Utility.Type;
using System.Collections.Generic;

namespace Renrano.Command.PCB
{
    public partial class PCBCommands : IPCBCommands, IPCBCommandsExpansion
    {
        public partial class MoveRouteCommand : IPCBMoveRouteCommand
        {
            /// <summary>
            /// Keeps the owning manager so every later call reads its current EditType, Library and
            /// CurrentMode at execution time rather than at construction time.
            /// </summary>
            public MoveRouteCommand(PCBCommandManager parent)
            {
                commandManager = parent;
                argumentIndexes = new List<int>() { 0 };
            }

            /// <summary>
            /// Returns UnOperated when the role gate blocks editing; otherwise resolves the
            /// route-moving mode once and runs the selection move on the current library and mode.
            /// </summary>
            public CommandResponse Exucecute()
            {
                // The comparison relies on the enum's ordering, so ViewerLimit and any limit state
                // ordered after it block this command, while states ordered before it let it run.
                if (ApplicationRole.LimitState >= ApplicationRole.LimitStateType.ViewerLimit)
                {
                    return CommandResponse.UnOperated;
                }
                // The mode is fetched only on the first successful call and then reused, so a
                // later change of commandManager.EditType does not cause a new lookup for this
                // instance.
                if (moveRouteOperation == null)
                {
                    // The looked-up mode is cast with as, so the field holds the object only when
                    // the settings return a MoveRouteCommand2 for this key; any other type leaves
                    // it null.
                    moveRouteOperation = AbstractDetailCommandMode.GetEditTypeSettings()[commandManager.EditType].GetCommandMode(StringTable.GetString(679)) as MoveRouteCommand2;
                }
                moveRouteOperation.ExecuteSelectionMoveRoute(commandManager.Library, commandManager.CurrentMode);
                return CommandResponse.Operated;
            }

            /// <summary>
            /// Returns the fixed text form of this parameterless command from the string table; no
            /// arguments are escaped into it.
            /// </summary>
            public string GetCommandString()
            {
                return StringTable.GetString(685);
            }
        }

        /// <summary>
        /// Moves the current selection, either with the default behaviour or with an explicit flag
        /// that the overload passes through to the detail mode.
        /// </summary>
        public class MoveSelectedObjectsCommand : IPCBMoveSelectedObjectsCommand
        {
            private PCBCommandManager commandManager;
            private List<int> stateIds;
            /// <summary>
            /// The global:: prefix selects the top-level MoveSelectedObjectsCommand mode type
            /// rather than this nested class, which has the same simple name.
            /// </summary>
            private global::MoveSelectedObjectsCommand selectedDetail;

            public MoveSelectedObjectsCommand(PCBCommandManager parent)
            {
                commandManager = parent;
                stateIds = new List<int>() { 0, 1 };
            }

            public CommandResponse Exucecute()
            {
                if (ApplicationRole.LimitState >= ApplicationRole.LimitStateType.ViewerLimit)
                {
                    return CommandResponse.UnOperated;
                }
                // The cached mode is shared by both Exucecute overloads, so whichever overload
                // runs first decides which lookup key supplies the instance.
                if (selectedDetail == null)
                {
                    selectedDetail = AbstractDetailCommandMode.GetEditTypeSettings()[commandManager.EditType].GetCommandMode(StringTable.GetString(657)) as global::MoveSelectedObjectsCommand;
                }
                selectedDetail.MoveSelectedObjects(commandManager.Library, commandManager.CurrentMode);
                return CommandResponse.Operated;
            }

            public string GetCommandString()
            {
                return StringTable.GetString(653);
            }

            /// <summary>
            /// Uses the same role gate and cache field as the parameterless overload, but forwards
            /// isObjectApproachOrigin to the mode's MoveSelectedObjects overload.
            /// </summary>
            public CommandResponse Exucecute(bool isObjectApproachOrigin)
            {
                if (ApplicationRole.LimitState >= ApplicationRole.LimitStateType.ViewerLimit)
                {
                    return CommandResponse.UnOperated;
                }
                // When the parameterless overload has already run, this branch is skipped and the
                // mode fetched with key 657 is reused instead of the one for key 743.
                if (selectedDetail == null)
                {
                    selectedDetail = AbstractDetailCommandMode.GetEditTypeSettings()[commandManager.EditType].GetCommandMode(StringTable.GetString(743)) as global::MoveSelectedObjectsCommand;
                }
                selectedDetail.MoveSelectedObjects(commandManager.Library, isObjectApproachOrigin, commandManager.CurrentMode);
                return CommandResponse.Operated;
            }

            /// <summary>
            /// Builds prefix, escaped flag and suffix in that order, so the flag value sits between
            /// the two fixed string-table pieces.
            /// </summary>
            public string GetCommandString(bool isObjectApproachOrigin)
            {
                return StringTable.GetString(723)
                    + CommandAnalyzer.Escape(isObjectApproachOrigin)
                    + StringTable.GetString(718);
            }
        }

        /// <summary>
        /// Runs the manufacturing rule check, either as the combined DRC/MRC run or, through the
        /// overload, as an MRC run with a silent option.
        /// </summary>
        public class MRCCommand : IPCBMRCCommand
        {
            private PCBCommandManager commandManager;
            private List<int> stateIds;
            /// <summary>
            /// Both overloads fill and reuse this one field, so the first call decides whether key
            /// 716 or key 562 produced the cached mode.
            /// </summary>
            private ManufacturingRuleCheckCommand mrcDetail;

            public MRCCommand(PCBCommandManager parent)
            {
                commandManager = parent;
                stateIds = new List<int>() { 0, 1 };
            }

            public CommandResponse Exucecute()
            {
                if (ApplicationRole.LimitState >= ApplicationRole.LimitStateType.ViewerLimit)
                {
                    return CommandResponse.UnOperated;
                }
                if (mrcDetail == null)
                {
                    mrcDetail = AbstractDetailCommandMode.GetEditTypeSettings()[commandManager.EditType].GetCommandMode(StringTable.GetString(716)) as ManufacturingRuleCheckCommand;
                }
                // The parameterless path calls ExecuteDrcMrc, while the overload calls
                // ExecuteMrcWithOptions on the same cached object.
                mrcDetail.ExecuteDrcMrc(commandManager.Library, commandManager.CurrentMode);
                return CommandResponse.Operated;
            }

            public string GetCommandString()
            {
                return StringTable.GetString(712);
            }

            /// <summary>
            /// Takes the same role gate as the parameterless form, then forwards isSilent unchanged
            /// to the mode together with the library and current mode.
            /// </summary>
            public CommandResponse Exucecute(bool isSilent)
            {
                if (ApplicationRole.LimitState >= ApplicationRole.LimitStateType.ViewerLimit)
                {
                    return CommandResponse.UnOperated;
                }
                if (mrcDetail == null)
                {
                    mrcDetail = AbstractDetailCommandMode.GetEditTypeSettings()[commandManager.EditType].GetCommandMode(StringTable.GetString(562)) as ManufacturingRuleCheckCommand;
                }
                mrcDetail.ExecuteMrcWithOptions(commandManager.Library, isSilent, commandManager.CurrentMode);
                return CommandResponse.Operated;
            }

            /// <summary>
            /// Produces the parameterised text form by placing the escaped isSilent value between a
            /// prefix and a suffix from the string table.
            /// </summary>
            public string GetCommandString(bool isSilent)
            {
                return StringTable.GetString(574)
                    + CommandAnalyzer.Escape(isSilent)
                    + StringTable.GetString(569);
            }
        }

        /// <summary>
        /// Enters the net-creation mode and then records the start of that command with the
        /// library's memento caretaker.
        /// </summary>
        public class NetCommand : IPCBNetCommand
        {
            private PCBCommandManager commandManager;
            private List<int> stateIds;
            private CreateNetCommand3 netDetail;

            public NetCommand(PCBCommandManager parent)
            {
                commandManager = parent;
                stateIds = new List<int>() { 0 };
            }

            public CommandResponse Exucecute()
            {
                if (ApplicationRole.LimitState >= ApplicationRole.LimitStateType.ViewerLimit)
                {
                    return CommandResponse.UnOperated;
                }
                if (netDetail == null)
                {
                    // The same key 551 used for this lookup is read again below as the command
                    // name, so the recorded entry and the mode lookup stay tied to one key.
                    netDetail = AbstractDetailCommandMode.GetEditTypeSettings()[commandManager.EditType].GetCommandMode(StringTable.GetString(551)) as CreateNetCommand3;
                }
                // Entering the mode comes before the Begin entry, so the caretaker is told about
                // the command only after the mode has been set up on the library.
                netDetail.EnterCreateNetMode(commandManager.Library, commandManager.CurrentMode);
                string commandName = StringTable.GetString(551);
                ((IPCBDataCoreInfo)commandManager.Library).Catetaker.EntryCommand(commandName, CommandEntryType.Begin);
                return CommandResponse.Operated;
            }

            public string GetCommandString()
            {
                return StringTable.GetString(547);
            }
        }

        /// <summary>
        /// Opens the net color dialog; there is no role gate, so this runs at every limit state,
        /// including viewer-limited ones.
        /// </summary>
        public class NetColorRatsListCommand : IPCBNetColorRatsListCommand
        {
            private PCBCommandManager commandManager;
            private List<int> stateIds;
            private NetColorCommand ratsDetail;

            public NetColorRatsListCommand(PCBCommandManager parent)
            {
                commandManager = parent;
                stateIds = new List<int>() { 0 };
            }

            public CommandResponse Exucecute()
            {
                // Resolved on the first call and reused afterwards, as in the gated commands, but
                // the lookup happens even when the application is viewer-limited.
                if (ratsDetail == null)
                {
                    ratsDetail = AbstractDetailCommandMode.GetEditTypeSettings()[commandManager.EditType].GetCommandMode(StringTable.GetString(557)) as NetColorCommand;
                }
                ratsDetail.ShowNetColorDialog(commandManager.Library, commandManager.CurrentMode);
                return CommandResponse.Operated;
            }

            public string GetCommandString()
            {
                return StringTable.GetString(540);
            }
        }

        /// <summary>
        /// Shows the net count dialog with no limit-state check, so it is available at every limit
        /// state, like the other inspection-style commands here.
        /// </summary>
        public class NetCountInspectorCommand : IPCBNetCountInspectorCommand
        {
            private PCBCommandManager commandManager;
            private List<int> stateIds;
            private PcbNetCountCommand countDetail;

            public NetCountInspectorCommand(PCBCommandManager parent)
            {
                commandManager = parent;
                stateIds = new List<int>() { 0 };
            }

            public CommandResponse Exucecute()
            {
                if (countDetail == null)
                {
                    countDetail = AbstractDetailCommandMode.GetEditTypeSettings()[commandManager.EditType].GetCommandMode(StringTable.GetString(521)) as PcbNetCountCommand;
                }
                countDetail.ShowNetCountDialog(commandManager.Library, commandManager.CurrentMode);
                return CommandResponse.Operated;
            }

            public string GetCommandString()
            {
                return StringTable.GetString(615);
            }
        }

        /// <summary>
        /// Finishes the current editing step through the FinishEditingCommand mode, blocked at
        /// viewer-limited states like the other editing commands.
        /// </summary>
        public class NextCommand : IPCBNextCommand
        {
            private PCBCommandManager commandManager;
            private List<int> stateIds;
            private FinishEditingCommand nextDetail;

            public NextCommand(PCBCommandManager parent)
            {
                commandManager = parent;
                stateIds = new List<int>() { 0 };
            }

            public CommandResponse Exucecute()
            {
                if (ApplicationRole.LimitState >= ApplicationRole.LimitStateType.ViewerLimit)
                {
                    return CommandResponse.UnOperated;
                }
                if (nextDetail == null)
                {
                    nextDetail = AbstractDetailCommandMode.GetEditTypeSettings()[commandManager.EditType].GetCommandMode(StringTable.GetString(595)) as FinishEditingCommand;
                }
                // The call receives CurrentMode as read at execution time, so the finishing
                // behaviour follows whatever mode the manager is in when the command runs.
                nextDetail.ExecuteFinishEditing(commandManager.Library, commandManager.CurrentMode);
                return CommandResponse.Operated;
            }

            public string GetCommandString()
            {
                return StringTable.GetString(606);
            }
        }

        /// <summary>
        /// Moves to the next trimming candidate by forwarding to TrimmingNextCandidateCommand once
        /// the role gate allows it.
        /// </summary>
        public class NextCandidateCommand : IPCBNextCandidateCommand
        {
            private PCBCommandManager commandManager;
            private List<int> stateIds;
            private TrimmingNextCandidateCommand candidateDetail;

            public NextCandidateCommand(PCBCommandManager parent)
            {
                commandManager = parent;
                stateIds = new List<int>() { 0 };
            }

            public CommandResponse Exucecute()
            {
                if (ApplicationRole.LimitState >= ApplicationRole.LimitStateType.ViewerLimit)
                {
                    return CommandResponse.UnOperated;
                }
                if (candidateDetail == null)
                {
                    candidateDetail = AbstractDetailCommandMode.GetEditTypeSettings()[commandManager.EditType].GetCommandMode(StringTable.GetString(583)) as TrimmingNextCandidateCommand;
                }
                candidateDetail.ExecuteNextCandidate(commandManager.Library, commandManager.CurrentMode);
                return CommandResponse.Operated;
            }

            public string GetCommandString()
            {
                return StringTable.GetString(585);
            }
        }

        /// <summary>
        /// Runs the net inspector on the library; it has no role gate, so read-only users can still
        /// inspect nodes.
        /// </summary>
        public class NodeInspectorCommand : IPCBNodeInspectorCommand
        {
            private PCBCommandManager commandManager;
            private List<int> stateIds;
            private NetInspectorCommand nodeDetail;

            public NodeInspectorCommand(PCBCommandManager parent)
            {
                commandManager = parent;
                stateIds = new List<int>() { 0 };
            }

            public CommandResponse Exucecute()
            {
                if (nodeDetail == null)
                {
                    nodeDetail = AbstractDetailCommandMode.GetEditTypeSettings()[commandManager.EditType].GetCommandMode(StringTable.GetString(3513)) as NetInspectorCommand;
                }
                nodeDetail.ExecuteNetInspector(commandManager.Library, commandManager.CurrentMode);
                return CommandResponse.Operated;
            }

            public string GetCommandString()
            {
                return StringTable.GetString(3499);
            }
        }

        /// <summary>
        /// Opens the object inspector without a role gate; the mode type ObjectInspectorCommand2 is
        /// distinct from this wrapper class.
        /// </summary>
        public class ObjectInspectorCommand : IPCBObjectInspectorCommand
        {
            private PCBCommandManager commandManager;
            private List<int> stateIds;
            private ObjectInspectorCommand2 objectDetail;

            public ObjectInspectorCommand(PCBCommandManager parent)
            {
                commandManager = parent;
                stateIds = new List<int>() { 0 };
            }

            public CommandResponse Exucecute()
            {
                if (objectDetail == null)
                {
                    objectDetail = AbstractDetailCommandMode.GetEditTypeSettings()[commandManager.EditType].GetCommandMode(StringTable.GetString(3483)) as ObjectInspectorCommand2;
                }
                objectDetail.ExecuteObjectInspector(commandManager.Library, commandManager.CurrentMode);
                return CommandResponse.Operated;
            }

            public string GetCommandString()
            {
                return StringTable.GetString(3467);
            }
        }

        /// <summary>
        /// Starts the offset-shape operation through OffsetShapeCommand2, gated like the other
        /// editing commands.
        /// </summary>
        public class OffsetShapeCommand : IPCBOffsetShapeCommand
        {
            private PCBCommandManager commandManager;
            private List<int> stateIds;
            private OffsetShapeCommand2 offsetDetail;

            public OffsetShapeCommand(PCBCommandManager parent)
            {
                commandManager = parent;
                stateIds = new List<int>() { 0 };
            }

            public CommandResponse Exucecute()
            {
                if (ApplicationRole.LimitState >= ApplicationRole.LimitStateType.ViewerLimit)
                {
                    return CommandResponse.UnOperated;
                }
                if (offsetDetail == null)
                {
                    offsetDetail = AbstractDetailCommandMode.GetEditTypeSettings()[commandManager.EditType].GetCommandMode(StringTable.GetString(3577)) as OffsetShapeCommand2;
                }
                offsetDetail.ExecuteOffsetShape(commandManager.Library, commandManager.CurrentMode);
                return CommandResponse.Operated;
            }

            public string GetCommandString()
            {
                return StringTable.GetString(3565);
            }
        }

        /// <summary>
        /// Runs the online bill-of-materials operation; global:: again selects the top-level mode
        /// type that shares this class's simple name.
        /// </summary>
        public class OnlineBomCommand : IPCBOnlineBomCommand
        {
            private PCBCommandManager commandManager;
            private List<int> stateIds;
            private global::OnlineBomCommand bomDetail;

            public OnlineBomCommand(PCBCommandManager parent)
            {
                commandManager = parent;
                stateIds = new List<int>() { 0 };
            }

            public CommandResponse Exucecute()
            {
                if (ApplicationRole.LimitState >= ApplicationRole.LimitStateType.ViewerLimit)
                {
                    return CommandResponse.UnOperated;
                }
                if (bomDetail == null)
                {
                    bomDetail = AbstractDetailCommandMode.GetEditTypeSettings()[commandManager.EditType].GetCommandMode(StringTable.GetString(3551)) as global::OnlineBomCommand;
                }
                bomDetail.ExecuteOnlineBom(commandManager.Library, commandManager.CurrentMode);
                return CommandResponse.Operated;
            }

            public string GetCommandString()
            {
                return StringTable.GetString(3525);
            }
        }

        /// <summary>
        /// Enters pad dimension mode and then records a Begin entry, following the same order as
        /// the net command.
        /// </summary>
        public class PadDimensionCommand : IPCBPadDimensionCommand
        {
            private PCBCommandManager commandManager;
            private List<int> stateIds;
            private PadDimensionDetailMode padDetail;

            public PadDimensionCommand(PCBCommandManager parent)
            {
                commandManager = parent;
                stateIds = new List<int>() { 0 };
            }

            public CommandResponse Exucecute()
            {
                if (ApplicationRole.LimitState >= ApplicationRole.LimitStateType.ViewerLimit)
                {
                    return CommandResponse.UnOperated;
                }
                if (padDetail == null)
                {
                    padDetail = AbstractDetailCommandMode.GetEditTypeSettings()[commandManager.EditType].GetCommandMode(StringTable.GetString(3529)) as PadDimensionDetailMode;
                }
                padDetail.SetPadDimensionMode(commandManager.Library, commandManager.CurrentMode);
                // Reads key 3529 a second time so the caretaker entry carries the same name that
                // was used to look up the mode.
                string commandName = StringTable.GetString(3529);
                ((IPCBDataCoreInfo)commandManager.Library).Catetaker.EntryCommand(commandName, CommandEntryType.Begin);
                return CommandResponse.Operated;
            }

            public string GetCommandString()
            {
                return StringTable.GetString(3388);
            }
        }

        /// <summary>
        /// Creates a pad stack through PadStackDetailMode; unlike the pad dimension command it
        /// records no caretaker entry.
        /// </summary>
        public class PadStackCommand : IPCBPadStackCommand
        {
            private PCBCommandManager commandManager;
            private List<int> stateIds;
            private PadStackDetailMode padStackDetail;

            public PadStackCommand(PCBCommandManager parent)
            {
                commandManager = parent;
                stateIds = new List<int>() { 0 };
            }

            public CommandResponse Exucecute()
            {
                if (ApplicationRole.LimitState >= ApplicationRole.LimitStateType.ViewerLimit)
                {
                    return CommandResponse.UnOperated;
                }
                if (padStackDetail == null)
                {
                    padStackDetail = AbstractDetailCommandMode.GetEditTypeSettings()[commandManager.EditType].GetCommandMode(StringTable.GetString(3373)) as PadStackDetailMode;
                }
                padStackDetail.CreatePadStack(commandManager.Library, commandManager.CurrentMode);
                return CommandResponse.Operated;
            }

            public string GetCommandString()
            {
                return StringTable.GetString(3348);
            }
        }

        /// <summary>
        /// Pans or places by id or by a rectangle; neither overload has a role gate, so both run at
        /// every limit state.
        /// </summary>
        public class PanCommand : IPCBPanCommand
        {
            private PCBCommandManager commandManager;
            private List<int> stateIds;
            private PanDetailMode panDetail;

            public PanCommand(PCBCommandManager parent)
            {
                commandManager = parent;
                stateIds = new List<int>() { 1, 4 };
            }

            /// <summary>
            /// Forwards a single id to the mode's PlaceObjects overload; the id's meaning is
            /// decided by PanDetailMode, and no range check is made here.
            /// </summary>
            public CommandResponse Exucecute(int id)
            {
                // Shares the cache with the coordinate overload, so the first of the two overloads
                // to run decides whether key 3353 or 3342 supplies the mode.
                if (panDetail == null)
                {
                    panDetail = AbstractDetailCommandMode.GetEditTypeSettings()[commandManager.EditType].GetCommandMode(StringTable.GetString(3353)) as PanDetailMode;
                }
                panDetail.PlaceObjects(commandManager.Library, id, commandManager.CurrentMode);
                return CommandResponse.Operated;
            }

            public string GetCommandString(int id)
            {
                return StringTable.GetString(3333)
                    + CommandAnalyzer.Escape(id)
                    + StringTable.GetString(3328);
            }

            /// <summary>
            /// Passes the start and end corners as long coordinates in the order startX, startY,
            /// endX, endY, the same order used to build the command string.
            /// </summary>
            public CommandResponse Exucecute(long startX, long startY, long endX, long endY)
            {
                if (panDetail == null)
                {
                    panDetail = AbstractDetailCommandMode.GetEditTypeSettings()[commandManager.EditType].GetCommandMode(StringTable.GetString(3342)) as PanDetailMode;
                }
                panDetail.PlaceObjects(commandManager.Library, startX, startY, endX, endY, commandManager.CurrentMode);
                return CommandResponse.Operated;
            }

            /// <summary>
            /// Escapes all four coordinates in one call and wraps them with a prefix and suffix,
            /// for example a drag from (0, 0) to (100, 50) yields prefix, escaped 0, 0, 100, 50,
            /// suffix.
            /// </summary>
            public string GetCommandString(long startX, long startY, long endX, long endY)
            {
                return StringTable.GetString(3338)
                    + CommandAnalyzer.Escape(startX, startY, endX, endY)
                    + StringTable.GetString(3445);
            }
        }

        /// <summary>
        /// Runs the panel operation through PanelDetailMode once the role gate allows editing.
        /// </summary>
        public class PanelCommand : IPCBPanelCommand
        {
            private PCBCommandManager commandManager;
            private List<int> stateIds;
            private PanelDetailMode panelDetail;

            public PanelCommand(PCBCommandManager parent)
            {
                commandManager = parent;
                stateIds = new List<int>() { 0 };
            }

            public CommandResponse Exucecute()
            {
                if (ApplicationRole.LimitState >= ApplicationRole.LimitStateType.ViewerLimit)
                {
                    return CommandResponse.UnOperated;
                }
                if (panelDetail == null)
                {
                    panelDetail = AbstractDetailCommandMode.GetEditTypeSettings()[commandManager.EditType].GetCommandMode(StringTable.GetString(3443)) as PanelDetailMode;
                }
                panelDetail.ExecutePanel(commandManager.Library, commandManager.CurrentMode);
                return CommandResponse.Operated;
            }

            public string GetCommandString()
            {
                return StringTable.GetString(3453);
            }
        }

        /// <summary>
        /// Enters paste mode, then records a Begin entry named by key 3429, matching the key used
        /// for the lookup.
        /// </summary>
        public class PasteCommand : IPCBPasteCommand
        {
            private PCBCommandManager commandManager;
            private List<int> stateIds;
            private PasteDetailMode pasteDetail;

            public PasteCommand(PCBCommandManager parent)
            {
                commandManager = parent;
                stateIds = new List<int>() { 0 };
            }

            public CommandResponse Exucecute()
            {
                if (ApplicationRole.LimitState >= ApplicationRole.LimitStateType.ViewerLimit)
                {
                    return CommandResponse.UnOperated;
                }
                if (pasteDetail == null)
                {
                    pasteDetail = AbstractDetailCommandMode.GetEditTypeSettings()[commandManager.EditType].GetCommandMode(StringTable.GetString(3429)) as PasteDetailMode;
                }
                pasteDetail.SetPasteMode(commandManager.Library, commandManager.CurrentMode);
                string commandName = StringTable.GetString(3429);
                ((IPCBDataCoreInfo)commandManager.Library).Catetaker.EntryCommand(commandName, CommandEntryType.Begin);
                return CommandResponse.Operated;
            }

            public string GetCommandString()
            {
                return StringTable.GetString(3439);
            }
        }

        /// <summary>
        /// Runs the design and manufacturing rule checks through DrcMrcCommand.RunDrcMrc, gated at
        /// viewer-limited states.
        /// </summary>
        public class PcbRuleCheckCommand : IPCBPcbRuleCheckCommand
        {
            private PCBCommandManager commandManager;
            private List<int> stateIds;
            private DrcMrcCommand ruleCheckDetail;

            public PcbRuleCheckCommand(PCBCommandManager parent)
            {
                commandManager = parent;
                stateIds = new List<int>() { 0 };
            }

            public CommandResponse Exucecute()
            {
                if (ApplicationRole.LimitState >= ApplicationRole.LimitStateType.ViewerLimit)
                {
                    return CommandResponse.UnOperated;
                }
                if (ruleCheckDetail == null)
                {
                    ruleCheckDetail = AbstractDetailCommandMode.GetEditTypeSettings()[commandManager.EditType].GetCommandMode(StringTable.GetString(3415)) as DrcMrcCommand;
                }
                ruleCheckDetail.RunDrcMrc(commandManager.Library, commandManager.CurrentMode);
                return CommandResponse.Operated;
            }

            public string GetCommandString()
            {
                return StringTable.GetString(3418);
            }
        }

        /// <summary>
        /// Shows the default rule-check settings dialog; it is gated, so viewer-limited users
        /// cannot reach these settings through this command.
        /// </summary>
        public class PcbSettingRuleCheckCommand : IPCBPcbSettingRuleCheckCommand
        {
            private PCBCommandManager commandManager;
            private List<int> stateIds;
            private DrcSettingCommand settingRuleCheckDetail;

            public PcbSettingRuleCheckCommand(PCBCommandManager parent)
            {
                commandManager = parent;
                stateIds = new List<int>() { 0 };
            }

            public CommandResponse Exucecute()
            {
                if (ApplicationRole.LimitState >= ApplicationRole.LimitStateType.ViewerLimit)
                {
                    return CommandResponse.UnOperated;
                }
                if (settingRuleCheckDetail == null)
                {
                    settingRuleCheckDetail = AbstractDetailCommandMode.GetEditTypeSettings()[commandManager.EditType].GetCommandMode(StringTable.GetString(3403)) as DrcSettingCommand;
                }
                settingRuleCheckDetail.ShowDefaultSettingDialog(commandManager.Library, commandManager.CurrentMode);
                return CommandResponse.Operated;
            }

            public string GetCommandString()
            {
                return StringTable.GetString(3239);
            }
        }

        /// <summary>
        /// Enters picture property mode and records a Begin entry after it, in the same order as
        /// the net, pad dimension and paste commands.
        /// </summary>
        public class PicPropertyCommand : IPCBPicPropertyCommand
        {
            private PCBCommandManager commandManager;
            private List<int> stateIds;
            private PicPropertyDetailMode picDetail;

            public PicPropertyCommand(PCBCommandManager parent)
            {
                commandManager = parent;
                stateIds = new List<int>() { 0 };
            }

            public CommandResponse Exucecute()
            {
                if (ApplicationRole.LimitState >= ApplicationRole.LimitStateType.ViewerLimit)
                {
                    return CommandResponse.UnOperated;
                }
                if (picDetail == null)
                {
                    picDetail = AbstractDetailCommandMode.GetEditTypeSettings()[commandManager.EditType].GetCommandMode(StringTable.GetString(3217)) as PicPropertyDetailMode;
                }
                picDetail.SetPicPropertyMode(commandManager.Library, commandManager.CurrentMode);
                string commandName = StringTable.GetString(3217);
                ((IPCBDataCoreInfo)commandManager.Library).Catetaker.EntryCommand(commandName, CommandEntryType.Begin);
                return CommandResponse.Operated;
            }

            public string GetCommandString()
            {
                return StringTable.GetString(3205);
            }
        }

        /// <summary>
        /// Enters pin swap mode without recording a caretaker entry, unlike the commands that call
        /// EntryCommand after entering their mode.
        /// </summary>
        public class PinSwapCommand : IPCBPinSwapCommand
        {
            private PCBCommandManager commandManager;
            private List<int> stateIds;
            private PinSwapModeCommand pinSwapDetail;

            public PinSwapCommand(PCBCommandManager parent)
            {
                commandManager = parent;
                stateIds = new List<int>() { 0 };
            }

            public CommandResponse Exucecute()
            {
                if (ApplicationRole.LimitState >= ApplicationRole.LimitStateType.ViewerLimit)
                {
                    return CommandResponse.UnOperated;
                }
                if (pinSwapDetail == null)
                {
                    pinSwapDetail = AbstractDetailCommandMode.GetEditTypeSettings()[commandManager.EditType].GetCommandMode(StringTable.GetString(3319)) as PinSwapModeCommand;
                }
                pinSwapDetail.EnterPinSwapMode(commandManager.Library, commandManager.CurrentMode);
                return CommandResponse.Operated;
            }

            public string GetCommandString()
            {
                return StringTable.GetString(3327);
            }
        }

        public partial class PlaceMountPointAutomaticallyCommand : IPCBPlaceMountPointAutomaticallyCommand
        {
            /// <summary>
            /// The owning command manager, whose EditType, Library and CurrentMode the sibling
            /// commands read at execution time.
            /// </summary>
            private PCBCommandManager commandManager;
            private List<int> allowedStates;
            /// <summary>
            /// Field for the MountPointDetailMode, typed like the cached detail modes that the
            /// sibling commands fill on first use.
            /// </summary>
            private MountPointDetailMode mountDetail;
        }
    }
}
