/*
 * Toggles the display of links between references and footprints through a
 * VisibleReferenceToFootprintLinkCommand handler from the edit-type settings. Exucecute does not
 * look at the limit state. It caches the handler on first use, runs
 * ToggleVisibleReferenceToFootprintLink on the manager's Library and CurrentMode, and returns
 * Operated. GetCommandString returns one fixed table string.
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
        /// SwitchVisibleReferenceToFootprintLinkを制御する
        /// </summary>
        public class SwitchVisibleReferenceToFootprintLinkCommand : IPCBSwitchVisibleReferenceToFootprintLinkCommand
        {
            /// <summary>
            /// 親
            /// </summary>
            private PCBCommandManager commandManager = null;
            /// <summary>
            /// SwitchVisibleReferenceToFootprintLink Mode
            /// </summary>
            private VisibleReferenceToFootprintLinkCommand
                referenceLinkMode = null;

            private List<int> referenceLinkArguments;

            /// <summary>
            /// コンストラクタ
            /// </summary>
            /// <param name="parent"></param>
            public SwitchVisibleReferenceToFootprintLinkCommand(PCBCommandManager parent)
            {
                // The manager is needed on each call for EditType, Library and CurrentMode.
                this.commandManager = parent;
                this.referenceLinkArguments = new List<int>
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
                // The lookup happens only while referenceLinkMode is null, so the EditType of the
                // first call chooses the handler for all later ones. The as-cast must find a
                // VisibleReferenceToFootprintLinkCommand.
                if (this.referenceLinkMode == null)
                    this.referenceLinkMode =
                        AbstractDetailCommandMode.GetEditTypeSettings()[this.commandManager.EditType]
                                                 .GetCommand(StringTable
                                                                 .GetString(33204))
                            as VisibleReferenceToFootprintLinkCommand;
                // The toggle is applied on every call, with the library and mode read from the
                // manager at that moment.
                this.referenceLinkMode
                    .ToggleVisibleReferenceToFootprintLink(this.commandManager.Library, this.commandManager.CurrentMode);

                // Operated is the only result this method gives.
                return CommandResponse.Operated;
            }

            /// <summary>
            /// コマンド名を取得する
            /// </summary>
            /// <returns></returns>
            public string GetCommandString()
            {
                // The name has no parameters and is always the same table string.
                return StringTable.GetString(33182);
            }
        }
    }
}
