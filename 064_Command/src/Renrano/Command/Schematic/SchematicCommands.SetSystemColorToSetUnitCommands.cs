/*
 * Each nested class wraps one schematic edit or settings dialog behind an Exucecute method and a
 * GetCommandString method, and shares the SchematicCommandManager passed to its constructor.
 * Exucecute first returns UnOperated when ApplicationRole.LimitState is at or after ViewerLimit.
 * Otherwise it looks up a command object by key in the set for manager.EditType, casts it, and
 * calls it with manager.Library and manager.CurrentMode. Overloads that record history write a
 * keyword-led line to Library.Catetaker before applying the change, and every one of them except
 * SetUnit's then calls CurrentMode.CurrentMode.After(). GetCommandString builds a comparable line
 * through CommandAnalyzer.Escape without executing or recording anything.
 */
using Renrano.Command.Schematic.DetailCommandMode;
using Renrano.Data.Interface;
using static Renrano.Data.Library;
using Renrano.Data.Memento;
using Renrano.Interface;
using Renrano.Interface.Command;
using Renrano.Resources;
using System;
using System.Collections.Generic;
using Renrano.Utility.Const;
using OpenSettingCommand = Renrano.Command.Schematic.Operation.OpenSettingCommand;

namespace Renrano.Command.Schematic
{
    public partial class SchematicCommands : ISchematicCommands, ISchematicCommandsExpansion
    {
        public partial class SetSymbolHasAttributeCommand : ISchematicSetSymbolHasAttributeCommand
        {
            /// <summary>
            /// Replays the attribute edit on symbol id: the history entry is recorded first, then
            /// the edit is applied, then the current mode's After() runs. Returns UnOperated, with
            /// nothing changed, when the role limit blocks editing.
            /// </summary>
            public Utility.Type.CommandResponse Exucecute(int id, string name, string value, string qid)
            {
                // The check is an ordinal comparison, so LockProject and every limit state ordered
                // after it block the edit. Moving a state's position in LimitStateType changes
                // which roles get through here.
                if (ApplicationRole.LimitState >= ApplicationRole.LimitStateType.ViewerLimit)
                {
                    // Returning here leaves the library, the history and the mode untouched, so
                    // callers can tell a blocked call from a completed one by this value.
                    return Utility.Type.CommandResponse.UnOperated;
                }

                // The history line is the command keyword, then id, name, value and qid joined by
                // the delimiter, then the end marker. The field order must match what the history
                // replays for SetSymbolHasAttribute.
                var commandString = Resources.StringCommand.StringCommandResource.commands["SetSymbolHasAttribute"] + id.ToString() + Resources.StringCommand.StringCommandResource.delimiter + name + Resources.StringCommand.StringCommandResource.delimiter + value + Resources.StringCommand.StringCommandResource.delimiter + qid + Resources.StringCommand.StringCommandResource.commandsEnd;
                // The entry is recorded before the edit is applied, so the history holds the
                // command even if ApplySymbolAttribute throws afterwards.
                manager.Library.Catetaker.EntryCommand(commandString);
                // The command object is looked up by key within the set for the current edit type.
                // If the object registered under that key is not the type named in the cast, the
                // as cast yields null and the next call throws NullReferenceException.
                var detailCommand = AbstractDetailCommandMode.GetCommandSets()[manager.EditType].GetCommand("SetSymbolHasAttribute");
                (detailCommand as SymbolAttributeCommand).ApplySymbolAttribute(manager.Library, id, name, value, qid, manager.CurrentMode);

                // After() runs only once the edit has been applied, so whatever it does sees the
                // changed library.
                manager.CurrentMode.CurrentMode.After();

                // Operated is reached only after both the apply call and After() return. An
                // exception from either propagates instead of producing a response.
                return Utility.Type.CommandResponse.Operated;
            }

            /// <summary>
            /// Builds the same command as Execute for scripting or display, but passes the
            /// arguments through CommandAnalyzer.Escape instead of joining them by hand.
            /// </summary>
            public string GetCommandString(int id, string name, string value, string qid)
            {
                // This string is built from Escape's output, not from the hand-joined line
                // Exucecute records. A change to either format has to be matched in the other for
                // the two to agree.
                return Resources.StringCommand.StringCommandResource.commands["SetSymbolHasAttribute"] + Utility.Command.CommandAnalyzer.Escape(id, name, value, qid) + Resources.StringCommand.StringCommandResource.commandsEnd;
            }
        }

        /// <summary>
        /// Reapplies the system colour to every object through the mode's refresh command. It takes
        /// no arguments, so the history line is just the keyword and the end marker.
        /// </summary>
        public class SetSystemColorToAllObjectsCommand : ISchematicSetSystemColorToAllObjectsCommand
        {
            /// <summary>
            /// This is the parent manager that supplies Library, EditType and CurrentMode to every
            /// call. In this class it is assigned only in the constructor.
            /// </summary>
            SchematicCommandManager manager;
            /// <summary>
            /// A list of state numbers, set once in the constructor.
            /// </summary>
            List<int> requiredStates;

            public SetSystemColorToAllObjectsCommand(SchematicCommandManager parent)
            {
                manager = parent;
                // This class uses { 0 }. Other classes in this file use { 0 }, { 0, 1 }, { 1 }, {
                // 2 }, { 2, 1 } or { 2, 3 }.
                requiredStates = new List<int>() { 0 };

            }

            /// <summary>
            /// The same gate, record, apply, After sequence as the attribute command, with no
            /// per-object id.
            /// </summary>
            public Utility.Type.CommandResponse Exucecute()
            {
                // This is the same ordinal LimitState >= ViewerLimit comparison used by every
                // Exucecute in this file.
                if (ApplicationRole.LimitState >= ApplicationRole.LimitStateType.ViewerLimit)
                {
                    return Utility.Type.CommandResponse.UnOperated;
                }

                // With no arguments the line is just the keyword followed by commandsEnd. It
                // matches GetCommandString exactly, because both concatenate the same two parts.
                var commandString = Resources.StringCommand.StringCommandResource.commands["SetSystemColorToAllObjects"] + Resources.StringCommand.StringCommandResource.commandsEnd;
                // The entry is written before RunRefresh. If the refresh throws, the entry stays
                // in history and After() does not run.
                manager.Library.Catetaker.EntryCommand(commandString);
                // The object is looked up under SetSystemColorToAllObjects and then cast to
                // RefreshCommand. The global:: prefix names the type declared in the global
                // namespace.
                var detailCommand = AbstractDetailCommandMode.GetCommandSets()[manager.EditType].GetCommand("SetSystemColorToAllObjects");
                (detailCommand as global::RefreshCommand).RunRefresh(manager.Library, manager.CurrentMode);


                // After() runs against the library as RunRefresh left it.
                manager.CurrentMode.CurrentMode.After();

                // Returned only after After() completes. Exceptions from RunRefresh or After()
                // propagate rather than becoming UnOperated.
                return Utility.Type.CommandResponse.Operated;
            }

            /// <summary>
            /// Returns the same text that Exucecute records, but executes and records nothing.
            /// </summary>
            public string GetCommandString()
            {
                return Resources.StringCommand.StringCommandResource.commands["SetSystemColorToAllObjects"] + Resources.StringCommand.StringCommandResource.commandsEnd;
            }
        }

        /// <summary>
        /// Sets an object's text without writing history. Its GetCommandString methods still
        /// produce lines under the SetSymbolDesignator keywords, not under SetText.
        /// </summary>
        public class SetTextCommand : ISchematicSetTextCommand
        {
            /// <summary>
            /// The parent manager, read by both Exucecute overloads for Library, EditType and
            /// CurrentMode.
            /// </summary>
            SchematicCommandManager manager;
            List<int> requiredStates;
            public SetTextCommand(SchematicCommandManager parent)
            {
                manager = parent;
                // The list { 2, 1 } is kept as written. SetTitleCommand uses the same list.
                requiredStates = new List<int>() { 2, 1 };
            }

            /// <summary>
            /// Sets the text of object id. This overload neither records a history entry nor calls
            /// After(), unlike the recorded commands in this file.
            /// </summary>
            public Utility.Type.CommandResponse Exucecute(int id, string text)
            {
                if (ApplicationRole.LimitState >= ApplicationRole.LimitStateType.ViewerLimit)
                {
                    return Utility.Type.CommandResponse.UnOperated;
                }

                // Both overloads resolve the same SetText key and cast to SetTextCommand2. They
                // differ only in whether text is passed to ApplyText.
                var detailCommand = AbstractDetailCommandMode.GetCommandSets()[manager.EditType].GetCommand("SetText");
                (detailCommand as SetTextCommand2).ApplyText(manager.Library, id, text, manager.CurrentMode);

                // Nothing is written to Catetaker, so an edit made through this overload leaves no
                // history entry of its own.
                return Utility.Type.CommandResponse.Operated;
            }

            public string GetCommandString(int id, string text)
            {
                // Returns a SetSymbolDesignator line even though Exucecute records nothing. For id
                // 7 and text "R1" it is that keyword, then Escape(7, "R1"), then commandsEnd.
                return Resources.StringCommand.StringCommandResource.commands["SetSymbolDesignator"] + Utility.Command.CommandAnalyzer.Escape(id, text) + Resources.StringCommand.StringCommandResource.commandsEnd;
            }

            /// <summary>
            /// The overload without text lets the mode's SetText command decide the text for id.
            /// Like the overload above, it writes no history and skips After().
            /// </summary>
            public Utility.Type.CommandResponse Exucecute(int id)
            {
                if (ApplicationRole.LimitState >= ApplicationRole.LimitStateType.ViewerLimit)
                {
                    return Utility.Type.CommandResponse.UnOperated;
                }

                // If SetText does not hold a SetTextCommand2 for the current EditType, the as cast
                // gives null and the ApplyText call throws.
                var detailCommand = AbstractDetailCommandMode.GetCommandSets()[manager.EditType].GetCommand("SetText");
                (detailCommand as SetTextCommand2).ApplyText(manager.Library, id, manager.CurrentMode);

                return Utility.Type.CommandResponse.Operated;
            }

            public string GetCommandString(int id)
            {

                // Uses the SetSymbolDesignatorAuto keyword, which marks the variant with no text
                // argument.
                return Resources.StringCommand.StringCommandResource.commands["SetSymbolDesignatorAuto"] + Utility.Command.CommandAnalyzer.Escape(id) + Resources.StringCommand.StringCommandResource.commandsEnd;
            }
        }

        /// <summary>
        /// Sets the colour of an object's text. The history keyword is SetSymbolDesignatorColor,
        /// while the mode command is looked up under SetTextColor.
        /// </summary>
        public class SetTextColorCommand : ISchematicSetTextColorCommand
        {
            SchematicCommandManager manager;
            List<int> requiredStates;
            public SetTextColorCommand(SchematicCommandManager parent)
            {
                manager = parent;
                requiredStates = new List<int>() { 2 };

            }

            /// <summary>
            /// Records the colour as the decimal form of the uint, for example 4278190080 for
            /// 0xFF000000, and then applies it to the text of id.
            /// </summary>
            public Utility.Type.CommandResponse Exucecute(int id, uint color)
            {
                if (ApplicationRole.LimitState >= ApplicationRole.LimitStateType.ViewerLimit)
                {
                    return Utility.Type.CommandResponse.UnOperated;
                }

                // uint.ToString() never writes a sign, so the colour field is digits only. For id
                // 3 and colour 255 the line is the keyword, "3", the delimiter, "255", then
                // commandsEnd.
                var commandString = Resources.StringCommand.StringCommandResource.commands["SetSymbolDesignatorColor"] + id.ToString() + Resources.StringCommand.StringCommandResource.delimiter + color.ToString() + Resources.StringCommand.StringCommandResource.commandsEnd;

                // Because the entry is recorded first, a throw from ApplyTextColor still leaves it
                // in history, and After() is skipped.
                manager.Library.Catetaker.EntryCommand(commandString);
                // The object under SetTextColor for the current EditType has to be a
                // SetTextColorCommand2, or the as cast yields null.
                var detailCommand = AbstractDetailCommandMode.GetCommandSets()[manager.EditType].GetCommand("SetTextColor");
                (detailCommand as SetTextColorCommand2).ApplyTextColor(manager.Library, id, color, manager.CurrentMode);

                manager.CurrentMode.CurrentMode.After();

                return Utility.Type.CommandResponse.Operated;
            }

            public string GetCommandString(int id, uint color)
            {
                // Escape receives id and colour as separate arguments. The line is built without
                // executing or recording anything.
                return Resources.StringCommand.StringCommandResource.commands["SetSymbolDesignatorColor"] + Utility.Command.CommandAnalyzer.Escape(id, color) + Resources.StringCommand.StringCommandResource.commandsEnd;
            }
        }

        /// <summary>
        /// The silent variant records and applies the text change through the mode's SetTextSilent
        /// command, using its own history keyword.
        /// </summary>
        public class SetTextSilentCommand : ISchematicSetTextSilentCommand
        {
            /// <summary>
            /// The parent manager that supplies Library, EditType and CurrentMode.
            /// </summary>
            SchematicCommandManager manager;
            List<int> requiredStates;
            public SetTextSilentCommand(SchematicCommandManager parent)
            {
                manager = parent;
                requiredStates = new List<int>() { 2 };

            }
            /// <summary>
            /// The text is joined into the history line as it stands. Text that contains the
            /// delimiter or the end marker ends up in that line unchanged.
            /// </summary>
            public Utility.Type.CommandResponse Exucecute(int id, string text)
            {
                if (ApplicationRole.LimitState >= ApplicationRole.LimitStateType.ViewerLimit)
                {
                    return Utility.Type.CommandResponse.UnOperated;
                }

                // The SetSymbolDesignatorSilent keyword keeps this line apart from the
                // SetSymbolDesignator form that the nested SetTextCommand's GetCommandString
                // builds.
                var commandString = Resources.StringCommand.StringCommandResource.commands["SetSymbolDesignatorSilent"] + id.ToString() + Resources.StringCommand.StringCommandResource.delimiter + text + Resources.StringCommand.StringCommandResource.commandsEnd;
                manager.Library.Catetaker.EntryCommand(commandString);
                // global::SetTextCommand is the top-level type. Without global:: the name would
                // bind to the nested SchematicCommands.SetTextCommand declared above.
                var detailCommand = AbstractDetailCommandMode.GetCommandSets()[manager.EditType].GetCommand("SetTextSilent");
                (detailCommand as global::SetTextCommand).ApplyTextChange(manager.Library, id, text, manager.CurrentMode);

                // After() follows the text change, so it sees the updated text.
                manager.CurrentMode.CurrentMode.After();

                return Utility.Type.CommandResponse.Operated;
            }

            public string GetCommandString(int id, string text)
            {
                // Unlike the line Exucecute records, the text here passes through Escape before it
                // is joined.
                return Resources.StringCommand.StringCommandResource.commands["SetSymbolDesignatorSilent"] + Utility.Command.CommandAnalyzer.Escape(id, text) + Resources.StringCommand.StringCommandResource.commandsEnd;
            }


        }

        /// <summary>
        /// Sets text size. It records under SetSymbolDesignatorSize and resolves the mode command
        /// under SetTextSize.
        /// </summary>
        public class SetTextSizeCommand : ISchematicSetTextSizeCommand
        {
            SchematicCommandManager manager;
            List<int> requiredStates;

            public SetTextSizeCommand(SchematicCommandManager parent)
            {
                manager = parent;
                requiredStates = new List<int>() { 2 };
            }
            /// <summary>
            /// Size is a long and is written in its decimal form. The value is passed on without
            /// any range check here.
            /// </summary>
            public Utility.Type.CommandResponse Exucecute(int id, long size)
            {
                if (ApplicationRole.LimitState >= ApplicationRole.LimitStateType.ViewerLimit)
                {
                    return Utility.Type.CommandResponse.UnOperated;
                }

                // long.ToString() writes a leading minus for negatives, so id 2 with size -5 is
                // recorded as "2", the delimiter, "-5". Integer ToString uses the current culture,
                // which affects only that minus sign.
                var commandString = Resources.StringCommand.StringCommandResource.commands["SetSymbolDesignatorSize"] + id.ToString() + Resources.StringCommand.StringCommandResource.delimiter + size.ToString() + Resources.StringCommand.StringCommandResource.commandsEnd;

                // As in the other recording commands, the entry is written before ApplyTextSize,
                // so a failed apply still leaves it recorded.
                manager.Library.Catetaker.EntryCommand(commandString);
                // global:: picks the top-level SetTextSizeCommand, not this nested class of the
                // same name.
                var detailCommand = AbstractDetailCommandMode.GetCommandSets()[manager.EditType].GetCommand("SetTextSize");
                (detailCommand as global::SetTextSizeCommand).ApplyTextSize(manager.Library, id, size, manager.CurrentMode);

                manager.CurrentMode.CurrentMode.After();

                return Utility.Type.CommandResponse.Operated;
            }

            public string GetCommandString(int id, long size)
            {
                // Escape receives id and size as values. The recorded line instead uses their
                // ToString() forms.
                return Resources.StringCommand.StringCommandResource.commands["SetSymbolDesignatorSize"] + Utility.Command.CommandAnalyzer.Escape(id , size) + Resources.StringCommand.StringCommandResource.commandsEnd;
            }
        }

        /// <summary>
        /// Thickness has two paths that both resolve the SetThickness key. The two-argument
        /// overload applies directly, with no history. The three-argument overload first records
        /// under SetObjectThicknessWithScaleConsideration.
        /// </summary>
        public class SetThicknessCommand : ISchematicSetThicknessCommand
        {
            SchematicCommandManager manager;
            List<int> requiredStates;
            public SetThicknessCommand(SchematicCommandManager parent)
            {
                manager = parent;
                // The list is { 2, 3 }, which no other class in this file uses.
                requiredStates = new List<int>() { 2, 3 };


            }


            /// <summary>
            /// The two-argument overload applies the thickness without writing history and without
            /// calling After().
            /// </summary>
            public Utility.Type.CommandResponse Exucecute(int id, long thickness)
            {
                if (ApplicationRole.LimitState >= ApplicationRole.LimitStateType.ViewerLimit)
                {
                    return Utility.Type.CommandResponse.UnOperated;
                }

                // Same key and cast as the scale-aware overload, but this calls the ApplyThickness
                // overload without isSameNetScale.
                var detailCommand = AbstractDetailCommandMode.GetCommandSets()[manager.EditType].GetCommand("SetThickness");
                (detailCommand as global::SetThicknessCommand).ApplyThickness(manager.Library, id, thickness, manager.CurrentMode);


                return Utility.Type.CommandResponse.Operated;
            }

            public string GetCommandString(int id, long thickness)
            {
                // Returns a SetObjectThickness line even though this Exucecute overload records
                // nothing.
                return Resources.StringCommand.StringCommandResource.commands["SetObjectThickness"] + Utility.Command.CommandAnalyzer.Escape(id , thickness) + Resources.StringCommand.StringCommandResource.commandsEnd;
            }

            /// <summary>
            /// The scale-aware overload records thickness and isSameNetScale. bool.ToString()
            /// writes "True" or "False", so replay has to parse those exact words.
            /// </summary>
            public Utility.Type.CommandResponse Exucecute(int id, long thickness, bool isSameNetScale)
            {
                if (ApplicationRole.LimitState >= ApplicationRole.LimitStateType.ViewerLimit)
                {
                    return Utility.Type.CommandResponse.UnOperated;
                }

                // With three fields, id 4, thickness 150 and isSameNetScale true give "4", the
                // delimiter, "150", the delimiter, "True", between the keyword and commandsEnd.
                var commandString = Resources.StringCommand.StringCommandResource.commands["SetObjectThicknessWithScaleConsideration"] + id.ToString() + Resources.StringCommand.StringCommandResource.delimiter + thickness.ToString() + Resources.StringCommand.StringCommandResource.delimiter + isSameNetScale.ToString() + Resources.StringCommand.StringCommandResource.commandsEnd;

                // Written before ApplyThickness. The two-argument overload skips this step
                // entirely.
                manager.Library.Catetaker.EntryCommand(commandString);
                // global:: again selects the top-level SetThicknessCommand over this nested class.
                var detailCommand = AbstractDetailCommandMode.GetCommandSets()[manager.EditType].GetCommand("SetThickness");
                (detailCommand as global::SetThicknessCommand).ApplyThickness(manager.Library, id, thickness, isSameNetScale, manager.CurrentMode);

                // Only this overload calls After(). The two-argument one returns straight after
                // applying.
                manager.CurrentMode.CurrentMode.After();

                return Utility.Type.CommandResponse.Operated;
            }

            public string GetCommandString(int id, long thickness, bool isSameNetScale)
            {
                // Escape receives the bool value, while the recorded line uses bool.ToString().
                return Resources.StringCommand.StringCommandResource.commands["SetObjectThicknessWithScaleConsideration"] + Utility.Command.CommandAnalyzer.Escape(id , thickness , isSameNetScale) + Resources.StringCommand.StringCommandResource.commandsEnd;
            }
        }

        /// <summary>
        /// Opens the settings dialog, either at its default view or at a given key. Both overloads
        /// resolve the Setting key and record no history.
        /// </summary>
        public class SettingCommand : ISchematicSettingCommand
        {
            SchematicCommandManager manager;
            List<int> requiredStates;
            public SettingCommand(SchematicCommandManager parent)
            {
                manager = parent;
                requiredStates = new List<int>() { 0, 1 };
            }

            /// <summary>
            /// Opens the default settings dialog. Dialog commands like this change nothing
            /// directly, so they record no history and do not call After().
            /// </summary>
            public Utility.Type.CommandResponse Exucecute()
            {
                if (ApplicationRole.LimitState >= ApplicationRole.LimitStateType.ViewerLimit)
                {
                    return Utility.Type.CommandResponse.UnOperated;
                }

                // OpenSettingCommand is the alias declared at the top of the file for
                // Renrano.Command.Schematic.Operation.OpenSettingCommand.
                var detailCommand = AbstractDetailCommandMode.GetCommandSets()[manager.EditType].GetCommand("Setting");
                (detailCommand as OpenSettingCommand).ShowSettingDialogDefault(manager.Library, manager.CurrentMode);

                return Utility.Type.CommandResponse.Operated;
            }

            public string GetCommandString()
            {
                // Both overloads return lines under ShowSetting. The keyed overload adds
                // Escape(settingKey) between the keyword and the end marker.
                return Resources.StringCommand.StringCommandResource.commands["ShowSetting"] + Resources.StringCommand.StringCommandResource.commandsEnd;
            }

            /// <summary>
            /// Opens the settings dialog at settingKey. The key goes to the mode's Setting command
            /// unchecked.
            /// </summary>
            public Utility.Type.CommandResponse Exucecute(string settingKey)
            {
                // settingKey is not recorded by Exucecute. Only GetCommandString puts it into a
                // ShowSetting line.
                if (ApplicationRole.LimitState >= ApplicationRole.LimitStateType.ViewerLimit)
                {
                    return Utility.Type.CommandResponse.UnOperated;
                }

                // Same key and cast as the default overload. Only the dialog method called
                // differs.
                var detailCommand = AbstractDetailCommandMode.GetCommandSets()[manager.EditType].GetCommand("Setting");
                (detailCommand as OpenSettingCommand).ShowSettingDialog(manager.Library, settingKey , manager.CurrentMode);

                return Utility.Type.CommandResponse.Operated;
            }

            public string GetCommandString(string settingKey)
            {
                return Resources.StringCommand.StringCommandResource.commands["ShowSetting"] + Utility.Command.CommandAnalyzer.Escape(settingKey) + Resources.StringCommand.StringCommandResource.commandsEnd;
            }
        }

        /// <summary>
        /// Shows the alternate dialog, or applies an alternate by path. Both go through the
        /// SymbolAlternateCommand registered under SettingAlternate.
        /// </summary>
        public class SettingAlternateCommand : ISchematicSettingAlternateCommand
        {
            SchematicCommandManager manager;
            List<int> requiredStates;

            public SettingAlternateCommand(SchematicCommandManager parent)
            {
                manager = parent;
                requiredStates = new List<int>() { 0, 1 };
            }

            /// <summary>
            /// Shows the alternate dialog. Like the other dialog commands here, it records nothing
            /// and skips After().
            /// </summary>
            public Utility.Type.CommandResponse Exucecute()
            {
                if (ApplicationRole.LimitState >= ApplicationRole.LimitStateType.ViewerLimit)
                {
                    return Utility.Type.CommandResponse.UnOperated;
                }

                var detailCommand = AbstractDetailCommandMode.GetCommandSets()[manager.EditType].GetCommand("SettingAlternate");
                (detailCommand as SymbolAlternateCommand).ShowAlternateDialog(manager.Library, manager.CurrentMode);

                return Utility.Type.CommandResponse.Operated;
            }

            public string GetCommandString()
            {
                // Both overloads use the ShowSettingAlternate keyword. The path overload appends
                // Escape(path).
                return Resources.StringCommand.StringCommandResource.commands["ShowSettingAlternate"] + Resources.StringCommand.StringCommandResource.commandsEnd;
            }

            /// <summary>
            /// Applies the alternate found at path through the same SettingAlternate command that
            /// shows the dialog. This overload records no history.
            /// </summary>
            public Utility.Type.CommandResponse Exucecute(string path)
            {
                if (ApplicationRole.LimitState >= ApplicationRole.LimitStateType.ViewerLimit)
                {
                    return Utility.Type.CommandResponse.UnOperated;
                }

                // This method checks nothing but the role limit, so path goes to ApplyAlternate
                // exactly as passed.
                var detailCommand = AbstractDetailCommandMode.GetCommandSets()[manager.EditType].GetCommand("SettingAlternate");
                (detailCommand as SymbolAlternateCommand).ApplyAlternate(manager.Library, path, manager.CurrentMode);

                return Utility.Type.CommandResponse.Operated;
            }

            public string GetCommandString(string path)
            {
                return Resources.StringCommand.StringCommandResource.commands["ShowSettingAlternate"] + Utility.Command.CommandAnalyzer.Escape(path) + Resources.StringCommand.StringCommandResource.commandsEnd;
            }
        }

        /// <summary>
        /// Opens the BOM settings dialog through the SettingDialogCommand under SettingBOM, with no
        /// history and no After().
        /// </summary>
        public class SettingBOMCommand : ISchematicSettingBOMCommand
        {
            SchematicCommandManager manager;
            List<int> requiredStates;

            public SettingBOMCommand(SchematicCommandManager parent)
            {
                manager = parent;
                requiredStates = new List<int>() { 0 };
            }

            public Utility.Type.CommandResponse Exucecute()
            {
                if (ApplicationRole.LimitState >= ApplicationRole.LimitStateType.ViewerLimit)
                {
                    return Utility.Type.CommandResponse.UnOperated;
                }

                var detailCommand = AbstractDetailCommandMode.GetCommandSets()[manager.EditType].GetCommand("SettingBOM");
                (detailCommand as SettingDialogCommand).ShowSettingDialog(manager.Library, manager.CurrentMode);

                return Utility.Type.CommandResponse.Operated;
            }

            public string GetCommandString()
            {
                // The line is ShowSettingBOM followed by commandsEnd, with no arguments.
                return Resources.StringCommand.StringCommandResource.commands["ShowSettingBOM"] + Resources.StringCommand.StringCommandResource.commandsEnd;
            }
        }

        /// <summary>
        /// Opens DRC settings through DrcSettingCommand.OpenDrcSettings. The history keyword is
        /// ShowDRC, while the lookup key is SettingDRC.
        /// </summary>
        public class SettingDRCCommand : ISchematicSettingDRCCommand
        {
            SchematicCommandManager manager;
            List<int> requiredStates;

            public SettingDRCCommand(SchematicCommandManager parent)
            {
                manager = parent;
                requiredStates = new List<int>() { 0 };
            }

            /// <summary>
            /// This gate compares against SetContext rather than LockProject, so the set of blocked
            /// limit states is decided by where SetContext sits in LimitStateType.
            /// </summary>
            public Utility.Type.CommandResponse Exucecute()
            {
                // This gate is the same LimitState >= ViewerLimit comparison as every other
                // Exucecute in this file.
                if (ApplicationRole.LimitState >= ApplicationRole.LimitStateType.ViewerLimit)
                {
                    return Utility.Type.CommandResponse.UnOperated;
                }

                var detailCommand = AbstractDetailCommandMode.GetCommandSets()[manager.EditType].GetCommand("SettingDRC");
                (detailCommand as DrcSettingCommand).OpenDrcSettings(manager.Library, manager.CurrentMode);

                return Utility.Type.CommandResponse.Operated;
            }

            public string GetCommandString()
            {
                return Resources.StringCommand.StringCommandResource.commands["ShowDRC"] + Resources.StringCommand.StringCommandResource.commandsEnd;
            }
        }

        /// <summary>
        /// Opens SOLDAFEN settings. The lookup key is SettingSOLDAFEN, the keyword is ShowSOLDAFEN,
        /// and the cast is to SoldafenSettingCommand.
        /// </summary>
        public class SettingSOLDAFENCommand : ISchematicSettingSOLDAFENCommand
        {
            SchematicCommandManager manager;
            List<int> requiredStates;

            public SettingSOLDAFENCommand(SchematicCommandManager parent)
            {
                manager = parent;
                requiredStates = new List<int>() { 0 };
            }


            /// <summary>
            /// Like the other dialog commands, this writes no history entry and does not call
            /// After().
            /// </summary>
            public Utility.Type.CommandResponse Exucecute()
            {
                if (ApplicationRole.LimitState >= ApplicationRole.LimitStateType.ViewerLimit)
                {
                    return Utility.Type.CommandResponse.UnOperated;
                }

                var detailCommand = AbstractDetailCommandMode.GetCommandSets()[manager.EditType].GetCommand("SettingSOLDAFEN");
                (detailCommand as SoldafenSettingCommand).OpenSoldafenSettings(manager.Library, manager.CurrentMode);

                return Utility.Type.CommandResponse.Operated;
            }

            public string GetCommandString()
            {
                return Resources.StringCommand.StringCommandResource.commands["ShowSOLDAFEN"] + Resources.StringCommand.StringCommandResource.commandsEnd;
            }
        }

        /// <summary>
        /// Under the SettingFRC key, the mode command is cast to the top-level
        /// ProjectSettingCommand and its project settings dialog is opened. The keyword is ShowFRC.
        /// </summary>
        public class SettingFRCCommand : ISchematicSettingFRCCommand
        {
            SchematicCommandManager manager;
            List<int> requiredStates;

            public SettingFRCCommand(SchematicCommandManager parent)
            {
                manager = parent;
                requiredStates = new List<int>() { 0 };
            }

            public Utility.Type.CommandResponse Exucecute()
            {
                if (ApplicationRole.LimitState >= ApplicationRole.LimitStateType.ViewerLimit)
                {
                    return Utility.Type.CommandResponse.UnOperated;
                }

                // If the object under SettingFRC is not a ProjectSettingCommand, the cast yields
                // null and the dialog call throws.
                var detailCommand = AbstractDetailCommandMode.GetCommandSets()[manager.EditType].GetCommand("SettingFRC");
                (detailCommand as global::ProjectSettingCommand).ShowProjectSettingDialog(manager.Library, manager.CurrentMode);

                return Utility.Type.CommandResponse.Operated;
            }

            public string GetCommandString()
            {
                return Resources.StringCommand.StringCommandResource.commands["ShowFRC"] + Resources.StringCommand.StringCommandResource.commandsEnd;
            }
        }

        /// <summary>
        /// Opens the rule check dialog through RuleCheckCommand2 under SettingRuleCheck. The
        /// keyword is ShowRuleCheck.
        /// </summary>
        public class SettingRuleCheckCommand : ISchematicSettingRuleCheckCommand
        {
            SchematicCommandManager manager;
            List<int> requiredStates;

            public SettingRuleCheckCommand(SchematicCommandManager parent)
            {
                manager = parent;
                requiredStates = new List<int>() { 0 };
            }

            public Utility.Type.CommandResponse Exucecute()
            {
                if (ApplicationRole.LimitState >= ApplicationRole.LimitStateType.ViewerLimit)
                {
                    return Utility.Type.CommandResponse.UnOperated;
                }

                var detailCommand = AbstractDetailCommandMode.GetCommandSets()[manager.EditType].GetCommand("SettingRuleCheck");
                (detailCommand as RuleCheckCommand2).ShowRuleCheckDialog(manager.Library, manager.CurrentMode);

                return Utility.Type.CommandResponse.Operated;
            }

            public string GetCommandString()
            {
                return Resources.StringCommand.StringCommandResource.commands["ShowRuleCheck"] + Resources.StringCommand.StringCommandResource.commandsEnd;
            }
        }

        /// <summary>
        /// Sets or clears an object's title. Both overloads record history, apply through the
        /// top-level SetTitleCommand under the SetTitle key, and call After().
        /// </summary>
        public class SetTitleCommand : ISchematicSetTitleCommand
        {
            SchematicCommandManager manager;
            List<int> requiredStates;
            public SetTitleCommand(SchematicCommandManager parent)
            {
                manager = parent;
                requiredStates = new List<int>() { 2, 1 };
            }

            /// <summary>
            /// Sets an explicit title on id and records it under SetTitle.
            /// </summary>
            public Utility.Type.CommandResponse Exucecute(int id, string title)
            {
                if (ApplicationRole.LimitState >= ApplicationRole.LimitStateType.ViewerLimit)
                {
                    return Utility.Type.CommandResponse.UnOperated;
                }

                // The title is joined unescaped. Id 9 with title "Main" gives the SetTitle
                // keyword, "9", the delimiter, "Main", then commandsEnd. A null title concatenates
                // as an empty string.
                var commandString = Resources.StringCommand.StringCommandResource.commands["SetTitle"] + id.ToString() + Resources.StringCommand.StringCommandResource.delimiter + title + Resources.StringCommand.StringCommandResource.commandsEnd;

                manager.Library.Catetaker.EntryCommand(commandString);

                // global::SetTitleCommand is the top-level type, not this nested class.
                var detailCommand = AbstractDetailCommandMode.GetCommandSets()[manager.EditType].GetCommand("SetTitle");
                (detailCommand as global::SetTitleCommand).SetTitle(manager.Library, id, title, manager.CurrentMode);

                manager.CurrentMode.CurrentMode.After();

                return Utility.Type.CommandResponse.Operated;
            }

            public string GetCommandString(int id, string title)
            {
                return Resources.StringCommand.StringCommandResource.commands["SetTitle"] + Utility.Command.CommandAnalyzer.Escape(id , title) + Resources.StringCommand.StringCommandResource.commandsEnd;
            }

            /// <summary>
            /// The id-only overload clears the title and records it under SetTitleAuto, so replay
            /// treats a cleared title as a separate command rather than an empty title.
            /// </summary>
            public Utility.Type.CommandResponse Exucecute(int id)
            {
                if (ApplicationRole.LimitState >= ApplicationRole.LimitStateType.ViewerLimit)
                {
                    return Utility.Type.CommandResponse.UnOperated;
                }

                // Only the id is recorded, with no delimiter: the SetTitleAuto keyword, then "9",
                // then commandsEnd.
                var commandString = Resources.StringCommand.StringCommandResource.commands["SetTitleAuto"] + id.ToString() + Resources.StringCommand.StringCommandResource.commandsEnd;
                manager.Library.Catetaker.EntryCommand(commandString);

                // Same SetTitle key as the explicit overload, but ClearTitle is called instead of
                // SetTitle.
                var detailCommand = AbstractDetailCommandMode.GetCommandSets()[manager.EditType].GetCommand("SetTitle");
                (detailCommand as global::SetTitleCommand).ClearTitle(manager.Library, id, manager.CurrentMode);

                manager.CurrentMode.CurrentMode.After();

                return Utility.Type.CommandResponse.Operated;
            }

            public string GetCommandString(int id)
            {

                return Resources.StringCommand.StringCommandResource.commands["SetTitleAuto"] + Utility.Command.CommandAnalyzer.Escape(id) + Resources.StringCommand.StringCommandResource.commandsEnd;
            }
        }

        /// <summary>
        /// Sets underline on an object's text. It records under SetUnderline before applying
        /// through the top-level SetUnderlineCommand.
        /// </summary>
        public class SetUnderlineCommand : ISchematicSetUnderlineCommand
        {
            SchematicCommandManager manager;
            List<int> requiredStates;
            public SetUnderlineCommand(SchematicCommandManager parent)
            {
                manager = parent;
                requiredStates = new List<int>() { 2 };
            }

            /// <summary>
            /// The underline flag is recorded as "True" or "False" and then applied to id.
            /// </summary>
            public Utility.Type.CommandResponse Exucecute(int id, bool underline)
            {
                if (ApplicationRole.LimitState >= ApplicationRole.LimitStateType.ViewerLimit)
                {
                    return Utility.Type.CommandResponse.UnOperated;
                }

                // Id 6 with underline false is recorded as "6", the delimiter, "False", between
                // the keyword and commandsEnd.
                var commandString = Resources.StringCommand.StringCommandResource.commands["SetUnderline"] + id.ToString() + Resources.StringCommand.StringCommandResource.delimiter + underline.ToString() + Resources.StringCommand.StringCommandResource.commandsEnd;

                // Recorded before ApplyUnderline, so a throw there leaves the entry in place and
                // skips After().
                manager.Library.Catetaker.EntryCommand(commandString);
                var detailCommand = AbstractDetailCommandMode.GetCommandSets()[manager.EditType].GetCommand("SetUnderline");
                (detailCommand as global::SetUnderlineCommand).ApplyUnderline(manager.Library, id, underline, manager.CurrentMode);

                manager.CurrentMode.CurrentMode.After();

                return Utility.Type.CommandResponse.Operated;
            }

            public string GetCommandString(int id, bool underline)
            {
                return Resources.StringCommand.StringCommandResource.commands["SetUnderline"] + Utility.Command.CommandAnalyzer.Escape(id , underline) + Resources.StringCommand.StringCommandResource.commandsEnd;
            }
        }

        /// <summary>
        /// Changes the unit used on the design. It records under SetUnitOnThisDesign and applies
        /// through the top-level SetUnitCommand under the SetUnit key.
        /// </summary>
        public class SetUnitCommand : ISchematicSetUnitCommand
        {
            SchematicCommandManager manager;
            List<int> requiredStates;
            public SetUnitCommand(SchematicCommandManager parent)
            {
                manager = parent;
                requiredStates = new List<int>() { 1 };
            }

            /// <summary>
            /// unitType reaches ApplyUnit unchecked. A value that is not a named member of UnitType
            /// is concatenated as its number.
            /// </summary>
            public Utility.Type.CommandResponse Exucecute(Type.UnitType unitType)
            {
                if (ApplicationRole.LimitState >= ApplicationRole.LimitStateType.ViewerLimit)
                {
                    return Utility.Type.CommandResponse.UnOperated;
                }

                // Concatenating the enum writes its member name, not its numeric value, into the
                // history line.
                var commandString = Resources.StringCommand.StringCommandResource.commands["SetUnitOnThisDesign"] + unitType + Resources.StringCommand.StringCommandResource.commandsEnd;
                // This entry is recorded with CommandEntryType.LastExecute, unlike the other
                // commands here, which use the default entry type.
                manager.Library.Catetaker.EntryCommand(commandString,CommandEntryType.LastExecute);
                // global:: selects the top-level SetUnitCommand rather than this nested class of
                // the same name.
                var detailCommand = AbstractDetailCommandMode.GetCommandSets()[manager.EditType].GetCommand("SetUnit");
                (detailCommand as global::SetUnitCommand).ApplyUnit(manager.Library, unitType , manager.CurrentMode);

                // No After() call follows the unit change.
                return Utility.Type.CommandResponse.Operated;
            }

            public string GetCommandString(Type.UnitType unitType)
            {
                // Escape receives the enum value itself, whereas the recorded line gets the enum's
                // name through string concatenation.
                return Resources.StringCommand.StringCommandResource.commands["SetUnitOnThisDesign"] + Utility.Command.CommandAnalyzer.Escape(unitType) + Resources.StringCommand.StringCommandResource.commandsEnd;
            }

        }

        public partial class SetUseBottomFootprintToLibraryCommand : ISchematicSetUseBottomFootprintToLibraryCommand
        {
            /// <summary>
            /// This partial class names its manager field commandManager, not manager as the other
            /// commands in this file do.
            /// </summary>
            SchematicCommandManager commandManager;
            /// <summary>
            /// A list of ints, named commandKinds here rather than requiredStates.
            /// </summary>
            List<int> commandKinds;

        }

    }

}
