/*
 * Wraps PCB editing operations as small command objects nested in PCBCommands; each one checks the
 * application's limit state, looks up its detail command mode once and hands the real work to it.
 * Every Exucecute returns UnOperated and does nothing when ApplicationRole.LimitState is at or
 * above ViewerLimit, and returns Operated otherwise. The detail mode comes from the settings for
 * the manager's current EditType, found by a DPCommandID, and is cached in the detailMode field so
 * later calls skip the lookup. Commands that change one object by id log a dot-separated string to
 * the library's Catetaker as a Value entry and then call After on the current mode.
 * ConnectionPoint and the line-type Copper overload log a Create entry instead. GetCommandString
 * gives the script form of each call, with arguments passed through CommandAnalyzer.Escape.
 */
using System.Collections.Generic;

using Renrano.Utility.Command;
using Renrano.Data.Memento;
using Renrano.Data.PCB;

using Renrano.Command.PCB.DetailCommandMode;
using Renrano.Interface.Command;
using Renrano.Type;
using Renrano.Utility.Const;
using Renrano.Utility.Type;

namespace Renrano.Command.PCB
{
    public partial class PCBCommands : IPCBCommands, IPCBCommandsExpansion
    {
        #region CircleHeightLimitAreaCommand

        public partial class CircleHeightLimitAreaCommand : IPCBCircleHeightLimitAreaCommand
        {
            /// <summary>
            /// Starts the circle height-limit area operation in the current mode. This path only
            /// starts the detail mode: it adds no Catetaker entry and makes no After call.
            /// </summary>
            public CommandResponse Exucecute()
            {
                // The viewer-limit check comes before the lookup, so a limited role neither
                // resolves the detail mode nor reaches the library.
                if (ApplicationRole.LimitState >= ApplicationRole.LimitStateType.ViewerLimit)
                    return CommandResponse.UnOperated;
                // Lazy lookup: the mode is taken from the settings of the EditType that is current
                // at the first call, and then kept. Later calls reuse it even if
                // commandManager.EditType has changed since.
                if (detailMode == null)
                    detailMode = AbstractDetailCommandMode.GetEditTypeSettings()[commandManager.EditType].FindCommandMode(DPCommandID.CircleHeightLimitArea) as global::CircleHeightLimitAreaCommand;
                detailMode.StartCircleHeightLimitArea(commandManager.Library, commandManager.CurrentMode);
                return CommandResponse.Operated;
            }

            /// <summary>
            /// Returns the bare name with no parentheses or arguments, matching the argument-less
            /// Exucecute.
            /// </summary>
            public string GetCommandString()
            {
                return "CircleHeightLimitArea";
            }
        }
        #endregion

        #region CirclePolygonCommand

        /// <summary>
        /// Enters circle polygon drawing through the top-level CirclePolygonCommand detail mode.
        /// Like the other mode-entering commands in this file, it records nothing itself.
        /// </summary>
        public class CirclePolygonCommand : IPCBCirclePolygonCommand
        {
            /// <summary>
            /// Keeps the owning manager, whose EditType, Library and CurrentMode every call reads,
            /// and declares edit type 0 as the only supported one.
            /// </summary>
            public CirclePolygonCommand(PCBCommandManager parent)
            {
                this.commandManager = parent;
                supportedEditTypes = new List<int>() { 0 };
            }
            private PCBCommandManager commandManager;
            private List<int> supportedEditTypes;
            /// <summary>
            /// Needs the global:: prefix because this nested class shares its name with the detail
            /// mode type it drives. It stays null until the first permitted Exucecute.
            /// </summary>
            private global::CirclePolygonCommand detailMode;

            /// <summary>
            /// Resolves the detail mode on first use, then hands it the manager's Library and
            /// CurrentMode so that it can enter its own mode.
            /// </summary>
            public CommandResponse Exucecute()
            {
                if (ApplicationRole.LimitState >= ApplicationRole.LimitStateType.ViewerLimit)
                    return CommandResponse.UnOperated;
                if (detailMode == null)
                    detailMode = AbstractDetailCommandMode.GetEditTypeSettings()[commandManager.EditType].FindCommandMode(DPCommandID.CirclePolygon) as global::CirclePolygonCommand;
                detailMode.EnterCirclePolygonMode(commandManager.Library, commandManager.CurrentMode);
                return CommandResponse.Operated;
            }

            public string GetCommandString()
            {
                return "CirclePolygon";
            }
        }
        #endregion

        #region CircleRestrictedAreaCommand

        /// <summary>
        /// Starts creating a circular restricted area by calling CreateCircleRestrictedArea on a
        /// CreateCircleRestrictedAreaCommand3 detail mode.
        /// </summary>
        public class CircleRestrictedAreaCommand : IPCBCircleRestrictedAreaCommand
        {
            public CircleRestrictedAreaCommand(PCBCommandManager parent)
            {
                this.commandManager = parent;
                // Supported edit types are set to the single value 0, the same as the other circle
                // commands.
                supportedEditTypes = new List<int>() { 0 };
            }
            private PCBCommandManager commandManager;
            private List<int> supportedEditTypes;
            /// <summary>
            /// Cached after the first lookup under DPCommandID.CircleRestrictedArea.
            /// </summary>
            private CreateCircleRestrictedAreaCommand3 detailMode;

            /// <summary>
            /// Returns Operated once the detail mode has been asked to start. No Catetaker entry is
            /// made, because this only begins an interactive creation.
            /// </summary>
            public CommandResponse Exucecute()
            {
                if (ApplicationRole.LimitState >= ApplicationRole.LimitStateType.ViewerLimit)
                    return CommandResponse.UnOperated;
                if (detailMode == null)
                    detailMode = AbstractDetailCommandMode.GetEditTypeSettings()[commandManager.EditType].FindCommandMode(DPCommandID.CircleRestrictedArea) as CreateCircleRestrictedAreaCommand3;
                detailMode.CreateCircleRestrictedArea(commandManager.Library, commandManager.CurrentMode);
                return CommandResponse.Operated;
            }

            public string GetCommandString()
            {
                return "CircleRestrictedArea";
            }
        }
        #endregion

        #region ClearAllowedNetNamesCommand

        /// <summary>
        /// Clears the allowed net names of one object, chosen by id, and logs the change so that it
        /// is recorded in the library's Catetaker.
        /// </summary>
        public class ClearAllowedNetNamesCommand : IPCBClearAllowedNetNamesCommand
        {
            public ClearAllowedNetNamesCommand(PCBCommandManager parent)
            {
                this.commandManager = parent;
                // Declares edit type 1 as the only supported one, unlike the creation commands
                // above, which use 0.
                supportedEditTypes = new List<int>() { 1 };
            }
            private PCBCommandManager commandManager;
            private List<int> supportedEditTypes;
            private ClearAllowedNetNamesCommand2 detailMode;

            /// <summary>
            /// Order matters here: the detail mode makes the change first, then the command string
            /// is logged, then After runs on the inner mode. For id 42 the logged string is
            /// "ClearAllowedNetNames.42.".
            /// </summary>
            public CommandResponse Exucecute(int id)
            {
                if (ApplicationRole.LimitState >= ApplicationRole.LimitStateType.ViewerLimit)
                    return CommandResponse.UnOperated;
                if (detailMode == null)
                    detailMode = AbstractDetailCommandMode.GetEditTypeSettings()[commandManager.EditType].FindCommandMode(DPCommandID.ClearAllowedNetNames) as ClearAllowedNetNamesCommand2;
                detailMode.ClearAllowedNetNames(commandManager.Library, id, commandManager.CurrentMode);
                // The Catetaker string uses dots as separators and ends with a trailing dot,
                // unlike the parenthesised script form from GetCommandString. The id is written
                // with plain ToString rather than Escape.
                string commandString = "ClearAllowedNetNames." + id.ToString() + ".";
                ((IPCBDataCoreInfo)commandManager.Library).Catetaker.EntryCommand(commandString, CommandEntryType.Value);
                // After is called on the mode held inside CurrentMode, and only once the change
                // has been recorded.
                commandManager.CurrentMode.CurrentMode.After();
                return CommandResponse.Operated;
            }

            /// <summary>
            /// Script form, for example ClearAllowedNetNames(&lt;escaped id&gt;); with escaping
            /// left entirely to CommandAnalyzer.Escape.
            /// </summary>
            public string GetCommandString(int id)
            {
                return "ClearAllowedNetNames(" + CommandAnalyzer.Escape(id) + ");";
            }
        }
        #endregion

        #region ClearAssignedFootprintCommand

        /// <summary>
        /// Clears the footprints assigned to one object, chosen by id, for the top or the other
        /// side as is_top selects.
        /// </summary>
        public class ClearAssignedFootprintCommand : IPCBClearAssignedFootprintCommand
        {
            public ClearAssignedFootprintCommand(PCBCommandManager parent)
            {
                this.commandManager = parent;
                // Declares edit type 2 as the only supported one.
                supportedEditTypes = new List<int>() { 2 };
            }
            private PCBCommandManager commandManager;
            private List<int> supportedEditTypes;
            private ClearAssignedFootprintCommand2 detailMode;

            /// <summary>
            /// is_top goes both to the detail mode and into the logged string, so a recorded entry
            /// tells the two sides apart.
            /// </summary>
            public CommandResponse Exucecute(int id, bool is_top)
            {
                if (ApplicationRole.LimitState >= ApplicationRole.LimitStateType.ViewerLimit)
                    return CommandResponse.UnOperated;
                if (detailMode == null)
                    detailMode = AbstractDetailCommandMode.GetEditTypeSettings()[commandManager.EditType].FindCommandMode(DPCommandID.ClearAssignedFootprint) as ClearAssignedFootprintCommand2;
                detailMode.ClearAssignedFootprints(commandManager.Library, id, is_top, commandManager.CurrentMode);
                // bool.ToString gives "True" or "False", so id 7 with is_top true logs
                // "ClearAssignedFootprint.7.True.".
                string commandString = "ClearAssignedFootprint." + id.ToString() + "." + is_top.ToString() + ".";
                ((IPCBDataCoreInfo)commandManager.Library).Catetaker.EntryCommand(commandString, CommandEntryType.Value);
                commandManager.CurrentMode.CurrentMode.After();
                return CommandResponse.Operated;
            }

            public string GetCommandString(int id, bool is_top)
            {
                // Both arguments pass through one Escape call, which produces the text between the
                // parentheses.
                return "ClearAssignedFootprint(" + CommandAnalyzer.Escape(id, is_top) + ");";
            }
        }
        #endregion

        #region ClearAttributesCommand

        /// <summary>
        /// Offers two ways to clear attributes of an object: all except the reference, or by name.
        /// Both overloads share one cached detail mode.
        /// </summary>
        public class ClearAttributesCommand : IPCBClearAttributesCommand
        {
            public ClearAttributesCommand(PCBCommandManager parent)
            {
                this.commandManager = parent;
                // Declares edit types 1 and 2 as supported, the only command here to list two of
                // those values.
                supportedEditTypes = new List<int>() { 1, 2 };
            }
            private PCBCommandManager commandManager;
            private List<int> supportedEditTypes;
            private ClearAttributesCommand2 detailMode;

            /// <summary>
            /// Calls RemoveAttributesExceptReference for the given id, then logs
            /// "ClearAttributes.&lt;id&gt;." as a Value entry and calls After. For id 3 the logged
            /// string is "ClearAttributes.3.".
            /// </summary>
            public CommandResponse Exucecute(int id)
            {
                if (ApplicationRole.LimitState >= ApplicationRole.LimitStateType.ViewerLimit)
                    return CommandResponse.UnOperated;
                if (detailMode == null)
                    detailMode = AbstractDetailCommandMode.GetEditTypeSettings()[commandManager.EditType].FindCommandMode(DPCommandID.ClearAttributes) as ClearAttributesCommand2;
                detailMode.RemoveAttributesExceptReference(commandManager.Library, id, commandManager.CurrentMode);
                string commandString = "ClearAttributes." + id.ToString() + ".";
                ((IPCBDataCoreInfo)commandManager.Library).Catetaker.EntryCommand(commandString, CommandEntryType.Value);
                commandManager.CurrentMode.CurrentMode.After();
                return CommandResponse.Operated;
            }

            public string GetCommandString(int id)
            {
                return "ClearAttributes(" + CommandAnalyzer.Escape(id) + ");";
            }
            /// <summary>
            /// Same lookup as the id-only overload, so whichever overload runs first fills
            /// detailMode for both. It then calls RemoveAttributesByName.
            /// </summary>
            public CommandResponse Exucecute(int id, string name)
            {
                if (ApplicationRole.LimitState >= ApplicationRole.LimitStateType.ViewerLimit)
                    return CommandResponse.UnOperated;
                if (detailMode == null)
                    detailMode = AbstractDetailCommandMode.GetEditTypeSettings()[commandManager.EditType].FindCommandMode(DPCommandID.ClearAttributes) as ClearAttributesCommand2;
                detailMode.RemoveAttributesByName(commandManager.Library, id, name, commandManager.CurrentMode);
                // The name is inserted as it is, without the escaping that GetCommandString
                // applies. For id 3 and name "X" the logged string is "ClearAttributes.3.X.".
                string commandString = "ClearAttributes." + id.ToString() + "." + name + ".";
                ((IPCBDataCoreInfo)commandManager.Library).Catetaker.EntryCommand(commandString, CommandEntryType.Value);
                commandManager.CurrentMode.CurrentMode.After();
                return CommandResponse.Operated;
            }

            /// <summary>
            /// Script form of the by-name overload, with id and name escaped together.
            /// </summary>
            public string GetCommandString(int id, string name)
            {
                return "ClearAttributes(" + CommandAnalyzer.Escape(id, name) + ");";
            }

        }

        #endregion

        #region ClearCopperConnectSettingOfPadStackCommand

        /// <summary>
        /// Clears the copper connect setting of the pad stack object with the given id, then
        /// records the change in the usual Value, then After order.
        /// </summary>
        public class ClearCopperConnectSettingOfPadStackCommand : IPCBClearCopperConnectSettingOfPadStackCommand
        {
            public ClearCopperConnectSettingOfPadStackCommand(PCBCommandManager parent)
            {
                this.commandManager = parent;
                // Declares edit type 1 as the only supported one.
                supportedEditTypes = new List<int>() { 1 };
            }
            private PCBCommandManager commandManager;
            private List<int> supportedEditTypes;
            private ClearCopperConnectSettingOfPadStackCommand2 detailMode;

            public CommandResponse Exucecute(int id)
            {
                if (ApplicationRole.LimitState >= ApplicationRole.LimitStateType.ViewerLimit)
                    return CommandResponse.UnOperated;
                if (detailMode == null)
                    detailMode = AbstractDetailCommandMode.GetEditTypeSettings()[commandManager.EditType].FindCommandMode(DPCommandID.ClearCopperConnectSettingOfPadStack) as ClearCopperConnectSettingOfPadStackCommand2;
                detailMode.ClearCopperConnectSetting(commandManager.Library, id, commandManager.CurrentMode);
                // For id 5 the logged string is "ClearCopperConnectSettingOfPadStack.5.".
                string commandString = "ClearCopperConnectSettingOfPadStack." + id.ToString() + ".";
                ((IPCBDataCoreInfo)commandManager.Library).Catetaker.EntryCommand(commandString, CommandEntryType.Value);
                commandManager.CurrentMode.CurrentMode.After();
                return CommandResponse.Operated;
            }

            public string GetCommandString(int id)
            {
                return "ClearCopperConnectSettingOfPadStack(" + CommandAnalyzer.Escape(id) + ");";
            }
        }
        #endregion

        #region ClearCreatingObjectsAngleCommand

        /// <summary>
        /// Rotates the objects currently being created back to zero angle through the top-level
        /// ClearCreatingObjectsAngleCommand.
        /// </summary>
        public class ClearCreatingObjectsAngleCommand : IPCBClearCreatingObjectsAngleCommand
        {
            public ClearCreatingObjectsAngleCommand(PCBCommandManager parent)
            {
                this.commandManager = parent;
                supportedEditTypes = new List<int>() { 0 };
            }
            private PCBCommandManager commandManager;
            private List<int> supportedEditTypes;
            private global::ClearCreatingObjectsAngleCommand detailMode;

            /// <summary>
            /// No Catetaker entry and no After call follow the rotation; only the limit check and
            /// the lazy lookup come before it.
            /// </summary>
            public CommandResponse Exucecute()
            {
                if (ApplicationRole.LimitState >= ApplicationRole.LimitStateType.ViewerLimit)
                    return CommandResponse.UnOperated;
                if (detailMode == null)
                    detailMode = AbstractDetailCommandMode.GetEditTypeSettings()[commandManager.EditType].FindCommandMode(DPCommandID.ClearCreatingObjectsAngle) as global::ClearCreatingObjectsAngleCommand;
                detailMode.RotateCreatingObjectsToZeroAngle(commandManager.Library, commandManager.CurrentMode);
                return CommandResponse.Operated;
            }

            public string GetCommandString()
            {
                return "ClearCreatingObjectsAngle";
            }
        }
        #endregion

        #region ClearNetNameCommand

        /// <summary>
        /// Resets net names and rats for the object with the given id through
        /// ClearNetNameCommand2.ResetNetNamesAndRats, then logs and calls After.
        /// </summary>
        public class ClearNetNameCommand : IPCBClearNetNameCommand
        {
            public ClearNetNameCommand(PCBCommandManager parent)
            {
                this.commandManager = parent;
                supportedEditTypes = new List<int>() { 1 };
            }
            private PCBCommandManager commandManager;
            private List<int> supportedEditTypes;
            private ClearNetNameCommand2 detailMode;

            public CommandResponse Exucecute(int id)
            {
                if (ApplicationRole.LimitState >= ApplicationRole.LimitStateType.ViewerLimit)
                    return CommandResponse.UnOperated;
                if (detailMode == null)
                    detailMode = AbstractDetailCommandMode.GetEditTypeSettings()[commandManager.EditType].FindCommandMode(DPCommandID.ClearNetName) as ClearNetNameCommand2;
                detailMode.ResetNetNamesAndRats(commandManager.Library, id, commandManager.CurrentMode);
                // For id 9 the logged string is "ClearNetName.9.".
                string commandString = "ClearNetName." + id.ToString() + ".";
                ((IPCBDataCoreInfo)commandManager.Library).Catetaker.EntryCommand(commandString, CommandEntryType.Value);
                commandManager.CurrentMode.CurrentMode.After();
                return CommandResponse.Operated;
            }

            public string GetCommandString(int id)
            {
                return "ClearNetName(" + CommandAnalyzer.Escape(id) + ");";
            }
        }
        #endregion

        #region ClearPathVertixCommand

        /// <summary>
        /// Clears shared path vertexes of one object. The command keeps the name ClearPathVertix,
        /// which is also its DPCommandID and its logged prefix, while the detail mode type is
        /// ClearPathVertexCommand.
        /// </summary>
        public class ClearPathVertixCommand : IPCBClearPathVertixCommand
        {
            public ClearPathVertixCommand(PCBCommandManager parent)
            {
                this.commandManager = parent;
                supportedEditTypes = new List<int>() { 1 };
            }
            private PCBCommandManager commandManager;
            private List<int> supportedEditTypes;
            private ClearPathVertexCommand detailMode;

            public CommandResponse Exucecute(int id)
            {
                if (ApplicationRole.LimitState >= ApplicationRole.LimitStateType.ViewerLimit)
                    return CommandResponse.UnOperated;
                if (detailMode == null)
                    detailMode = AbstractDetailCommandMode.GetEditTypeSettings()[commandManager.EditType].FindCommandMode(DPCommandID.ClearPathVertix) as ClearPathVertexCommand;
                // The detail mode makes the change first, and the "ClearPathVertix.<id>." record
                // and the After call follow it in that order.
                detailMode.ClearSharedPathVertexes(commandManager.Library, id, commandManager.CurrentMode);
                string commandString = "ClearPathVertix." + id.ToString() + ".";
                ((IPCBDataCoreInfo)commandManager.Library).Catetaker.EntryCommand(commandString, CommandEntryType.Value);
                commandManager.CurrentMode.CurrentMode.After();
                return CommandResponse.Operated;
            }

            public string GetCommandString(int id)
            {
                return "ClearPathVertix(" + CommandAnalyzer.Escape(id) + ");";
            }
        }
        #endregion

        #region ClearPolygonPointsCommand

        /// <summary>
        /// Clears shared points of the polygon object with the given id through
        /// ClearSharedPointsCommand.
        /// </summary>
        public class ClearPolygonPointsCommand : IPCBClearPolygonPointsCommand
        {
            public ClearPolygonPointsCommand(PCBCommandManager parent)
            {
                this.commandManager = parent;
                supportedEditTypes = new List<int>() { 1 };
            }
            private PCBCommandManager commandManager;
            private List<int> supportedEditTypes;
            private ClearSharedPointsCommand detailMode;

            public CommandResponse Exucecute(int id)
            {
                if (ApplicationRole.LimitState >= ApplicationRole.LimitStateType.ViewerLimit)
                    return CommandResponse.UnOperated;
                if (detailMode == null)
                    detailMode = AbstractDetailCommandMode.GetEditTypeSettings()[commandManager.EditType].FindCommandMode(DPCommandID.ClearPolygonPoints) as ClearSharedPointsCommand;
                detailMode.ClearSharedPoints(commandManager.Library, id, commandManager.CurrentMode);
                // The logged prefix is ClearPolygonPoints, not the name of the detail method. For
                // id 1 the logged string is "ClearPolygonPoints.1.".
                string commandString = "ClearPolygonPoints." + id.ToString() + ".";
                ((IPCBDataCoreInfo)commandManager.Library).Catetaker.EntryCommand(commandString, CommandEntryType.Value);
                commandManager.CurrentMode.CurrentMode.After();
                return CommandResponse.Operated;
            }

            public string GetCommandString(int id)
            {
                return "ClearPolygonPoints(" + CommandAnalyzer.Escape(id) + ");";
            }
        }
        #endregion

        #region CompareCommand

        /// <summary>
        /// Compares project data either interactively or from given paths. Both overloads use the
        /// top-level CompareCommand detail mode, and neither logs to the Catetaker.
        /// </summary>
        public class CompareCommand : IPCBCompareCommand
        {
            public CompareCommand(PCBCommandManager parent)
            {
                this.commandManager = parent;
                // Declares edit types 0 and 3 as supported.
                supportedEditTypes = new List<int>() { 0, 3 };
            }
            private PCBCommandManager commandManager;
            private List<int> supportedEditTypes;
            private global::CompareCommand detailMode;

            /// <summary>
            /// Interactive overload: calls SelectProjectAndCompare, which takes no paths from the
            /// caller.
            /// </summary>
            public CommandResponse Exucecute()
            {
                if (ApplicationRole.LimitState >= ApplicationRole.LimitStateType.ViewerLimit)
                    return CommandResponse.UnOperated;
                if (detailMode == null)
                    detailMode = AbstractDetailCommandMode.GetEditTypeSettings()[commandManager.EditType].FindCommandMode(DPCommandID.Compare) as global::CompareCommand;
                detailMode.SelectProjectAndCompare(commandManager.Library, commandManager.CurrentMode);
                return CommandResponse.Operated;
            }

            public string GetCommandString()
            {
                return "Compare";
            }

            /// <summary>
            /// Path-based overload: passes projectPath, filePath and isSilence unchanged to
            /// CompareFiles. It shares the cached detail mode with the other overload.
            /// </summary>
            public CommandResponse Exucecute(string projectPath, string filePath, bool isSilence)
            {
                if (ApplicationRole.LimitState >= ApplicationRole.LimitStateType.ViewerLimit)
                    return CommandResponse.UnOperated;
                if (detailMode == null)
                    detailMode = AbstractDetailCommandMode.GetEditTypeSettings()[commandManager.EditType].FindCommandMode(DPCommandID.Compare) as global::CompareCommand;
                detailMode.CompareFiles(commandManager.Library, projectPath, filePath, isSilence, commandManager.CurrentMode);
                return CommandResponse.Operated;
            }

            public string GetCommandString(string projectPath, string filePath, bool isSilence)
            {
                // All three arguments go through one Escape call, in the order the Exucecute
                // overload takes them.
                return "Compare(" + CommandAnalyzer.Escape(projectPath, filePath, isSilence) + ");";
            }
        }

        #endregion

        #region CompareOldAndNewCommand

        /// <summary>
        /// Starts old-versus-new comparison by calling SelectEcoTarget on a SelectEcoTargetCommand
        /// registered under DPCommandID.CompareOldAndNew.
        /// </summary>
        public class CompareOldAndNewCommand : IPCBCompareOldAndNewCommand
        {
            public CompareOldAndNewCommand(PCBCommandManager parent)
            {
                this.commandManager = parent;
                supportedEditTypes = new List<int>() { 0 };
            }
            private PCBCommandManager commandManager;
            private List<int> supportedEditTypes;
            private SelectEcoTargetCommand detailMode;

            public CommandResponse Exucecute()
            {
                if (ApplicationRole.LimitState >= ApplicationRole.LimitStateType.ViewerLimit)
                    return CommandResponse.UnOperated;
                if (detailMode == null)
                    detailMode = AbstractDetailCommandMode.GetEditTypeSettings()[commandManager.EditType].FindCommandMode(DPCommandID.CompareOldAndNew) as SelectEcoTargetCommand;
                detailMode.SelectEcoTarget(commandManager.Library, commandManager.CurrentMode);
                return CommandResponse.Operated;
            }

            public string GetCommandString()
            {
                return "CompareOldAndNew";
            }
        }
        #endregion

        #region ComponentSwapCommand

        /// <summary>
        /// Enters component swap mode through ComponentSwapCommand2.EnterComponentSwapMode. Nothing
        /// is logged here.
        /// </summary>
        public class ComponentSwapCommand : IPCBComponentSwapCommand
        {
            public ComponentSwapCommand(PCBCommandManager parent)
            {
                this.commandManager = parent;
                supportedEditTypes = new List<int>() { 0 };
            }
            private PCBCommandManager commandManager;
            private List<int> supportedEditTypes;
            private ComponentSwapCommand2 detailMode;

            public CommandResponse Exucecute()
            {
                if (ApplicationRole.LimitState >= ApplicationRole.LimitStateType.ViewerLimit)
                    return CommandResponse.UnOperated;
                if (detailMode == null)
                    detailMode = AbstractDetailCommandMode.GetEditTypeSettings()[commandManager.EditType].FindCommandMode(DPCommandID.ComponentSwap) as ComponentSwapCommand2;
                detailMode.EnterComponentSwapMode(commandManager.Library, commandManager.CurrentMode);
                return CommandResponse.Operated;
            }

            public string GetCommandString()
            {
                return "ComponentSwap";
            }
        }
        #endregion

        #region ConnectionPointCommand

        /// <summary>
        /// Shows the connection point dialog through ConnectionPointDetailMode and then records a
        /// creation entry.
        /// </summary>
        public class ConnectionPointCommand : IPCBConnectionPointCommand
        {
            public ConnectionPointCommand(PCBCommandManager parent)
            {
                this.commandManager = parent;
                supportedEditTypes = new List<int>() { 0 };
            }
            private PCBCommandManager commandManager;
            private List<int> supportedEditTypes;
            private ConnectionPointDetailMode detailMode;

            /// <summary>
            /// Runs the dialog call and then logs a Create entry, with no After call, unlike the
            /// Value-logging commands above.
            /// </summary>
            public CommandResponse Exucecute()
            {
                if (ApplicationRole.LimitState >= ApplicationRole.LimitStateType.ViewerLimit)
                    return CommandResponse.UnOperated;
                if (detailMode == null)
                    detailMode = AbstractDetailCommandMode.GetEditTypeSettings()[commandManager.EditType].FindCommandMode(DPCommandID.ConnectionPoint) as ConnectionPointDetailMode;
                detailMode.ShowConnectionPointDialog(commandManager.Library, commandManager.CurrentMode);
                // The logged string is the bare name "ConnectionPoint", the same text that
                // GetCommandString returns. It is recorded once the dialog call has returned.
                string commandString = "ConnectionPoint";
                ((IPCBDataCoreInfo)commandManager.Library).Catetaker.EntryCommand(commandString, CommandEntryType.Create);
                return CommandResponse.Operated;
            }

            public string GetCommandString()
            {
                return "ConnectionPoint";
            }
        }

        #endregion

        #region CopperCommand

        public partial class CopperCommand : IPCBCopperCommand
        {
            /// <summary>
            /// Declares edit types 0 and 1 as supported, so the copper command is listed for both.
            /// </summary>
            public CopperCommand(PCBCommandManager parent)
            {
                this.commandManager = parent;
                supportedEditTypes = new List<int>() { 0, 1 };
            }
            private PCBCommandManager commandManager;
            private List<int> supportedEditTypes;
            private CreateCopperCommand3 detailMode;

            /// <summary>
            /// Begins copper mode with default settings through
            /// CreateCopperCommand3.BeginCopperMode and logs nothing.
            /// </summary>
            public CommandResponse Exucecute()
            {
                if (ApplicationRole.LimitState >= ApplicationRole.LimitStateType.ViewerLimit)
                    return CommandResponse.UnOperated;
                if (detailMode == null)
                    detailMode = AbstractDetailCommandMode.GetEditTypeSettings()[commandManager.EditType].FindCommandMode(DPCommandID.Copper) as CreateCopperCommand3;
                detailMode.BeginCopperMode(commandManager.Library, commandManager.CurrentMode);
                return CommandResponse.Operated;
            }

            public string GetCommandString()
            {
                return "Copper";
            }

            /// <summary>
            /// Begins copper mode with a chosen line-broken type, and is the only Copper path that
            /// records a Catetaker entry.
            /// </summary>
            public CommandResponse Exucecute(LineBrokenType lineBrokenType)
            {
                if (ApplicationRole.LimitState >= ApplicationRole.LimitStateType.ViewerLimit)
                    return CommandResponse.UnOperated;
                if (detailMode == null)
                    detailMode = AbstractDetailCommandMode.GetEditTypeSettings()[commandManager.EditType].FindCommandMode(DPCommandID.Copper) as CreateCopperCommand3;
                detailMode.BeginCopperModeWithLineType(commandManager.Library, lineBrokenType, commandManager.CurrentMode);
                // Concatenating the enum uses its ToString member name, so the logged text takes
                // the parenthesised form "Copper(<member name>);" rather than the dotted form. It
                // is logged as Create.
                string commandString = "Copper(" + lineBrokenType + ");";
                ((IPCBDataCoreInfo)commandManager.Library).Catetaker.EntryCommand(commandString, CommandEntryType.Create);
                return CommandResponse.Operated;
            }

        }
        #endregion

    }
}
