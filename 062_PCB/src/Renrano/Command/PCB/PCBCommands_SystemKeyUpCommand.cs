/*
 * Forwards a key-up event to a handler that updates net choosing, the same way the key-down
 * command does. When the limit state is None the call is refused with UnOperated. Otherwise the
 * handler is fetched on first use and UpdateNetChoosingMode receives the Library, the key and the
 * CurrentMode. GetCommandString(key) wraps the escaped key in two table strings.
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
        /// SystemKeyUpを制御する
        /// </summary>
        public class SystemKeyUpCommand : IPCBSystemKeyUpCommand
        {
            /// <summary>
            /// 親
            /// </summary>
            private PCBCommandManager commandManager = null;
            /// <summary>
            /// SystemKeyUp Mode
            /// </summary>
            private global::SystemKeyUpCommand keyUpMode = null;

            private List<int> keyUpArguments;

            /// <summary>
            /// コンストラクタ
            /// </summary>
            /// <param name="parent"></param>
            public SystemKeyUpCommand(PCBCommandManager parent)
            {
                // EditType, Library and CurrentMode all come from this manager at execution time.
                this.commandManager = parent;
                this.keyUpArguments = new List<int>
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
                        // Refusal happens before the lookup, so keyUpMode stays unset after a
                        // rejected call.
                        return CommandResponse.UnOperated;
                    default:
                        // global:: picks the top-level SystemKeyUpCommand type, since inside this
                        // class the bare name means the wrapper itself. The first lookup's
                        // EditType decides the cached handler.
                        if (this.keyUpMode == null)
                            this.keyUpMode =
                                AbstractDetailCommandMode.GetEditTypeSettings()[this.commandManager.EditType]
                                                         .GetCommand(StringTable.GetString(33041))
                                    as global::SystemKeyUpCommand;
                        // The key is passed as received, while the command text from
                        // GetCommandString carries it escaped.
                        this.keyUpMode.UpdateNetChoosingMode(this.commandManager.Library, key, this.commandManager.CurrentMode);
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
                // The parts are joined in the order prefix, escaped key and suffix, with nothing
                // between them.
                return StringTable.GetString(33029) + CommandAnalyzer.Escape(key) + StringTable.GetString(33032);
            }
        }
    }
}
