/*
 * Wraps schematic editing operations as small command classes nested in SchematicCommands, each
 * holding the SchematicCommandManager passed to its constructor. Most Exucecute methods first
 * return UnOperated when ApplicationRole.LimitState, read as an int, is 3 or more. They then take
 * the command set that AbstractDetailCommandMode.GetCommandSets() holds for the manager's
 * EditType, fetch a handler by string key, cast it to a concrete type, and pass it the manager's
 * Library and CurrentMode. Some commands first write a text form of the call into the library's
 * Catetaker history. SetVisibleCommand and SetWidthCommand also call the mode's After hook once
 * the change is applied, and every GetCommandString builds script text ending in a space.
 */
using Renrano.Data.Interface;
using Renrano.Utility.Type;
using Renrano.Utility.Command;
using Renrano.Command.Schematic.DetailCommandMode;
using Renrano.Interface.Command;
using Renrano.Utility.Const;
using System.Collections.Generic;
using Renrano.Data.Memento;
using Renrano.Interface;
using Renrano.Type;
using AdjustObjectAngleCommand = Renrano.Command.Schematic.Operation.AdjustObjectAngleCommand;
using AdjustTextSizeCommand = Renrano.Command.Schematic.Operation.AdjustTextSizeCommand;
using SwitchGroupSnapPointCommand = Renrano.Command.Schematic.Operation.SwitchGroupSnapPointCommand;
using ToggleItalicCommand = Renrano.Command.Schematic.Operation.ToggleItalicCommand;

namespace Renrano.Command.Schematic
{
    public partial class SchematicCommands : ISchematicCommands, ISchematicCommandsExpansion
    {
        public partial class SetUseBottomFootprintToLibraryCommand : ISchematicSetUseBottomFootprintToLibraryCommand
        {
            /// <summary>
            /// Keeps the owning manager rather than copying its data, so each Exucecute reads
            /// EditType, Library and CurrentMode as they are at call time. A mode or library
            /// switched on the manager is therefore picked up without rebuilding this command.
            /// </summary>
            public SetUseBottomFootprintToLibraryCommand(SchematicCommandManager parent)
            {
                this.commandManager = parent;
                // Each command class in this group fills its kind list with its own literal values
                // at construction; the list is not changed afterwards in these classes.
                this.commandKinds = new List<int>() { 2 };
            }

            /// <summary>
            /// コマンドを実行します。
            /// </summary>
            public CommandResponse Exucecute(int id, bool use_bottom_footprint)
            {
                //制限状態のチェック
                if ((int)ApplicationRole.LimitState >= 3) { return CommandResponse.UnOperated; }

                //コマンドの実行
                (AbstractDetailCommandMode.GetCommandSets()[commandManager.EditType].GetCommand("SchematicUseBottomFootprintToLibraryCommand")
                    as global::SetUseBottomFootprintToLibraryCommand).ApplyUseBottomFootprint(commandManager.Library, id, use_bottom_footprint, commandManager.CurrentMode);



                // Reached only when LimitState is below 3; for example, a state of 2 passes and 3
                // returns UnOperated before any lookup. The handler type is qualified with
                // global:: because the bare name SetUseBottomFootprintToLibraryCommand would bind
                // to this nested class, not the top-level handler. Unlike SetVisibleCommand, this
                // path writes no history entry and calls no After hook.
                return CommandResponse.Operated;
            }

            /// <summary>
            /// 指定した値からのコマンド文字列を取得します。
            /// </summary>
            public string GetCommandString(int id, bool use_bottom_footprint)
            {
                // The id and flag go through CommandAnalyzer.Escape together. The verb
                // PartFootprintBottom comes before them and a space after, so strings for several
                // commands can be joined without their tokens running together.
                return "PartFootprintBottom " + (CommandAnalyzer.Escape(id, use_bottom_footprint)) + " ";
            }
        }

        /// <summary>
        /// Sets the visibility of the part given by id. It records the call in the library history,
        /// applies it through the top-level SetVisibleCommand handler, and then lets the current
        /// mode react.
        /// </summary>
        public class SetVisibleCommand : ISchematicSetVisibleCommand
        {
            /// <summary>
            /// Owning manager, read fresh on each call for the edit type used in the handler lookup
            /// and for the library and mode passed on.
            /// </summary>
            private SchematicCommandManager commandManager;
            /// <summary>
            /// Kind list set once in the constructor.
            /// </summary>
            private List<int> commandKinds;

            public SetVisibleCommand(SchematicCommandManager parent)
            {
                this.commandManager = parent;
                // The value 2 here matches SetUseBottomFootprintToLibraryCommand and
                // SetWidthCommand, the other commands in this group that take a part id.
                this.commandKinds = new List<int>() { 2 };
            }

            /// <summary>
            /// コマンドを実行します。
            /// </summary>
            public CommandResponse Exucecute(int id,  bool visible)
            {
                //制限状態のチェック
                if ((int)ApplicationRole.LimitState >= 3) { return CommandResponse.UnOperated; }


                // Built with ToString, so id 5 and visible true give "PartVisible 5 True ". This
                // is the text the history keeps, while GetCommandString formats its arguments
                // through Escape.
                string command = ("PartVisible " + id.ToString() + " " + visible.ToString() + " ");

                // Entered under HallOfFame before the handler runs, so the entry is already in the
                // history by the time ApplyVisible is called. The signal-wire, split and sum
                // commands use the Momento kind instead.
                commandManager.Library.Catetaker.EntryCommand(command, CommandEntryType.HallOfFame);

                //コマンドの実行
                (AbstractDetailCommandMode.GetCommandSets()[commandManager.EditType].GetCommand("SchematicVisibleCommand")
                    as global::SetVisibleCommand).ApplyVisible(commandManager.Library, id, visible, commandManager.CurrentMode);

                // The After hook is called on the mode held inside CurrentMode, only after
                // ApplyVisible returns. In this group only SetVisibleCommand and SetWidthCommand
                // make this call.
                commandManager.CurrentMode.CurrentMode.After();



                // Operated is returned whenever the limit gate passed, because nothing returned by
                // the handler is inspected.
                return CommandResponse.Operated;
            }

            /// <summary>
            /// 指定した値からのコマンド文字列を取得します。
            /// </summary>
            public string GetCommandString(int id, bool visible)
            {
                // Uses the same PartVisible verb as the history text, but with the id and flag
                // formatted by CommandAnalyzer.Escape instead of ToString.
                return "PartVisible " + (CommandAnalyzer.Escape(id, visible)) + " ";
            }
        }

        /// <summary>
        /// Turns grid display on or off for the library. It takes only the flag, writes no history
        /// entry and makes no After call.
        /// </summary>
        public class SetVisibleGridCommand : ISchematicSetVisibleGridCommand
        {
            private SchematicCommandManager commandManager;
            private List<int> commandKinds;

            public SetVisibleGridCommand(SchematicCommandManager parent)
            {
                this.commandManager = parent;
                // This class and the other flag or offset commands without a part id use a kind
                // list of 1.
                this.commandKinds = new List<int>() { 1 };
            }

            /// <summary>
            /// コマンドを実行します。
            /// </summary>
            public CommandResponse Exucecute(bool visible_grid)
            {
                //制限状態のチェック
                if ((int)ApplicationRole.LimitState >= 3) { return CommandResponse.UnOperated; }

                //コマンドの実行
                (AbstractDetailCommandMode.GetCommandSets()[commandManager.EditType].GetCommand("SchematicVisibleGridCommand")
                    as global::SetVisibleGridCommand).ApplyGridVisibility(commandManager.Library, visible_grid, commandManager.CurrentMode);



                // The flag reaches ApplyGridVisibility on the top-level SetVisibleGridCommand
                // type, found under the key SchematicVisibleGridCommand.
                return CommandResponse.Operated;
            }

            /// <summary>
            /// 指定した値からのコマンド文字列を取得します。
            /// </summary>
            public string GetCommandString(bool visible_grid)
            {
                // For example, GetCommandString(true) returns "GridVisible ", then Escape's
                // rendering of true, then a trailing space.
                return "GridVisible " + (CommandAnalyzer.Escape(visible_grid)) + " ";
            }
        }

        /// <summary>
        /// Sends the snap flag to a handler of type SetSnapEnabledCommand, stored under the key
        /// SchematicVisibleSnapCommand, through its SetSnapEnabled method.
        /// </summary>
        public class SetVisibleSnapCommand : ISchematicSetVisibleSnapCommand
        {
            private SchematicCommandManager commandManager;
            private List<int> commandKinds;

            public SetVisibleSnapCommand(SchematicCommandManager parent)
            {
                this.commandManager = parent;
                this.commandKinds = new List<int>() { 1 };
            }

            /// <summary>
            /// コマンドを実行します。
            /// </summary>
            public CommandResponse Exucecute(bool visible_snap)
            {
                //制限状態のチェック
                if ((int)ApplicationRole.LimitState >= 3) { return CommandResponse.UnOperated; }

                //コマンドの実行
                (AbstractDetailCommandMode.GetCommandSets()[commandManager.EditType].GetCommand("SchematicVisibleSnapCommand")
                    as SetSnapEnabledCommand).SetSnapEnabled(commandManager.Library, visible_snap, commandManager.CurrentMode);



                // Returns Operated once SetSnapEnabled comes back; no history entry is made for
                // snap changes.
                return CommandResponse.Operated;
            }

            /// <summary>
            /// 指定した値からのコマンド文字列を取得します。
            /// </summary>
            public string GetCommandString(bool visible_snap)
            {
                // The script verb is SnapVisible, which matches neither the handler key nor the
                // handler method name, so scripts must use this exact text.
                return "SnapVisible " + (CommandAnalyzer.Escape(visible_snap)) + " ";
            }
        }

        /// <summary>
        /// Works like SetVisibleCommand but for a long width value. The steps run in the same
        /// order: limit gate, HallOfFame history entry, ApplyWidth, After hook.
        /// </summary>
        public class SetWidthCommand : ISchematicSetWidthCommand
        {
            private SchematicCommandManager commandManager;
            private List<int> commandKinds;

            public SetWidthCommand(SchematicCommandManager parent)
            {
                this.commandManager = parent;
                this.commandKinds = new List<int>() { 2 };
            }

            /// <summary>
            /// コマンドを実行します。
            /// </summary>
            public CommandResponse Exucecute(int id, long width)
            {
                //制限状態のチェック
                if ((int)ApplicationRole.LimitState >= 3) { return CommandResponse.UnOperated; }


                // For example, id 7 and width 1200 give "PartWidth 7 1200 ". long.ToString with no
                // format inserts no group separators, so the number stays one token.
                string command = ("PartWidth " + id.ToString() + " " + width.ToString() + " ");

                // Written before ApplyWidth, in the same HallOfFame history as the visibility
                // setter.
                commandManager.Library.Catetaker.EntryCommand(command, CommandEntryType.HallOfFame);

                //コマンドの実行
                (AbstractDetailCommandMode.GetCommandSets()[commandManager.EditType].GetCommand("SchematicWidthCommand")
                    as global::SetWidthCommand).ApplyWidth(commandManager.Library, id, width, commandManager.CurrentMode);

                // The mode's After hook runs only after the new width has been applied.
                commandManager.CurrentMode.CurrentMode.After();



                // Operated is returned without checking what ApplyWidth did.
                return CommandResponse.Operated;
            }

            /// <summary>
            /// 指定した値からのコマンド文字列を取得します。
            /// </summary>
            public string GetCommandString(int id, long width)
            {
                // Escape formats the id and width together, between the verb and the trailing
                // space.
                return "PartWidth " + (CommandAnalyzer.Escape(id, width)) + " ";
            }
        }

        /// <summary>
        /// Opens the comment list dialog through the ShowCommentListDialog handler method. It takes
        /// no arguments and writes no history entry.
        /// </summary>
        public class ShowCcm2CommentListCommand : ISchematicShowCcm2CommentListCommand
        {
            private SchematicCommandManager commandManager;
            private List<int> commandKinds;

            public ShowCcm2CommentListCommand(SchematicCommandManager parent)
            {
                this.commandManager = parent;
                // A kind list of 0 is shared by the argument-free commands in this group.
                this.commandKinds = new List<int>() { 0 };
            }

            /// <summary>
            /// コマンドを実行します。
            /// Ccm2Commentを表示する。
            /// </summary>
            public CommandResponse Exucecute()
            {
                //制限状態のチェック
                if ((int)ApplicationRole.LimitState >= 3) { return CommandResponse.UnOperated; }

                //コマンドの実行
                (AbstractDetailCommandMode.GetCommandSets()[commandManager.EditType].GetCommand("SchematicShowCcm2CommentListCommand")
                    as global::ShowCcm2CommentListCommand).ShowCommentListDialog(commandManager.Library, commandManager.CurrentMode);



                // Returns Operated when the dialog call returns; nothing from the dialog is read
                // back here.
                return CommandResponse.Operated;
            }

            /// <summary>
            /// 指定した値からのコマンド文字列を取得します。
            /// </summary>
            public string GetCommandString()
            {
                // The text is fixed because the command takes no arguments.
                return "ShowCcm2CommentList ";
            }
        }

        /// <summary>
        /// Opens the port address dialogs via ShowPortAddressDialogs. Only the library and mode are
        /// passed, and no history entry is made.
        /// </summary>
        public class ShowPortAddressCommand : ISchematicShowPortAddressCommand
        {
            private SchematicCommandManager commandManager;
            private List<int> commandKinds;

            public ShowPortAddressCommand(SchematicCommandManager parent)
            {
                this.commandManager = parent;
                this.commandKinds = new List<int>() { 0 };
            }

            /// <summary>
            /// コマンドを実行します。
            /// </summary>
            public CommandResponse Exucecute()
            {
                //制限状態のチェック
                if ((int)ApplicationRole.LimitState >= 3) { return CommandResponse.UnOperated; }

                //コマンドの実行
                (AbstractDetailCommandMode.GetCommandSets()[commandManager.EditType].GetCommand("SchematicShowPortAddressCommand")
                    as global::ShowPortAddressCommand).ShowPortAddressDialogs(commandManager.Library, commandManager.CurrentMode);



                // Returns Operated once the dialog call comes back.
                return CommandResponse.Operated;
            }

            /// <summary>
            /// 指定した値からのコマンド文字列を取得します。
            /// </summary>
            public string GetCommandString()
            {
                // Fixed script text for the argument-free command.
                return "ShowPortAddress ";
            }
        }

        /// <summary>
        /// Both overloads use the same SchematicSignalWireCommand handler, cast to
        /// SignalWireCommand3. The parameterless one passes only the library and mode and logs
        /// nothing. The four-argument one first logs a Momento entry, then passes the line style
        /// values through.
        /// </summary>
        public class SignalWireCommand : ISchematicSignalWireCommand
        {
            private SchematicCommandManager commandManager;
            private List<int> commandKinds;

            public SignalWireCommand(SchematicCommandManager parent)
            {
                this.commandManager = parent;
                // The only command in this group whose kind list has two entries.
                this.commandKinds = new List<int>() { 0, 4 };
            }

            /// <summary>
            /// コマンドを実行します。
            /// </summary>
            public CommandResponse Exucecute()
            {
                //制限状態のチェック
                if ((int)ApplicationRole.LimitState >= 3) { return CommandResponse.UnOperated; }

                //コマンドの実行
                (AbstractDetailCommandMode.GetCommandSets()[commandManager.EditType].GetCommand("SchematicSignalWireCommand")
                    as SignalWireCommand3).StartSignalWire(commandManager.Library, commandManager.CurrentMode);



                // Returns Operated after wiring is started; the wiring itself continues inside the
                // handler and mode.
                return CommandResponse.Operated;
            }

            /// <summary>
            /// 指定した値からのコマンド文字列を取得します。
            /// </summary>
            public string GetCommandString()
            {
                // Script text for the parameterless overload only; the styled overload has its own
                // GetCommandString.
                return "SignalWire ";
            }

            /// <summary>
            /// コマンドを実行します。
            /// </summary>
            public CommandResponse Exucecute(LineType lineType, uint lineColor, long thickness, LineBrokenType lineBrokenType)
            {
                //制限状態のチェック
                if ((int)ApplicationRole.LimitState >= 3) { return CommandResponse.UnOperated; }


                // Enum arguments are joined as their member names, and lineColor is joined as an
                // unsigned decimal, so a colour of 255 is written as 255 and not in hex. Each
                // value is followed by a space.
                string command = ("SignalWire " + lineType + " " + lineColor + " " + thickness + " " + lineBrokenType + " ");

                // A Momento history entry is written before StartSignalWire, so the style values
                // are recorded even though wiring only begins here.
                commandManager.Library.Catetaker.EntryCommand(command, CommandEntryType.Momento);

                //コマンドの実行
                (AbstractDetailCommandMode.GetCommandSets()[commandManager.EditType].GetCommand("SchematicSignalWireCommand")
                    as SignalWireCommand3).StartSignalWire(commandManager.Library, lineType, lineColor, thickness, lineBrokenType, commandManager.CurrentMode);



                // Operated is returned as soon as the handler has been started with the given
                // style.
                return CommandResponse.Operated;
            }

            /// <summary>
            /// 指定した値からのコマンド文字列を取得します。
            /// </summary>
            public string GetCommandString(LineType lineType, uint lineColor, long thickness, LineBrokenType lineBrokenType)
            {
                // All four style values go to a single Escape call.
                return "SignalWire " + (CommandAnalyzer.Escape(lineType, lineColor, thickness, lineBrokenType)) + " ";
            }
        }

        /// <summary>
        /// Records a fixed "Split " entry and then has the handler split intersecting objects in
        /// the library under the current mode.
        /// </summary>
        public class SplitSelectedObjectsCommand : ISchematicSplitSelectedObjectsCommand
        {
            private SchematicCommandManager commandManager;
            private List<int> commandKinds;

            public SplitSelectedObjectsCommand(SchematicCommandManager parent)
            {
                this.commandManager = parent;
                this.commandKinds = new List<int>() { 0 };
            }

            /// <summary>
            /// コマンドを実行します。
            /// </summary>
            public CommandResponse Exucecute()
            {
                //制限状態のチェック
                if ((int)ApplicationRole.LimitState >= 3) { return CommandResponse.UnOperated; }

                // This literal, trailing space included, is used both as the history text and as
                // the handler lookup key below. No Schematic-prefixed key is used here.
                string command = ("Split ");

                // The Momento entry is written before SplitIntersectingObjects runs.
                commandManager.Library.Catetaker.EntryCommand(command, CommandEntryType.Momento);

                //コマンドの実行
                (AbstractDetailCommandMode.GetCommandSets()[commandManager.EditType].GetCommand("Split ")
                    as SplitAtIntersectionsCommand).SplitIntersectingObjects(commandManager.Library, commandManager.CurrentMode);



                // Returns Operated after the split handler returns.
                return CommandResponse.Operated;
            }

            /// <summary>
            /// 指定した値からのコマンド文字列を取得します。
            /// </summary>
            public string GetCommandString()
            {
                // Same text as the history entry built in Exucecute.
                return "Split ";
            }
        }

        /// <summary>
        /// Adds addAngle to the angle of objects being created, through ApplyAngleOffset on the
        /// aliased Operation.AdjustObjectAngleCommand.
        /// </summary>
        public class SumCreatingObjectsAngleCommand : ISchematicSumCreatingObjectsAngleCommand
        {
            private SchematicCommandManager commandManager;
            private List<int> commandKinds;

            public SumCreatingObjectsAngleCommand(SchematicCommandManager parent)
            {
                this.commandManager = parent;
                this.commandKinds = new List<int>() { 1 };
            }

            /// <summary>
            /// コマンドを実行します。
            /// </summary>
            public CommandResponse Exucecute(long addAngle)
            {
                //制限状態のチェック
                if ((int)ApplicationRole.LimitState >= 3) { return CommandResponse.UnOperated; }


                // For example, addAngle 90 gives "SumAngle 90 ". The value is an offset added to
                // the current angle, not an absolute angle.
                string command = ("SumAngle " + addAngle.ToString() + " ");

                // Logged as Momento before the offset is applied.
                commandManager.Library.Catetaker.EntryCommand(command, CommandEntryType.Momento);

                //コマンドの実行
                (AbstractDetailCommandMode.GetCommandSets()[commandManager.EditType].GetCommand("SchematicSumCreatingObjectsAngleCommand")
                    as AdjustObjectAngleCommand).ApplyAngleOffset(commandManager.Library, addAngle, commandManager.CurrentMode);



                // Operated is returned without reading the resulting angle back.
                return CommandResponse.Operated;
            }

            /// <summary>
            /// 指定した値からのコマンド文字列を取得します。
            /// </summary>
            public string GetCommandString(long addAngle)
            {
                // Escape formats the single offset value.
                return "SumAngle " + (CommandAnalyzer.Escape(addAngle)) + " ";
            }
        }

        /// <summary>
        /// Adds addSize to the text size of objects being created, through ApplyTextSizeOffset on
        /// the aliased Operation.AdjustTextSizeCommand.
        /// </summary>
        public class SumCreatingObjectsTextSizeCommand : ISchematicSumCreatingObjectsTextSizeCommand
        {
            private SchematicCommandManager commandManager;
            private List<int> commandKinds;

            public SumCreatingObjectsTextSizeCommand(SchematicCommandManager parent)
            {
                this.commandManager = parent;
                this.commandKinds = new List<int>() { 1 };
            }

            /// <summary>
            /// コマンドを実行します。
            /// </summary>
            public CommandResponse Exucecute(long addSize)
            {
                //制限状態のチェック
                if ((int)ApplicationRole.LimitState >= 3) { return CommandResponse.UnOperated; }


                // For example, addSize 10 gives "SumTextSize 10 ". Like SumAngle, it carries a
                // relative amount.
                string command = ("SumTextSize " + addSize.ToString() + " ");

                // Logged as Momento before the size change is applied.
                commandManager.Library.Catetaker.EntryCommand(command, CommandEntryType.Momento);

                //コマンドの実行
                (AbstractDetailCommandMode.GetCommandSets()[commandManager.EditType].GetCommand("SchematicSumCreatingObjectsTextSizeCommand")
                    as AdjustTextSizeCommand).ApplyTextSizeOffset(commandManager.Library, addSize, commandManager.CurrentMode);



                // Returns Operated once ApplyTextSizeOffset returns.
                return CommandResponse.Operated;
            }

            /// <summary>
            /// 指定した値からのコマンド文字列を取得します。
            /// </summary>
            public string GetCommandString(long addSize)
            {
                // Escape formats the single size offset.
                return "SumTextSize " + (CommandAnalyzer.Escape(addSize)) + " ";
            }
        }

        /// <summary>
        /// Forwards to ToggleLineBrokenType on the top-level SwapLineBrokenTypeCommand handler,
        /// with no arguments and no history entry.
        /// </summary>
        public class SwapLineBrokenTypeCommand : ISchematicSwapLineBrokenTypeCommand
        {
            private SchematicCommandManager commandManager;
            private List<int> commandKinds;

            public SwapLineBrokenTypeCommand(SchematicCommandManager parent)
            {
                this.commandManager = parent;
                this.commandKinds = new List<int>() { 0 };
            }

            /// <summary>
            /// コマンドを実行します。
            /// </summary>
            public CommandResponse Exucecute()
            {
                //制限状態のチェック
                if ((int)ApplicationRole.LimitState >= 3) { return CommandResponse.UnOperated; }

                //コマンドの実行
                (AbstractDetailCommandMode.GetCommandSets()[commandManager.EditType].GetCommand("SchematicSwapLineBrokenTypeCommand")
                    as global::SwapLineBrokenTypeCommand).ToggleLineBrokenType(commandManager.Library, commandManager.CurrentMode);



                // Returns Operated once the toggle call returns.
                return CommandResponse.Operated;
            }

            /// <summary>
            /// 指定した値からのコマンド文字列を取得します。
            /// </summary>
            public string GetCommandString()
            {
                // Fixed script text for the argument-free toggle.
                return "SwapLineBrokenType ";
            }
        }

        /// <summary>
        /// Calls CycleAlign on a CycleAlignCommand handler stored under the key
        /// SchematicSwitchAlignCommand; the class name differs from the handler's.
        /// </summary>
        public class SwitchAlignCommand : ISchematicSwitchAlignCommand
        {
            private SchematicCommandManager commandManager;
            private List<int> commandKinds;

            public SwitchAlignCommand(SchematicCommandManager parent)
            {
                this.commandManager = parent;
                this.commandKinds = new List<int>() { 0 };
            }

            /// <summary>
            /// コマンドを実行します。
            /// </summary>
            public CommandResponse Exucecute()
            {
                //制限状態のチェック
                if ((int)ApplicationRole.LimitState >= 3) { return CommandResponse.UnOperated; }

                //コマンドの実行
                (AbstractDetailCommandMode.GetCommandSets()[commandManager.EditType].GetCommand("SchematicSwitchAlignCommand")
                    as CycleAlignCommand).CycleAlign(commandManager.Library, commandManager.CurrentMode);



                // Returns Operated after the align cycle call returns.
                return CommandResponse.Operated;
            }

            /// <summary>
            /// 指定した値からのコマンド文字列を取得します。
            /// </summary>
            public string GetCommandString()
            {
                // Fixed script text.
                return "SwitchAlign ";
            }
        }

        /// <summary>
        /// The SchematicSwitchCreatingGroupSnapPointCommand key is cast to the aliased
        /// Operation.SwitchGroupSnapPointCommand, and its ThrowNotSupported method is called with
        /// the library and mode.
        /// </summary>
        public class SwitchCreatingGroupSnapPointCommand : ISchematicSwitchCreatingGroupSnapPointCommand
        {
            private SchematicCommandManager commandManager;
            private List<int> commandKinds;

            public SwitchCreatingGroupSnapPointCommand(SchematicCommandManager parent)
            {
                this.commandManager = parent;
                this.commandKinds = new List<int>() { 0 };
            }

            /// <summary>
            /// コマンドを実行します。
            /// </summary>
            public CommandResponse Exucecute()
            {
                //制限状態のチェック
                if ((int)ApplicationRole.LimitState >= 3) { return CommandResponse.UnOperated; }

                //コマンドの実行
                (AbstractDetailCommandMode.GetCommandSets()[commandManager.EditType].GetCommand("SchematicSwitchCreatingGroupSnapPointCommand")
                    as SwitchGroupSnapPointCommand).ThrowNotSupported(commandManager.Library, commandManager.CurrentMode);



                // Operated is returned only if the handler call returns normally.
                return CommandResponse.Operated;
            }

            /// <summary>
            /// 指定した値からのコマンド文字列を取得します。
            /// </summary>
            public string GetCommandString()
            {
                // The script verb is SwitchGroupSnapPoint, shorter than the class name.
                return "SwitchGroupSnapPoint ";
            }
        }

        /// <summary>
        /// Moves to the next gate through NextGateCommand.SwitchToNextGate, passing the library and
        /// current mode.
        /// </summary>
        public class SwitchCreatingLibraryGateCommand : ISchematicSwitchCreatingLibraryGateCommand
        {
            private SchematicCommandManager commandManager;
            private List<int> commandKinds;

            public SwitchCreatingLibraryGateCommand(SchematicCommandManager parent)
            {
                this.commandManager = parent;
                this.commandKinds = new List<int>() { 0 };
            }

            /// <summary>
            /// コマンドを実行します。
            /// </summary>
            public CommandResponse Exucecute()
            {
                //制限状態のチェック
                if ((int)ApplicationRole.LimitState >= 3) { return CommandResponse.UnOperated; }

                //コマンドの実行
                (AbstractDetailCommandMode.GetCommandSets()[commandManager.EditType].GetCommand("SchematicSwitchCreatingLibraryGateCommand")
                    as NextGateCommand).SwitchToNextGate(commandManager.Library, commandManager.CurrentMode);



                // Returns Operated after the gate switch.
                return CommandResponse.Operated;
            }

            /// <summary>
            /// 指定した値からのコマンド文字列を取得します。
            /// </summary>
            public string GetCommandString()
            {
                // The script verb SwitchSymbolGateMode differs from both the class name and the
                // handler key, so scripts must use this exact text.
                return "SwitchSymbolGateMode ";
            }
        }

        /// <summary>
        /// Switches the library symbol group through
        /// SwitchLibrarySymbolGroupCommand.SwitchLibrarySymbolGroup.
        /// </summary>
        public class SwitchCreatingLibrarySymbolGroupCommand : ISchematicSwitchCreatingLibrarySymbolGroupCommand
        {
            private SchematicCommandManager commandManager;
            private List<int> commandKinds;

            public SwitchCreatingLibrarySymbolGroupCommand(SchematicCommandManager parent)
            {
                this.commandManager = parent;
                this.commandKinds = new List<int>() { 0 };
            }

            /// <summary>
            /// コマンドを実行します。
            /// </summary>
            public CommandResponse Exucecute()
            {
                //制限状態のチェック
                if ((int)ApplicationRole.LimitState >= 3) { return CommandResponse.UnOperated; }

                //コマンドの実行
                (AbstractDetailCommandMode.GetCommandSets()[commandManager.EditType].GetCommand("SchematicSwitchCreatingLibrarySymbolGroupCommand")
                    as SwitchLibrarySymbolGroupCommand).SwitchLibrarySymbolGroup(commandManager.Library, commandManager.CurrentMode);



                // Returns Operated after the group switch.
                return CommandResponse.Operated;
            }

            /// <summary>
            /// 指定した値からのコマンド文字列を取得します。
            /// </summary>
            public string GetCommandString()
            {
                // The script verb is SwitchLibraryGroup, not the class name.
                return "SwitchLibraryGroup ";
            }
        }

        /// <summary>
        /// Switches the clockwise setting for objects being created through
        /// SwitchClockwiseCommand.SwitchCreatingObjectsClockwise.
        /// </summary>
        public class SwitchCreatingObjectsIsClockwiseCommand : ISchematicSwitchCreatingObjectsIsClockwiseCommand
        {
            private SchematicCommandManager commandManager;
            private List<int> commandKinds;

            public SwitchCreatingObjectsIsClockwiseCommand(SchematicCommandManager parent)
            {
                this.commandManager = parent;
                this.commandKinds = new List<int>() { 0 };
            }

            /// <summary>
            /// コマンドを実行します。
            /// </summary>
            public CommandResponse Exucecute()
            {
                //制限状態のチェック
                if ((int)ApplicationRole.LimitState >= 3) { return CommandResponse.UnOperated; }

                //コマンドの実行
                (AbstractDetailCommandMode.GetCommandSets()[commandManager.EditType].GetCommand("SchematicSwitchCreatingObjectsIsClockwiseCommand")
                    as SwitchClockwiseCommand).SwitchCreatingObjectsClockwise(commandManager.Library, commandManager.CurrentMode);



                // Returns Operated after the switch.
                return CommandResponse.Operated;
            }

            /// <summary>
            /// 指定した値からのコマンド文字列を取得します。
            /// </summary>
            public string GetCommandString()
            {
                // Fixed script text matching the class name.
                return "SwitchCreatingObjectsIsClockwise ";
            }
        }

        /// <summary>
        /// Exucecute here goes straight to ToggleDirectionNetBold without the LimitState comparison
        /// the other classes start with. It therefore runs and returns Operated at any limit state.
        /// </summary>
        public class SwitchDoBoldDirectedNetCommand : ISchematicSwitchDoBoldDirectedNetCommand
        {
            private SchematicCommandManager commandManager;
            private List<int> commandKinds;

            public SwitchDoBoldDirectedNetCommand(SchematicCommandManager parent)
            {
                this.commandManager = parent;
                this.commandKinds = new List<int>() { 0 };
            }

            /// <summary>
            /// コマンドを実行します。
            /// </summary>
            public CommandResponse Exucecute()
            {
                //コマンドの実行
                (AbstractDetailCommandMode.GetCommandSets()[commandManager.EditType].GetCommand("SchematicSwitchDoBoldDirectedNetCommand")
                    as ToggleDirectionNetBoldCommand).ToggleDirectionNetBold(commandManager.Library, commandManager.CurrentMode);



                // Always Operated, since no path in this method returns UnOperated.
                return CommandResponse.Operated;
            }

            /// <summary>
            /// 指定した値からのコマンド文字列を取得します。
            /// </summary>
            public string GetCommandString()
            {
                // Fixed script text.
                return "SwitchDoBoldDirectedNet ";
            }
        }

        /// <summary>
        /// Toggles italic on objects through ToggleItalicOnObjects of the aliased
        /// Operation.ToggleItalicCommand.
        /// </summary>
        public class SwitchItalicCommand : ISchematicSwitchItalicCommand
        {
            private SchematicCommandManager commandManager;
            private List<int> commandKinds;

            public SwitchItalicCommand(SchematicCommandManager parent)
            {
                this.commandManager = parent;
                this.commandKinds = new List<int>() { 0 };
            }

            /// <summary>
            /// コマンドを実行します。
            /// </summary>
            public CommandResponse Exucecute()
            {
                //制限状態のチェック
                if ((int)ApplicationRole.LimitState >= 3) { return CommandResponse.UnOperated; }

                //コマンドの実行
                (AbstractDetailCommandMode.GetCommandSets()[commandManager.EditType].GetCommand("SchematicSwitchItalicCommand")
                    as ToggleItalicCommand).ToggleItalicOnObjects(commandManager.Library, commandManager.CurrentMode);



                // Returns Operated once the italic toggle returns.
                return CommandResponse.Operated;
            }

            /// <summary>
            /// 指定した値からのコマンド文字列を取得します。
            /// </summary>
            public string GetCommandString()
            {
                // Fixed script text.
                return "SwitchItalic ";
            }
        }

        /// <summary>
        /// Cycles the line broken type through CycleLineBrokenTypeCommand, a different handler from
        /// the one SwapLineBrokenTypeCommand reaches.
        /// </summary>
        public class SwitchLineBrokenTypeCommand : ISchematicSwitchLineBrokenTypeCommand
        {
            private SchematicCommandManager commandManager;
            private List<int> commandKinds;

            public SwitchLineBrokenTypeCommand(SchematicCommandManager parent)
            {
                this.commandManager = parent;
                this.commandKinds = new List<int>() { 0 };
            }

            /// <summary>
            /// コマンドを実行します。
            /// </summary>
            public CommandResponse Exucecute()
            {
                //制限状態のチェック
                if ((int)ApplicationRole.LimitState >= 3) { return CommandResponse.UnOperated; }

                //コマンドの実行
                (AbstractDetailCommandMode.GetCommandSets()[commandManager.EditType].GetCommand("SchematicSwitchLineBrokenTypeCommand")
                    as CycleLineBrokenTypeCommand).CycleLineBrokenType(commandManager.Library, commandManager.CurrentMode);



                // Returns Operated after the cycle call.
                return CommandResponse.Operated;
            }

            /// <summary>
            /// 指定した値からのコマンド文字列を取得します。
            /// </summary>
            public string GetCommandString()
            {
                // Script verb SwitchLineBrokenType, distinct from SwapLineBrokenType.
                return "SwitchLineBrokenType ";
            }
        }

        /// <summary>
        /// Cycles the line type through CycleLineTypeCommand.CycleLineType, passing the library and
        /// current mode.
        /// </summary>
        public class SwitchLineTypeCommand : ISchematicSwitchLineTypeCommand
        {
            private SchematicCommandManager commandManager;
            private List<int> commandKinds;

            public SwitchLineTypeCommand(SchematicCommandManager parent)
            {
                this.commandManager = parent;
                this.commandKinds = new List<int>() { 0 };
            }

            /// <summary>
            /// コマンドを実行します。
            /// </summary>
            public CommandResponse Exucecute()
            {
                //制限状態のチェック
                if ((int)ApplicationRole.LimitState >= 3) { return CommandResponse.UnOperated; }

                //コマンドの実行
                (AbstractDetailCommandMode.GetCommandSets()[commandManager.EditType].GetCommand("SchematicSwitchLineTypeCommand")
                    as CycleLineTypeCommand).CycleLineType(commandManager.Library, commandManager.CurrentMode);



                // Returns Operated after the cycle call.
                return CommandResponse.Operated;
            }

            /// <summary>
            /// 指定した値からのコマンド文字列を取得します。
            /// </summary>
            public string GetCommandString()
            {
                // Fixed script text.
                return "SwitchLineType ";
            }
        }

        /// <summary>
        /// Like SwitchDoBoldDirectedNetCommand, this Exucecute has no LimitState comparison. It
        /// calls DoNothing on a NoOpCommand handler stored under
        /// SchematicSwitchObjectFilterEnableCommand.
        /// </summary>
        public class SwitchObjectFilterEnableCommand : ISchematicSwitchObjectFilterEnableCommand
        {
            private SchematicCommandManager commandManager;
            private List<int> commandKinds;

            public SwitchObjectFilterEnableCommand(SchematicCommandManager parent)
            {
                this.commandManager = parent;
                this.commandKinds = new List<int>() { 0 };
            }

            /// <summary>
            /// コマンドを実行します。
            /// </summary>
            public CommandResponse Exucecute()
            {
                //コマンドの実行
                (AbstractDetailCommandMode.GetCommandSets()[commandManager.EditType].GetCommand("SchematicSwitchObjectFilterEnableCommand")
                    as NoOpCommand).DoNothing(commandManager.Library, commandManager.CurrentMode);



                // Always Operated, since no early return exists in this method.
                return CommandResponse.Operated;
            }

            /// <summary>
            /// 指定した値からのコマンド文字列を取得します。
            /// </summary>
            public string GetCommandString()
            {
                // Fixed script text.
                return "SwitchObjectFilterEnable ";
            }
        }

        public partial class SwitchObjectSnapEnableCommand : ISchematicSwitchObjectSnapEnableCommand
        {
            /// <summary>
            /// Same owning-manager reference that the other command classes here hold.
            /// </summary>
            private SchematicCommandManager commandManager;
            private List<int> commandKinds;
        }
    }
}
