/*
 * Creates text on the board in two ways. The parameterless Exucecute hands only Library and
 * CurrentMode to a CreateTextCommand handler, while the overload also passes all fifteen text
 * settings through. Both overloads share one cached handler field, fetched from the edit-type
 * settings on first use, and both refuse to run only when the limit state is ViewerLimit. The two
 * GetCommandString overloads build the command name: one is a fixed table string, the other places
 * the escaped settings between two table strings.
 */
using System.Collections.Generic;
using Renrano.Command.PCB.DetailCommandMode;
using Renrano.Interface.Command;
using Renrano.Type;
using Renrano.Utility.Command;
using Renrano.Utility.Const;
using Renrano.Utility.Type;

namespace Renrano.Command.PCB
{
    public partial class PCBCommands
    {
        /// <summary>
        /// Textを制御する
        /// </summary>
        public class TextCommand : IPCBTextCommand
        {
            /// <summary>
            /// 親
            /// </summary>
            private PCBCommandManager commandManager = null;
            /// <summary>
            /// Text Mode
            /// </summary>
            private CreateTextCommand textMode = null;

            private List<int> textArguments;

            /// <summary>
            /// コンストラクタ
            /// </summary>
            /// <param name="parent"></param>
            public TextCommand(PCBCommandManager parent)
            {
                // commandManager provides EditType for the lookup and Library and CurrentMode for
                // both CreateText calls.
                this.commandManager = parent;
                this.textArguments = new List<int>
                                     {
                                         0,
                                         15
                                     };
            }

            /// <summary>
            /// 実行する
            /// </summary>
            /// <returns></returns>
            public CommandResponse Exucecute()
            {
                // A LimitState of ViewerLimit rejects the text command.
                switch (ApplicationRole.LimitState)
                {
                    // Unlike the commands that reject None, a None state does not block text
                    // creation here: every state other than ViewerLimit proceeds to the lookup.
                    case ApplicationRole.LimitStateType.ViewerLimit:
                        return CommandResponse.UnOperated;
                    default:
                        // textMode is shared with the other overload. Whichever overload runs
                        // first fills it using its own lookup key, and the other overload then
                        // reuses that handler without looking up its own key.
                        if (this.textMode == null)
                            this.textMode =
                                AbstractDetailCommandMode.GetEditTypeSettings()[this.commandManager.EditType]
                                                         .GetCommand(StringTable.GetString(33142))
                                    as CreateTextCommand;
                        // This path gives CreateText no text settings, only Library and
                        // CurrentMode.
                        this.textMode.CreateText(this.commandManager.Library, this.commandManager.CurrentMode);
                        break;
                }

                // Operated here means only that the state check passed and CreateText returned.
                return CommandResponse.Operated;
            }

            /// <summary>
            /// コマンド名を取得する
            /// </summary>
            /// <returns></returns>
            public string GetCommandString()
            {
                // The parameterless name is one fixed table string, different from the prefix used
                // by the parameterised overload.
                return StringTable.GetString(33137);
            }

            /// <summary>
            /// 実行する
            /// </summary>
            /// <param name="content"></param>
            /// <param name="fontName"></param>
            /// <param name="textSizeX"></param>
            /// <param name="textSizeY"></param>
            /// <param name="angle"></param>
            /// <param name="thickness"></param>
            /// <param name="mirror"></param>
            /// <param name="italic"></param>
            /// <param name="textType"></param>
            /// <param name="textPitch"></param>
            /// <param name="align"></param>
            /// <param name="layer"></param>
            /// <param name="layerType"></param>
            /// <param name="isReversal"></param>
            /// <param name="isTextLocked"></param>
            /// <returns></returns>
            public CommandResponse Exucecute(string content, string fontName, long textSizeX, long textSizeY,
                                             long angle, long thickness, bool mirror, bool italic, TextType textType,
                                             long textPitch, Align align, int layer, string layerType, bool isReversal,
                                             bool isTextLocked)
            {
                // A LimitState of ViewerLimit rejects the command before any parameter is used.
                switch (ApplicationRole.LimitState)
                {
                    case ApplicationRole.LimitStateType.ViewerLimit:
                        return CommandResponse.UnOperated;
                    default:
                        // textMode is null here only if neither overload has run on this instance
                        // yet. The key looked up here differs from the one in the parameterless
                        // overload.
                        if (this.textMode == null)
                            this.textMode =
                                AbstractDetailCommandMode.GetEditTypeSettings()[this.commandManager.EditType]
                                                         .GetCommand(StringTable.GetString(33146))
                                    as CreateTextCommand;
                        // Arguments are passed in the order received, with Library first and
                        // CurrentMode last. None are checked or changed here, so a null content or
                        // fontName reaches CreateText as is.
                        this.textMode.CreateText(this.commandManager.Library, content, fontName, textSizeX, textSizeY,
                                                 angle, thickness, mirror, italic, textType, textPitch, align,
                                                 layer, layerType, isReversal, isTextLocked,
                                                 this.commandManager.CurrentMode);
                        break;
                }

                // ViewerLimit is the only state that makes this overload return anything but
                // Operated.
                return CommandResponse.Operated;
            }

            /// <summary>
            /// コマンド名を取得する
            /// </summary>
            /// <param name="content"></param>
            /// <param name="fontName"></param>
            /// <param name="textSizeX"></param>
            /// <param name="textSizeY"></param>
            /// <param name="angle"></param>
            /// <param name="thickness"></param>
            /// <param name="mirror"></param>
            /// <param name="italic"></param>
            /// <param name="textType"></param>
            /// <param name="textPitch"></param>
            /// <param name="align"></param>
            /// <param name="layer"></param>
            /// <param name="layerType"></param>
            /// <param name="isReversal"></param>
            /// <param name="isTextLocked"></param>
            /// <returns></returns>
            public string GetCommandString(string content, string fontName, long textSizeX, long textSizeY,
                                           long angle, long thickness, bool mirror, bool italic, TextType textType,
                                           long textPitch, Align align, int layer, string layerType, bool isReversal,
                                           bool isTextLocked)
            {
                // All fifteen parameters go to one Escape call in the same order Exucecute takes
                // them, and the escaped text sits between two fixed table strings with nothing
                // added between the parts.
                return StringTable.GetString(33125) +
                       CommandAnalyzer.Escape(content, fontName, textSizeX, textSizeY, angle, thickness, mirror, italic,
                                              textType, textPitch, align, layer, layerType, isReversal, isTextLocked) +
                       StringTable.GetString(33135);
            }
        }
    }
}
