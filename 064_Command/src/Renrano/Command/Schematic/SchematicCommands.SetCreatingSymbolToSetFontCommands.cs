/*
 * Wraps schematic edits as command objects that keep the SchematicCommandManager given to their
 * constructor and read its Library, EditType and CurrentMode on every call. Each Exucecute first
 * compares ApplicationRole.LimitState with ViewerLimit and returns UnOperated with no side effect
 * when the state is at or above it. Otherwise it takes the command set for the current EditType
 * from DetailCommandMode.AbstractDetailCommandMode.GetCommandSets(), fetches a handler by key, and
 * calls its apply, pick or prompt method. Most commands first record a history line through the
 * Catetaker, and the id-based ones end by calling After() on the inner current mode.
 */
using System.Collections.Generic;
using Renrano.Data.Interface;
using Renrano.Interface.Command;
using Renrano.Type;
using Renrano.Utility.Command;
using Renrano.Utility.Type;
using Renrano.Utility.Const;

namespace Renrano.Command.Schematic
{
    public partial class SchematicCommands : ISchematicCommands, ISchematicCommandsExpansion
    {
        public partial class SetCreatingObjectsTextColorCommand : ISchematicSetCreatingObjectsTextColorCommand
        {
            /// <summary>
            /// Applies a fixed text colour to objects about to be created. Unlike the size,
            /// thickness and underline commands, neither colour overload writes a history entry.
            /// </summary>
            public CommandResponse Exucecute(uint color)
            {
                // Only limit states below LimitStateType.ViewerLimit let the command run. At limit or
                // above it returns UnOperated without touching the library, the history or the
                // edit mode.
                if (ApplicationRole.LimitState < ApplicationRole.LimitStateType.ViewerLimit)
                {
                    (DetailCommandMode.AbstractDetailCommandMode.GetCommandSets()[commandManager.EditType].GetCommand("TextEditCommand") as global::SetCreatingObjectsTextColorCommand).ApplyTextColor(commandManager.Library, color, commandManager.CurrentMode);
                }
                else
                {
                    // At or above ViewerLimit nothing is looked up. The outcome here depends on
                    // LimitState alone, and the handler is never reached.
                    return CommandResponse.UnOperated;
                }
                // Operated is returned whenever the handler call comes back without throwing. The
                // response reports only that the limit test passed, not what the handler did with
                // the colour.
                return CommandResponse.Operated;
            }
            /// <summary>
            /// Escape receives the colour, and the trailing empty string adds nothing. For example,
            /// a colour of 255 gives the command name, one space, and whatever Escape makes of 255.
            /// </summary>
            public string GetCommandString(uint color)
            {
                // The command string is the command name plus the escaped argument. The bare-name
                // overload below pairs with the parameterless Exucecute.
                return "SchematicSetCreatingObjectsTextColorCommand " + CommandAnalyzer.Escape(color) + "";
            }
            /// <summary>
            /// The overload without arguments hands over to PickTextColor, so the handler obtains
            /// the colour itself rather than from the caller.
            /// </summary>
            public CommandResponse Exucecute()
            {
                // This is the same limit test as the overload above. The two overloads differ only
                // in which handler method they reach, and PickTextColor takes no colour argument.
                if (ApplicationRole.LimitState < ApplicationRole.LimitStateType.ViewerLimit)
                {
                    (DetailCommandMode.AbstractDetailCommandMode.GetCommandSets()[commandManager.EditType].GetCommand("TextEditCommand") as global::SetCreatingObjectsTextColorCommand).PickTextColor(commandManager.Library, commandManager.CurrentMode);
                }
                else
                {
                    return CommandResponse.UnOperated;
                }
                return CommandResponse.Operated;
            }
            public string GetCommandString()
            {
                // This string has no trailing space and no argument, so it differs from the
                // GetCommandString(uint) result and matches the parameterless Exucecute.
                return "SchematicSetCreatingObjectsTextColorCommand";
            }
        }

        /// <summary>
        /// Sets the font size for objects still to be created. commandManager is fixed at
        /// construction and supplies the library, edit type and mode each time Exucecute runs.
        /// </summary>
        public class SetCreatingObjectsTextSizeCommand : ISchematicSetCreatingObjectsTextSizeCommand
        {
            private SchematicCommandManager commandManager;
            private List<int> textSizeModeIds = new List<int> { 1 };

            /// <summary>
            /// parent is stored without a check. A null parent first shows up when Exucecute
            /// dereferences commandManager, as a NullReferenceException.
            /// </summary>
            public SetCreatingObjectsTextSizeCommand(SchematicCommandManager parent)
            {
                this.commandManager = parent;
            }


            /// <summary>
            /// Sets the font size for objects about to be created. The history entry is written
            /// before the handler runs.
            /// </summary>
            public CommandResponse Exucecute(long size)
            {
                // The handler is looked up again on each call from the command set of the current
                // EditType, so it follows whichever edit type is active when the command runs.
                if (ApplicationRole.LimitState < ApplicationRole.LimitStateType.ViewerLimit)
                {
                    // The history text joins the raw value with a space, for example size 12 gives
                    // "SchematicSetCreatingObjectsTextSizeCommand 12". GetCommandString passes the
                    // value through CommandAnalyzer.Escape instead, so the two strings are built
                    // separately.
                    var logInfo = @"SchematicSetCreatingObjectsTextSizeCommand " + size.ToString() + @"";

                    ((IDataCoreInfo)commandManager.Library).Catetaker.EntryCommand(logInfo, Data.Memento.CommandEntryType.DisableSameCommand);

                    (DetailCommandMode.AbstractDetailCommandMode.GetCommandSets()[commandManager.EditType].GetCommand("TextEditCommand") as SetFontSizeCommand).ApplyFontSize(commandManager.Library, size, commandManager.CurrentMode);
                }
                else
                {
                    // Because the limit test comes first, a refused call leaves no history entry
                    // behind.
                    return CommandResponse.UnOperated;
                }
                return CommandResponse.Operated;
            }
            /// <summary>
            /// Escape is applied to size here, while the history line uses size.ToString(). The two
            /// texts agree only where Escape leaves the number in its plain decimal form.
            /// </summary>
            public string GetCommandString(long size)
            {
                return "SchematicSetCreatingObjectsTextSizeCommand " + CommandAnalyzer.Escape(size) + "";
            }
        }

        /// <summary>
        /// Has two entry points, one for a known thickness and a bare one that lets the handler
        /// obtain the value. Both use the handler stored under BaseEditCommand, not
        /// TextEditCommand.
        /// </summary>
        public class SetCreatingObjectsThicknessCommand : ISchematicSetCreatingObjectsThicknessCommand
        {
            private SchematicCommandManager commandManager;
            private List<int> thicknessModeIds = new List<int> { 1, 0 };

            public SetCreatingObjectsThicknessCommand(SchematicCommandManager parent)
            {
                this.commandManager = parent;
            }


            /// <summary>
            /// Creating-object settings record their history with DisableSameCommand. The
            /// per-object edits further down use AbleSameCommand instead.
            /// </summary>
            public CommandResponse Exucecute(long thickness)
            {
                if (ApplicationRole.LimitState < ApplicationRole.LimitStateType.ViewerLimit)
                {
                    // thickness is concatenated directly. For example, a thickness of 3 gives
                    // "SchematicSetCreatingObjectsThicknessCommand 3" as the history text.
                    var logInfo = @"SchematicSetCreatingObjectsThicknessCommand " + thickness + @"";

                    ((IDataCoreInfo)commandManager.Library).Catetaker.EntryCommand(logInfo, Data.Memento.CommandEntryType.DisableSameCommand);

                    (DetailCommandMode.AbstractDetailCommandMode.GetCommandSets()[commandManager.EditType].GetCommand("BaseEditCommand") as SetThicknessCommand2).ApplyThickness(commandManager.Library, thickness, commandManager.CurrentMode);
                }
                else
                {
                    // UnOperated leaves the Catetaker untouched, so no entry exists for a
                    // thickness that was never applied.
                    return CommandResponse.UnOperated;
                }
                return CommandResponse.Operated;
            }
            public string GetCommandString(long thickness)
            {
                // The argument is escaped here, unlike in the history line, so the command string
                // and the history text for the same thickness are built separately.
                return "SchematicSetCreatingObjectsThicknessCommand " + CommandAnalyzer.Escape(thickness) + "";
            }
            /// <summary>
            /// Records a history entry holding the bare command name, because no thickness is known
            /// yet. PromptAndApplyThickness then obtains the value.
            /// </summary>
            public CommandResponse Exucecute()
            {
                // The limit test runs before anything else, so at ViewerLimit not even the bare
                // history entry is recorded.
                if (ApplicationRole.LimitState < ApplicationRole.LimitStateType.ViewerLimit)
                {
                    var logInfo = @"SchematicSetCreatingObjectsThicknessCommand";

                    ((IDataCoreInfo)commandManager.Library).Catetaker.EntryCommand(logInfo, Data.Memento.CommandEntryType.DisableSameCommand);

                    (DetailCommandMode.AbstractDetailCommandMode.GetCommandSets()[commandManager.EditType].GetCommand("BaseEditCommand") as SetThicknessCommand2).PromptAndApplyThickness(commandManager.Library, commandManager.CurrentMode);
                }
                else
                {
                    // A refused bare call writes nothing and never reaches
                    // PromptAndApplyThickness.
                    return CommandResponse.UnOperated;
                }
                return CommandResponse.Operated;
            }
            public string GetCommandString()
            {
                // This matches, character for character, the bare history text written by the
                // parameterless Exucecute.
                return "SchematicSetCreatingObjectsThicknessCommand";
            }
        }

        /// <summary>
        /// Handles the underline flag for text still to be created, using the handler stored under
        /// TextEditCommand, the same key as the size and colour commands.
        /// </summary>
        public class SetCreatingObjectsUnderlineCommand : ISchematicSetCreatingObjectsUnderlineCommand
        {
            private SchematicCommandManager commandManager;
            private List<int> underlineModeIds = new List<int> { 1 };

            public SetCreatingObjectsUnderlineCommand(SchematicCommandManager parent)
            {
                this.commandManager = parent;
            }


            /// <summary>
            /// The underline flag is written through bool.ToString, so the history text ends in
            /// "True" or "False".
            /// </summary>
            public CommandResponse Exucecute(bool underline)
            {
                if (ApplicationRole.LimitState < ApplicationRole.LimitStateType.ViewerLimit)
                {
                    // The entry is written before ApplyUnderline runs, so the history holds the
                    // command even if the handler then throws.
                    var logInfo = @"SchematicSetCreatingObjectsUnderlineCommand " + underline + @"";

                    ((IDataCoreInfo)commandManager.Library).Catetaker.EntryCommand(logInfo, Data.Memento.CommandEntryType.DisableSameCommand);

                    (DetailCommandMode.AbstractDetailCommandMode.GetCommandSets()[commandManager.EditType].GetCommand("TextEditCommand") as SetUnderlineCommand2).ApplyUnderline(commandManager.Library, underline, commandManager.CurrentMode);
                }
                else
                {
                    return CommandResponse.UnOperated;
                }
                return CommandResponse.Operated;
            }
            public string GetCommandString(bool underline)
            {
                // The bool goes through Escape here rather than bool.ToString. This text therefore
                // need not end in True or False as the history line does.
                return "SchematicSetCreatingObjectsUnderlineCommand " + CommandAnalyzer.Escape(underline) + "";
            }
        }

        /// <summary>
        /// Replaces the symbol used for creation through the handler stored under CreateCommand,
        /// the only creation key used in this file.
        /// </summary>
        public class SetCreatingSymbolAlternateCommand : ISchematicSetCreatingSymbolAlternateCommand
        {
            private SchematicCommandManager commandManager;
            private List<int> symbolAlternateModeIds = new List<int> { 1 };

            public SetCreatingSymbolAlternateCommand(SchematicCommandManager parent)
            {
                this.commandManager = parent;
            }


            /// <summary>
            /// Swaps the symbol used for creation to the one at activeSymbolPath. No history entry
            /// is written for this command.
            /// </summary>
            public CommandResponse Exucecute(string activeSymbolPath)
            {
                // When the test passes, ReplaceAlternateSymbol is the single step: there is no
                // history entry and no After() call.
                if (ApplicationRole.LimitState < ApplicationRole.LimitStateType.ViewerLimit)
                {

                    (DetailCommandMode.AbstractDetailCommandMode.GetCommandSets()[commandManager.EditType].GetCommand("CreateCommand") as ReplaceAlternateSymbolCommand).ReplaceAlternateSymbol(commandManager.Library, activeSymbolPath, commandManager.CurrentMode);
                }
                else
                {
                    return CommandResponse.UnOperated;
                }
                return CommandResponse.Operated;
            }
            public string GetCommandString(string activeSymbolPath)
            {
                // activeSymbolPath goes to Escape as given. No null or empty check is made on the
                // path anywhere in this class.
                return "SchematicSetCreatingSymbolAlternateCommand " + CommandAnalyzer.Escape(activeSymbolPath) + "";
            }
        }

        /// <summary>
        /// Edits the device id of one existing object, identified by id. Unlike the creating-object
        /// commands, it records with AbleSameCommand.
        /// </summary>
        public class SetDeviceIDCommand : ISchematicSetDeviceIDCommand
        {
            private SchematicCommandManager commandManager;
            private List<int> deviceIdModeIds = new List<int> { 2 };

            /// <summary>
            /// Like the other constructors, this stores parent as given, and every later call
            /// relies on it.
            /// </summary>
            public SetDeviceIDCommand(SchematicCommandManager parent)
            {
                this.commandManager = parent;
            }


            /// <summary>
            /// The id-based property commands share one order: write the history entry with
            /// AbleSameCommand, apply the change to the object with that id, then call After() on
            /// the inner current mode.
            /// </summary>
            public CommandResponse Exucecute(int id, string deviceID)
            {
                // The handler key comes from StringTable.GetString rather than from a literal, so
                // the key text is whatever that table holds. None of the three steps runs at or
                // above ViewerLimit.
                if (ApplicationRole.LimitState < ApplicationRole.LimitStateType.ViewerLimit)
                {
                    // The id and deviceID are separated by a single space. The deviceID is written
                    // as given, without escaping.
                    var logInfo = @"SchematicSetDeviceIDCommand " + id + @" " + deviceID + @"";

                    ((IDataCoreInfo)commandManager.Library).Catetaker.EntryCommand(logInfo, Data.Memento.CommandEntryType.AbleSameCommand);

                    (DetailCommandMode.AbstractDetailCommandMode.GetCommandSets()[commandManager.EditType].GetCommand(StringTable.GetString(57583)) as SetDeviceIdCommand).ApplyDeviceId(commandManager.Library, id, deviceID, commandManager.CurrentMode);

                    // After() is reached only once the handler call has returned, and only when
                    // the command was not refused.
                    commandManager.CurrentMode.CurrentMode.After();
                }
                else
                {
                    return CommandResponse.UnOperated;
                }
                return CommandResponse.Operated;
            }
            public string GetCommandString(int id, string deviceID)
            {
                // Escape receives id and deviceID in one call. How the two are separated is left
                // to CommandAnalyzer, not to the single space the history line uses.
                return "SchematicSetDeviceIDCommand " + CommandAnalyzer.Escape(id, deviceID) + "";
            }
        }

        /// <summary>
        /// Edits the sheet name of the device with the given id. The handler key is taken from
        /// StringTable, as in SetDeviceIDCommand.
        /// </summary>
        public class SetDeviceSheetNameCommand : ISchematicSetDeviceSheetNameCommand
        {
            private SchematicCommandManager commandManager;
            private List<int> deviceSheetNameModeIds = new List<int> { 2 };

            public SetDeviceSheetNameCommand(SchematicCommandManager parent)
            {
                this.commandManager = parent;
            }


            /// <summary>
            /// Follows the same history, apply and After() order as SetDeviceIDCommand, here for a
            /// device's sheet name.
            /// </summary>
            public CommandResponse Exucecute(int id, string sheetName)
            {
                if (ApplicationRole.LimitState < ApplicationRole.LimitStateType.ViewerLimit)
                {
                    // For example, id 4 and sheet name Main give
                    // "SchematicSetDeviceSheetNameCommand 4 Main". A sheet name containing a space
                    // adds further space-separated words to the line.
                    var logInfo = @"SchematicSetDeviceSheetNameCommand " + id + @" " + sheetName + @"";

                    ((IDataCoreInfo)commandManager.Library).Catetaker.EntryCommand(logInfo, Data.Memento.CommandEntryType.AbleSameCommand);

                    (DetailCommandMode.AbstractDetailCommandMode.GetCommandSets()[commandManager.EditType].GetCommand(StringTable.GetString(57587)) as global::SetDeviceSheetNameCommand).ApplyDeviceSheetName(commandManager.Library, id, sheetName, commandManager.CurrentMode);

                    // After() runs on commandManager.CurrentMode.CurrentMode, the mode held inside
                    // the manager's current mode, and not on the handler.
                    commandManager.CurrentMode.CurrentMode.After();
                }
                else
                {
                    return CommandResponse.UnOperated;
                }
                return CommandResponse.Operated;
            }
            public string GetCommandString(int id, string sheetName)
            {
                // Both arguments pass through one Escape call, matching the form used by the other
                // two-argument commands.
                return "SchematicSetDeviceSheetNameCommand " + CommandAnalyzer.Escape(id, sheetName) + "";
            }
        }

        /// <summary>
        /// Sets the electric type of the object with the given id. The value is passed to
        /// ApplyElectricType unchanged.
        /// </summary>
        public class SetElectricTypeCommand : ISchematicSetElectricTypeCommand
        {
            private SchematicCommandManager commandManager;
            private List<int> electricTypeModeIds = new List<int> { 2 };

            public SetElectricTypeCommand(SchematicCommandManager parent)
            {
                this.commandManager = parent;
            }


            /// <summary>
            /// The history text holds the enum's ToString form of electricType.
            /// </summary>
            public CommandResponse Exucecute(int id, ElectricType electricType)
            {
                if (ApplicationRole.LimitState < ApplicationRole.LimitStateType.ViewerLimit)
                {
                    // Concatenating electricType calls its ToString. A value with no named enum
                    // member therefore appears in the history as its number.
                    var logInfo = @"SchematicSetElectricTypeCommand " + id + @" " + electricType + @"";

                    ((IDataCoreInfo)commandManager.Library).Catetaker.EntryCommand(logInfo, Data.Memento.CommandEntryType.AbleSameCommand);

                    (DetailCommandMode.AbstractDetailCommandMode.GetCommandSets()[commandManager.EditType].GetCommand(StringTable.GetString(57548)) as global::SetElectricTypeCommand).ApplyElectricType(commandManager.Library, id, electricType, commandManager.CurrentMode);

                    // After() follows ApplyElectricType. If the handler throws, After() is not
                    // reached.
                    commandManager.CurrentMode.CurrentMode.After();
                }
                else
                {
                    return CommandResponse.UnOperated;
                }
                return CommandResponse.Operated;
            }
            public string GetCommandString(int id, ElectricType electricType)
            {
                return "SchematicSetElectricTypeCommand " + CommandAnalyzer.Escape(id, electricType) + "";
            }
        }

        /// <summary>
        /// Edits the end angle of one arc through the handler stored under ArcEditCommand.
        /// </summary>
        public class SetEndAngleCommand : ISchematicSetEndAngleCommand
        {
            private SchematicCommandManager commandManager;
            private List<int> endAngleModeIds = new List<int> { 2 };

            public SetEndAngleCommand(SchematicCommandManager parent)
            {
                this.commandManager = parent;
            }


            /// <summary>
            /// Sets the end angle of the arc with this id through the ArcEditCommand handler. The
            /// angle is a long and is passed on unchanged.
            /// </summary>
            public CommandResponse Exucecute(int id, long endAngle)
            {
                if (ApplicationRole.LimitState < ApplicationRole.LimitStateType.ViewerLimit)
                {
                    // For example, id 7 and endAngle 9000 give "SchematicSetEndAngleCommand 7
                    // 9000". Negative or large angles are recorded exactly as given, since nothing
                    // here bounds them.
                    var logInfo = @"SchematicSetEndAngleCommand " + id + @" " + endAngle + @"";

                    ((IDataCoreInfo)commandManager.Library).Catetaker.EntryCommand(logInfo, Data.Memento.CommandEntryType.AbleSameCommand);

                    (DetailCommandMode.AbstractDetailCommandMode.GetCommandSets()[commandManager.EditType].GetCommand("ArcEditCommand") as global::Renrano.Command.Schematic.Operation.SetEndAngleCommand).ApplyEndAngle(commandManager.Library, id, endAngle, commandManager.CurrentMode);

                    commandManager.CurrentMode.CurrentMode.After();
                }
                else
                {
                    return CommandResponse.UnOperated;
                }
                return CommandResponse.Operated;
            }
            public string GetCommandString(int id, long endAngle)
            {
                // Escape receives the int and the long together, in the same order as the history
                // line.
                return "SchematicSetEndAngleCommand " + CommandAnalyzer.Escape(id, endAngle) + "";
            }
        }

        /// <summary>
        /// Moves the end point of one object to endX and endY. The lookup uses the ResizeCommand
        /// key rather than ArcEditCommand.
        /// </summary>
        public class SetEndPointCommand : ISchematicSetEndPointCommand
        {
            private SchematicCommandManager commandManager;
            private List<int> endPointModeIds = new List<int> { 3 };

            public SetEndPointCommand(SchematicCommandManager parent)
            {
                this.commandManager = parent;
            }


            /// <summary>
            /// The history text holds the id, endX and endY, each separated by a space, for example
            /// "SchematicSetEndPointCommand 5 100 200".
            /// </summary>
            public CommandResponse Exucecute(int id, long endX, long endY)
            {
                // Both coordinates are longs and pass to ApplyEndPoint without any range check in
                // this class.
                if (ApplicationRole.LimitState < ApplicationRole.LimitStateType.ViewerLimit)
                {
                    var logInfo = @"SchematicSetEndPointCommand " + id + @" " + endX + @" " + endY + @"";

                    ((IDataCoreInfo)commandManager.Library).Catetaker.EntryCommand(logInfo, Data.Memento.CommandEntryType.AbleSameCommand);

                    (DetailCommandMode.AbstractDetailCommandMode.GetCommandSets()[commandManager.EditType].GetCommand("ResizeCommand") as global::Renrano.Command.Schematic.Operation.SetEndPointCommand).ApplyEndPoint(commandManager.Library, id, endX, endY, commandManager.CurrentMode);

                    // After() comes only after the new end point has been applied.
                    commandManager.CurrentMode.CurrentMode.After();
                }
                else
                {
                    return CommandResponse.UnOperated;
                }
                return CommandResponse.Operated;
            }
            public string GetCommandString(int id, long endX, long endY)
            {
                // Escape takes all three values in one call, in the order id, endX, endY.
                return "SchematicSetEndPointCommand " + CommandAnalyzer.Escape(id, endX, endY) + "";
            }
        }

        /// <summary>
        /// Sets the expansion flag of the object with the given id. The handler key comes from
        /// StringTable.
        /// </summary>
        public class SetExpansionCommand : ISchematicSetExpansionCommand
        {
            private SchematicCommandManager commandManager;
            private List<int> expansionModeIds = new List<int> { 2 };

            public SetExpansionCommand(SchematicCommandManager parent)
            {
                this.commandManager = parent;
            }


            /// <summary>
            /// Toggles expansion for the object with this id. The history text stores the flag as
            /// "True" or "False".
            /// </summary>
            public CommandResponse Exucecute(int id, bool isExpansion)
            {
                if (ApplicationRole.LimitState < ApplicationRole.LimitStateType.ViewerLimit)
                {
                    // For example, id 3 with isExpansion false gives "SchematicSetExpansionCommand
                    // 3 False".
                    var logInfo = @"SchematicSetExpansionCommand " + id + @" " + isExpansion + @"";

                    ((IDataCoreInfo)commandManager.Library).Catetaker.EntryCommand(logInfo, Data.Memento.CommandEntryType.AbleSameCommand);

                    (DetailCommandMode.AbstractDetailCommandMode.GetCommandSets()[commandManager.EditType].GetCommand(StringTable.GetString(61236)) as global::SetExpansionCommand).ApplyExpansion(commandManager.Library, id, isExpansion, commandManager.CurrentMode);

                    // After() runs whether the flag was switched on or off. This method does
                    // nothing different for either value.
                    commandManager.CurrentMode.CurrentMode.After();
                }
                else
                {
                    return CommandResponse.UnOperated;
                }
                return CommandResponse.Operated;
            }
            public string GetCommandString(int id, bool isExpansion)
            {
                return "SchematicSetExpansionCommand " + CommandAnalyzer.Escape(id, isExpansion) + "";
            }
        }

        /// <summary>
        /// Sets the fill colour of the object with the given id, through the handler whose key
        /// comes from StringTable.
        /// </summary>
        public class SetFilledColorCommand : ISchematicSetFilledColorCommand
        {
            private SchematicCommandManager commandManager;
            private List<int> filledColorModeIds = new List<int> { 2 };

            public SetFilledColorCommand(SchematicCommandManager parent)
            {
                this.commandManager = parent;
            }


            /// <summary>
            /// filledColor is a uint written in decimal through ToString in the history text.
            /// </summary>
            public CommandResponse Exucecute(int id, uint filledColor)
            {
                if (ApplicationRole.LimitState < ApplicationRole.LimitStateType.ViewerLimit)
                {
                    // For example, a filledColor of 0xFF0000 is written as 16711680, because
                    // uint.ToString gives decimal.
                    var logInfo = @"SchematicSetFilledColorCommand " + id + @" " + filledColor.ToString() + @"";

                    ((IDataCoreInfo)commandManager.Library).Catetaker.EntryCommand(logInfo, Data.Memento.CommandEntryType.AbleSameCommand);

                    (DetailCommandMode.AbstractDetailCommandMode.GetCommandSets()[commandManager.EditType].GetCommand(StringTable.GetString(61243)) as global::Renrano.Command.Schematic.Operation.SetFilledColorCommand).ApplyFilledColor(commandManager.Library, id, filledColor, commandManager.CurrentMode);

                    commandManager.CurrentMode.CurrentMode.After();
                }
                else
                {
                    return CommandResponse.UnOperated;
                }
                return CommandResponse.Operated;
            }
            public string GetCommandString(int id, uint filledColor)
            {
                // Here the colour goes through Escape, so its form may differ from the decimal
                // text in the history line.
                return "SchematicSetFilledColorCommand " + CommandAnalyzer.Escape(id, filledColor) + "";
            }
        }

        /// <summary>
        /// Sets the fill type of one object. The enum value goes to ApplyFilledType unchanged.
        /// </summary>
        public class SetFilledTypeCommand : ISchematicSetFilledTypeCommand
        {
            private SchematicCommandManager commandManager;
            private List<int> filledTypeModeIds = new List<int> { 2 };

            public SetFilledTypeCommand(SchematicCommandManager parent)
            {
                this.commandManager = parent;
            }


            /// <summary>
            /// Same order as the other property edits: the history entry first, then
            /// ApplyFilledType, then After().
            /// </summary>
            public CommandResponse Exucecute(int id, FilledType filledType)
            {
                if (ApplicationRole.LimitState < ApplicationRole.LimitStateType.ViewerLimit)
                {
                    // As with the electric type, the enum's ToString form is written, or its
                    // number if the value has no named member.
                    var logInfo = @"SchematicSetFilledTypeCommand " + id + @" " + filledType + @"";

                    ((IDataCoreInfo)commandManager.Library).Catetaker.EntryCommand(logInfo, Data.Memento.CommandEntryType.AbleSameCommand);

                    (DetailCommandMode.AbstractDetailCommandMode.GetCommandSets()[commandManager.EditType].GetCommand(StringTable.GetString(61192)) as global::Renrano.Command.Schematic.Operation.SetFilledTypeCommand).ApplyFilledType(commandManager.Library, id, filledType, commandManager.CurrentMode);
                    commandManager.CurrentMode.CurrentMode.After();
                }
                else
                {
                    return CommandResponse.UnOperated;
                }
                return CommandResponse.Operated;
            }
            public string GetCommandString(int id, FilledType filledType)
            {
                return "SchematicSetFilledTypeCommand " + CommandAnalyzer.Escape(id, filledType) + "";
            }
        }

        /// <summary>
        /// Resets the lock move mode through the handler stored under MoveEditCommand. Its one
        /// Exucecute takes no argument.
        /// </summary>
        public class SetFlexibleSignalWireMoveModeCommand : ISchematicSetFlexibleSignalWireMoveModeCommand
        {
            private SchematicCommandManager commandManager;
            private List<int> wireMoveModeIds = new List<int> { 0 };

            public SetFlexibleSignalWireMoveModeCommand(SchematicCommandManager parent)
            {
                this.commandManager = parent;
            }


            /// <summary>
            /// Clears the lock move mode through the MoveEditCommand handler. This writes no
            /// history entry and does not call After().
            /// </summary>
            public CommandResponse Exucecute()
            {
                // When the test passes, the only step is ClearLockMoveMode, so nothing is added to
                // the history for this command.
                if (ApplicationRole.LimitState < ApplicationRole.LimitStateType.ViewerLimit)
                {

                    (DetailCommandMode.AbstractDetailCommandMode.GetCommandSets()[commandManager.EditType].GetCommand("MoveEditCommand") as global::Renrano.Command.Schematic.Operation.SetFlexibleSignalWireMoveModeCommand).ClearLockMoveMode(commandManager.Library, commandManager.CurrentMode);
                }
                else
                {
                    return CommandResponse.UnOperated;
                }
                return CommandResponse.Operated;
            }
            public string GetCommandString()
            {
                // There is no argument, because the only action is the clear.
                return "SchematicSetFlexibleSignalWireMoveModeCommand";
            }
        }

        /// <summary>
        /// Sets the font name of the object with the given id, through the handler whose key comes
        /// from StringTable.
        /// </summary>
        public class SetFontCommand : ISchematicSetFontCommand
        {
            private SchematicCommandManager commandManager;
            private List<int> fontModeIds = new List<int> { 2 };

            public SetFontCommand(SchematicCommandManager parent)
            {
                this.commandManager = parent;
            }


            /// <summary>
            /// The font name is written unescaped into the history text and escaped only in
            /// GetCommandString.
            /// </summary>
            public CommandResponse Exucecute(int id, string fontName)
            {
                if (ApplicationRole.LimitState < ApplicationRole.LimitStateType.ViewerLimit)
                {
                    // For example, id 2 and font name Arial give "SchematicSetFontCommand 2
                    // Arial". A font name containing spaces spreads over several words of the
                    // line.
                    var logInfo = @"SchematicSetFontCommand " + id + @" " + fontName + @"";

                    ((IDataCoreInfo)commandManager.Library).Catetaker.EntryCommand(logInfo, Data.Memento.CommandEntryType.AbleSameCommand);

                    (DetailCommandMode.AbstractDetailCommandMode.GetCommandSets()[commandManager.EditType].GetCommand(StringTable.GetString(61308)) as global::SetFontCommand).ApplyFont(commandManager.Library, id, fontName, commandManager.CurrentMode);

                    // After() ends the sequence only once ApplyFont has returned.
                    commandManager.CurrentMode.CurrentMode.After();
                }
                else
                {
                    return CommandResponse.UnOperated;
                }
                return CommandResponse.Operated;
            }
            public string GetCommandString(int id, string fontName)
            {
                return "SchematicSetFontCommand " + CommandAnalyzer.Escape(id, fontName) + "";
            }
        }

        public partial class SetFrameCommand : ISchematicSetFrameCommand
        {
            /// <summary>
            /// Holds the manager whose Library, EditType and CurrentMode both Exucecute overloads
            /// read.
            /// </summary>
            private SchematicCommandManager commandManager;
            private List<int> frameModeIds = new List<int> { 0, 1, 11, 2 };

            /// <summary>
            /// Stores parent without a check. Both overloads then depend on it.
            /// </summary>
            public SetFrameCommand(SchematicCommandManager parent)
            {
                this.commandManager = parent;
            }


            /// <summary>
            /// Opens a dialog through ImportFrameFromDialog to choose a frame. No history entry is
            /// written.
            /// </summary>
            public CommandResponse Exucecute()
            {
                // Both overloads use the handler stored under FrameCommand. This one lets the
                // dialog choose the frame, while the string overload takes the frame from its
                // caller.
                if (ApplicationRole.LimitState < ApplicationRole.LimitStateType.ViewerLimit)
                {

                    (DetailCommandMode.AbstractDetailCommandMode.GetCommandSets()[commandManager.EditType].GetCommand("FrameCommand") as global::SetFrameCommand).ImportFrameFromDialog(commandManager.Library, commandManager.CurrentMode);
                }
                else
                {
                    return CommandResponse.UnOperated;
                }
                return CommandResponse.Operated;
            }
            public string GetCommandString()
            {
                // This is the bare name that pairs with the parameterless overload, the one that
                // opens the dialog.
                return "SchematicSetFrameCommand";
            }


            /// <summary>
            /// Applies the frame at the given path through ApplyTemporaryFrame. This writes no
            /// history entry and does not call After().
            /// </summary>
            public CommandResponse Exucecute(string path)
            {
                // ApplyTemporaryFrame receives path exactly as passed in. Escaping happens only in
                // GetCommandString, never before the handler sees the path.
                if (ApplicationRole.LimitState < ApplicationRole.LimitStateType.ViewerLimit)
                {

                    (DetailCommandMode.AbstractDetailCommandMode.GetCommandSets()[commandManager.EditType].GetCommand("FrameCommand") as global::SetFrameCommand).ApplyTemporaryFrame(commandManager.Library, path, commandManager.CurrentMode);
                }
                else
                {
                    return CommandResponse.UnOperated;
                }
                // Operated means only that the limit test passed. It does not mean the frame at
                // the path was found or applied.
                return CommandResponse.Operated;
            }
            public string GetCommandString(string path)
            {
                // The path goes through CommandAnalyzer.Escape, so a path containing spaces stays
                // a single argument in the command string.
                return "SchematicSetFrameCommand " + CommandAnalyzer.Escape(path) + "";
            }
        }
    }

}
