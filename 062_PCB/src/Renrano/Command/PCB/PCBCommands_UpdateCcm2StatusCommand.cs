/*
 * Calls ReloadLibrary on a ReloadLibraryCommand2 handler fetched from the edit-type settings. The
 * call is refused with UnOperated when the limit state is None. In other states the handler is
 * resolved on first use and receives the manager's Library and CurrentMode, and GetCommandString
 * returns one table string.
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
        /// UpdateCcm2Statusを制御する
        /// </summary>
        public class UpdateCcm2StatusCommand : IPCBUpdateCcm2StatusCommand
        {
            /// <summary>
            /// 親
            /// </summary>
            private PCBCommandManager commandManager = null;
            /// <summary>
            /// UpdateCcm2Status Mode
            /// </summary>
            private ReloadLibraryCommand2 ccm2StatusMode = null;

            private List<int> ccm2StatusArguments;

            /// <summary>
            /// コンストラクタ
            /// </summary>
            /// <param name="parent"></param>
            public UpdateCcm2StatusCommand(PCBCommandManager parent)
            {
                // The manager is read at each execution for EditType, Library and CurrentMode.
                this.commandManager = parent;
                this.ccm2StatusArguments = new List<int>
                                           {
                                               0
                                           };
            }

            /// <summary>
            /// 実行する
            /// </summary>
            /// <returns></returns>
            public CommandResponse Exucecute()
            {
                switch (ApplicationRole.LimitState)
                {
                    case ApplicationRole.LimitStateType.None:
                        // This refusal skips the lookup, so ccm2StatusMode remains null after it.
                        return CommandResponse.UnOperated;
                    default:
                        // The handler is cached from the first call and tied to the EditType
                        // current then. GetCommand must return a ReloadLibraryCommand2, or the
                        // as-cast leaves null.
                        if (this.ccm2StatusMode == null)
                            this.ccm2StatusMode =
                                AbstractDetailCommandMode.GetEditTypeSettings()[this.commandManager.EditType]
                                                         .GetCommand(StringTable.GetString(32864))
                                    as ReloadLibraryCommand2;
                        // The reload runs against the Library and CurrentMode the manager holds at
                        // call time.
                        this.ccm2StatusMode.ReloadLibrary(this.commandManager.Library,
                                                          this.commandManager.CurrentMode);
                        break;
                }

                // All states other than None end here with Operated once ReloadLibrary returns.
                return CommandResponse.Operated;
            }

            /// <summary>
            /// コマンド名を取得する
            /// </summary>
            /// <returns></returns>
            public string GetCommandString()
            {
                return StringTable.GetString(32863);
            }
        }
    }
}
