/*
 * Each nested class wraps one PCB output or editing operation behind an IPCB command interface.
 * Its Exucecute overloads work in the same order: some first refuse to run by checking
 * ApplicationRole.LimitState, then obtain a detail command object from the settings for the
 * manager's EditType, hand it the manager's Library and CurrentMode, and report Operated. The
 * paired GetCommandString overloads only build text from StringTable entries and
 * CommandAnalyzer.Escape and run nothing. The parent PCBCommandManager given to each constructor
 * is the shared state. Each wrapper creates its detail command object once, on its first permitted
 * Exucecute, and reuses it afterwards, so no other call order is required.
 */
using System.Collections.Generic;
using Renrano.Command.PCB.DetailCommandMode;
using Renrano.Data.Memento;
using Renrano.Data.PCB;
using Renrano.Interface.Command;
using Renrano.Type;
using Renrano.Utility.Command;
using Renrano.Utility.Const;
using Renrano.Utility.Type;

namespace Renrano.Command.PCB
{
    /// <summary>
    /// PCBコマンド集(該当コマンドを無条件に実行する)
    /// </summary>
    public partial class PCBCommands : IPCBCommands, IPCBCommandsExpansion
    {
        /// <summary>
        /// 逆注釈反映ネットリスト書き出しコマンド
        /// </summary>
        public class ExportReverseNetListCommand : IPCBExportReverseNetListCommand
        {
            /// <summary>
            /// Parent manager, kept as a reference. Library and CurrentMode are read from it on
            /// every call, but EditType is read only when the exporter is first created.
            /// </summary>
            private PCBCommandManager commandManager;
            private List<int> supportedModes;
            /// <summary>
            /// The global:: qualifier is required because inside this nested class the plain name
            /// ExportReverseNetListCommand resolves to the class itself. The field is filled by the
            /// first Exucecute that passes the limit check and is then shared by both overloads.
            /// </summary>
            private global::ExportReverseNetListCommand reverseNetListExporter;

            public ExportReverseNetListCommand(PCBCommandManager parent)
            {
                commandManager = parent;
                // Mode numbers fixed per wrapper. This one uses {1,6}, while the other wrappers in
                // this file use {0}, {0,1}, {0,4} or {0,16}.
                supportedModes = new List<int> {1,6};
            }

            /// <summary>
            /// デフォルトの名前で逆注釈反映ネットリストを出力する
            /// </summary>
            /// <param name="cadType">出力CADタイプ</param>
            /// <returns>コマンド成否</returns>
            public CommandResponse Exucecute(string cadType)
            {
                // Any LimitState whose integer value is 2 or more returns UnOperated here, before
                // the exporter is created. For example, at 2 this export is refused, but
                // ExportRSBomCommand, whose threshold is 3, still runs.
                if ((int)ApplicationRole.LimitState >= 2)
                {
                    return CommandResponse.UnOperated;
                }

                // Only the first permitted call builds the exporter, using the settings for the
                // EditType current at that moment, and a later change of EditType does not replace
                // it. Whichever overload runs first supplies the StringTable key, and the key in
                // the other overload is then skipped.
                if (reverseNetListExporter == null)
                {
                    // The created detail command must be of this type, because `as` yields null
                    // otherwise and the call below then throws NullReferenceException. Because the
                    // field stays null in that case, the next call attempts creation again.
                    reverseNetListExporter = AbstractDetailCommandMode.GetEditTypeSettings()[commandManager.EditType]
                        .CreateDetailCommand(StringTable.GetString(6574)) as global::ExportReverseNetListCommand;
                }

                // The dialog overload passes only cadType. The path, attributes, editor flag and
                // code page that the other overload takes are not supplied here.
                reverseNetListExporter.ExportReverseNetListWithDialog(commandManager.Library, cadType, commandManager.CurrentMode);

                // Operated is returned whenever the call above returns, and nothing from the
                // exporter is read to decide it.
                return CommandResponse.Operated;
            }

            /// <summary>
            /// デフォルトの名前で逆注釈反映ネットリストを出力するコマンド文字列を取得する
            /// </summary>
            /// <param name="cadType">出力CADタイプ</param>
            /// <returns>コマンド文字列</returns>
            public string GetCommandString(string cadType)
            {
                // Builds script text only: a prefix entry, the escaped cadType, then a suffix
                // entry. Nothing is exported and LimitState is not checked, so this text is
                // produced even when Exucecute would refuse.
                return StringTable.GetString(6553) + CommandAnalyzer.Escape(cadType) + StringTable.GetString(6643);
            }

            /// <summary>
            /// 逆注釈反映ネットリストを出力する
            /// </summary>
            /// <param name="cadType">出力CADタイプ</param>
            /// <param name="path">出力先</param>
            /// <param name="partNameAttribute">部品番号</param>
            /// <param name="valueNameAttribute">部品型名</param>
            /// <param name="bEditerOpen">エディタを起動するか</param>
            /// <param name="encodingCodePage">エンコード</param>
            /// <returns>コマンド成否</returns>
            public CommandResponse Exucecute(string cadType, string path, string partNameAttribute, string valueNameAttribute,
                bool bEditerOpen, int encodingCodePage)
            {
                // Same threshold as the dialog overload, so both export paths are refused or
                // allowed together.
                if ((int)ApplicationRole.LimitState >= 2)
                {
                    return CommandResponse.UnOperated;
                }

                if (reverseNetListExporter == null)
                {
                    // This key differs from the one in the dialog overload, but it is used only
                    // when this overload is the first to run. Otherwise the exporter created there
                    // is reused unchanged.
                    reverseNetListExporter = AbstractDetailCommandMode.GetEditTypeSettings()[commandManager.EditType]
                        .CreateDetailCommand(StringTable.GetString(6641)) as global::ExportReverseNetListCommand;
                }

                // All six arguments are passed through as given, followed by CurrentMode. Handling
                // of the path and encodingCodePage values is left to ExportReverseNetListToFile.
                reverseNetListExporter.ExportReverseNetListToFile(commandManager.Library, cadType, path, partNameAttribute,
                    valueNameAttribute, bEditerOpen, encodingCodePage, commandManager.CurrentMode);

                return CommandResponse.Operated;
            }

            /// <summary>
            /// 逆注釈反映ネットリストを出力するコマンド文字列を取得する
            /// </summary>
            /// <param name="cadType">出力CADタイプ</param>
            /// <param name="path">出力先</param>
            /// <param name="partNameAttribute">部品番号</param>
            /// <param name="valueNameAttribute">部品型名</param>
            /// <param name="bEditerOpen">エディタを起動するか</param>
            /// <param name="encodingCodePage">エンコード</param>
            /// <returns>コマンド文字列</returns>
            public string GetCommandString(string cadType, string path, string partNameAttribute, string valueNameAttribute,
                bool bEditerOpen, int encodingCodePage)
            {
                // The six arguments go to a single Escape call in the same order that Exucecute
                // takes them, so the text follows this overload's parameter list.
                return StringTable.GetString(6636) + CommandAnalyzer.Escape(cadType, path, partNameAttribute,
                    valueNameAttribute, bEditerOpen, encodingCodePage) + StringTable.GetString(6598);
            }
        }

        /// <summary>
        /// RS部品表書き出しコマンド
        /// </summary>
        public class ExportRSBomCommand : IPCBExportRSBomCommand
        {
            private PCBCommandManager commandManager;
            private List<int> supportedModes;
            /// <summary>
            /// No global:: is needed here because the detail type's name (ExportRsBomCommand)
            /// differs in case from this wrapper's name.
            /// </summary>
            private ExportRsBomCommand rsBomExporter;

            public ExportRSBomCommand(PCBCommandManager parent)
            {
                commandManager = parent;
                supportedModes = new List<int> {0};
            }

            /// <summary>
            /// デフォルトの名前でRS部品表を出力する
            /// </summary>
            /// <returns>コマンド成否</returns>
            public CommandResponse Exucecute()
            {
                // The threshold here is 3, one above the netlist export. LimitState 0 to 2 runs; 3
                // or more returns UnOperated.
                if ((int)ApplicationRole.LimitState >= 3)
                {
                    return CommandResponse.UnOperated;
                }

                if (rsBomExporter == null)
                {
                    // Created from the edit-type settings on the first permitted call and kept. If
                    // the `as` cast gives null, the field stays null and the call below fails.
                    rsBomExporter = AbstractDetailCommandMode.GetEditTypeSettings()[commandManager.EditType]
                        .CreateDetailCommand(StringTable.GetString(6596)) as ExportRsBomCommand;
                }

                // Only Library and CurrentMode are forwarded; no file name or path is passed from
                // here.
                rsBomExporter.ExportRsBomDefault(commandManager.Library, commandManager.CurrentMode);

                return CommandResponse.Operated;
            }

            /// <summary>
            /// デフォルトの名前でRS部品表を出力するコマンド文字列を取得する
            /// </summary>
            /// <returns>コマンド文字列</returns>
            public string GetCommandString()
            {
                // There are no arguments, so the whole command text is a single table entry with
                // nothing escaped.
                return StringTable.GetString(6600);
            }
        }

        /// <summary>
        /// ステップファイル書き出しコマンド
        /// </summary>
        public class ExportStepFileCommand : IPCBExportStepFileCommand
        {
            private PCBCommandManager commandManager;
            private List<int> supportedModes;
            private ExportStepCommand stepFileExporter;

            public ExportStepFileCommand(PCBCommandManager parent)
            {
                commandManager = parent;
                supportedModes = new List<int> {0};
            }

            /// <summary>
            /// ステップファイルを出力する
            /// </summary>
            /// <returns>コマンド成否</returns>
            public CommandResponse Exucecute()
            {
                // Same threshold of 3 as most of the editing commands below, so values of 3 and
                // above refuse the call.
                if ((int)ApplicationRole.LimitState >= 3)
                {
                    return CommandResponse.UnOperated;
                }

                if (stepFileExporter == null)
                {
                    // Lazily created and cached like the other wrappers; the cast must succeed for
                    // the next call to work.
                    stepFileExporter = AbstractDetailCommandMode.GetEditTypeSettings()[commandManager.EditType]
                        .CreateDetailCommand(StringTable.GetString(6458)) as ExportStepCommand;
                }

                // This wrapper has only the dialog path and no overload that takes a destination.
                stepFileExporter.ExportWithDialog(commandManager.Library, commandManager.CurrentMode);

                return CommandResponse.Operated;
            }

            /// <summary>
            /// デフォルトの名前でステップファイルを出力するコマンド文字列を取得する
            /// </summary>
            /// <returns>コマンド文字列</returns>
            public string GetCommandString()
            {
                // Parameterless command text: a single table entry.
                return StringTable.GetString(6443);
            }
        }

        /// <summary>
        /// 選択中メインデータ化して全使用場所を置き換えコマンド
        /// </summary>
        public class ExtractSelectedInstanceObjectsToMasterObjectsCommand :
            IPCBExtractSelectedInstanceObjectsToMasterObjectsCommand
        {
            private PCBCommandManager commandManager;
            private List<int> supportedModes;
            private ExtractObjectsCommand instanceToMasterExtractor;

            public ExtractSelectedInstanceObjectsToMasterObjectsCommand(PCBCommandManager parent)
            {
                commandManager = parent;
                supportedModes = new List<int> {0};
            }

            /// <summary>
            /// 選択中メインデータ化して全使用場所を置き換えコマンドを実行する
            /// </summary>
            /// <returns>コマンド成否</returns>
            public CommandResponse Exucecute()
            {
                // Threshold 3: at this level or higher, nothing is created or changed.
                if ((int)ApplicationRole.LimitState >= 3)
                {
                    return CommandResponse.UnOperated;
                }

                if (instanceToMasterExtractor == null)
                {
                    // Only the first permitted call creates the extractor; later calls reuse it
                    // even if EditType has changed.
                    instanceToMasterExtractor = AbstractDetailCommandMode.GetEditTypeSettings()[commandManager.EditType]
                        .CreateDetailCommand(StringTable.GetString(6426)) as ExtractObjectsCommand;
                }

                // Only Library and CurrentMode are passed. Which objects are acted on is decided
                // inside ExtractSelectedObjects, not here.
                instanceToMasterExtractor.ExtractSelectedObjects(commandManager.Library, commandManager.CurrentMode);

                return CommandResponse.Operated;
            }

            /// <summary>
            /// 選択中メインデータ化して全使用場所を置き換えコマンドを実行するコマンド文字列を取得する
            /// </summary>
            /// <returns>コマンド文字列</returns>
            public string GetCommandString()
            {
                // Fixed command text with no arguments to escape.
                return StringTable.GetString(6508);
            }
        }

        /// <summary>
        /// フィルタコマンド
        /// </summary>
        public class FilterCommand : IPCBFilterCommand
        {
            private PCBCommandManager commandManager;
            private List<int> supportedModes;
            /// <summary>
            /// Qualified with global:: because the nested class of the same name would otherwise
            /// shadow it.
            /// </summary>
            private global::FilterCommand filterOperation;

            public FilterCommand(PCBCommandManager parent)
            {
                commandManager = parent;
                supportedModes = new List<int> {0};
            }
            /// <summary>
            /// フィルタを実行する
            /// </summary>
            /// <returns>コマンド成否</returns>
            public CommandResponse Exucecute()
            {
                // There is no LimitState check, so the filter dialog opens at any limit state,
                // unlike the export and editing commands in this file.
                if (filterOperation == null)
                {
                    filterOperation = AbstractDetailCommandMode.GetEditTypeSettings()[commandManager.EditType]
                        .CreateDetailCommand(StringTable.GetString(6332)) as global::FilterCommand;
                }

                // The dialog receives the manager's Library and CurrentMode at call time, not
                // values captured at construction.
                filterOperation.ShowFilterDialog(commandManager.Library, commandManager.CurrentMode);

                return CommandResponse.Operated;
            }

            /// <summary>
            /// フィルタを実行するコマンド文字列を取得する
            /// </summary>
            /// <returns>コマンド文字列</returns>
            public string GetCommandString()
            {
                // Fixed command text with no arguments.
                return StringTable.GetString(6309);
            }
        }

        /// <summary>
        /// フィットコマンド
        /// </summary>
        public class FitCommand : IPCBFitCommand
        {
            private PCBCommandManager commandManager;
            private List<int> supportedModes;
            /// <summary>
            /// Shared by both Exucecute overloads and created with the key of whichever overload
            /// runs first.
            /// </summary>
            private ZoomToFitCommand fitOperation;

            public FitCommand(PCBCommandManager parent)
            {
                commandManager = parent;
                supportedModes = new List<int> {0,1};
            }

            /// <summary>
            /// フィットを実行する
            /// </summary>
            /// <returns>コマンド成否</returns>
            public CommandResponse Exucecute()
            {
                // None of the three fit wrappers checks LimitState; each creates its operation and
                // runs.
                if (fitOperation == null)
                {
                    fitOperation = AbstractDetailCommandMode.GetEditTypeSettings()[commandManager.EditType]
                        .CreateDetailCommand(StringTable.GetString(6316)) as ZoomToFitCommand;
                }

                // The parameterless overload calls ExecuteWithoutRedraw and supplies no
                // includeOrigin. The bool overload calls ExecuteWithFit on the same cached object
                // instead.
                fitOperation.ExecuteWithoutRedraw(commandManager.Library, commandManager.CurrentMode);

                return CommandResponse.Operated;
            }

            /// <summary>
            /// フィットを実行するコマンド文字列を取得する
            /// </summary>
            /// <returns>コマンド文字列</returns>
            public string GetCommandString()
            {
                return StringTable.GetString(6312);
            }

            /// <summary>
            /// フィットを実行する
            /// </summary>
            /// <param name="includeOrigin">設計原点を含めるか否か</param>
            /// <returns>コマンド成否</returns>
            public CommandResponse Exucecute(bool includeOrigin)
            {
                if (fitOperation == null)
                {
                    // Reached only if neither overload has run yet; otherwise the object created
                    // by the parameterless overload is reused.
                    fitOperation = AbstractDetailCommandMode.GetEditTypeSettings()[commandManager.EditType]
                        .CreateDetailCommand(StringTable.GetString(6290)) as ZoomToFitCommand;
                }

                // includeOrigin is passed through unchanged, between Library and CurrentMode.
                fitOperation.ExecuteWithFit(commandManager.Library, includeOrigin, commandManager.CurrentMode);

                return CommandResponse.Operated;
            }

            /// <summary>
            /// フィットを実行するコマンド文字列を取得する
            /// </summary>
            /// <param name="includeOrigin">設計原点を含めるか否か</param>
            /// <returns>コマンド文字列</returns>
            public string GetCommandString(bool includeOrigin)
            {
                // Escape receives the bool, so true and false yield different middle parts while
                // the prefix and suffix entries stay the same.
                return StringTable.GetString(6302) + CommandAnalyzer.Escape(includeOrigin) + StringTable.GetString(6297);
            }
        }

        /// <summary>
        /// フィットパーツコマンド
        /// </summary>
        public class FitPartsCommand : IPCBFitPartsCommand
        {
            private PCBCommandManager commandManager;
            private List<int> supportedModes;
            /// <summary>
            /// Qualified with global:: to reach the detail type rather than this nested class of
            /// the same name.
            /// </summary>
            private global::FitPartsCommand fitPartsOperation;

            public FitPartsCommand(PCBCommandManager parent)
            {
                commandManager = parent;
                supportedModes = new List<int> {0,1};
            }

            /// <summary>
            /// パーツへのフィットを実行する
            /// </summary>
            /// <returns>コマンド成否</returns>
            public CommandResponse Exucecute()
            {
                if (fitPartsOperation == null)
                {
                    fitPartsOperation = AbstractDetailCommandMode.GetEditTypeSettings()[commandManager.EditType]
                        .CreateDetailCommand(StringTable.GetString(6279)) as global::FitPartsCommand;
                }

                // Uses FitSelectionWithRedrawLock, whereas the bool overload calls
                // FitSelectionAndRefresh. These are two different entry points on the same cached
                // object.
                fitPartsOperation.FitSelectionWithRedrawLock(commandManager.Library, commandManager.CurrentMode);

                return CommandResponse.Operated;
            }

            /// <summary>
            /// パーツへのフィットを実行するコマンド文字列を取得する
            /// </summary>
            /// <returns>コマンド文字列</returns>
            public string GetCommandString()
            {
                return StringTable.GetString(6286);
            }

            /// <summary>
            /// パーツへのフィットを実行する
            /// </summary>
            /// <param name="includeOrigin">設計原点を含めるか否か</param>
            /// <returns>コマンド成否</returns>
            public CommandResponse Exucecute(bool includeOrigin)
            {
                if (fitPartsOperation == null)
                {
                    // Its key applies only when this overload is the first to run for this
                    // wrapper.
                    fitPartsOperation = AbstractDetailCommandMode.GetEditTypeSettings()[commandManager.EditType]
                        .CreateDetailCommand(StringTable.GetString(6387)) as global::FitPartsCommand;
                }

                // includeOrigin is forwarded as given, and CurrentMode is read from the manager at
                // this moment.
                fitPartsOperation.FitSelectionAndRefresh(commandManager.Library, includeOrigin, commandManager.CurrentMode);

                return CommandResponse.Operated;
            }

            /// <summary>
            /// パーツへのフィットを実行するコマンド文字列を取得する
            /// </summary>
            /// <param name="includeOrigin">設計原点を含めるか否か</param>
            /// <returns>コマンド文字列</returns>
            public string GetCommandString(bool includeOrigin)
            {
                // Same shape as the fit command text: prefix entry, escaped bool, suffix entry.
                return StringTable.GetString(6394) + CommandAnalyzer.Escape(includeOrigin) + StringTable.GetString(6368);
            }
        }

        /// <summary>
        /// フィットパーツオールコマンド
        /// </summary>
        public class FitPartsAllCommand : IPCBFitPartsAllCommand
        {
            private PCBCommandManager commandManager;
            private List<int> supportedModes;
            /// <summary>
            /// The detail type is named FitAllPartsCommand, so it needs no qualifier even though
            /// this wrapper is FitPartsAllCommand.
            /// </summary>
            private FitAllPartsCommand fitPartsAllOperation;

            public FitPartsAllCommand(PCBCommandManager parent)
            {
                commandManager = parent;
                supportedModes = new List<int> {0,1};
            }

            /// <summary>
            /// パーツ全体へのフィットを実行する
            /// </summary>
            /// <returns>コマンド成否</returns>
            public CommandResponse Exucecute()
            {
                if (fitPartsAllOperation == null)
                {
                    fitPartsAllOperation = AbstractDetailCommandMode.GetEditTypeSettings()[commandManager.EditType]
                        .CreateDetailCommand(StringTable.GetString(6382)) as FitAllPartsCommand;
                }

                // The parameterless path calls FitAreaWithRedrawLock; the bool overload below
                // calls FitAreaAndRefresh.
                fitPartsAllOperation.FitAreaWithRedrawLock(commandManager.Library, commandManager.CurrentMode);

                return CommandResponse.Operated;
            }

            /// <summary>
            /// パーツ全体へのフィットを実行するコマンド文字列を取得する
            /// </summary>
            /// <returns>コマンド文字列</returns>
            public string GetCommandString()
            {
                return StringTable.GetString(6354);
            }

            /// <summary>
            /// パーツ全体へのフィットを実行する
            /// </summary>
            /// <param name="includeOrigin">設計原点を含めるか否か</param>
            /// <returns>コマンド成否</returns>
            public CommandResponse Exucecute(bool includeOrigin)
            {
                if (fitPartsAllOperation == null)
                {
                    // Creation with this key happens only if the parameterless overload has not
                    // already created the object.
                    fitPartsAllOperation = AbstractDetailCommandMode.GetEditTypeSettings()[commandManager.EditType]
                        .CreateDetailCommand(StringTable.GetString(6340)) as FitAllPartsCommand;
                }

                // includeOrigin is passed straight through with no default applied here.
                fitPartsAllOperation.FitAreaAndRefresh(commandManager.Library, includeOrigin, commandManager.CurrentMode);

                return CommandResponse.Operated;
            }

            /// <summary>
            /// パーツ全体へのフィットを実行するコマンド文字列を取得する
            /// </summary>
            /// <param name="includeOrigin">設計原点を含めるか否か</param>
            /// <returns>コマンド文字列</returns>
            public string GetCommandString(bool includeOrigin)
            {
                // The escaped bool sits between two fixed entries, as in the other fit wrappers.
                return StringTable.GetString(6344) + CommandAnalyzer.Escape(includeOrigin) + StringTable.GetString(6203);
            }
        }

        /// <summary>
        /// 配線中配線修正コマンド
        /// </summary>
        public class FixCreatingRoutesCommand : IPCBFixCreatingRoutesCommand
        {
            private PCBCommandManager commandManager;
            private List<int> supportedModes;
            /// <summary>
            /// Qualified with global:: because the nested class shares the detail type's name.
            /// </summary>
            private global::FixCreatingRoutesCommand creatingRoutesFixer;

            public FixCreatingRoutesCommand(PCBCommandManager parent)
            {
                commandManager = parent;
                supportedModes = new List<int> {0};
            }

            /// <summary>
            /// 配線中配線修正を実行する
            /// </summary>
            /// <returns>コマンド成否</returns>
            public CommandResponse Exucecute()
            {
                // Threshold 3; refusing happens before the fixer is created.
                if ((int)ApplicationRole.LimitState >= 3)
                {
                    return CommandResponse.UnOperated;
                }

                if (creatingRoutesFixer == null)
                {
                    creatingRoutesFixer = AbstractDetailCommandMode.GetEditTypeSettings()[commandManager.EditType]
                        .CreateDetailCommand(StringTable.GetString(6201)) as global::FixCreatingRoutesCommand;
                }

                // Calls ExecuteDefault, whereas the via-stack wrapper below calls
                // ExecuteWithViaStack on its own detail type.
                creatingRoutesFixer.ExecuteDefault(commandManager.Library, commandManager.CurrentMode);

                return CommandResponse.Operated;
            }

            /// <summary>
            /// 配線中配線修正を実行するコマンド文字列を取得する
            /// </summary>
            /// <returns>コマンド文字列</returns>
            public string GetCommandString()
            {
                // Fixed command text with no arguments.
                return StringTable.GetString(6167);
            }
        }

        /// <summary>
        /// 配線中配線修正コマンド
        /// </summary>
        public class FixCreatingRoutesWithViaStackCommand : IPCBFixCreatingRoutesWithViaStackCommand
        {
            private PCBCommandManager commandManager;
            private List<int> supportedModes;
            /// <summary>
            /// This is a separate detail type and cache from FixCreatingRoutesCommand, so the two
            /// wrappers never share an instance.
            /// </summary>
            private global::FixCreatingRoutesWithViaStackCommand viaStackRoutesFixer;

            public FixCreatingRoutesWithViaStackCommand(PCBCommandManager parent)
            {
                commandManager = parent;
                supportedModes = new List<int> {0};
            }

            /// <summary>
            /// 配線中配線修正を実行する
            /// </summary>
            /// <returns>コマンド成否</returns>
            public CommandResponse Exucecute()
            {
                // Same threshold of 3 as the plain route fix.
                if ((int)ApplicationRole.LimitState >= 3)
                {
                    return CommandResponse.UnOperated;
                }

                if (viaStackRoutesFixer == null)
                {
                    viaStackRoutesFixer = AbstractDetailCommandMode.GetEditTypeSettings()[commandManager.EditType]
                        .CreateDetailCommand(StringTable.GetString(6147)) as global::FixCreatingRoutesWithViaStackCommand;
                }

                // Only Library and CurrentMode are forwarded; any via-stack choice is made inside
                // ExecuteWithViaStack.
                viaStackRoutesFixer.ExecuteWithViaStack(commandManager.Library, commandManager.CurrentMode);

                return CommandResponse.Operated;
            }

            /// <summary>
            /// 配線中配線修正を実行するコマンド文字列を取得する
            /// </summary>
            /// <returns>コマンド文字列</returns>
            public string GetCommandString()
            {
                // Fixed command text with no arguments.
                return StringTable.GetString(6245);
            }
        }

        /// <summary>
        /// フットプリント配置コマンド
        /// </summary>
        public class FootPrintCommand : IPCBFootPrintCommand
        {
            private PCBCommandManager commandManager;
            private List<int> supportedModes;
            private PlaceFootPrintCommand footPrintOperation;

            public FootPrintCommand(PCBCommandManager parent)
            {
                commandManager = parent;
                // Mode list {0,4} for this wrapper.
                supportedModes = new List<int> {0,4};
            }

            /// <summary>
            /// フットプリント配置コマンドを実行する
            /// </summary>
            /// <returns>コマンド成否</returns>
            public CommandResponse Exucecute()
            {
                // Threshold 3, also applied to the parameter overload below.
                if ((int)ApplicationRole.LimitState >= 3)
                {
                    return CommandResponse.UnOperated;
                }

                if (footPrintOperation == null)
                {
                    // Both overloads share this field, and whichever runs first supplies the
                    // creation key.
                    footPrintOperation = AbstractDetailCommandMode.GetEditTypeSettings()[commandManager.EditType]
                        .CreateDetailCommand(StringTable.GetString(6213)) as PlaceFootPrintCommand;
                }

                // The parameterless path goes through the dialog; the overload below places
                // directly from its arguments.
                footPrintOperation.ShowPlaceFootPrintDialog(commandManager.Library, commandManager.CurrentMode);

                return CommandResponse.Operated;
            }

            /// <summary>
            /// フットプリント配置コマンドを実行するコマンド文字列を取得する
            /// </summary>
            /// <returns>コマンド文字列</returns>
            public string GetCommandString()
            {
                return StringTable.GetString(6219);
            }
            /// <summary>
            /// フットプリント配置コマンドを実行する
            /// </summary>
            /// <param name="path">ライブラリパス</param>
            /// <param name="reference">フットプリントのリファレンス</param>
            /// <param name="referenceVisible">リファレンスの文字の表示非表示</param>
            /// <param name="angle">回転角</param>
            /// <returns>コマンド成否</returns>
            public CommandResponse Exucecute(string path, string reference, bool referenceVisible, long angle)
            {
                // The same gate as the dialog path, so both placement routes are blocked at 3 or
                // above.
                if ((int)ApplicationRole.LimitState >= 3)
                {
                    return CommandResponse.UnOperated;
                }

                if (footPrintOperation == null)
                {
                    // Used only if the dialog overload has not already created the operation.
                    footPrintOperation = AbstractDetailCommandMode.GetEditTypeSettings()[commandManager.EditType]
                        .CreateDetailCommand(StringTable.GetString(7103)) as PlaceFootPrintCommand;
                }

                // path, reference, referenceVisible and angle are passed unchanged. Any range or
                // unit handling for the long angle belongs to PlaceFootprintFromParams.
                footPrintOperation.PlaceFootprintFromParams(commandManager.Library, path, reference, referenceVisible, angle,
                    commandManager.CurrentMode);

                return CommandResponse.Operated;
            }

            /// <summary>
            /// フットプリント配置コマンドを実行するコマンド文字列を取得する
            /// </summary>
            /// <param name="path">ライブラリパス</param>
            /// <param name="reference">フットプリントのリファレンス</param>
            /// <param name="referenceVisible">リファレンスの文字の表示非表示</param>
            /// <param name="angle">回転角</param>
            /// <returns>コマンド文字列</returns>
            public string GetCommandString(string path, string reference, bool referenceVisible, long angle)
            {
                // The four arguments are escaped in one call, in the order of the matching
                // Exucecute.
                return StringTable.GetString(7077) + CommandAnalyzer.Escape(path, reference, referenceVisible, angle) +
                       StringTable.GetString(7082);
            }
        }

        /// <summary>
        /// FRC検査コマンド
        /// </summary>
        public class FRCCommand : IPCBFRCCommand
        {
            private PCBCommandManager commandManager;
            private List<int> supportedModes;
            private FrcCommand frcOperation;

            public FRCCommand(PCBCommandManager parent)
            {
                commandManager = parent;
                // Mode list {0,1} for this wrapper.
                supportedModes = new List<int> {0,1};
            }

            /// <summary>
            /// FRC検査(標準)を実行する
            /// </summary>
            /// <returns>コマンド成否</returns>
            public CommandResponse Exucecute()
            {
                // Threshold 2, like the netlist export, so this check is refused one level earlier
                // than the editing commands.
                if ((int)ApplicationRole.LimitState >= 2)
                {
                    return CommandResponse.UnOperated;
                }

                if (frcOperation == null)
                {
                    // Lazily created and then shared with the silent overload.
                    frcOperation = AbstractDetailCommandMode.GetEditTypeSettings()[commandManager.EditType]
                        .CreateDetailCommand(StringTable.GetString(7080)) as FrcCommand;
                }

                // The standard overload calls RunFrcCheck, with no is_silent value passed.
                frcOperation.RunFrcCheck(commandManager.Library, commandManager.CurrentMode);

                return CommandResponse.Operated;
            }

            /// <summary>
            /// FRC検査(標準)を呼び出すコマンド文字列を回収する
            /// </summary>
            /// <returns>コマンド文字列</returns>
            public string GetCommandString()
            {
                return StringTable.GetString(7060);
            }

            /// <summary>
            /// FRC検査(進捗ダイアログ無し)を実行する
            /// </summary>
            /// <param name="is_silent">進捗ダイアログを非表示にするか</param>
            /// <returns>コマンド成否</returns>
            public CommandResponse Exucecute(bool is_silent)
            {
                // Identical gate to the standard overload.
                if ((int)ApplicationRole.LimitState >= 2)
                {
                    return CommandResponse.UnOperated;
                }

                if (frcOperation == null)
                {
                    // Used only when this overload is the first to run for this wrapper.
                    frcOperation = AbstractDetailCommandMode.GetEditTypeSettings()[commandManager.EditType]
                        .CreateDetailCommand(StringTable.GetString(7070)) as FrcCommand;
                }

                // Calls RunFrcCheckWithOption on the same cached object, with is_silent passed
                // through unchanged.
                frcOperation.RunFrcCheckWithOption(commandManager.Library, is_silent, commandManager.CurrentMode);

                return CommandResponse.Operated;
            }

            /// <summary>
            /// FRC検査(進捗ダイアログ無し)を呼び出すコマンド文字列を回収する
            /// </summary>
            /// <param name="is_silent">進捗ダイアログを非表示にするか</param>
            /// <returns>コマンド文字列</returns>
            public string GetCommandString(bool is_silent)
            {
                // The escaped bool between two fixed entries gives separate strings for true and
                // false.
                return StringTable.GetString(7066) + CommandAnalyzer.Escape(is_silent) + StringTable.GetString(7045);
            }
        }

        /// <summary>
        /// 自由寸法コマンド
        /// </summary>
        public class FreeDimensionCommand : IPCBFreeDimensionCommand
        {
            private PCBCommandManager commandManager;
            private List<int> supportedModes;
            /// <summary>
            /// The detail type is FreeDimensionCommand2, which is why no global:: is needed here.
            /// </summary>
            private FreeDimensionCommand2 freeDimensionOperation;

            public FreeDimensionCommand(PCBCommandManager parent)
            {
                commandManager = parent;
                // Mode list {0,16} for this wrapper.
                supportedModes = new List<int> {0,16};
            }

            /// <summary>
            /// 自由寸法コマンドを実行する
            /// </summary>
            /// <returns>コマンド成否</returns>
            public CommandResponse Exucecute()
            {
                // Threshold 3 for both overloads of this wrapper.
                if ((int)ApplicationRole.LimitState >= 3)
                {
                    return CommandResponse.UnOperated;
                }

                if (freeDimensionOperation == null)
                {
                    freeDimensionOperation = AbstractDetailCommandMode.GetEditTypeSettings()[commandManager.EditType]
                        .CreateDetailCommand(StringTable.GetString(7043)) as FreeDimensionCommand2;
                }

                // The parameterless path enters the mode with no style arguments.
                freeDimensionOperation.EnterFreeDimensionMode(commandManager.Library, commandManager.CurrentMode);

                return CommandResponse.Operated;
            }

            /// <summary>
            /// 自由寸法コマンドを実行するコマンド文字列を取得する
            /// </summary>
            /// <returns>コマンド文字列</returns>
            public string GetCommandString()
            {
                return StringTable.GetString(7157);
            }

            /// <summary>
            /// 自由寸法コマンドを実行する
            /// </summary>
            /// <param name="fontName">フォント名</param>
            /// <param name="textSizeX">文字横サイズ</param>
            /// <param name="textSizeY">文字縦サイズ</param>
            /// <param name="textPitch">文字ピッチ</param>
            /// <param name="displayDigit">表示小数点以下桁数</param>
            /// <param name="unit">単位</param>
            /// <param name="header">ヘッダー</param>
            /// <param name="footer">フッター</param>
            /// <param name="textLineThickness">文字線幅</param>
            /// <param name="thickness">寸法線線幅</param>
            /// <param name="arrowSize">寸法線矢印サイズ</param>
            /// <param name="dimensionTextAngleType">寸法文字角度方向</param>
            /// <param name="dimensionTextAlignType">寸法文字位置</param>
            /// <param name="dimensionArrowType">寸法線矢印方向</param>
            /// <param name="dimensionArrowAlignType">寸法線矢印位置</param>
            /// <param name="lengthDimensionType">長さ寸法の種類</param>
            /// <returns>コマンド成否</returns>
            public CommandResponse Exucecute(string fontName, long textSizeX, long textSizeY, long textPitch,
                int displayDigit, UnitType unit, string header, string footer, long textLineThickness, long thickness,
                long arrowSize, DimensionTextAngleType dimensionTextAngleType, DimensionTextAlignType dimensionTextAlignType,
                DimensionArrowType dimensionArrowType, DimensionArrowAlignType dimensionArrowAlignType,
                LengthDimensionType lengthDimensionType)
            {
                // Same gate as the parameterless overload.
                if ((int)ApplicationRole.LimitState >= 3)
                {
                    return CommandResponse.UnOperated;
                }

                if (freeDimensionOperation == null)
                {
                    // Used only when this overload creates the object first.
                    freeDimensionOperation = AbstractDetailCommandMode.GetEditTypeSettings()[commandManager.EditType]
                        .CreateDetailCommand(StringTable.GetString(7141)) as FreeDimensionCommand2;
                }

                // All sixteen style values are passed in parameter order, followed by CurrentMode,
                // with no validation in this method.
                freeDimensionOperation.EnterFreeDimensionModeWithArgs(commandManager.Library, fontName, textSizeX, textSizeY,
                    textPitch, displayDigit, unit, header, footer, textLineThickness, thickness, arrowSize,
                    dimensionTextAngleType, dimensionTextAlignType, dimensionArrowType, dimensionArrowAlignType,
                    lengthDimensionType, commandManager.CurrentMode);

                // Unlike GetCommandString, this text is built by plain concatenation without
                // CommandAnalyzer.Escape. Numbers and enum values appear in their ToString forms,
                // a null header or footer adds nothing, and the characters in fontName, header and
                // footer go in as written. Several table entries recur between fields.
                string commandText = StringTable.GetString(7127) + fontName + StringTable.GetString(7111) + textSizeX +
                    StringTable.GetString(7108) + textSizeY + StringTable.GetString(7108) + textPitch +
                    StringTable.GetString(7108) + displayDigit + StringTable.GetString(7108) + unit +
                    StringTable.GetString(7106) + header + StringTable.GetString(7119) + footer +
                    StringTable.GetString(7111) + textLineThickness + StringTable.GetString(7108) + thickness +
                    StringTable.GetString(7108) + arrowSize + StringTable.GetString(7108) + dimensionTextAngleType +
                    StringTable.GetString(7108) + dimensionTextAlignType + StringTable.GetString(7108) + dimensionArrowType +
                    StringTable.GetString(7108) + dimensionArrowAlignType + StringTable.GetString(7108) + lengthDimensionType +
                    StringTable.GetString(7115);
                // This overload is the only code in this file that records a command through
                // Library.Catetaker. It records only after EnterFreeDimensionModeWithArgs returns,
                // so an exception thrown there skips the entry.
                commandManager.Library.Catetaker.EntryCommand(commandText, CommandEntryType.Application);

                return CommandResponse.Operated;
            }

            /// <summary>
            /// 自由寸法コマンドを実行するコマンド文字列を取得する
            /// </summary>
            /// <param name="fontName">フォント名</param>
            /// <param name="textSizeX">文字横サイズ</param>
            /// <param name="textSizeY">文字縦サイズ</param>
            /// <param name="textPitch">文字ピッチ</param>
            /// <param name="displayDigit">表示小数点以下桁数</param>
            /// <param name="unit">単位</param>
            /// <param name="header">ヘッダー</param>
            /// <param name="footer">フッター</param>
            /// <param name="textLineThickness">文字線幅</param>
            /// <param name="thickness">寸法線線幅</param>
            /// <param name="arrowSize">寸法線矢印サイズ</param>
            /// <param name="dimensionTextAngleType">寸法文字角度方向</param>
            /// <param name="dimensionTextAlignType">寸法文字位置</param>
            /// <param name="dimensionArrowType">寸法線矢印方向</param>
            /// <param name="dimensionArrowAlignType">寸法線矢印位置</param>
            /// <param name="lengthDimensionType">長さ寸法の種類</param>
            /// <returns>コマンド文字列</returns>
            public string GetCommandString(string fontName, long textSizeX, long textSizeY, long textPitch,
                int displayDigit, UnitType unit, string header, string footer, long textLineThickness, long thickness,
                long arrowSize, DimensionTextAngleType dimensionTextAngleType, DimensionTextAlignType dimensionTextAlignType,
                DimensionArrowType dimensionArrowType, DimensionArrowAlignType dimensionArrowAlignType,
                LengthDimensionType lengthDimensionType)
            {
                // The same sixteen values reach this string through a single Escape call, not
                // through the direct concatenation used for the recorded entry above.
                return StringTable.GetString(7113) + CommandAnalyzer.Escape(fontName, textSizeX, textSizeY, textPitch,
                    displayDigit, unit, header, footer, textLineThickness, thickness, arrowSize, dimensionTextAngleType,
                    dimensionTextAlignType, dimensionArrowType, dimensionArrowAlignType, lengthDimensionType) +
                       StringTable.GetString(6970);
            }
        }

        /// <summary>
        /// グループスワップコマンド
        /// </summary>
        public class GroupSwapCommand : IPCBGroupSwapCommand
        {
            private PCBCommandManager commandManager;
            private List<int> supportedModes;
            /// <summary>
            /// Qualified with global:: because this nested class has the same name as the detail
            /// type.
            /// </summary>
            private global::GroupSwapCommand groupSwapOperation;

            public GroupSwapCommand(PCBCommandManager parent)
            {
                commandManager = parent;
                supportedModes = new List<int> {0};
            }

            /// <summary>
            /// グループスワップを実行する
            /// </summary>
            /// <returns>コマンド成否</returns>
            public CommandResponse Exucecute()
            {
                // Threshold 3; a refused call leaves the cached field untouched.
                if ((int)ApplicationRole.LimitState >= 3)
                {
                    return CommandResponse.UnOperated;
                }

                if (groupSwapOperation == null)
                {
                    groupSwapOperation = AbstractDetailCommandMode.GetEditTypeSettings()[commandManager.EditType]
                        .CreateDetailCommand(StringTable.GetString(6968)) as global::GroupSwapCommand;
                }

                // Only Library and CurrentMode are forwarded; the swap itself is carried out
                // inside EnterGroupSwapMode.
                groupSwapOperation.EnterGroupSwapMode(commandManager.Library, commandManager.CurrentMode);

                return CommandResponse.Operated;
            }

            /// <summary>
            /// グループスワップを実行するコマンド文字列を取得する
            /// </summary>
            /// <returns>コマンド文字列</returns>
            public string GetCommandString()
            {
                // Fixed command text with no arguments.
                return StringTable.GetString(6958);
            }
        }

        /// <summary>
        /// 高さ制限エリアコマンド
        /// </summary>
        public class HeightLimitAreaCommand : IPCBHeightLimitAreaCommand
        {
            private PCBCommandManager commandManager;
            private List<int> supportedModes;
            /// <summary>
            /// Cached operation of a differently named type, created on first permitted use.
            /// </summary>
            private CreateHeightLimitAreaCommand heightLimitAreaOperation;

            public HeightLimitAreaCommand(PCBCommandManager parent)
            {
                commandManager = parent;
                supportedModes = new List<int> {0};
            }

            /// <summary>
            /// 高さ制限エリアを実行する
            /// </summary>
            /// <returns>コマンド成否</returns>
            public CommandResponse Exucecute()
            {
                // Threshold 3, as for the other area and editing commands.
                if ((int)ApplicationRole.LimitState >= 3)
                {
                    return CommandResponse.UnOperated;
                }

                if (heightLimitAreaOperation == null)
                {
                    heightLimitAreaOperation = AbstractDetailCommandMode.GetEditTypeSettings()[commandManager.EditType]
                        .CreateDetailCommand(StringTable.GetString(6930)) as CreateHeightLimitAreaCommand;
                }

                // The area is entered with the manager's Library and CurrentMode read at call
                // time.
                heightLimitAreaOperation.EnterCreateHeightLimitArea(commandManager.Library, commandManager.CurrentMode);

                return CommandResponse.Operated;
            }

            /// <summary>
            /// 高さ制限エリアを実行するコマンド文字列を取得する
            /// </summary>
            /// <returns>コマンド文字列</returns>
            public string GetCommandString()
            {
                // Fixed command text with no arguments, built without checking LimitState.
                return StringTable.GetString(6914);
            }
        }
    }
}
