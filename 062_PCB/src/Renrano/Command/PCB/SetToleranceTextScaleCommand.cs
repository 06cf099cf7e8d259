/*
 * Applies a tolerance text scale to one object through a ToleranceTextScaleCommand detail mode.
 * Exucecute runs only while ApplicationRole.LimitState is at or below CommunityLimit. On the first
 * permitted call, it looks up the mode from the edit-type settings of commandManager.EditType and
 * stores it in toleranceTextScaleMode for reuse. Unlike the width and visibility setters, this
 * command writes no history entry and does not call After. GetCommandString wraps
 * CommandAnalyzer.Escape(id, tolerance_text_scale) in two string-table pieces.
 */
namespace Renrano.Command.PCB
{
    using System.Collections.Generic;
    using Renrano.Interface.Command;
    using Renrano.Utility.Command;
    using Renrano.Utility.Type;

    /// <summary>
    /// Implementation of IPCBSetToleranceTextScaleCommand.
    /// </summary>
    public partial class PCBCommands
    {
        /// <summary>
        /// Implementation class of IPCBSetToleranceTextScaleCommand.
        /// </summary>
        public class SetToleranceTextScaleCommand : IPCBSetToleranceTextScaleCommand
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
            private global::ToleranceTextScaleCommand toleranceTextScaleMode;

            /// <summary>
            /// Initializes a new instance of the <see cref="SetToleranceTextScaleCommand"/> class.
            /// </summary>
            /// <param name="parent">Parent.</param>
            public SetToleranceTextScaleCommand(PCBCommandManager parent)
            {
                // The manager supplies Library, CurrentMode and EditType, which every Exucecute
                // call reads.
                this.commandManager = parent;
                // Starts with a single entry, 2.
                this.allowedEditTypes = new List<int>()
                {
                    2,
                };
            }

            /// <summary>
            /// 公差文字のスケールを設定.
            /// </summary>
            /// <param name="id">対象id.</param>
            /// <param name="tolerance_text_scale">公差文字のスケール.</param>
            /// <returns>コマンドの実行結果.</returns>
            public CommandResponse Exucecute(int id, double tolerance_text_scale)
            {
                // A one-pass gate: the body returns on every path, so a LimitState above
                // CommunityLimit skips straight to UnOperated.
                while (Utility.Const.ApplicationRole.LimitState <= Utility.Const.ApplicationRole.LimitStateType.CommunityLimit)
                {
                    if (this.toleranceTextScaleMode != null)
                    {
                        // The scale is forwarded as given. No range check happens here, so zero,
                        // negative or NaN values reach the mode unchanged.
                        this.toleranceTextScaleMode.ApplyToleranceTextScale(this.commandManager.Library, id, tolerance_text_scale, this.commandManager.CurrentMode);

                        return CommandResponse.Operated;
                    }

                    // The lookup uses the EditType in effect now. Once stored, the mode is kept
                    // even if that EditType changes later.
                    this.toleranceTextScaleMode = DetailCommandMode.AbstractDetailCommandMode.GetEditTypeSettings()[this.commandManager.EditType].SelectMode(StringTable.GetString(37867)) as global::ToleranceTextScaleCommand;
                    this.toleranceTextScaleMode.ApplyToleranceTextScale(this.commandManager.Library, id, tolerance_text_scale, this.commandManager.CurrentMode);

                    return CommandResponse.Operated;
                }

                // Reached only when the role limit blocks the command.
                return CommandResponse.UnOperated;
            }

            /// <summary>
            /// コマンド文字列を返す.
            /// </summary>
            /// <returns>コマンド文字列.</returns>
            public string GetCommandString(int id, double tolerance_text_scale) => StringTable.GetString(37829) + CommandAnalyzer.Escape(id, tolerance_text_scale) + StringTable.GetString(37694);
        }
    }
}
