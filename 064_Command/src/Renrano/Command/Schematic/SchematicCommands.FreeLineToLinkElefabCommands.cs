/*
 * Defines nested command classes of SchematicCommands, each of which forwards one schematic
 * editing action to a detail command. Every class keeps the SchematicCommandManager given to its
 * constructor and reads that manager's EditType, Library and CurrentMode on each call. EditType
 * selects a command set from AbstractDetailCommandMode.GetCommandSets(), a ProgramString entry
 * selects the command within that set, and an as cast narrows it to the concrete type whose method
 * does the work. Most Exucecute methods first return UnOperated when ApplicationRole.LimitState is
 * at or above ViewerLimit. Some of them then record a command string through the library's
 * Catetaker before dispatching. GetCommandString methods only build text and change no state.
 */
using Renrano.Command.Schematic.DetailCommandMode;
using Renrano.Data;
using Renrano.Data.Interface;
using Renrano.Data.Memento;
using Renrano.Interface.Command;
using Renrano.Resources;
using Renrano.Type;
using Renrano.Utility.Command;
using Renrano.Utility.Const;
using Renrano.Utility.Type;
using System.Collections.Generic;
using ImportDxfCommand = Renrano.Command.Schematic.Operation.ImportDxfCommand;
using ShortcutKeyDownCommand = Renrano.Command.Schematic.Operation.ShortcutKeyDownCommand;

namespace Renrano.Command.Schematic
{
    public partial class SchematicCommands : ISchematicCommands,ISchematicCommandsExpansion
    {
        #region Command
        #region ライブラリ呼び出しコマンド
        /// <summary>
        /// ライブラリ呼び出しコマンド
        /// </summary>
        public class LibraryCommand : ISchematicLibraryCommand
        {
            /// <summary>
            /// Manager supplied at construction. EditType, Library and CurrentMode are read from it
            /// at the moment of each call, so a change of edit type or mode between two calls
            /// affects the next call.
            /// </summary>
            private SchematicCommandManager commandManager;
            private List<int> supportedModes = new List<int>() { 6, 0 };
            
            /// <summary>
            /// Stores the parent without checking it. A null parent goes unnoticed here and only
            /// fails later, when Exucecute dereferences commandManager and a NullReferenceException
            /// is thrown.
            /// </summary>
            public LibraryCommand(SchematicCommandManager parent)
            {
                commandManager = parent;
            }
            /// <summary>
            /// Places a library entry with explicit options. At ViewerLimit or a stricter limit
            /// state, nothing is recorded or placed and UnOperated is returned. Otherwise the call
            /// is logged first, and then PlaceLibraryWithOptions receives the library, the same six
            /// values in the same order, and the current mode.
            /// </summary>
            public CommandResponse Exucecute(string path, string libraryName, string reference, bool referenceVisible, string symbolGroupInstanceID, string activeGateInstanceId)
            {
                if (ApplicationRole.LimitState >= ApplicationRole.LimitStateType.ViewerLimit)
                    return CommandResponse.UnOperated;
                else
                {
                    // Builds the recorded text from LibCommand pieces 0 to 4, with the raw
                    // arguments between them. Piece 1 separates path, libraryName and reference,
                    // and again symbolGroupInstanceID and activeGateInstanceId. referenceVisible
                    // is written by bool.ToString as True or False, and a null string argument
                    // adds nothing. Nothing is escaped here, unlike in GetCommandString. The entry
                    // is made before dispatch, so it stays recorded even if the placement call
                    // throws. If the command found under LibCommand[5] is not a
                    // PlaceLibraryCommand, the as cast yields null and the call throws.
                    string temp = ProgramString.LibCommand[0] + path + ProgramString.LibCommand[1] + libraryName + ProgramString.LibCommand[1] + reference + ProgramString.LibCommand[2] + referenceVisible.ToString()+ ProgramString.LibCommand[3] + symbolGroupInstanceID + ProgramString.LibCommand[1] + activeGateInstanceId + ProgramString.LibCommand[4];
                    ((IDataCoreInfo)commandManager.Library).Catetaker.EntryCommand(temp, CommandEntryType.ExecutionOnly);
                    (AbstractDetailCommandMode.GetCommandSets()[commandManager.EditType].GetCommand(ProgramString.LibCommand[5]) as PlaceLibraryCommand).PlaceLibraryWithOptions(commandManager.Library, path,libraryName, reference, referenceVisible, symbolGroupInstanceID,activeGateInstanceId, commandManager.CurrentMode);
                }
                // Operated is returned once dispatch has finished; no result from
                // PlaceLibraryWithOptions is consulted.
                return CommandResponse.Operated;        
            }
            /// <summary>
            /// Produces the command text for these options without running anything. The text is
            /// LibCommand[6], then all six values passed together to CommandAnalyzer.Escape, then
            /// LibCommand[8]. It therefore uses different outer pieces from the text that Exucecute
            /// records.
            /// </summary>
            public string GetCommandString(string path, string libraryName, string reference, bool referenceVisible, string symbolGroupInstanceID,string activeGateInstanceId)
            => ProgramString.LibCommand[6] + CommandAnalyzer.Escape(path, libraryName, reference, referenceVisible, symbolGroupInstanceID, activeGateInstanceId) + ProgramString.LibCommand[8];

            /// <summary>
            /// Variant without options. After the same role check it passes only the library and
            /// the current mode to PlaceLibraryFromDialog, and records nothing in the Catetaker
            /// beforehand.
            /// </summary>
            public CommandResponse Exucecute()
            {
                if (ApplicationRole.LimitState >= ApplicationRole.LimitStateType.ViewerLimit)
                    return CommandResponse.UnOperated;
                else
                    (AbstractDetailCommandMode.GetCommandSets()[commandManager.EditType].GetCommand(ProgramString.LibCommand[9]) as PlaceLibraryCommand).PlaceLibraryFromDialog(commandManager.Library, commandManager.CurrentMode);
                return CommandResponse.Operated;
            }
            /// <summary>
            /// Fixed text for the option-less form: LibCommand[10], with nothing appended.
            /// </summary>
            public string GetCommandString()
            => ProgramString.LibCommand[10];



        }
        #endregion
        #region ライブラリデータインスペクタ呼び出しコマンド
        /// <summary>
        /// ライブラリデータインスペクタ呼び出しコマンド
        /// </summary>
        public class LibraryInspectorCommand : ISchematicLibraryInspectorCommand
        {
            /// <summary>
            /// With no access modifier this field is private, the same as the explicitly private
            /// commandManager fields in the other classes.
            /// </summary>
            SchematicCommandManager commandManager;
            private List<int> supportedModes = new List<int>() { 0 };

            public LibraryInspectorCommand(SchematicCommandManager parent)
            {
                commandManager = parent;
            }
            /// <summary>
            /// Opens the inspector through the command stored under LibInspCommand[0]. The global::
            /// prefix makes the cast type resolve from the root namespace instead of to this nested
            /// class of the same name. There is no ApplicationRole check, so this runs and returns
            /// Operated at any limit state.
            /// </summary>
            public CommandResponse Exucecute()
            {
                (AbstractDetailCommandMode.GetCommandSets()[commandManager.EditType].GetCommand(ProgramString.LibInspCommand[0]) as global::LibraryInspectorCommand).OpenLibraryInspector(commandManager.Library, commandManager.CurrentMode);
                return CommandResponse.Operated;
            }
            /// <summary>
            /// Fixed text, LibInspCommand[1].
            /// </summary>
            public string GetCommandString()
            => ProgramString.LibInspCommand[1];


        }
        #endregion
        #region デバイスリンクエレファブ呼び出しコマンド
        /// <summary>
        /// デバイスリンクエレファブ呼び出しコマンド
        /// </summary>
        public class LinkElefabCommand : ISchematicLinkElefabCommand
        {
            private SchematicCommandManager commandManager;
            private List<int> supportedModes = new List<int>() { 1 };

            public LinkElefabCommand(SchematicCommandManager parent)
            {
                commandManager = parent;
            }

            /// <summary>
            /// After the role check, operationKey goes unchanged to ExecuteLinkElefab on the global
            /// LinkElefabCommand type; global:: is needed because the names are identical. The key
            /// is not recorded in the Catetaker and is not checked for null or empty here.
            /// </summary>
            public CommandResponse Exucecute(string operationKey)
            {
                if (ApplicationRole.LimitState >= ApplicationRole.LimitStateType.ViewerLimit)
                    return CommandResponse.UnOperated;
                else
                    (AbstractDetailCommandMode.GetCommandSets()[commandManager.EditType].GetCommand(ProgramString.LinkElefabCommand[0]) as global::LinkElefabCommand).ExecuteLinkElefab(commandManager.Library, operationKey, commandManager.CurrentMode);

                return CommandResponse.Operated;
            }
            /// <summary>
            /// Wraps the escaped key between LinkElefabCommand[1] and LinkElefabCommand[2]. For a
            /// key K, the result is piece 1, then Escape(K), then piece 2.
            /// </summary>
            public string GetCommandString(string operationKey)
            => ProgramString.LinkElefabCommand[1] + CommandAnalyzer.Escape(operationKey) + ProgramString.LinkElefabCommand[2];
        }
        #endregion
        #region フリーライン呼び出しコマンド
        /// <summary>
        /// フリーライン呼び出しコマンド
        /// </summary>
        public class FreeLineCommand : ISchematicFreeLineCommand
        {
            private SchematicCommandManager commandManager;
            private List<int> supportedModes = new List<int>() { 0, 4 };

            public FreeLineCommand(SchematicCommandManager parent)
            {
                commandManager = parent;
            }
            /// <summary>
            /// Enters free-line mode with no line settings. The library and current mode go to
            /// SetFreeLineMode on the FreeLineCommand2 found under FreeLineCommand[0], and no text
            /// is recorded.
            /// </summary>
            public CommandResponse Exucecute()
            {
                if (ApplicationRole.LimitState >= ApplicationRole.LimitStateType.ViewerLimit)
                    return CommandResponse.UnOperated;
                else
                    (AbstractDetailCommandMode.GetCommandSets()[commandManager.EditType].GetCommand(ProgramString.FreeLineCommand[0]) as FreeLineCommand2).SetFreeLineMode(commandManager.Library, commandManager.CurrentMode);
                return CommandResponse.Operated;
            }
            /// <summary>
            /// Fixed text, FreeLineCommand[1].
            /// </summary>
            public string GetCommandString() => ProgramString.FreeLineCommand[1];

            /// <summary>
            /// Enters free-line mode with explicit style and layer, using the record-then-dispatch
            /// order of the other parameterised overloads. When the role check fails, nothing is
            /// recorded.
            /// </summary>
            public CommandResponse Exucecute(LineType lineType, uint lineColor, long thickness,string layer)
            {
                if (ApplicationRole.LimitState >= ApplicationRole.LimitStateType.ViewerLimit)
                    return CommandResponse.UnOperated;
                else
                {
                    // lineColor and thickness use default integer formatting, so a color of 255 is
                    // written as 255. Piece 3 separates lineType, lineColor and thickness, piece 4
                    // precedes layer, and piece 5 closes the text. lineType appears by its enum
                    // member name, and a null layer adds nothing. The dispatch afterwards looks up
                    // FreeLineCommand[6], not entry 0.
                    string temp = ProgramString.FreeLineCommand[2] + lineType + ProgramString.FreeLineCommand[3] + lineColor + ProgramString.FreeLineCommand[3] + thickness + ProgramString.FreeLineCommand[4] + layer + ProgramString.FreeLineCommand[5];
                    ((IDataCoreInfo)commandManager.Library).Catetaker.EntryCommand(temp, CommandEntryType.ExecutionOnly);
                    (AbstractDetailCommandMode.GetCommandSets()[commandManager.EditType].GetCommand(ProgramString.FreeLineCommand[6]) as FreeLineCommand2).SetFreeLineMode(commandManager.Library, lineType, lineColor, thickness, layer, commandManager.CurrentMode);
                    // Operated is returned only on the path that both recorded and dispatched.
                    return CommandResponse.Operated;
                }
            }
            /// <summary>
            /// Escaped form: FreeLineCommand[7], then Escape over the four values, then
            /// FreeLineCommand[8].
            /// </summary>
            public string GetCommandString(LineType lineType, uint lineColor, long thickness,string layer)
                    => ProgramString.FreeLineCommand[7] + CommandAnalyzer.Escape(lineType, lineColor, thickness, layer) + ProgramString.FreeLineCommand[8];
        }
        #endregion
        #region 線呼び出しコマンド
        /// <summary>
        /// 線呼び出しコマンド
        /// </summary>
        public class LineCommand : ISchematicLineCommand
        {
            private SchematicCommandManager commandManager;
            private List<int> supportedModes = new List<int>() { 0, 4 };

            public LineCommand(SchematicCommandManager parent)
            {
                commandManager = parent;
            }
            /// <summary>
            /// Starts line drawing without preset style. BeginLineMode on the PlaceLineCommand
            /// stored under LineCommand[0] receives the library and the current mode.
            /// </summary>
            public CommandResponse Exucecute()
            {
                if (ApplicationRole.LimitState >= ApplicationRole.LimitStateType.ViewerLimit)
                    return CommandResponse.UnOperated;
                else
                    (AbstractDetailCommandMode.GetCommandSets()[commandManager.EditType].GetCommand(ProgramString.LineCommand[0]) as PlaceLineCommand).BeginLineMode(commandManager.Library, commandManager.CurrentMode);
                return CommandResponse.Operated;
            }
            /// <summary>
            /// Fixed text, LineCommand[1].
            /// </summary>
            public string GetCommandString() => ProgramString.LineCommand[1];

            /// <summary>
            /// Places a line with the given style. Viewer-limited roles get UnOperated before
            /// anything is recorded.
            /// </summary>
            public CommandResponse Exucecute(LineType lineType, uint lineColor, long thickness, LineBrokenType lineBrokenType)
            {
                if (ApplicationRole.LimitState >= ApplicationRole.LimitStateType.ViewerLimit)
                    return CommandResponse.UnOperated;
                else
                {
                    // All four values are separated by the same piece, LineCommand[3]. lineType
                    // and lineBrokenType appear by their enum member names, because string
                    // concatenation calls ToString on them. The text is recorded before PlaceLine
                    // is reached through LineCommand[5].
                    string temp = ProgramString.LineCommand[2] + lineType + ProgramString.LineCommand[3] + lineColor + ProgramString.LineCommand[3] + thickness + ProgramString.LineCommand[3] + lineBrokenType + ProgramString.LineCommand[4];
                    ((IDataCoreInfo)commandManager.Library).Catetaker.EntryCommand(temp, CommandEntryType.ExecutionOnly);
                    (AbstractDetailCommandMode.GetCommandSets()[commandManager.EditType].GetCommand(ProgramString.LineCommand[5]) as PlaceLineCommand).PlaceLine(commandManager.Library, lineType, lineColor, thickness, lineBrokenType, commandManager.CurrentMode);
                    return CommandResponse.Operated;
                }
            }
            /// <summary>
            /// Escaped form: LineCommand[6], then Escape over the four values, then LineCommand[7].
            /// </summary>
            public string GetCommandString(LineType lineType, uint lineColor, long thickness, LineBrokenType lineBrokenType)
                    => ProgramString.LineCommand[6] + CommandAnalyzer.Escape(lineType, lineColor, thickness, lineBrokenType) + ProgramString.LineCommand[7];
        }
        #endregion
        #region ラベル呼び出しコマンド
        /// <summary>
        /// ラベル呼び出しコマンド
        /// </summary>
        public class LabelCommand : ISchematicLabelCommand
        {
            private SchematicCommandManager commandManager;
            private List<int> supportedModes = new List<int>() { 0, 10 };

            public LabelCommand(SchematicCommandManager parent)
            {
                commandManager = parent;
            }
            /// <summary>
            /// Dialog-driven label placement. The library and current mode go to
            /// PlaceLabelFromDialog, and nothing is recorded.
            /// </summary>
            public CommandResponse Exucecute()
            {
                if (ApplicationRole.LimitState >= ApplicationRole.LimitStateType.ViewerLimit)
                    return CommandResponse.UnOperated;
                else
                    (AbstractDetailCommandMode.GetCommandSets()[commandManager.EditType].GetCommand(ProgramString.LabelCommand[0]) as PlaceLabelCommand).PlaceLabelFromDialog(commandManager.Library, commandManager.CurrentMode);

                return CommandResponse.Operated;
            }
            /// <summary>
            /// Fixed text, LabelCommand[1].
            /// </summary>
            public string GetCommandString() => ProgramString.LabelCommand[1];
            /// <summary>
            /// Places a label with all text attributes given. The role check comes first, then the
            /// recording, then PlaceLabel with the ten values in parameter order.
            /// </summary>
            public CommandResponse Exucecute(string text, string fontName, long size, uint color, bool strikeout, bool italic, bool bold, bool underline, long angle, Align align)
            {
                if (ApplicationRole.LimitState >= ApplicationRole.LimitStateType.ViewerLimit)
                    return CommandResponse.UnOperated;
                else
                {
                    // Ten values are joined: text follows piece 2, fontName follows piece 3, size
                    // follows piece 4, and the remaining seven each follow piece 5. strikeout,
                    // italic, bold and underline become True or False, and align appears by its
                    // member name. text is inserted unescaped, so whatever characters it contains
                    // reach the recorded string as they are.
                    string temp = ProgramString.LabelCommand[2] + text + ProgramString.LabelCommand[3] + fontName + ProgramString.LabelCommand[4] + size + ProgramString.LabelCommand[5] + color + ProgramString.LabelCommand[5] + strikeout + ProgramString.LabelCommand[5] + italic + ProgramString.LabelCommand[5] + bold + ProgramString.LabelCommand[5] + underline + ProgramString.LabelCommand[5] + angle + ProgramString.LabelCommand[5] + align + ProgramString.LabelCommand[6];
                    ((IDataCoreInfo)commandManager.Library).Catetaker.EntryCommand(temp, CommandEntryType.ExecutionOnly);
                    (AbstractDetailCommandMode.GetCommandSets()[commandManager.EditType].GetCommand(ProgramString.LabelCommand[7]) as PlaceLabelCommand).PlaceLabel(commandManager.Library, text, fontName, size, color, strikeout, italic, bold, underline, angle, align, commandManager.CurrentMode);
                    return CommandResponse.Operated;
                }
            }
            /// <summary>
            /// Escaped form: LabelCommand[8], then Escape over all ten values, then
            /// LabelCommand[9].
            /// </summary>
            public string GetCommandString(string text, string fontName, long size, uint color, bool strikeout, bool italic, bool bold, bool underline, long angle, Align align)
            => ProgramString.LabelCommand[8] + CommandAnalyzer.Escape(text, fontName, size, color, strikeout, italic, bold, underline, angle, align) + ProgramString.LabelCommand[9];

        }
        #endregion
        #region キーイベント関連コマンド
        #region キーダウンイベント呼び出しコマンド
        /// <summary>
        /// キーダウンイベント呼び出しコマンド
        /// </summary>
        public class KeyDownCommand : ISchematicKeyDownCommand
        {
            private SchematicCommandManager commandManager;
            private List<int> supportedModes = new List<int>() { 1 };

            public KeyDownCommand(SchematicCommandManager parent)
            {
                commandManager = parent;
            }

            /// <summary>
            /// Forwards key to ExecuteShortcut on the Operation namespace's ShortcutKeyDownCommand,
            /// named through the using alias. There is no role check and no recording, so key-down
            /// handling proceeds and returns Operated at any limit state.
            /// </summary>
            public CommandResponse Exucecute(string key)
            {
                (AbstractDetailCommandMode.GetCommandSets()[commandManager.EditType].GetCommand(ProgramString.KeyDownCommand[0]) as ShortcutKeyDownCommand).ExecuteShortcut(commandManager.Library, key, commandManager.CurrentMode);
                return CommandResponse.Operated;
            }
            /// <summary>
            /// For a key K, the result is KeyDownCommand[1], then Escape(K), then
            /// KeyDownCommand[2].
            /// </summary>
            public string GetCommandString(string key)
            => ProgramString.KeyDownCommand[1] + CommandAnalyzer.Escape(key) + ProgramString.KeyDownCommand[2];
        }
        #endregion
        #region キーアップイベント呼び出しコマンド
        /// <summary>
        /// キーアップイベント呼び出しコマンド
        /// </summary>
        public class KeyUpCommand : ISchematicKeyUpCommand
        {
            private SchematicCommandManager commandManager;
            private List<int> supportedModes = new List<int>() { 1 };

            public KeyUpCommand(SchematicCommandManager parent)
            {
                commandManager = parent;
            }

            /// <summary>
            /// Resolves the command under KeyUpCommand[0] as the Operation namespace's
            /// KeyUpCommand, written from global:: so that the name is not taken as this nested
            /// class. DispatchKeyUp receives key unchanged. As with key-down, there is no role
            /// check or recording.
            /// </summary>
            public CommandResponse Exucecute(string key)
            {
                (AbstractDetailCommandMode.GetCommandSets()[commandManager.EditType].GetCommand(ProgramString.KeyUpCommand[0]) as global::Renrano.Command.Schematic.Operation.KeyUpCommand).DispatchKeyUp(commandManager.Library, key, commandManager.CurrentMode);
                return CommandResponse.Operated;
            }
            /// <summary>
            /// Built like the key-down text, with KeyUpCommand pieces 1 and 2 around the escaped
            /// key.
            /// </summary>
            public string GetCommandString(string key)
            => ProgramString.KeyUpCommand[1] + CommandAnalyzer.Escape(key) + ProgramString.KeyUpCommand[2];

        }
        #endregion
        #endregion
        #region イメージ呼び出しコマンド
        /// <summary>
        /// イメージ呼び出しコマンド
        /// </summary>
        public class ImageCommand : ISchematicImageCommand
        {
            private SchematicCommandManager commandManager;
            private List<int> supportedModes = new List<int>() { 0, 1 };

            public ImageCommand(SchematicCommandManager parent)
            {
                commandManager = parent;
            }
            /// <summary>
            /// Dialog-driven image placement via PlaceImageFromDialog. Only the role check comes
            /// first; nothing is recorded.
            /// </summary>
            public CommandResponse Exucecute()
            {
                if (ApplicationRole.LimitState >= ApplicationRole.LimitStateType.ViewerLimit)
                    return CommandResponse.UnOperated;
                else
                    (AbstractDetailCommandMode.GetCommandSets()[commandManager.EditType].GetCommand(ProgramString.ImageCommand[0]) as PlaceImageCommand).PlaceImageFromDialog(commandManager.Library, commandManager.CurrentMode);

                return CommandResponse.Operated;
            }
            /// <summary>
            /// Fixed text, ImageCommand[1].
            /// </summary>
            public string GetCommandString() => ProgramString.ImageCommand[1];
            /// <summary>
            /// Places the image at path. Viewer-limited roles get UnOperated, and the path is
            /// neither recorded nor opened.
            /// </summary>
            public CommandResponse Exucecute(string path)
            {
                if (ApplicationRole.LimitState >= ApplicationRole.LimitStateType.ViewerLimit)
                    return CommandResponse.UnOperated;
                else
                {
                    // The raw path sits between ImageCommand[2] and ImageCommand[3]. The text is
                    // recorded before PlaceImageFile, looked up under ImageCommand[4], receives
                    // the same path.
                    string temp = ProgramString.ImageCommand[2] + path + ProgramString.ImageCommand[3];
                    ((IDataCoreInfo)commandManager.Library).Catetaker.EntryCommand(temp, CommandEntryType.ExecutionOnly);
                    (AbstractDetailCommandMode.GetCommandSets()[commandManager.EditType].GetCommand(ProgramString.ImageCommand[4]) as PlaceImageCommand).PlaceImageFile(commandManager.Library, path, commandManager.CurrentMode);
                    return CommandResponse.Operated;
                }
            }
            /// <summary>
            /// Escaped form: ImageCommand[5], then Escape(path), then ImageCommand[6].
            /// </summary>
            public string GetCommandString(string path)
            => ProgramString.ImageCommand[5] + CommandAnalyzer.Escape(path) + ProgramString.ImageCommand[6];
        }
        #endregion
        #region ジャンクション呼び出しコマンド
        /// <summary>
        /// ジャンクション呼び出しコマンド
        /// </summary>
        public class JunctionCommand : ISchematicJunctionCommand
        {
            private SchematicCommandManager commandManager;
            private List<int> supportedModes = new List<int>() { 0 };


            public JunctionCommand(SchematicCommandManager parent)
            {
                commandManager = parent;
            }
            /// <summary>
            /// Places a junction once the role check passes, always recording before dispatch.
            /// </summary>
            public CommandResponse Exucecute()
            {
                if (ApplicationRole.LimitState >= ApplicationRole.LimitStateType.ViewerLimit)
                    return CommandResponse.UnOperated;
                else
                {
                    // The same entry, JunctionCommand[0], is both the recorded text and the lookup
                    // key for PlaceJunctionCommand. There are no arguments to insert.
                    string temp = ProgramString.JunctionCommand[0];
                    ((IDataCoreInfo)commandManager.Library).Catetaker.EntryCommand(temp, CommandEntryType.ExecutionOnly);
                    (AbstractDetailCommandMode.GetCommandSets()[commandManager.EditType].GetCommand(ProgramString.JunctionCommand[0]) as PlaceJunctionCommand).PlaceJunction(commandManager.Library, commandManager.CurrentMode);
                }
                return CommandResponse.Operated;
            }
            /// <summary>
            /// Fixed text, JunctionCommand[1].
            /// </summary>
            public string GetCommandString() => ProgramString.JunctionCommand[1];
        }
        #endregion
        #region ジャンプポートアドレス呼び出しコマンド
        /// <summary>
        /// ジャンプポートアドレス呼び出しコマンド
        /// </summary>
        public class JumpPortAddressCommand : ISchematicJumpPortAddressCommand
        {
            private SchematicCommandManager commandManager;
            private List<int> supportedModes = new List<int>() { 0 };


            public JumpPortAddressCommand(SchematicCommandManager parent)
            {
                commandManager = parent;
            }
            /// <summary>
            /// Calls JumpToPortAddress on the global JumpPortAddressCommand type. Like the
            /// inspector and key commands, it skips the role check and records nothing.
            /// </summary>
            public CommandResponse Exucecute()
            {
                (AbstractDetailCommandMode.GetCommandSets()[commandManager.EditType].GetCommand(ProgramString.JumpPortAddressCommand[0]) as global::JumpPortAddressCommand).JumpToPortAddress(commandManager.Library, commandManager.CurrentMode);

                return CommandResponse.Operated;
            }
            /// <summary>
            /// Fixed text, JumpPortAddressCommand[1].
            /// </summary>
            public string GetCommandString() => ProgramString.JumpPortAddressCommand[1];

        }
        #endregion
        #region 線非表示呼び出しコマンド
        /// <summary>
        /// 線非表示呼び出しコマンド
        /// </summary>
        public class HideConnectionLineCommand : ISchematicHideConnectionLineCommand
        {
            private SchematicCommandManager commandManager;
            private List<int> supportedModes = new List<int>() { 0 };

            public HideConnectionLineCommand(SchematicCommandManager parent)
            {
                commandManager = parent;
            }
            /// <summary>
            /// After the role check, HideSelectedConnectionLines on the global
            /// HideConnectionLineCommand type gets the library and current mode. Nothing is
            /// recorded.
            /// </summary>
            public CommandResponse Exucecute()
            {
                if (ApplicationRole.LimitState >= ApplicationRole.LimitStateType.ViewerLimit)
                    return CommandResponse.UnOperated;
                else
                    (AbstractDetailCommandMode.GetCommandSets()[commandManager.EditType].GetCommand(ProgramString.HideConnectionLineCommand[0]) as global::HideConnectionLineCommand).HideSelectedConnectionLines(commandManager.Library, commandManager.CurrentMode);

                return CommandResponse.Operated;
            }
            /// <summary>
            /// Fixed text, HideConnectionLineCommand[1].
            /// </summary>
            public string GetCommandString() => ProgramString.HideConnectionLineCommand[1];
        }
        #endregion
        #region 左マウスボタン操作関連コマンド
        #region 左マウスボタン押し込み呼び出しコマンド
        /// <summary>
        /// 左マウスボタン押し込み呼び出しコマンド
        /// </summary>
        public class LeftMouseDownCommand : ISchematicLeftMouseDownCommand
        {
            private SchematicCommandManager commandManager;
            private List<int> supportedModes = new List<int>() { 2 };

            public LeftMouseDownCommand(SchematicCommandManager parent)
            {
                commandManager = parent;
            }

            /// <summary>
            /// x and y reach ExecuteDetailCommand unchanged, with no range check, role check or
            /// recording. Any int, including a negative one, is passed on.
            /// </summary>
            public CommandResponse Exucecute(int x, int y)
            {
                (AbstractDetailCommandMode.GetCommandSets()[commandManager.EditType].GetCommand(ProgramString.LeftMouseDownCommand[0]) as global::RightMouseDownCommand).ExecuteDetailCommand(commandManager.Library, x, y, commandManager.CurrentMode);
                return CommandResponse.Operated;
            }
            /// <summary>
            /// For x = 10 and y = 20, the text is LeftMouseDownCommand[1], then Escape(10, 20),
            /// then LeftMouseDownCommand[2].
            /// </summary>
            public string GetCommandString(int x, int y)
                    => ProgramString.LeftMouseDownCommand[1] + CommandAnalyzer.Escape(x, y) + ProgramString.LeftMouseDownCommand[2];

        }
        #endregion
        #region 左マウスボタン解放呼び出しコマンド
        /// <summary>
        /// 左マウスボタン解放呼び出しコマンド
        /// </summary>
        public class LeftMouseUpCommand : ISchematicLeftMouseUpCommand
        {
            private SchematicCommandManager commandManager;
            private List<int> supportedModes = new List<int>() { 2 };

            public LeftMouseUpCommand(SchematicCommandManager parent)
            {
                commandManager = parent;
            }

            /// <summary>
            /// Passes x and y unchanged to ExecuteDetailCommand on the global LeftMouseUpCommand
            /// type. As with mouse-down, no role check or recording happens.
            /// </summary>
            public CommandResponse Exucecute(int x, int y)
            {
                (AbstractDetailCommandMode.GetCommandSets()[commandManager.EditType].GetCommand(ProgramString.LeftMouseUpCommand[0]) as global::LeftMouseUpCommand).ExecuteDetailCommand(commandManager.Library, x, y, commandManager.CurrentMode);
                return CommandResponse.Operated;
            }
            /// <summary>
            /// Same layout as the mouse-down text, using LeftMouseUpCommand pieces 1 and 2.
            /// </summary>
            public string GetCommandString(int x, int y)
            => ProgramString.LeftMouseUpCommand[1] + CommandAnalyzer.Escape(x, y) + ProgramString.LeftMouseUpCommand[2];
        }
        #endregion
        #endregion


        #region 二等辺三角形呼び出しコマンド
        /// <summary>
        /// 二等辺三角形呼び出しコマンド
        /// </summary>
        public class IsoscelesTrianglePolygonCommand : ISchematicIsoscelesTrianglePolygonCommand
        {
            private SchematicCommandManager commandManager;
            private List<int> supportedModes = new List<int>() { 0, 5 };


            public IsoscelesTrianglePolygonCommand(SchematicCommandManager parent)
            {
                commandManager = parent;
            }
            /// <summary>
            /// Creates the triangle without preset style through CreateIsoscelesTrianglePolygon on
            /// IsoscelesTrianglePolygonCommand2. Nothing is recorded.
            /// </summary>
            public CommandResponse Exucecute()
            {
                if (ApplicationRole.LimitState >= ApplicationRole.LimitStateType.ViewerLimit)
                    return CommandResponse.UnOperated;
                else
                    (AbstractDetailCommandMode.GetCommandSets()[commandManager.EditType].GetCommand(ProgramString.IsoscelesTrianglePolygonCommand[0]) as IsoscelesTrianglePolygonCommand2).CreateIsoscelesTrianglePolygon(commandManager.Library, commandManager.CurrentMode);
                return CommandResponse.Operated;
            }
            /// <summary>
            /// Fixed text, IsoscelesTrianglePolygonCommand[1].
            /// </summary>
            public string GetCommandString() => ProgramString.IsoscelesTrianglePolygonCommand[1];
            /// <summary>
            /// Creates the triangle with explicit fill and outline settings, following the check,
            /// record and dispatch order of the other styled overloads.
            /// </summary>
            public CommandResponse Exucecute(FilledType filledType, LineType lineType, uint filledColor, uint lineColor, long thickness)
            {
                if (ApplicationRole.LimitState >= ApplicationRole.LimitStateType.ViewerLimit)
                    return CommandResponse.UnOperated;
                else
                {
                    // Piece 2 opens the text, piece 3 separates the five values, and piece 4
                    // closes it. filledType and lineType appear by member name, and filledColor,
                    // lineColor and thickness in default decimal form. The dispatch uses entry 5
                    // as its lookup key.
                    string temp = ProgramString.IsoscelesTrianglePolygonCommand[2] + filledType + ProgramString.IsoscelesTrianglePolygonCommand[3] + lineType + ProgramString.IsoscelesTrianglePolygonCommand[3] + filledColor + ProgramString.IsoscelesTrianglePolygonCommand[3] + lineColor + ProgramString.IsoscelesTrianglePolygonCommand[3] + thickness + ProgramString.IsoscelesTrianglePolygonCommand[4];
                    ((IDataCoreInfo)commandManager.Library).Catetaker.EntryCommand(temp, CommandEntryType.ExecutionOnly);
                    (AbstractDetailCommandMode.GetCommandSets()[commandManager.EditType].GetCommand(ProgramString.IsoscelesTrianglePolygonCommand[5]) as IsoscelesTrianglePolygonCommand2).CreateIsoscelesTrianglePolygon(commandManager.Library, filledType, lineType, filledColor, lineColor, thickness, commandManager.CurrentMode);
                    return CommandResponse.Operated;
                }
            }
            /// <summary>
            /// Escaped form: IsoscelesTrianglePolygonCommand[6], then Escape over the five values,
            /// then IsoscelesTrianglePolygonCommand[7].
            /// </summary>
            public string GetCommandString(FilledType filledType, LineType lineType, uint filledColor, uint lineColor, long thickness)
                   => ProgramString.IsoscelesTrianglePolygonCommand[6] + CommandAnalyzer.Escape(filledType, lineType, filledColor, lineColor, thickness) + ProgramString.IsoscelesTrianglePolygonCommand[7];
        }
        #endregion
        #region FRC呼び出しコマンド
        /// <summary>
        /// FRC呼び出しコマンド
        /// </summary>
        public class FRCCommand : ISchematicFRCCommand
        {
            private SchematicCommandManager commandManager;
            private List<int> supportedModes = new List<int>() { 0 };


            public FRCCommand(SchematicCommandManager parent)
            {
                commandManager = parent;
            }
            /// <summary>
            /// Once the role check passes, RunRefreshProject on the RefreshProjectCommand under
            /// FRCCommand[0] receives the library and current mode. Nothing is recorded.
            /// </summary>
            public CommandResponse Exucecute()
            {
                if (ApplicationRole.LimitState >= ApplicationRole.LimitStateType.ViewerLimit)
                    return CommandResponse.UnOperated;
                else
                    (AbstractDetailCommandMode.GetCommandSets()[commandManager.EditType].GetCommand(ProgramString.FRCCommand[0]) as RefreshProjectCommand).RunRefreshProject(commandManager.Library, commandManager.CurrentMode);
                return CommandResponse.Operated;
            }
            /// <summary>
            /// Fixed text, FRCCommand[1].
            /// </summary>
            public string GetCommandString() => ProgramString.FRCCommand[1];
        }
        #endregion
        #region DXF用 呼び出しコマンド
        /// <summary>
        /// DXF用 呼び出しコマンド
        /// </summary>
        public class ImportDXFCommand : ISchematicImportDXFCommand
        {
            private SchematicCommandManager commandManager;
            private List<int> supportedModes = new List<int>() { 0 };


            public ImportDXFCommand(SchematicCommandManager parent)
            {
                commandManager = parent;
            }
            /// <summary>
            /// ImportDxfCommand here is the using alias for the Operation namespace's class, which
            /// is distinct from this nested ImportDXFCommand because the names differ in case.
            /// After the role check, ImportDxf receives the library and current mode.
            /// </summary>
            public CommandResponse Exucecute()
            {
                if (ApplicationRole.LimitState >= ApplicationRole.LimitStateType.ViewerLimit)
                    return CommandResponse.UnOperated;
                else
                    (AbstractDetailCommandMode.GetCommandSets()[commandManager.EditType].GetCommand(ProgramString.ImportDXFCommand[0]) as ImportDxfCommand).ImportDxf(commandManager.Library, commandManager.CurrentMode);
                return CommandResponse.Operated;
            }
            /// <summary>
            /// Fixed text, ImportDXFCommand[1].
            /// </summary>
            public string GetCommandString() => ProgramString.ImportDXFCommand[1];

        }
        #endregion
        #endregion
    }
}
