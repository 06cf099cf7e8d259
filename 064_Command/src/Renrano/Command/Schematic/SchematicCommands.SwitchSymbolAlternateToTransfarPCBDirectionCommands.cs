/*
 * Wraps schematic editing operations as small command objects nested in SchematicCommands, each
 * holding the SchematicCommandManager it was built with and reading that manager's EditType,
 * Library and CurrentMode at call time. Most Exucecute calls first return UnOperated when
 * ApplicationRole.LimitState is at or above ViewerLimit. Some calls then record a command string
 * in Library.Catetaker. The work itself goes to a detail command mode found through
 * AbstractDetailCommandMode.GetCommandSets() by EditType and a StringTable key, cast to a global
 * type and called with Library and CurrentMode. GetCommandString returns a table string; its
 * argument overloads place CommandAnalyzer.Escape output between two table strings.
 */
using System;

using Renrano.Interface.Command;
using Renrano.Utility.Type;
using Renrano.Utility.Const;

using Renrano.Command.Schematic.DetailCommandMode;

using Renrano.Utility.Command;

namespace Renrano.Command.Schematic
{
    /// <summary>
    /// 命令執行クラス（回路図）
    /// </summary>
    public partial class SchematicCommands : ISchematicCommands, ISchematicCommandsExpansion
    {

        #region [SwitchObjectSnapEnableCommand(libraryする・しない)]

        /// <summary>
        /// オブジェクトスナップの有効・無効切り替えコマンド
        /// </summary>
        public partial class SwitchObjectSnapEnableCommand : ISchematicSwitchObjectSnapEnableCommand
        {
            /// <summary>
            /// SwitchObjectSnapEnableCommandコンストラクタ
            /// </summary>
            /// <param name="parent">SchematicCommandManager</param>
            public SwitchObjectSnapEnableCommand(SchematicCommandManager parent)
            {
                // The manager is kept by reference, and Exucecute reads EditType, Library and
                // CurrentMode from it on every call, so mode changes made on the manager after
                // construction are seen by later executions.
                this.commandManager = parent;
                // commandKinds is set here to a single entry, 0.
                this.commandKinds = new System.Collections.Generic.List<int>() { 0 };
            }

            /// <summary>
            /// コマンド実行（引数なし）
            /// </summary>
            /// <returns>コマンド実行結果</returns>
            public CommandResponse Exucecute()
            {
                // This is an ordered enum comparison, so ViewerLimit and every member ranked above
                // it block the command. When LimitState equals ViewerLimit, the method returns
                // UnOperated before the command set is looked up and before ToggleObjectSnap runs.
                if (ApplicationRole.LimitState >= ApplicationRole.LimitStateType.ViewerLimit)
                {
                    return CommandResponse.UnOperated;
                }

                (AbstractDetailCommandMode.GetCommandSets()[this.commandManager.EditType].
                    GetDetailCommandMode(StringTable.GetString(20610)) as
                    global::ToggleObjectSnapCommand).ToggleObjectSnap(
                        this.commandManager.Library, this.commandManager.CurrentMode);

                // Operated is reached only after ToggleObjectSnap returns; it carries no result
                // from the mode. The mode found under key 20610 must be a ToggleObjectSnapCommand,
                // because the as cast yields null for any other type and the following call then
                // throws.
                return CommandResponse.Operated;
            }

            /// <summary>
            /// コマンド文字列を返却する
            /// </summary>
            /// <returns>コマンド文字列</returns>
            public string GetCommandString()
            {
                // The no-argument command text comes straight from the table, with nothing
                // appended. It is a different table entry from the key Exucecute uses to find the
                // mode.
                return StringTable.GetString(20635);
            }
        }
        #endregion

        #region [SwitchSymbolAlternateCommand(libraryする・しない)]

        /// <summary>
        /// シンボルの切り替えコマンド
        /// </summary>
        public class SwitchSymbolAlternateCommand : ISchematicSwitchSymbolAlternateCommand
        {
            /// <summary>
            /// This is the manager whose EditType selects the command set and whose Library and
            /// CurrentMode are passed to the mode on each execution.
            /// </summary>
            private SchematicCommandManager manager;
            /// <summary>
            /// This field holds the mode index list set once by the constructor.
            /// </summary>
            private System.Collections.Generic.List<int> modeIndices;

            /// <summary>
            /// SwitchSymbolAlternateCommandコンストラクタ
            /// </summary>
            /// <param name="parent">SchematicCommandManager</param>
            public SwitchSymbolAlternateCommand(SchematicCommandManager parent)
            {
                // The parent reference is stored unchanged, so this command acts on whatever
                // library and mode that manager holds when Exucecute runs.
                this.manager = parent;
                // The list here has the single entry 0.
                this.modeIndices = new System.Collections.Generic.List<int>() { 0 };
            }

            /// <summary>
            /// コマンド実行（引数なし）
            /// </summary>
            /// <returns>コマンド実行結果</returns>
            public CommandResponse Exucecute()
            {

                // Viewer-limited roles get UnOperated, and no switching happens. Any LimitState
                // ranked below ViewerLimit passes to the dispatch.
                if (ApplicationRole.LimitState >= ApplicationRole.LimitStateType.ViewerLimit)
                {
                    return CommandResponse.UnOperated;
                }

                (AbstractDetailCommandMode.GetCommandSets()[this.manager.EditType].
                    GetDetailCommandMode(StringTable.GetString(20722)) as
                    global::SwitchSymbolAlternateCommand).SwitchSymbolAlternate(
                        this.manager.Library, this.manager.CurrentMode);

                // The type after global:: is needed because this nested class shares the name
                // SwitchSymbolAlternateCommand; without the prefix the cast would resolve to this
                // wrapper rather than the mode type that has SwitchSymbolAlternate.
                return CommandResponse.Operated;
            }

            /// <summary>
            /// コマンド文字列を返却する
            /// </summary>
            /// <returns>コマンド文字列</returns>
            public string GetCommandString()
            {
                // The command text is a table entry distinct from the mode key 20722.
                return StringTable.GetString(20680);
            }
        }
        #endregion

        #region [SwitchVisibleBalloonOnDirectedComponentCommand(libraryする・しない)]

        /// <summary>
        /// 指示部品バルーンの表示切り替え
        /// </summary>
        public class SwitchVisibleBalloonOnDirectedComponentCommand : ISchematicSwitchVisibleBalloonOnDirectedComponentCommand
        {
            /// <summary>
            /// Exucecute reads EditType, Library and CurrentMode from this manager.
            /// </summary>
            private SchematicCommandManager manager;
            private System.Collections.Generic.List<int> modeIndices;

            /// <summary>
            /// SwitchVisibleBalloonOnDirectedComponentCommandコンストラクタ
            /// </summary>
            /// <param name="parent">SchematicCommandManager</param>
            public SwitchVisibleBalloonOnDirectedComponentCommand(SchematicCommandManager parent)
            {
                // The reference is stored as given; nothing here checks it for null, so a null
                // parent fails only when Exucecute dereferences it.
                this.manager = parent;
                // modeIndices starts with the single entry 0.
                this.modeIndices = new System.Collections.Generic.List<int>() { 0 };
            }

            /// <summary>
            /// コマンド実行（引数なし）
            /// </summary>
            /// <returns>コマンド実行結果</returns>
            public CommandResponse Exucecute()
            {
                (AbstractDetailCommandMode.GetCommandSets()[this.manager.EditType].
                        GetDetailCommandMode(StringTable.GetString(24352)) as
                        global::SwitchVisibleBalloonCommand).ToggleVisibleBalloon(
                            this.manager.Library, this.manager.CurrentMode);

                // This Exucecute has no LimitState gate, so ToggleVisibleBalloon runs and Operated
                // is returned at every limit level, ViewerLimit included. The mode under key 24352
                // must be a SwitchVisibleBalloonCommand, or the as cast gives null and the call
                // throws.
                return CommandResponse.Operated;
            }

            /// <summary>
            /// コマンド文字列を返却する
            /// </summary>
            /// <returns>コマンド文字列</returns>
            public string GetCommandString()
            {
                // Only the fixed table string is returned, with no arguments.
                return StringTable.GetString(24328);
            }
        }
        #endregion

        #region [SwitchVisibleLabelCommand(libraryする・しない)]

        /// <summary>
        /// ラベルの表示切り替えコマンド
        /// </summary>
        public class SwitchVisibleLabelCommand : ISchematicSwitchVisibleLabelCommand
        {
            /// <summary>
            /// This manager supplies the EditType used to index the command sets.
            /// </summary>
            private SchematicCommandManager manager;
            private System.Collections.Generic.List<int> modeIndices;

            /// <summary>
            /// SwitchVisibleLabelCommandコンストラクタ
            /// </summary>
            /// <param name="parent">SchematicCommandManager</param>
            public SwitchVisibleLabelCommand(SchematicCommandManager parent)
            {
                // The parent reference is stored for later dispatch.
                this.manager = parent;
                // The list holds the single entry 0.
                this.modeIndices = new System.Collections.Generic.List<int>() { 0 };
            }

            /// <summary>
            /// コマンド実行（引数なし）
            /// </summary>
            /// <returns>コマンド実行結果</returns>
            public CommandResponse Exucecute()
            {
                (AbstractDetailCommandMode.GetCommandSets()[this.manager.EditType].
                        GetDetailCommandMode(StringTable.GetString(24434)) as
                        global::SwitchVisibleLabelCommand).ExecuteNothing(
                            this.manager.Library, this.manager.CurrentMode);

                // There is no LimitState check here, so the call to ExecuteNothing on the
                // SwitchVisibleLabelCommand mode and the Operated result happen regardless of
                // role. As with the other wrappers, global:: separates the mode type from this
                // nested class of the same name.
                return CommandResponse.Operated;
            }

            /// <summary>
            /// コマンド文字列を返却する
            /// </summary>
            /// <returns>コマンド文字列</returns>
            public string GetCommandString()
            {
                // This is a plain table lookup; the result does not depend on any state.
                return StringTable.GetString(24399);
            }
        }
        #endregion

        #region [SwitchVisibleNoMountMarkCommand(libraryする・しない)]

        /// <summary>
        /// 未実装部品マークの切り替えコマンド
        /// </summary>
        public class SwitchVisibleNoMountMarkCommand : ISchematicSwitchVisibleNoMountMarkCommand
        {
            /// <summary>
            /// Exucecute reads EditType, Library and CurrentMode from this manager.
            /// </summary>
            private SchematicCommandManager manager;
            private System.Collections.Generic.List<int> modeIndices;

            /// <summary>
            /// SwitchVisibleNoMountMarkCommandコンストラクタ
            /// </summary>
            /// <param name="parent">SchematicCommandManager</param>
            public SwitchVisibleNoMountMarkCommand(SchematicCommandManager parent)
            {
                // The parent reference is stored for later dispatch.
                this.manager = parent;
                // modeIndices is given the single entry 0.
                this.modeIndices = new System.Collections.Generic.List<int>() { 0 };
            }

            /// <summary>
            /// コマンド実行（引数なし）
            /// </summary>
            /// <returns>コマンド実行結果</returns>
            public CommandResponse Exucecute()
            {
                (AbstractDetailCommandMode.GetCommandSets()[this.manager.EditType].
                        GetDetailCommandMode(StringTable.GetString(24410)) as
                        global::SwitchVisibleNoMountMarkCommand).ToggleVisibleNoMountMark(
                            this.manager.Library, this.manager.CurrentMode);

                // There is no role gate, so ToggleVisibleNoMountMark runs even for viewer-limited
                // roles. The key 24410 must map to a SwitchVisibleNoMountMarkCommand in the set
                // chosen by EditType.
                return CommandResponse.Operated;
            }
            /// <summary>
            /// コマンド文字列を返却する
            /// </summary>
            /// <returns>コマンド文字列</returns>
            public string GetCommandString()
            {
                // The command text is a table entry separate from the mode key.
                return StringTable.GetString(24509);
            }
        }
        #endregion

        #region [SwitchVisiblePinPointCommand(libraryする・しない)]

        /// <summary>
        /// ピンポイントコマンド
        /// </summary>
        public class SwitchVisiblePinPointCommand : ISchematicSwitchVisiblePinPointCommand
        {
            /// <summary>
            /// This manager provides the mode and library that ExecuteNothing receives.
            /// </summary>
            private SchematicCommandManager manager;
            private System.Collections.Generic.List<int> modeIndices;

            /// <summary>
            /// SwitchVisiblePinPointCommandコンストラクタ
            /// </summary>
            /// <param name="parent">SchematicCommandManager</param>
            public SwitchVisiblePinPointCommand(SchematicCommandManager parent)
            {
                // The parent reference is stored for later dispatch.
                this.manager = parent;
                // The list holds the single entry 0.
                this.modeIndices = new System.Collections.Generic.List<int>() { 0 };
            }

            /// <summary>
            /// コマンド実行（引数なし）
            /// </summary>
            /// <returns>コマンド実行結果</returns>
            public CommandResponse Exucecute()
            {
                (AbstractDetailCommandMode.GetCommandSets()[this.manager.EditType].
                    GetDetailCommandMode(StringTable.GetString(24470)) as
                    global::SwitchVisiblePinPointCommand).ExecuteNothing(
                        this.manager.Library, this.manager.CurrentMode);

                // This method runs with no LimitState check and returns Operated once
                // ExecuteNothing on the SwitchVisiblePinPointCommand mode returns.
                return CommandResponse.Operated;
            }

            /// <summary>
            /// コマンド文字列を返却する
            /// </summary>
            /// <returns>コマンド文字列</returns>
            public string GetCommandString()
            {
                // Only the fixed table string is returned.
                return StringTable.GetString(24556);
            }
        }
        #endregion

        #region [SwitchVisibleVariationMarkCommand(libraryする・しない)]

        /// <summary>
        /// バリエーション部品マークの表示切り替え
        /// </summary>
        public class SwitchVisibleVariationMarkCommand : ISchematicSwitchVisibleVariationMarkCommand
        {
            /// <summary>
            /// Exucecute reads EditType, Library and CurrentMode from this manager.
            /// </summary>
            private SchematicCommandManager manager;
            private System.Collections.Generic.List<int> modeIndices;

            /// <summary>
            /// SwitchVisibleVariationMarkCommandコンストラクタ
            /// </summary>
            /// <param name="parent">SchematicCommandManager</param>
            public SwitchVisibleVariationMarkCommand(SchematicCommandManager parent)
            {
                // The parent reference is stored for later dispatch.
                this.manager = parent;
                // The list holds the single entry 0.
                this.modeIndices = new System.Collections.Generic.List<int>() { 0 };
            }

            /// <summary>
            /// コマンド実行（引数なし）
            /// </summary>
            /// <returns>コマンド実行結果</returns>
            public CommandResponse Exucecute()
            {
                (AbstractDetailCommandMode.GetCommandSets()[this.manager.EditType].
                   GetDetailCommandMode(StringTable.GetString(24516)) as
                   global::SwitchVisibleVariationMarkCommand).ToggleVisibleVariationMark(
                       this.manager.Library, this.manager.CurrentMode);

                // There is no role gate, so ToggleVisibleVariationMark runs for every limit level.
                // The mode under key 24516 must be a SwitchVisibleVariationMarkCommand, or the
                // cast yields null and the call throws.
                return CommandResponse.Operated;
            }
            /// <summary>
            /// コマンド文字列を返却する
            /// </summary>
            /// <returns>コマンド文字列</returns>
            public string GetCommandString()
            {
                // The command text is a table entry unrelated to the mode key.
                return StringTable.GetString(24537);
            }
        }
        #endregion

        #region [SymbolCommand(libraryする・しない)]

        /// <summary>
        /// シンボル配置コマンド
        /// </summary>
        public class SymbolCommand : ISchematicSymbolCommand
        {
            /// <summary>
            /// This manager is used by both Exucecute overloads for the command set, library and
            /// mode.
            /// </summary>
            private SchematicCommandManager manager;
            private System.Collections.Generic.List<int> modeIndices;

            /// <summary>
            /// SymbolCommandコンストラクタ
            /// </summary>
            /// <param name="parent">SchematicCommandManager</param>
            public SymbolCommand(SchematicCommandManager parent)
            {
                // The parent reference is stored for later dispatch.
                this.manager = parent;
                // Unlike most commands here, this list holds two entries, 0 then 4.
                this.modeIndices = new System.Collections.Generic.List<int>() { 0, 4 };
            }

            /// <summary>
            /// コマンド実行（引数なし）
            /// </summary>
            /// <returns>コマンド実行結果</returns>
            public CommandResponse Exucecute()
            {
                // Viewer-limited roles get UnOperated, and the symbol dialog is not opened.
                if (ApplicationRole.LimitState >= ApplicationRole.LimitStateType.ViewerLimit)
                {
                    return CommandResponse.UnOperated;
                }

                (AbstractDetailCommandMode.GetCommandSets()[this.manager.EditType].
                    GetDetailCommandMode(StringTable.GetString(24124)) as
                        global::SymbolCommand).ShowSymbolDialog(this.manager.Library, this.manager.CurrentMode);

                // Operated is returned after ShowSymbolDialog returns, whatever the user does in
                // the dialog. The no-argument path looks up key 24124, which is a different key
                // from the one the argument overload uses.
                return CommandResponse.Operated;
            }

            /// <summary>
            /// コマンド文字列を返却する
            /// </summary>
            /// <returns>コマンド文字列</returns>
            public string GetCommandString()
            {
                // This returns the command text for the no-argument form only; the four-argument
                // form has its own overload below.
                return StringTable.GetString(24069);
            }

            /// <summary>
            /// コマンド実行（引数あり）
            /// </summary>
            /// <param name="path">ライブラリパス</param>
            /// <param name="libraryName">ライブラリ名</param>
            /// <param name="reference">基準名</param>
            /// <param name="referenceVisible">基準名表示</param>
            /// <returns>コマンドの実行結果</returns>
            public CommandResponse Exucecute(string path, string libraryName, string reference, bool referenceVisible)
            {
                // The gate comes before the command string is built, so a blocked call leaves no
                // entry in Catetaker and places no symbol.
                if (ApplicationRole.LimitState >= ApplicationRole.LimitStateType.ViewerLimit)
                {
                    return CommandResponse.UnOperated;
                }

                // The four values are joined with their ToString forms between fixed table pieces:
                // path, libraryName and reference go in as given, and referenceVisible becomes
                // "True" or "False". For example, referenceVisible true puts "True" before the
                // closing piece 24092. The values are not passed through CommandAnalyzer.Escape
                // here.
                string commandStr = StringTable.GetString(24076) + path + StringTable.GetString(24087) +
                                    libraryName + StringTable.GetString(24087) + reference + StringTable.GetString(24083) +
                                    referenceVisible.ToString() + StringTable.GetString(24092);

                (this.manager.Library).Catetaker.EntryCommand(commandStr, Data.Memento.CommandEntryType.UI);

                (AbstractDetailCommandMode.GetCommandSets()[this.manager.EditType].
                    GetDetailCommandMode(StringTable.GetString(24094)) as
                        global::SymbolCommand).PlaceSymbol(this.manager.Library, path, libraryName, reference, referenceVisible, this.manager.CurrentMode);

                // The order is that the string goes to Catetaker.EntryCommand as a UI entry first,
                // and then PlaceSymbol runs under key 24094. If the lookup or placement throws,
                // the entry has already been recorded.
                return CommandResponse.Operated;
            }

            /// <summary>
            /// コマンド文字列取得（引数あり）
            /// </summary>
            /// <param name="path">ライブラリパス</param>
            /// <param name="libraryName">ライブラリ名</param>
            /// <param name="reference">基準名</param>
            /// <param name="referenceVisible">基準名表示</param>
            /// <returns>コマンド文字列</returns>
            public string GetCommandString(string path, string libraryName, string reference, bool referenceVisible)
            {
                // The four values are passed together to CommandAnalyzer.Escape, and the result
                // sits between table strings 24167 and 24175, so the arguments appear in the order
                // path, libraryName, reference, referenceVisible.
                return StringTable.GetString(24167) + CommandAnalyzer.Escape(path, libraryName, reference, referenceVisible) + StringTable.GetString(24175);
            }
        }

        #endregion

        #region [SystemSettingCommand(libraryする・しない)]

        /// <summary>
        /// システム設定コマンド
        /// </summary>
        public class SystemSettingCommand : ISchematicSystemSettingCommand
        {
            /// <summary>
            /// Both Exucecute overloads read EditType, Library and CurrentMode from this manager.
            /// </summary>
            private SchematicCommandManager manager;
            private System.Collections.Generic.List<int> modeIndices;

            /// <summary>
            /// SystemSettingCommandコンストラクタ
            /// </summary>
            /// <param name="parent">SchematicCommandManager</param>
            public SystemSettingCommand(SchematicCommandManager parent)
            {
                // The parent reference is stored for later dispatch.
                this.manager = parent;
                // The list holds two entries, 0 then 1.
                this.modeIndices = new System.Collections.Generic.List<int>() { 0, 1 };
            }

            /// <summary>
            /// コマンド実行（引数なし）
            /// </summary>
            /// <returns>コマンド実行結果</returns>
            public CommandResponse Exucecute()
            {
                // Viewer-limited roles get UnOperated, and no settings dialog opens.
                if (ApplicationRole.LimitState >= ApplicationRole.LimitStateType.ViewerLimit)
                {
                    return CommandResponse.UnOperated;
                }

                (AbstractDetailCommandMode.GetCommandSets()[this.manager.EditType].
                    GetDetailCommandMode(StringTable.GetString(24169)) as
                        global::SystemSettingCommand).ShowSystemSettingDialog(this.manager.Library, this.manager.CurrentMode);

                // The dialog is opened without a setting key, using mode key 24169. Operated
                // follows once ShowSystemSettingDialog returns.
                return CommandResponse.Operated;
            }

            /// <summary>
            /// コマンド文字列を返却する
            /// </summary>
            /// <returns>コマンド文字列</returns>
            public string GetCommandString()
            {
                // This text is for the no-argument form.
                return StringTable.GetString(24191);
            }

            /// <summary>
            /// コマンド実行（引数あり）
            /// </summary>
            /// <param name="settingKey">システム設定キー</param>
            /// <returns>コマンド実行結果</returns>
            public CommandResponse Exucecute(string settingKey)
            {
                // The same role gate applies to the keyed overload, and it runs before settingKey
                // is used at all.
                if (ApplicationRole.LimitState >= ApplicationRole.LimitStateType.ViewerLimit)
                {
                    return CommandResponse.UnOperated;
                }

                (AbstractDetailCommandMode.GetCommandSets()[this.manager.EditType].
                    GetDetailCommandMode(StringTable.GetString(24143)) as
                        global::SystemSettingCommand).ShowSystemSettingDialog(this.manager.Library, settingKey, this.manager.CurrentMode);

                // settingKey is passed straight to ShowSystemSettingDialog with no null or empty
                // check here, and no Catetaker entry is recorded on this path. The mode is looked
                // up under key 24143, not the 24169 used by the no-argument overload.
                return CommandResponse.Operated;
            }

            /// <summary>
            /// コマンド文字列取得（引数あり）
            /// </summary>
            /// <param name="settingKey">システム設定キー</param>
            /// <returns>コマンド文字列</returns>
            public string GetCommandString(string settingKey)
            {
                // The key is run through CommandAnalyzer.Escape and wrapped in table strings 24157
                // and 24226.
                return StringTable.GetString(24157) + CommandAnalyzer.Escape(settingKey) + StringTable.GetString(24226);
            }
        }
        #endregion

        #region [TextCommand(libraryする・しない)]

        /// <summary>
        /// テキスト配置コマンド
        /// </summary>
        public class TextCommand : ISchematicTextCommand
        {
            /// <summary>
            /// Both Exucecute overloads use this manager for dispatch and history.
            /// </summary>
            private SchematicCommandManager manager;
            private System.Collections.Generic.List<int> modeIndices;

            /// <summary>
            /// TextCommandコンストラクタ
            /// </summary>
            /// <param name="parent">SchematicCommandManager</param>
            public TextCommand(SchematicCommandManager parent)
            {
                // The parent reference is stored for later dispatch.
                this.manager = parent;
                // The list holds two entries, 0 then 10.
                this.modeIndices = new System.Collections.Generic.List<int>() { 0, 10 };
            }

            /// <summary>
            /// コマンド実行（引数なし）
            /// </summary>
            /// <returns>コマンド実行結果</returns>
            public CommandResponse Exucecute()
            {
                // Viewer-limited roles get UnOperated, and text entry does not start.
                if (ApplicationRole.LimitState >= ApplicationRole.LimitStateType.ViewerLimit)
                {
                    return CommandResponse.UnOperated;
                }

                (AbstractDetailCommandMode.GetCommandSets()[this.manager.EditType].
                    GetDetailCommandMode(StringTable.GetString(24236)) as
                        global::TextCommand4).StartText(this.manager.Library, this.manager.CurrentMode);

                // Operated is returned once StartText on the TextCommand4 mode returns; the mode
                // under key 24236 must be of that type.
                return CommandResponse.Operated;
            }

            /// <summary>
            /// コマンド文字列を返却する
            /// </summary>
            /// <returns>コマンド文字列</returns>
            public string GetCommandString()
            {
                // This is the command text for the interactive form.
                return StringTable.GetString(24235);
            }

            /// <summary>
            /// コマンド実行（引数あり）
            /// </summary>
            /// <param name="text">テキスト</param>
            /// <param name="fontName">フォント名</param>
            /// <param name="size">サイズ</param>
            /// <param name="color">色</param>
            /// <param name="strikeout">打ち消し線</param>
            /// <param name="italic">イタリック</param>
            /// <param name="bold">ボールド体</param>
            /// <param name="underline">アンダーライン</param>
            /// <param name="angle">角度</param>
            /// <param name="align">水平方向配置</param>
            /// <returns>コマンド実行結果</returns>
            public CommandResponse Exucecute(string text, string fontName, long size,
                uint color, bool strikeout, bool italic, bool bold, bool underline, long angle, Renrano.Type.Align align)
            {
                // The gate runs before the string is built, so blocked calls record nothing.
                if (ApplicationRole.LimitState >= ApplicationRole.LimitStateType.ViewerLimit)
                {
                    return CommandResponse.UnOperated;
                }

                // The ten values are concatenated in parameter order: text and fontName go in raw,
                // size, color and angle are written in decimal by ToString, the four flags become
                // "True" or "False", and align contributes its enum name. Separator 24198 appears
                // seven times, between size and each following value up to align. For example,
                // bold true with size 12 yields "12", then the separator, and later "True" in the
                // bold slot.
                string commandStr = StringTable.GetString(24240) +
                                    text + StringTable.GetString(24249) + fontName + StringTable.GetString(24197) +
                                    size.ToString() + StringTable.GetString(24198) + color.ToString() + StringTable.GetString(24198) + strikeout.ToString() + StringTable.GetString(24198) +
                                    italic.ToString() + StringTable.GetString(24198) + bold.ToString() + StringTable.GetString(24198) + underline.ToString() + StringTable.GetString(24198) +
                                    angle.ToString() + StringTable.GetString(24198) + align + StringTable.GetString(24192);

                (this.manager.Library).Catetaker.EntryCommand(commandStr, Data.Memento.CommandEntryType.UI);

                (AbstractDetailCommandMode.GetCommandSets()[this.manager.EditType].
                    GetDetailCommandMode(StringTable.GetString(24194)) as
                        global::TextCommand4).PlaceText(this.manager.Library, text, fontName, size, color, strikeout, italic, bold, underline, angle, align, this.manager.CurrentMode);

                // EntryCommand stores the string as a UI entry before PlaceText runs under key
                // 24194, so the history already holds the entry if placement fails.
                return CommandResponse.Operated;
            }

            /// <summary>
            /// コマンド文字列取得（引数あり）
            /// </summary>
            /// <param name="text">テキスト</param>
            /// <param name="fontName">フォント名</param>
            /// <param name="size">サイズ</param>
            /// <param name="color">色</param>
            /// <param name="strikeout">打ち消し線</param>
            /// <param name="italic">イタリック</param>
            /// <param name="bold">ボールド体</param>
            /// <param name="underline">アンダーライン</param>
            /// <param name="angle">角度</param>
            /// <param name="align">水平位置配置</param>
            /// <returns>コマンド文字列</returns>
            public string GetCommandString(string text, string fontName, long size,
                uint color, bool strikeout, bool italic, bool bold, bool underline, long angle, Renrano.Type.Align align)
            {

                // The same ten values, in parameter order, are given to CommandAnalyzer.Escape,
                // and the result is wrapped in table strings 24201 and 24215.
                return StringTable.GetString(24201) +
                CommandAnalyzer.Escape(text, fontName, size, color, strikeout, italic, bold, underline, angle, align) + StringTable.GetString(24215);
            }
        }
        #endregion

        #region [TouchCommand(libraryする)]

        /// <summary>
        /// 触る（datacoreのToutch実行）
        /// </summary>
        public class TouchCommand : ISchematicTouchCommand
        {
            /// <summary>
            /// Exucecute records history in this manager's Library and then calls After on its
            /// CurrentMode.
            /// </summary>
            private SchematicCommandManager manager;
            private System.Collections.Generic.List<int> modeIndices;

            /// <summary>
            /// TouchCommandコンストラクタ
            /// </summary>
            /// <param name="parent">SchematicCommandManager</param>
            public TouchCommand(SchematicCommandManager parent)
            {
                // The parent reference is stored for later dispatch.
                this.manager = parent;
                // The list holds the single entry 0.
                this.modeIndices = new System.Collections.Generic.List<int>() { 0 };
            }

            /// <summary>
            /// コマンド実行（引数なし）
            /// </summary>
            /// <returns>コマンド実行結果</returns>
            public CommandResponse Exucecute()
            {
                // Viewer-limited roles get UnOperated, before any history entry is made.
                if (ApplicationRole.LimitState >= ApplicationRole.LimitStateType.ViewerLimit)
                {
                    return CommandResponse.UnOperated;
                }

                (this.manager.Library).Catetaker.EntryCommand(StringTable.GetString(24209), Data.Memento.CommandEntryType.Program);

                (AbstractDetailCommandMode.GetCommandSets()[this.manager.EditType].
                    GetDetailCommandMode(StringTable.GetString(24209)) as
                    global::TouchCommand).ExecuteNothing(
                        this.manager.Library, this.manager.CurrentMode);

                // The steps run in this order: table string 24209 is recorded as a Program entry,
                // not UI; the same string then finds the mode whose ExecuteNothing runs; and only
                // after that returns is After called on the current mode. If After is moved before
                // the dispatch, it would run before the touch.
                this.manager.CurrentMode.CurrentMode.After();

                // Operated is reached only if EntryCommand, ExecuteNothing and After all return
                // without throwing.
                return CommandResponse.Operated;
            }

            /// <summary>
            /// コマンド文字列を返却する
            /// </summary>
            /// <returns>コマンド文字列</returns>
            public string GetCommandString()
            {
                // The command text differs from 24209, the string used both for the history entry
                // and as the mode key.
                return StringTable.GetString(24223);
            }
        }
        #endregion

        #region [TransfarPCBDirectionCommand(libraryする)]

        /// <summary>
        /// PCBからDIRECTION方向の配線データを転写する
        /// </summary>
        public class TransfarPCBDirectionCommand : ISchematicTransfarPCBDirectionCommand
        {
            /// <summary>
            /// This manager supplies the library and mode for both transfer paths.
            /// </summary>
            private SchematicCommandManager manager;
            private System.Collections.Generic.List<int> modeIndices;

            /// <summary>
            /// TransfarPCBDirectionCommandコンストラクタ
            /// </summary>
            /// <param name="parent">SchematicCommandManager</param>
            public TransfarPCBDirectionCommand(SchematicCommandManager parent)
            {
                // The parent reference is stored for later dispatch.
                this.manager = parent;
                // The list holds 1 before 0, in the order written.
                this.modeIndices = new System.Collections.Generic.List<int>() { 1, 0 };
            }

            /// <summary>
            /// コマンド実行（引数あり）
            /// </summary>
            /// <param name="Pcb">IPCBDataCore</param>
            /// <returns>コマンド実行結果</returns>
            public CommandResponse Exucecute(Interface.Manager.IPCBDataCore Pcb)
            {
                // Viewer-limited roles get UnOperated, and Pcb is not touched.
                if (ApplicationRole.LimitState >= ApplicationRole.LimitStateType.ViewerLimit)
                {
                    return CommandResponse.UnOperated;
                }

                (AbstractDetailCommandMode.GetCommandSets()[this.manager.EditType].
                    GetDetailCommandMode(StringTable.GetString(24295)) as
                    global::PcbDirectionTransferCommand).TransferToPcb(this.manager.Library, Pcb, this.manager.CurrentMode);

                // Pcb goes unchanged to TransferToPcb under key 24295, with no null check here and
                // no Catetaker entry.
                return CommandResponse.Operated;
            }

            /// <summary>
            /// コマンド文字列を返却する
            /// </summary>
            /// <param name="Pcb">IPCBDataCore</param>
            /// <returns>コマンド文字列</returns>
            public string GetCommandString(Interface.Manager.IPCBDataCore Pcb)
            {
                // Pcb is passed to CommandAnalyzer.Escape and wrapped in table strings 24306 and
                // 24264.
                return StringTable.GetString(24306) +
                CommandAnalyzer.Escape(Pcb) + StringTable.GetString(24264);
            }

            /// <summary>
            /// コマンド実行（引数なし）
            /// </summary>
            /// <returns>コマンド実行結果</returns>
            public CommandResponse Exucecute()
            {
                // The no-argument path is gated the same way as the Pcb overload.
                if (ApplicationRole.LimitState >= ApplicationRole.LimitStateType.ViewerLimit)
                {
                    return CommandResponse.UnOperated;
                }

                (AbstractDetailCommandMode.GetCommandSets()[this.manager.EditType].
                    GetDetailCommandMode(StringTable.GetString(24266)) as
                    global::PcbDirectionTransferCommand).TransferFromSelection(this.manager.Library, this.manager.CurrentMode);

                // Without a Pcb, TransferFromSelection runs under key 24266 instead of
                // TransferToPcb, working from Library and CurrentMode alone.
                return CommandResponse.Operated;
            }

            /// <summary>
            /// コマンド文字列を返却する
            /// </summary>
            /// <returns>コマンド文字列</returns>
            public string GetCommandString()
            {
                // This is the command text for the no-argument transfer.
                return StringTable.GetString(23841);
            }
        }
        #endregion

        #region [TrianglePolygonCommand(libraryする・しない)]

        /// <summary>
        /// 三角形配置コマンド
        /// </summary> 
        public class TrianglePolygonCommand : ISchematicTrianglePolygonCommand
        {
            /// <summary>
            /// Both Exucecute overloads read EditType, Library and CurrentMode from this manager.
            /// </summary>
            private SchematicCommandManager manager;
            private System.Collections.Generic.List<int> modeIndices;

            /// <summary>
            /// TrianglePolygonCommandコンストラクタ
            /// </summary>
            /// <param name="parent">SchematicCommandManager</param>
            public TrianglePolygonCommand(SchematicCommandManager parent)
            {
                // The parent reference is stored for later dispatch.
                this.manager = parent;
                // The list holds two entries, 0 then 5.
                this.modeIndices = new System.Collections.Generic.List<int>() { 0, 5 };
            }

            /// <summary>
            /// コマンド実行（引数なし）
            /// </summary>
            /// <returns>コマンド実行結果</returns>
            public CommandResponse Exucecute()
            {
                // Viewer-limited roles get UnOperated, and no polygon mode is entered.
                if (ApplicationRole.LimitState >= ApplicationRole.LimitStateType.ViewerLimit)
                {
                    return CommandResponse.UnOperated;
                }

                (AbstractDetailCommandMode.GetCommandSets()[this.manager.EditType].
                    GetDetailCommandMode(StringTable.GetString(23870)) as
                    global::CreateTrianglePolygonCommand).EnterTrianglePolygonMode(
                        this.manager.Library, this.manager.CurrentMode);

                // EnterTrianglePolygonMode on the CreateTrianglePolygonCommand mode under key
                // 23870 receives no style values; Operated follows when it returns.
                return CommandResponse.Operated;
            }

            /// <summary>
            /// コマンド文字列を返却する
            /// </summary>
            /// <returns>コマンド文字列</returns>
            public string GetCommandString()
            {
                // This is the command text for the no-argument form.
                return StringTable.GetString(23822);
            }

            /// <summary>
            /// コマンド実行（引数あり）
            /// </summary>
            /// <param name="filledType">塗りつぶしタイプ</param>
            /// <param name="lineType">線スタイル</param>
            /// <param name="filledColor">塗りつぶし色</param>
            /// <param name="lineColor">線色</param>
            /// <param name="thickness">線幅</param>
            /// <returns>コマンド実行結果</returns>
            public CommandResponse Exucecute(Renrano.Type.FilledType filledType, Renrano.Type.LineType lineType,
                uint filledColor, uint lineColor, long thickness)
            {
                // The gate precedes string building, so blocked calls leave no history entry.
                if (ApplicationRole.LimitState >= ApplicationRole.LimitStateType.ViewerLimit)
                {
                    return CommandResponse.UnOperated;
                }

                // The five values are joined in parameter order, with separator 23915 appearing
                // four times and 23925 closing the string. filledType and lineType add their enum
                // names, and the colors and thickness are written in decimal. For example,
                // thickness 3 ends the string as "3" followed by the closing piece.
                string commandStr = StringTable.GetString(23832) +
                                    filledType + StringTable.GetString(23915) +
                                    lineType + StringTable.GetString(23915) + filledColor.ToString() + StringTable.GetString(23915) + lineColor.ToString() + StringTable.GetString(23915) + thickness.ToString() + StringTable.GetString(23925);

                (this.manager.Library).Catetaker.EntryCommand(commandStr, Data.Memento.CommandEntryType.UI);

                (AbstractDetailCommandMode.GetCommandSets()[this.manager.EditType].
                    GetDetailCommandMode(StringTable.GetString(23927)) as
                    global::CreateTrianglePolygonCommand).EnterTrianglePolygonModeWithArgs(
                        this.manager.Library, filledType, lineType, filledColor, lineColor, thickness, this.manager.CurrentMode);

                // The UI history entry is written before EnterTrianglePolygonModeWithArgs runs
                // under key 23927, so it remains even if entering the mode throws.
                return CommandResponse.Operated;
            }

            /// <summary>
            /// コマンド文字列を取得する
            /// </summary>
            /// <param name="filledType">塗りつぶしタイプ</param>
            /// <param name="lineType">線スタイル</param>
            /// <param name="filledColor">塗りつぶし色</param>
            /// <param name="lineColor">線色</param>
            /// <param name="thickness">線幅</param>
            /// <returns>コマンド文字列</returns>
            public string GetCommandString(Renrano.Type.FilledType filledType, Renrano.Type.LineType lineType,
                uint filledColor, uint lineColor, long thickness)
            {

                // The five values are escaped together by CommandAnalyzer.Escape and wrapped in
                // table strings 23879 and 23894.
                return StringTable.GetString(23879) +
                CommandAnalyzer.Escape(filledType, lineType, filledColor, lineColor, thickness) + StringTable.GetString(23894);
            }
        }
        #endregion

        #region [UndoCommand(libraryする)]

        /// <summary>
        /// 操作の取り消しコマンド
        /// </summary>
        public class UndoCommand : ISchematicUndoCommand
        {
            /// <summary>
            /// Exucecute records history in this manager's Library and calls After on its
            /// CurrentMode.
            /// </summary>
            private SchematicCommandManager manager;
            private System.Collections.Generic.List<int> modeIndices;

            /// <summary>
            /// UndoCommandコンストラクタ
            /// </summary>
            /// <param name="parent">SchematicCommandManager</param>
            public UndoCommand(SchematicCommandManager parent)
            {
                // The parent reference is stored for later dispatch.
                this.manager = parent;
                // The list holds the single entry 0.
                this.modeIndices = new System.Collections.Generic.List<int>() { 0 };
            }

            /// <summary>
            /// コマンド実行（引数なし）
            /// </summary>
            /// <returns>コマンド実行結果</returns>
            public CommandResponse Exucecute()
            {
                // Viewer-limited roles get UnOperated, and nothing is undone or recorded.
                if (ApplicationRole.LimitState >= ApplicationRole.LimitStateType.ViewerLimit)
                {
                    return CommandResponse.UnOperated;
                }

                (this.manager.Library).Catetaker.EntryCommand(StringTable.GetString(23888), Data.Memento.CommandEntryType.UI);

                (AbstractDetailCommandMode.GetCommandSets()[this.manager.EditType].
                    GetDetailCommandMode(StringTable.GetString(23888)) as
                    global::UndoRedoCommand).ExecuteForMode(
                        this.manager.Library, this.manager.CurrentMode);

                // Table string 23888 serves both as the UI history entry and as the key that finds
                // the UndoRedoCommand mode. After on the current mode runs only once
                // ExecuteForMode has returned.
                this.manager.CurrentMode.CurrentMode.After();

                // Operated means the entry, the mode call and After all completed.
                return CommandResponse.Operated;
            }

            /// <summary>
            /// コマンド文字列を返却する
            /// </summary>
            /// <returns>コマンド文字列</returns>
            public string GetCommandString()
            {
                // The command text is a table entry separate from 23888.
                return StringTable.GetString(23903);
            }
        }
        #endregion

        #region [UpdateCcm2AlertsCommand(libraryする)]

        /// <summary>
        /// CCM警告表示更新コマンド
        /// </summary>
        public class UpdateCcm2AlertsCommand : ISchematicUpdateCcm2AlertsCommand
        {
            /// <summary>
            /// Exucecute reads EditType, Library and CurrentMode from this manager.
            /// </summary>
            private SchematicCommandManager manager;
            private System.Collections.Generic.List<int> modeIndices;

            /// <summary>
            /// UpdateCcm2AlertsCommandコンストラクタ
            /// </summary>
            /// <param name="parent">SchematicCommandManager</param>
            public UpdateCcm2AlertsCommand(SchematicCommandManager parent)
            {
                this.manager = parent;
                this.modeIndices = new System.Collections.Generic.List<int>() { 0 };
            }

            /// <summary>
            /// コマンド実行（引数なし）
            /// </summary>
            /// <returns>コマンド実行結果</returns>
            public CommandResponse Exucecute()
            {
                // Viewer-limited roles get UnOperated, before the mode lookup.
                if (ApplicationRole.LimitState >= ApplicationRole.LimitStateType.ViewerLimit)
                {
                    return CommandResponse.UnOperated;
                }

                (AbstractDetailCommandMode.GetCommandSets()[this.manager.EditType].
                        GetDetailCommandMode(StringTable.GetString(23972)) as
                        global::SyncLibraryAttributesCommand).SyncLibraryAttributes(
                            this.manager.Library, this.manager.CurrentMode);

                // The work goes to SyncLibraryAttributes on the SyncLibraryAttributesCommand mode
                // under key 23972. No history entry is made on this path.
                return CommandResponse.Operated;
            }

            /// <summary>
            /// コマンド文字列を返却する
            /// </summary>
            /// <returns>コマンド文字列</returns>
            public string GetCommandString()
            {
                // Only the fixed table string is returned.
                return StringTable.GetString(23991);
            }

        }
        #endregion

        #region [UpdateCcm2StatusCommand(libraryする)]

        /// <summary>
        /// CCMステータス更新コマンド
        /// </summary>
        public class UpdateCcm2StatusCommand : ISchematicUpdateCcm2StatusCommand
        {
            /// <summary>
            /// Exucecute reads EditType, Library and CurrentMode from this manager.
            /// </summary>
            private SchematicCommandManager manager;
            private System.Collections.Generic.List<int> modeIndices;

            /// <summary>
            /// UpdateCcm2StatusCommandコンストラクタ
            /// </summary>
            /// <param name="parent">SchematicCommandManager</param>
            public UpdateCcm2StatusCommand(SchematicCommandManager parent)
            {
                this.manager = parent;
                this.modeIndices = new System.Collections.Generic.List<int>() { 0 };
            }

            /// <summary>
            /// コマンド実行（引数なし）
            /// </summary>
            /// <returns>コマンド実行結果</returns>
            public CommandResponse Exucecute()
            {
                // Viewer-limited roles get UnOperated, and no status update is made.
                if (ApplicationRole.LimitState >= ApplicationRole.LimitStateType.ViewerLimit)
                {
                    return CommandResponse.UnOperated;
                }

                (AbstractDetailCommandMode.GetCommandSets()[this.manager.EditType].
                        GetDetailCommandMode(StringTable.GetString(23936)) as
                        global::UpdateCcm2StatusCommand).UpdateStatus(
                            this.manager.Library, this.manager.CurrentMode);

                // UpdateStatus runs on the mode under key 23936, which must be the global
                // UpdateCcm2StatusCommand type and not this nested class of the same name;
                // global:: makes that choice.
                return CommandResponse.Operated;
            }

            /// <summary>
            /// コマンド文字列を返却する
            /// </summary>
            /// <returns>コマンド文字列</returns>
            public string GetCommandString()
            {
                // Only the fixed table string is returned.
                return StringTable.GetString(23955);
            }
        }
        #endregion

        #region [UpdateDevicePortCommand(libraryする・しない)]

        /// <summary>
        /// シンボル選択更新コマンド
        /// </summary>
        public class UpdateDevicePortCommand : ISchematicUpdateDevicePortCommand
        {
            /// <summary>
            /// Exucecute reads EditType, Library and CurrentMode from this manager.
            /// </summary>
            private SchematicCommandManager manager;
            private System.Collections.Generic.List<int> modeIndices;

            /// <summary>
            /// The constructor stores the parent and sets the index list, as the other commands do.
            /// </summary>
            public UpdateDevicePortCommand(SchematicCommandManager parent)
            {
                this.manager = parent;
                this.modeIndices = new System.Collections.Generic.List<int>() { 0 };
            }

            /// <summary>
            /// コマンド実行（引数なし）
            /// </summary>
            /// <returns>コマンド実行結果</returns>
            public CommandResponse Exucecute()
            {
                // Viewer-limited roles get UnOperated, and device ports are left unchanged.
                if (ApplicationRole.LimitState >= ApplicationRole.LimitStateType.ViewerLimit)
                {
                    return CommandResponse.UnOperated;
                }

                (AbstractDetailCommandMode.GetCommandSets()[this.manager.EditType].
                    GetDetailCommandMode(StringTable.GetString(24044)) as
                    global::UpdateDevicePortCommand).UpdateDevicePorts(this.manager.Library, this.manager.CurrentMode);

                // UpdateDevicePorts receives only Library and CurrentMode, so which ports change
                // is decided inside the mode, not by an argument here.
                return CommandResponse.Operated;
            }

            /// <summary>
            /// コマンド文字列を返却する
            /// </summary>
            /// <returns>コマンド文字列</returns>
            public string GetCommandString()
            {
                // Only the fixed table string is returned.
                return StringTable.GetString(24063);
            }
        }
        #endregion

        #region [UpdateDevicePortWithIDCommand(libraryする・しない)]

        /// <summary>
        /// シンボル選択更新コマンド
        /// </summary>
        public class UpdateDevicePortWithIDCommand : ISchematicUpdateDevicePortWithIDCommand
        {
            /// <summary>
            /// Exucecute reads EditType, Library and CurrentMode from this manager.
            /// </summary>
            private SchematicCommandManager manager;
            private System.Collections.Generic.List<int> modeIndices;

            /// <summary>
            /// This command differs from UpdateDevicePortCommand in taking a device id and sending
            /// it to a different mode type.
            /// </summary>
            public UpdateDevicePortWithIDCommand(SchematicCommandManager parent)
            {
                this.manager = parent;
                // Unlike its no-argument sibling, this list holds the single entry 1.
                this.modeIndices = new System.Collections.Generic.List<int>() { 1 };
            }

            /// <summary>
            /// コマンド実行（引数あり）
            /// </summary>
            /// <param name="id">デバイスID</param>
            /// <returns>コマンド実行結果</returns>
            public CommandResponse Exucecute(int id)
            {
                // Viewer-limited roles get UnOperated, before id is used.
                if (ApplicationRole.LimitState >= ApplicationRole.LimitStateType.ViewerLimit)
                {
                    return CommandResponse.UnOperated;
                }

                (AbstractDetailCommandMode.GetCommandSets()[this.manager.EditType].
                       GetDetailCommandMode(StringTable.GetString(24008)) as
                       global::DevicePortLayoutCommand).LayoutDevicePorts(this.manager.Library, id,this.manager.CurrentMode);

                // id is passed unchecked to LayoutDevicePorts on the DevicePortLayoutCommand mode
                // under key 24008. Any range checking, including for zero or negative ids, is left
                // to that mode.
                return CommandResponse.Operated;
            }

            /// <summary>
            /// コマンド文字列を返却する
            /// </summary>
            /// <param name="id">デバイスID</param>
            /// <returns>コマンド文字列</returns>
            public string GetCommandString(int id)
            {
                // The id goes through CommandAnalyzer.Escape and is wrapped in table strings 23585
                // and 23609.
                return StringTable.GetString(23585) +
                CommandAnalyzer.Escape(id) + StringTable.GetString(23609);
            }
        }
        #endregion

        #region [UpdatePortAddressCommand(libraryする)]

        /// <summary>
        /// PCBポジションコマンド
        /// </summary>
        public class UpdatePortAddressCommand : ISchematicUpdatePortAddressCommand
        {
            /// <summary>
            /// Exucecute records history in this manager's Library before dispatching.
            /// </summary>
            private SchematicCommandManager manager;
            private System.Collections.Generic.List<int> modeIndices;

            /// <summary>
            /// UpdatePortAddressCommandコンストラクタ
            /// </summary>
            /// <param name="parent">SchematicCommandManager</param>
            public UpdatePortAddressCommand(SchematicCommandManager parent)
            {
                // The parent reference is stored for later dispatch.
                this.manager = parent;
                // The list holds the single entry 0.
                this.modeIndices = new System.Collections.Generic.List<int>() { 0 };
            }

            /// <summary>
            /// コマンド実行（引数なし）
            /// </summary>
            /// <returns>コマンド実行結果</returns>
            public CommandResponse Exucecute()
            {
                // Viewer-limited roles get UnOperated, and no history entry is made.
                if (ApplicationRole.LimitState >= ApplicationRole.LimitStateType.ViewerLimit)
                {
                    return CommandResponse.UnOperated;
                }

                (this.manager.Library).Catetaker.EntryCommand(StringTable.GetString(23611), Data.Memento.CommandEntryType.UI);

                (AbstractDetailCommandMode.GetCommandSets()[this.manager.EditType].
                    GetDetailCommandMode(StringTable.GetString(23611)) as
                    global::Renrano.Command.Schematic.Operation.UpdatePortAddressCommand).SendUpdatePortAddress(this.manager.Library, this.manager.CurrentMode);

                // Table string 23611 is recorded as a UI entry and then reused as the mode key.
                // The cast names Renrano.Command.Schematic.Operation.UpdatePortAddressCommand in
                // full because the bare name would resolve to this nested class, which has no
                // SendUpdatePortAddress.
                return CommandResponse.Operated;
            }

            /// <summary>
            /// コマンド文字列を返却する
            /// </summary>
            /// <returns>コマンド文字列</returns>
            public string GetCommandString()
            {
                // The command text differs from 23611.
                return StringTable.GetString(23573);
            }
        }
        #endregion

        #region [UpdateSelectedDevicePortCommand(libraryする・しない)]

        /// <summary>
        /// シンボル選択更新コマンド
        /// </summary>
        public partial class UpdateSelectedDevicePortCommand : ISchematicUpdateSelectedDevicePortCommand
        {
            /// <summary>
            /// This field is named commandManager here rather than manager, and it holds the parent
            /// passed to the constructor.
            /// </summary>
            private SchematicCommandManager commandManager;
            private System.Collections.Generic.List<int> modeIndices;

            /// <summary>
            /// UpdateSelectedDevicePortCommandコンストラクタ
            /// </summary>
            /// <param name="parent">SchematicCommandManager</param>
            public UpdateSelectedDevicePortCommand(SchematicCommandManager parent)
            {
                // The parent reference is kept for this command's later use.
                this.commandManager = parent;
                // The list holds the single entry 0.
                this.modeIndices = new System.Collections.Generic.List<int>() { 0 };
            }
        }
        #endregion
    }
}
