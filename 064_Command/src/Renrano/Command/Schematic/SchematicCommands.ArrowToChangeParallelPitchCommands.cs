/*
 * Maps schematic editor commands onto mode objects. Each nested class keeps its parent
 * SchematicCommandManager. When Exucecute runs, the class looks up a mode in
 * AbstractDetailCommandMode.GetCommandSets() by the manager's EditType and a fixed key string,
 * casts it to the expected type, and passes it the manager's Library and CurrentMode. Most
 * Exucecute methods first switch on ApplicationRole.LimitState: they act only for ViewerLimit,
 * CommunityLimit and None, and return UnOperated for any other state; the cancel, select-cancel
 * and capture commands skip this check. Several Exucecute methods, mainly those taking arguments,
 * first write a command string to Library.Catetaker with STAYONLIBRARY and then enter the mode.
 * GetCommandString methods return the matching command text, formatting argument lists through
 * CommandAnalyzer.Escape.
 */
using System;
using System.Collections.Generic;
using Renrano.Interface.Command;
using Renrano.Type;
using Renrano.Data;
using Renrano.Data.Memento;
using Renrano.Utility.Type;
using Renrano.Utility.Command;
using Renrano.Command.Schematic.DetailCommandMode;
using Renrano.Utility.Const;
using CaptureCommand3 = Renrano.Command.Schematic.Operation.CaptureCommand3;
using LinkLibraryCommand = Renrano.Command.Schematic.Operation.LinkLibraryCommand;

namespace Renrano.Command.Schematic
{
    public partial class SchematicCommands : ISchematicCommands,
        ISchematicCommandsExpansion
    {
        /// <summary>
        /// コマンド「3点指定ARCで作成」
        /// </summary>
        public partial class Arc3Command : ISchematicArc3Command
        {
            /// <summary>
            /// Enters three-point arc mode with no preset style. It resolves the mode registered as
            /// "Edit3PointArc" for the manager's current EditType and hands it the manager's
            /// Library and CurrentMode. Nothing is written to Catetaker on this path.
            /// </summary>
            public CommandResponse Exucecute()
            {
                // Only ViewerLimit, CommunityLimit and None reach the mode call. Any other limit
                // state falls to default and returns UnOperated before any mode is looked up.
                switch (ApplicationRole.LimitState)
                {
                    case ApplicationRole.LimitStateType.ViewerLimit:
                    case ApplicationRole.LimitStateType.CommunityLimit:
                    case ApplicationRole.LimitStateType.None:
#pragma warning disable CS0612 // Type or member is obsolete
                        (AbstractDetailCommandMode.GetCommandSets()[commandManager.EditType].GetMode("Edit3PointArc") as CreateArc3Command).EnterArc3Mode(commandManager.Library, commandManager.CurrentMode);
#pragma warning restore CS0612 // Type or member is obsolete
                        // The lookup goes through the command set for commandManager.EditType, so
                        // the same key can resolve to a different mode object after EditType
                        // changes. The `as` cast yields null when that entry is not a
                        // CreateArc3Command, and the method call on it then throws
                        // NullReferenceException.
                        break;

                    default:
                        return CommandResponse.UnOperated;
                }

                // Operated only reports that the mode method was reached and returned; nothing
                // from the mode is inspected here.
                return CommandResponse.Operated;
            }

            /// <summary>
            /// Text for the argument-free form. It uses the same command name that the styled
            /// overload records, so both forms share one name.
            /// </summary>
            public string GetCommandString()
            {
                return "EditSchematicArc3Command()";
            }

            /// <summary>
            /// Styled variant: it records the call with all six values, then enters arc mode
            /// passing the same values plus the current mode, in the same order as the parameters.
            /// </summary>
            public CommandResponse Exucecute(CircleType circleType, FilledType filledType, LineType lineType, uint filledColor, uint lineColor, long thickness)
            {
                switch (ApplicationRole.LimitState)
                {
                    case ApplicationRole.LimitStateType.ViewerLimit:
                    case ApplicationRole.LimitStateType.CommunityLimit:
                    case ApplicationRole.LimitStateType.None:
                        // Each value is turned into text by ToString, wrapped in single quotes and
                        // separated by commas, with enum values written by name. For example,
                        // filledColor 255, lineColor 0 and thickness 10 end the string with
                        // '255','0','10').
                        string command = "EditSchematicArc3Command("
                            + "'" + circleType + "'," +
                            "'" + filledType + "'," +
                            "'" + lineType + "'," +
                            "'" + filledColor + "'," +
                            "'" + lineColor + "'," +
                            "'" + thickness + "')";

                        // Recording comes before the mode call, so the command is already in
                        // Catetaker's log if the mode call that follows throws. STAYONLIBRARY is
                        // the entry kind used by every recording in these classes.
                        commandManager.Library.Catetaker.EntryCommand(command, CommandEntryType.STAYONLIBRARY);

                        (AbstractDetailCommandMode.GetCommandSets()[commandManager.EditType].GetMode("Edit3PointArc") as CreateArc3Command).EnterArc3ModeWithArgs(commandManager.Library, circleType,
                                                                      filledType, lineType, filledColor, lineColor, thickness, commandManager.CurrentMode);
                        break;

                    default:
                        // The record step sits inside the allowed case block, so a blocked limit
                        // state leaves Catetaker untouched as well as the mode.
                        return CommandResponse.UnOperated;
                }

                return CommandResponse.Operated;
            }

            /// <summary>
            /// Uses the same command name as Exucecute's recorded text but formats the arguments
            /// through CommandAnalyzer.Escape. The array order follows the parameter order, because
            /// the arguments are positional.
            /// </summary>
            public string GetCommandString(CircleType circleType, FilledType filledType, LineType lineType, uint filledColor, uint lineColor, long thickness)
            {
                return "EditSchematicArc3Command(" +
                    CommandAnalyzer.Escape(new object[] { circleType, filledType, lineType, filledColor, lineColor, thickness }) + ")";
            }
        }

        /// <summary>
        /// コマンド「Arrowで作成」
        /// </summary>
        public class ArrowCommand : ISchematicArrowCommand
        {
            /// <summary>
            /// The parent manager is kept by reference, so EditType, Library and CurrentMode are
            /// read fresh on every Exucecute call rather than fixed at construction.
            /// </summary>
            private SchematicCommandManager commandManager;
            /// <summary>
            /// Set once in the constructor to a fixed list of edit-type numbers, and not reassigned
            /// anywhere in this class.
            /// </summary>
            private List<int> allowedEditTypes;

            /// <summary>
            /// No mode lookup happens here. It is deferred to each Exucecute call, so the command
            /// set used is the one for the manager's EditType at call time.
            /// </summary>
            public ArrowCommand(SchematicCommandManager parent)
            {
                commandManager = parent;
                allowedEditTypes = new List<int>() { 0, 4 };
            }

            /// <summary>
            /// Enters arrow mode with no preset style by calling SetArrowMode on the mode
            /// registered as "EditArrow" for the current EditType.
            /// </summary>
            public CommandResponse Exucecute()
            {
                switch (ApplicationRole.LimitState)
                {
                    case ApplicationRole.LimitStateType.ViewerLimit:
                    case ApplicationRole.LimitStateType.CommunityLimit:
                    // The global:: qualifier on the cast selects the top-level ArrowCommand mode
                    // type. Without it, the name binds to this nested ArrowCommand class, which
                    // has no SetArrowMode.
                    case ApplicationRole.LimitStateType.None:
#pragma warning disable CS0612 // Type or member is obsolete
                        (AbstractDetailCommandMode.GetCommandSets()[commandManager.EditType].GetMode("EditArrow") as global::ArrowCommand).SetArrowMode(commandManager.Library, commandManager.CurrentMode);
#pragma warning restore CS0612 // Type or member is obsolete
                        break;

                    default:
                        return CommandResponse.UnOperated;
                }

                // Reached only after the mode call for an allowed limit state; blocked states have
                // already returned UnOperated.
                return CommandResponse.Operated;
            }

            /// <summary>
            /// Fixed text for the argument-free arrow command; it shares its command name with the
            /// recorded text of the four-argument overload.
            /// </summary>
            public string GetCommandString()
            {
                return "EditSchematicArrowCommand()";
            }

            /// <summary>
            /// Here lineType is a plain string, not a LineType enum, so it is copied into the
            /// command text and passed to SetArrowMode exactly as given.
            /// </summary>
            public CommandResponse Exucecute(string lineType, uint lineColor, long thickness, string layer)
            {
                switch (ApplicationRole.LimitState)
                {
                    case ApplicationRole.LimitStateType.ViewerLimit:
                    case ApplicationRole.LimitStateType.CommunityLimit:
                    case ApplicationRole.LimitStateType.None:
                        // Worked example: lineType "A", lineColor 255, thickness 10 and layer "L"
                        // give EditSchematicArrowCommand('A','255','10','L').
                        string command = "EditSchematicArrowCommand(" +
                            "'" + lineType + "'," +
                            "'" + lineColor + "'," +
                            "'" + thickness + "'," +
                            "'" + layer + "')";

                        // The command is logged first, and then the SetArrowMode overload that
                        // takes the four style values enters arrow mode with them and the current
                        // mode.
                        commandManager.Library.Catetaker.EntryCommand(command, CommandEntryType.STAYONLIBRARY);
                        (AbstractDetailCommandMode.GetCommandSets()[commandManager.EditType].GetMode("EditArrow") as global::ArrowCommand).SetArrowMode(commandManager.Library, lineType, lineColor, thickness, layer, commandManager.CurrentMode);
                        break;

                    default:
                        return CommandResponse.UnOperated;
                }

                return CommandResponse.Operated;
            }

            /// <summary>
            /// The escaped list keeps the parameter order lineType, lineColor, thickness, layer,
            /// matching the order used in Exucecute's recorded string.
            /// </summary>
            public string GetCommandString(string lineType, uint lineColor, long thickness, string layer)
            {
                return "EditSchematicArrowCommand(" +
                    CommandAnalyzer.Escape(new object[] { lineType, lineColor, thickness, layer }) + ")";
            }
        }

        /// <summary>
        /// コマンド「FootPrintを割り当て」
        /// </summary>
        public class AssignFootPrintCommand : ISchematicAssignFootPrintCommand
        {
            private SchematicCommandManager commandManager;
            private List<int> allowedEditTypes;

            /// <summary>
            /// Stores only the parent reference. The footprint mode object is fetched from the
            /// command set each time Exucecute runs.
            /// </summary>
            public AssignFootPrintCommand(SchematicCommandManager parent)
            {
                commandManager = parent;
                allowedEditTypes = new List<int>() { 0 };
            }

            /// <summary>
            /// Calls ShowAssignFootPrintDialog on the mode registered as "AssignFootPrint", passing
            /// the manager's Library and CurrentMode, for allowed limit states only. Nothing is
            /// recorded to Catetaker.
            /// </summary>
            public CommandResponse Exucecute()
            {
                switch (ApplicationRole.LimitState)
                {
                    case ApplicationRole.LimitStateType.ViewerLimit:
                    case ApplicationRole.LimitStateType.CommunityLimit:
                    // The fully qualified cast target resolves to the Operation namespace's
                    // AssignFootPrintCommand, because the bare name would bind to this nested
                    // class instead.
                    case ApplicationRole.LimitStateType.None:
#pragma warning disable CS0612 // Type or member is obsolete
                        (AbstractDetailCommandMode.GetCommandSets()[commandManager.EditType].GetMode("AssignFootPrint") as global::Renrano.Command.Schematic.Operation.AssignFootPrintCommand).ShowAssignFootPrintDialog(commandManager.Library, commandManager.CurrentMode);
#pragma warning restore CS0612 // Type or member is obsolete
                        break;

                    default:
                        return CommandResponse.UnOperated;
                }

                return CommandResponse.Operated;
            }

            /// <summary>
            /// Only an argument-free form exists for this command, so this text is the whole
            /// command.
            /// </summary>
            public string GetCommandString()
            {
                return "EditSchematicAssignFootPrintCommand()";
            }
        }

        /// <summary>
        /// コマンド「Atrribute Textで作成」
        /// </summary>
        public class AttributeTextCommand : ISchematicAttributeTextCommand
        {
            private SchematicCommandManager commandManager;
            private List<int> allowedEditTypes;

            /// <summary>
            /// Stores the parent manager; mode lookup happens per call through its EditType.
            /// </summary>
            public AttributeTextCommand(SchematicCommandManager parent)
            {
                commandManager = parent;
                allowedEditTypes = new List<int>() { 0, 12 };
            }

            /// <summary>
            /// Enters attribute-text mode with no preset values through the AttributeTextCommand3
            /// mode registered as "EditAttributeText".
            /// </summary>
            public CommandResponse Exucecute()
            {
                switch (ApplicationRole.LimitState)
                {
                    case ApplicationRole.LimitStateType.ViewerLimit:
                    case ApplicationRole.LimitStateType.CommunityLimit:
                    case ApplicationRole.LimitStateType.None:
#pragma warning disable CS0612 // Type or member is obsolete
                        (AbstractDetailCommandMode.GetCommandSets()[commandManager.EditType].GetMode("EditAttributeText") as AttributeTextCommand3).EnterAttributeTextMode(commandManager.Library, commandManager.CurrentMode);
#pragma warning restore CS0612 // Type or member is obsolete
                        break;

                    default:
                        return CommandResponse.UnOperated;
                }

                return CommandResponse.Operated;
            }

            /// <summary>
            /// The command name here is spelled the same way as the text recorded by the
            /// twelve-argument overload, so the two forms stay under one name.
            /// </summary>
            public string GetCommandString()
            {
                return "EditSchematicAtrributeTextCommand()";
            }

            /// <summary>
            /// Records and then enters attribute-text mode with all twelve values passed through
            /// unchanged, in parameter order, followed by the current mode.
            /// </summary>
            public CommandResponse Exucecute(string attribute, string text, string fontName, long size, uint color, bool strikeout, bool italic, bool bold, bool underline, bool visible, long angle, Align align)
            {
                switch (ApplicationRole.LimitState)
                {
                    case ApplicationRole.LimitStateType.ViewerLimit:
                    case ApplicationRole.LimitStateType.CommunityLimit:
                    case ApplicationRole.LimitStateType.None:
                        // Booleans are written as True or False and Align by enum name. For
                        // example, strikeout false, italic false, bold true, underline false,
                        // visible true and angle 90 produce
                        // 'False','False','True','False','True','90' before the align value.
                        string command = "EditSchematicAtrributeTextCommand(" +
                            "'" + attribute + "'," +
                            "'" + text + "'," +
                            "'" + fontName + "'," +
                            "'" + size + "'," +
                            "'" + color + "'," +
                            "'" + strikeout + "'," +
                            "'" + italic + "'," +
                            "'" + bold + "'," +
                            "'" + underline + "'," +
                            "'" + visible + "'," +
                            "'" + angle + "'," +
                            "'" + align + "')";

                        // The log entry is written before EnterAttributeTextMode runs, so a
                        // failure inside the mode call still leaves the command recorded.
                        commandManager.Library.Catetaker.EntryCommand(command, CommandEntryType.STAYONLIBRARY);
                        (AbstractDetailCommandMode.GetCommandSets()[commandManager.EditType].GetMode("EditAttributeText") as AttributeTextCommand3).EnterAttributeTextMode(commandManager.Library, attribute, text, fontName, size, color,
                                                                            strikeout, italic, bold, underline, visible, angle, align, commandManager.CurrentMode);
                        break;

                    default:
                        return CommandResponse.UnOperated;
                }

                return CommandResponse.Operated;
            }

            /// <summary>
            /// The escaped array lists the twelve values in the same order as the parameters and as
            /// the recorded string in Exucecute.
            /// </summary>
            public string GetCommandString(string attribute, string text, string fontName, long size, uint color, bool strikeout, bool italic, bool bold, bool underline, bool visible, long angle, Align align)
            {
                return "EditSchematicAtrributeTextCommand(" +
                    CommandAnalyzer.Escape(new object[] { attribute, text, fontName, size, color, strikeout, italic, bold, underline, visible, angle, align }) + ")";
            }
        }

        /// <summary>
        /// コマンド「自動信号線で作成」
        /// </summary>
        public class AutoSignalWireCommand : ISchematicAutoSignalWireCommand
        {
            private SchematicCommandManager commandManager;
            private List<int> allowedEditTypes;

            /// <summary>
            /// Only the parent reference is stored here; nothing is looked up until Exucecute.
            /// </summary>
            public AutoSignalWireCommand(SchematicCommandManager parent)
            {
                commandManager = parent;
                allowedEditTypes = new List<int>() { 0 };
            }

            /// <summary>
            /// Unlike the other argument-free Exucecute methods in this file, this one records its
            /// command to Catetaker before entering the mode.
            /// </summary>
            public CommandResponse Exucecute()
            {
                // The text is built before the switch, so it exists for every limit state but is
                // only recorded inside the allowed case.
                string command = "EditSchematicAutoSignalWireCommand()";
                switch (ApplicationRole.LimitState)
                {
                    case ApplicationRole.LimitStateType.ViewerLimit:
                    case ApplicationRole.LimitStateType.CommunityLimit:
                    case ApplicationRole.LimitStateType.None:
                        // The recorded entry is followed by SetAutoSignalWireMode on the
                        // AutoSignalWireCommand2 mode registered as "EditAutoSignalWire".
                        commandManager.Library.Catetaker.EntryCommand(command, CommandEntryType.STAYONLIBRARY);
#pragma warning disable CS0612 // Type or member is obsolete
                        (AbstractDetailCommandMode.GetCommandSets()[commandManager.EditType].GetMode("EditAutoSignalWire") as AutoSignalWireCommand2).SetAutoSignalWireMode(commandManager.Library, commandManager.CurrentMode);
#pragma warning restore CS0612 // Type or member is obsolete
                        break;

                    default:
                        return CommandResponse.UnOperated;
                }

                return CommandResponse.Operated;
            }

            /// <summary>
            /// Returns the same text that Exucecute records, so the stored entry and this string
            /// are identical.
            /// </summary>
            public string GetCommandString()
            {
                return "EditSchematicAutoSignalWireCommand()";
            }
        }

        /// <summary>
        /// コマンド「チェックボックスの一括編集」
        /// </summary>
        public class BatchEditCheckBoxesCommand : ISchematicBatchEditCheckBoxesCommand
        {
            private SchematicCommandManager commandManager;
            private List<int> allowedEditTypes;

            /// <summary>
            /// Stores only the parent manager; the check-box mode is resolved on each call.
            /// </summary>
            public BatchEditCheckBoxesCommand(SchematicCommandManager parent)
            {
                commandManager = parent;
                allowedEditTypes = new List<int>() { 0 };
            }

            /// <summary>
            /// Calls OpenBatchEditDialog on the mode registered as "BatchEditCheckBoxes". The
            /// global:: qualifier picks the top-level class of the same name rather than this
            /// nested one.
            /// </summary>
            public CommandResponse Exucecute()
            {
                switch (ApplicationRole.LimitState)
                {
                    case ApplicationRole.LimitStateType.ViewerLimit:
                    case ApplicationRole.LimitStateType.CommunityLimit:
                    case ApplicationRole.LimitStateType.None:
#pragma warning disable CS0612 // Type or member is obsolete
                        (AbstractDetailCommandMode.GetCommandSets()[commandManager.EditType].GetMode("BatchEditCheckBoxes") as global::BatchEditCheckBoxesCommand).OpenBatchEditDialog(commandManager.Library, commandManager.CurrentMode);
#pragma warning restore CS0612 // Type or member is obsolete
                        break;

                    default:
                        return CommandResponse.UnOperated;
                }

                return CommandResponse.Operated;
            }

            public string GetCommandString()
            {
                return "EditSchematicBatchEditCheckBoxesCommand()";
            }
        }

        /// <summary>
        /// コマンド「ラジオボタンの一括編集」
        /// </summary>
        public class BatchEditRadioButtonsCommand : ISchematicBatchEditRadioButtonsCommand
        {
            private SchematicCommandManager commandManager;
            private List<int> allowedEditTypes;

            /// <summary>
            /// Stores only the parent manager; the radio-button mode is resolved on each call.
            /// </summary>
            public BatchEditRadioButtonsCommand(SchematicCommandManager parent)
            {
                commandManager = parent;
                allowedEditTypes = new List<int>() { 0 };
            }

            /// <summary>
            /// Same shape as the check-box command, but it uses the key "BatchEditRadioButtons" and
            /// the top-level BatchEditRadioButtonsCommand type, whose method also happens to be
            /// named OpenBatchEditDialog.
            /// </summary>
            public CommandResponse Exucecute()
            {
                switch (ApplicationRole.LimitState)
                {
                    case ApplicationRole.LimitStateType.ViewerLimit:
                    case ApplicationRole.LimitStateType.CommunityLimit:
                    case ApplicationRole.LimitStateType.None:
#pragma warning disable CS0612 // Type or member is obsolete
                        (AbstractDetailCommandMode.GetCommandSets()[commandManager.EditType].GetMode("BatchEditRadioButtons") as global::BatchEditRadioButtonsCommand).OpenBatchEditDialog(commandManager.Library, commandManager.CurrentMode);
#pragma warning restore CS0612 // Type or member is obsolete
                        break;

                    default:
                        return CommandResponse.UnOperated;
                }

                return CommandResponse.Operated;
            }

            public string GetCommandString()
            {
                return "EditSchematicBatchEditRadioButtonsCommand()";
            }
        }

        /// <summary>
        /// コマンド「一括印刷」
        /// </summary>
        public class BatchPrintCommand : ISchematicBatchPrintCommand
        {
            private SchematicCommandManager commandManager;
            private List<int> allowedEditTypes;

            public BatchPrintCommand(SchematicCommandManager parent)
            {
                commandManager = parent;
                allowedEditTypes = new List<int>() { 0, 1 };
            }

            /// <summary>
            /// Calls the folder-less Print overload on the mode registered as "BatchPrint", for
            /// allowed limit states only.
            /// </summary>
            public CommandResponse Exucecute()
            {
                switch (ApplicationRole.LimitState)
                {
                    case ApplicationRole.LimitStateType.ViewerLimit:
                    case ApplicationRole.LimitStateType.CommunityLimit:
                    case ApplicationRole.LimitStateType.None:
#pragma warning disable CS0612 // Type or member is obsolete
                        (AbstractDetailCommandMode.GetCommandSets()[commandManager.EditType].GetMode("BatchPrint") as global::BatchPrintCommand).Print(commandManager.Library, commandManager.CurrentMode);
#pragma warning restore CS0612 // Type or member is obsolete
                        break;

                    default:
                        return CommandResponse.UnOperated;
                }

                return CommandResponse.Operated;
            }

            public string GetCommandString()
            {
                return "EditSchematicBatchPrintCommand()";
            }

            /// <summary>
            /// Unlike the other argument-taking overloads here, this one writes nothing to
            /// Catetaker. folderName is handed straight to the Print overload along with Library
            /// and CurrentMode.
            /// </summary>
            public CommandResponse Exucecute(string folderName)
            {
                switch (ApplicationRole.LimitState)
                {
                    case ApplicationRole.LimitStateType.ViewerLimit:
                    case ApplicationRole.LimitStateType.CommunityLimit:
                    case ApplicationRole.LimitStateType.None:
#pragma warning disable CS0612 // Type or member is obsolete
                        (AbstractDetailCommandMode.GetCommandSets()[commandManager.EditType].GetMode("BatchPrint") as global::BatchPrintCommand).Print(commandManager.Library, folderName, commandManager.CurrentMode);
#pragma warning restore CS0612 // Type or member is obsolete
                        break;

                    default:
                        return CommandResponse.UnOperated;
                }

                return CommandResponse.Operated;
            }

            /// <summary>
            /// Escapes a one-element array, so the argument list holds only the folder name.
            /// </summary>
            public string GetCommandString(string folderName)
            {
                return "EditSchematicBatchPrintCommand(" +
                    CommandAnalyzer.Escape(new object[] { folderName }) + ")";
            }
        }

        /// <summary>
        /// コマンド「BOMの設定」
        /// </summary>
        public class BomCommand : ISchematicBomCommand
        {
            private SchematicCommandManager commandManager;
            private List<int> allowedEditTypes;

            public BomCommand(SchematicCommandManager parent)
            {
                commandManager = parent;
                allowedEditTypes = new List<int>() { 0 };
            }

            /// <summary>
            /// Calls ShowExportBomDialog on the BomExportCommand mode registered as "Bom", for
            /// allowed limit states only.
            /// </summary>
            public CommandResponse Exucecute()
            {
                switch (ApplicationRole.LimitState)
                {
                    case ApplicationRole.LimitStateType.ViewerLimit:
                    case ApplicationRole.LimitStateType.CommunityLimit:
                    case ApplicationRole.LimitStateType.None:
#pragma warning disable CS0612 // Type or member is obsolete
                        (AbstractDetailCommandMode.GetCommandSets()[commandManager.EditType].GetMode("Bom") as BomExportCommand).ShowExportBomDialog(commandManager.Library, commandManager.CurrentMode);
#pragma warning restore CS0612 // Type or member is obsolete
                        break;

                    default:
                        return CommandResponse.UnOperated;
                }

                return CommandResponse.Operated;
            }

            public string GetCommandString()
            {
                return "EditSchematicBomCommand()";
            }
        }

        /// <summary>
        /// コマンド「Busで作成」
        /// </summary>
        public class BusCommand : ISchematicBusCommand
        {
            private SchematicCommandManager commandManager;
            private List<int> allowedEditTypes;

            /// <summary>
            /// Stores the parent manager for use in every later Exucecute call.
            /// </summary>
            public BusCommand(SchematicCommandManager parent)
            {
                commandManager = parent;
                allowedEditTypes = new List<int>() { 0, 4 };
            }

            /// <summary>
            /// Enters bus mode with no preset style through the top-level BusCommand mode type
            /// registered as "EditBus"; global:: avoids binding to this nested BusCommand.
            /// </summary>
            public CommandResponse Exucecute()
            {
                switch (ApplicationRole.LimitState)
                {
                    case ApplicationRole.LimitStateType.ViewerLimit:
                    case ApplicationRole.LimitStateType.CommunityLimit:
                    case ApplicationRole.LimitStateType.None:
#pragma warning disable CS0612 // Type or member is obsolete
                        (AbstractDetailCommandMode.GetCommandSets()[commandManager.EditType].GetMode("EditBus") as global::BusCommand).EnterBusMode(commandManager.Library, commandManager.CurrentMode);
#pragma warning restore CS0612 // Type or member is obsolete
                        break;

                    default:
                        return CommandResponse.UnOperated;
                }

                return CommandResponse.Operated;
            }

            public string GetCommandString()
            {
                return "EditSchematicBusCommand()";
            }

            /// <summary>
            /// Records the four style values and then enters bus mode with them, in parameter
            /// order, plus the current mode.
            /// </summary>
            public CommandResponse Exucecute(LineType lineType, uint lineColor, long thickness, LineBrokenType lineBrokenType)
            {
                switch (ApplicationRole.LimitState)
                {
                    case ApplicationRole.LimitStateType.ViewerLimit:
                    case ApplicationRole.LimitStateType.CommunityLimit:
                    case ApplicationRole.LimitStateType.None:
                        // LineType and LineBrokenType appear by enum name. For example, lineColor
                        // 255 and thickness 10 give '255','10' between the two enum names.
                        string command = "EditSchematicBusCommand(" +
                            "'" + lineType + "'," +
                            "'" + lineColor + "'," +
                            "'" + thickness + "'," +
                            "'" + lineBrokenType + "')";

                        // Logging first means the command is stored before EnterBusMode receives
                        // the style values.
                        commandManager.Library.Catetaker.EntryCommand(command, CommandEntryType.STAYONLIBRARY);
                        (AbstractDetailCommandMode.GetCommandSets()[commandManager.EditType].GetMode("EditBus") as global::BusCommand).EnterBusMode(commandManager.Library, lineType, lineColor,
                                                                        thickness, lineBrokenType, commandManager.CurrentMode);
                        break;

                    default:
                        return CommandResponse.UnOperated;
                }

                return CommandResponse.Operated;
            }

            /// <summary>
            /// The escaped list follows the parameter order lineType, lineColor, thickness,
            /// lineBrokenType.
            /// </summary>
            public string GetCommandString(LineType lineType, uint lineColor, long thickness, LineBrokenType lineBrokenType)
            {
                return "EditSchematicBusCommand(" +
                    CommandAnalyzer.Escape(new object[] { lineType, lineColor, thickness, lineBrokenType }) + ")";
            }
        }

        /// <summary>
        /// コマンド「キャンセル」
        /// </summary>
        public class CancelCommand : ISchematicCancelCommand
        {
            private SchematicCommandManager commandManager;
            private List<int> allowedEditTypes;

            public CancelCommand(SchematicCommandManager parent)
            {
                commandManager = parent;
                allowedEditTypes = new List<int>() { 0 };
            }

            /// <summary>
            /// There is no limit-state switch, so this runs for every ApplicationRole.LimitState.
            /// It calls ExitCreatingMode on the ExitCreatingModeCommand mode registered as
            /// "Cancel".
            /// </summary>
            public CommandResponse Exucecute()
            {
#pragma warning disable CS0612 // Type or member is obsolete
                (AbstractDetailCommandMode.GetCommandSets()[commandManager.EditType].GetMode("Cancel") as ExitCreatingModeCommand).ExitCreatingMode(commandManager.Library, commandManager.CurrentMode);
#pragma warning restore CS0612 // Type or member is obsolete
                // Always Operated, since no branch here can return UnOperated.
                return CommandResponse.Operated;
            }

            public string GetCommandString()
            {
                return "EditSchematicCancelCommand()";
            }
        }

        /// <summary>
        /// コマンド「選択キャンセル」
        /// </summary>
        public class CancelSelectCommand : ISchematicCancelSelectCommand
        {
            private SchematicCommandManager commandManager;
            private List<int> allowedEditTypes;

            public CancelSelectCommand(SchematicCommandManager parent)
            {
                commandManager = parent;
                allowedEditTypes = new List<int>() { 0 };
            }

            /// <summary>
            /// Like the cancel command, this skips the limit-state check. It calls CancelSelect on
            /// the top-level CancelSelectCommand mode registered as "CancelSelect".
            /// </summary>
            public CommandResponse Exucecute()
            {
#pragma warning disable CS0612 // Type or member is obsolete
                (AbstractDetailCommandMode.GetCommandSets()[commandManager.EditType].GetMode("CancelSelect") as global::CancelSelectCommand).CancelSelect(commandManager.Library, commandManager.CurrentMode);
#pragma warning restore CS0612 // Type or member is obsolete
                // Always Operated, because no limit-state branch can return UnOperated.
                return CommandResponse.Operated;
            }

            public string GetCommandString()
            {
                return "EditSchematicCancelSelectCommand()";
            }
        }

        /// <summary>
        /// コマンド「画面保存」
        /// </summary>
        public class CaptureCommand : ISchematicCaptureCommand
        {
            private SchematicCommandManager commandManager;
            private List<int> allowedEditTypes;

            public CaptureCommand(SchematicCommandManager parent)
            {
                commandManager = parent;
                allowedEditTypes = new List<int>() { 0 };
            }

            /// <summary>
            /// Runs for every limit state. CaptureCommand3 is the file's alias for the Operation
            /// namespace type, which keeps it apart from this nested CaptureCommand; its
            /// StartCapture receives the manager's Library and CurrentMode.
            /// </summary>
            public CommandResponse Exucecute()
            {
#pragma warning disable CS0612 // Type or member is obsolete
                (AbstractDetailCommandMode.GetCommandSets()[commandManager.EditType].GetMode("Capture") as CaptureCommand3).StartCapture(commandManager.Library, commandManager.CurrentMode);
#pragma warning restore CS0612 // Type or member is obsolete
                return CommandResponse.Operated;
            }

            public string GetCommandString()
            {
                return "EditSchematicCaptureCommand()";
            }
        }

        /// <summary>
        /// コマンド「リンクライブラリのアラートリスト」
        /// </summary>
        public class Ccm2AlertsListCommand : ISchematicCcm2AlertsListCommand
        {
            private SchematicCommandManager commandManager;
            private List<int> allowedEditTypes;

            public Ccm2AlertsListCommand(SchematicCommandManager parent)
            {
                commandManager = parent;
                allowedEditTypes = new List<int>() { 0 };
            }

            /// <summary>
            /// Calls ShowCcm2AlertsList on the Operation namespace's Ccm2AlertsListCommand mode
            /// registered as "Ccm2AlertsList", for allowed limit states only.
            /// </summary>
            public CommandResponse Exucecute()
            {
                switch (ApplicationRole.LimitState)
                {
                    case ApplicationRole.LimitStateType.ViewerLimit:
                    case ApplicationRole.LimitStateType.CommunityLimit:
                    // The fully qualified type is needed because the bare name
                    // Ccm2AlertsListCommand binds to this nested class.
                    case ApplicationRole.LimitStateType.None:
#pragma warning disable CS0612 // Type or member is obsolete
                        (AbstractDetailCommandMode.GetCommandSets()[commandManager.EditType].GetMode("Ccm2AlertsList") as global::Renrano.Command.Schematic.Operation.Ccm2AlertsListCommand).ShowCcm2AlertsList(commandManager.Library, commandManager.CurrentMode);
#pragma warning restore CS0612 // Type or member is obsolete
                        break;

                    default:
                        return CommandResponse.UnOperated;
                }

                return CommandResponse.Operated;
            }

            public string GetCommandString()
            {
                return "EditSchematicCcm2AlertsListCommand()";
            }
        }

        /// <summary>
        /// コマンド「CCMライブラリ入手」
        /// </summary>
        public class CCMLinkLibraryCommand : ISchematicCCMLinkLibraryCommand
        {
            private SchematicCommandManager commandManager;
            private List<int> allowedEditTypes;

            public CCMLinkLibraryCommand(SchematicCommandManager parent)
            {
                commandManager = parent;
                allowedEditTypes = new List<int>() { 0 };
            }

            /// <summary>
            /// Calls RunLinkLibrary through the file's LinkLibraryCommand alias on the mode
            /// registered as "CCMLinkLibrary", for allowed limit states only.
            /// </summary>
            public CommandResponse Exucecute()
            {
                switch (ApplicationRole.LimitState)
                {
                    case ApplicationRole.LimitStateType.ViewerLimit:
                    case ApplicationRole.LimitStateType.CommunityLimit:
                    case ApplicationRole.LimitStateType.None:
#pragma warning disable CS0612 // Type or member is obsolete
                        (AbstractDetailCommandMode.GetCommandSets()[commandManager.EditType].GetMode("CCMLinkLibrary") as LinkLibraryCommand).RunLinkLibrary(commandManager.Library, commandManager.CurrentMode);
#pragma warning restore CS0612 // Type or member is obsolete
                        break;

                    default:
                        return CommandResponse.UnOperated;
                }

                return CommandResponse.Operated;
            }

            public string GetCommandString()
            {
                return "EditSchematicCCMLinkLibraryCommand()";
            }
        }

        /// <summary>
        /// コマンド「ライブラリのスケール変更」
        /// </summary>
        public class ChangeLibraryScaleCommand : ISchematicChangeLibraryScaleCommand
        {
            private SchematicCommandManager commandManager;
            private List<int> allowedEditTypes;

            public ChangeLibraryScaleCommand(SchematicCommandManager parent)
            {
                commandManager = parent;
                allowedEditTypes = new List<int>() { 0 };
            }

            /// <summary>
            /// Calls OpenChangeScaleDialog on the top-level ChangeLibraryScaleCommand mode
            /// registered as "ChangeLibraryScale"; global:: keeps the name from binding to this
            /// nested class.
            /// </summary>
            public CommandResponse Exucecute()
            {
                switch (ApplicationRole.LimitState)
                {
                    case ApplicationRole.LimitStateType.ViewerLimit:
                    case ApplicationRole.LimitStateType.CommunityLimit:
                    case ApplicationRole.LimitStateType.None:
#pragma warning disable CS0612 // Type or member is obsolete
                        (AbstractDetailCommandMode.GetCommandSets()[commandManager.EditType].GetMode("ChangeLibraryScale") as global::ChangeLibraryScaleCommand).OpenChangeScaleDialog(commandManager.Library, commandManager.CurrentMode);
#pragma warning restore CS0612 // Type or member is obsolete
                        break;

                    default:
                        return CommandResponse.UnOperated;
                }

                return CommandResponse.Operated;
            }

            public string GetCommandString()
            {
                return "EditSchematicChangeLibraryScaleCommand()";
            }
        }

        /// <summary>
        /// コマンド「平行ピッチ変更」
        /// </summary>
        public class ChangeParallelPitchCommand : ISchematicChangeParallelPitchCommand
        {
            private SchematicCommandManager commandManager;
            private List<int> allowedEditTypes;

            public ChangeParallelPitchCommand(SchematicCommandManager parent)
            {
                commandManager = parent;
                allowedEditTypes = new List<int>() { 0 };
            }

            /// <summary>
            /// Calls ShowParallelPitchDialog on the Operation namespace's SetParallelPitchCommand
            /// mode, which is registered under the key "ChangeParallelPitch" rather than under its
            /// type's name.
            /// </summary>
            public CommandResponse Exucecute()
            {
                switch (ApplicationRole.LimitState)
                {
                    case ApplicationRole.LimitStateType.ViewerLimit:
                    case ApplicationRole.LimitStateType.CommunityLimit:
                    case ApplicationRole.LimitStateType.None:
#pragma warning disable CS0612 // Type or member is obsolete
                        (AbstractDetailCommandMode.GetCommandSets()[commandManager.EditType].GetMode("ChangeParallelPitch") as global::Renrano.Command.Schematic.Operation.SetParallelPitchCommand).ShowParallelPitchDialog(commandManager.Library, commandManager.CurrentMode);
#pragma warning restore CS0612 // Type or member is obsolete
                        break;

                    default:
                        return CommandResponse.UnOperated;
                }

                return CommandResponse.Operated;
            }

            public string GetCommandString()
            {
                // Fixed text for the parallel-pitch command; it takes no arguments and is not
                // recorded by Exucecute.
                return "EditSchematicChangeParallelPitchCommand()";
            }
        }

        /// <summary>
        /// コマンド「選択ライブラリのスケール数値変更」
        /// </summary>
        public partial class ChangeSelectedLibrarysScaleAtNumericCommand : ISchematicChangeSelectedLibrarysScaleAtNumericCommand
        {
            private SchematicCommandManager commandManager;
            private List<int> allowedEditTypes;

            /// <summary>
            /// Stores the parent manager so that later calls on this instance read its EditType,
            /// Library and CurrentMode at call time.
            /// </summary>
            public ChangeSelectedLibrarysScaleAtNumericCommand(SchematicCommandManager parent)
            {
                commandManager = parent;
                allowedEditTypes = new List<int>() { 3 };
            }
        }
    }
}
