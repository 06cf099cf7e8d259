/*
 * Forwards a key-down event to a handler that updates net choosing. Exucecute(key) rejects the
 * call when the limit state is None. Otherwise it fetches the handler once per instance and passes
 * the Library, the key as given and the CurrentMode to UpdateNetChoosingMode.
 * GetCommandString(key) builds the command text by placing the escaped key between two table
 * strings.
 */
using System.Collections.Generic;
using Renrano.Command.PCB.DetailCommandMode;
using Renrano.Interface.Command;
using Renrano.Utility.Command;
using Renrano.Utility.Const;
using Renrano.Utility.Type;

namespace Renrano.Command.PCB
{
    public partial class PCBCommands
    {
        /// <summary>
        /// SystemKeyDownを制御する
        /// </summary>
        public class SystemKeyDownCommand : IPCBSystemKeyDownCommand
        {
            /// <summary>
            /// 親
            /// </summary>
            private PCBCommandManager commandManager = null;
            /// <summary>
            /// SystemKeyDown Mode
            /// </summary>
            private global::SystemKeyDownCommand keyDownMode = null;

            private List<int> keyDownArguments;

            /// <summary>
            /// コンストラクタ
            /// </summary>
            /// <param name="parent"></param>
            public SystemKeyDownCommand(PCBCommandManager parent)
            {
                // The manager supplies EditType for the lookup and Library and CurrentMode for
                // each forwarded key.
                this.commandManager = parent;
                this.keyDownArguments = new List<int>
                                        {
                                            1
                                        };
            }

            /// <summary>
            /// 実行する
            /// </summary>
            /// <param name="key"></param>
            /// <returns></returns>
            public CommandResponse Exucecute(string key)
            {
                switch (ApplicationRole.LimitState)
                {
                    case ApplicationRole.LimitStateType.None:
                        // A rejected key-down leaves keyDownMode as it was and reaches no handler.
                        return CommandResponse.UnOperated;
                    default:
                        // global:: is needed because this nested class is also named
                        // SystemKeyDownCommand, and without it the cast would target this wrapper
                        // rather than the handler type. The handler is cached for the EditType
                        // current at the first call.
                        if (this.keyDownMode == null)
                            this.keyDownMode =
                                AbstractDetailCommandMode.GetEditTypeSettings()[this.commandManager.EditType]
                                                         .GetCommand(StringTable.GetString(33072))
                                    as global::SystemKeyDownCommand;
                        // The key goes to the handler unchanged, and only GetCommandString escapes
                        // it.
                        this.keyDownMode.UpdateNetChoosingMode(this.commandManager.Library, key, this.commandManager.CurrentMode);
                        break;
                }

                return CommandResponse.Operated;
            }

            /// <summary>
            /// コマンド名を取得する
            /// </summary>
            /// <param name="key"></param>
            /// <returns></returns>
            public string GetCommandString(string key)
            {
                // The result is a table string, then CommandAnalyzer.Escape(key), then a second
                // table string, with no separators added between the parts.
                return StringTable.GetString(33058) + CommandAnalyzer.Escape(key) + StringTable.GetString(33043);
            }
        }
    }
}
