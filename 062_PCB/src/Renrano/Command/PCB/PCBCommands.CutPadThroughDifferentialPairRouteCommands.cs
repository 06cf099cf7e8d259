/*
 * Wraps PCB editing operations as command objects, each of which looks up a detail operation by
 * name in the edit-type settings of its PCBCommandManager and hands it the manager's Library and
 * CurrentMode. Every Exucecute except those of DeleteMeasureCommand and DeleteNetColorCommand
 * first checks ApplicationRole.LimitState and returns UnOperated at or above ViewerLimit.
 * Otherwise it returns Operated after delegating. The looked-up operation is cached in a field on
 * first use, so one command object keeps reusing the same operation instance.
 * DeleteDrillFromPadStackCommand, DeleteObjectCommand and DeletePadFromPadStackCommand also record
 * a history entry through the library's Catetaker and then call After on the current mode. The two
 * selection-based deletes record an entry of type SelectedObjectsExecute without that call.
 */
using System.Collections.Generic;
using Renrano.Data.PCB;
using Renrano.Data.Memento;
using Renrano.Command.PCB.DetailCommandMode;
using Renrano.Interface.Command;
using Renrano.Utility.Type;
using Renrano.Utility.Command;
using Renrano.Utility.Const;

namespace Renrano.Command.PCB
{
    public partial class PCBCommands : IPCBCommands, IPCBCommandsExpansion
    {
        public partial class CutPadCommand : IPCBCutPadCommand
        {
            /// <summary>
            /// The manager passed in is the only source of EditType, Library and CurrentMode for
            /// Exucecute, so it must be set before any execution; cutPadCommandCodes starts as a
            /// one-element list holding 0.
            /// </summary>
            public CutPadCommand(PCBCommandManager parent)
            {
                commandManager = parent;
                cutPadCommandCodes = new List<int>() { 0 };
            }
            public CommandResponse Exucecute()
            {
                // The comparison relies on the enum's numeric order: ViewerLimit and every state
                // with a higher value refuse the command before any lookup or edit happens.
                if (ApplicationRole.LimitState >= ApplicationRole.LimitStateType.ViewerLimit)
                    return CommandResponse.UnOperated;

                // The lookup uses the EditType current on the first call only; once cached, later
                // changes of commandManager.EditType do not select another operation for this
                // command object. The `as` cast yields null when the named entry is of a different
                // type.
                if (cutPadMode == null)
                    cutPadMode = AbstractDetailCommandMode.GetEditTypeSettings()[commandManager.EditType].GetCommand(StringTable.GetString(5831)) as CutPadCommand2;

                // The cut acts on whatever CurrentMode has selected at this moment; no result from
                // the operation is inspected, so Operated is returned whether or not anything was
                // cut.
                cutPadMode.CutPadFromSelection(commandManager.Library, commandManager.CurrentMode);

                return CommandResponse.Operated;
            }

            /// <summary>
            /// Gives the text form of the command, a fixed string because the command takes no
            /// arguments.
            /// </summary>
            public string GetCommandString()
            {
                return StringTable.GetString(5824);
            }
        }

        /// <summary>
        /// Triggers an arc corner radius decrease through DecreaseCopperOutlineArcRadiusCommand,
        /// following the same gate, lazy lookup and delegation as CutPadCommand.
        /// </summary>
        public class DecreaseCreatingObjectsArcCornerRadiusCommand : IPCBDecreaseCreatingObjectsArcCornerRadiusCommand
        {
            private PCBCommandManager commandManager;
            private List<int> defaultArgs;
            /// <summary>
            /// Null until the first permitted Exucecute fills it; it then stays fixed for the life
            /// of this object.
            /// </summary>
            private DecreaseCopperOutlineArcRadiusCommand arcRadiusOperation;

            public DecreaseCreatingObjectsArcCornerRadiusCommand(PCBCommandManager parent)
            {
                commandManager = parent;
                defaultArgs = new List<int>() { 0 };
            }
            public CommandResponse Exucecute()
            {
                if (ApplicationRole.LimitState >= ApplicationRole.LimitStateType.ViewerLimit)
                    return CommandResponse.UnOperated;

                // Resolved from the settings of the EditType in force on the first permitted call,
                // then reused as is.
                if (arcRadiusOperation == null)
                    arcRadiusOperation = AbstractDetailCommandMode.GetEditTypeSettings()[commandManager.EditType].GetCommand(StringTable.GetString(5687)) as DecreaseCopperOutlineArcRadiusCommand;

                // Receives both the library and the current mode, so the operation works against
                // the manager's live state rather than a copy made here.
                arcRadiusOperation.DecreaseArcCornerRadius(commandManager.Library, commandManager.CurrentMode);

                return CommandResponse.Operated;
            }

            public string GetCommandString()
            {
                return StringTable.GetString(5648);
            }
        }

        /// <summary>
        /// Delegates to ConfirmAndDeleteNetNames on a type named in the global namespace; the
        /// global:: qualifier makes the compiler look the name up from the root namespace rather
        /// than inside Renrano.Command.PCB.
        /// </summary>
        public class DeleteAllNetNameCommand : IPCBDeleteAllNetNameCommand
        {
            private PCBCommandManager commandManager;
            private List<int> defaultArgs;
            private global::DeleteNetNamesCommand netNameOperation;

            public DeleteAllNetNameCommand(PCBCommandManager parent)
            {
                commandManager = parent;
                defaultArgs = new List<int>() { 0 };
            }
            public CommandResponse Exucecute()
            {
                if (ApplicationRole.LimitState >= ApplicationRole.LimitStateType.ViewerLimit)
                    return CommandResponse.UnOperated;

                if (netNameOperation == null)
                    netNameOperation = AbstractDetailCommandMode.GetEditTypeSettings()[commandManager.EditType].GetCommand(StringTable.GetString(5735)) as global::DeleteNetNamesCommand;

                // No history entry is recorded here, unlike the id-based deletes further down.
                netNameOperation.ConfirmAndDeleteNetNames(commandManager.Library, commandManager.CurrentMode);

                return CommandResponse.Operated;
            }

            public string GetCommandString()
            {
                return StringTable.GetString(5718);
            }
        }

        /// <summary>
        /// Removes the drill from one padstack given by id, then records the step as a history
        /// entry and notifies the current mode.
        /// </summary>
        public class DeleteDrillFromPadStackCommand : IPCBDeleteDrillFromPadStackCommand
        {
            private PCBCommandManager commandManager;
            private List<int> defaultArgs;
            private DeleteDrillFromPadStackCommand2 drillOperation;

            public DeleteDrillFromPadStackCommand(PCBCommandManager parent)
            {
                commandManager = parent;
                defaultArgs = new List<int>() { 1 };
            }
            /// <summary>
            /// Order matters here: the drill is deleted first, then the history entry is written,
            /// then After is called on the active mode.
            /// </summary>
            public CommandResponse Exucecute(int padstackId)
            {
                if (ApplicationRole.LimitState >= ApplicationRole.LimitStateType.ViewerLimit)
                    return CommandResponse.UnOperated;

                if (drillOperation == null)
                    drillOperation = AbstractDetailCommandMode.GetEditTypeSettings()[commandManager.EditType].GetCommand(StringTable.GetString(5699)) as DeleteDrillFromPadStackCommand2;

                drillOperation.DeleteDrillFromPad(commandManager.Library, padstackId, commandManager.CurrentMode);
                // The entry text is built from the id's plain ToString, not from
                // CommandAnalyzer.Escape as in GetCommandString. For padstackId 12 it is the first
                // table text, then "12", then the second table text.
                string address = StringTable.GetString(4539) + padstackId.ToString() + StringTable.GetString(4498);
                ((IPCBDataCoreInfo)commandManager.Library).Catetaker.EntryCommand(address, CommandEntryType.CommandExecute);
                // Runs only when the delete and entry calls return normally, on the mode object
                // held inside CurrentMode.
                commandManager.CurrentMode.CurrentMode.After();
                return CommandResponse.Operated;
            }

            /// <summary>
            /// The padstack id goes through CommandAnalyzer.Escape between two fixed texts, so this
            /// string follows that escaping while the history entry above uses the raw digits.
            /// </summary>
            public string GetCommandString(int padstackId)
            {
                return StringTable.GetString(4496) + CommandAnalyzer.Escape(padstackId) + StringTable.GetString(4599);
            }
        }

        /// <summary>
        /// Begins an inner copper delete through BeginDeleteInnerCopper; no argument is taken and
        /// no history entry or After call is made here.
        /// </summary>
        public class DeleteInnerCopperCommand : IPCBDeleteInnerCopperCommand
        {
            private PCBCommandManager commandManager;
            private List<int> defaultArgs;
            private DeleteInnerCopperCommand3 innerCopperOperation;

            public DeleteInnerCopperCommand(PCBCommandManager parent)
            {
                commandManager = parent;
                defaultArgs = new List<int>() { 0 };
            }
            public CommandResponse Exucecute()
            {
                if (ApplicationRole.LimitState >= ApplicationRole.LimitStateType.ViewerLimit)
                    return CommandResponse.UnOperated;

                if (innerCopperOperation == null)
                    innerCopperOperation = AbstractDetailCommandMode.GetEditTypeSettings()[commandManager.EditType].GetCommand(StringTable.GetString(4597)) as DeleteInnerCopperCommand3;

                innerCopperOperation.BeginDeleteInnerCopper(commandManager.Library, commandManager.CurrentMode);

                return CommandResponse.Operated;
            }

            public string GetCommandString()
            {
                return StringTable.GetString(4579);
            }
        }

        /// <summary>
        /// Clears inner objects of the object with the given id; unlike DeleteObjectCommand it
        /// writes no history entry and does not call After.
        /// </summary>
        public class DeleteInnerObjectsCommand : IPCBDeleteInnerObjectsCommand
        {
            private PCBCommandManager commandManager;
            private List<int> defaultArgs;
            /// <summary>
            /// global:: is needed because this nested class has the same simple name,
            /// DeleteInnerObjectsCommand, and an unqualified reference would bind to the nested
            /// class itself.
            /// </summary>
            private global::DeleteInnerObjectsCommand innerObjectsOperation;

            public DeleteInnerObjectsCommand(PCBCommandManager parent)
            {
                commandManager = parent;
                defaultArgs = new List<int>() { 1 };
            }
            public CommandResponse Exucecute(int id)
            {
                if (ApplicationRole.LimitState >= ApplicationRole.LimitStateType.ViewerLimit)
                    return CommandResponse.UnOperated;

                if (innerObjectsOperation == null)
                    innerObjectsOperation = AbstractDetailCommandMode.GetEditTypeSettings()[commandManager.EditType].GetCommand(StringTable.GetString(4575)) as global::DeleteInnerObjectsCommand;

                innerObjectsOperation.ClearInnerObjects(commandManager.Library, id, commandManager.CurrentMode);

                return CommandResponse.Operated;
            }

            public string GetCommandString(int id)
            {
                // The single id argument is escaped and placed between two fixed texts.
                return StringTable.GetString(4556) + CommandAnalyzer.Escape(id) + StringTable.GetString(4408);
            }
        }

        /// <summary>
        /// Clears measure results through ClearMeasuresCommand.
        /// </summary>
        public class DeleteMeasureCommand : IPCBDeleteMeasureCommand
        {
            private PCBCommandManager commandManager;
            private List<int> defaultArgs;
            private ClearMeasuresCommand measureOperation;

            public DeleteMeasureCommand(PCBCommandManager parent)
            {
                commandManager = parent;
                defaultArgs = new List<int>() { 0 };
            }
            /// <summary>
            /// There is no LimitState check in this method, so it runs in every application role,
            /// including viewer-limited ones.
            /// </summary>
            public CommandResponse Exucecute()
            {
                if (measureOperation == null)
                    measureOperation = AbstractDetailCommandMode.GetEditTypeSettings()[commandManager.EditType].GetCommand(StringTable.GetString(4390)) as ClearMeasuresCommand;

                measureOperation.ClearMeasureResults(commandManager.Library, commandManager.CurrentMode);

                return CommandResponse.Operated;
            }

            public string GetCommandString()
            {
                return StringTable.GetString(4392);
            }
        }

        /// <summary>
        /// Enters a net color deletion mode through DeleteNetColorCommand3.
        /// </summary>
        public class DeleteNetColorCommand : IPCBDeleteNetColorCommand
        {
            private PCBCommandManager commandManager;
            private List<int> defaultArgs;
            private DeleteNetColorCommand3 netColorOperation;

            public DeleteNetColorCommand(PCBCommandManager parent)
            {
                commandManager = parent;
                defaultArgs = new List<int>() { 0 };
            }
            /// <summary>
            /// Like DeleteMeasureCommand, this has no LimitState gate and always proceeds to the
            /// lookup and delegation.
            /// </summary>
            public CommandResponse Exucecute()
            {
                if (netColorOperation == null)
                    netColorOperation = AbstractDetailCommandMode.GetEditTypeSettings()[commandManager.EditType].GetCommand(StringTable.GetString(4376)) as DeleteNetColorCommand3;

                netColorOperation.EnterDeleteNetColorMode(commandManager.Library, commandManager.CurrentMode);

                return CommandResponse.Operated;
            }

            public string GetCommandString()
            {
                return StringTable.GetString(4361);
            }
        }

        /// <summary>
        /// Offers two entry points, selecting net names to delete or resetting one named net,
        /// sharing a single cached operation.
        /// </summary>
        public class DeleteNetNameCommand : IPCBDeleteNetNameCommand
        {
            private PCBCommandManager commandManager;
            private List<int> defaultArgs;
            /// <summary>
            /// Qualified with global:: because the enclosing nested class is also named
            /// DeleteNetNameCommand; without it the field would refer to its own class.
            /// </summary>
            private global::DeleteNetNameCommand netNameOperation;

            public DeleteNetNameCommand(PCBCommandManager parent)
            {
                commandManager = parent;
                defaultArgs = new List<int>() { 0, 1 };
            }
            /// <summary>
            /// Starts a selection-driven deletion of net names with no argument.
            /// </summary>
            public CommandResponse Exucecute()
            {
                if (ApplicationRole.LimitState >= ApplicationRole.LimitStateType.ViewerLimit)
                    return CommandResponse.UnOperated;

                // Both overloads fill the same field but look it up under different string table
                // entries; whichever overload runs first decides which instance both overloads
                // then use.
                if (netNameOperation == null)
                    netNameOperation = AbstractDetailCommandMode.GetEditTypeSettings()[commandManager.EditType].GetCommand(StringTable.GetString(4472)) as global::DeleteNetNameCommand;

                netNameOperation.SelectAndDeleteNetNames(commandManager.Library, commandManager.CurrentMode);

                return CommandResponse.Operated;
            }

            public string GetCommandString()
            {
                return StringTable.GetString(4458);
            }

            /// <summary>
            /// Resets the one net given by name through ResetNetName; the name is passed on as
            /// given, with no check for null or empty here.
            /// </summary>
            public CommandResponse Exucecute(string netName)
            {
                if (ApplicationRole.LimitState >= ApplicationRole.LimitStateType.ViewerLimit)
                    return CommandResponse.UnOperated;

                if (netNameOperation == null)
                    netNameOperation = AbstractDetailCommandMode.GetEditTypeSettings()[commandManager.EditType].GetCommand(StringTable.GetString(4442)) as global::DeleteNetNameCommand;

                netNameOperation.ResetNetName(commandManager.Library, netName, commandManager.CurrentMode);

                return CommandResponse.Operated;
            }

            public string GetCommandString(string netName)
            {
                // The net name is escaped by CommandAnalyzer so that it can sit inside the command
                // text between the two fixed parts.
                return StringTable.GetString(4428) + CommandAnalyzer.Escape(netName) + StringTable.GetString(4285);
            }
        }

        /// <summary>
        /// Deletes all objects belonging to the named net through DeleteNetObjects; no history
        /// entry is written here.
        /// </summary>
        public class DeleteNetObjectsCommand : IPCBDeleteNetObjectsCommand
        {
            private PCBCommandManager commandManager;
            private List<int> defaultArgs;
            /// <summary>
            /// global:: selects the outer type rather than this nested class of the same simple
            /// name.
            /// </summary>
            private global::DeleteNetObjectsCommand netObjectsOperation;

            public DeleteNetObjectsCommand(PCBCommandManager parent)
            {
                commandManager = parent;
                defaultArgs = new List<int>() { 1 };
            }
            /// <summary>
            /// The NetName parameter is passed through unchanged to the operation.
            /// </summary>
            public CommandResponse Exucecute(string NetName)
            {
                if (ApplicationRole.LimitState >= ApplicationRole.LimitStateType.ViewerLimit)
                    return CommandResponse.UnOperated;

                if (netObjectsOperation == null)
                    netObjectsOperation = AbstractDetailCommandMode.GetEditTypeSettings()[commandManager.EditType].GetCommand(StringTable.GetString(4283)) as global::DeleteNetObjectsCommand;

                netObjectsOperation.DeleteNetObjects(commandManager.Library, NetName, commandManager.CurrentMode);

                return CommandResponse.Operated;
            }

            public string GetCommandString(string NetName)
            {
                return StringTable.GetString(4266) + CommandAnalyzer.Escape(NetName) + StringTable.GetString(4248);
            }
        }

        /// <summary>
        /// Deletes one object by id, then records the step in the Catetaker history and notifies
        /// the current mode.
        /// </summary>
        public class DeleteObjectCommand : IPCBDeleteObjectCommand
        {
            private PCBCommandManager commandManager;
            private List<int> defaultArgs;
            private DeleteObjectCommand2 objectOperation;

            public DeleteObjectCommand(PCBCommandManager parent)
            {
                commandManager = parent;
                defaultArgs = new List<int>() { 1 };
            }
            /// <summary>
            /// Same three-step order as the padstack commands: delete, record the entry, call
            /// After.
            /// </summary>
            public CommandResponse Exucecute(int id)
            {
                if (ApplicationRole.LimitState >= ApplicationRole.LimitStateType.ViewerLimit)
                    return CommandResponse.UnOperated;

                if (objectOperation == null)
                    objectOperation = AbstractDetailCommandMode.GetEditTypeSettings()[commandManager.EditType].GetCommand(StringTable.GetString(4230)) as DeleteObjectCommand2;

                objectOperation.DeleteObjectById(commandManager.Library, id, commandManager.CurrentMode);
                // The id is placed with ToString, so for id 40 the entry reads the first fixed
                // text, then "40", then the second fixed text.
                string address = StringTable.GetString(4233) + id.ToString() + StringTable.GetString(4347);
                ((IPCBDataCoreInfo)commandManager.Library).Catetaker.EntryCommand(address, CommandEntryType.CommandExecute);
                commandManager.CurrentMode.CurrentMode.After();

                return CommandResponse.Operated;
            }

            public string GetCommandString(int id)
            {
                return StringTable.GetString(4345) + CommandAnalyzer.Escape(id) + StringTable.GetString(4331);
            }
        }

        /// <summary>
        /// Removes pads from a padstack on one layer, either all pads on that layer or those of one
        /// layer type, sharing one cached operation between the overloads.
        /// </summary>
        public class DeletePadFromPadStackCommand : IPCBDeletePadFromPadStackCommand
        {
            private PCBCommandManager commandManager;
            private List<int> defaultArgs;
            private DeletePadFromPadStackCommand2 padOperation;

            public DeletePadFromPadStackCommand(PCBCommandManager parent)
            {
                commandManager = parent;
                defaultArgs = new List<int>() { 2, 3 };
            }
            /// <summary>
            /// The two-argument form calls RemoveAllPadsOnLayer, so every pad of the padstack on
            /// layerNo is removed.
            /// </summary>
            public CommandResponse Exucecute(int padstackId, int layerNo)
            {
                if (ApplicationRole.LimitState >= ApplicationRole.LimitStateType.ViewerLimit)
                    return CommandResponse.UnOperated;

                // The two overloads use different string table entries for the lookup, but the
                // first one to run fills the shared field and the other reuses it.
                if (padOperation == null)
                    padOperation = AbstractDetailCommandMode.GetEditTypeSettings()[commandManager.EditType].GetCommand(StringTable.GetString(4329)) as DeletePadFromPadStackCommand2;

                padOperation.RemoveAllPadsOnLayer(commandManager.Library, padstackId, layerNo, commandManager.CurrentMode);
                // Three fixed texts surround the two numbers. For padstackId 5 and layerNo 2 the
                // entry reads text, "5", text, "2", text.
                string address = StringTable.GetString(4291) + padstackId.ToString() + StringTable.GetString(4156) + layerNo.ToString() + StringTable.GetString(4154);
                ((IPCBDataCoreInfo)commandManager.Library).Catetaker.EntryCommand(address, CommandEntryType.CommandExecute);
                commandManager.CurrentMode.CurrentMode.After();
                return CommandResponse.Operated;
            }

            public string GetCommandString(int padstackId, int layerNo)
            {
                return StringTable.GetString(4152) + CommandAnalyzer.Escape(padstackId, layerNo) + StringTable.GetString(4113);
            }

            /// <summary>
            /// The three-argument form narrows the removal to one layerType on layerNo through
            /// RemovePadFromLayer.
            /// </summary>
            public CommandResponse Exucecute(int padstackId, int layerNo, string layerType)
            {
                if (ApplicationRole.LimitState >= ApplicationRole.LimitStateType.ViewerLimit)
                    return CommandResponse.UnOperated;

                if (padOperation == null)
                    padOperation = AbstractDetailCommandMode.GetEditTypeSettings()[commandManager.EditType].GetCommand(StringTable.GetString(4127)) as DeletePadFromPadStackCommand2;

                padOperation.RemovePadFromLayer(commandManager.Library, padstackId, layerNo, layerType, commandManager.CurrentMode);
                // layerType is concatenated as given, without escaping, while GetCommandString
                // escapes it, so the history text and the command text can differ for the same
                // arguments.
                string address = StringTable.GetString(4105) + padstackId.ToString() + StringTable.GetString(4194) + layerNo.ToString() + StringTable.GetString(4192)
                    + layerType + StringTable.GetString(4205);
                ((IPCBDataCoreInfo)commandManager.Library).Catetaker.EntryCommand(address, CommandEntryType.CommandExecute);
                commandManager.CurrentMode.CurrentMode.After();

                return CommandResponse.Operated;
            }

            /// <summary>
            /// All three arguments are escaped together by one CommandAnalyzer.Escape call between
            /// the two fixed texts.
            /// </summary>
            public string GetCommandString(int padstackId, int layerNo, string layerType)
            {
                return StringTable.GetString(4202) + CommandAnalyzer.Escape(padstackId, layerNo, layerType) + StringTable.GetString(4163);
            }
        }

        /// <summary>
        /// Deletes one point, identified by object id and point index, through DeletePoint.
        /// </summary>
        public class DeletePointCommand : IPCBDeletePointCommand
        {
            private PCBCommandManager commandManager;
            private List<int> defaultArgs;
            /// <summary>
            /// global:: keeps this reference from binding to the nested DeletePointCommand itself.
            /// </summary>
            private global::DeletePointCommand pointOperation;

            public DeletePointCommand(PCBCommandManager parent)
            {
                commandManager = parent;
                defaultArgs = new List<int>() { 2 };
            }

            /// <summary>
            /// No history entry or After call follows the delete; the index is passed on unchecked
            /// here.
            /// </summary>
            public CommandResponse Exucecute(int id, int index)
            {
                if (ApplicationRole.LimitState >= ApplicationRole.LimitStateType.ViewerLimit)
                    return CommandResponse.UnOperated;

                if (pointOperation == null)
                    pointOperation = AbstractDetailCommandMode.GetEditTypeSettings()[commandManager.EditType].GetCommand(StringTable.GetString(4161)) as global::DeletePointCommand;

                pointOperation.DeletePoint(commandManager.Library, id, index, commandManager.CurrentMode);

                return CommandResponse.Operated;
            }
            public string GetCommandString(int id, int index)
            {
                return StringTable.GetString(5045) + CommandAnalyzer.Escape(id, index) + StringTable.GetString(5048);
            }
        }

        /// <summary>
        /// Enters a route deletion mode through EnterDeleteRouteMode on DeleteRouteCommand2.
        /// </summary>
        public class DeleteRouteCommand : IPCBDeleteRouteCommand
        {
            private PCBCommandManager commandManager;
            private List<int> defaultArgs;
            private DeleteRouteCommand2 routeOperation;

            public DeleteRouteCommand(PCBCommandManager parent)
            {
                commandManager = parent;
                defaultArgs = new List<int>() { 0 };
            }
            public CommandResponse Exucecute()
            {
                if (ApplicationRole.LimitState >= ApplicationRole.LimitStateType.ViewerLimit)
                    return CommandResponse.UnOperated;

                if (routeOperation == null)
                    routeOperation = AbstractDetailCommandMode.GetEditTypeSettings()[commandManager.EditType].GetCommand(StringTable.GetString(5030)) as DeleteRouteCommand2;

                routeOperation.EnterDeleteRouteMode(commandManager.Library, commandManager.CurrentMode);

                return CommandResponse.Operated;
            }

            public string GetCommandString()
            {
                return StringTable.GetString(5034);
            }
        }

        /// <summary>
        /// Deletes the currently selected objects through DeleteSelectedObjectsWithClearance and
        /// records the step as a selection-based history entry.
        /// </summary>
        public class DeleteSelectedObjectsCommand : IPCBDeleteSelectedObjectsCommand
        {
            private PCBCommandManager commandManager;
            private List<int> defaultArgs;
            private DeleteSelectedObjectsCommand2 selectedObjectsOperation;

            public DeleteSelectedObjectsCommand(PCBCommandManager parent)
            {
                commandManager = parent;
                defaultArgs = new List<int>() { 0 };
            }
            public CommandResponse Exucecute()
            {
                if (ApplicationRole.LimitState >= ApplicationRole.LimitStateType.ViewerLimit)
                    return CommandResponse.UnOperated;

                if (selectedObjectsOperation == null)
                    selectedObjectsOperation = AbstractDetailCommandMode.GetEditTypeSettings()[commandManager.EditType].GetCommand(StringTable.GetString(5020)) as DeleteSelectedObjectsCommand2;

                // Acts on the selection held in CurrentMode at this moment, so the result depends
                // on what was selected before the command runs.
                selectedObjectsOperation.DeleteSelectedObjectsWithClearance(commandManager.Library, commandManager.CurrentMode);

                // The history text is the same string table entry used as the operation's lookup
                // name, with no arguments because the selection itself defines the target.
                string address = StringTable.GetString(5020);
                ((IPCBDataCoreInfo)commandManager.Library).Catetaker.EntryCommand(address, CommandEntryType.SelectedObjectsExecute);
                return CommandResponse.Operated;
            }

            public string GetCommandString()
            {
                return StringTable.GetString(5110);
            }
        }

        /// <summary>
        /// Deletes drills of the selected objects' padstacks through DeleteSelectedDrills,
        /// recording a selection-based history entry.
        /// </summary>
        public class DeleteSelectedObjectsDrillFromPadStackCommand : IPCBDeleteSelectedObjectsDrillFromPadStackCommand
        {
            private PCBCommandManager commandManager;
            private List<int> defaultArgs;
            private DeleteSelectedDrillsCommand selectedDrillOperation;

            public DeleteSelectedObjectsDrillFromPadStackCommand(PCBCommandManager parent)
            {
                commandManager = parent;
                defaultArgs = new List<int>() { 0 };
            }
            public CommandResponse Exucecute()
            {
                if (ApplicationRole.LimitState >= ApplicationRole.LimitStateType.ViewerLimit)
                    return CommandResponse.UnOperated;

                if (selectedDrillOperation == null)
                    selectedDrillOperation = AbstractDetailCommandMode.GetEditTypeSettings()[commandManager.EditType].GetCommand(StringTable.GetString(5102)) as DeleteSelectedDrillsCommand;

                selectedDrillOperation.DeleteSelectedDrills(commandManager.Library, commandManager.CurrentMode);
                // As in DeleteSelectedObjectsCommand, the entry text reuses the lookup name rather
                // than any arguments.
                string address = StringTable.GetString(5102);
                ((IPCBDataCoreInfo)commandManager.Library).Catetaker.EntryCommand(address, CommandEntryType.SelectedObjectsExecute);

                return CommandResponse.Operated;
            }

            public string GetCommandString()
            {
                return StringTable.GetString(4919);
            }
        }

        /// <summary>
        /// Delegates to ExecuteLicenseUpload on a LicenseUploadCommand found under its string table
        /// name, with the usual LimitState gate.
        /// </summary>
        public class DEMITASNXCommand : IPCBDEMITASNXCommand
        {
            private PCBCommandManager commandManager;
            private List<int> defaultArgs;
            private LicenseUploadCommand demitasnxOperation;

            public DEMITASNXCommand(PCBCommandManager parent)
            {
                commandManager = parent;
                defaultArgs = new List<int>() { 0 };
            }
            public CommandResponse Exucecute()
            {
                if (ApplicationRole.LimitState >= ApplicationRole.LimitStateType.ViewerLimit)
                    return CommandResponse.UnOperated;

                if (demitasnxOperation == null)
                    demitasnxOperation = AbstractDetailCommandMode.GetEditTypeSettings()[commandManager.EditType].GetCommand(StringTable.GetString(4894)) as LicenseUploadCommand;

                // Receives the library and current mode like the other commands; nothing from it
                // is recorded in the history here.
                demitasnxOperation.ExecuteLicenseUpload(commandManager.Library, commandManager.CurrentMode);

                return CommandResponse.Operated;
            }

            public string GetCommandString()
            {
                return StringTable.GetString(4868);
            }
        }

        /// <summary>
        /// Enters a design rule area creation mode through CreateDesignRuleAreaCommand, following
        /// the usual gate and cached lookup.
        /// </summary>
        public class DesignRuleAreaCommand : IPCBDesignRuleAreaCommand
        {
            private PCBCommandManager commandManager;
            private List<int> defaultArgs;
            private CreateDesignRuleAreaCommand designRuleOperation;

            public DesignRuleAreaCommand(PCBCommandManager parent)
            {
                commandManager = parent;
                defaultArgs = new List<int>() { 0 };
            }
            public CommandResponse Exucecute()
            {
                if (ApplicationRole.LimitState >= ApplicationRole.LimitStateType.ViewerLimit)
                    return CommandResponse.UnOperated;

                if (designRuleOperation == null)
                    designRuleOperation = AbstractDetailCommandMode.GetEditTypeSettings()[commandManager.EditType].GetCommand(StringTable.GetString(4872)) as CreateDesignRuleAreaCommand;

                // Only switches into the area creation mode; the area itself is not created during
                // this call.
                designRuleOperation.EnterDesignRuleAreaMode(commandManager.Library, commandManager.CurrentMode);

                return CommandResponse.Operated;
            }

            public string GetCommandString()
            {
                return StringTable.GetString(4985);
            }
        }

        public partial class DifferentialPairRouteCommand : IPCBDifferentialPairRouteCommand
        {
            private PCBCommandManager commandManager;
            private List<int> defaultArgs;
            private DifferentialPairRouteCommand2 differentialPairOperation;

            /// <summary>
            /// Stores the manager for later use; differentialPairOperation starts null and is not
            /// resolved in the constructor, so it is filled only when something resolves it later.
            /// </summary>
            public DifferentialPairRouteCommand(PCBCommandManager parent)
            {
                commandManager = parent;
                defaultArgs = new List<int>() { 0 };
            }
        }
    }
}
