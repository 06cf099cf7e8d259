/*
 * Wraps edits of a schematic (start points, text, text colour and size, thickness, title,
 * underline, footprint side, visibility, width, snap, start angle, strikeout, duplicate-reference
 * swapping and symbol attributes) in small command objects that each keep the
 * SchematicCommandManager they were built with. Every Exucecute first reads
 * ApplicationRole.LimitState and returns UnOperated unless it is CommunityLimit, None or
 * CannotSaveLimitUnderReview. Otherwise it looks up the worker registered for the manager's
 * EditType in AbstractDetailCommandMode.GetCommandSets() and calls it with the manager's Library
 * and CurrentMode. Some paths first record a quoted command string through
 * Library.Catetaker.EntryCommand, as OnlyFromConsole for selection-wide edits, or as HasMemento
 * for edits addressed by object id, which then also call CurrentMode.CurrentMode.After(). Each
 * GetCommandString builds the script text for the same call from the command name and
 * CommandAnalyzer.Escape of its arguments.
 */
using Renrano.Utility.Type;
using System.Collections.Generic;
using Renrano.Utility.Command;
using Renrano.Utility.Const;
using Renrano.Interface.Command;
using Renrano.Utility.Extension;
using Renrano.Interface;
using Renrano.Command.Schematic.DetailCommandMode;
using Renrano.Data.Memento;
using Renrano.Data;

namespace Renrano.Command.Schematic
{
    public partial class SchematicCommands : ISchematicCommands, ISchematicCommandsExpansion
    {
        public partial class SetSelectedObjectsStartPointCommand : ISchematicSetSelectedObjectsStartPointCommand
        {
            /// <summary>
            /// Moves the start point of the current selection to (startX, startY). The request is
            /// recorded in the caretaker before the worker for the current EditType applies the
            /// change, so the log entry holds the requested coordinates whatever the worker then
            /// does with them.
            /// </summary>
            public CommandResponse Exucecute(long startX, long startY)
            {
                // Only three limit states let the edit through; any other state skips both the log
                // entry and the change and reports UnOperated to the caller.
                switch (ApplicationRole.LimitState)
                {
                    case ApplicationRole.LimitStateType.CommunityLimit:
                    case ApplicationRole.LimitStateType.None:
                    case ApplicationRole.LimitStateType.CannotSaveLimitUnderReview:
                        // The command name is wrapped in literal double quotes and the coordinates
                        // follow as plain numbers, so startX 100 and startY -50 yield the name in
                        // quotes followed by ", 100, -50".
                        string commandString = ($"\"{SchematicSetSelectedObjectsStartPointCommand}\", {startX}, {startY}");
                        // The entry is tagged OnlyFromConsole and no After() call follows, unlike
                        // the id-based commands further down. The cast that follows uses global::
                        // so the name resolves from the global namespace rather than to a nested
                        // class of the same name, and if the looked-up object is not that type, as
                        // yields null and the call throws NullReferenceException.
                        commandManager.Library.Catetaker.EntryCommand(commandString, CommandEntryType.OnlyFromConsole);
                        (AbstractDetailCommandMode.GetCommandSets()[commandManager.EditType].GetCommand(SetSelectedObjectsStartPointCommandBase) as global::SetStartPointCommand).ApplyStartPoint(commandManager.Library, startX, startY, commandManager.CurrentMode);
                        break;
                    default:
                        return CommandResponse.UnOperated;
                }

                // Reached only after the worker call returns without throwing.
                return CommandResponse.Operated;
            }

            /// <summary>
            /// Builds script text for this command from the constant name and the escaped pair of
            /// coordinates, closing it with a right parenthesis.
            /// </summary>
            public string GetCommandString(long startX, long startY)
            {
                // CommandAnalyzer.Escape receives both coordinates in one call, so their order in
                // the output is startX then startY.
                return ($"{SchematicSetSelectedObjectsStartPointCommand}{CommandAnalyzer.Escape(startX,startY)})");
            }
        }

        /// <summary>
        /// Sets or edits the text of the selected objects. Neither overload writes a caretaker
        /// entry; both hand straight to the ISelectedObjectsTextOperation registered for the
        /// manager's EditType.
        /// </summary>
        public class SetSelectedObjectsTextCommand : ISchematicSetSelectedObjectsTextCommand
        {
            /// <summary>
            /// Parent manager that supplies EditType, Library and CurrentMode on every call; it is
            /// read at call time, so a change of edit type between calls picks a different worker.
            /// </summary>
            private SchematicCommandManager textCommandManager;
            private readonly List<int> textAcceptedEditTypes;

            /// <summary>
            /// Stores the parent so later Exucecute calls can resolve their worker through it.
            /// </summary>
            public SetSelectedObjectsTextCommand(SchematicCommandManager parent)
            {
                this.textCommandManager = parent;
                textAcceptedEditTypes = new List<int>() { 1, 0 };
            }

            /// <summary>
            /// Passes the given text to the worker's Execute together with the library and current
            /// mode; the text is forwarded as received, with no trimming or null check here.
            /// </summary>
            public CommandResponse Exucecute(string text)
            {
                // Same three permitted limit states as the other commands in this file; anything
                // else returns UnOperated without touching the worker.
                switch (ApplicationRole.LimitState)
                {
                    case ApplicationRole.LimitStateType.CommunityLimit:
                    case ApplicationRole.LimitStateType.None:
                    case ApplicationRole.LimitStateType.CannotSaveLimitUnderReview:
                        (AbstractDetailCommandMode.GetCommandSets()[textCommandManager.EditType].GetCommand(SetSelectedObjectsTextCommandBase) as ISelectedObjectsTextOperation).Execute(textCommandManager.Library, text, textCommandManager.CurrentMode);
                        break;
                    default:
                        return CommandResponse.UnOperated;
                }

                // Operated means the worker was reached and returned normally, not that any object
                // changed.
                return CommandResponse.Operated;
            }

            /// <summary>
            /// Script form of the text-bearing overload; the text goes through
            /// CommandAnalyzer.Escape so quotes or separators inside it do not break the produced
            /// string.
            /// </summary>
            public string GetCommandString(string text)
            {
                return ($"{SchematicSetSelectedObjectsTextCommand}{CommandAnalyzer.Escape(text)})");
            }

            /// <summary>
            /// Parameterless overload: calls the worker's Execute without a text value, leaving
            /// what to set to the worker and the current mode.
            /// </summary>
            public CommandResponse Exucecute()
            {
                switch (ApplicationRole.LimitState)
                {
                    case ApplicationRole.LimitStateType.CommunityLimit:
                    case ApplicationRole.LimitStateType.None:
                    case ApplicationRole.LimitStateType.CannotSaveLimitUnderReview:
                        (AbstractDetailCommandMode.GetCommandSets()[textCommandManager.EditType].GetCommand(SetSelectedObjectsTextCommandBase) as ISelectedObjectsTextOperation).Execute(textCommandManager.Library, textCommandManager.CurrentMode);
                        break;
                    default:
                        return CommandResponse.UnOperated;
                }

                return CommandResponse.Operated;
            }

            /// <summary>
            /// Script form of the parameterless overload, made of the command name and a closing
            /// parenthesis only.
            /// </summary>
            public string GetCommandString()
            {
                return (SchematicSetSelectedObjectsTextCommand + ")");
            }
        }

        /// <summary>
        /// Sets the text colour of the selected objects to a packed uint value, logging the request
        /// before the worker runs.
        /// </summary>
        public class SetSelectedObjectsTextColorCommand : ISchematicSetSelectedObjectsTextColorCommand
        {
            /// <summary>
            /// Parent manager consulted for EditType, Library and CurrentMode at each call.
            /// </summary>
            private SchematicCommandManager textColorCommandManager;
            private readonly List<int> textColorAcceptedEditTypes;

            /// <summary>
            /// Keeps the parent manager for later dispatch.
            /// </summary>
            public SetSelectedObjectsTextColorCommand(SchematicCommandManager parent)
            {
                this.textColorCommandManager = parent;
                textColorAcceptedEditTypes = new List<int>() { 1 };
            }

            /// <summary>
            /// Logs the colour, then calls ApplyTextColor on the worker for the current EditType;
            /// the global:: prefix in that call selects the type from the global namespace rather
            /// than any nested type with the same simple name.
            /// </summary>
            public CommandResponse Exucecute(uint color)
            {
                switch (ApplicationRole.LimitState)
                {
                    case ApplicationRole.LimitStateType.CommunityLimit:
                    case ApplicationRole.LimitStateType.None:
                    case ApplicationRole.LimitStateType.CannotSaveLimitUnderReview:
                        // The colour is written as an unsigned decimal number, so 16711680 appears
                        // as ", 16711680" after the quoted name rather than in hexadecimal.
                        string commandString = ($"\"{SchematicSetSelectedObjectsTextColorCommand}\", {color}");
                        // OnlyFromConsole entry written before the colour is applied, with no
                        // After() call following.
                        textColorCommandManager.Library.Catetaker.EntryCommand(commandString, CommandEntryType.OnlyFromConsole);
                        (AbstractDetailCommandMode.GetCommandSets()[textColorCommandManager.EditType].GetCommand(SetSelectedObjectsTextColorCommandBase) as global::SetTextColorCommand).ApplyTextColor(textColorCommandManager.Library, color, textColorCommandManager.CurrentMode);
                        break;
                    default:
                        return CommandResponse.UnOperated;
                }

                return CommandResponse.Operated;
            }

            /// <summary>
            /// Escaped script form taking the same uint that Exucecute accepts.
            /// </summary>
            public string GetCommandString(uint color)
            {
                return ($"{SchematicSetSelectedObjectsTextColorCommand}{CommandAnalyzer.Escape(color)})");
            }
        }

        /// <summary>
        /// Sets the text size of the selected objects through ISelectedObjectsTextSizeOperation,
        /// logging the requested size first.
        /// </summary>
        public class SetSelectedObjectsTextSizeCommand : ISchematicSetSelectedObjectsTextSizeCommand
        {
            /// <summary>
            /// Parent manager read on every call for EditType, Library and CurrentMode.
            /// </summary>
            private SchematicCommandManager textSizeCommandManager;
            private readonly List<int> textSizeAcceptedEditTypes;

            /// <summary>
            /// Stores the parent manager.
            /// </summary>
            public SetSelectedObjectsTextSizeCommand(SchematicCommandManager parent)
            {
                this.textSizeCommandManager = parent;
                textSizeAcceptedEditTypes = new List<int>() { 1 };
            }

            /// <summary>
            /// The size is passed as a long without any range check here, so zero or negative
            /// values reach the worker unchanged.
            /// </summary>
            public CommandResponse Exucecute(long size)
            {
                switch (ApplicationRole.LimitState)
                {
                    case ApplicationRole.LimitStateType.CommunityLimit:
                    case ApplicationRole.LimitStateType.None:
                    case ApplicationRole.LimitStateType.CannotSaveLimitUnderReview:
                        // For size 12 the logged text is the quoted command name followed by ",
                        // 12".
                        string commandString = ($"\"{SchematicSetSelectedObjectsTextSizeCommand}\", {size}");
                        // Logged as OnlyFromConsole ahead of the worker call, matching the other
                        // selection-wide setters.
                        textSizeCommandManager.Library.Catetaker.EntryCommand(commandString, CommandEntryType.OnlyFromConsole);
                        (AbstractDetailCommandMode.GetCommandSets()[textSizeCommandManager.EditType].GetCommand(SetSelectedObjectsTextSizeCommandBase) as ISelectedObjectsTextSizeOperation).Execute(textSizeCommandManager.Library, size, textSizeCommandManager.CurrentMode);
                        break;
                    default:
                        return CommandResponse.UnOperated;
                }

                return CommandResponse.Operated;
            }

            /// <summary>
            /// Escaped script form of the size request.
            /// </summary>
            public string GetCommandString(long size)
            {
                return ($"{SchematicSetSelectedObjectsTextSizeCommand}{CommandAnalyzer.Escape(size)})");
            }
        }

        /// <summary>
        /// Sets the line thickness of the selected objects via ISelectedObjectsThicknessOperation,
        /// logging the value first.
        /// </summary>
        public class SetSelectedObjectsThicknessCommand : ISchematicSetSelectedObjectsThicknessCommand
        {
            /// <summary>
            /// Parent manager supplying the lookup key and arguments for dispatch.
            /// </summary>
            private SchematicCommandManager thicknessCommandManager;
            private readonly List<int> thicknessAcceptedEditTypes;

            /// <summary>
            /// Stores the parent manager.
            /// </summary>
            public SetSelectedObjectsThicknessCommand(SchematicCommandManager parent)
            {
                this.thicknessCommandManager = parent;
                thicknessAcceptedEditTypes = new List<int>() { 1 };
            }

            /// <summary>
            /// Same flow as the size command: gate on limit state, log, then call the worker; the
            /// thickness is forwarded as given.
            /// </summary>
            public CommandResponse Exucecute(long thickness)
            {
                switch (ApplicationRole.LimitState)
                {
                    case ApplicationRole.LimitStateType.CommunityLimit:
                    case ApplicationRole.LimitStateType.None:
                    case ApplicationRole.LimitStateType.CannotSaveLimitUnderReview:
                        // Thickness 250 is logged as the quoted name followed by ", 250".
                        string commandString = ($"\"{SchematicSetSelectedObjectsThicknessCommand}\", {thickness}");
                        // The entry precedes the worker call, so the log order matches the order
                        // of requests.
                        thicknessCommandManager.Library.Catetaker.EntryCommand(commandString, CommandEntryType.OnlyFromConsole);
                        (AbstractDetailCommandMode.GetCommandSets()[thicknessCommandManager.EditType].GetCommand(SetSelectedObjectsThicknessCommandBase) as ISelectedObjectsThicknessOperation).Execute(thicknessCommandManager.Library, thickness, thicknessCommandManager.CurrentMode);
                        break;
                    default:
                        return CommandResponse.UnOperated;
                }

                return CommandResponse.Operated;
            }

            /// <summary>
            /// Escaped script form of the thickness request.
            /// </summary>
            public string GetCommandString(long thickness)
            {
                return ($"{SchematicSetSelectedObjectsThicknessCommand}{CommandAnalyzer.Escape(thickness)})");
            }
        }

        /// <summary>
        /// Sets or clears the title of the selected objects through a SetTitleCommand2 worker;
        /// neither overload writes a caretaker entry.
        /// </summary>
        public class SetSelectedObjectsTitleCommand : ISchematicSetSelectedObjectsTitleCommand
        {
            /// <summary>
            /// Parent manager used for EditType, Library and CurrentMode.
            /// </summary>
            private SchematicCommandManager titleCommandManager;
            private readonly List<int> titleAcceptedEditTypes;

            /// <summary>
            /// Stores the parent manager.
            /// </summary>
            public SetSelectedObjectsTitleCommand(SchematicCommandManager parent)
            {
                this.titleCommandManager = parent;
                titleAcceptedEditTypes = new List<int>() { 1, 0 };
            }

            /// <summary>
            /// Calls ApplyTitle with the given title; if the object registered for the current
            /// EditType is not a SetTitleCommand2, the as cast yields null and the call throws
            /// NullReferenceException instead of returning UnOperated.
            /// </summary>
            public CommandResponse Exucecute(string title)
            {
                switch (ApplicationRole.LimitState)
                {
                    case ApplicationRole.LimitStateType.CommunityLimit:
                    case ApplicationRole.LimitStateType.None:
                    case ApplicationRole.LimitStateType.CannotSaveLimitUnderReview:
                        (AbstractDetailCommandMode.GetCommandSets()[titleCommandManager.EditType].GetCommand(SetSelectedObjectsTitleCommandBase) as SetTitleCommand2).ApplyTitle(titleCommandManager.Library, title, titleCommandManager.CurrentMode);
                        break;
                    default:
                        return CommandResponse.UnOperated;
                }

                return CommandResponse.Operated;
            }

            /// <summary>
            /// Escaped script form carrying the title text.
            /// </summary>
            public string GetCommandString(string title)
            {
                return ($"{SchematicSetSelectedObjectsTitleCommand}{CommandAnalyzer.Escape(title)})");
            }

            /// <summary>
            /// Parameterless overload: calls ClearTitle instead of ApplyTitle, so the title is
            /// removed rather than set to a value.
            /// </summary>
            public CommandResponse Exucecute()
            {
                switch (ApplicationRole.LimitState)
                {
                    case ApplicationRole.LimitStateType.CommunityLimit:
                    case ApplicationRole.LimitStateType.None:
                    case ApplicationRole.LimitStateType.CannotSaveLimitUnderReview:
                        (AbstractDetailCommandMode.GetCommandSets()[titleCommandManager.EditType].GetCommand(SetSelectedObjectsTitleCommandBase) as SetTitleCommand2).ClearTitle(titleCommandManager.Library, titleCommandManager.CurrentMode);
                        break;
                    default:
                        return CommandResponse.UnOperated;
                }

                return CommandResponse.Operated;
            }

            /// <summary>
            /// Script form of the clearing overload, with no argument between name and parenthesis.
            /// </summary>
            public string GetCommandString()
            {
                return (SchematicSetSelectedObjectsTitleCommand + ")");
            }
        }

        /// <summary>
        /// Turns underlining of the selected objects on or off through
        /// ISelectedObjectsUnderlineOperation, logging the flag first.
        /// </summary>
        public class SetSelectedObjectsUnderlineCommand : ISchematicSetSelectedObjectsUnderlineCommand
        {
            /// <summary>
            /// Parent manager providing EditType, Library and CurrentMode.
            /// </summary>
            private SchematicCommandManager underlineCommandManager;
            private readonly List<int> underlineAcceptedEditTypes;

            /// <summary>
            /// Stores the parent manager.
            /// </summary>
            public SetSelectedObjectsUnderlineCommand(SchematicCommandManager parent)
            {
                this.underlineCommandManager = parent;
                underlineAcceptedEditTypes = new List<int>() { 1 };
            }

            /// <summary>
            /// Logs the flag, then applies it to the selection through the worker for the current
            /// edit type.
            /// </summary>
            public CommandResponse Exucecute(bool underline)
            {
                switch (ApplicationRole.LimitState)
                {
                    case ApplicationRole.LimitStateType.CommunityLimit:
                    case ApplicationRole.LimitStateType.None:
                    case ApplicationRole.LimitStateType.CannotSaveLimitUnderReview:
                        // A bool interpolates through its ToString, so true is logged as True and
                        // false as False after the quoted name.
                        string commandString = ($"\"{SchematicSetSelectedObjectsUnderlineCommand}\", {underline}");
                        // OnlyFromConsole entry; no After() call follows this change.
                        underlineCommandManager.Library.Catetaker.EntryCommand(commandString, CommandEntryType.OnlyFromConsole);
                        (AbstractDetailCommandMode.GetCommandSets()[underlineCommandManager.EditType].GetCommand(SetSelectedObjectsUnderlineCommandBase) as ISelectedObjectsUnderlineOperation).Execute(underlineCommandManager.Library, underline, underlineCommandManager.CurrentMode);
                        break;
                    default:
                        return CommandResponse.UnOperated;
                }

                return CommandResponse.Operated;
            }

            /// <summary>
            /// Escaped script form of the underline flag.
            /// </summary>
            public string GetCommandString(bool underline)
            {
                return ($"{SchematicSetSelectedObjectsUnderlineCommand}{CommandAnalyzer.Escape(underline)})");
            }
        }

        /// <summary>
        /// Switches the selected objects between footprints through a UseBottomFootprintCommand
        /// worker, without a caretaker entry.
        /// </summary>
        public class SetSelectedObjectsUseBottomFootprintCommand : ISchematicSetSelectedObjectsUseBottomFootprintCommand
        {
            /// <summary>
            /// Parent manager read at call time for dispatch.
            /// </summary>
            private SchematicCommandManager useBottomFootprintCommandManager;
            private readonly List<int> useBottomFootprintAcceptedEditTypes;

            /// <summary>
            /// Stores the parent manager.
            /// </summary>
            public SetSelectedObjectsUseBottomFootprintCommand(SchematicCommandManager parent)
            {
                this.useBottomFootprintCommandManager = parent;
                useBottomFootprintAcceptedEditTypes = new List<int>() { 1 };
            }

            /// <summary>
            /// Forwards the flag to ApplyUseBottomFootprint; the value is passed through unchanged,
            /// so true and false each go to the worker as given.
            /// </summary>
            public CommandResponse Exucecute(bool use_bottom_footprint)
            {
                switch (ApplicationRole.LimitState)
                {
                    case ApplicationRole.LimitStateType.CommunityLimit:
                    case ApplicationRole.LimitStateType.None:
                    case ApplicationRole.LimitStateType.CannotSaveLimitUnderReview:
                        (AbstractDetailCommandMode.GetCommandSets()[useBottomFootprintCommandManager.EditType].GetCommand(SetSelectedObjectsUseBottomFootprintCommandBase) as UseBottomFootprintCommand).ApplyUseBottomFootprint(useBottomFootprintCommandManager.Library, use_bottom_footprint, useBottomFootprintCommandManager.CurrentMode);
                        break;
                    default:
                        return CommandResponse.UnOperated;
                }

                return CommandResponse.Operated;
            }

            /// <summary>
            /// Escaped script form of the footprint flag.
            /// </summary>
            public string GetCommandString(bool use_bottom_footprint)
            {
                return ($"{SchematicSetSelectedObjectsUseBottomFootprintCommand}{CommandAnalyzer.Escape(use_bottom_footprint)})");
            }
        }

        /// <summary>
        /// Shows or hides the selected objects through ISelectedObjectsVisibleOperation, logging
        /// the flag first.
        /// </summary>
        public class SetSelectedObjectsVisibleCommand : ISchematicSetSelectedObjectsVisibleCommand
        {
            /// <summary>
            /// Parent manager supplying dispatch key and arguments.
            /// </summary>
            private SchematicCommandManager visibleCommandManager;
            private readonly List<int> visibleAcceptedEditTypes;

            /// <summary>
            /// Stores the parent manager.
            /// </summary>
            public SetSelectedObjectsVisibleCommand(SchematicCommandManager parent)
            {
                this.visibleCommandManager = parent;
                visibleAcceptedEditTypes = new List<int>() { 1 };
            }

            /// <summary>
            /// Gate, log, then apply, in the same order as the other logged selection setters.
            /// </summary>
            public CommandResponse Exucecute(bool visible)
            {
                switch (ApplicationRole.LimitState)
                {
                    case ApplicationRole.LimitStateType.CommunityLimit:
                    case ApplicationRole.LimitStateType.None:
                    case ApplicationRole.LimitStateType.CannotSaveLimitUnderReview:
                        // Hiding is logged as the quoted name followed by ", False".
                        string commandString = ($"\"{SchematicSetSelectedObjectsVisibleCommand}\", {visible}");
                        // Logged as OnlyFromConsole before the worker changes visibility.
                        visibleCommandManager.Library.Catetaker.EntryCommand(commandString, CommandEntryType.OnlyFromConsole);
                        (AbstractDetailCommandMode.GetCommandSets()[visibleCommandManager.EditType].GetCommand(SetSelectedObjectsVisibleCommandBase) as ISelectedObjectsVisibleOperation).Execute(visibleCommandManager.Library, visible, visibleCommandManager.CurrentMode);
                        break;
                    default:
                        return CommandResponse.UnOperated;
                }

                return CommandResponse.Operated;
            }

            /// <summary>
            /// Escaped script form of the visibility flag.
            /// </summary>
            public string GetCommandString(bool visible)
            {
                return ($"{SchematicSetSelectedObjectsVisibleCommand}{CommandAnalyzer.Escape(visible)})");
            }
        }

        /// <summary>
        /// Sets the width of the selected objects through ISelectedObjectsWidthOperation, logging
        /// the value first.
        /// </summary>
        public class SetSelectedObjectsWidthCommand : ISchematicSetSelectedObjectsWidthCommand
        {
            /// <summary>
            /// Parent manager providing EditType, Library and CurrentMode.
            /// </summary>
            private SchematicCommandManager widthCommandManager;
            private readonly List<int> widthAcceptedEditTypes;

            /// <summary>
            /// Stores the parent manager.
            /// </summary>
            public SetSelectedObjectsWidthCommand(SchematicCommandManager parent)
            {
                this.widthCommandManager = parent;
                widthAcceptedEditTypes = new List<int>() { 1 };
            }

            /// <summary>
            /// The width is a long forwarded without validation; range rules, if any, are left to
            /// the worker.
            /// </summary>
            public CommandResponse Exucecute(long width)
            {
                switch (ApplicationRole.LimitState)
                {
                    case ApplicationRole.LimitStateType.CommunityLimit:
                    case ApplicationRole.LimitStateType.None:
                    case ApplicationRole.LimitStateType.CannotSaveLimitUnderReview:
                        // Width 1000 is logged as the quoted name followed by ", 1000".
                        string commandString = ($"\"{SchematicSetSelectedObjectsWidthCommand}\", {width}");
                        // Entry written before the worker call, tagged OnlyFromConsole.
                        widthCommandManager.Library.Catetaker.EntryCommand(commandString, CommandEntryType.OnlyFromConsole);
                        (AbstractDetailCommandMode.GetCommandSets()[widthCommandManager.EditType].GetCommand(SetSelectedObjectsWidthCommandBase) as ISelectedObjectsWidthOperation).Execute(widthCommandManager.Library, width, widthCommandManager.CurrentMode);
                        break;
                    default:
                        return CommandResponse.UnOperated;
                }

                return CommandResponse.Operated;
            }

            /// <summary>
            /// Escaped script form of the width request.
            /// </summary>
            public string GetCommandString(long width)
            {
                return ($"{SchematicSetSelectedObjectsWidthCommand}{CommandAnalyzer.Escape(width)})");
            }
        }

        /// <summary>
        /// Sets the snap value directly or opens the snap dialog, both through a SnapCommand worker
        /// and without a caretaker entry.
        /// </summary>
        public class SetSnapCommand : ISchematicSetSnapCommand
        {
            /// <summary>
            /// Parent manager consulted on each call.
            /// </summary>
            private SchematicCommandManager snapCommandManager;
            private readonly List<int> snapAcceptedEditTypes;

            /// <summary>
            /// Stores the parent manager.
            /// </summary>
            public SetSnapCommand(SchematicCommandManager parent)
            {
                this.snapCommandManager = parent;
                snapAcceptedEditTypes = new List<int>() { 1, 0 };
            }

            /// <summary>
            /// Calls SetSnapValue with the given snap; no range check happens before the worker
            /// receives it.
            /// </summary>
            public CommandResponse Exucecute(long snap)
            {
                switch (ApplicationRole.LimitState)
                {
                    case ApplicationRole.LimitStateType.CommunityLimit:
                    case ApplicationRole.LimitStateType.None:
                    case ApplicationRole.LimitStateType.CannotSaveLimitUnderReview:
                        (AbstractDetailCommandMode.GetCommandSets()[snapCommandManager.EditType].GetCommand(SetSnapCommandBase) as SnapCommand).SetSnapValue(snapCommandManager.Library, snap, snapCommandManager.CurrentMode);
                        break;
                    default:
                        return CommandResponse.UnOperated;
                }

                return CommandResponse.Operated;
            }

            /// <summary>
            /// Escaped script form carrying the snap value.
            /// </summary>
            public string GetCommandString(long snap)
            {
                return ($"{SchematicSetSnapCommand}{CommandAnalyzer.Escape(snap)})");
            }

            /// <summary>
            /// Parameterless overload: calls ShowChangeSnapDialog instead of setting a value, so
            /// Operated here means the dialog call returned, not that a snap value changed.
            /// </summary>
            public CommandResponse Exucecute()
            {
                switch (ApplicationRole.LimitState)
                {
                    case ApplicationRole.LimitStateType.CommunityLimit:
                    case ApplicationRole.LimitStateType.None:
                    case ApplicationRole.LimitStateType.CannotSaveLimitUnderReview:
                        (AbstractDetailCommandMode.GetCommandSets()[snapCommandManager.EditType].GetCommand(SetSnapCommandBase) as SnapCommand).ShowChangeSnapDialog(snapCommandManager.Library, snapCommandManager.CurrentMode);
                        break;
                    default:
                        return CommandResponse.UnOperated;
                }

                return CommandResponse.Operated;
            }

            /// <summary>
            /// Script form of the dialog overload, with no argument.
            /// </summary>
            public string GetCommandString()
            {
                return (SchematicSetSnapCommand + ")");
            }
        }

        /// <summary>
        /// Sets the start angle of one object, chosen by id, through a SetStartAngleCommand2
        /// worker, and records the request as a HasMemento entry.
        /// </summary>
        public class SetStartAngleCommand : ISchematicSetStartAngleCommand
        {
            /// <summary>
            /// Parent manager for dispatch and for the After() call that ends the edit.
            /// </summary>
            private SchematicCommandManager startAngleCommandManager;
            private readonly List<int> startAngleAcceptedEditTypes;

            /// <summary>
            /// Stores the parent manager.
            /// </summary>
            public SetStartAngleCommand(SchematicCommandManager parent)
            {
                this.startAngleCommandManager = parent;
                startAngleAcceptedEditTypes = new List<int>() { 2 };
            }

            /// <summary>
            /// Logs, applies the angle to the object with the given id, then calls After() on the
            /// current mode; After() is reached only if the worker returns normally.
            /// </summary>
            public CommandResponse Exucecute(int id, long startAngle)
            {
                switch (ApplicationRole.LimitState)
                {
                    case ApplicationRole.LimitStateType.CommunityLimit:
                    case ApplicationRole.LimitStateType.None:
                    case ApplicationRole.LimitStateType.CannotSaveLimitUnderReview:
                        // Both the id and the angle are written as plain numbers, so id 4 and
                        // angle 900 give the quoted name followed by ", 4, 900".
                        string commandString = ($"\"{SchematicSetStartAngleCommand}\", {id}, {startAngle}");
                        // HasMemento marks this entry differently from the OnlyFromConsole entries
                        // used for whole-selection edits.
                        startAngleCommandManager.Library.Catetaker.EntryCommand(commandString, CommandEntryType.HasMemento);
                        (AbstractDetailCommandMode.GetCommandSets()[startAngleCommandManager.EditType].GetCommand(SetStartAngleCommandBase) as SetStartAngleCommand2).ApplyStartAngle(startAngleCommandManager.Library, id, startAngle, startAngleCommandManager.CurrentMode);
                        // Called after the worker, so the mode sees the state with the new angle
                        // already applied.
                        startAngleCommandManager.CurrentMode.CurrentMode.After();
                        break;
                    default:
                        return CommandResponse.UnOperated;
                }

                return CommandResponse.Operated;
            }

            /// <summary>
            /// Escaped script form with id first and angle second, matching the Exucecute parameter
            /// order.
            /// </summary>
            public string GetCommandString(int id, long startAngle)
            {
                return ($"{SchematicSetStartAngleCommand}{CommandAnalyzer.Escape(id,startAngle)})");
            }
        }

        /// <summary>
        /// Sets the start point of one object, chosen by id, through a SetStartPointCommand2
        /// worker, with a HasMemento entry and an After() call.
        /// </summary>
        public class SetStartPointCommand : ISchematicSetStartPointCommand
        {
            /// <summary>
            /// Parent manager used for dispatch and the closing After() call.
            /// </summary>
            private SchematicCommandManager startPointAngleCommandManager;
            private readonly List<int> startPointAcceptedEditTypes;

            /// <summary>
            /// Stores the parent manager.
            /// </summary>
            public SetStartPointCommand(SchematicCommandManager parent)
            {
                this.startPointAngleCommandManager = parent;
                startPointAcceptedEditTypes = new List<int>() { 3 };
            }

            /// <summary>
            /// Same sequence as the start-angle command: gate, log, apply to the object with the
            /// given id, then notify the mode.
            /// </summary>
            public CommandResponse Exucecute(int id, long startX, long startY)
            {
                switch (ApplicationRole.LimitState)
                {
                    case ApplicationRole.LimitStateType.CommunityLimit:
                    case ApplicationRole.LimitStateType.None:
                    case ApplicationRole.LimitStateType.CannotSaveLimitUnderReview:
                        // id 2 with point (10, 20) is logged as the quoted name followed by ", 2,
                        // 10, 20".
                        string commandString = ($"\"{SchematicSetStartPointCommand}\", {id}, {startX}, {startY}");
                        // The request is logged with HasMemento before the point changes.
                        startPointAngleCommandManager.Library.Catetaker.EntryCommand(commandString, CommandEntryType.HasMemento);
                        (AbstractDetailCommandMode.GetCommandSets()[startPointAngleCommandManager.EditType].GetCommand(SetStartPointCommandBase) as SetStartPointCommand2).ApplyStartPoint(startPointAngleCommandManager.Library, id, startX, startY, startPointAngleCommandManager.CurrentMode);
                        // Runs after ApplyStartPoint returns, so the mode sees the moved point.
                        startPointAngleCommandManager.CurrentMode.CurrentMode.After();
                        break;
                    default:
                        return CommandResponse.UnOperated;
                }

                return CommandResponse.Operated;
            }

            /// <summary>
            /// Escaped script form ordering id, startX and startY as Exucecute takes them.
            /// </summary>
            public string GetCommandString(int id, long startX, long startY)
            {
                return ($"{SchematicSetStartPointCommand}{CommandAnalyzer.Escape(id,startX,startY)})");
            }
        }

        /// <summary>
        /// Sets strikeout on one object, chosen by id, with a HasMemento entry and an After() call.
        /// </summary>
        public class SetStrikeoutCommand : ISchematicSetStrikeoutCommand
        {
            /// <summary>
            /// Parent manager for dispatch and the After() call.
            /// </summary>
            private SchematicCommandManager strikeoutCommandManager;
            private readonly List<int> strikeoutAcceptedEditTypes;

            /// <summary>
            /// Stores the parent manager.
            /// </summary>
            public SetStrikeoutCommand(SchematicCommandManager parent)
            {
                this.strikeoutCommandManager = parent;
                strikeoutAcceptedEditTypes = new List<int>() { 2 };
            }

            /// <summary>
            /// Logs the request, applies strikeout to the object with the given id, then notifies
            /// the current mode.
            /// </summary>
            public CommandResponse Exucecute(int id, bool strikeout)
            {
                switch (ApplicationRole.LimitState)
                {
                    case ApplicationRole.LimitStateType.CommunityLimit:
                    case ApplicationRole.LimitStateType.None:
                    case ApplicationRole.LimitStateType.CannotSaveLimitUnderReview:
                        // id 3 with strikeout true is logged as the quoted name followed by ", 3,
                        // True".
                        string commandString = ($"\"{SchematicSetStrikeoutCommand}\", {id}, {strikeout}");
                        // Logged before the change. The call that follows names
                        // global::SetStrikeoutCommand because inside SchematicCommands the simple
                        // name would resolve to this nested class, not to the worker type.
                        strikeoutCommandManager.Library.Catetaker.EntryCommand(commandString, CommandEntryType.HasMemento);
                        (AbstractDetailCommandMode.GetCommandSets()[strikeoutCommandManager.EditType].GetCommand(SetStrikeoutCommandBase) as global::SetStrikeoutCommand).ApplyStrikeout(strikeoutCommandManager.Library, id, strikeout, strikeoutCommandManager.CurrentMode);
                        // Only reached when ApplyStrikeout returns without throwing.
                        strikeoutCommandManager.CurrentMode.CurrentMode.After();
                        break;
                    default:
                        return CommandResponse.UnOperated;
                }

                return CommandResponse.Operated;
            }

            /// <summary>
            /// Escaped script form with id and flag in Exucecute order.
            /// </summary>
            public string GetCommandString(int id, bool strikeout)
            {
                return ($"{SchematicSetStrikeoutCommand}{CommandAnalyzer.Escape(id,strikeout)})");
            }
        }

        /// <summary>
        /// Turns duplicate-reference swapping on or off through a SwapDuplicateReferenceCommand
        /// worker, without a caretaker entry.
        /// </summary>
        public class SetSwapDuplicateReferenceCommand : ISchematicSetSwapDuplicateReferenceCommand
        {
            /// <summary>
            /// Parent manager used for dispatch.
            /// </summary>
            private SchematicCommandManager swapDuplicateReferenceCommandManager;
            private readonly List<int> swapDuplicateReferenceAcceptedEditTypes;

            /// <summary>
            /// Stores the parent manager.
            /// </summary>
            public SetSwapDuplicateReferenceCommand(SchematicCommandManager parent)
            {
                this.swapDuplicateReferenceCommandManager = parent;
                swapDuplicateReferenceAcceptedEditTypes = new List<int>() { 1 };
            }

            /// <summary>
            /// Forwards the flag to SetSwapDuplicateReference for the current edit type and mode.
            /// </summary>
            public CommandResponse Exucecute(bool enable)
            {
                switch (ApplicationRole.LimitState)
                {
                    case ApplicationRole.LimitStateType.CommunityLimit:
                    case ApplicationRole.LimitStateType.None:
                    case ApplicationRole.LimitStateType.CannotSaveLimitUnderReview:
                        (AbstractDetailCommandMode.GetCommandSets()[swapDuplicateReferenceCommandManager.EditType].GetCommand(SetSwapDuplicateReferenceCommandBase) as SwapDuplicateReferenceCommand).SetSwapDuplicateReference(swapDuplicateReferenceCommandManager.Library, enable, swapDuplicateReferenceCommandManager.CurrentMode);
                        break;
                    default:
                        return CommandResponse.UnOperated;
                }

                return CommandResponse.Operated;
            }

            /// <summary>
            /// Escaped script form of the enable flag.
            /// </summary>
            public string GetCommandString(bool enable)
            {
                return ($"{SchematicSetSwapDuplicateReferenceCommand}{CommandAnalyzer.Escape(enable)})");
            }
        }

        public partial class SetSymbolHasAttributeCommand : ISchematicSetSymbolHasAttributeCommand
        {
            /// <summary>
            /// Parent manager for dispatch, logging and the After() call shared by both attribute
            /// overloads.
            /// </summary>
            private SchematicCommandManager manager;
            private readonly List<int> symbolHasAttributeAcceptedEditTypes;

            /// <summary>
            /// Stores the parent manager.
            /// </summary>
            public SetSymbolHasAttributeCommand(SchematicCommandManager parent)
            {
                this.manager = parent;
                symbolHasAttributeAcceptedEditTypes = new List<int>() { 3, 5, 4 };
            }

            /// <summary>
            /// Short overload: logs a HasMemento entry with id, name and value, calls
            /// ApplySymbolAttribute on the object with that id, then calls After() on the current
            /// mode.
            /// </summary>
            public CommandResponse Exucecute(int id, string name, string value)
            {
                switch (ApplicationRole.LimitState)
                {
                    case ApplicationRole.LimitStateType.CommunityLimit:
                    case ApplicationRole.LimitStateType.None:
                    case ApplicationRole.LimitStateType.CannotSaveLimitUnderReview:
                        // name and value are wrapped in double quotes as given, without
                        // CommandAnalyzer.Escape, so id 7, name Ref and value R1 give the quoted
                        // command name followed by ", 7, \"Ref\", \"R1\"".
                        string commandString = ($"\"{SchematicSetSymbolHasAttributeCommand}\", {id}, \"{name}\", \"{value}\"");
                        // HasMemento entry written before the attribute is applied.
                        manager.Library.Catetaker.EntryCommand(commandString, CommandEntryType.HasMemento);
                        (AbstractDetailCommandMode.GetCommandSets()[manager.EditType].GetCommand(SetSymbolHasAttributeCommandBase) as SymbolAttributeCommand).ApplySymbolAttribute(manager.Library, id, name, value, manager.CurrentMode);
                        // Runs only after ApplySymbolAttribute returns normally.
                        manager.CurrentMode.CurrentMode.After();
                        break;
                    default:
                        return CommandResponse.UnOperated;
                }

                return CommandResponse.Operated;
            }

            /// <summary>
            /// Escapes id, name and value, then appends ", null, null", so the script text lists
            /// five arguments with the last two written as null.
            /// </summary>
            public string GetCommandString(int id, string name, string value)
            {
                // The two literal nulls fill the places of the visible and qid arguments that the
                // long overload takes.
                return ($"{SchematicSetSymbolHasAttributeCommand}{CommandAnalyzer.Escape(id,name,value)}, null, null)");
            }

            /// <summary>
            /// Long overload: also carries visibility and qid, and calls SetObjectAttribute instead
            /// of ApplySymbolAttribute after the same gate and log.
            /// </summary>
            public CommandResponse Exucecute(int id, string name, string value, bool visible, string qid)
            {
                switch (ApplicationRole.LimitState)
                {
                    case ApplicationRole.LimitStateType.CommunityLimit:
                    case ApplicationRole.LimitStateType.None:
                    case ApplicationRole.LimitStateType.CannotSaveLimitUnderReview:
                        // visible interpolates as True or False and qid is quoted like name and
                        // value, so true with qid A gives ", True, \"A\"" at the end.
                        string commandString = ($"\"{SchematicSetSymbolHasAttributeCommand}\", {id}, \"{name}\", \"{value}\", {visible}, \"{qid}\"");
                        // Logged as HasMemento before the worker runs, as in the short overload.
                        manager.Library.Catetaker.EntryCommand(commandString, CommandEntryType.HasMemento);
                        (AbstractDetailCommandMode.GetCommandSets()[manager.EditType].GetCommand(SetSymbolHasAttributeCommandBase) as SymbolAttributeCommand).SetObjectAttribute(manager.Library, id, name, value, visible, qid, manager.CurrentMode);
                        manager.CurrentMode.CurrentMode.After();
                        break;
                    default:
                        return CommandResponse.UnOperated;
                }
                // Reached after After() has run on the current mode.
                return CommandResponse.Operated;
            }

            /// <summary>
            /// Script form of the long overload, escaping all five arguments in Exucecute order.
            /// </summary>
            public string GetCommandString(int id, string name, string value, bool visible, string qid)
            {
                // All five values, including visible and qid, go through a single
                // CommandAnalyzer.Escape call.
                return ($"{SchematicSetSymbolHasAttributeCommand}{CommandAnalyzer.Escape(id, name, value, visible, qid)})");
            }
        }
    }
}
