/*
 * Applies one property edit at a time to the current PCB selection: length dimension type, line
 * thickness and type, tolerances, mirror, net name, pad stack shapes, drill, outline thickness,
 * pad dimension type and pad number. Each edit is a command class nested in PCBCommands, bound to
 * the PCBCommandManager given to its constructor. Each Exucecute first compares
 * ApplicationRole.LimitState with ViewerLimit and returns UnOperated, changing nothing, when the
 * state is at or past that limit. Otherwise it looks up an edit-type-specific handler from
 * AbstractDetailCommandMode.GetEditTypeSettings() by commandManager.EditType, caches it in a
 * field, and hands it the manager's Library, the new value and CurrentMode. Most commands then
 * record the call as a Logger entry in Library.Catetaker, and each GetCommandString builds the
 * matching command text without changing anything.
 */
using System.Collections.Generic;
using Renrano;
using System.Windows;
using Renrano.Resources;
using Renrano.Utility;
using Renrano.Utility.Command;
using Renrano.Utility.Const;
using Renrano.Type;
using Renrano.Data;
using Renrano.Data.PCB;
using Renrano.Data.Memento;
using Renrano.Interface.Command;
using Renrano.Utility.Type;
using Renrano.Command.PCB.DetailCommandMode;

namespace Renrano.Command.PCB {
    /// <summary>
    /// PCB用コマンド
    /// </summary>
    public partial class PCBCommands : IPCBCommands, IPCBCommandsExpansion {
        /// <summary>
        /// 選択オブジェクトの辺寸法表示タイプを設定するコマンド
        /// </summary>
        public partial class SetSelectedObjectsLengthDimensionTypeCommand : IPCBSetSelectedObjectsLengthDimensionTypeCommand {
            /// <summary>
            /// 現在の選択オブジェクトの辺寸法表示タイプを設定する
            /// </summary>
            /// <param name="lengthDimensionType">辺寸法表示タイプ</param>
            public CommandResponse Exucecute(LengthDimensionType lengthDimensionType) {
                // Every path through the loop body returns, so the while runs at most once and
                // acts as a gate. The edit runs only when LimitState sorts before ViewerLimit in
                // the LimitStateType order, and any state at or past ViewerLimit falls straight to
                // UnOperated.
                while (ApplicationRole.LimitState < ApplicationRole.LimitStateType.ViewerLimit) {
                    // The handler is looked up lazily and kept in the field, so a later change of
                    // commandManager.EditType does not replace it. If GetCommand returns anything
                    // that is not a SetLengthDimensionTypeCommand4, the as cast yields null and
                    // the apply call below throws NullReferenceException.
                    if (lengthDimensionTypeDetail == null)
                        lengthDimensionTypeDetail = AbstractDetailCommandMode.GetEditTypeSettings()[commandManager.EditType].GetCommand(Commands.SetSelectedObjectsLengthDimensionType) as SetLengthDimensionTypeCommand4;

                    // The change itself is made by the detail handler on commandManager.Library,
                    // with the manager's CurrentMode passed along; the enum value is forwarded as
                    // given, and no check is made here.
                    lengthDimensionTypeDetail.ApplyLengthDimensionType(commandManager.Library, lengthDimensionType, commandManager.CurrentMode);

                    // The entry is written only after the apply call returns, so an exception in
                    // the handler leaves no log line. The enum is interpolated raw, without the
                    // CommandAnalyzer.Escape used by GetCommandString, so a member named A logs as
                    // the keyword, a space, A and a semicolon.
                    commandManager.Library.Catetaker.EntryCommand($"{Commands.SetSelectedObjectsLengthDimensionType} {lengthDimensionType};", CommandEntryType.Logger);

                    // Operated only means the gate passed and the handler was called; nothing here
                    // checks whether anything was selected or actually changed.
                    return CommandResponse.Operated;
                }

                // Reached only when the role gate blocks the edit, leaving the selection, Library
                // and Catetaker untouched.
                return CommandResponse.UnOperated;
            }

            /// <summary>
            /// オブジェクトの辺寸法表示タイプを設定するための文字列を取得する
            /// </summary>
            /// <param name="lengthDimensionType">辺寸法表示タイプ</param>
            /// <returns>設定文字列</returns>
            public string GetCommandString(LengthDimensionType lengthDimensionType) {
                // Uses the same command keyword as the log entry but escapes the value before the
                // closing semicolon; it ignores LimitState and has no side effects, so the text
                // can be built even when Exucecute would refuse.
                return $"{Commands.SetSelectedObjectsLengthDimensionType} {CommandAnalyzer.Escape(lengthDimensionType)};";
            }
        }
        
        /// <summary>
        /// 選択オブジェクトの線幅を設定するコマンド
        /// </summary>
        public class SetSelectedObjectsLineThicknessCommand : IPCBSetSelectedObjectsLineThicknessCommand {
            /// <summary>
            /// Shared manager; Exucecute reads Library, EditType and CurrentMode from it at every
            /// call, so it sees their current values.
            /// </summary>
            private PCBCommandManager commandManager;
            private readonly List<int> parameterIndexes = new List<int>() { 1 };
            /// <summary>
            /// Cached line-thickness handler, null until a permitted Exucecute fills it from the
            /// edit-type settings.
            /// </summary>
            private LineThicknessCommand lineThicknessTarget;

            /// <summary>
            /// The parent is stored without a null check; a null parent only fails inside a
            /// permitted Exucecute, when it is first dereferenced.
            /// </summary>
            public SetSelectedObjectsLineThicknessCommand(PCBCommandManager parent) {
                commandManager = parent;
            }

            /// <summary>
            /// 現在の選択オブジェクトの線幅を設定する
            /// </summary>
            /// <param name="thickness">線幅</param>
            public CommandResponse Exucecute(long thickness) {
                // Same single-pass gate: a permitted role runs the body once and returns Operated,
                // and a role at or past ViewerLimit gets UnOperated.
                while (ApplicationRole.LimitState < ApplicationRole.LimitStateType.ViewerLimit) {
                    // The lookup repeats on each call until it yields a LineThicknessCommand; from
                    // then on that cached handler is reused even if EditType changes.
                    if (lineThicknessTarget == null)
                        lineThicknessTarget = AbstractDetailCommandMode.GetEditTypeSettings()[commandManager.EditType].GetCommand(Commands.SetSelectedObjectsLineThickness) as LineThicknessCommand;
                    
                    // thickness is a long passed through untouched, so zero or negative values
                    // reach ApplyLineThickness unchanged; no bound is checked at this level.
                    lineThicknessTarget.ApplyLineThickness(commandManager.Library, thickness, commandManager.CurrentMode);

                    // For a thickness of 250 the entry is the command keyword, a space, 250 and a
                    // semicolon, built by plain interpolation rather than Escape.
                    commandManager.Library.Catetaker.EntryCommand($"{Commands.SetSelectedObjectsLineThickness} {thickness};", CommandEntryType.Logger);

                    return CommandResponse.Operated;
                }

                return CommandResponse.UnOperated;
            }

            /// <summary>
            /// オブジェクトの線幅を設定するための文字列を取得する
            /// </summary>
            /// <param name="thickness">線幅</param>
            /// <returns>設定文字列</returns>
            public string GetCommandString(long thickness) {
                // Text counterpart of Exucecute; unlike the log line, it runs the value through
                // CommandAnalyzer.Escape first.
                return $"{Commands.SetSelectedObjectsLineThickness} {CommandAnalyzer.Escape(thickness)};";
            }
        }

        /// <summary>
        /// 選択オブジェクトの線種を設定するコマンド
        /// </summary>
        public class SetSelectedObjectsLineTypeCommand : IPCBSetSelectedObjectsLineTypeCommand {
            /// <summary>
            /// Manager whose Library, EditType and CurrentMode drive every line-type edit made by
            /// this instance.
            /// </summary>
            private PCBCommandManager commandManager;
            private readonly List<int> parameterIndexes = new List<int>() { 1 };
            /// <summary>
            /// Cached LineTypeCommand2 handler, filled on the first permitted call and shared by
            /// later calls.
            /// </summary>
            private LineTypeCommand2 lineTypeTarget;

            public SetSelectedObjectsLineTypeCommand(PCBCommandManager parent) {
                commandManager = parent;
            }

            /// <summary>
            /// 現在の選択オブジェクトの線種を設定する
            /// </summary>
            /// <param name="lineType">線種</param>
            public CommandResponse Exucecute(LineType lineType) {
                // The edit is refused with UnOperated when LimitState is at or beyond ViewerLimit.
                while (ApplicationRole.LimitState < ApplicationRole.LimitStateType.ViewerLimit) {
                    // As in the other commands, a handler of a different type makes the cast yield
                    // null, and ApplyLineType below then throws.
                    if (lineTypeTarget == null)
                        lineTypeTarget = AbstractDetailCommandMode.GetEditTypeSettings()[commandManager.EditType].GetCommand(Commands.SetSelectedObjectsLineType) as LineTypeCommand2;

                    // The LineType value is forwarded unchanged, and values cast from integers
                    // that name no member are not filtered out here.
                    lineTypeTarget.ApplyLineType(commandManager.Library, lineType, commandManager.CurrentMode);

                    // Enum interpolation writes the member name, or the number for a value with no
                    // name; the log keeps this raw form, not the escaped one.
                    commandManager.Library.Catetaker.EntryCommand($"{Commands.SetSelectedObjectsLineType} {lineType};", CommandEntryType.Logger);

                    return CommandResponse.Operated;
                }

                return CommandResponse.UnOperated;
            }

            /// <summary>
            /// オブジェクトの線種を設定するための文字列を取得する
            /// </summary>
            /// <param name="lineType">線種</param>
            /// <returns>設定文字列</returns>
            public string GetCommandString(LineType lineType) {
                // Builds the keyword, a space, the escaped line type and a semicolon.
                return $"{Commands.SetSelectedObjectsLineType} {CommandAnalyzer.Escape(lineType)};";
            }
        }

        /// <summary>
        /// 選択オブジェクトの下限公差を設定するコマンド
        /// </summary>
        public class SetSelectedObjectsLowerToleranceCommand : IPCBSetSelectedObjectsLowerToleranceCommand {
            private PCBCommandManager commandManager;
            private readonly List<int> parameterIndexes = new List<int>() { 1 };
            /// <summary>
            /// Cached LowerToleranceCommand2 handler used by every lower-tolerance edit from this
            /// instance.
            /// </summary>
            private LowerToleranceCommand2 lowerToleranceTarget;

            public SetSelectedObjectsLowerToleranceCommand(PCBCommandManager parent) {
                commandManager = parent;
            }

            /// <summary>
            /// 現在の選択オブジェクトの下限公差を設定する
            /// </summary>
            /// <param name="lower_tolerance">下限公差</param>
            public CommandResponse Exucecute(string lower_tolerance) {
                // Gate on ApplicationRole.LimitState, as in the other set commands.
                while (ApplicationRole.LimitState < ApplicationRole.LimitStateType.ViewerLimit) {
                    if (lowerToleranceTarget == null)
                        lowerToleranceTarget = AbstractDetailCommandMode.GetEditTypeSettings()[commandManager.EditType].GetCommand(Commands.SetSelectedObjectsLowerTolerance) as LowerToleranceCommand2;

                    // lower_tolerance is a string, so null or empty text reaches
                    // ApplyLowerTolerance as it is; nothing is parsed or null-checked at this
                    // level.
                    lowerToleranceTarget.ApplyLowerTolerance(commandManager.Library, lower_tolerance, commandManager.CurrentMode);

                    // No Catetaker entry is made for this command before returning Operated, so
                    // lower-tolerance edits made here leave no Logger line.
                    return CommandResponse.Operated;
                }

                return CommandResponse.UnOperated;
            }

            /// <summary>
            /// オブジェクトの下限公差を設定するための文字列を取得する
            /// </summary>
            /// <param name="lower_tolerance">下限公差</param>
            /// <returns>設定文字列</returns>
            public string GetCommandString(string lower_tolerance) {
                // The escaped string follows the keyword and a semicolon closes it, the same
                // layout as the other single-value commands.
                return $"{Commands.SetSelectedObjectsLowerTolerance} {CommandAnalyzer.Escape(lower_tolerance)};";
            }
        }

        /// <summary>
        /// 選択オブジェクトの-公差を設定するコマンド
        /// </summary>
        public class SetSelectedObjectsMinusTolreranceCommand : IPCBSetSelectedObjectsMinusTolreranceCommand {
            private PCBCommandManager commandManager;
            private readonly List<int> parameterIndexes = new List<int>() { 1 };
            /// <summary>
            /// Cached MinusToleranceCommand handler, set on the first permitted Exucecute.
            /// </summary>
            private MinusToleranceCommand minusTolreranceTarget;

            public SetSelectedObjectsMinusTolreranceCommand(PCBCommandManager parent) {
                commandManager = parent;
            }

            /// <summary>
            /// 現在の選択オブジェクトの-公差を設定する
            /// </summary>
            /// <param name="minusTolrerance">-公差</param>
            public CommandResponse Exucecute(long minusTolrerance) {
                // Blocked roles get UnOperated and the tolerance stays as it was.
                while (ApplicationRole.LimitState < ApplicationRole.LimitStateType.ViewerLimit) {
                    if (minusTolreranceTarget == null)
                        minusTolreranceTarget = AbstractDetailCommandMode.GetEditTypeSettings()[commandManager.EditType].GetCommand(Commands.SetSelectedObjectsMinusTolrerance) as MinusToleranceCommand;

                    // The minus tolerance is a long, unlike the string lower tolerance above, and
                    // is handed over with no sign or range check.
                    minusTolreranceTarget.ApplyMinusTolerance(commandManager.Library, minusTolrerance, commandManager.CurrentMode);

                    // A value of -50 logs as the keyword, a space, -50 and a semicolon.
                    commandManager.Library.Catetaker.EntryCommand($"{Commands.SetSelectedObjectsMinusTolrerance} {minusTolrerance};", CommandEntryType.Logger);

                    return CommandResponse.Operated;
                }

                return CommandResponse.UnOperated;
            }

            /// <summary>
            /// オブジェクトの-公差を設定するための文字列を取得する
            /// </summary>
            /// <param name="minusTolrerance">-公差</param>
            /// <returns>設定文字列</returns>
            public string GetCommandString(long minusTolrerance) {
                // Escapes the long before appending it, unlike the raw value in the log entry.
                return $"{Commands.SetSelectedObjectsMinusTolrerance} {CommandAnalyzer.Escape(minusTolrerance)};";
            }
        }

        /// <summary>
        /// 選択オブジェクトのミラー情報を設定するコマンド
        /// </summary>
        public class SetSelectedObjectsMirrorCommand : IPCBSetSelectedObjectsMirrorCommand {
            private PCBCommandManager commandManager;
            private readonly List<int> parameterIndexes = new List<int>() { 1 };
            /// <summary>
            /// Cached MirrorCommand handler; it is looked up through commandManager.EditType only
            /// while still null.
            /// </summary>
            private MirrorCommand mirrorTarget;

            public SetSelectedObjectsMirrorCommand(PCBCommandManager parent) {
                commandManager = parent;
            }

            /// <summary>
            /// 現在の選択オブジェクトのミラー情報を設定する
            /// </summary>
            /// <param name="mirror">ミラー状態</param>
            public CommandResponse Exucecute(bool mirror) {
                // Mirror edits are gated like the others; at or past ViewerLimit nothing is
                // applied or logged.
                while (ApplicationRole.LimitState < ApplicationRole.LimitStateType.ViewerLimit) {
                    if (mirrorTarget == null)
                        mirrorTarget = AbstractDetailCommandMode.GetEditTypeSettings()[commandManager.EditType].GetCommand(Commands.SetSelectedObjectsMirror) as MirrorCommand;

                    // The bool is applied as given, so passing false sets the mirror state rather
                    // than toggling it; the value is handed to ApplyMirror as is.
                    mirrorTarget.ApplyMirror(commandManager.Library, mirror, commandManager.CurrentMode);

                    // A bool interpolates as True or False, so mirror set to true logs as the
                    // keyword, a space, True and a semicolon.
                    commandManager.Library.Catetaker.EntryCommand($"{Commands.SetSelectedObjectsMirror} {mirror};", CommandEntryType.Logger);

                    return CommandResponse.Operated;
                }

                return CommandResponse.UnOperated;
            }

            /// <summary>
            /// オブジェクトのミラー情報を設定するための文字列を取得する
            /// </summary>
            /// <param name="mirror">ミラー状態</param>
            /// <returns>設定文字列</returns>
            public string GetCommandString(bool mirror) {
                // Builds the same keyword with the bool run through CommandAnalyzer.Escape.
                return $"{Commands.SetSelectedObjectsMirror} {CommandAnalyzer.Escape(mirror)};";
            }
        }
        
        /// <summary>
        /// 選択オブジェクトの接続情報を設定するコマンド
        /// </summary>
        public class SetSelectedObjectsNetNameCommand : IPCBSetSelectedObjectsNetNameCommand {
            private PCBCommandManager commandManager;
            private readonly List<int> parameterIndexes = new List<int>() { 1, 0 };
            /// <summary>
            /// Cached NetNameCommand handler shared by both Exucecute overloads, so whichever runs
            /// first fills it for the other.
            /// </summary>
            private NetNameCommand netNameTarget;

            public SetSelectedObjectsNetNameCommand(PCBCommandManager parent) {
                commandManager = parent;
            }

            /// <summary>
            /// 現在の選択オブジェクトの接続情報を設定する
            /// </summary>
            /// <param name="netName">ネット名</param>
            public CommandResponse Exucecute(string netName) {
                // Net-name edits run only when the role gate passes.
                while (ApplicationRole.LimitState < ApplicationRole.LimitStateType.ViewerLimit) {
                    if (netNameTarget == null)
                        netNameTarget = AbstractDetailCommandMode.GetEditTypeSettings()[commandManager.EditType].GetCommand(Commands.SetSelectedObjectsNetName) as NetNameCommand;

                    // netName is forwarded as is, so null or empty names are passed on; no check
                    // is made here.
                    netNameTarget.ApplyNetName(commandManager.Library, netName, commandManager.CurrentMode);

                    // A null or empty netName interpolates as nothing, giving the keyword, a space
                    // and a semicolon with no name in between.
                    commandManager.Library.Catetaker.EntryCommand($"{Commands.SetSelectedObjectsNetName} {netName};", CommandEntryType.Logger);

                    return CommandResponse.Operated;
                }

                return CommandResponse.UnOperated;
            }

            /// <summary>
            /// オブジェクトのネット名を設定するための文字列を取得する
            /// </summary>
            /// <param name="netName">ネット名</param>
            /// <returns>設定文字列</returns>
            public string GetCommandString(string netName) {
                // The name is escaped here, whereas the log entry writes it raw.
                return $"{Commands.SetSelectedObjectsNetName} {CommandAnalyzer.Escape(netName)};";
            }
            
            /// <summary>
            /// 現在の選択オブジェクトのネット情報を設定する
            /// </summary>
            public CommandResponse Exucecute() {
                // Same gate as the named overload; this path takes no value from the caller.
                while (ApplicationRole.LimitState < ApplicationRole.LimitStateType.ViewerLimit) {
                    if (netNameTarget == null)
                        netNameTarget = AbstractDetailCommandMode.GetEditTypeSettings()[commandManager.EditType].GetCommand(Commands.SetSelectedObjectsNetName) as NetNameCommand;

                    // Calls the ApplyNetName overload without a name, leaving the handler to
                    // decide from Library and CurrentMode what to assign.
                    netNameTarget.ApplyNetName(commandManager.Library, commandManager.CurrentMode);

                    // The entry is the bare keyword with no argument and no trailing semicolon,
                    // the same text GetCommandString() below returns.
                    commandManager.Library.Catetaker.EntryCommand($"{Commands.SetSelectedObjectsNetName}", CommandEntryType.Logger);

                    return CommandResponse.Operated;
                }

                return CommandResponse.UnOperated;
            }
            
            /// <summary>
            /// オブジェクトのネット名を設定するための文字列を取得する
            /// </summary>
            /// <returns>設定文字列</returns>
            public string GetCommandString() {
                // No semicolon is added, unlike every overload here that takes arguments.
                return $"{Commands.SetSelectedObjectsNetName}";
            }
        }
        
        /// <summary>
        /// 選択オブジェクトの正八角形のパッドスタック情報を設定するコマンド
        /// </summary>
        public class SetSelectedObjectsOctagonPadToPadStackCommand : IPCBSetSelectedObjectsOctagonPadToPadStackCommand {
            private PCBCommandManager commandManager;
            private readonly List<int> parameterIndexes = new List<int>() { 7 };
            /// <summary>
            /// Cached OctagonPadToPadStackCommand2 handler for octagon pad stack edits.
            /// </summary>
            private OctagonPadToPadStackCommand2 octagonPadToPadStackTarget;

            public SetSelectedObjectsOctagonPadToPadStackCommand(PCBCommandManager parent) {
                commandManager = parent;
            }

            /// <summary>
            /// 現在の選択オブジェクトの正八角形のパッドスタックを設定する
            /// </summary>
            /// <param name="layerNo">レイヤーNo</param>
            /// <param name="layerType">レイヤータイプ</param>
            /// <param name="width">パッドの幅</param>
            /// <param name="height">パッドの高さ</param>
            /// <param name="chamferLength">面取りの長さ</param>
            /// <param name="offsetX">X方向のオフセット量</param>
            /// <param name="offsetY">Y方向のオフセット量</param>
            public CommandResponse Exucecute(int layerNo, string layerType, long width, long height, long chamferLength, long offsetX, long offsetY) {
                // A single pass runs the apply and log steps, or the method falls through to
                // UnOperated when the role is limited.
                while (ApplicationRole.LimitState < ApplicationRole.LimitStateType.ViewerLimit) {
                    if (octagonPadToPadStackTarget == null)
                        octagonPadToPadStackTarget = AbstractDetailCommandMode.GetEditTypeSettings()[commandManager.EditType].GetCommand(Commands.SetSelectedObjectsOctagonPadToPadStack) as OctagonPadToPadStackCommand2;

                    // All seven values are forwarded in signature order, followed by CurrentMode;
                    // no width, height or chamfer value is checked here.
                    octagonPadToPadStackTarget.ApplyOctagonPadToPadStack(commandManager.Library, layerNo, layerType, width, height, chamferLength, offsetX, offsetY, commandManager.CurrentMode);

                    // With layerNo 1, layerType L1, width 1000, height 1000, chamferLength 200 and
                    // zero offsets, the entry is the keyword followed by 1 L1 1000 1000 200 0 0
                    // and a semicolon. Values are joined by single spaces, so a layerType
                    // containing a space appears as extra words.
                    commandManager.Library.Catetaker.EntryCommand($"{Commands.SetSelectedObjectsOctagonPadToPadStack} {layerNo} {layerType} {width} {height} {chamferLength} {offsetX} {offsetY};", CommandEntryType.Logger);

                    return CommandResponse.Operated;
                }

                return CommandResponse.UnOperated;
            }

            /// <summary>
            /// オブジェクトの正八角形のパッドスタックを設定するための文字列を取得する
            /// </summary>
            /// <param name="layerNo">レイヤーNo</param>
            /// <param name="layerType">レイヤータイプ</param>
            /// <param name="width">パッドの幅</param>
            /// <param name="height">パッドの高さ</param>
            /// <param name="chamferLength">面取りの長さ</param>
            /// <param name="offsetX">X方向のオフセット量</param>
            /// <param name="offsetY">Y方向のオフセット量</param>
            /// <returns>設定文字列</returns>
            public string GetCommandString(int layerNo, string layerType, long width, long height, long chamferLength, long offsetX, long offsetY) {
                // All seven values go to one CommandAnalyzer.Escape call, in the same order as
                // Exucecute's parameters and the log line.
                return $"{Commands.SetSelectedObjectsOctagonPadToPadStack} {CommandAnalyzer.Escape(layerNo, layerType, width, height, chamferLength, offsetX, offsetY)};";
            }
        }
        
        /// <summary>
        /// 選択オブジェクトのOutline線幅を設定するコマンド
        /// </summary>
        public class SetSelectedObjectsOutlineThicknessCommand : IPCBSetSelectedObjectsOutlineThicknessCommand {
            private PCBCommandManager commandManager;
            private readonly List<int> parameterIndexes = new List<int>() { 1 };
            /// <summary>
            /// Cached OutlineThicknessCommand handler, kept separate from the line-thickness
            /// handler above.
            /// </summary>
            private OutlineThicknessCommand outlineThicknessTarget;

            public SetSelectedObjectsOutlineThicknessCommand(PCBCommandManager parent) {
                commandManager = parent;
            }

            /// <summary>
            /// 現在の選択オブジェクトのOutline線幅を設定する
            /// </summary>
            /// <param name="thickness">線幅</param>
            public CommandResponse Exucecute(long thickness) {
                // Outline thickness edits are refused with UnOperated for limited roles.
                while (ApplicationRole.LimitState < ApplicationRole.LimitStateType.ViewerLimit) {
                    if (outlineThicknessTarget == null)
                        outlineThicknessTarget = AbstractDetailCommandMode.GetEditTypeSettings()[commandManager.EditType].GetCommand(Commands.SetSelectedObjectsOutlineThickness) as OutlineThicknessCommand;

                    // The long thickness passes straight to ApplyOutlineThickness with the
                    // manager's library and mode.
                    outlineThicknessTarget.ApplyOutlineThickness(commandManager.Library, thickness, commandManager.CurrentMode);

                    // For 300 the entry is the keyword, a space, 300 and a semicolon.
                    commandManager.Library.Catetaker.EntryCommand($"{Commands.SetSelectedObjectsOutlineThickness} {thickness};", CommandEntryType.Logger);

                    return CommandResponse.Operated;
                }

                return CommandResponse.UnOperated;
            }

            /// <summary>
            /// オブジェクトのOutline線幅を設定するための文字列を取得する
            /// </summary>
            /// <param name="thickness">線幅</param>
            /// <returns>設定文字列</returns>
            public string GetCommandString(long thickness) {
                // Escapes the thickness before the semicolon.
                return $"{Commands.SetSelectedObjectsOutlineThickness} {CommandAnalyzer.Escape(thickness)};";
            }
        }

        /// <summary>
        /// 選択オブジェクトのオーバル形状のドリル情報を設定するコマンド
        /// </summary>
        public class SetSelectedObjectsOvalDrillToPadStackCommand : IPCBSetSelectedObjectsOvalDrillToPadStackCommand {
            private PCBCommandManager commandManager;
            private readonly List<int> parameterIndexes = new List<int>() { 5, 0 };
            /// <summary>
            /// Cached OvalDrillToPadStackCommand handler shared by both Exucecute overloads below.
            /// </summary>
            private OvalDrillToPadStackCommand ovalDrillToPadStackTarget;

            public SetSelectedObjectsOvalDrillToPadStackCommand(PCBCommandManager parent) {
                commandManager = parent;
            }

            /// <summary>
            /// 現在の選択オブジェクトのオーバル形状のドリルを設定する
            /// </summary>
            /// <param name="width">ドリルの幅</param>
            /// <param name="height">ドリルの高さ</param>
            /// <param name="plusTolrerance">+公差</param>
            /// <param name="minusTolrerance">-公差</param>
            /// <param name="isPlated">めっき状態か？</param>
            public CommandResponse Exucecute(long width, long height, long plusTolrerance, long minusTolrerance, bool isPlated) {
                // A limited role gets UnOperated and no drill data is applied.
                while (ApplicationRole.LimitState < ApplicationRole.LimitStateType.ViewerLimit) {
                    if (ovalDrillToPadStackTarget == null)
                        ovalDrillToPadStackTarget = AbstractDetailCommandMode.GetEditTypeSettings()[commandManager.EditType].GetCommand(Commands.SetSelectedObjectsOvalDrillToPadStack) as OvalDrillToPadStackCommand;

                    // Width, height, both tolerances and the plating flag are forwarded in order
                    // with CurrentMode; none is checked here.
                    ovalDrillToPadStackTarget.ApplyOvalDrillToPadStack(commandManager.Library, width, height, plusTolrerance, minusTolrerance, isPlated, commandManager.CurrentMode);

                    // No Catetaker entry is written before returning, so oval drill edits leave no
                    // Logger line on this path.
                    return CommandResponse.Operated;
                }

                return CommandResponse.UnOperated;
            }

            /// <summary>
            /// オブジェクトのオーバル形状のドリルを設定するための文字列を取得する
            /// </summary>
            /// <param name="width">ドリルの幅</param>
            /// <param name="height">ドリルの高さ</param>
            /// <param name="plusTolrerance">+公差</param>
            /// <param name="minusTolrerance">-公差</param>
            /// <param name="isPlated">めっき状態か？</param>
            /// <returns>設定文字列</returns>
            public string GetCommandString(long width, long height, long plusTolrerance, long minusTolrerance, bool isPlated) {
                // All five values go through one Escape call, in the same order as Exucecute.
                return $"{Commands.SetSelectedObjectsOvalDrillToPadStack} {CommandAnalyzer.Escape(width, height, plusTolrerance, minusTolrerance, isPlated)};";
            }
            
            /// <summary>
            /// 現在の選択オブジェクトのオーバル形状のドリルを設定する
            /// </summary>
            public CommandResponse Exucecute() {
                // Parameterless path, gated like the valued overload.
                while (ApplicationRole.LimitState < ApplicationRole.LimitStateType.ViewerLimit) {
                    if (ovalDrillToPadStackTarget == null)
                        ovalDrillToPadStackTarget = AbstractDetailCommandMode.GetEditTypeSettings()[commandManager.EditType].GetCommand(Commands.SetSelectedObjectsOvalDrillToPadStack) as OvalDrillToPadStackCommand;

                    // Calls ApplyOvalDrillToPadStackToSelection, a different handler method from
                    // the five-value overload, with only the library and mode; it logs nothing
                    // either.
                    ovalDrillToPadStackTarget.ApplyOvalDrillToPadStackToSelection(commandManager.Library, commandManager.CurrentMode);

                    return CommandResponse.Operated;
                }

                return CommandResponse.UnOperated;
            }
            
            /// <summary>
            /// オブジェクトのオーバル形状のドリルを設定するための文字列を取得する
            /// </summary>
            /// <returns>設定文字列</returns>
            public string GetCommandString() {
                // Bare keyword with no arguments and no semicolon.
                return $"{Commands.SetSelectedObjectsOvalDrillToPadStack}";
            }
        }
        
        /// <summary>
        /// 選択オブジェクトのオーバル形状のパッドスタック情報を設定するコマンド
        /// </summary>
        public class SetSelectedObjectsOvalPadToPadStackCommand : IPCBSetSelectedObjectsOvalPadToPadStackCommand {
            private PCBCommandManager commandManager;
            private readonly List<int> parameterIndexes = new List<int>() { 6 };
            /// <summary>
            /// Cached OvalPadToPadStackCommand handler for oval pad stack edits.
            /// </summary>
            private OvalPadToPadStackCommand ovalPadToPadStackTarget;

            public SetSelectedObjectsOvalPadToPadStackCommand(PCBCommandManager parent) {
                commandManager = parent;
            }

            /// <summary>
            /// 現在の選択オブジェクトのオーバル形状のパッドスタックを設定する
            /// </summary>
            /// <param name="layerNo">レイヤーNo</param>
            /// <param name="layerType">レイヤータイプ</param>
            /// <param name="width">パッドの幅</param>
            /// <param name="height">パッドの高さ</param>
            /// <param name="offsetX">X方向のオフセット量</param>
            /// <param name="offsetY">Y方向のオフセット量</param>
            public CommandResponse Exucecute(int layerNo, string layerType, long width, long height, long offsetX, long offsetY) {
                // Runs the oval pad edit once when permitted, otherwise returns UnOperated.
                while (ApplicationRole.LimitState < ApplicationRole.LimitStateType.ViewerLimit) {
                    if (ovalPadToPadStackTarget == null)
                        ovalPadToPadStackTarget = AbstractDetailCommandMode.GetEditTypeSettings()[commandManager.EditType].GetCommand(Commands.SetSelectedObjectsOvalPadToPadStack) as OvalPadToPadStackCommand;

                    // Six values are forwarded in signature order, with no chamfer length unlike
                    // the octagon variant.
                    ovalPadToPadStackTarget.ApplyOvalPadToPadStack(commandManager.Library, layerNo, layerType, width, height, offsetX, offsetY, commandManager.CurrentMode);

                    // With layerNo 2, layerType L2, width 800, height 400 and offsets 0 and 0, the
                    // entry is the keyword followed by 2 L2 800 400 0 0 and a semicolon.
                    commandManager.Library.Catetaker.EntryCommand($"{Commands.SetSelectedObjectsOvalPadToPadStack} {layerNo} {layerType} {width} {height} {offsetX} {offsetY};", CommandEntryType.Logger);

                    return CommandResponse.Operated;
                }

                return CommandResponse.UnOperated;
            }

            /// <summary>
            /// オブジェクトのオーバル形状のパッドスタックを設定するための文字列を取得する
            /// </summary>
            /// <param name="layerNo">レイヤーNo</param>
            /// <param name="layerType">レイヤータイプ</param>
            /// <param name="width">パッドの幅</param>
            /// <param name="height">パッドの高さ</param>
            /// <param name="offsetX">X方向のオフセット量</param>
            /// <param name="offsetY">Y方向のオフセット量</param>
            /// <returns>設定文字列</returns>
            public string GetCommandString(int layerNo, string layerType, long width, long height, long offsetX, long offsetY) {
                // The six values are escaped together, keeping the Exucecute order.
                return $"{Commands.SetSelectedObjectsOvalPadToPadStack} {CommandAnalyzer.Escape(layerNo, layerType, width, height, offsetX, offsetY)};";
            }
        }
        
        /// <summary>
        /// 選択オブジェクトのパッド寸法表示タイプを設定するコマンド
        /// </summary>
        public class SetSelectedObjectsPadDimensionTypeCommand : IPCBSetSelectedObjectsPadDimensionTypeCommand {
            private PCBCommandManager commandManager;
            private readonly List<int> parameterIndexes = new List<int>() { 1 };
            /// <summary>
            /// Cached PadDimensionTypeCommand handler for pad dimension type edits.
            /// </summary>
            private PadDimensionTypeCommand padDimensionTypeTarget;

            public SetSelectedObjectsPadDimensionTypeCommand(PCBCommandManager parent) {
                commandManager = parent;
            }

            /// <summary>
            /// 現在の選択オブジェクトのパッド寸法表示タイプを設定する
            /// </summary>
            /// <param name="padDimensionType">パッド寸法表示タイプ</param>
            public CommandResponse Exucecute(PadDimensionType padDimensionType) {
                // Gated on LimitState as in the other commands.
                while (ApplicationRole.LimitState < ApplicationRole.LimitStateType.ViewerLimit) {
                    if (padDimensionTypeTarget == null)
                        padDimensionTypeTarget = AbstractDetailCommandMode.GetEditTypeSettings()[commandManager.EditType].GetCommand(Commands.SetSelectedObjectsPadDimensionType) as PadDimensionTypeCommand;

                    // The enum is forwarded unchanged to ApplyPadDimensionType.
                    padDimensionTypeTarget.ApplyPadDimensionType(commandManager.Library, padDimensionType, commandManager.CurrentMode);

                    // The enum's member name is interpolated raw into the entry.
                    commandManager.Library.Catetaker.EntryCommand($"{Commands.SetSelectedObjectsPadDimensionType} {padDimensionType};", CommandEntryType.Logger);

                    return CommandResponse.Operated;
                }

                return CommandResponse.UnOperated;
            }

            /// <summary>
            /// オブジェクトのパッド寸法表示タイプを設定するための文字列を取得する
            /// </summary>
            /// <param name="padDimensionType">パッド寸法表示タイプ</param>
            /// <returns>設定文字列</returns>
            public string GetCommandString(PadDimensionType padDimensionType) {
                // Escapes the pad dimension type before appending it.
                return $"{Commands.SetSelectedObjectsPadDimensionType} {CommandAnalyzer.Escape(padDimensionType)};";
            }
        }
        
        /// <summary>
        /// 選択オブジェクトのパッド番号を設定するコマンド
        /// </summary>
        public class SetSelectedObjectsPadNoCommand : IPCBSetSelectedObjectsPadNoCommand {
            private PCBCommandManager commandManager;
            private readonly List<int> parameterIndexes = new List<int>() { 1 };
            /// <summary>
            /// Cached PadNumberCommand handler used to set pad numbers.
            /// </summary>
            private PadNumberCommand padNoTarget;

            public SetSelectedObjectsPadNoCommand(PCBCommandManager parent) {
                commandManager = parent;
            }

            /// <summary>
            /// 現在の選択オブジェクトのパッド番号を設定する
            /// </summary>
            /// <param name="padNo">パッド番号</param>
            public CommandResponse Exucecute(string padNo) {
                // Pad number edits are refused for roles at or past ViewerLimit.
                while (ApplicationRole.LimitState < ApplicationRole.LimitStateType.ViewerLimit) {
                    if (padNoTarget == null)
                        padNoTarget = AbstractDetailCommandMode.GetEditTypeSettings()[commandManager.EditType].GetCommand(Commands.SetSelectedObjectsPadNo) as PadNumberCommand;

                    // The pad number is a string, so text such as A1 is passed unparsed; null and
                    // empty values are passed on too.
                    padNoTarget.ApplyPadNumber(commandManager.Library, padNo, commandManager.CurrentMode);

                    // The number is logged raw, for example the keyword, a space, A1 and a
                    // semicolon.
                    commandManager.Library.Catetaker.EntryCommand($"{Commands.SetSelectedObjectsPadNo} {padNo};", CommandEntryType.Logger);

                    return CommandResponse.Operated;
                }

                return CommandResponse.UnOperated;
            }

            /// <summary>
            /// オブジェクトのパッド番号を設定するための文字列を取得する
            /// </summary>
            /// <param name="padNo">パッド番号</param>
            /// <returns>設定文字列</returns>
            public string GetCommandString(string padNo) {
                // Escapes the pad number before the closing semicolon.
                return $"{Commands.SetSelectedObjectsPadNo} {CommandAnalyzer.Escape(padNo)};";
            }
        }

        /// <summary>
        /// 選択オブジェクトのPadSwapIDを設定するコマンド
        /// </summary>
        public partial class SetSelectedObjectsPadSwapIDCommand : IPCBSetSelectedObjectsPadSwapIDCommand {
            private PCBCommandManager commandManager;
            private readonly List<int> parameterIndexes = new List<int>() { 1 };
            /// <summary>
            /// Handler field for pad swap ID edits, declared here alongside the manager so both are
            /// set up with the constructor.
            /// </summary>
            private PadSwapIdCommand padSwapIdEditor;

            /// <summary>
            /// Stores the parent manager with no null check, as every command constructor here
            /// does.
            /// </summary>
            public SetSelectedObjectsPadSwapIDCommand(PCBCommandManager parent) {
                commandManager = parent;
            }
        }
    }
}
