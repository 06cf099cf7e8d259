/*
 * Turns the pad-angle routing toggle into a command. Under any limit state except None, it fetches
 * a ToggleStartDrawingRouteAlongPad handler for the current edit type on first use and calls
 * ToggleRouteFollowPadAngle with the manager's Library and CurrentMode. Each call returns
 * Operated, or UnOperated when LimitState is None, and GetCommandString always yields the same
 * table string.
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
        /// SwitchStartDrawingRouteAlongPadAngleを制御する
        /// </summary>
        public class SwitchStartDrawingRouteAlongPadAngleCommand : IPCBSwitchStartDrawingRouteAlongPadAngleCommand
        {
            /// <summary>
            /// 親
            /// </summary>
            private PCBCommandManager commandManager = null;
            /// <summary>
            /// SwitchStartDrawingRouteAlongPadAngle Mode
            /// </summary>
            private ToggleStartDrawingRouteAlongPad padAngleMode = null;

            private List<int> padAngleArguments;

            /// <summary>
            /// コンストラクタ
            /// </summary>
            /// <param name="parent"></param>
            public SwitchStartDrawingRouteAlongPadAngleCommand(PCBCommandManager parent)
            {
                // commandManager is read on every execution for EditType, Library and CurrentMode.
                this.commandManager = parent;
                this.padAngleArguments = new List<int>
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
                        // Returning here leaves padAngleMode untouched, so the first call made in
                        // another state still performs the lookup.
                        return CommandResponse.UnOperated;
                    default:
                        // The settings entry for the EditType in effect at the first successful
                        // call is kept for the life of this object. The as-cast requires a
                        // ToggleStartDrawingRouteAlongPad.
                        if (this.padAngleMode == null)
                            this.padAngleMode =
                                AbstractDetailCommandMode.GetEditTypeSettings()[this.commandManager.EditType]
                                                         .GetCommand(StringTable.GetString(34756))
                                    as ToggleStartDrawingRouteAlongPad;
                        // Library and CurrentMode are read fresh on each call, unlike the cached
                        // handler.
                        this.padAngleMode.ToggleRouteFollowPadAngle(
                                                                    this.commandManager.Library, this.commandManager.CurrentMode
                                                                   );
                        break;
                }

                return CommandResponse.Operated;
            }

            /// <summary>
            /// コマンド名を取得する
            /// </summary>
            /// <returns></returns>
            public string GetCommandString()
            {
                // The command name is a fixed table string and depends on no state.
                return StringTable.GetString(34607);
            }
        }
    }
}
