/*
 * Wraps PCB selection and property-editing operations as command objects that all work through a
 * shared PCBCommandManager. Each Exucecute looks up a worker object by its command ID in
 * AbstractDetailCommandMode.GetEditTypeSettings() for the manager's EditType. It caches that
 * worker in a field on first use and calls it with the manager's Library and CurrentMode. Most
 * commands first return UnOperated when ApplicationRole.LimitState is at or beyond ViewerLimit.
 * The property setters then record a command text through Library.Catetaker.EntryCommand and call
 * CurrentMode.CurrentMode.After(), while the selection commands do neither. Each GetCommandString
 * builds the command name with arguments formatted by CommandAnalyzer.Escape.
 */
using Renrano.Converter.Aurora;
using Renrano.Command.PCB.DetailCommandMode;
using Renrano.Data;
using Renrano.Data.Memento;
using Renrano.Data.PCB;
using Renrano.Interface.Command;
using Renrano.Type;
using System.Collections.Generic;
using Renrano.Utility.Command;
using Renrano.Utility.Type;
using Renrano.Utility;
using Renrano.Utility.Const;
using Renrano.QualenixInitialize.Shared;
using Renrano.Bootstrap;
using Renrano.Resources.Properties;

namespace Renrano.Command.PCB
{
    public partial class PCBCommands : IPCBCommands, IPCBCommandsExpansion
    {
        public partial class SelectSameRadiusCircleOperationCommand : IPCBSelectSameRadiusCircleOperationCommand
        {
            /// <summary>
            /// Runs the same-radius circle selection against the manager's Library and CurrentMode.
            /// Unlike the property setters further down, this path records no command entry and
            /// does not call After.
            /// </summary>
            public CommandResponse Exucecute()
            {
                // The comparison relies on the declared order of LimitStateType: ViewerLimit and
                // every value after it make the call return UnOperated before any lookup or worker
                // call happens.
                if (ApplicationRole.LimitState >= ApplicationRole.LimitStateType.ViewerLimit)
                {
                    return CommandResponse.UnOperated;
                }

                if (detailCommand == null)
                {
                    // Resolved once per instance. The lookup key is the EditType at the time of
                    // the first call, so a later change of EditType keeps using the object cached
                    // here. The registry must map this ID to a SelectSameRadiusCircleCommand for
                    // the call below to reach it.
                    detailCommand = AbstractDetailCommandMode.GetEditTypeSettings()[commandManager.EditType].GetDetailCommandBaseFromID("O_SELECTSAMERADIUSCIRCLEOPERATIONCOMMAND") as SelectSameRadiusCircleCommand;
                }

                detailCommand.SelectSameRadiusCircles(commandManager.Library, commandManager.CurrentMode);

                // Operated is returned whenever the limit check passes; the worker's own outcome
                // is not reflected in the response.
                return CommandResponse.Operated;
            }

            /// <summary>
            /// Returns the bare ID with no argument list, the same literal used for the lookup
            /// above.
            /// </summary>
            public string GetCommandString()
            {
                return "O_SELECTSAMERADIUSCIRCLEOPERATIONCOMMAND";
            }
        }

        /// <summary>
        /// Same flow as the circle selection command, but it resolves a
        /// SelectSameRadiusPolygonCommand and calls SelectSameRadiusPolygons. It also checks the
        /// viewer limit and records nothing.
        /// </summary>
        public class SelectSameRadiusCirclePolygonOperationCommand : IPCBSelectSameRadiusCirclePolygonOperationCommand
        {
            /// <summary>
            /// Owner whose Library, EditType and CurrentMode every call reads; set once in the
            /// constructor.
            /// </summary>
            private PCBCommandManager commandManager = null;
            private List<int> argumentIndexes = null;

            /// <summary>
            /// Cached worker; stays null until the first Exucecute passes the limit check.
            /// </summary>
            private SelectSameRadiusPolygonCommand operation = null;

            public SelectSameRadiusCirclePolygonOperationCommand(PCBCommandManager parent)
            {
                this.commandManager = parent;
                // A fixed one-element list holding 0; the other classes store their own fixed
                // values in the same field.
                this.argumentIndexes = new List<int>() { 0 };
            }

            public CommandResponse Exucecute()
            {
                if (ApplicationRole.LimitState >= ApplicationRole.LimitStateType.ViewerLimit)
                {
                    return CommandResponse.UnOperated;
                }

                if (operation == null)
                {
                    // Fetched on first use with this class's own ID and then reused for every
                    // later call on this instance.
                    operation = AbstractDetailCommandMode.GetEditTypeSettings()[commandManager.EditType].GetDetailCommandBaseFromID("O_SELECTSAMERADIUSCIRCLEPOLYGONOPERATIONCOMMAND") as SelectSameRadiusPolygonCommand;
                }

                operation.SelectSameRadiusPolygons(commandManager.Library, commandManager.CurrentMode);

                return CommandResponse.Operated;
            }

            public string GetCommandString()
            {
                return "O_SELECTSAMERADIUSCIRCLEPOLYGONOPERATIONCOMMAND";
            }

        }

        /// <summary>
        /// Selection command with two entry points. The parameterless one calls SelectSpreadObjects
        /// with only Library and CurrentMode, and the four-flag one forwards the stop and
        /// visibility options. Neither overload checks ApplicationRole.LimitState, so both run in
        /// every limit state, and neither records a command entry or calls After.
        /// </summary>
        public class SelectSpreadObjectsCommand : IPCBSelectSpreadObjectsCommand
        {
            private PCBCommandManager commandManager = null;
            private List<int> argumentIndexes = null;

            private SelectSpreadCommand operation = null;

            public SelectSpreadObjectsCommand(PCBCommandManager parent)
            {
                this.commandManager = parent;
                // Holds the two values 0 and 4, unlike the one-element lists of most other
                // classes.
                this.argumentIndexes = new List<int>() { 0, 4 };
            }

            public CommandResponse Exucecute()
            {
                // Both overloads share this cached field, so whichever runs first resolves the
                // SelectSpreadCommand and the other reuses it.
                if (operation == null)
                {
                    operation = AbstractDetailCommandMode.GetEditTypeSettings()[commandManager.EditType].GetDetailCommandBaseFromID("O_SELECTSPREADOBJECTSCOMMAND") as SelectSpreadCommand;
                }

                operation.SelectSpreadObjects(commandManager.Library, commandManager.CurrentMode);

                return CommandResponse.Operated;
            }

            public string GetCommandString()
            {
                // The interpolated string has no holes, so the result is exactly the ID; the flag
                // overload below appends an argument list instead.
                return $"O_SELECTSPREADOBJECTSCOMMAND";
            }

            /// <summary>
            /// SelectSpreadObjectsCommandを実行します。
            /// </summary>
            /// <param name="stopBeforeViaStack">ヴィアスタック手前でストップするかどうかを表す値。</param>
            /// <param name="stopBeforeBranchedRoutes">配線の分岐点でストップするかどうかを表す値。</param>
            /// <param name="stopVisibleRoutes">表示している配線レイヤ以外の配線を除外するかどうかを表す値。</param>
            public CommandResponse Exucecute(bool stopBeforeViaStack, bool stopBeforeBranchedRoutes, bool stopVisibleRoutes, bool includeViaStackIdEvenStopBeforeViaStack)
            {
                if (operation == null)
                {
                    // Same lazy lookup and same ID as the parameterless overload.
                    operation = AbstractDetailCommandMode.GetEditTypeSettings()[commandManager.EditType].GetDetailCommandBaseFromID("O_SELECTSPREADOBJECTSCOMMAND") as SelectSpreadCommand;
                }

                // The flags are passed in parameter order, with CurrentMode last, onto a different
                // SelectSpreadObjects overload from the parameterless path.
                operation.SelectSpreadObjects(commandManager.Library, stopBeforeViaStack, stopBeforeBranchedRoutes, stopVisibleRoutes, includeViaStackIdEvenStopBeforeViaStack, commandManager.CurrentMode);

                return CommandResponse.Operated;
            }

            /// <summary>
            /// SelectSpreadObjectsCommandの実行文を取得する
            /// </summary>
            /// <param name="stopBeforeViaStack">ヴィアスタック手前でストップするかどうかを表す値。</param>
            /// <param name="stopBeforeBranchedRoutes">配線の分岐点でストップするかどうかを表す値。</param>
            /// <param name="stopVisibleRoutes">表示している配線レイヤ以外の配線を除外するかどうかを表す値。</param>
            public string GetCommandString(bool stopBeforeViaStack, bool stopBeforeBranchedRoutes, bool stopVisibleRoutes, bool includeViaStackIdEvenStopBeforeViaStack)
            {
                // Escape receives the four flags in the order the flag overload of Exucecute takes
                // them, so the text lists them the same way.
                return $"O_SELECTSPREADOBJECTSCOMMAND(" + CommandAnalyzer.Escape(stopBeforeViaStack, stopBeforeBranchedRoutes, stopVisibleRoutes, includeViaStackIdEvenStopBeforeViaStack) + ")";
            }

        }

        /// <summary>
        /// Adds a footprint from the library by calling AddFootprintFromLibrary with the id and the
        /// two active paths. It checks the viewer limit but, unlike the Set commands that follow,
        /// records no Catetaker entry and does not call After.
        /// </summary>
        public class SetActiveFootprintToLibraryCommand : IPCBSetActiveFootprintToLibraryCommand
        {
            private PCBCommandManager commandManager = null;
            private List<int> argumentIndexes = null;

            private AddFootprintFromLibraryCommand operation = null;

            public SetActiveFootprintToLibraryCommand(PCBCommandManager parent)
            {
                this.commandManager = parent;
                this.argumentIndexes = new List<int>() { 3 };
            }

            public CommandResponse Exucecute(int id, string top_active_path, string bottom_active_path)
            {
                // Returns before any lookup, so a viewer-limited session never resolves or caches
                // this worker.
                if (ApplicationRole.LimitState >= ApplicationRole.LimitStateType.ViewerLimit)
                {
                    return CommandResponse.UnOperated;
                }

                if (operation == null)
                {
                    operation = AbstractDetailCommandMode.GetEditTypeSettings()[commandManager.EditType].GetDetailCommandBaseFromID("O_SETACTIVEFOOTPRINTTOLIBRARYCOMMAND") as AddFootprintFromLibraryCommand;
                }

                // top_active_path and bottom_active_path are passed through unchanged, in that
                // order, between id and CurrentMode.
                operation.AddFootprintFromLibrary(commandManager.Library, id, top_active_path, bottom_active_path, commandManager.CurrentMode);

                return CommandResponse.Operated;
            }

            public string GetCommandString(int id, string top_active_path, string bottom_active_path)
            {
                // Escape receives id and both paths, so the text carries all three arguments.
                return $"O_SETACTIVEFOOTPRINTTOLIBRARYCOMMAND(" + CommandAnalyzer.Escape(id, top_active_path, bottom_active_path) + ")";
            }
        }

        /// <summary>
        /// Sets the stages shared by every Set command from here on: limit check, lazy worker
        /// lookup, apply the change, record the command text, then call After.
        /// </summary>
        public class SetAlignCommand : IPCBSetAlignCommand
        {
            private PCBCommandManager commandManager = null;
            private List<int> argumentIndexes = null;

            private SetAlignCommand2 operation = null;

            public SetAlignCommand(PCBCommandManager parent)
            {
                this.commandManager = parent;
                this.argumentIndexes = new List<int>() { 2 };
            }

            /// <summary>
            /// Example: id 12 passes the limit check, SetObjectAlign changes object 12, and the
            /// recorded text shows the Align argument by its enum member name, because
            /// interpolation calls ToString.
            /// </summary>
            public CommandResponse Exucecute(int id, Align align)
            {
                if (ApplicationRole.LimitState >= ApplicationRole.LimitStateType.ViewerLimit)
                {
                    return CommandResponse.UnOperated;
                }

                if (operation == null)
                {
                    operation = AbstractDetailCommandMode.GetEditTypeSettings()[commandManager.EditType].GetDetailCommandBaseFromID("O_SETALIGNCOMMAND") as SetAlignCommand2;
                }

                // The edit happens before the command text is recorded. If SetObjectAlign throws,
                // no entry is made and After is not reached.
                operation.SetObjectAlign(commandManager.Library, id, align, commandManager.CurrentMode);

                // Values are interpolated as they are, not passed through CommandAnalyzer.Escape,
                // so this recorded text is built separately from what GetCommandString returns for
                // the same arguments.
                string qid = $"O_SETALIGNCOMMAND({id},{align})";
                // The entry goes to the Catetaker held by the manager's Library, using the text
                // built above.
                commandManager.Library.Catetaker.EntryCommand(qid);

                // Called last, after both the edit and the entry, on the mode object nested inside
                // CurrentMode.
                commandManager.CurrentMode.CurrentMode.After();

                return CommandResponse.Operated;
            }

            public string GetCommandString(int id, Align align)
            {
                return "O_SETALIGNCOMMAND(" + CommandAnalyzer.Escape(id, align) + ")";
            }
        }

        /// <summary>
        /// Sets the allow-none-net flag of the object with the given id through
        /// SetRestrictedAreaAllowNoneNet, in the same apply, record, After order as
        /// SetAlignCommand.
        /// </summary>
        public class SetAllowNoneNetCommand : IPCBSetAllowNoneNetCommand
        {
            private PCBCommandManager commandManager = null;
            private List<int> argumentIndexes = null;

            private SetAllowNoneNetCommand2 operation = null;

            public SetAllowNoneNetCommand(PCBCommandManager parent)
            {
                this.commandManager = parent;
                this.argumentIndexes = new List<int>() { 2 };
            }

            public CommandResponse Exucecute(int id, bool allowNoneNet)
            {
                if (ApplicationRole.LimitState >= ApplicationRole.LimitStateType.ViewerLimit)
                {
                    return CommandResponse.UnOperated;
                }

                if (operation == null)
                {
                    operation = AbstractDetailCommandMode.GetEditTypeSettings()[commandManager.EditType].GetDetailCommandBaseFromID("O_SETALLOWNONENETCOMMAND") as SetAllowNoneNetCommand2;
                }

                operation.SetRestrictedAreaAllowNoneNet(commandManager.Library, id, allowNoneNet, commandManager.CurrentMode);

                // A bool interpolates as True or False, so id 7 with allowNoneNet true records
                // O_SETALLOWNONENETCOMMAND(7,True).
                string qid = $"O_SETALLOWNONENETCOMMAND({id},{allowNoneNet})";
                commandManager.Library.Catetaker.EntryCommand(qid);

                commandManager.CurrentMode.CurrentMode.After();

                return CommandResponse.Operated;
            }

            public string GetCommandString(int id, bool allowNoneNet)
            {
                return $"O_SETALLOWNONENETCOMMAND(" + CommandAnalyzer.Escape(id, allowNoneNet) + ")";
            }
        }

        /// <summary>
        /// Sets an object's angle by calling RotateObject with the long value given; the value is
        /// forwarded without conversion.
        /// </summary>
        public class SetAngleCommand : IPCBSetAngleCommand
        {
            private PCBCommandManager commandManager = null;
            private List<int> argumentIndexes = null;

            private RotateCommand operation = null;

            public SetAngleCommand(PCBCommandManager parent)
            {
                this.commandManager = parent;
                this.argumentIndexes = new List<int>() { 2 };
            }

            public CommandResponse Exucecute(int id, long angle)
            {
                if (ApplicationRole.LimitState >= ApplicationRole.LimitStateType.ViewerLimit)
                {
                    return CommandResponse.UnOperated;
                }

                if (operation == null)
                {
                    operation = AbstractDetailCommandMode.GetEditTypeSettings()[commandManager.EditType].GetDetailCommandBaseFromID("O_SETANGLECOMMAND") as RotateCommand;
                }

                operation.RotateObject(commandManager.Library, id, angle, commandManager.CurrentMode);

                // Example: id 4 and angle -900 record O_SETANGLECOMMAND(4,-900).
                string qid = $"O_SETANGLECOMMAND({id},{angle})";
                commandManager.Library.Catetaker.EntryCommand(qid);

                commandManager.CurrentMode.CurrentMode.After();

                return CommandResponse.Operated;
            }

            public string GetCommandString(int id, long angle)
            {
                return $"O_SETANGLECOMMAND(" + CommandAnalyzer.Escape(id, angle) + ")";
            }
        }

        /// <summary>
        /// Sets an arc corner length through SetArcCornerLengthCommand2, with the same order of
        /// steps as the other Set commands.
        /// </summary>
        public class SetArcCornerLengthCommand : IPCBSetArcCornerLengthCommand
        {
            private PCBCommandManager commandManager = null;
            private List<int> argumentIndexes = null;

            private SetArcCornerLengthCommand2 operation = null;

            public SetArcCornerLengthCommand(PCBCommandManager parent)
            {
                this.commandManager = parent;
                this.argumentIndexes = new List<int>() { 2 };
            }

            public CommandResponse Exucecute(int id, long arcCornerLength)
            {
                if (ApplicationRole.LimitState >= ApplicationRole.LimitStateType.ViewerLimit)
                {
                    return CommandResponse.UnOperated;
                }

                if (operation == null)
                {
                    operation = AbstractDetailCommandMode.GetEditTypeSettings()[commandManager.EditType].GetDetailCommandBaseFromID("O_SETARCCORNERLENGTHCOMMAND") as SetArcCornerLengthCommand2;
                }

                operation.SetArcCornerLength(commandManager.Library, id, arcCornerLength, commandManager.CurrentMode);

                // id and arcCornerLength appear as plain numbers, for example
                // O_SETARCCORNERLENGTHCOMMAND(3,500) for id 3 and length 500.
                string qid = $"O_SETARCCORNERLENGTHCOMMAND({id},{arcCornerLength})";
                commandManager.Library.Catetaker.EntryCommand(qid);

                commandManager.CurrentMode.CurrentMode.After();

                return CommandResponse.Operated;
            }

            public string GetCommandString(int id, long arcCornerLength)
            {
                return $"O_SETARCCORNERLENGTHCOMMAND(" + CommandAnalyzer.Escape(id, arcCornerLength) + ")";
            }
        }

        /// <summary>
        /// Sets an area name; the string goes to SetObjectAreaName unchanged.
        /// </summary>
        public class SetAreaNameCommand : IPCBSetAreaNameCommand
        {
            private PCBCommandManager commandManager = null;
            private List<int> argumentIndexes = null;

            private SetAreaNameCommand2 operation = null;

            public SetAreaNameCommand(PCBCommandManager parent)
            {
                this.commandManager = parent;
                this.argumentIndexes = new List<int>() { 2 };
            }

            public CommandResponse Exucecute(int id, string areaName)
            {
                if (ApplicationRole.LimitState >= ApplicationRole.LimitStateType.ViewerLimit)
                {
                    return CommandResponse.UnOperated;
                }

                if (operation == null)
                {
                    operation = AbstractDetailCommandMode.GetEditTypeSettings()[commandManager.EditType].GetDetailCommandBaseFromID("O_SETAREANAMECOMMAND") as SetAreaNameCommand2;
                }

                operation.SetObjectAreaName(commandManager.Library, id, areaName, commandManager.CurrentMode);

                // areaName is inserted raw, without the quotes that
                // SetAttributeValueToLibraryCommand puts around its strings: id 3 with area name
                // A1 records O_SETAREANAMECOMMAND(3,A1).
                string qid = $"O_SETAREANAMECOMMAND({id},{areaName})";
                commandManager.Library.Catetaker.EntryCommand(qid);

                commandManager.CurrentMode.CurrentMode.After();

                return CommandResponse.Operated;
            }

            public string GetCommandString(int id, string areaName)
            {
                return $"O_SETAREANAMECOMMAND(" + CommandAnalyzer.Escape(id, areaName) + ")";
            }
        }

        /// <summary>
        /// Sets an object's arrow size through SetObjectArrowSize.
        /// </summary>
        public class SetArrowSizeCommand : IPCBSetArrowSizeCommand
        {
            private PCBCommandManager commandManager = null;
            private List<int> argumentIndexes = null;

            private SetArrowSizeCommand2 operation = null;

            public SetArrowSizeCommand(PCBCommandManager parent)
            {
                this.commandManager = parent;
                this.argumentIndexes = new List<int>() { 2 };
            }

            public CommandResponse Exucecute(int id, long arrowSize)
            {
                if (ApplicationRole.LimitState >= ApplicationRole.LimitStateType.ViewerLimit)
                {
                    return CommandResponse.UnOperated;
                }

                if (operation == null)
                {
                    operation = AbstractDetailCommandMode.GetEditTypeSettings()[commandManager.EditType].GetDetailCommandBaseFromID("O_SETARROWSIZECOMMAND") as SetArrowSizeCommand2;
                }

                operation.SetObjectArrowSize(commandManager.Library, id, arrowSize, commandManager.CurrentMode);

                // id 2 and arrowSize 150 record O_SETARROWSIZECOMMAND(2,150).
                string qid = $"O_SETARROWSIZECOMMAND({id},{arrowSize})";
                commandManager.Library.Catetaker.EntryCommand(qid);

                commandManager.CurrentMode.CurrentMode.After();

                return CommandResponse.Operated;
            }

            public string GetCommandString(int id, long arrowSize)
            {
                return $"O_SETARROWSIZECOMMAND(" + CommandAnalyzer.Escape(id, arrowSize) + ")";
            }
        }

        /// <summary>
        /// Sets an object's attribute string through SetObjectAttribute.
        /// </summary>
        public class SetAttributeCommand : IPCBSetAttributeCommand
        {
            private PCBCommandManager commandManager = null;
            private List<int> argumentIndexes = null;

            private SetAttributeCommand2 operation = null;

            public SetAttributeCommand(PCBCommandManager parent)
            {
                this.commandManager = parent;
                this.argumentIndexes = new List<int>() { 2 };
            }

            public CommandResponse Exucecute(int id, string attribute)
            {
                if (ApplicationRole.LimitState >= ApplicationRole.LimitStateType.ViewerLimit)
                {
                    return CommandResponse.UnOperated;
                }

                if (operation == null)
                {
                    operation = AbstractDetailCommandMode.GetEditTypeSettings()[commandManager.EditType].GetDetailCommandBaseFromID("O_SETATTRIBUTECOMMAND") as SetAttributeCommand2;
                }

                operation.SetObjectAttribute(commandManager.Library, id, attribute, commandManager.CurrentMode);

                // As with the area name, the attribute string is inserted without quotes.
                string qid = $"O_SETATTRIBUTECOMMAND({id},{attribute})";
                commandManager.Library.Catetaker.EntryCommand(qid);

                commandManager.CurrentMode.CurrentMode.After();

                return CommandResponse.Operated;
            }

            public string GetCommandString(int id, string attribute)
            {
                return $"O_SETATTRIBUTECOMMAND(" + CommandAnalyzer.Escape(id, attribute) + ")";
            }
        }

        /// <summary>
        /// Writes an attribute value into a library entry. The second overload also passes a qid
        /// string to the worker and into the recorded text. Both overloads share the cached worker,
        /// the limit check and the apply, record, After order.
        /// </summary>
        public class SetAttributeValueToLibraryCommand : IPCBSetAttributeValueToLibraryCommand
        {
            private PCBCommandManager commandManager = null;
            private List<int> argumentIndexes = null;

            private SetLibraryAttributeCommand operation = null;

            public SetAttributeValueToLibraryCommand(PCBCommandManager parent)
            {
                this.commandManager = parent;
                // Holds 3 and 4, a two-element list like the one in SelectSpreadObjectsCommand.
                this.argumentIndexes = new List<int>() { 3, 4 };
            }

            public CommandResponse Exucecute(int id, string attribute, string value)
            {
                if (ApplicationRole.LimitState >= ApplicationRole.LimitStateType.ViewerLimit)
                {
                    return CommandResponse.UnOperated;
                }

                if (operation == null)
                {
                    operation = AbstractDetailCommandMode.GetEditTypeSettings()[commandManager.EditType].GetDetailCommandBaseFromID("O_SETATTRIBUTEVALUETOLIBRARYCOMMAND") as SetLibraryAttributeCommand;
                }

                // attribute and value are passed in that order, before CurrentMode.
                operation.SetLibraryAttribute(commandManager.Library, id, attribute, value, commandManager.CurrentMode);

                // The two strings are wrapped in double quotes: id 9, attribute X and value Y
                // record O_SETATTRIBUTEVALUETOLIBRARYCOMMAND(9,"X","Y").
                string qid = $"O_SETATTRIBUTEVALUETOLIBRARYCOMMAND({id},\"{attribute}\",\"{value}\")";
                commandManager.Library.Catetaker.EntryCommand(qid);

                commandManager.CurrentMode.CurrentMode.After();

                return CommandResponse.Operated;
            }

            public string GetCommandString(int id, string attribute, string value)
            {
                return $"O_SETATTRIBUTEVALUETOLIBRARYCOMMAND(" + CommandAnalyzer.Escape(id, attribute, value) + ")";
            }

            /// <summary>
            /// The caller-supplied qid is a plain argument here. It is forwarded to
            /// SetLibraryAttribute and also quoted into the recorded text as a fourth argument.
            /// </summary>
            public CommandResponse Exucecute(int id, string attribute, string value, string qid)
            {
                if (ApplicationRole.LimitState >= ApplicationRole.LimitStateType.ViewerLimit)
                {
                    return CommandResponse.UnOperated;
                }

                if (operation == null)
                {
                    operation = AbstractDetailCommandMode.GetEditTypeSettings()[commandManager.EditType].GetDetailCommandBaseFromID("O_SETATTRIBUTEVALUETOLIBRARYCOMMAND") as SetLibraryAttributeCommand;
                }

                operation.SetLibraryAttribute(commandManager.Library, id, attribute, value, qid, commandManager.CurrentMode);

                // Named qid_ because the parameter already uses qid. For example, id 9 with X, Y
                // and Q records O_SETATTRIBUTEVALUETOLIBRARYCOMMAND(9,"X","Y","Q").
                string qid_ = $"O_SETATTRIBUTEVALUETOLIBRARYCOMMAND({id},\"{attribute}\",\"{value}\",\"{qid}\")";
                commandManager.Library.Catetaker.EntryCommand(qid_);

                commandManager.CurrentMode.CurrentMode.After();

                return CommandResponse.Operated;
            }

            public string GetCommandString(int id, string attribute, string value, string qid)
            {
                // Escape receives all four arguments in the same order as the recorded text.
                return $"O_SETATTRIBUTEVALUETOLIBRARYCOMMAND(" + CommandAnalyzer.Escape(id, attribute, value, qid) + ")";
            }
        }

        /// <summary>
        /// Sets whether a footprint attribute is visible, acting on the library entry named by
        /// libraryId.
        /// </summary>
        public class SetAttributeVisibleToLibraryCommand : IPCBSetAttributeVisibleToLibraryCommand
        {
            private PCBCommandManager commandManager = null;
            private List<int> argumentIndexes = null;

            private SetFootPrintAttributeVisibleCommand operation = null;

            public SetAttributeVisibleToLibraryCommand(PCBCommandManager parent)
            {
                this.commandManager = parent;
                this.argumentIndexes = new List<int>() { 3 };
            }

            public CommandResponse Exucecute(int libraryId, string attribute, bool visible)
            {
                if (ApplicationRole.LimitState >= ApplicationRole.LimitStateType.ViewerLimit)
                {
                    return CommandResponse.UnOperated;
                }

                if (operation == null)
                {
                    operation = AbstractDetailCommandMode.GetEditTypeSettings()[commandManager.EditType].GetDetailCommandBaseFromID("O_SETATTRIBUTEVISIBLETOLIBRARYCOMMAND") as SetFootPrintAttributeVisibleCommand;
                }

                // libraryId, attribute and visible are forwarded in parameter order, with
                // CurrentMode last.
                operation.SetFootPrintAttributeVisible(commandManager.Library, libraryId, attribute, visible, commandManager.CurrentMode);

                // Only the attribute is quoted and the bool follows unquoted: libraryId 1,
                // attribute X and visible false record
                // O_SETATTRIBUTEVISIBLETOLIBRARYCOMMAND(1,"X",False).
                string qid = $"O_SETATTRIBUTEVISIBLETOLIBRARYCOMMAND({libraryId},\"{attribute}\",{visible})";
                commandManager.Library.Catetaker.EntryCommand(qid);

                commandManager.CurrentMode.CurrentMode.After();

                return CommandResponse.Operated;
            }

            public string GetCommandString(int libraryId, string attribute, bool visible)
            {
                return $"O_SETATTRIBUTEVISIBLETOLIBRARYCOMMAND(" + CommandAnalyzer.Escape(libraryId, attribute, visible) + ")";
            }
        }

        /// <summary>
        /// Sets the circle dimension type of an object through SetCircleDimensionType.
        /// </summary>
        public class SetCircleDimensionTypeCommand : IPCBSetCircleDimensionTypeCommand
        {
            private PCBCommandManager commandManager = null;
            private List<int> argumentIndexes = null;

            private SetCircleDimensionTypeCommand2 operation = null;

            public SetCircleDimensionTypeCommand(PCBCommandManager parent)
            {
                this.commandManager = parent;
                this.argumentIndexes = new List<int>() { 2 };
            }

            public CommandResponse Exucecute(int id, CircleDimensionType circleDimensionType)
            {
                if (ApplicationRole.LimitState >= ApplicationRole.LimitStateType.ViewerLimit)
                {
                    return CommandResponse.UnOperated;
                }

                if (operation == null)
                {
                    operation = AbstractDetailCommandMode.GetEditTypeSettings()[commandManager.EditType].GetDetailCommandBaseFromID("O_SETCIRCLEDIMENSIONTYPECOMMAND") as SetCircleDimensionTypeCommand2;
                }

                operation.SetCircleDimensionType(commandManager.Library, id, circleDimensionType, commandManager.CurrentMode);

                // circleDimensionType is recorded by its enum member name through interpolation.
                string qid = $"O_SETCIRCLEDIMENSIONTYPECOMMAND({id},{circleDimensionType})";
                commandManager.Library.Catetaker.EntryCommand(qid);

                commandManager.CurrentMode.CurrentMode.After();

                return CommandResponse.Operated;
            }

            public string GetCommandString(int id, CircleDimensionType circleDimensionType)
            {
                return $"O_SETCIRCLEDIMENSIONTYPECOMMAND(" + CommandAnalyzer.Escape(id, circleDimensionType) + ")";
            }
        }

        public partial class SetCircleDrillToPadStackCommand : IPCBSetCircleDrillToPadStackCommand
        {
            /// <summary>
            /// Fields and constructor for the pad stack drill command. Its worker is held in
            /// circleDrillEditor, typed AddRoundDrillToPadStackCommand, and starts null like the
            /// other cached workers.
            /// </summary>
            private PCBCommandManager commandManager = null;
            private List<int> argumentIndexes = null;

            private AddRoundDrillToPadStackCommand circleDrillEditor = null;

            /// <summary>
            /// Stores the manager like every other constructor here; no worker is looked up at
            /// construction time.
            /// </summary>
            public SetCircleDrillToPadStackCommand(PCBCommandManager parent)
            {
                this.commandManager = parent;
                // Holds the single value 5.
                this.argumentIndexes = new List<int>() { 5 };
            }
        }

    }

}
