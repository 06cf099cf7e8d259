/*
 * Wraps single edits of PCB library items (silk visibility, italic, layer, line thickness,
 * tolerance, net name and others) as commands with a common shape. Each `Exucecute` first refuses
 * when `ApplicationRole.LimitState` is at or beyond `ViewerLimit`. It then fetches and caches a
 * detail editor looked up by command name from the settings for `commandManager.EditType`, and
 * lets that editor apply the change to `commandManager.Library` in the current mode. Most commands
 * then push a replay string to the library's `Catetaker` and call `After()` on the current mode,
 * in that order. The no-argument layer call and the lower-tolerance command stop after the editor
 * call, and the net-colour command skips the role check.
 */
using System.Collections.Generic;
using Renrano.Utility.Command;
using Renrano.Data.PCB;
using System.CodeDom;
using Renrano.Utility.Type;
using Renrano.Command.PCB.DetailCommandMode;
using Renrano.Type;
using Renrano.Interface.Command;
using Renrano.Command.PCB.DetailCommand;
using Renrano.Utility;
using Renrano.Utility.Const;

namespace Renrano.Command.PCB
{
    public partial class PCBCommands: IPCBCommands, IPCBCommandsExpansion
    {

        public partial class SetIsVisibleSilkCommand : IPCBSetIsVisibleSilkCommand
        {
            /// <summary>
            /// Gives up before any lookup or edit when the role limit is reached. Otherwise it
            /// resolves the silk editor on first use and applies `visible` to item `id`. It then
            /// records the call so it can be replayed and lets the current mode finish. For
            /// example, id 5 and true are recorded as `SetIsVisibleSilkCommand(5,True);`, because
            /// `bool.ToString()` capitalises the value.
            /// </summary>
            public CommandResponse Exucecute(int id, bool visible)
            {
                // The enum comparison uses the underlying values. `ViewerLimit` and every state
                // ordered after it are refused, and `UnOperated` tells the caller that nothing
                // changed and nothing was recorded.
                if (ApplicationRole.LimitState >= ApplicationRole.LimitStateType.ViewerLimit)
                {
                    return CommandResponse.UnOperated;
                }

                // The editor is resolved on the first call only and reused afterwards. A later
                // change to `commandManager.EditType` does not reselect it for this command
                // instance.
                if (visibilityEditor == null)
                {
                    // The settings table is indexed by the current edit type, and the class is
                    // picked by the command's name constant. If the class found is not a
                    // `SilkVisibilityCommand`, the `as` cast gives null, so the field stays null
                    // and the lookup runs again on the next call.
                    visibilityEditor = AbstractDetailCommandMode.GetEditTypeSettings()[commandManager.EditType].GetCommandClass(IPCBCommandNames.SetIsVisibleSilkCommand) as SilkVisibilityCommand;
                }

                // The edit comes before the history entry. If `ApplySilkVisibility` throws,
                // nothing is pushed to `Catetaker` and `After()` is not reached.
                visibilityEditor.ApplySilkVisibility(commandManager.Library, id, visible, commandManager.CurrentMode);
                // Arguments are joined with their plain `ToString()` text inside parentheses. This
                // is not the braced, escaped form that `GetCommandString` builds.
                var CommandString = "SetIsVisibleSilkCommand(" + id.ToString() + "," + visible.ToString() + ");";
                // The entry is pushed only once the edit has returned, so the history holds only
                // calls that got past the role check.
                commandManager.Library.Catetaker.EntryCommand(CommandString, Renrano.Data.Memento.CommandEntryType.Push);
                // Runs the active mode's follow-up step once the change has been applied and
                // recorded.
                commandManager.CurrentMode.CurrentMode.After();

                return CommandResponse.Operated;
            }

            public string GetCommandString(int id, bool visible)
            {
                // The template names the parameters in braces, and `CommandAnalyzer.Escape`
                // supplies their values. The result differs in form from the string pushed to
                // history in `Exucecute`.
                return "SetIsVisibleSilkCommand{id,visible}" + CommandAnalyzer.Escape(id, visible) + ";";
            }
        }

        /// <summary>
        /// Sets the italic flag of one item through the editor registered for `SetItalicCommand`.
        /// </summary>
        public class SetItalicCommand : IPCBSetItalicCommand
        {
            /// <summary>
            /// The owning manager. It supplies the edit type used for the editor lookup, the
            /// library the edit goes into, and the current mode.
            /// </summary>
            private PCBCommandManager commandManager;
            private List<int> allowedModes;
            /// <summary>
            /// Null until the first successful lookup, then reused on every later call.
            /// </summary>
            private SetItalicCommand2 italicEditor;

            /// <summary>
            /// Keeps the parent manager for use by every later call. The mode list is filled here,
            /// and the editor is left for lazy lookup.
            /// </summary>
            public SetItalicCommand(PCBCommandManager parent)
            {
                commandManager = parent;
                allowedModes = new List<int> { 2 };
            }

            /// <summary>
            /// Follows the same steps as the silk command: role check, lazy editor lookup, apply,
            /// record, `After()`. For example, id 12 with italic false records
            /// `SetItalicCommand(12,False);`.
            /// </summary>
            public CommandResponse Exucecute(int id, bool italic)
            {
                if (ApplicationRole.LimitState >= ApplicationRole.LimitStateType.ViewerLimit)
                {
                    return CommandResponse.UnOperated;
                }

                if (italicEditor == null)
                {
                    italicEditor = AbstractDetailCommandMode.GetEditTypeSettings()[commandManager.EditType].GetCommandClass(IPCBCommandNames.SetItalicCommand) as SetItalicCommand2;
                }

                italicEditor.ApplyItalic(commandManager.Library, id, italic, commandManager.CurrentMode);
                var CommandString = "SetItalicCommand(" + id.ToString() + "," + italic.ToString() + ");";
                commandManager.Library.Catetaker.EntryCommand(CommandString, Renrano.Data.Memento.CommandEntryType.Push);
                commandManager.CurrentMode.CurrentMode.After();

                return CommandResponse.Operated;
            }

            /// <summary>
            /// `Escape` receives both values, and the braces in the template list their parameter
            /// names in the same order.
            /// </summary>
            public string GetCommandString(int id, bool italic)
            {
                return "SetItalicCommand{id,italic}" + CommandAnalyzer.Escape(id, italic) + ";";
            }
        }

        /// <summary>
        /// Sets the keep-alive-under-unconnection flag of one item, using the editor registered
        /// under that command name.
        /// </summary>
        public class SetKeepAliveUnderUnconnectionCommand : IPCBSetKeepAliveUnderUnconnectionCommand
        {
            private PCBCommandManager commandManager;
            private List<int> allowedModes;
            private SetKeepAliveUnderUnconnectionCommand2 keepAliveEditor;

            public SetKeepAliveUnderUnconnectionCommand(PCBCommandManager parent)
            {
                commandManager = parent;
                allowedModes = new List<int> { 2 };
            }

            /// <summary>
            /// The flag is passed to the editor unchanged. The history string uses the flag's
            /// `ToString()` text, so id 3 with true records
            /// `SetKeepAliveUnderUnconnectionCommand(3,True);`.
            /// </summary>
            public CommandResponse Exucecute(int id, bool KeepAliveUnderUnconnection)
            {
                if (ApplicationRole.LimitState >= ApplicationRole.LimitStateType.ViewerLimit)
                {
                    return CommandResponse.UnOperated;
                }

                if (keepAliveEditor == null)
                {
                    keepAliveEditor = AbstractDetailCommandMode.GetEditTypeSettings()[commandManager.EditType].GetCommandClass(IPCBCommandNames.SetKeepAliveUnderUnconnectionCommand) as SetKeepAliveUnderUnconnectionCommand2;
                }

                keepAliveEditor.ApplyKeepAliveUnderUnconnection(commandManager.Library, id, KeepAliveUnderUnconnection, commandManager.CurrentMode);
                var CommandString = "SetKeepAliveUnderUnconnectionCommand(" + id.ToString() + "," + KeepAliveUnderUnconnection.ToString() + ");";
                commandManager.Library.Catetaker.EntryCommand(CommandString, Renrano.Data.Memento.CommandEntryType.Push);
                commandManager.CurrentMode.CurrentMode.After();

                return CommandResponse.Operated;
            }

            /// <summary>
            /// The parameter name in the template is written exactly as the method parameter is
            /// spelled, including its leading capital.
            /// </summary>
            public string GetCommandString(int id, bool KeepAliveUnderUnconnection)
            {
                return "SetKeepAliveUnderUnconnectionCommand{id,KeepAliveUnderUnconnection}" + CommandAnalyzer.Escape(id, KeepAliveUnderUnconnection) + ";";
            }
        }

        /// <summary>
        /// Reassigns layers in two ways. One overload targets a single item, recorded and followed
        /// by `After()`. The other takes no arguments, so the editor works only from the library
        /// and the current mode.
        /// </summary>
        public class SetLayerCommand : IPCBSetLayerCommand
        {
            private PCBCommandManager commandManager;
            private List<int> allowedModes;
            private SetLayerCommand2 layerEditor;

            public SetLayerCommand(PCBCommandManager parent)
            {
                commandManager = parent;
                allowedModes = new List<int> { 3, 0 };
            }

            /// <summary>
            /// `notKeepLayerTypeStrictly` is passed straight to the editor and also stored in
            /// history. A replay therefore repeats the same choice.
            /// </summary>
            public CommandResponse Exucecute(int id, int layer, bool notKeepLayerTypeStrictly)
            {
                if (ApplicationRole.LimitState >= ApplicationRole.LimitStateType.ViewerLimit)
                {
                    return CommandResponse.UnOperated;
                }

                if (layerEditor == null)
                {
                    layerEditor = AbstractDetailCommandMode.GetEditTypeSettings()[commandManager.EditType].GetCommandClass(IPCBCommandNames.SetLayerCommand) as SetLayerCommand2;
                }

                layerEditor.ApplyLayers(commandManager.Library, id, layer, notKeepLayerTypeStrictly, commandManager.CurrentMode);
                // Three values are recorded here. For example, id 7, layer 2 and true become
                // `SetLayerCommand(7,2,True);`.
                var CommandString = "SetLayerCommand(" + id.ToString() + "," + layer.ToString() + "," + notKeepLayerTypeStrictly.ToString() + ");";
                commandManager.Library.Catetaker.EntryCommand(CommandString, Renrano.Data.Memento.CommandEntryType.Push);
                commandManager.CurrentMode.CurrentMode.After();

                return CommandResponse.Operated;
            }

            /// <summary>
            /// Escapes all three arguments, so this form matches the three-argument overload only.
            /// </summary>
            public string GetCommandString(int id, int layer, bool notKeepLayerTypeStrictly)
            {
                return "SetLayerCommand{id,layer,notKeepLayerTypeStrictly}" + CommandAnalyzer.Escape(id, layer, notKeepLayerTypeStrictly) + ";";
            }

            /// <summary>
            /// Runs the same role check and editor lookup as the other overload, and both share one
            /// cached `layerEditor`. After that it calls only the editor: nothing goes to
            /// `Catetaker`, and the mode's `After()` is not called.
            /// </summary>
            public CommandResponse Exucecute()
            {
                if (ApplicationRole.LimitState >= ApplicationRole.LimitStateType.ViewerLimit)
                {
                    return CommandResponse.UnOperated;
                }

                if (layerEditor == null)
                {
                    layerEditor = AbstractDetailCommandMode.GetEditTypeSettings()[commandManager.EditType].GetCommandClass(IPCBCommandNames.SetLayerCommand) as SetLayerCommand2;
                }

                // This editor overload receives no item id or layer, so what it changes is decided
                // inside the editor from the library and the mode.
                layerEditor.ApplyLayers(commandManager.Library, commandManager.CurrentMode);

                return CommandResponse.Operated;
            }

            /// <summary>
            /// Has no parameters to escape, so the string is the bare call `SetLayerCommand();`.
            /// </summary>
            public string GetCommandString()
            {
                return "SetLayerCommand()" + ";";
            }
        }

        /// <summary>
        /// Sets the layer type of one item from a string name, using the editor registered for
        /// `SetLayerTypeCommand`.
        /// </summary>
        public class SetLayerTypeCommand : IPCBSetLayerTypeCommand
        {
            private PCBCommandManager commandManager;
            private List<int> allowedModes;
            private SetLayerTypeCommand2 layerTypeEditor;

            public SetLayerTypeCommand(PCBCommandManager parent)
            {
                commandManager = parent;
                allowedModes = new List<int> { 2 };
            }

            public CommandResponse Exucecute(int id, string layerType)
            {
                if (ApplicationRole.LimitState >= ApplicationRole.LimitStateType.ViewerLimit)
                {
                    return CommandResponse.UnOperated;
                }

                if (layerTypeEditor == null)
                {
                    layerTypeEditor = AbstractDetailCommandMode.GetEditTypeSettings()[commandManager.EditType].GetCommandClass(IPCBCommandNames.SetLayerTypeCommand) as SetLayerTypeCommand2;
                }

                layerTypeEditor.ApplyLayerType(commandManager.Library, id, layerType, commandManager.CurrentMode);
                // String values are written between double quotes in the history entry. Id 4 with
                // "Top" gives `SetLayerTypeCommand(4,"Top");`, and the value is inserted as given.
                var CommandString = "SetLayerTypeCommand(" + id.ToString() + ",\"" + layerType + "\");";
                commandManager.Library.Catetaker.EntryCommand(CommandString, Renrano.Data.Memento.CommandEntryType.Push);
                commandManager.CurrentMode.CurrentMode.After();

                return CommandResponse.Operated;
            }

            /// <summary>
            /// Here the string passes through `CommandAnalyzer.Escape`, unlike the direct
            /// concatenation used for the history entry.
            /// </summary>
            public string GetCommandString(int id, string layerType)
            {
                return "SetLayerTypeCommand{id,layerType}" + CommandAnalyzer.Escape(id, layerType) + ";";
            }
        }

        /// <summary>
        /// Sets the length-dimension type of one item to a `LengthDimensionType` value.
        /// </summary>
        public class SetLengthDimensionTypeCommand : IPCBSetLengthDimensionTypeCommand
        {
            private PCBCommandManager commandManager;
            private List<int> allowedModes;
            private SetLengthDimensionTypeCommand2 lengthDimensionEditor;

            public SetLengthDimensionTypeCommand(PCBCommandManager parent)
            {
                commandManager = parent;
                allowedModes = new List<int> { 2 };
            }

            /// <summary>
            /// The enum value goes to the editor as is. In the history it is written by its
            /// `ToString()` name inside quotes.
            /// </summary>
            public CommandResponse Exucecute(int id, LengthDimensionType lengthDimensionType)
            {
                if (ApplicationRole.LimitState >= ApplicationRole.LimitStateType.ViewerLimit)
                {
                    return CommandResponse.UnOperated;
                }

                if (lengthDimensionEditor == null)
                {
                    lengthDimensionEditor = AbstractDetailCommandMode.GetEditTypeSettings()[commandManager.EditType].GetCommandClass(IPCBCommandNames.SetLengthDimensionTypeCommand) as SetLengthDimensionTypeCommand2;
                }

                lengthDimensionEditor.ApplyLengthDimensionType(commandManager.Library, id, lengthDimensionType, commandManager.CurrentMode);
                // Concatenating an enum with a string calls its `ToString()`, which gives the
                // member name, or the number when the value matches no defined member.
                var CommandString = "SetLengthDimensionTypeCommand(" + id.ToString() + ",\"" + lengthDimensionType + "\");";
                commandManager.Library.Catetaker.EntryCommand(CommandString, Renrano.Data.Memento.CommandEntryType.Push);
                commandManager.CurrentMode.CurrentMode.After();

                return CommandResponse.Operated;
            }

            /// <summary>
            /// Produces the braced, escaped form for the enum argument. It is not used by
            /// `Exucecute`.
            /// </summary>
            public string GetCommandString(int id, LengthDimensionType lengthDimensionType)
            {
                return "SetLengthDimensionTypeCommand{id,lengthDimensionType}" + CommandAnalyzer.Escape(id, lengthDimensionType) + ";";
            }
        }

        /// <summary>
        /// Changes the library ID string of one item, using the editor registered for
        /// `SetLibraryIDCommand`.
        /// </summary>
        public class SetLibraryIDCommand : IPCBSetLibraryIDCommand
        {
            private PCBCommandManager commandManager;
            private List<int> allowedModes;
            private SetLibraryIdCommand libraryIdEditor;

            public SetLibraryIDCommand(PCBCommandManager parent)
            {
                commandManager = parent;
                allowedModes = new List<int> { 2 };
            }

            /// <summary>
            /// Follows the usual sequence: refuse for viewers, resolve the cached editor, apply,
            /// record, then `After()`.
            /// </summary>
            public CommandResponse Exucecute(int id, string libraryId)
            {
                if (ApplicationRole.LimitState >= ApplicationRole.LimitStateType.ViewerLimit)
                {
                    return CommandResponse.UnOperated;
                }

                if (libraryIdEditor == null)
                {
                    libraryIdEditor = AbstractDetailCommandMode.GetEditTypeSettings()[commandManager.EditType].GetCommandClass(IPCBCommandNames.SetLibraryIDCommand) as SetLibraryIdCommand;
                }

                libraryIdEditor.ApplyLibraryId(commandManager.Library, id, libraryId, commandManager.CurrentMode);
                // The new library ID is recorded in quotes, for example
                // `SetLibraryIDCommand(9,"ABC");` for id 9.
                var CommandString = "SetLibraryIDCommand(" + id.ToString() + ",\"" + libraryId + "\");";
                commandManager.Library.Catetaker.EntryCommand(CommandString, Renrano.Data.Memento.CommandEntryType.Push);
                commandManager.CurrentMode.CurrentMode.After();

                return CommandResponse.Operated;
            }

            public string GetCommandString(int id, string libraryId)
            {
                return "SetLibraryIDCommand{id,libraryId}" + CommandAnalyzer.Escape(id, libraryId) + ";";
            }
        }

        /// <summary>
        /// Renames a library instance. Unlike the other commands here, the target is chosen by its
        /// current string instance ID rather than an integer id.
        /// </summary>
        public class SetLibraryInstanceIDCommand : IPCBSetLibraryInstanceIDCommand
        {
            private PCBCommandManager commandManager;
            private List<int> allowedModes;
            private SetLibraryInstanceIdCommand libraryInstanceIdEditor;

            public SetLibraryInstanceIDCommand(PCBCommandManager parent)
            {
                commandManager = parent;
                allowedModes = new List<int> { 2 };
            }

            /// <summary>
            /// Both IDs are strings. The editor receives the old and new ID in that order, and the
            /// same order is recorded.
            /// </summary>
            public CommandResponse Exucecute(string instanceID, string newInstanceID)
            {
                if (ApplicationRole.LimitState >= ApplicationRole.LimitStateType.ViewerLimit)
                {
                    return CommandResponse.UnOperated;
                }

                if (libraryInstanceIdEditor == null)
                {
                    libraryInstanceIdEditor = AbstractDetailCommandMode.GetEditTypeSettings()[commandManager.EditType].GetCommandClass(IPCBCommandNames.SetLibraryInstanceIDCommand) as SetLibraryInstanceIdCommand;
                }

                libraryInstanceIdEditor.ApplyLibraryInstanceId(commandManager.Library, instanceID, newInstanceID, commandManager.CurrentMode);
                // Both values are quoted, so renaming "A" to "B" records
                // `SetLibraryInstanceIDCommand("A","B");`.
                var CommandString = "SetLibraryInstanceIDCommand(\"" + instanceID + "\",\"" + newInstanceID + "\");";
                commandManager.Library.Catetaker.EntryCommand(CommandString, Renrano.Data.Memento.CommandEntryType.Push);
                commandManager.CurrentMode.CurrentMode.After();

                return CommandResponse.Operated;
            }

            public string GetCommandString(string instanceID, string newInstanceID)
            {
                // Escapes the old and new ID together, in the same order as the parameters.
                return "SetLibraryInstanceIDCommand{instanceID,newInstanceID}" + CommandAnalyzer.Escape(instanceID, newInstanceID) + ";";
            }
        }

        /// <summary>
        /// Sets the line thickness of one item as a `long` value.
        /// </summary>
        public class SetLineThicknessCommand : IPCBSetLineThicknessCommand
        {
            private PCBCommandManager commandManager;
            private List<int> allowedModes;
            private SetLineThicknessCommand3 lineThicknessEditor;

            public SetLineThicknessCommand(PCBCommandManager parent)
            {
                commandManager = parent;
                allowedModes = new List<int> { 2 };
            }

            /// <summary>
            /// The thickness is passed and recorded unchanged, with no range check in this method.
            /// Id 3 with 1500 records `SetLineThicknessCommand(3,1500);`.
            /// </summary>
            public CommandResponse Exucecute(int id, long thickness)
            {
                if (ApplicationRole.LimitState >= ApplicationRole.LimitStateType.ViewerLimit)
                {
                    return CommandResponse.UnOperated;
                }

                if (lineThicknessEditor == null)
                {
                    lineThicknessEditor = AbstractDetailCommandMode.GetEditTypeSettings()[commandManager.EditType].GetCommandClass(IPCBCommandNames.SetLineThicknessCommand) as SetLineThicknessCommand3;
                }

                lineThicknessEditor.ApplyLineThickness(commandManager.Library, id, thickness, commandManager.CurrentMode);
                var CommandString = "SetLineThicknessCommand(" + id.ToString() + "," + thickness.ToString() + ");";
                commandManager.Library.Catetaker.EntryCommand(CommandString, Renrano.Data.Memento.CommandEntryType.Push);
                commandManager.CurrentMode.CurrentMode.After();

                return CommandResponse.Operated;
            }

            public string GetCommandString(int id, long thickness)
            {
                // Unlike most commands here, this wraps the escaped values in parentheses instead
                // of a braced parameter list.
                return "SetLineThicknessCommand(" + CommandAnalyzer.Escape(id, thickness) + ");";
            }
        }

        /// <summary>
        /// Sets the line type of one item to a `LineType` value, using the editor registered for
        /// `SetLineTypeCommand`.
        /// </summary>
        public class SetLineTypeCommand : IPCBSetLineTypeCommand
        {
            private PCBCommandManager commandManager;
            private List<int> allowedModes;
            private SetLineTypeCommand3 lineTypeEditor;

            public SetLineTypeCommand(PCBCommandManager parent)
            {
                commandManager = parent;
                allowedModes = new List<int> { 2 };
            }

            /// <summary>
            /// The enum is applied by the editor and then recorded by its name inside quotes,
            /// followed by the mode's `After()`.
            /// </summary>
            public CommandResponse Exucecute(int id, LineType lineType)
            {
                if (ApplicationRole.LimitState >= ApplicationRole.LimitStateType.ViewerLimit)
                {
                    return CommandResponse.UnOperated;
                }

                if (lineTypeEditor == null)
                {
                    lineTypeEditor = AbstractDetailCommandMode.GetEditTypeSettings()[commandManager.EditType].GetCommandClass(IPCBCommandNames.SetLineTypeCommand) as SetLineTypeCommand3;
                }

                lineTypeEditor.ApplyLineType(commandManager.Library, id, lineType, commandManager.CurrentMode);
                var CommandString = "SetLineTypeCommand(" + id.ToString() + ",\"" + lineType + "\");";
                commandManager.Library.Catetaker.EntryCommand(CommandString, Renrano.Data.Memento.CommandEntryType.Push);
                commandManager.CurrentMode.CurrentMode.After();

                return CommandResponse.Operated;
            }

            public string GetCommandString(int id, LineType lineType)
            {
                // Also uses the parentheses form around the escaped arguments, like the
                // line-thickness command.
                return "SetLineTypeCommand(" + CommandAnalyzer.Escape(id, lineType) + ");";
            }
        }

        /// <summary>
        /// Sets the lower tolerance of one item from a string value.
        /// </summary>
        public class SetLowerToleranceCommand : IPCBSetLowerToleranceCommand
        {
            private PCBCommandManager commandManager;
            private List<int> allowedModes;
            private LowerToleranceCommand lowerToleranceEditor;

            public SetLowerToleranceCommand(PCBCommandManager parent)
            {
                commandManager = parent;
                allowedModes = new List<int> { 2 };
            }

            /// <summary>
            /// After the role check and editor lookup it only calls the editor. No history string
            /// is pushed and `After()` is not called, unlike the minus-tolerance command.
            /// </summary>
            public CommandResponse Exucecute(int id, string lower_tolerance)
            {
                if (ApplicationRole.LimitState >= ApplicationRole.LimitStateType.ViewerLimit)
                {
                    return CommandResponse.UnOperated;
                }

                if (lowerToleranceEditor == null)
                {
                    lowerToleranceEditor = AbstractDetailCommandMode.GetEditTypeSettings()[commandManager.EditType].GetCommandClass(IPCBCommandNames.SetLowerToleranceCommand) as LowerToleranceCommand;
                }

                // The whole effect of this method is this editor call, so whatever is done with
                // the tolerance string is decided there.
                lowerToleranceEditor.ApplyLowerTolerance(commandManager.Library, id, lower_tolerance, commandManager.CurrentMode);

                return CommandResponse.Operated;
            }

            /// <summary>
            /// Builds the braced, escaped call form even though `Exucecute` records nothing.
            /// </summary>
            public string GetCommandString(int id, string lower_tolerance)
            {
                return "SetLowerToleranceCommand{id,lower_tolerance}" + CommandAnalyzer.Escape(id, lower_tolerance) + ";";
            }
        }

        /// <summary>
        /// Sets the minus tolerance of one item as a `long` value. The class and parameter names
        /// are used as spelled.
        /// </summary>
        public class SetMinusTolreranceCommand : IPCBSetMinusTolreranceCommand
        {
            private PCBCommandManager commandManager;
            private List<int> allowedModes;
            private SetMinusToleranceCommand minusToleranceEditor;

            public SetMinusTolreranceCommand(PCBCommandManager parent)
            {
                commandManager = parent;
                allowedModes = new List<int> { 2 };
            }

            /// <summary>
            /// The value goes to the editor and is recorded unchanged. For example, id 2 with 50
            /// records `SetMinusTolreranceCommand(2,50);`.
            /// </summary>
            public CommandResponse Exucecute(int id, long minusTolrerance)
            {
                if (ApplicationRole.LimitState >= ApplicationRole.LimitStateType.ViewerLimit)
                {
                    return CommandResponse.UnOperated;
                }

                if (minusToleranceEditor == null)
                {
                    minusToleranceEditor = AbstractDetailCommandMode.GetEditTypeSettings()[commandManager.EditType].GetCommandClass(IPCBCommandNames.SetMinusTolreranceCommand) as SetMinusToleranceCommand;
                }

                minusToleranceEditor.ApplyMinusTolerance(commandManager.Library, id, minusTolrerance, commandManager.CurrentMode);
                var CommandString = "SetMinusTolreranceCommand(" + id.ToString() + "," + minusTolrerance.ToString() + ");";
                commandManager.Library.Catetaker.EntryCommand(CommandString, Renrano.Data.Memento.CommandEntryType.Push);
                commandManager.CurrentMode.CurrentMode.After();

                return CommandResponse.Operated;
            }

            public string GetCommandString(int id, long minusTolrerance)
            {
                // The template repeats the parameter name `minusTolrerance` exactly as the method
                // spells it.
                return "SetMinusTolreranceCommand{id,minusTolrerance}" + CommandAnalyzer.Escape(id, minusTolrerance) + ";";
            }
        }

        /// <summary>
        /// Opens the net-colour dialog through the editor registered for `SetNetColorCommand`.
        /// </summary>
        public class SetNetColorCommand : IPCBSetNetColorCommand
        {
            private PCBCommandManager commandManager;
            private List<int> allowedModes;
            private NetColorCommand2 netColorEditor;

            public SetNetColorCommand(PCBCommandManager parent)
            {
                commandManager = parent;
                allowedModes = new List<int> { 0 };
            }

            /// <summary>
            /// Has no role-limit check, so this runs in every limit state. It records nothing and
            /// does not call `After()`, and it reports `Operated` once the dialog call returns.
            /// </summary>
            public CommandResponse Exucecute()
            {
                // The editor is cached the same way as in the other commands, keyed by the edit
                // type in effect on the first call.
                if (netColorEditor == null)
                {
                    netColorEditor = AbstractDetailCommandMode.GetEditTypeSettings()[commandManager.EditType].GetCommandClass(IPCBCommandNames.SetNetColorCommand) as NetColorCommand2;
                }

                // Gives the dialog the library and the current mode. Any change made through the
                // dialog is handled inside the editor.
                netColorEditor.OpenNetColorDialog(commandManager.Library, commandManager.CurrentMode);
                return CommandResponse.Operated;
            }

            /// <summary>
            /// Has no arguments, so the string is the fixed call `SetNetColorCommand();`.
            /// </summary>
            public string GetCommandString()
            {
                return "SetNetColorCommand()" + ";";
            }
        }

        public partial class SetNetNameCommand : IPCBSetNetNameCommand
        {
            private PCBCommandManager commandManager;
            private List<int> allowedModes;
            private SetNetNameCommand2 netNameEditor;

            /// <summary>
            /// The mode list here holds two entries, 2 and 3, where most commands in this class
            /// hold one.
            /// </summary>
            public SetNetNameCommand(PCBCommandManager parent)
            {
                commandManager = parent;
                allowedModes = new List<int> { 2, 3 };
            }

            /// <summary>
            /// Renames the net of item `id` through `ChangeNetName`, then records the call and runs
            /// the mode's `After()`. For example, id 6 with "GND" records
            /// `SetNetNameCommand(6,"GND");`.
            /// </summary>
            public CommandResponse Exucecute(int id, string netName)
            {
                if (ApplicationRole.LimitState >= ApplicationRole.LimitStateType.ViewerLimit)
                {
                    return CommandResponse.UnOperated;
                }

                if (netNameEditor == null)
                {
                    netNameEditor = AbstractDetailCommandMode.GetEditTypeSettings()[commandManager.EditType].GetCommandClass(IPCBCommandNames.SetNetNameCommand) as SetNetNameCommand2;
                }

                // The rename uses `ChangeNetName` rather than an Apply-style method, but takes the
                // same library, id, value and mode arguments.
                netNameEditor.ChangeNetName(commandManager.Library, id, netName, commandManager.CurrentMode);
                var CommandString = "SetNetNameCommand(" + id.ToString() + ",\"" + netName + "\");";
                commandManager.Library.Catetaker.EntryCommand(CommandString, Renrano.Data.Memento.CommandEntryType.Push);
                commandManager.CurrentMode.CurrentMode.After();

                return CommandResponse.Operated;
            }

            public string GetCommandString(int id, string netName)
            {
                // Uses the parentheses form, putting the escaped id and net name directly inside
                // the call.
                return "SetNetNameCommand(" + CommandAnalyzer.Escape(id, netName) + ");";
            }
        }
    }
}
