/*
 * Forwards the call to NetPairCommand.StartNetPairCreation with the library and the current mode.
 * Unlike the other commands in this namespace, it is gated on ViewerLimit instead of
 * CommunityLimit. It runs only while ApplicationRole.LimitState is at or below ViewerLimit. The
 * detail mode is selected once from the settings for commandManager.EditType and cached in
 * settingNetPairMode. No history entry is written. GetCommandString returns a single string-table
 * entry.
 */
namespace Renrano.Command.PCB
{
    using System.Collections.Generic;
    using Renrano.Interface.Command;
    using Renrano.Type;
    using Renrano.Utility.Command;
    using Renrano.Utility.Type;

    /// <summary>
    /// Implementation of IPCBSettingNetPairCommand.
    /// </summary>
    public partial class PCBCommands
    {
        /// <summary>
        /// Implementation class of IPCBSettingNetPairCommand.
        /// </summary>
        public class SettingNetPairCommand : IPCBSettingNetPairCommand
        {
            /// <summary>
            /// Parent.
            /// </summary>
            private PCBCommandManager commandManager;

            /// <summary>
            /// 対象の編集種別.
            /// </summary>
            private List<int> allowedEditTypes;

            /// <summary>
            /// 詳細コマンドモード.
            /// </summary>
            private global::NetPairCommand settingNetPairMode;

            /// <summary>
            /// Initializes a new instance of the <see cref="SettingNetPairCommand"/> class.
            /// </summary>
            /// <param name="parent">Parent.</param>
            public SettingNetPairCommand(PCBCommandManager parent)
            {
                this.commandManager = parent;
                // Starts with a single entry, 0.
                this.allowedEditTypes = new List<int>()
                {
                    0,
                };
            }

            /// <summary>
            /// ネットペアの作成を開始.
            /// </summary>
            /// <returns>コマンドの実行結果.</returns>
            public CommandResponse Exucecute()
            {
                // ViewerLimit is the threshold here. A LimitState ordered after ViewerLimit
                // returns UnOperated, even where the CommunityLimit gate in the sibling commands
                // would let the call through.
                while (Utility.Const.ApplicationRole.LimitState <= Utility.Const.ApplicationRole.LimitStateType.ViewerLimit)
                {
                    if (this.settingNetPairMode != null)
                    {
                        // Reuses the cached mode; later changes of the manager's EditType do not
                        // affect it.
                        this.settingNetPairMode.StartNetPairCreation(this.commandManager.Library, this.commandManager.CurrentMode);

                        return CommandResponse.Operated;
                    }

                    // The mode is looked up by a string-table key. If the result is not a
                    // NetPairCommand, the as cast gives null and the next line throws
                    // NullReferenceException.
                    this.settingNetPairMode = DetailCommandMode.AbstractDetailCommandMode.GetEditTypeSettings()[this.commandManager.EditType].SelectMode(StringTable.GetString(37771)) as global::NetPairCommand;
                    this.settingNetPairMode.StartNetPairCreation(this.commandManager.Library, this.commandManager.CurrentMode);

                    return CommandResponse.Operated;
                }

                // Reached only when the ViewerLimit check fails.
                return CommandResponse.UnOperated;
            }

            /// <summary>
            /// コマンド文字列を返す.
            /// </summary>
            /// <returns>コマンド文字列.</returns>
            public string GetCommandString() => StringTable.GetString(37884);
        }
    }
}
