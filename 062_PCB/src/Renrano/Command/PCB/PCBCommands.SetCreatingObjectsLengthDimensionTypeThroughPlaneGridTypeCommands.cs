/*
 * Applies one property, chosen by the caller, to the objects being created, and builds the
 * matching command text for each property. Each class holds its PCBCommandManager and gates work
 * on ApplicationRole.LimitState. When the state allows it, the class fetches a detail edit command
 * from the settings for the manager's current EditType on first use, caches it in a field, and
 * applies the value to the manager's Library in its CurrentMode. Most setters then pass a message
 * built from the value to the library's Catetaker with CommandEntryType.Next. GetCommandString
 * puts an escaped argument between two table strings.
 */
using Renrano.Command.PCB;
using Renrano.Command.PCB.DetailCommandMode;
using Renrano.Data.Memento;
using Renrano.Data.PCB;
using Renrano.Interface.Command;
using Renrano.Type;
using Renrano.Utility.Command;
using Renrano.Utility.Const;
using Renrano.Utility.Type;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using System.Windows;

namespace Renrano.Command.PCB
{
    /// <summary>
    ///
    /// コマンド定義
    ///
    /// </summary>
    public partial class PCBCommands : IPCBCommands, IPCBCommandsExpansion
    {
        public partial class SetCreatingObjectsLengthDimensionTypeCommand : IPCBSetCreatingObjectsLengthDimensionTypeCommand
        {
            /// <summary>
            /// Only the None, CommunityLimit and ViewerLimit states reach the apply branch; any
            /// other state returns UnOperated before the library or the cached command is touched.
            /// The apply call runs first and the Catetaker entry follows it, so the message is
            /// recorded only after the value has been applied.
            /// </summary>
            public CommandResponse Exucecute(LengthDimensionType lengthDimensionType)
            {
                // LimitState is read on every call rather than cached, so a change in role takes
                // effect on the next call.
                switch (ApplicationRole.LimitState)
                {
                    case ApplicationRole.LimitStateType.None:
                    case ApplicationRole.LimitStateType.CommunityLimit:
                    case ApplicationRole.LimitStateType.ViewerLimit:
                        {
                            // The edit command is looked up only on the first allowed call and
                            // then reused, so later calls keep the instance that matched the
                            // EditType at that first call, even if the manager's EditType has
                            // changed since.
                            if (lengthDimensionCommand == null)
                            {
                                // GetEditTypeSettings is indexed by the manager's current
                                // EditType. GetEditCommandOf is given a table string as the key,
                                // and the result is downcast with "as" to the concrete command
                                // type this setter drives.
                                lengthDimensionCommand = AbstractDetailCommandMode.GetEditTypeSettings()[commandManager.EditType].GetEditCommandOf(StringTable.GetString(28565)) as SetLengthDimensionTypeCommand3;
                            }
                            // The library, the chosen value and the current mode are passed
                            // together, so the edit command decides which objects the value
                            // reaches based on that mode.
                            lengthDimensionCommand.ApplyLengthDimensionType(commandManager.Library, lengthDimensionType, commandManager.CurrentMode);

                            // An enum value turns into its member name when concatenated, so the
                            // message is prefix + name + suffix. A value not defined in the enum
                            // appears as its number.
                            string message = StringTable.GetString(28671) + lengthDimensionType + StringTable.GetString(28632);
                            (commandManager.Library as IPCBDataCoreInfo).Catetaker.EntryCommand(message, CommandEntryType.Next);

                            break;
                        }
                    // Any limit state not listed above lands here and reports UnOperated, so the
                    // caller can tell that nothing was changed.
                    default:
                        return CommandResponse.UnOperated;
                }

                // Operated is returned as soon as the apply call returns. It does not report what
                // the edit command actually changed.
                return CommandResponse.Operated;
            }

            /// <summary>
            /// Builds the textual form of this command. The argument passes through
            /// CommandAnalyzer.Escape here, whereas the Catetaker message above uses the raw value.
            /// </summary>
            public string GetCommandString(LengthDimensionType lengthDimensionType)
            {
                // The result is prefix table string + escaped value + suffix table string, with no
                // separators added beyond what the table strings contain.
                return StringTable.GetString(28614) + CommandAnalyzer.Escape(lengthDimensionType) + StringTable.GetString(28463);
            }
        }

        /// <summary>
        /// Sets the line broken type for objects being created, following the same gate, cache,
        /// apply and record sequence as the other setters.
        /// </summary>
        public class SetCreatingObjectsLineBrokenTypeCommand : IPCBSetCreatingObjectsLineBrokenTypeCommand
        {
            /// <summary>
            /// Manager supplied by the constructor. It provides EditType for the lookup, and
            /// Library and CurrentMode for every apply call.
            /// </summary>
            private PCBCommandManager commandManager;

            private List<int> defaultIndexes;

            /// <summary>
            /// Cached edit command. It stays null until the first allowed Exucecute call fills it.
            /// </summary>
            private SetLineBrokenTypeCommand lineBrokenCommand;

            /// <summary>
            /// Stores the owning manager. The edit command is not fetched here but on the first
            /// allowed call, because EditType is read only at that point.
            /// </summary>
            public SetCreatingObjectsLineBrokenTypeCommand(PCBCommandManager parent)
            {
                this.commandManager = parent;

                defaultIndexes = new List<int>() { 1 };
            }

            /// <summary>
            /// Applies lineBrokenType through the cached SetLineBrokenTypeCommand, then records a
            /// message with Catetaker using CommandEntryType.Next. Blocked limit states return
            /// UnOperated.
            /// </summary>
            public CommandResponse Exucecute(LineBrokenType lineBrokenType)
            {
                switch (ApplicationRole.LimitState)
                {
                    case ApplicationRole.LimitStateType.None:
                    case ApplicationRole.LimitStateType.CommunityLimit:
                    case ApplicationRole.LimitStateType.ViewerLimit:
                        {
                            if (lineBrokenCommand == null)
                            {
                                // The "as" cast takes the edit command registered under this table
                                // key for the current EditType and keeps it for later calls.
                                lineBrokenCommand = AbstractDetailCommandMode.GetEditTypeSettings()[commandManager.EditType].GetEditCommandOf(StringTable.GetString(28461)) as SetLineBrokenTypeCommand;
                            }
                            // The value is applied before the message is built, so the Catetaker
                            // entry follows a completed apply.
                            lineBrokenCommand.ApplyLineBrokenType(commandManager.Library, lineBrokenType, commandManager.CurrentMode);

                            // Concatenating the enum puts its member name between the two table
                            // strings in the message.
                            string message = StringTable.GetString(28428) + lineBrokenType + StringTable.GetString(28522);
                            (commandManager.Library as IPCBDataCoreInfo).Catetaker.EntryCommand(message, CommandEntryType.Next);

                            break;
                        }
                    default:
                        return CommandResponse.UnOperated;
                }

                return CommandResponse.Operated;
            }

            /// <summary>
            /// The argument is escaped by CommandAnalyzer before it is placed between the prefix
            /// and suffix strings.
            /// </summary>
            public string GetCommandString(LineBrokenType lineBrokenType)
            {
                return StringTable.GetString(28520) + CommandAnalyzer.Escape(lineBrokenType) + StringTable.GetString(28342);
            }
        }

        /// <summary>
        /// Sets the line cap type for objects being created. Unlike the line broken setter, it
        /// makes no Catetaker entry after applying the value.
        /// </summary>
        public class SetCreatingObjectsLineCapTypeCommand : IPCBSetCreatingObjectsLineCapTypeCommand
        {
            private PCBCommandManager commandManager;

            private List<int> defaultIndexes;

            /// <summary>
            /// Cached SetLineCapTypeCommand, filled on the first allowed call and reused
            /// afterwards.
            /// </summary>
            private SetLineCapTypeCommand lineCapCommand;

            public SetCreatingObjectsLineCapTypeCommand(PCBCommandManager parent)
            {
                this.commandManager = parent;

                defaultIndexes = new List<int>() { 1 };
            }

            /// <summary>
            /// In an allowed limit state this only fetches the command if needed and applies
            /// lineCapType, then returns Operated. Other states return UnOperated.
            /// </summary>
            public CommandResponse Exucecute(LineCapType lineCapType)
            {
                switch (ApplicationRole.LimitState)
                {
                    case ApplicationRole.LimitStateType.None:
                    case ApplicationRole.LimitStateType.CommunityLimit:
                    case ApplicationRole.LimitStateType.ViewerLimit:
                        {
                            if (lineCapCommand == null)
                            {
                                // Looked up by its own table key under the current EditType and
                                // downcast to SetLineCapTypeCommand.
                                lineCapCommand = AbstractDetailCommandMode.GetEditTypeSettings()[commandManager.EditType].GetEditCommandOf(StringTable.GetString(28340)) as SetLineCapTypeCommand;
                            }
                            // This apply call is the whole effect of an allowed call; no message
                            // is built and nothing is passed to Catetaker.
                            lineCapCommand.ApplyLineCapType(commandManager.Library, lineCapType, commandManager.CurrentMode);

                            break;
                        }
                    default:
                        return CommandResponse.UnOperated;
                }

                return CommandResponse.Operated;
            }

            /// <summary>
            /// Escaped cap type between two table strings.
            /// </summary>
            public string GetCommandString(LineCapType lineCapType)
            {
                return StringTable.GetString(28310) + CommandAnalyzer.Escape(lineCapType) + StringTable.GetString(28407);
            }
        }

        /// <summary>
        /// Sets line thickness for objects being created in two ways. The long overload applies a
        /// given value and records it, while the parameterless overload asks the edit command to
        /// prompt for a thickness.
        /// </summary>
        public class SetCreatingObjectsLineThicknessCommand : IPCBSetCreatingObjectsLineThicknessCommand
        {
            private PCBCommandManager commandManager;

            private List<int> defaultIndexes;

            /// <summary>
            /// Shared by both Exucecute overloads. Whichever overload runs first decides which
            /// table key is used for the lookup, since the two overloads pass different keys and
            /// the other overload then finds the field already set.
            /// </summary>
            private SetLineThicknessCommand2 lineThicknessCommand;

            public SetCreatingObjectsLineThicknessCommand(PCBCommandManager parent)
            {
                this.commandManager = parent;

                defaultIndexes = new List<int>() { 1, 0 };
            }

            /// <summary>
            /// Applies an explicit thickness value, then records the value in a message through
            /// Catetaker with CommandEntryType.Next.
            /// </summary>
            public CommandResponse Exucecute(long thickness)
            {
                switch (ApplicationRole.LimitState)
                {
                    case ApplicationRole.LimitStateType.None:
                    case ApplicationRole.LimitStateType.CommunityLimit:
                    case ApplicationRole.LimitStateType.ViewerLimit:
                        {
                            if (lineThicknessCommand == null)
                            {
                                // This lookup runs only if neither overload has filled the field
                                // yet.
                                lineThicknessCommand = AbstractDetailCommandMode.GetEditTypeSettings()[commandManager.EditType].GetEditCommandOf(StringTable.GetString(28405)) as SetLineThicknessCommand2;
                            }
                            // The thickness is passed as a long unchanged; no range or sign check
                            // happens before it reaches the edit command.
                            lineThicknessCommand.ApplyLineThickness(commandManager.Library, thickness, commandManager.CurrentMode);

                            // long.ToString() gives plain digits, so a thickness of 1500 makes the
                            // message prefix + "1500" + suffix, and a negative value keeps its
                            // minus sign.
                            string message = StringTable.GetString(28373) + thickness.ToString() + StringTable.GetString(28212);
                            (commandManager.Library as IPCBDataCoreInfo).Catetaker.EntryCommand(message, CommandEntryType.Next);

                            break;
                        }
                    default:
                        return CommandResponse.UnOperated;
                }

                return CommandResponse.Operated;
            }

            /// <summary>
            /// Command text for the explicit-value form. The thickness is escaped before being
            /// placed between the two table strings.
            /// </summary>
            public string GetCommandString(long thickness)
            {
                return StringTable.GetString(28210) + CommandAnalyzer.Escape(thickness) + StringTable.GetString(28177);
            }

            /// <summary>
            /// Prompt form. Instead of taking a value, it calls PromptLineThickness on the cached
            /// command, and it makes no Catetaker entry here.
            /// </summary>
            public CommandResponse Exucecute()
            {
                switch (ApplicationRole.LimitState)
                {
                    case ApplicationRole.LimitStateType.None:
                    case ApplicationRole.LimitStateType.CommunityLimit:
                    case ApplicationRole.LimitStateType.ViewerLimit:
                        {
                            if (lineThicknessCommand == null)
                            {
                                // This key differs from the one in the value overload. It is used
                                // only if this overload is the first to fill the shared field.
                                lineThicknessCommand = AbstractDetailCommandMode.GetEditTypeSettings()[commandManager.EditType].GetEditCommandOf(StringTable.GetString(28191)) as SetLineThicknessCommand2;
                            }
                            // The edit command receives only the library and the current mode, and
                            // any thickness choice is left to it.
                            lineThicknessCommand.PromptLineThickness(commandManager.Library, commandManager.CurrentMode);

                            break;
                        }
                    default:
                        return CommandResponse.UnOperated;
                }

                // Operated means the prompt was started in an allowed state, not that a thickness
                // was chosen.
                return CommandResponse.Operated;
            }

            /// <summary>
            /// Command text for the prompt form, taking no argument, so it is a single table
            /// string.
            /// </summary>
            public string GetCommandString()
            {
                // Unlike the other GetCommandString methods, nothing is concatenated or escaped
                // here.
                return StringTable.GetString(28287);
            }
        }

        /// <summary>
        /// Sets the line type for objects being created, applies it through SetLineTypeCommand2 and
        /// records the change with Catetaker.
        /// </summary>
        public class SetCreatingObjectsLineTypeCommand : IPCBSetCreatingObjectsLineTypeCommand
        {
            private PCBCommandManager commandManager;

            private List<int> defaultIndexes;

            /// <summary>
            /// Cached SetLineTypeCommand2, filled on first allowed use.
            /// </summary>
            private SetLineTypeCommand2 lineTypeCommand;

            public SetCreatingObjectsLineTypeCommand(PCBCommandManager parent)
            {
                this.commandManager = parent;

                defaultIndexes = new List<int>() { 1 };
            }

            /// <summary>
            /// Same gate as the other setters. In the None, CommunityLimit and ViewerLimit states
            /// it applies lineType and then records a Next entry.
            /// </summary>
            public CommandResponse Exucecute(LineType lineType)
            {
                switch (ApplicationRole.LimitState)
                {
                    case ApplicationRole.LimitStateType.None:
                    case ApplicationRole.LimitStateType.CommunityLimit:
                    case ApplicationRole.LimitStateType.ViewerLimit:
                        {
                            if (lineTypeCommand == null)
                            {
                                // Fetched with this class's own table key for the current
                                // EditType.
                                lineTypeCommand = AbstractDetailCommandMode.GetEditTypeSettings()[commandManager.EditType].GetEditCommandOf(StringTable.GetString(28253)) as SetLineTypeCommand2;
                            }
                            lineTypeCommand.ApplyLineType(commandManager.Library, lineType, commandManager.CurrentMode);

                            // The line type's enum member name forms the middle of the recorded
                            // message.
                            string message = StringTable.GetString(27058) + lineType + StringTable.GetString(27030);
                            (commandManager.Library as IPCBDataCoreInfo).Catetaker.EntryCommand(message, CommandEntryType.Next);

                            break;
                        }
                    default:
                        return CommandResponse.UnOperated;
                }

                return CommandResponse.Operated;
            }

            /// <summary>
            /// Escaped line type wrapped by the two table strings.
            /// </summary>
            public string GetCommandString(LineType lineType)
            {
                return StringTable.GetString(27028) + CommandAnalyzer.Escape(lineType) + StringTable.GetString(27016);
            }
        }

        /// <summary>
        /// Sets the lower tolerance, given as a string, for objects being created. Like the line
        /// cap setter, it applies the value without a Catetaker entry.
        /// </summary>
        public class SetCreatingObjectsLowerToleranceCommand : IPCBSetCreatingObjectsLowerToleranceCommand
        {
            private PCBCommandManager commandManager;

            private List<int> defaultIndexes;

            /// <summary>
            /// The global:: qualifier makes this field resolve to the top-level
            /// SetLowerToleranceCommand type, so a type of the same name inside the Renrano
            /// namespaces cannot take its place.
            /// </summary>
            private global::SetLowerToleranceCommand lowerToleranceCommand;

            public SetCreatingObjectsLowerToleranceCommand(PCBCommandManager parent)
            {
                this.commandManager = parent;

                defaultIndexes = new List<int>() { 1 };
            }

            /// <summary>
            /// lower_tolerance is passed on as the raw string with no parsing or null check here,
            /// so its format is left to ApplyLowerTolerance.
            /// </summary>
            public CommandResponse Exucecute(string lower_tolerance)
            {
                switch (ApplicationRole.LimitState)
                {
                    case ApplicationRole.LimitStateType.None:
                    case ApplicationRole.LimitStateType.CommunityLimit:
                    case ApplicationRole.LimitStateType.ViewerLimit:
                        {
                            if (lowerToleranceCommand == null)
                            {
                                // Downcast uses the same global:: qualified type as the field.
                                lowerToleranceCommand = AbstractDetailCommandMode.GetEditTypeSettings()[commandManager.EditType].GetEditCommandOf(StringTable.GetString(27126)) as global::SetLowerToleranceCommand;
                            }
                            // An allowed call ends with this apply, and no message is recorded.
                            lowerToleranceCommand.ApplyLowerTolerance(commandManager.Library, lower_tolerance, commandManager.CurrentMode);

                            break;
                        }
                    default:
                        return CommandResponse.UnOperated;
                }

                return CommandResponse.Operated;
            }

            /// <summary>
            /// The tolerance string goes through CommandAnalyzer.Escape before being wrapped, so
            /// characters with special meaning in command text are handled there.
            /// </summary>
            public string GetCommandString(string lower_tolerance)
            {
                return StringTable.GetString(27093) + CommandAnalyzer.Escape(lower_tolerance) + StringTable.GetString(26931);
            }
        }

        /// <summary>
        /// Sets the measure type for objects being created. It applies the value and records
        /// nothing with Catetaker.
        /// </summary>
        public class SetCreatingObjectsMeasureTypeCommand : IPCBSetCreatingObjectsMeasureTypeCommand
        {
            private PCBCommandManager commandManager;

            private List<int> defaultIndexes;

            private SetMeasureTypeCommand measureTypeCommand;

            public SetCreatingObjectsMeasureTypeCommand(PCBCommandManager parent)
            {
                this.commandManager = parent;

                defaultIndexes = new List<int>() { 1 };
            }

            /// <summary>
            /// Blocked limit states return UnOperated. Otherwise it applies measureType and returns
            /// Operated.
            /// </summary>
            public CommandResponse Exucecute(MeasureType measureType)
            {
                switch (ApplicationRole.LimitState)
                {
                    case ApplicationRole.LimitStateType.None:
                    case ApplicationRole.LimitStateType.CommunityLimit:
                    case ApplicationRole.LimitStateType.ViewerLimit:
                        {
                            if (measureTypeCommand == null)
                            {
                                measureTypeCommand = AbstractDetailCommandMode.GetEditTypeSettings()[commandManager.EditType].GetEditCommandOf(StringTable.GetString(26929)) as SetMeasureTypeCommand;
                            }
                            // This apply call is the only effect; there is no message
                            // concatenation in this class.
                            measureTypeCommand.ApplyMeasureType(commandManager.Library, measureType, commandManager.CurrentMode);

                            break;
                        }
                    default:
                        return CommandResponse.UnOperated;
                }

                return CommandResponse.Operated;
            }

            /// <summary>
            /// Escaped measure type between two table strings.
            /// </summary>
            public string GetCommandString(MeasureType measureType)
            {
                return StringTable.GetString(26899) + CommandAnalyzer.Escape(measureType) + StringTable.GetString(26996);
            }
        }

        /// <summary>
        /// Sets outline thickness for objects being created, applying it through
        /// SetOutlineThicknessCommand2 and recording the numeric value.
        /// </summary>
        public class SetCreatingObjectsOutlineThicknessCommand : IPCBSetCreatingObjectsOutlineThicknessCommand
        {
            private PCBCommandManager commandManager;

            private List<int> defaultIndexes;

            private SetOutlineThicknessCommand2 outlineThicknessCommand;

            public SetCreatingObjectsOutlineThicknessCommand(PCBCommandManager parent)
            {
                this.commandManager = parent;

                defaultIndexes = new List<int>() { 1 };
            }

            /// <summary>
            /// Takes the thickness as a long, applies it in the current mode and records a Next
            /// entry. Blocked states leave the library untouched.
            /// </summary>
            public CommandResponse Exucecute(long thickness)
            {
                switch (ApplicationRole.LimitState)
                {
                    case ApplicationRole.LimitStateType.None:
                    case ApplicationRole.LimitStateType.CommunityLimit:
                    case ApplicationRole.LimitStateType.ViewerLimit:
                        {
                            if (outlineThicknessCommand == null)
                            {
                                outlineThicknessCommand = AbstractDetailCommandMode.GetEditTypeSettings()[commandManager.EditType].GetEditCommandOf(StringTable.GetString(26994)) as SetOutlineThicknessCommand2;
                            }
                            // The value goes to ApplyOutlineThickness unchanged; no bounds are
                            // checked here.
                            outlineThicknessCommand.ApplyOutlineThickness(commandManager.Library, thickness, commandManager.CurrentMode);

                            // For an outline thickness of 200 the message is prefix + "200" +
                            // suffix.
                            string message = StringTable.GetString(26975) + thickness.ToString() + StringTable.GetString(26811);
                            (commandManager.Library as IPCBDataCoreInfo).Catetaker.EntryCommand(message, CommandEntryType.Next);

                            break;
                        }
                    default:
                        return CommandResponse.UnOperated;
                }

                return CommandResponse.Operated;
            }

            /// <summary>
            /// Escaped thickness wrapped by the two table strings.
            /// </summary>
            public string GetCommandString(long thickness)
            {
                return StringTable.GetString(26809) + CommandAnalyzer.Escape(thickness) + StringTable.GetString(26757);
            }
        }

        /// <summary>
        /// Sets the pad dimension type for objects being created, through
        /// SetPadDimensionTypeCommand3, then records the chosen type.
        /// </summary>
        public class SetCreatingObjectsPadDimensionTypeCommand : IPCBSetCreatingObjectsPadDimensionTypeCommand
        {
            private PCBCommandManager commandManager;

            private List<int> defaultIndexes;

            private SetPadDimensionTypeCommand3 padDimensionCommand;

            public SetCreatingObjectsPadDimensionTypeCommand(PCBCommandManager parent)
            {
                this.commandManager = parent;

                defaultIndexes = new List<int>() { 1 };
            }

            /// <summary>
            /// Same three allowed limit states as the other setters. The apply call comes first,
            /// then the Catetaker entry.
            /// </summary>
            public CommandResponse Exucecute(PadDimensionType padDimensionType)
            {
                switch (ApplicationRole.LimitState)
                {
                    case ApplicationRole.LimitStateType.None:
                    case ApplicationRole.LimitStateType.CommunityLimit:
                    case ApplicationRole.LimitStateType.ViewerLimit:
                        {
                            if (padDimensionCommand == null)
                            {
                                padDimensionCommand = AbstractDetailCommandMode.GetEditTypeSettings()[commandManager.EditType].GetEditCommandOf(StringTable.GetString(26755)) as SetPadDimensionTypeCommand3;
                            }
                            // The pad dimension type, library and current mode go to the edit
                            // command together.
                            padDimensionCommand.ApplyPadDimensionType(commandManager.Library, padDimensionType, commandManager.CurrentMode);

                            // The enum member name of padDimensionType forms the middle of the
                            // message.
                            string message = StringTable.GetString(26848) + padDimensionType + StringTable.GetString(26828);
                            (commandManager.Library as IPCBDataCoreInfo).Catetaker.EntryCommand(message, CommandEntryType.Next);

                            break;
                        }
                    default:
                        return CommandResponse.UnOperated;
                }

                return CommandResponse.Operated;
            }

            /// <summary>
            /// Escaped pad dimension type between two table strings.
            /// </summary>
            public string GetCommandString(PadDimensionType padDimensionType)
            {
                return StringTable.GetString(26826) + CommandAnalyzer.Escape(padDimensionType) + StringTable.GetString(26646);
            }
        }

        /// <summary>
        /// Sets the pattern diameter for objects being created and records the numeric diameter
        /// with Catetaker.
        /// </summary>
        public class SetCreatingObjectsPatternDiameterCommand : IPCBSetCreatingObjectsPatternDiameterCommand
        {
            private PCBCommandManager commandManager;

            private List<int> defaultIndexes;

            private SetPatternDiameterCommand2 patternDiameterCommand;

            public SetCreatingObjectsPatternDiameterCommand(PCBCommandManager parent)
            {
                this.commandManager = parent;

                defaultIndexes = new List<int>() { 1 };
            }

            /// <summary>
            /// Applies a diameter given as a long. Blocked states return UnOperated without
            /// fetching or using the edit command.
            /// </summary>
            public CommandResponse Exucecute(long diameter)
            {
                switch (ApplicationRole.LimitState)
                {
                    case ApplicationRole.LimitStateType.None:
                    case ApplicationRole.LimitStateType.CommunityLimit:
                    case ApplicationRole.LimitStateType.ViewerLimit:
                        {
                            if (patternDiameterCommand == null)
                            {
                                patternDiameterCommand = AbstractDetailCommandMode.GetEditTypeSettings()[commandManager.EditType].GetEditCommandOf(StringTable.GetString(26644)) as SetPatternDiameterCommand2;
                            }
                            patternDiameterCommand.ApplyPatternDiameter(commandManager.Library, diameter, commandManager.CurrentMode);

                            // A diameter of 800 gives prefix + "800" + suffix as the recorded
                            // message.
                            string message = StringTable.GetString(26738) + diameter.ToString() + StringTable.GetString(26719);
                            (commandManager.Library as IPCBDataCoreInfo).Catetaker.EntryCommand(message, CommandEntryType.Next);

                            break;
                        }
                    default:
                        return CommandResponse.UnOperated;
                }

                return CommandResponse.Operated;
            }

            /// <summary>
            /// Escaped diameter wrapped by two table strings.
            /// </summary>
            public string GetCommandString(long diameter)
            {
                return StringTable.GetString(26717) + CommandAnalyzer.Escape(diameter) + StringTable.GetString(27578);
            }
        }

        /// <summary>
        /// Sets the pattern X offset for objects being created, through SetPatternOffsetXCommand2,
        /// and records the offset.
        /// </summary>
        public class SetCreatingObjectsPatternOffsetXCommand : IPCBSetCreatingObjectsPatternOffsetXCommand
        {
            private PCBCommandManager commandManager;

            private List<int> defaultIndexes;

            private SetPatternOffsetXCommand2 patternOffsetXCommand;

            public SetCreatingObjectsPatternOffsetXCommand(PCBCommandManager parent)
            {
                this.commandManager = parent;

                defaultIndexes = new List<int>() { 1 };
            }

            /// <summary>
            /// The offset is a signed long, so negative offsets pass through to ApplyPatternOffsetX
            /// unchanged.
            /// </summary>
            public CommandResponse Exucecute(long offset)
            {
                switch (ApplicationRole.LimitState)
                {
                    case ApplicationRole.LimitStateType.None:
                    case ApplicationRole.LimitStateType.CommunityLimit:
                    case ApplicationRole.LimitStateType.ViewerLimit:
                        {
                            if (patternOffsetXCommand == null)
                            {
                                patternOffsetXCommand = AbstractDetailCommandMode.GetEditTypeSettings()[commandManager.EditType].GetEditCommandOf(StringTable.GetString(27576)) as SetPatternOffsetXCommand2;
                            }
                            patternOffsetXCommand.ApplyPatternOffsetX(commandManager.Library, offset, commandManager.CurrentMode);

                            // A negative offset keeps its minus sign in the message, for example
                            // -50 gives prefix + "-50" + suffix.
                            string message = StringTable.GetString(27527) + offset.ToString() + StringTable.GetString(27621);
                            (commandManager.Library as IPCBDataCoreInfo).Catetaker.EntryCommand(message, CommandEntryType.Next);

                            break;
                        }
                    default:
                        return CommandResponse.UnOperated;
                }

                return CommandResponse.Operated;
            }

            /// <summary>
            /// Escaped offset between the prefix and suffix table strings.
            /// </summary>
            public string GetCommandString(long offset)
            {
                return StringTable.GetString(27619) + CommandAnalyzer.Escape(offset) + StringTable.GetString(27585);
            }
        }

        /// <summary>
        /// Sets the pattern Y offset for objects being created. Its edit command is a
        /// PatternOffsetYCommand rather than a numbered Set command, and it is driven through
        /// ApplySharedPatternOffsetY.
        /// </summary>
        public class SetCreatingObjectsPatternOffsetYCommand : IPCBSetCreatingObjectsPatternOffsetYCommand
        {
            private PCBCommandManager commandManager;

            private List<int> defaultIndexes;

            /// <summary>
            /// Cached PatternOffsetYCommand, filled on the first allowed call.
            /// </summary>
            private PatternOffsetYCommand patternOffsetYCommand;

            public SetCreatingObjectsPatternOffsetYCommand(PCBCommandManager parent)
            {
                this.commandManager = parent;

                defaultIndexes = new List<int>() { 1 };
            }

            /// <summary>
            /// Applies the Y offset through the shared-apply method, then records a Next entry.
            /// </summary>
            public CommandResponse Exucecute(long offset)
            {
                switch (ApplicationRole.LimitState)
                {
                    case ApplicationRole.LimitStateType.None:
                    case ApplicationRole.LimitStateType.CommunityLimit:
                    case ApplicationRole.LimitStateType.ViewerLimit:
                        {
                            if (patternOffsetYCommand == null)
                            {
                                patternOffsetYCommand = AbstractDetailCommandMode.GetEditTypeSettings()[commandManager.EditType].GetEditCommandOf(StringTable.GetString(27599)) as PatternOffsetYCommand;
                            }
                            // ApplySharedPatternOffsetY receives the same library, value and mode
                            // arguments as the X setter's apply call.
                            patternOffsetYCommand.ApplySharedPatternOffsetY(commandManager.Library, offset, commandManager.CurrentMode);

                            string message = StringTable.GetString(27438) + offset.ToString() + StringTable.GetString(27404);
                            (commandManager.Library as IPCBDataCoreInfo).Catetaker.EntryCommand(message, CommandEntryType.Next);

                            break;
                        }
                    default:
                        return CommandResponse.UnOperated;
                }

                return CommandResponse.Operated;
            }

            /// <summary>
            /// Escaped Y offset between two table strings.
            /// </summary>
            public string GetCommandString(long offset)
            {
                return StringTable.GetString(27402) + CommandAnalyzer.Escape(offset) + StringTable.GetString(27496);
            }
        }

        /// <summary>
        /// Sets the pattern pitch for objects being created, through
        /// PatternPitchCommand.ApplySharedPatternPitch, and records the pitch.
        /// </summary>
        public class SetCreatingObjectsPatternPitchCommand : IPCBSetCreatingObjectsPatternPitchCommand
        {
            private PCBCommandManager commandManager;

            private List<int> defaultIndexes;

            private PatternPitchCommand patternPitchCommand;

            public SetCreatingObjectsPatternPitchCommand(PCBCommandManager parent)
            {
                this.commandManager = parent;

                defaultIndexes = new List<int>() { 1 };
            }

            /// <summary>
            /// The pitch is a long and is applied without bounds checking here. A Next entry
            /// follows the apply.
            /// </summary>
            public CommandResponse Exucecute(long pitch)
            {
                switch (ApplicationRole.LimitState)
                {
                    case ApplicationRole.LimitStateType.None:
                    case ApplicationRole.LimitStateType.CommunityLimit:
                    case ApplicationRole.LimitStateType.ViewerLimit:
                        {
                            if (patternPitchCommand == null)
                            {
                                patternPitchCommand = AbstractDetailCommandMode.GetEditTypeSettings()[commandManager.EditType].GetEditCommandOf(StringTable.GetString(27478)) as PatternPitchCommand;
                            }
                            // Shared-apply call on the cached pitch command with the current mode.
                            patternPitchCommand.ApplySharedPatternPitch(commandManager.Library, pitch, commandManager.CurrentMode);

                            string message = StringTable.GetString(27319) + pitch.ToString() + StringTable.GetString(27287);
                            (commandManager.Library as IPCBDataCoreInfo).Catetaker.EntryCommand(message, CommandEntryType.Next);

                            break;
                        }
                    default:
                        return CommandResponse.UnOperated;
                }

                return CommandResponse.Operated;
            }

            /// <summary>
            /// Escaped pitch wrapped by the two table strings.
            /// </summary>
            public string GetCommandString(long pitch)
            {
                return StringTable.GetString(27285) + CommandAnalyzer.Escape(pitch) + StringTable.GetString(27381);
            }
        }

        /// <summary>
        /// Sets the plane fill type for objects being created, through PlaneFilledTypeCommand, and
        /// records the chosen type.
        /// </summary>
        public class SetCreatingObjectsPlaneFilledTypeCommand : IPCBSetCreatingObjectsPlaneFilledTypeCommand
        {
            private PCBCommandManager commandManager;

            private List<int> defaultIndexes;

            private PlaneFilledTypeCommand planeFilledTypeCommand;

            public SetCreatingObjectsPlaneFilledTypeCommand(PCBCommandManager parent)
            {
                this.commandManager = parent;

                defaultIndexes = new List<int>() { 1 };
            }

            /// <summary>
            /// Same allowed limit states as the other setters. It applies the fill type and then
            /// records a Next entry.
            /// </summary>
            public CommandResponse Exucecute(PlaneFilledType type)
            {
                switch (ApplicationRole.LimitState)
                {
                    case ApplicationRole.LimitStateType.None:
                    case ApplicationRole.LimitStateType.CommunityLimit:
                    case ApplicationRole.LimitStateType.ViewerLimit:
                        {
                            if (planeFilledTypeCommand == null)
                            {
                                planeFilledTypeCommand = AbstractDetailCommandMode.GetEditTypeSettings()[commandManager.EditType].GetEditCommandOf(StringTable.GetString(27379)) as PlaneFilledTypeCommand;
                            }
                            // ApplySharedPlaneFilledType gets the fill type along with the library
                            // and current mode.
                            planeFilledTypeCommand.ApplySharedPlaneFilledType(commandManager.Library, type, commandManager.CurrentMode);

                            // type is an enum, so its member name appears in the message between
                            // the two table strings.
                            string message = StringTable.GetString(27345) + type + StringTable.GetString(27198);
                            (commandManager.Library as IPCBDataCoreInfo).Catetaker.EntryCommand(message, CommandEntryType.Next);

                            break;
                        }
                    default:
                        return CommandResponse.UnOperated;
                }

                return CommandResponse.Operated;
            }

            /// <summary>
            /// Escaped fill type between the prefix and suffix strings.
            /// </summary>
            public string GetCommandString(PlaneFilledType type)
            {
                return StringTable.GetString(27196) + CommandAnalyzer.Escape(type) + StringTable.GetString(27161);
            }
        }

        public partial class SetCreatingObjectsPlaneGridTypeCommand : IPCBSetCreatingObjectsPlaneGridTypeCommand
        {
            /// <summary>
            /// Manager used by this class, supplied by the constructor.
            /// </summary>
            private PCBCommandManager commandManager;

            private List<int> defaultIndexes;

            /// <summary>
            /// Edit command field for the plane grid type. It starts null, as in the other setters.
            /// </summary>
            private PlaneGridTypeCommand planeGridTypeCommand;

            /// <summary>
            /// Keeps the owning manager, so EditType, Library and CurrentMode come from it when
            /// this class's methods run.
            /// </summary>
            public SetCreatingObjectsPlaneGridTypeCommand(PCBCommandManager parent)
            {
                this.commandManager = parent;

                defaultIndexes = new List<int>() { 1 };
            }
        }
    }
}
