/*
 * Defines nested command objects of PCBCommands, each of which forwards one editor request to a
 * detail handler. Most classes keep the PCBCommandManager they were built with. On the first
 * Exucecute they ask the AbstractDetailCommandMode edit-type settings for the manager's current
 * EditType to create a mode keyed by a StringTable entry, cast it to their handler type and cache
 * it in a field. Most Exucecute overloads first return UnOperated when ApplicationRole.LimitState
 * is at or above ViewerLimit, and several then write a command record to the library's Catetaker.
 * Each GetCommandString builds text from a StringTable prefix, the arguments passed through
 * CommandAnalyzer.Escape, and a StringTable suffix.
 */
using Renrano.Data.Memento;
using Renrano.Interface.Command;
using Renrano.Utility.Command;
using Renrano.Utility.Const;
using Renrano.Utility.Type;
using System.Collections.Generic;

namespace Renrano.Command.PCB
{
    public partial class PCBCommands : IPCBCommands, IPCBCommandsExpansion
    {
        #region コマンド
        #region ReplaceSelectedViaStackCommand
        //選択オブジェクトのビアスタックを変更します。

        public partial class ReplaceSelectedViaStackCommand : IPCBReplaceSelectedViaStackCommand
        {
            /// <summary>
            /// Runs the via stack placement for the current mode. Viewer-limited roles are refused.
            /// Otherwise the handler is resolved once and reused, and PlaceViaStacks receives the
            /// manager's Library and CurrentMode. No Catetaker entry is made in this method, and it
            /// reports Operated once PlaceViaStacks returns.
            /// </summary>
            public CommandResponse Exucecute()
            {
                // The loop body returns on its first pass, so this acts as a single check: with
                // LimitState at ViewerLimit or higher, nothing is done and UnOperated is returned.
                // The same guard opens most Exucecute methods below.
                while (ApplicationRole.LimitState >= ApplicationRole.LimitStateType.ViewerLimit)
                    return CommandResponse.UnOperated;
                // Lazy lookup: the settings entry for the manager's current EditType creates the
                // detail mode named by the StringTable key, and the as-cast narrows it to
                // ViaStackPlaceCommand. Once the field is set, later calls skip this lookup, even
                // if EditType has changed in the meantime.
                if (viaStackHandler == null)
                    viaStackHandler = DetailCommandMode.AbstractDetailCommandMode.GetEditTypeSettings()[commandManager.EditType].EditCommandMode(StringTable.GetString(29044)) as ViaStackPlaceCommand;
                viaStackHandler.PlaceViaStacks(commandManager.Library, commandManager.CurrentMode);

                return CommandResponse.Operated;
            }

            /// <summary>
            /// The command takes no arguments, so its text is the StringTable entry alone.
            /// </summary>
            public string GetCommandString()
            {
                return StringTable.GetString(29036);
            }
        }
        #endregion

        #region ResetNetNameCommand
        //ネット名を再設定します。

        public class ResetNetNameCommand : IPCBResetNetNameCommand
        {
            /// <summary>
            /// Owning manager. It supplies EditType for the handler lookup and Library and
            /// CurrentMode for every handler call.
            /// </summary>
            private PCBCommandManager commandManager;

            private List<int> parameterIndices;

            /// <summary>
            /// Handler cached on first use and shared by both Exucecute overloads. The two
            /// overloads pass different StringTable keys, so the key of whichever overload runs
            /// first decides which mode is looked up.
            /// </summary>
            private ResetNetNameCommand2 netNameResetter;

            /// <summary>
            /// Stores the owner only. The handler is resolved on the first Exucecute, not here.
            /// </summary>
            public ResetNetNameCommand(PCBCommandManager parent)
            {
                commandManager = parent;
                parameterIndices = new List<int> { 2, 3 };
            }

            /// <summary>
            /// Renames beforeNetName to afterNetName and records the change. The order is fixed:
            /// the handler renames first, then the record text is entered into the Catetaker, then
            /// the active mode's After runs. This way the record and the After call both follow the
            /// finished edit.
            /// </summary>
            public CommandResponse Exucecute(string beforeNetName, string afterNetName)
            {
                while (ApplicationRole.LimitState >= ApplicationRole.LimitStateType.ViewerLimit)
                    return CommandResponse.UnOperated;
                if (netNameResetter == null)
                    netNameResetter = DetailCommandMode.AbstractDetailCommandMode.GetEditTypeSettings()[commandManager.EditType].EditCommandMode(StringTable.GetString(28994)) as ResetNetNameCommand2;
                netNameResetter.ResetNetName(commandManager.Library, beforeNetName, afterNetName, commandManager.CurrentMode);
                // The record text puts both names between three StringTable fragments. For
                // example, names A and B give fragment one + "A" + fragment two + "B" + fragment
                // three. Here the names are inserted as given, while GetCommandString passes them
                // through CommandAnalyzer.Escape.
                string commandString = StringTable.GetString(28853) + beforeNetName + StringTable.GetString(28838) + afterNetName + StringTable.GetString(28834);
                // EntryCommand is called with the text alone here, whereas the rotate commands
                // further down also pass CommandEntryType.SetChangeAndCouldUndone.
                commandManager.Library.Catetaker.EntryCommand(commandString);
                // Notifies the active mode, reached through CurrentMode.CurrentMode, after the
                // record has been entered.
                commandManager.CurrentMode.CurrentMode.After();

                return CommandResponse.Operated;
            }


            /// <summary>
            /// コマンド情報をストリングとして取得します
            /// </summary>
            public string GetCommandString(string beforeNetName, string afterNetName)
            {
                // Two-name command text: a StringTable prefix, then both names escaped together by
                // CommandAnalyzer.Escape, then a StringTable suffix.
                return StringTable.GetString(28847) + CommandAnalyzer.Escape(beforeNetName, afterNetName) + StringTable.GetString(28817);
            }

            /// <summary>
            /// コマンドを実行します。
            /// </summary>
            public CommandResponse Exucecute(string beforeNetName, string afterNetName, bool isOptimize)
            {
                while (ApplicationRole.LimitState >= ApplicationRole.LimitStateType.ViewerLimit)
                    return CommandResponse.UnOperated;
                // This overload uses its own StringTable key for the lookup, but only when it is
                // the first of the two overloads to run; otherwise the handler already cached by
                // the other overload is reused.
                if (netNameResetter == null)
                    netNameResetter = DetailCommandMode.AbstractDetailCommandMode.GetEditTypeSettings()[commandManager.EditType].EditCommandMode(StringTable.GetString(28831)) as ResetNetNameCommand2;
                // isOptimize is forwarded to ResetNetName along with the names. Unlike the
                // two-name overload, this one makes no Catetaker entry and does not call After.
                netNameResetter.ResetNetName(commandManager.Library, beforeNetName, afterNetName, isOptimize, commandManager.CurrentMode);

                return CommandResponse.Operated;
            }

            /// <summary>
            /// コマンド情報をストリングとして取得します
            /// </summary>
            public string GetCommandString(string beforeNetName, string afterNetName, bool isOptimize)
            {
                // Three-argument form of the command text; isOptimize is escaped together with the
                // two names in one Escape call.
                return StringTable.GetString(28802) + CommandAnalyzer.Escape(beforeNetName, afterNetName, isOptimize) + StringTable.GetString(28916);
            }
        }
        #endregion

        #region ResizeCommand

        /// <summary>
        /// Forwards a document resize to the global ResizeCommand handler. The global:: qualifier
        /// is required because this nested class has the same name. Its Exucecute has no LimitState
        /// guard, so it also runs for viewer-limited roles, and it enters nothing in the Catetaker.
        /// </summary>
        public class ResizeCommand : IPCBResizeCommand
        {
            private PCBCommandManager commandManager;

            private List<int> parameterIndices;

            private global::ResizeCommand resizeHandler;

            public ResizeCommand(PCBCommandManager parent)
            {
                commandManager = parent;
                parameterIndices = new List<int> { 0 };
            }

            public CommandResponse Exucecute()
            {
                // Same lazy, cached lookup as the other commands; the cast target is the top-level
                // ResizeCommand, not this class.
                if (resizeHandler == null)
                    resizeHandler = DetailCommandMode.AbstractDetailCommandMode.GetEditTypeSettings()[commandManager.EditType].EditCommandMode(StringTable.GetString(28914)) as global::ResizeCommand;
                // ResizeDocument receives the library and current mode, and the method reports
                // Operated whenever the call returns.
                resizeHandler.ResizeDocument(commandManager.Library, commandManager.CurrentMode);

                return CommandResponse.Operated;
            }

            /// <summary>
            /// コマンド情報をストリングとして取得します
            /// </summary>
            public string GetCommandString()
            {
                // The command text has no arguments, only the StringTable entry.
                return StringTable.GetString(28923);
            }
        }
        #endregion

        #region RestrictedAreaCommand
        //禁止エリアを設定します。

        public class RestrictedAreaCommand : IPCBRestrictedAreaCommand
        {
            /// <summary>
            /// Owning manager, used for the lookup and for the library and mode passed to the
            /// handler.
            /// </summary>
            private PCBCommandManager commandManager;

            private List<int> parameterIndices;

            private RestrictedAreaOperation restrictedAreaHandler;

            public RestrictedAreaCommand(PCBCommandManager parent)
            {
                commandManager = parent;
                parameterIndices = new List<int> { 0 };
            }

            /// <summary>
            /// Passes the viewer-limit guard, then hands the library and current mode to the cached
            /// RestrictedAreaOperation's EnterRestrictedAreaMode. No record is entered here.
            /// </summary>
            public CommandResponse Exucecute()
            {
                while (ApplicationRole.LimitState >= ApplicationRole.LimitStateType.ViewerLimit)
                    return CommandResponse.UnOperated;
                if (restrictedAreaHandler == null)
                    restrictedAreaHandler = DetailCommandMode.AbstractDetailCommandMode.GetEditTypeSettings()[commandManager.EditType].EditCommandMode(StringTable.GetString(28898)) as RestrictedAreaOperation;
                restrictedAreaHandler.EnterRestrictedAreaMode(commandManager.Library, commandManager.CurrentMode);

                return CommandResponse.Operated;
            }

            /// <summary>
            /// コマンド情報をストリングとして取得します
            /// </summary>
            public string GetCommandString()
            {
                return StringTable.GetString(28883);
            }
        }
        #endregion

        #region RetypeTextCommand

        /// <summary>
        /// Sends the retype-text request to a PasteTypeDispatchCommand handler, whose
        /// DispatchByPasteType receives the library and current mode after the viewer-limit guard.
        /// No Catetaker entry is made.
        /// </summary>
        public class RetypeTextCommand : IPCBRetypeTextCommand
        {
            private PCBCommandManager commandManager;

            private List<int> parameterIndices;

            private PasteTypeDispatchCommand retypeTextHandler;

            public RetypeTextCommand(PCBCommandManager parent)
            {
                commandManager = parent;
                parameterIndices = new List<int> { 0 };
            }

            public CommandResponse Exucecute()
            {
                while (ApplicationRole.LimitState >= ApplicationRole.LimitStateType.ViewerLimit)
                    return CommandResponse.UnOperated;
                if (retypeTextHandler == null)
                    retypeTextHandler = DetailCommandMode.AbstractDetailCommandMode.GetEditTypeSettings()[commandManager.EditType].EditCommandMode(StringTable.GetString(28866)) as PasteTypeDispatchCommand;
                retypeTextHandler.DispatchByPasteType(commandManager.Library, commandManager.CurrentMode);

                return CommandResponse.Operated;
            }

            /// <summary>
            /// コマンド情報をストリングとして取得します
            /// </summary>
            public string GetCommandString()
            {
                // Fixed command text from the StringTable.
                return StringTable.GetString(28727);
            }
        }
        #endregion

        #region RevisionInspectorCommand
        /// <summary>
        /// Shows the revision inspector through the global RevisionInspectorCommand handler. Like
        /// ResizeCommand, it has no viewer-limit guard, so it runs in every role and always reports
        /// Operated after the call.
        /// </summary>
        public class RevisionInspectorCommand : IPCBRevisionInspectorCommand
        {
            private PCBCommandManager commandManager;

            private List<int> parameterIndices;

            /// <summary>
            /// Qualified with global:: because this nested class shares the handler's name.
            /// </summary>
            private global::RevisionInspectorCommand revisionInspectorHandler;

            public RevisionInspectorCommand(PCBCommandManager parent)
            {
                commandManager = parent;
                parameterIndices = new List<int> { 0 };
            }

            public CommandResponse Exucecute()
            {
                if (revisionInspectorHandler == null)
                    revisionInspectorHandler = DetailCommandMode.AbstractDetailCommandMode.GetEditTypeSettings()[commandManager.EditType].EditCommandMode(StringTable.GetString(28730)) as global::RevisionInspectorCommand;
                revisionInspectorHandler.ShowRevisionInspector(commandManager.Library, commandManager.CurrentMode);

                return CommandResponse.Operated;
            }

            /// <summary>
            /// コマンド情報をストリングとして取得します
            /// </summary>
            public string GetCommandString()
            {
                return StringTable.GetString(28712);
            }
        }
        #endregion

        #region 右クリックしたときの座標を登録する
        /// <summary>
        /// Passes the position of a right-button press to the global RightMouseDownCommand handler.
        /// There is no viewer-limit guard, so presses are forwarded in every role, and nothing is
        /// recorded.
        /// </summary>
        public class RightMouseDownCommand : IPCBRightMouseDownCommand
        {
            private PCBCommandManager commandManager;

            private List<int> parameterIndices;

            private global::RightMouseDownCommand rightMouseDownHandler;

            public RightMouseDownCommand(PCBCommandManager parent)
            {
                commandManager = parent;
                parameterIndices = new List<int> { 2 };
            }

            /// <summary>
            /// コマンドを実行します。
            /// </summary>

            public CommandResponse Exucecute(int x, int y)
            {
                if (rightMouseDownHandler == null)
                    rightMouseDownHandler = DetailCommandMode.AbstractDetailCommandMode.GetEditTypeSettings()[commandManager.EditType].EditCommandMode(StringTable.GetString(28676)) as global::RightMouseDownCommand;
                // x and y go unchanged, together with the library and current mode, to
                // BeginRightMouseDown.
                rightMouseDownHandler.BeginRightMouseDown(commandManager.Library, x, y, commandManager.CurrentMode);

                return CommandResponse.Operated;
            }

            /// <summary>
            /// コマンド情報をストリングとして取得します
            /// </summary>
            public string GetCommandString(int x, int y)
            {
                // The coordinates are escaped as a pair. For example, (10, 20) gives the prefix,
                // then CommandAnalyzer.Escape(10, 20), then the suffix.
                return StringTable.GetString(28789) + CommandAnalyzer.Escape(x, y) + StringTable.GetString(28773);
            }
        }
        #endregion

        #region RightMouseUpCommand
        /// <summary>
        /// Counterpart of RightMouseDownCommand for the button release. Its handler's
        /// EndRightMouseDown receives the same kind of arguments, again without a viewer-limit
        /// guard or a record.
        /// </summary>
        public class RightMouseUpCommand : IPCBRightMouseUpCommand
        {
            PCBCommandManager commandManager;

            private List<int> parameterIndices;

            private global::RightMouseUpCommand rightMouseUpHandler;

            /// <summary>
            /// ctor
            /// </summary>
            /// <param name="parent">親</param>
            public RightMouseUpCommand(PCBCommandManager parent)
            {
                commandManager = parent;
                parameterIndices = new List<int> { 2 };
            }


            /// <summary>
            /// コマンドを実行します。
            /// </summary>
            public CommandResponse Exucecute(int x, int y)
            {
                if (rightMouseUpHandler == null)
                    rightMouseUpHandler = DetailCommandMode.AbstractDetailCommandMode.GetEditTypeSettings()[commandManager.EditType].EditCommandMode(StringTable.GetString(28771)) as global::RightMouseUpCommand;
                // The release coordinates are forwarded as given. Any pairing with an earlier
                // press is left to the handler, since this class keeps no position state of its
                // own.
                rightMouseUpHandler.EndRightMouseDown(commandManager.Library, x, y, commandManager.CurrentMode);

                return CommandResponse.Operated;
            }

            /// <summary>
            /// コマンド情報をストリングとして取得します
            /// </summary>
            public string GetCommandString(int x, int y)
            {
                return StringTable.GetString(28758) + CommandAnalyzer.Escape(x, y) + StringTable.GetString(28760);
            }
        }
        #endregion

        #region RotateCreatingObjectsCommand
        /// <summary>
        /// Rotates the objects being created, either by the handler's own step through Exucecute()
        /// or by a given angle. Each successful rotation is recorded in the Catetaker as
        /// SetChangeAndCouldUndone.
        /// </summary>
        public class RotateCreatingObjectsCommand : IPCBRotateCreatingObjectsCommand
        {
            private PCBCommandManager commandManager;

            private List<int> parameterIndices;

            /// <summary>
            /// One handler field serves both overloads. The overload that runs first decides the
            /// StringTable key used for the lookup.
            /// </summary>
            private RotateCreatingObjectsOperation rotateCreatingObjectsHandler;

            public RotateCreatingObjectsCommand(PCBCommandManager parent)
            {
                commandManager = parent;
                parameterIndices = new List<int> { 0, 1 };
            }

            public CommandResponse Exucecute()
            {
                while (ApplicationRole.LimitState >= ApplicationRole.LimitStateType.ViewerLimit)
                    return CommandResponse.UnOperated;
                if (rotateCreatingObjectsHandler == null)
                    rotateCreatingObjectsHandler = DetailCommandMode.AbstractDetailCommandMode.GetEditTypeSettings()[commandManager.EditType].EditCommandMode(StringTable.GetString(28742)) as RotateCreatingObjectsOperation;
                // Rotate receives the library and current mode; the size of the step is decided by
                // the handler, not here.
                rotateCreatingObjectsHandler.Rotate(commandManager.Library, commandManager.CurrentMode);

                // The same StringTable entry that served as the lookup key is reused as the
                // recorded command text.
                string commandString = StringTable.GetString(28742);
                // The entry is made after Rotate returns, so it follows the change. No After call
                // follows, unlike ResetNetNameCommand and RotateObjectCommand.
                commandManager.Library.Catetaker.EntryCommand(commandString, CommandEntryType.SetChangeAndCouldUndone);

                return CommandResponse.Operated;
            }

            /// <summary>
            /// コマンド情報をストリングとして取得します
            /// </summary>
            public string GetCommandString()
            {
                return StringTable.GetString(29616);
            }


            /// <summary>
            /// Rotates by the given angle. The value goes to RotateByAngle unchanged, with no range
            /// check in this method.
            /// </summary>
            public CommandResponse Exucecute(long angle)
            {
                while (ApplicationRole.LimitState >= ApplicationRole.LimitStateType.ViewerLimit)
                    return CommandResponse.UnOperated;
                if (rotateCreatingObjectsHandler == null)
                    rotateCreatingObjectsHandler = DetailCommandMode.AbstractDetailCommandMode.GetEditTypeSettings()[commandManager.EditType].EditCommandMode(StringTable.GetString(29608)) as RotateCreatingObjectsOperation;
                rotateCreatingObjectsHandler.RotateByAngle(commandManager.Library, angle, commandManager.CurrentMode);

                // The record uses angle.ToString(). For example, 90 gives prefix + "90" + suffix.
                // GetCommandString, by contrast, passes the angle through CommandAnalyzer.Escape.
                string commandString = StringTable.GetString(29570) + angle.ToString() + StringTable.GetString(29691);
                commandManager.Library.Catetaker.EntryCommand(commandString, CommandEntryType.SetChangeAndCouldUndone);

                return CommandResponse.Operated;
            }

            /// <summary>
            /// コマンド情報をストリングとして取得します
            /// </summary>
            public string GetCommandString(long angle)
            {
                // Angle form of the command text, with the angle escaped between a StringTable
                // prefix and suffix.
                return StringTable.GetString(29689) + CommandAnalyzer.Escape(angle) + StringTable.GetString(29650);
            }
        }
        #endregion

        #region RotateCreatingObjectsClockwiseCommand
        /// <summary>
        /// Same shape as RotateCreatingObjectsCommand, but both overloads call RotateClockwise on a
        /// RotateClockwiseCommand handler: once with only the library and mode, and once with an
        /// angle as well. Both record the change as SetChangeAndCouldUndone.
        /// </summary>
        public class RotateCreatingObjectsClockwiseCommand : IPCBRotateCreatingObjectsClockwiseCommand
        {
            private PCBCommandManager commandManager;

            private List<int> parameterIndices;

            private RotateClockwiseCommand rotateCreatingObjectsClockwiseHandler;

            public RotateCreatingObjectsClockwiseCommand(PCBCommandManager parent)
            {
                commandManager = parent;
                parameterIndices = new List<int> { 0, 1 };
            }

            public CommandResponse Exucecute()
            {
                while (ApplicationRole.LimitState >= ApplicationRole.LimitStateType.ViewerLimit)
                    return CommandResponse.UnOperated;
                if (rotateCreatingObjectsClockwiseHandler == null)
                    rotateCreatingObjectsClockwiseHandler = DetailCommandMode.AbstractDetailCommandMode.GetEditTypeSettings()[commandManager.EditType].EditCommandMode(StringTable.GetString(29648)) as RotateClockwiseCommand;
                rotateCreatingObjectsClockwiseHandler.RotateClockwise(commandManager.Library, commandManager.CurrentMode);

                // Reuses the lookup key's StringTable entry as the record text, as in
                // RotateCreatingObjectsCommand.
                string commandString = StringTable.GetString(29648);
                commandManager.Library.Catetaker.EntryCommand(commandString, CommandEntryType.SetChangeAndCouldUndone);

                return CommandResponse.Operated;
            }

            /// <summary>
            /// コマンド情報をストリングとして取得します
            /// </summary>
            public string GetCommandString()
            {
                return StringTable.GetString(29489);
            }


            public CommandResponse Exucecute(long angle)
            {
                while (ApplicationRole.LimitState >= ApplicationRole.LimitStateType.ViewerLimit)
                    return CommandResponse.UnOperated;
                if (rotateCreatingObjectsClockwiseHandler == null)
                    rotateCreatingObjectsClockwiseHandler = DetailCommandMode.AbstractDetailCommandMode.GetEditTypeSettings()[commandManager.EditType].EditCommandMode(StringTable.GetString(29456)) as RotateClockwiseCommand;
                // The angle is passed through unchanged to the RotateClockwise overload that takes
                // an angle.
                rotateCreatingObjectsClockwiseHandler.RotateClockwise(commandManager.Library, angle, commandManager.CurrentMode);

                // Example trace: angle -45 gives prefix + "-45" + suffix, entered into the
                // Catetaker after the rotation.
                string commandString = StringTable.GetString(29553) + angle.ToString() + StringTable.GetString(29521);
                commandManager.Library.Catetaker.EntryCommand(commandString, CommandEntryType.SetChangeAndCouldUndone);

                return CommandResponse.Operated;
            }

            /// <summary>
            /// コマンド情報をストリングとして取得します
            /// </summary>
            public string GetCommandString(long angle)
            {
                return StringTable.GetString(29535) + CommandAnalyzer.Escape(angle) + StringTable.GetString(29375);
            }
        }
        #endregion

        #region RotateCreatingObjectsIndividuallyCommand
        /// <summary>
        /// Forwards to RotateIndividually on a RotateIndividuallyCommand handler after the
        /// viewer-limit guard. Unlike the two classes above, it makes no Catetaker entry.
        /// </summary>
        public class RotateCreatingObjectsIndividuallyCommand : IPCBRotateCreatingObjectsIndividuallyCommand
        {
            private PCBCommandManager commandManager;

            private List<int> parameterIndices;

            private RotateIndividuallyCommand rotateCreatingObjectsIndividuallyHandler;

            public RotateCreatingObjectsIndividuallyCommand(PCBCommandManager parent)
            {
                commandManager = parent;
                parameterIndices = new List<int> { 0 };
            }

            public CommandResponse Exucecute()
            {
                while (ApplicationRole.LimitState >= ApplicationRole.LimitStateType.ViewerLimit)
                    return CommandResponse.UnOperated;
                if (rotateCreatingObjectsIndividuallyHandler == null)
                    rotateCreatingObjectsIndividuallyHandler = DetailCommandMode.AbstractDetailCommandMode.GetEditTypeSettings()[commandManager.EditType].EditCommandMode(StringTable.GetString(29373)) as RotateIndividuallyCommand;
                rotateCreatingObjectsIndividuallyHandler.RotateIndividually(commandManager.Library, commandManager.CurrentMode);

                return CommandResponse.Operated;
            }

            /// <summary>
            /// コマンド情報をストリングとして取得します
            /// </summary>
            public string GetCommandString()
            {
                return StringTable.GetString(29339);
            }
        }
        #endregion

        #region RotateCreatingObjectsInputCommand
        /// <summary>
        /// Forwards to InputRotate on an InputRotateCommand handler after the viewer-limit guard.
        /// It passes no angle itself and makes no record.
        /// </summary>
        public class RotateCreatingObjectsInputCommand : IPCBRotateCreatingObjectsInputCommand
        {
            private PCBCommandManager commandManager;

            private List<int> parameterIndices;

            private InputRotateCommand rotateCreatingObjectsInputHandler;

            public RotateCreatingObjectsInputCommand(PCBCommandManager parent)
            {
                commandManager = parent;
                parameterIndices = new List<int> { 0 };
            }

            public CommandResponse Exucecute()
            {
                while (ApplicationRole.LimitState >= ApplicationRole.LimitStateType.ViewerLimit)
                    return CommandResponse.UnOperated;
                if (rotateCreatingObjectsInputHandler == null)
                    rotateCreatingObjectsInputHandler = DetailCommandMode.AbstractDetailCommandMode.GetEditTypeSettings()[commandManager.EditType].EditCommandMode(StringTable.GetString(29415)) as InputRotateCommand;
                rotateCreatingObjectsInputHandler.InputRotate(commandManager.Library, commandManager.CurrentMode);

                return CommandResponse.Operated;
            }

            /// <summary>
            /// コマンド情報をストリングとして取得します
            /// </summary>
            public string GetCommandString()
            {
                return StringTable.GetString(29404);
            }
        }
        #endregion

        #region RotateCreatingObjectsInputIndividuallyCommand
        /// <summary>
        /// Forwards to InputRotateIndividually on an InputRotateIndividuallyCommand handler after
        /// the viewer-limit guard. It makes no Catetaker entry.
        /// </summary>
        public class RotateCreatingObjectsInputIndividuallyCommand : IPCBRotateCreatingObjectsInputIndividuallyCommand
        {
            private PCBCommandManager commandManager;

            private List<int> parameterIndices;

            private InputRotateIndividuallyCommand rotateCreatingObjectsInputIndividuallyHandler;

            public RotateCreatingObjectsInputIndividuallyCommand(PCBCommandManager parent)
            {
                commandManager = parent;
                parameterIndices = new List<int> { 0 };
            }

            public CommandResponse Exucecute()
            {
                while (ApplicationRole.LimitState >= ApplicationRole.LimitStateType.ViewerLimit)
                    return CommandResponse.UnOperated;
                if (rotateCreatingObjectsInputIndividuallyHandler == null)
                    rotateCreatingObjectsInputIndividuallyHandler = DetailCommandMode.AbstractDetailCommandMode.GetEditTypeSettings()[commandManager.EditType].EditCommandMode(StringTable.GetString(29247)) as InputRotateIndividuallyCommand;
                rotateCreatingObjectsInputIndividuallyHandler.InputRotateIndividually(commandManager.Library, commandManager.CurrentMode);

                return CommandResponse.Operated;
            }

            /// <summary>
            /// コマンド情報をストリングとして取得します
            /// </summary>
            public string GetCommandString()
            {
                return StringTable.GetString(29208);
            }
        }
        #endregion

        #region RotateMoveCommand
        /// <summary>
        /// Has two paths through a MoveCommand2 handler. Exucecute() opens the move dialog and
        /// records nothing. The four-argument overload moves or copies with rotation directly and
        /// records the call.
        /// </summary>
        public class RotateMoveCommand : IPCBRotateMoveCommand
        {
            private PCBCommandManager commandManager;

            private List<int> parameterIndices;

            private MoveCommand2 rotateMoveHandler;

            public RotateMoveCommand(PCBCommandManager parent)
            {
                commandManager = parent;
                parameterIndices = new List<int> { 0, 4 };
            }

            public CommandResponse Exucecute()
            {
                while (ApplicationRole.LimitState >= ApplicationRole.LimitStateType.ViewerLimit)
                    return CommandResponse.UnOperated;
                if (rotateMoveHandler == null)
                    rotateMoveHandler = DetailCommandMode.AbstractDetailCommandMode.GetEditTypeSettings()[commandManager.EditType].EditCommandMode(StringTable.GetString(29295)) as MoveCommand2;
                // Only the library and current mode are passed; the offset, angle and count are
                // not supplied by this path.
                rotateMoveHandler.OpenMoveDialog(commandManager.Library, commandManager.CurrentMode);

                return CommandResponse.Operated;
            }

            /// <summary>
            /// コマンド情報をストリングとして取得します
            /// </summary>
            public string GetCommandString()
            {
                return StringTable.GetString(29268);
            }
            /// <summary>
            /// relativeX and relativeY, angle and copyCount go unchanged to MoveOrCopyRotated; this
            /// method checks none of them.
            /// </summary>
            public CommandResponse Exucecute(long relativeX, long relativeY, long angle,int copyCount)
            {
                while (ApplicationRole.LimitState >= ApplicationRole.LimitStateType.ViewerLimit)
                    return CommandResponse.UnOperated;
                if (rotateMoveHandler == null)
                    rotateMoveHandler = DetailCommandMode.AbstractDetailCommandMode.GetEditTypeSettings()[commandManager.EditType].EditCommandMode(StringTable.GetString(29255)) as MoveCommand2;
                rotateMoveHandler.MoveOrCopyRotated(commandManager.Library,relativeX, relativeY, angle,copyCount,commandManager.CurrentMode);

                // The four values are joined by the same StringTable separator. For example, 100,
                // -50, 90, 2 give prefix + "100" + sep + "-50" + sep + "90" + sep + "2" + suffix.
                string commandString = StringTable.GetString(29260) + relativeX.ToString() + StringTable.GetString(32176) + relativeY.ToString() + StringTable.GetString(32176) + 
                                       angle.ToString() + StringTable.GetString(32176) + copyCount.ToString() + StringTable.GetString(32190);
                // Recorded after the move or copy returns, with the entry type
                // SetChangeAndCouldUndone.
                commandManager.Library.Catetaker.EntryCommand(commandString, CommandEntryType.SetChangeAndCouldUndone);

                return CommandResponse.Operated;
            }

            /// <summary>
            /// コマンド情報をストリングとして取得します
            /// </summary>
            public string GetCommandString(long relativeX, long relativeY, long angle,int copyCount)
            {
                // All four arguments are escaped in a single CommandAnalyzer.Escape call between
                // the prefix and the suffix.
                return StringTable.GetString(32188) + CommandAnalyzer.Escape(relativeX, relativeY, angle,copyCount) + StringTable.GetString(32160);
            }
        }
        #endregion

        #region RotateObjectCommand
        /// <summary>
        /// Rotates one object, chosen by id, about the point (originX, originY) by angle. It then
        /// records the call and notifies the current mode, in the same order as
        /// ResetNetNameCommand.
        /// </summary>
        public class RotateObjectCommand : IPCBRotateObjectCommand
        {
            private PCBCommandManager commandManager;

            private List<int> parameterIndices;

            private RotateObjectCommand2 rotateObjectHandler;

            public RotateObjectCommand(PCBCommandManager parent)
            {
                commandManager = parent;
                parameterIndices = new List<int> { 4 };
            }

            public CommandResponse Exucecute(int id, long originX, long originY, long angle)
            {
                while (ApplicationRole.LimitState >= ApplicationRole.LimitStateType.ViewerLimit)
                    return CommandResponse.UnOperated;
                if (rotateObjectHandler == null)
                    rotateObjectHandler = DetailCommandMode.AbstractDetailCommandMode.GetEditTypeSettings()[commandManager.EditType].EditCommandMode(StringTable.GetString(32174)) as RotateObjectCommand2;
                // id, origin and angle are passed as given; this method does not check whether the
                // id refers to an existing object.
                rotateObjectHandler.RotateObject(commandManager.Library, id, originX, originY, angle, commandManager.CurrentMode);

                // Each value is separated by the same StringTable fragment. For example, id 7 with
                // origin (0, 0) and angle 180 gives prefix + "7" + sep + "0" + sep + "0" + sep +
                // "180" + suffix.
                string commandString = StringTable.GetString(32145) + id.ToString() + StringTable.GetString(32131)
                    + originX.ToString() + StringTable.GetString(32131) 
                    + originY.ToString() + StringTable.GetString(32131) 
                    + angle.ToString() + StringTable.GetString(32129);
                // Entered without an entry type, like the rename record.
                commandManager.Library.Catetaker.EntryCommand(commandString);
                // After runs only once the record exists, so the active mode is notified of a
                // finished, recorded change.
                commandManager.CurrentMode.CurrentMode.After();

                return CommandResponse.Operated;
            }

            /// <summary>
            /// コマンド情報をストリングとして取得します
            /// </summary>
            public string GetCommandString(int id, long originX, long originY, long angle)
            {
                return StringTable.GetString(32143) + CommandAnalyzer.Escape(id, originX, originY, angle) + StringTable.GetString(32241);
            }
        }
        #endregion

        #region RotateSelectedObjectsCommand
        /// <summary>
        /// Rotates the selection through RotateSelectionCommand2, either by the handler's default
        /// or by a given angle. Neither overload makes a Catetaker entry here.
        /// </summary>
        public class RotateSelectedObjectsCommand : IPCBRotateSelectedObjectsCommand
        {
            private PCBCommandManager commandManager;

            private List<int> parameterIndices;

            private RotateSelectionCommand2 rotateSelectedObjectsHandler;

            public RotateSelectedObjectsCommand(PCBCommandManager parent)
            {
                commandManager = parent;
                parameterIndices = new List<int> { 0, 1 };
            }

            public CommandResponse Exucecute()
            {
                while (ApplicationRole.LimitState >= ApplicationRole.LimitStateType.ViewerLimit)
                    return CommandResponse.UnOperated;
                if (rotateSelectedObjectsHandler == null)
                    rotateSelectedObjectsHandler = DetailCommandMode.AbstractDetailCommandMode.GetEditTypeSettings()[commandManager.EditType].EditCommandMode(StringTable.GetString(32255)) as RotateSelectionCommand2;
                // RotateSelectedDefault receives the library and current mode; the angle it uses
                // is chosen by the handler.
                rotateSelectedObjectsHandler.RotateSelectedDefault(commandManager.Library, commandManager.CurrentMode);

                return CommandResponse.Operated;
            }

            /// <summary>
            /// コマンド情報をストリングとして取得します
            /// </summary>
            public string GetCommandString()
            {
                return StringTable.GetString(32233);
            }


            public CommandResponse Exucecute(long angle)
            {
                while (ApplicationRole.LimitState >= ApplicationRole.LimitStateType.ViewerLimit)
                    return CommandResponse.UnOperated;
                if (rotateSelectedObjectsHandler == null)
                    rotateSelectedObjectsHandler = DetailCommandMode.AbstractDetailCommandMode.GetEditTypeSettings()[commandManager.EditType].EditCommandMode(StringTable.GetString(32193)) as RotateSelectionCommand2;
                // The angle is forwarded unchanged to RotateSelectedBy after the viewer-limit
                // guard.
                rotateSelectedObjectsHandler.RotateSelectedBy(commandManager.Library, angle, commandManager.CurrentMode);

                return CommandResponse.Operated;
            }

            /// <summary>
            /// コマンド情報をストリングとして取得します
            /// </summary>
            public string GetCommandString(long angle)
            {
                // Angle form of the command text: prefix, escaped angle, suffix.
                return StringTable.GetString(32059) + CommandAnalyzer.Escape(angle) + StringTable.GetString(32020);
            }
        }
        #endregion

        #region RotateSelectedObjectsClockwiseCommand
        public partial class RotateSelectedObjectsClockwiseCommand : IPCBRotateSelectedObjectsClockwiseCommand
        {
            private PCBCommandManager commandManager;

            private List<int> parameterIndices;

            /// <summary>
            /// Detail handler of type RotateSelectedClockwiseCommand. The constructor below leaves
            /// it null.
            /// </summary>
            private RotateSelectedClockwiseCommand detailCommand;

            /// <summary>
            /// Stores the owning manager only; no handler is resolved at construction time.
            /// </summary>
            public RotateSelectedObjectsClockwiseCommand(PCBCommandManager parent)
            {
                commandManager = parent;
                parameterIndices = new List<int> { 0 };
            }
        }
        #endregion
        #endregion
    }
}
