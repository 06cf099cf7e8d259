/*
 * Toggles the balloon display on directed components through a
 * VisibleBalloonOnDirectedComponentCommand handler, fetched from the edit-type settings on first
 * use. Exucecute has no limit-state check: it resolves the handler if needed, runs the toggle on
 * the manager's Library and CurrentMode, and always returns Operated. GetCommandString returns a
 * fixed table string.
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
        /// SwitchVisibleBalloonOnDirectedComponentを制御する
        /// </summary>
        public class SwitchVisibleBalloonOnDirectedComponentCommand : IPCBSwitchVisibleBalloonOnDirectedComponentCommand
        {
            /// <summary>
            /// 親
            /// </summary>
            private PCBCommandManager commandManager = null;
            /// <summary>
            /// SwitchVisibleBalloonOnDirectedComponent Mode
            /// </summary>
            private VisibleBalloonOnDirectedComponentCommand
                balloonMode = null;

            private List<int> balloonArguments;

            /// <summary>
            /// コンストラクタ
            /// </summary>
            /// <param name="parent"></param>
            public SwitchVisibleBalloonOnDirectedComponentCommand(PCBCommandManager parent)
            {
                // The manager must be set, since Exucecute reads EditType, Library and CurrentMode
                // from it on every call.
                this.commandManager = parent;
                this.balloonArguments = new List<int>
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
                // This check runs on every call. The handler for the EditType of the first call is
                // cached and reused later, and the as-cast must succeed, or balloonMode stays
                // null.
                if (this.balloonMode == null)
                    this.balloonMode =
                        AbstractDetailCommandMode.GetEditTypeSettings()[this.commandManager.EditType]
                                                 .GetCommand(StringTable
                                                                 .GetString(34490))
                            as VisibleBalloonOnDirectedComponentCommand;
                // Library and CurrentMode come from the manager at call time.
                this.balloonMode.ToggleVisibleBalloonOnDirectedComponent(this.commandManager.Library,
                                                                         this.commandManager.CurrentMode);

                // The result is Operated whatever ApplicationRole.LimitState holds, since this
                // method does not read it.
                return CommandResponse.Operated;
            }

            /// <summary>
            /// コマンド名を取得する
            /// </summary>
            /// <returns></returns>
            public string GetCommandString()
            {
                return StringTable.GetString(34434);
            }
        }
    }
}
