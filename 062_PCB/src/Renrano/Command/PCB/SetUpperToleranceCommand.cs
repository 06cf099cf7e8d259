/*
 * Sets the upper tolerance text of one object, passing the value as a string to an
 * UpperToleranceCommand detail mode. The call is allowed only while ApplicationRole.LimitState is
 * at or below CommunityLimit. The mode comes from the edit-type settings of
 * commandManager.EditType on the first permitted call and is kept in upperToleranceMode. No
 * history entry is written and After is not called here. GetCommandString surrounds
 * CommandAnalyzer.Escape(id, upper_tolerance) with two string-table pieces.
 */
namespace Renrano.Command.PCB
{
    using System.Collections.Generic;
    using Renrano.Interface.Command;
    using Renrano.Utility.Command;
    using Renrano.Utility.Type;

    /// <summary>
    /// Implementation of IPCBSetUpperToleranceCommand.
    /// </summary>
    public partial class PCBCommands
    {
        /// <summary>
        /// Implementation class of IPCBSetUpperToleranceCommand.
        /// </summary>
        public class SetUpperToleranceCommand : IPCBSetUpperToleranceCommand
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
            private global::UpperToleranceCommand upperToleranceMode;

            /// <summary>
            /// Initializes a new instance of the <see cref="SetUpperToleranceCommand"/> class.
            /// </summary>
            /// <param name="parent">Parent.</param>
            public SetUpperToleranceCommand(PCBCommandManager parent)
            {
                this.commandManager = parent;
                // Starts with a single entry, 2, as in the other per-object setters.
                this.allowedEditTypes = new List<int>()
                {
                    2,
                };
            }

            /// <summary>
            /// 公差文字の上寸法を設定.
            /// </summary>
            /// <param name="id">対象id.</param>
            /// <param name="upper_tolerance">公差文字の上寸法.</param>
            /// <returns>コマンドの実行結果.</returns>
            public CommandResponse Exucecute(int id, string upper_tolerance)
            {
                // Every path inside returns, so the loop acts as a single permission check on the
                // role limit.
                while (Utility.Const.ApplicationRole.LimitState <= Utility.Const.ApplicationRole.LimitStateType.CommunityLimit)
                {
                    if (this.upperToleranceMode != null)
                    {
                        // The value is handed over as text without parsing, so null, empty or
                        // non-numeric strings reach ApplyUpperTolerance as given.
                        this.upperToleranceMode.ApplyUpperTolerance(this.commandManager.Library, id, upper_tolerance, this.commandManager.CurrentMode);

                        return CommandResponse.Operated;
                    }

                    // The mode is looked up once by a string-table key and kept for all later
                    // calls on this instance.
                    this.upperToleranceMode = DetailCommandMode.AbstractDetailCommandMode.GetEditTypeSettings()[this.commandManager.EditType].SelectMode(StringTable.GetString(37662)) as global::UpperToleranceCommand;
                    this.upperToleranceMode.ApplyUpperTolerance(this.commandManager.Library, id, upper_tolerance, this.commandManager.CurrentMode);

                    return CommandResponse.Operated;
                }

                // Reached only when the role limit blocks the change.
                return CommandResponse.UnOperated;
            }

            /// <summary>
            /// コマンド文字列を返す.
            /// </summary>
            /// <returns>コマンド文字列.</returns>
            public string GetCommandString(int id, string upper_tolerance) => StringTable.GetString(37644) + CommandAnalyzer.Escape(id, upper_tolerance) + StringTable.GetString(37753);
        }
    }
}
