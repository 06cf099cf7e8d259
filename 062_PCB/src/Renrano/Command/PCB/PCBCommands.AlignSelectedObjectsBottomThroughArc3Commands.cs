/*
 * Wraps PCB editing operations as command objects nested in PCBCommands, each bound to a parent
 * PCBCommandManager: alignment, distribution, route alignment, angle dimensions, pin and reference
 * annotation, and arc placement. Every Exucecute first refuses work when
 * ApplicationRole.LimitState is at or above ViewerLimit. It then fetches a detail command from
 * AbstractDetailCommandMode's settings for the manager's current EditType on first use, caches it
 * in a field, and forwards the manager's Library and CurrentMode to it. Some overloads then enter
 * a command string into the library's Catetaker with the PCBCammand entry type, while others
 * record nothing. GetCommandString methods build the command's text from StringTable entries, with
 * CommandAnalyzer.Escape rendering any arguments.
 */
using Renrano.Command.PCB.DetailCommand;
using System.Collections.Generic;
using System.Text;
using Renrano.Interface;
using Renrano.Type;
using Renrano.Utility.Type;
using Renrano.Utility.Command;
using Renrano.Data.PCB;
using Renrano.Data.Memento;
using Renrano.Utility.Const;
using Renrano.Command.PCB.DetailCommandMode;

namespace Renrano.Command.PCB
{
    /// <summary>
    /// PCBドキュメント可変コマンドのクラスです。
    /// </summary>
    public partial class PCBCommands : Interface.Command.IPCBCommands, Interface.Command.IPCBCommandsExpansion
    {
        /// <summary>
        /// PCBドキュメント可変となる、[編集]-[オブジェクトの整列]-[下基準 > 下向きに整列]はSelectedAlignObjectに依存します。
        /// </summary>
        public partial class AlignSelectedObjectsBottomCommand : Interface.Command.IPCBAlignSelectedObjectsBottomCommand
        {
            /// <summary>
            /// コマンドを実行します。逆実行コマンドとして登録されます。
            /// </summary>
            /// <returns>操作可否</returns>
            public CommandResponse Exucecute()
            {

                // The limit state is compared by enum order, so ViewerLimit and every state ranked
                // above it block the command. The early return happens before any lookup, so a
                // blocked call leaves the cached detail command, the document and the Catetaker
                // untouched.
                if (ApplicationRole.LimitState >= ApplicationRole.LimitStateType.ViewerLimit)
                {
                    return CommandResponse.UnOperated;
                }
                else
                {
                    // The detail command is resolved only on the first call that passes the gate
                    // and is reused after that. The settings are indexed by the EditType current
                    // at that moment, so a later change of the manager's EditType does not cause a
                    // new lookup for this wrapper.
                    if (alignSelectedObjectsBottomCommand == null)
                    {
                        // GetDetailCommand receives a StringTable key, and its result is narrowed
                        // with the as operator, so the field receives the object only when it is
                        // an AlignBottomSelectedCommand and null otherwise.
                        alignSelectedObjectsBottomCommand = AbstractDetailCommandMode.GetEditTypeSettings()[commandManager.EditType].GetDetailCommand(StringTable.GetString(9879)) as AlignBottomSelectedCommand;
                    }
                    // Library and CurrentMode are read from the manager on every call rather than
                    // cached, so each run follows the mode the manager is in at that moment.
                    alignSelectedObjectsBottomCommand.AlignSelectedBottom(commandManager.Library, commandManager.CurrentMode);
                    // The history entry is added only after the alignment call returns, and it
                    // uses the same table key as the lookup. If the alignment throws, control
                    // never reaches this line and no entry is made.
                    commandManager.Library.Catetaker.EntryCommand(StringTable.GetString(9879), Data.Memento.CommandEntryType.PCBCammand);
                    // Operated only reports that the limit gate was passed. The wrapper does not
                    // inspect what the alignment did, so this value is returned whatever the
                    // detail command changed.
                    return CommandResponse.Operated;
                }
            }

            /// <summary>
            /// The text comes from one fixed table entry with no arguments, so it is the same on
            /// every call and does not depend on the manager's state.
            /// </summary>
            public string GetCommandString() => StringTable.GetString(9868);
        }
        /// <summary>
        /// PCBドキュメント可変となる、[編集]-[オブジェクトの整列]-[センター]はSelectedAlignObjectに依存します。
        /// </summary>
        public class AlignSelectedObjectsCenterCommand : Interface.Command.IPCBAlignSelectedObjectsCenterCommand
        {
            /// <summary>
            /// This is the parent manager given to the constructor. Each call reads its EditType,
            /// Library and CurrentMode afresh, so the wrapper holds no document state of its own
            /// apart from the cached detail command.
            /// </summary>
            private PCBCommandManager commandManager;
            private List<int> editTypes;
            /// <summary>
            /// コマンドの実体
            /// </summary>
            private AlignCenterSelectedCommand centerAlignment;
            /// <summary>
            /// Stores the parent and a one-element list of edit-type numbers. No detail command is
            /// looked up here, so constructing the wrapper does not touch
            /// AbstractDetailCommandMode.
            /// </summary>
            public AlignSelectedObjectsCenterCommand(PCBCommandManager parent)
            {
                commandManager = parent;
                editTypes = new List<int>() { 0 };
            }
            /// <summary>
            /// コマンドを実行します。逆実行コマンドとして登録されます。
            /// </summary>
            /// <returns>操作可否</returns>
            public CommandResponse Exucecute()
            {

                // At or above ViewerLimit the method returns UnOperated without resolving or
                // running the centre alignment.
                if (ApplicationRole.LimitState >= ApplicationRole.LimitStateType.ViewerLimit)
                {
                    return CommandResponse.UnOperated;
                }
                else
                {
                    // The centre alignment is looked up once, on the first call that passes the
                    // gate, and the same instance serves every later call.
                    if (centerAlignment == null)
                    {
                        // The key string passed to GetDetailCommand here is read from the same
                        // table index that is used for the Catetaker entry below.
                        centerAlignment = AbstractDetailCommandMode.GetEditTypeSettings()[commandManager.EditType].GetDetailCommand(StringTable.GetString(9967)) as AlignCenterSelectedCommand;
                    }
                    // Only the library and mode are passed. Any choice of objects or reference
                    // position is made inside AlignSelectedCenter, not in this wrapper.
                    centerAlignment.AlignSelectedCenter(commandManager.Library, commandManager.CurrentMode);
                    // Recording comes after the change, so the entry follows a completed call. The
                    // entry type PCBCammand is the same for every wrapper in this file that
                    // records.
                    commandManager.Library.Catetaker.EntryCommand(StringTable.GetString(9967), Data.Memento.CommandEntryType.PCBCammand);
                    // Reached only when AlignSelectedCenter returned normally.
                    return CommandResponse.Operated;
                }
            }

            /// <summary>
            /// Reads a different table index from the lookup key, so the command text and the
            /// history entry come from separate strings.
            /// </summary>
            public string GetCommandString() => StringTable.GetString(9924);
        }
        /// <summary>
        /// PCBドキュメント可変となる、[編集]-[オブジェクトの整列]-[左基準 > 左向きに整列]はSelectedAlignObjectに依存します。
        /// </summary>
        public class AlignSelectedObjectsLeftCommand : Interface.Command.IPCBAlignSelectedObjectsLeftCommand
        {
            private PCBCommandManager commandManager;
            private List<int> editTypes;
            /// <summary>
            /// コマンドの実体
            /// </summary>
            private AlignLeftSelectedCommand leftAlignment;
            /// <summary>
            /// The constructor has the same shape as the other wrappers: parent stored and a
            /// single-element edit-type list built. Nothing is resolved until Exucecute passes the
            /// gate.
            /// </summary>
            public AlignSelectedObjectsLeftCommand(PCBCommandManager parent)
            {
                commandManager = parent;
                editTypes = new List<int>() { 0 };
            }
            /// <summary>
            /// コマンドを実行します。逆実行コマンドとして登録されます。
            /// </summary>
            /// <returns>操作可否</returns>
            public CommandResponse Exucecute()
            {

                // The viewer-level gate comes first, so even the lazy lookup below is skipped for
                // a restricted application.
                if (ApplicationRole.LimitState >= ApplicationRole.LimitStateType.ViewerLimit)
                {
                    return CommandResponse.UnOperated;
                }
                else
                {
                    // A null field means no earlier call got past the gate. After the first
                    // successful lookup this branch is skipped for the lifetime of the wrapper.
                    if (leftAlignment == null)
                    {
                        // The settings entry for the manager's current EditType supplies the
                        // left-alignment detail command, narrowed to AlignLeftSelectedCommand.
                        leftAlignment = AbstractDetailCommandMode.GetEditTypeSettings()[commandManager.EditType].GetDetailCommand(StringTable.GetString(9767)) as AlignLeftSelectedCommand;
                    }
                    // AlignSelectedLeft receives the same two arguments as every alignment wrapper
                    // here, the library and the current mode. These wrappers differ only in the
                    // detail type, its key and the method called.
                    leftAlignment.AlignSelectedLeft(commandManager.Library, commandManager.CurrentMode);
                    // The history entry is keyed by the same table index used for the lookup on
                    // the line above the null check.
                    commandManager.Library.Catetaker.EntryCommand(StringTable.GetString(9767), Data.Memento.CommandEntryType.PCBCammand);
                    return CommandResponse.Operated;
                }
            }

            /// <summary>
            /// Reads a fixed table index that differs from the one used for lookup and history.
            /// </summary>
            public string GetCommandString() => StringTable.GetString(9758);
        }
        /// <summary>
        /// PCBドキュメント可変となる、[編集]-[オブジェクトの整列]-[中央基準 > 左向きに整列]はSelectedAlignObjectに依存します。
        /// </summary>
        public class AlignSelectedObjectsMiddleCommand : Interface.Command.IPCBAlignSelectedObjectsMiddleCommand
        {
            private PCBCommandManager commandManager;
            private List<int> editTypes;
            /// <summary>
            /// コマンドの実体
            /// </summary>
            private AlignMiddleSelectedCommand middleAlignment;
            /// <summary>
            /// Keeps the parent manager, whose state is read at execution time rather than copied
            /// here.
            /// </summary>
            public AlignSelectedObjectsMiddleCommand(PCBCommandManager parent)
            {
                commandManager = parent;
                editTypes = new List<int>() { 0 };
            }
            /// <summary>
            /// コマンドを実行します。逆実行コマンドとして登録されます。
            /// </summary>
            /// <returns>操作可否</returns>
            public CommandResponse Exucecute()
            {

                // Returns UnOperated before any lookup when the limit state is ViewerLimit or
                // ranked above it.
                if (ApplicationRole.LimitState >= ApplicationRole.LimitStateType.ViewerLimit)
                {
                    return CommandResponse.UnOperated;
                }
                else
                {
                    if (middleAlignment == null)
                    {
                        // The middle alignment is resolved from the settings of the EditType
                        // current at the first successful call and cached in middleAlignment.
                        middleAlignment = AbstractDetailCommandMode.GetEditTypeSettings()[commandManager.EditType].GetDetailCommand(StringTable.GetString(9843)) as AlignMiddleSelectedCommand;
                    }
                    // The wrapper adds no coordinates or options; AlignSelectedMiddle works from
                    // the library and mode alone.
                    middleAlignment.AlignSelectedMiddle(commandManager.Library, commandManager.CurrentMode);
                    // Recorded only after AlignSelectedMiddle returns, with the lookup key as the
                    // entry text.
                    commandManager.Library.Catetaker.EntryCommand(StringTable.GetString(9843), Data.Memento.CommandEntryType.PCBCammand);
                    return CommandResponse.Operated;
                }
            }

            /// <summary>
            /// Fixed table text, independent of arguments and state.
            /// </summary>
            public string GetCommandString() => StringTable.GetString(9832);
        }
        /// <summary>
        /// PCBドキュメント可変となる、[編集]-[オブジェクトの整列]-[右基準 > 右向きに整列]はSelectedAlignObjectに依存します。
        /// </summary>
        public class AlignSelectedObjectsRightCommand : Interface.Command.IPCBAlignSelectedObjectsRightCommand
        {
            private PCBCommandManager commandManager;
            private List<int> editTypes;
            /// <summary>
            /// コマンドの実体
            /// </summary>
            private AlignRightSelectedCommand rightAlignment;
            /// <summary>
            /// Same construction as the other alignment wrappers: parent kept, single-element
            /// edit-type list built.
            /// </summary>
            public AlignSelectedObjectsRightCommand(PCBCommandManager parent)
            {
                commandManager = parent;
                editTypes = new List<int>() { 0 };
            }
            /// <summary>
            /// コマンドを実行します。逆実行コマンドとして登録されます。
            /// </summary>
            /// <returns>操作可否</returns>
            public CommandResponse Exucecute()
            {

                // Restricted states end the call here with UnOperated, and nothing is recorded.
                if (ApplicationRole.LimitState >= ApplicationRole.LimitStateType.ViewerLimit)
                {
                    return CommandResponse.UnOperated;
                }
                else
                {
                    if (rightAlignment == null)
                    {
                        // First successful call looks up the right-alignment detail command for
                        // the current EditType. Later calls reuse it.
                        rightAlignment = AbstractDetailCommandMode.GetEditTypeSettings()[commandManager.EditType].GetDetailCommand(StringTable.GetString(9803)) as AlignRightSelectedCommand;
                    }
                    // Runs the right alignment on the manager's library in the current mode.
                    rightAlignment.AlignSelectedRight(commandManager.Library, commandManager.CurrentMode);
                    // The entry follows the alignment, so an exception from AlignSelectedRight
                    // leaves the history without an entry for this call.
                    commandManager.Library.Catetaker.EntryCommand(StringTable.GetString(9803), Data.Memento.CommandEntryType.PCBCammand);
                    return CommandResponse.Operated;
                }
            }

            public string GetCommandString() => StringTable.GetString(8609);
        }
        /// <summary>
        /// PCBドキュメント可変となる、[編集]-[オブジェクトの整列]-[上基準 > 上向きに整列]はSelectedAlignObjectに依存します。
        /// </summary>
        public class AlignSelectedObjectsTopCommand : Interface.Command.IPCBAlignSelectedObjectsTopCommand
        {
            private PCBCommandManager commandManager;
            private List<int> editTypes;
            /// <summary>
            /// コマンドの実体
            /// </summary>
            private AlignTopSelectedCommand topAlignment;
            /// <summary>
            /// Stores the parent manager. The detail command stays null until the first permitted
            /// Exucecute.
            /// </summary>
            public AlignSelectedObjectsTopCommand(PCBCommandManager parent)
            {
                commandManager = parent;
                editTypes = new List<int>() { 0 };
            }
            /// <summary>
            /// コマンドを実行します。逆実行コマンドとして登録されます。
            /// </summary>
            /// <returns>操作可否</returns>
            public CommandResponse Exucecute()
            {

                // Gate by enum order: any limit state from ViewerLimit upward returns UnOperated.
                if (ApplicationRole.LimitState >= ApplicationRole.LimitStateType.ViewerLimit)
                {
                    return CommandResponse.UnOperated;
                }
                else
                {
                    if (topAlignment == null)
                    {
                        // Narrowed to AlignTopSelectedCommand and cached, so the settings lookup
                        // runs once per wrapper instance.
                        topAlignment = AbstractDetailCommandMode.GetEditTypeSettings()[commandManager.EditType].GetDetailCommand(StringTable.GetString(8581)) as AlignTopSelectedCommand;
                    }
                    // Top alignment gets only the library and current mode from this wrapper.
                    topAlignment.AlignSelectedTop(commandManager.Library, commandManager.CurrentMode);
                    // The history entry reuses the lookup key string and the PCBCammand entry
                    // type.
                    commandManager.Library.Catetaker.EntryCommand(StringTable.GetString(8581), Data.Memento.CommandEntryType.PCBCammand);
                    return CommandResponse.Operated;
                }
            }

            /// <summary>
            /// Fixed table text for this command.
            /// </summary>
            public string GetCommandString() => StringTable.GetString(8701);
        }
        /// <summary>
        /// PCBドキュメント可変となる、[編集]-[オブジェクトの整列]-[X > 2点間の横成分を整列]はSelectedAlignObjectに依存します。
        /// </summary>
        public class AlignSelectedObjectsXCommand : Interface.Command.IPCBAlignSelectedObjectsXCommand
        {
            private PCBCommandManager commandManager;
            private List<int> editTypes;
            /// <summary>
            /// コマンドの実体
            /// </summary>
            private AlignObjectsXCommand xAlignment;
            /// <summary>
            /// Parent stored and a one-element edit-type list built; no detail command yet.
            /// </summary>
            public AlignSelectedObjectsXCommand(PCBCommandManager parent)
            {
                commandManager = parent;
                editTypes = new List<int>() { 0 };
            }
            /// <summary>
            /// コマンドを実行します。逆実行コマンドとして登録されます。
            /// </summary>
            /// <returns>操作可否</returns>
            public CommandResponse Exucecute()
            {

                // The limit check precedes the lookup, so a restricted state never creates the X
                // distribution command.
                if (ApplicationRole.LimitState >= ApplicationRole.LimitStateType.ViewerLimit)
                {
                    return CommandResponse.UnOperated;
                }
                else
                {
                    if (xAlignment == null)
                    {
                        // The detail command comes back as AlignObjectsXCommand, and it is
                        // DistributeObjectsX on that type that this wrapper invokes.
                        xAlignment = AbstractDetailCommandMode.GetEditTypeSettings()[commandManager.EditType].GetDetailCommand(StringTable.GetString(8659)) as AlignObjectsXCommand;
                    }
                    // Distribution along X is delegated whole. The wrapper passes no spacing or
                    // ordering, so any sorting of objects happens inside DistributeObjectsX.
                    xAlignment.DistributeObjectsX(commandManager.Library, commandManager.CurrentMode);
                    // The entry is made after distribution returns, keyed by the same table index
                    // as the lookup.
                    commandManager.Library.Catetaker.EntryCommand(StringTable.GetString(8659), Data.Memento.CommandEntryType.PCBCammand);
                    return CommandResponse.Operated;
                }
            }

            /// <summary>
            /// Fixed table text for the X command.
            /// </summary>
            public string GetCommandString() => StringTable.GetString(8653);
        }
        /// <summary>
        /// PCBドキュメント可変となる、[編集]-[オブジェクトの整列]-[Y > 2点間の縦成分を整列]はSelectedAlignObjectに依存します。
        /// </summary>
        public class AlignSelectedObjectsYCommand : Interface.Command.IPCBAlignSelectedObjectsYCommand
        {
            private PCBCommandManager commandManager;
            private List<int> editTypes;
            /// <summary>
            /// コマンドの実体
            /// </summary>
            private AlignObjectsYCommand yAlignment;
            /// <summary>
            /// Keeps the parent manager for later reads of EditType, Library and CurrentMode.
            /// </summary>
            public AlignSelectedObjectsYCommand(PCBCommandManager parent)
            {
                commandManager = parent;
                editTypes = new List<int>() { 0 };
            }
            /// <summary>
            /// コマンドを実行します。逆実行コマンドとして登録されます。
            /// </summary>
            /// <returns>操作可否</returns>
            public CommandResponse Exucecute()
            {

                // Restricted application states return UnOperated with no side effects.
                if (ApplicationRole.LimitState >= ApplicationRole.LimitStateType.ViewerLimit)
                {
                    return CommandResponse.UnOperated;
                }
                else
                {
                    if (yAlignment == null)
                    {
                        // Resolved once from the current EditType's settings and narrowed to
                        // AlignObjectsYCommand.
                        yAlignment = AbstractDetailCommandMode.GetEditTypeSettings()[commandManager.EditType].GetDetailCommand(StringTable.GetString(8485)) as AlignObjectsYCommand;
                    }
                    // Distribution along Y receives only the library and current mode; the X
                    // wrapper above follows the same pattern for the other axis.
                    yAlignment.DistributeObjectsY(commandManager.Library, commandManager.CurrentMode);
                    // Recorded after DistributeObjectsY returns, under the lookup key.
                    commandManager.Library.Catetaker.EntryCommand(StringTable.GetString(8485), Data.Memento.CommandEntryType.PCBCammand);
                    return CommandResponse.Operated;
                }
            }

            /// <summary>
            /// Fixed table text for the Y command.
            /// </summary>
            public string GetCommandString() => StringTable.GetString(8479);
        }
        /// <summary>
        /// PCBドキュメント可変となる、[編集]-[オブジェクトの整列]-[配線 center > 配線の middle lineを整列]はSelectedAlignObjectに依存します。
        /// </summary>
        public class AlignSelectedRoutesCommand : Interface.Command.IPCBAlignSelectedRoutesCommand
        {
            private PCBCommandManager commandManager;
            private List<int> editTypes;
            /// <summary>
            /// コマンドの実体
            /// </summary>
            private AlignRoutesCommand routeAlignment;
            /// <summary>
            /// Parent stored; the route alignment is looked up later, on first permitted use.
            /// </summary>
            public AlignSelectedRoutesCommand(PCBCommandManager parent)
            {
                commandManager = parent;
                editTypes = new List<int>() { 0 };
            }
            /// <summary>
            /// コマンドを実行します。
            /// </summary>
            /// <returns>操作可否</returns>
            public CommandResponse Exucecute()
            {

                // Same viewer-level gate as the alignment wrappers.
                if (ApplicationRole.LimitState >= ApplicationRole.LimitStateType.ViewerLimit)
                {
                    return CommandResponse.UnOperated;
                }
                else
                {
                    if (routeAlignment == null)
                    {
                        // Narrowed to AlignRoutesCommand and cached for later calls.
                        routeAlignment = AbstractDetailCommandMode.GetEditTypeSettings()[commandManager.EditType].GetDetailCommand(StringTable.GetString(8567)) as AlignRoutesCommand;
                    }
                    // AlignRoutes receives the library and current mode, and no Catetaker entry
                    // follows it. Running this wrapper therefore adds nothing to the command
                    // history here, unlike the alignment and distribution wrappers above.
                    routeAlignment.AlignRoutes(commandManager.Library, commandManager.CurrentMode);
                    // Operated is returned once AlignRoutes returns.
                    return CommandResponse.Operated;
                }
            }

            /// <summary>
            /// Fixed table text for the route command.
            /// </summary>
            public string GetCommandString() => StringTable.GetString(8547);
        }
        /// <summary>
        /// PCBドキュメント可変となる、[編集]-[角度寸法挿入]は寸法線を挿入します。
        /// </summary>
        public class AngleDimensionCommand : Interface.Command.IPCBAngleDimensionCommand
        {
            private PCBCommandManager commandManager;
            private List<int> editTypes;
            /// <summary>
            /// コマンドの実体
            /// </summary>
            private AngleDimensionCommand2 angleDimension;
            /// <summary>
            /// Parent stored and a single-element edit-type list built.
            /// </summary>
            public AngleDimensionCommand(PCBCommandManager parent)
            {
                commandManager = parent;
                editTypes = new List<int>() { 0 };
            }
            /// <summary>
            /// コマンドを実行します。逆実行コマンドとして登録されます。
            /// </summary>
            /// <returns>操作可否</returns>
            public CommandResponse Exucecute()
            {

                // A restricted application state stops the dimension command before any lookup.
                if (ApplicationRole.LimitState >= ApplicationRole.LimitStateType.ViewerLimit)
                {
                    return CommandResponse.UnOperated;
                }
                else
                {
                    if (angleDimension == null)
                    {
                        // The angle dimension detail command is resolved for the current EditType
                        // and narrowed to AngleDimensionCommand2.
                        angleDimension = AbstractDetailCommandMode.GetEditTypeSettings()[commandManager.EditType].GetDetailCommand(StringTable.GetString(8541)) as AngleDimensionCommand2;
                    }
                    // BeginAngleDimension receives the library and current mode. The wrapper's
                    // part ends when that call returns.
                    angleDimension.BeginAngleDimension(commandManager.Library, commandManager.CurrentMode);
                    // The history entry is made as soon as BeginAngleDimension returns, keyed by
                    // the lookup string.
                    commandManager.Library.Catetaker.EntryCommand(StringTable.GetString(8541), Data.Memento.CommandEntryType.PCBCammand);
                    return CommandResponse.Operated;
                }
            }

            /// <summary>
            /// Fixed table text for the dimension command.
            /// </summary>
            public string GetCommandString() => StringTable.GetString(8526);
        }
        /// <summary>
        /// PCBドキュメント可変となる、[編集]-[ピンの注釈]は選択状態のコンポーネントに対してピン番号の挿入を実行します。
        /// </summary>
        public class AnnotatePinNumberCommand : Interface.Command.IPCBAnnotatePinNumberCommand
        {
            private PCBCommandManager commandManager;
            private List<int> editTypes;
            /// <summary>
            /// コマンドの実体
            /// </summary>
            private Renrano.Command.PCB.DetailCommand.AnnotatePinNumberCommand pinNumberAnnotation;
            /// <summary>
            /// Parent stored, and the edit-type list here has two entries rather than one.
            /// </summary>
            public AnnotatePinNumberCommand(PCBCommandManager parent)
            {
                commandManager = parent;
                editTypes = new List<int>() { 0, 6 };
            }
            /// <summary>
            /// コマンドを実行します。
            /// </summary>
            /// <returns>操作可否</returns>
            public CommandResponse Exucecute()
            {

                // Gate shared by both Exucecute overloads of this class.
                if (ApplicationRole.LimitState >= ApplicationRole.LimitStateType.ViewerLimit)
                {
                    return CommandResponse.UnOperated;
                }
                else
                {
                    if (pinNumberAnnotation == null)
                    {
                        // Narrowed to the DetailCommand namespace's AnnotatePinNumberCommand,
                        // which this wrapper class shares a name with, hence the full
                        // qualification.
                        pinNumberAnnotation = AbstractDetailCommandMode.GetEditTypeSettings()[commandManager.EditType].GetDetailCommand(StringTable.GetString(8381)) as Renrano.Command.PCB.DetailCommand.AnnotatePinNumberCommand;
                    }
                    // Annotation from the current selection runs with library and mode only, and
                    // no Catetaker entry is made by this overload.
                    pinNumberAnnotation.AnnotatePinNumberFromSelection(commandManager.Library, commandManager.CurrentMode);
                    return CommandResponse.Operated;
                }
            }
            /// <summary>
            /// Fixed table text for the parameterless form; the overload below adds escaped
            /// arguments.
            /// </summary>
            public string GetCommandString() => StringTable.GetString(8363);


            /// <summary>
            /// コマンドを実行します。
            /// </summary>
            /// <param name="padNumber">パッドの起点番号</param>
            /// <param name="increment">増分量</param>
            /// <param name="isXFirst">x優先か</param>
            /// <param name="isXminFront">x方向の最小が先か</param>
            /// <param name="isYminFront">y方向の最小が先か</param>
            /// <param name="allowDeplicative">重複を許可するか</param>
            /// <returns>操作可否</returns>
            public CommandResponse Exucecute(string padNumber, int increment, bool isXFirst, bool isXminFront, bool isYminFront, bool allowDeplicative)
            {

                // Even with explicit options, a restricted state returns UnOperated before
                // anything else.
                if (ApplicationRole.LimitState >= ApplicationRole.LimitStateType.ViewerLimit)
                {
                    return CommandResponse.UnOperated;
                }
                else
                {
                    // Both overloads share one field. If the parameterless overload ran first, the
                    // field is already set and this overload's own key is never used for a lookup;
                    // the cached instance comes from whichever overload first passed the gate.
                    if (pinNumberAnnotation == null)
                    {
                        // Looked up with a different table index from the parameterless overload,
                        // but cast to the same detail type.
                        pinNumberAnnotation = AbstractDetailCommandMode.GetEditTypeSettings()[commandManager.EditType].GetDetailCommand(StringTable.GetString(8327)) as Renrano.Command.PCB.DetailCommand.AnnotatePinNumberCommand;
                    }
                    // All six arguments go through unchanged, ahead of CurrentMode. No range or
                    // null check is made here, so padNumber, increment and the flags reach
                    // AnnotatePinNumbers as given.
                    pinNumberAnnotation.AnnotatePinNumbers(commandManager.Library, padNumber, increment, isXFirst, isXminFront, isYminFront, allowDeplicative, commandManager.CurrentMode);
                    // This overload also makes no Catetaker entry before returning Operated.
                    return CommandResponse.Operated;
                }
            }
            /// <summary>
            /// コマンド文字列を取得します。
            /// </summary>
            /// <param name="padNumber">パッドの起点番号</param>
            /// <param name="increment">増分量</param>
            /// <param name="isXFirst">x優先か</param>
            /// <param name="isXminFront">x方向の最小が先か</param>
            /// <param name="isYminFront">y方向の最小が先か</param>
            /// <param name="allowDeplicative">重複を許可するか</param>
            /// <returns>コマンド文字列</returns>
            public string GetCommandString(string padNumber, int increment, bool isXFirst, bool isXminFront, bool isYminFront, bool allowDeplicative) => $"{StringTable.GetString(8437)}{CommandAnalyzer.Escape(padNumber, increment, isXFirst, isXminFront, isYminFront, allowDeplicative)}{StringTable.GetString(8418)}";
        }
        /// <summary>
        /// PCBドキュメント可変となる、[編集]-[部品コンポーネントにリファレンスを注釈挿入]は選択状態もしくはPCBドキュメント上のコンポーネントに対してリファレンスの自動挿入を実行します。
        /// </summary>
        public class AnnotateReferenceCommand : Interface.Command.IPCBAnnotateReferenceCommand
        {
            private PCBCommandManager commandManager;
            private List<int> editTypes;
            /// <summary>
            /// コマンドの実体
            /// </summary>
            private Renrano.Command.PCB.DetailCommand.AnnotateReferenceCommand referenceAnnotation;
            /// <summary>
            /// Parent stored, and the edit-type list here has three entries.
            /// </summary>
            public AnnotateReferenceCommand(PCBCommandManager parent)
            {
                commandManager = parent;
                editTypes = new List<int>() { 0, 1, 8 };
            }
            /// <summary>
            /// コマンドを実行します。
            /// </summary>
            /// <returns>操作可否</returns>
            public CommandResponse Exucecute()
            {

                // All three Exucecute overloads of this class begin with this same limit check.
                if (ApplicationRole.LimitState >= ApplicationRole.LimitStateType.ViewerLimit)
                {
                    return CommandResponse.UnOperated;
                }
                else
                {
                    if (referenceAnnotation == null)
                    {
                        // The first overload to pass the gate fixes the cached reference
                        // annotation instance for all three overloads.
                        referenceAnnotation = AbstractDetailCommandMode.GetEditTypeSettings()[commandManager.EditType].GetDetailCommand(StringTable.GetString(8416)) as Renrano.Command.PCB.DetailCommand.AnnotateReferenceCommand;
                    }
                    // Selection-based reference annotation runs with library and mode, and no
                    // history entry is made.
                    referenceAnnotation.AnnotateReferenceFromSelection(commandManager.Library, commandManager.CurrentMode);
                    return CommandResponse.Operated;
                }
            }


            /// <summary>
            /// Fixed table text for the parameterless form.
            /// </summary>
            public string GetCommandString() => StringTable.GetString(8414);


            /// <summary>
            /// コマンドを実行します。
            /// </summary>
            /// <param name="isSelectedLibrary">選択部品のみを対象にするか</param>
            /// <returns>操作可否</returns>
            public CommandResponse Exucecute(bool isSelectedLibrary)
            {

                // Restricted states return UnOperated even before the dialog could be shown.
                if (ApplicationRole.LimitState >= ApplicationRole.LimitStateType.ViewerLimit)
                {
                    return CommandResponse.UnOperated;
                }
                else
                {
                    if (referenceAnnotation == null)
                    {
                        // Skipped when another overload already filled the field, so this table
                        // index is used only when this overload runs first.
                        referenceAnnotation = AbstractDetailCommandMode.GetEditTypeSettings()[commandManager.EditType].GetDetailCommand(StringTable.GetString(8394)) as Renrano.Command.PCB.DetailCommand.AnnotateReferenceCommand;
                    }
                    // isSelectedLibrary is handed to ShowAnnotateReferenceDialog, and Operated is
                    // returned as soon as that call returns. No Catetaker entry is made.
                    referenceAnnotation.ShowAnnotateReferenceDialog(commandManager.Library, isSelectedLibrary, commandManager.CurrentMode);
                    return CommandResponse.Operated;
                }
            }
            /// <summary>
            /// コマンド文字列を取得します。
            /// </summary>
            /// <param name="isSelectedLibrary">選択部品のみを対象にするか</param>
            /// <returns>コマンド文字列</returns>
            public string GetCommandString(bool isSelectedLibrary) => $"{StringTable.GetString(8248)}{CommandAnalyzer.Escape(isSelectedLibrary)}{StringTable.GetString(8213)}";

            /// <summary>
            /// コマンドを実行します。
            /// </summary>
            /// <param name="isSelectedLibrary">選択部品のみを対象にするか</param>
            /// <param name="startIndex">開始番号</param>
            /// <param name="incrementValue">増分値</param>
            /// <param name="direction">注釈付与方向</param>
            /// <param name="assignedReference">指定されたプレフィックス</param>
            /// <param name="layerDirection">レイヤ優先注釈付与</param>
            /// <param name="divx">水平分割数</param>
            /// <param name="divy">垂直分割数</param>
            /// <returns>操作可否</returns>
            public CommandResponse Exucecute(bool isSelectedLibrary, int startIndex, int incrementValue, AnnotateReferenceDirection direction, string assignedReference, AnnotateReferenceLayerDirection layerDirection, long divx, long divy)
            {

                // Same gate; the eight option values are not examined when the call is blocked.
                if (ApplicationRole.LimitState >= ApplicationRole.LimitStateType.ViewerLimit)
                {
                    return CommandResponse.UnOperated;
                }
                else
                {
                    if (referenceAnnotation == null)
                    {
                        // Shares the cached field with the two overloads above and is narrowed to
                        // the same detail type.
                        referenceAnnotation = AbstractDetailCommandMode.GetEditTypeSettings()[commandManager.EditType].GetDetailCommand(StringTable.GetString(8211)) as Renrano.Command.PCB.DetailCommand.AnnotateReferenceCommand;
                    }
                    // The options go through in the order received, followed by CurrentMode. divx
                    // and divy are passed as is, so divx 4 and divy 2 reach
                    // AnnotateReferenceWithOptions as 4 and 2, with no check here for zero or
                    // negative values.
                    referenceAnnotation.AnnotateReferenceWithOptions(commandManager.Library, isSelectedLibrary, startIndex, incrementValue, direction, assignedReference, layerDirection, divx, divy, commandManager.CurrentMode);
                    // No history entry is made by this overload either.
                    return CommandResponse.Operated;
                }
            }
            /// <summary>
            /// コマンド文字列を取得します。
            /// </summary>
            /// <param name="isSelectedLibrary">選択部品のみを対象にするか</param>
            /// <param name="startIndex">開始番号</param>
            /// <param name="incrementValue">増分値</param>
            /// <param name="direction">注釈付与方向</param>
            /// <param name="assignedReference">指定されたプレフィックス</param>
            /// <param name="layerDirection">レイヤ優先注釈付与</param>
            /// <param name="divx">水平分割数</param>
            /// <param name="divy">垂直分割数</param>
            /// <returns>コマンド文字列</returns>
            public string GetCommandString(bool isSelectedLibrary, int startIndex, int incrementValue, AnnotateReferenceDirection direction, string assignedReference, AnnotateReferenceLayerDirection layerDirection, long divx, long divy) => $"{StringTable.GetString(8193)}{CommandAnalyzer.Escape(isSelectedLibrary, startIndex, incrementValue, direction, assignedReference, layerDirection, divx, divy)}{StringTable.GetString(8318)}";
        }
        /// <summary>
        /// PCBドキュメント可変となる、[編集]-[円配置]は線を挿入します。
        /// </summary>
        public class ArcCommand : Interface.Command.IPCBArcCommand
        {
            private PCBCommandManager commandManager;
            private List<int> editTypes;
            /// <summary>
            /// コマンドの実体
            /// </summary>
            private CreateArcCommand3 arcCommand;
            /// <summary>
            /// Parent stored with a two-element edit-type list.
            /// </summary>
            public ArcCommand(PCBCommandManager parent)
            {
                commandManager = parent;
                editTypes = new List<int>() { 0, 2 };
            }
            /// <summary>
            /// コマンドを実行します。
            /// </summary>
            /// <returns>操作可否</returns>
            public CommandResponse Exucecute()
            {

                // Gate shared by both overloads of the arc command.
                if (ApplicationRole.LimitState >= ApplicationRole.LimitStateType.ViewerLimit)
                {
                    return CommandResponse.UnOperated;
                }
                else
                {
                    if (arcCommand == null)
                    {
                        // Narrowed to CreateArc3Command2's sibling type CreateArcCommand3 and
                        // cached for both overloads.
                        arcCommand = AbstractDetailCommandMode.GetEditTypeSettings()[commandManager.EditType].GetDetailCommand(StringTable.GetString(8316)) as CreateArcCommand3;
                    }
                    // The parameterless SetArcMode call passes no line type or thickness, and
                    // nothing is recorded in the Catetaker.
                    arcCommand.SetArcMode(commandManager.Library, commandManager.CurrentMode);
                    return CommandResponse.Operated;
                }
            }


            /// <summary>
            /// Fixed table text for the parameterless form.
            /// </summary>
            public string GetCommandString() => StringTable.GetString(8312);


            /// <summary>
            /// コマンドを実行します。逆実行コマンドとして登録されます。
            /// </summary>
            /// <param name="lineType">線種</param>
            /// <param name="thickness">現在の線幅</param>
            /// <returns>操作可否</returns>
            public CommandResponse Exucecute(LineType lineType, long thickness)
            {

                // With explicit line type and thickness, a restricted state still returns
                // UnOperated before any change.
                if (ApplicationRole.LimitState >= ApplicationRole.LimitStateType.ViewerLimit)
                {
                    return CommandResponse.UnOperated;
                }
                else
                {
                    if (arcCommand == null)
                    {
                        // Reuses an instance already cached by the parameterless overload, if
                        // there is one.
                        arcCommand = AbstractDetailCommandMode.GetEditTypeSettings()[commandManager.EditType].GetDetailCommand(StringTable.GetString(8290)) as CreateArcCommand3;
                    }
                    // The same lineType and thickness passed here are also written into the
                    // history entry below.
                    arcCommand.SetArcMode(commandManager.Library, lineType, thickness, commandManager.CurrentMode);
                    // The entry string is built by plain interpolation, not through
                    // CommandAnalyzer.Escape. lineType is rendered by its ToString and thickness
                    // as decimal digits, so a thickness of 250 appears as 250 between the second
                    // and third table strings.
                    commandManager.Library.Catetaker.EntryCommand($"{StringTable.GetString(8302)}{lineType}{StringTable.GetString(8297)}{thickness}{StringTable.GetString(8279)}", Data.Memento.CommandEntryType.PCBCammand);
                    // Reached only after both SetArcMode and the entry have completed without
                    // throwing.
                    return CommandResponse.Operated;
                }
            }
            /// <summary>
            /// コマンド文字列を取得します。
            /// </summary>
            /// <param name="lineType">線種</param>
            /// <param name="thickness">現在の線幅</param>
            /// <returns>コマンド文字列</returns>
            public string GetCommandString(LineType lineType, long thickness) => $"{StringTable.GetString(8277)}{CommandAnalyzer.Escape(lineType, thickness)}{StringTable.GetString(8272)}";
        }
        /// <summary>
        /// PCBドキュメント可変となる、[編集]-[3点配置]は線を挿入します。
        /// </summary>
        public partial class Arc3Command : Interface.Command.IPCBArc3Command
        {
            private PCBCommandManager commandManager;
            private List<int> editTypes;
            /// <summary>
            /// コマンドの実体
            /// </summary>
            private CreateArc3Command2 arc3Command;
            /// <summary>
            /// Parent stored with a two-element edit-type list, the same as the arc command above.
            /// </summary>
            public Arc3Command(PCBCommandManager parent)
            {
                commandManager = parent;
                editTypes = new List<int>() { 0, 2 };
            }
            /// <summary>
            /// コマンドを実行します。
            /// </summary>
            /// <returns>操作可否</returns>
            public CommandResponse Exucecute()
            {

                // Both overloads of the three-point arc command start with this limit check.
                if (ApplicationRole.LimitState >= ApplicationRole.LimitStateType.ViewerLimit)
                {
                    return CommandResponse.UnOperated;
                }
                else
                {
                    if (arc3Command == null)
                    {
                        // Resolved once and narrowed to CreateArc3Command2. The overload below
                        // reuses it if this ran first.
                        arc3Command = AbstractDetailCommandMode.GetEditTypeSettings()[commandManager.EditType].GetDetailCommand(StringTable.GetString(8286)) as CreateArc3Command2;
                    }
                    // SetArc3Mode receives only library and mode here, and no history entry is
                    // made.
                    arc3Command.SetArc3Mode(commandManager.Library, commandManager.CurrentMode);
                    return CommandResponse.Operated;
                }
            }

            /// <summary>
            /// Fixed table text for the parameterless three-point form.
            /// </summary>
            public string GetCommandString() => StringTable.GetString(8281);

            /// <summary>
            /// コマンドを実行します。逆実行コマンドとして登録されます。
            /// </summary>
            /// <param name="lineType">線種</param>
            /// <param name="thickness">現在の線幅</param>
            /// <returns>操作可否</returns>
            public CommandResponse Exucecute(LineType lineType, long thickness)
            {

                // Restricted states return UnOperated before the line type and thickness are used.
                if (ApplicationRole.LimitState >= ApplicationRole.LimitStateType.ViewerLimit)
                {
                    return CommandResponse.UnOperated;
                }
                else
                {
                    if (arc3Command == null)
                    {
                        // Looked up with its own table index only when the field is still null.
                        arc3Command = AbstractDetailCommandMode.GetEditTypeSettings()[commandManager.EditType].GetDetailCommand(StringTable.GetString(8258)) as CreateArc3Command2;
                    }
                    // The line type and thickness given here also feed the history entry on the
                    // next line.
                    arc3Command.SetArc3Mode(commandManager.Library, lineType, thickness, commandManager.CurrentMode);
                    // The entry is interpolated in the same pattern as the arc command's, using
                    // this class's own table strings: lineType through ToString and thickness as
                    // decimal digits.
                    commandManager.Library.Catetaker.EntryCommand($"{StringTable.GetString(8269)}{lineType}{StringTable.GetString(9143)}{thickness}{StringTable.GetString(9141)}", Data.Memento.CommandEntryType.PCBCammand);
                    // Operated follows a completed SetArc3Mode call and a completed history entry.
                    return CommandResponse.Operated;
                }
            }
        }
    }
}
