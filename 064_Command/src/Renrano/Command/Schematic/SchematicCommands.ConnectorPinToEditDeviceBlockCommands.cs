/*
 * Nested command classes of SchematicCommands, each holding the SchematicCommandManager passed to
 * its constructor and handing one schematic operation on to a detail mode. Most Exucecute methods
 * read ApplicationRole.LimitState and return UnOperated for any state their switch does not list.
 * Otherwise they take the command set for the manager's EditType, fetch a detail mode by a short
 * string key, cast it to the expected mode type and call one method on it with the manager's
 * Library and CurrentMode. Some commands first record an entry through Library.Catetaker; the ones
 * that use CommandEntryType.Start then call After() on CurrentMode.CurrentMode once the mode
 * returns. GetCommandString gives each operation's text form, passing any arguments through
 * CommandAnalyzer.Escape.
 */
using System;
using System.Collections.Generic;
using Renrano.Utility.Type;
using Renrano.Utility.Const;
using Renrano.Data.Memento;
using Renrano.Interface.Command;
using Renrano.Command.Schematic.DetailCommandMode;
using Renrano.Utility.Command;
using LimitStateType = Renrano.Utility.Const.ApplicationRole.LimitStateType;

namespace Renrano.Command.Schematic
{
    /// <summary>
    /// 回路図コマンドを表すクラスです
    /// </summary>
    public partial class SchematicCommands : ISchematicCommands, ISchematicCommandsExpansion
    {
        /// <summary>
        /// 回路図配置コマンドを表すクラスです
        /// </summary>
        public partial class ConnectionPointCommand : Renrano.Interface.Command.ISchematicConnectionPointCommand
        {
            /// <summary>
            /// 回路図配置コマンドを初期化します
            /// </summary>
            /// <param name="parent">親のコマンド管理クラスを入力してください</param>
            public ConnectionPointCommand(SchematicCommandManager parent)
            {
                // The parent is stored without a null check, so a null parent surfaces only later,
                // as a NullReferenceException when Exucecute reads commandManager.EditType.
                commandManager = parent;
                // The list holds a single value, CommunityLimit cast to int. Which states actually
                // run the command is decided by the switch in Exucecute.
                limitLevels = new List<int>
                {
                    (int)LimitStateType.CommunityLimit,
                };
            }
            /// <summary>
            /// 回路図に配置コマンドを実行します
            /// </summary>
            public CommandResponse Exucecute()
            {
                // The limit state is read on every call rather than cached in the constructor, so
                // a change of ApplicationRole.LimitState between construction and execution is
                // honoured.
                switch (ApplicationRole.LimitState)
                {
                    // The three stacked labels share one body. CommunityLimit, None and
                    // CannotSaveLimitUnderReview all reach the entry and the mode call, and every
                    // other value falls to default.
                    case LimitStateType.CommunityLimit:
                    case LimitStateType.None:
                    case LimitStateType.CannotSaveLimitUnderReview:

                        // The same text "CP" is both the Catetaker entry and the key for the
                        // detail-mode lookup below, so the two stay in step only while both
                        // strings match.
                        string c = "CP";
                        // The entry is made with Complete before the mode is fetched. If the
                        // lookup or CreateConnectionPoint throws, the entry has already been
                        // recorded.
                        commandManager.Library.Catetaker.EntryCommand(c, CommandEntryType.Complete);

                        // The cast uses as, so a mode under "CP" that is missing or of another
                        // type yields null, and the next line then throws NullReferenceException
                        // rather than an InvalidCastException here.
                        var cm = AbstractDetailCommandMode.GetCommandSets()[commandManager.EditType].GetDetailMode("CP") as global::ConnectionPointCommand2;
                        // The mode gets the manager's Library and CurrentMode at call time, so it
                        // works on whatever library and mode the manager holds at that moment.
                        cm.CreateConnectionPoint(commandManager.Library,commandManager.CurrentMode);

                        break;

                    // This branch catches every LimitStateType value other than the three above
                    // and returns without recording an entry or touching the mode.
                    default:
                        return CommandResponse.UnOperated;
                }

                // This line is reached only through the break above, so Operated means the mode
                // call returned without throwing.
                return CommandResponse.Operated;
            }

            /// <summary>
            /// 操作を文字列で取得します
            /// </summary>
            public string GetCommandString()
            {
                // The interpolated string has no placeholders, so it always yields the fixed text
                // ConnectionPoint().
                return $"ConnectionPoint()";
            }
        }
        /// <summary>
        /// 回路図コネクタピン配置コマンドを表すクラスです
        /// </summary>
        public class ConnectorPinCommand : Renrano.Interface.Command.ISchematicConnectorPinCommand
        {
            /// <summary>
            /// 親のコマンド管理クラスを表します
            /// </summary>
            SchematicCommandManager commandManager;

            /// <summary>
            /// このコマンドが実行可能な状態を記録するためのリストです
            /// </summary>
            private List<int> limitLevels;

            /// <summary>
            /// 回路図コネクタピン配置コマンドを初期化します
            /// </summary>
            /// <param name="parent">親のコマンド管理クラスを入力してください</param>
            public ConnectorPinCommand(SchematicCommandManager parent)
            {
                // The parent is kept for the lookups in Exucecute; a null parent is not detected
                // until EditType is read there.
                commandManager = parent;
                limitLevels = new List<int>
                {
                    (int)LimitStateType.CommunityLimit,
                };
            }
            /// <summary>
            /// 回路図にコネクタピン配置コマンドを実行します
            /// </summary>
            public CommandResponse Exucecute()
            {
                // The same three states as ConnectionPointCommand run this command, but nothing is
                // recorded through Catetaker first.
                switch (ApplicationRole.LimitState)
                {
                    case LimitStateType.CommunityLimit:
                    case LimitStateType.None:
                    case LimitStateType.CannotSaveLimitUnderReview:

                        // The global:: prefix is required because, inside this nested class, the
                        // plain name ConnectorPinCommand would bind to
                        // SchematicCommands.ConnectorPinCommand itself rather than to the mode
                        // type stored under "CPi".
                        var cm = AbstractDetailCommandMode.GetCommandSets()[commandManager.EditType].GetDetailMode("CPi") as global::ConnectorPinCommand;
                        // The result goes only to the mode; Exucecute reports Operated whatever
                        // DoNothingForConnectorPin does, unless it throws.
                        cm.DoNothingForConnectorPin(commandManager.Library,commandManager.CurrentMode);

                        break;

                    default:
                        return CommandResponse.UnOperated;
                }

                // Operated is returned only after the mode call in the switch has finished.
                return CommandResponse.Operated;
            }

            /// <summary>
            /// 操作を文字列で取得します
            /// </summary>
            public string GetCommandString()
            {
                // The text form takes no arguments, so every call gives the same string, Cpi().
                return $"Cpi()";
            }
        }

        /// <summary>
        /// 回路図コネクタピン配置コマンドを表すクラスです
        /// </summary>
        public class ConnectorPinArrayCommand : Renrano.Interface.Command.ISchematicConnectorPinArrayCommand
        {
            /// <summary>
            /// 親のコマンド管理クラスを表します
            /// </summary>
            SchematicCommandManager commandManager;

            /// <summary>
            /// このコマンドが実行可能な状態を記録するためのリストです
            /// </summary>
            private List<int> limitLevels;

            /// <summary>
            /// 回路図コネクタピン配置コマンドを初期化します
            /// </summary>
            /// <param name="parent">親のコマンド管理クラスを入力してください</param>
            public ConnectorPinArrayCommand(SchematicCommandManager parent)
            {
                commandManager = parent;
                // The constructor fills a one-value list with CommunityLimit; the run/skip
                // decision in Exucecute comes from its own switch.
                limitLevels = new List<int>
                {
                    (int)LimitStateType.CommunityLimit,
                };
            }
            /// <summary>
            /// 回路図にコネクタピン配置コマンドを実行します
            /// </summary>
            public CommandResponse Exucecute()
            {
                // Any state outside the three listed cases returns UnOperated before the mode
                // lookup.
                switch (ApplicationRole.LimitState)
                {
                    case LimitStateType.CommunityLimit:
                    case LimitStateType.None:
                    case LimitStateType.CannotSaveLimitUnderReview:

                        // global:: keeps the name from resolving to this nested
                        // ConnectorPinArrayCommand, so the cast targets the mode type registered
                        // under "CPia".
                        var cm = AbstractDetailCommandMode.GetCommandSets()[commandManager.EditType].GetDetailMode("CPia") as global::ConnectorPinArrayCommand;
                        // A null cm from a failed as cast makes this call throw
                        // NullReferenceException.
                        cm.DoNothingForConnectorPinArray(commandManager.Library,commandManager.CurrentMode);

                        break;

                    default:
                        return CommandResponse.UnOperated;
                }

                return CommandResponse.Operated;
            }

            /// <summary>
            /// 操作を文字列で取得します
            /// </summary>
            public string GetCommandString()
            {
                // The string is fixed at Cpia() because the command takes no parameters.
                return $"Cpia()";
            }
        }
        /// <summary>
        /// 回路図Copyを表すクラスです
        /// </summary>
        public class CopyCommand : Renrano.Interface.Command.ISchematicCopyCommand
        {
            /// <summary>
            /// 親のコマンド管理クラスを表します
            /// </summary>
            SchematicCommandManager commandManager;

            /// <summary>
            /// このコマンドが実行可能な状態を記録するためのリストです
            /// </summary>
            private List<int> limitLevels;

            /// <summary>
            /// 回路図Copyを初期化します
            /// </summary>
            /// <param name="parent">親のコマンド管理クラスを入力してください</param>
            public CopyCommand(SchematicCommandManager parent)
            {
                commandManager = parent;
                // The list holds only CommunityLimit.
                limitLevels = new List<int>
                {
                    (int)LimitStateType.CommunityLimit,
                };
            }
            /// <summary>
            /// 回路図にCopyを実行します
            /// </summary>
            public CommandResponse Exucecute()
            {
                switch (ApplicationRole.LimitState)
                {
                    case LimitStateType.CommunityLimit:
                    case LimitStateType.None:
                    case LimitStateType.CannotSaveLimitUnderReview:

                        // "Cp" serves both as the Catetaker entry text and as the mode key below.
                        // It differs only in letter case from the "CP" used by
                        // ConnectionPointCommand, and the two are kept apart because the keys are
                        // compared as written.
                        string c = "Cp";
                        // The Complete entry is recorded before the mode runs, so it remains even
                        // if SelectObjects throws.
                        commandManager.Library.Catetaker.EntryCommand(c, CommandEntryType.Complete);

                        // CopyCommand2 has no name clash with this nested CopyCommand; global::
                        // only pins it to the global namespace.
                        var cm = AbstractDetailCommandMode.GetCommandSets()[commandManager.EditType].GetDetailMode("Cp") as global::CopyCommand2;
                        // The copy step is carried out by SelectObjects on the detail mode, with
                        // the current Library and CurrentMode.
                        cm.SelectObjects(commandManager.Library,commandManager.CurrentMode);

                        break;

                    default:
                        return CommandResponse.UnOperated;
                }

                return CommandResponse.Operated;
            }

            /// <summary>
            /// 操作を文字列で取得します
            /// </summary>
            public string GetCommandString()
            {
                // The fixed text Copy() is returned.
                return $"Copy()";
            }
        }
        /// <summary>
        /// 回路図エディット回路ゲートコピーを表すクラスです
        /// </summary>
        public class CopyEditingGateCommand : Renrano.Interface.Command.ISchematicCopyEditingGateCommand
        {
            /// <summary>
            /// 親のコマンド管理クラスを表します
            /// </summary>
            SchematicCommandManager commandManager;

            /// <summary>
            /// このコマンドが実行可能な状態を記録するためのリストです
            /// </summary>
            private List<int> limitLevels;

            /// <summary>
            /// 回路図エディット回路ゲートコピーを初期化します
            /// </summary>
            /// <param name="parent">親のコマンド管理クラスを入力してください</param>
            public CopyEditingGateCommand(SchematicCommandManager parent)
            {
                commandManager = parent;
                // Unlike most commands here, the list holds only CannotSaveLimitUnderReview.
                limitLevels = new List<int>
                {
                    (int)LimitStateType.CannotSaveLimitUnderReview,
                };
            }
            /// <summary>
            /// 回路図にエディット回路ゲートコピーを実行します
            /// </summary>
            public CommandResponse Exucecute(int gateIndex, bool isCut)
            {
                // All three listed states reach the mode, so in those states this command behaves
                // the same as its neighbours.
                switch (ApplicationRole.LimitState)
                {
                    case LimitStateType.CommunityLimit:
                    case LimitStateType.None:
                    case LimitStateType.CannotSaveLimitUnderReview:

                        // gateIndex and isCut are passed through unchecked, so range checking, if
                        // any, falls to ApplyCopyEditingGate.
                        var cm = AbstractDetailCommandMode.GetCommandSets()[commandManager.EditType].GetDetailMode("ECGc") as global::CopyEditingGateCommand;
                        // Both the index and the isCut flag go to one mode method, so copy and cut
                        // of a gate share this entry point when isCut changes.
                        cm.ApplyCopyEditingGate(commandManager.Library, gateIndex, isCut, commandManager.CurrentMode);

                        break;

                    default:
                        return CommandResponse.UnOperated;
                }

                return CommandResponse.Operated;
            }

            /// <summary>
            /// 操作を文字列で取得します
            /// </summary>
            public string GetCommandString(int gateIndex, bool isCut)
            {
                // Both arguments pass through one Escape call. For gateIndex 2 and isCut true the
                // result is EditingGateCopy( followed by Escape(2, true) and a closing
                // parenthesis.
                return $"EditingGateCopy({CommandAnalyzer.Escape(gateIndex, isCut)})";
            }
        }
        /// <summary>
        /// 回路図エディット回路シンボルコピーを表すクラスです
        /// </summary>
        public class CopyEditingSymbolCommand : Renrano.Interface.Command.ISchematicCopyEditingSymbolCommand
        {
            /// <summary>
            /// 親のコマンド管理クラスを表します
            /// </summary>
            SchematicCommandManager commandManager;

            /// <summary>
            /// このコマンドが実行可能な状態を記録するためのリストです
            /// </summary>
            private List<int> limitLevels;

            /// <summary>
            /// 回路図エディット回路シンボルコピーを初期化します
            /// </summary>
            /// <param name="parent">親のコマンド管理クラスを入力してください</param>
            public CopyEditingSymbolCommand(SchematicCommandManager parent)
            {
                commandManager = parent;
                // The list holds only CommunityLimit.
                limitLevels = new List<int>
                {
                    (int)LimitStateType.CommunityLimit,
                };
            }
            /// <summary>
            /// 回路図にエディット回路シンボルコピーを実行します
            /// </summary>
            public CommandResponse Exucecute(int gateIndex, int symbolIndex, bool isCut)
            {
                switch (ApplicationRole.LimitState)
                {
                    case LimitStateType.CommunityLimit:
                    case LimitStateType.None:
                    case LimitStateType.CannotSaveLimitUnderReview:

                        // global:: stops the name binding to this nested CopyEditingSymbolCommand;
                        // the mode is looked up under "ECSc".
                        var cm = AbstractDetailCommandMode.GetCommandSets()[commandManager.EditType].GetDetailMode("ECSc") as global::CopyEditingSymbolCommand;
                        // gateIndex, symbolIndex and isCut are forwarded as given, in that order,
                        // ahead of CurrentMode.
                        cm.ApplyCopyEditingSymbol(commandManager.Library, gateIndex, symbolIndex, isCut, commandManager.CurrentMode);

                        break;

                    default:
                        return CommandResponse.UnOperated;
                }

                return CommandResponse.Operated;
            }

            /// <summary>
            /// 操作を文字列で取得します
            /// </summary>
            public string GetCommandString(int gateIndex, int symbolIndex, bool isCut)
            {
                // The three arguments are escaped together in the same order that Exucecute takes
                // them.
                return $"EditingSymbolCopy({CommandAnalyzer.Escape(gateIndex, symbolIndex, isCut)})";
            }
        }
        /// <summary>
        /// CrossProbeを表すクラスです
        /// </summary>
        public class CrossProbeCommand : Renrano.Interface.Command.ISchematicCrossProbeCommand
        {
            /// <summary>
            /// 親のコマンド管理クラスを表します
            /// </summary>
            SchematicCommandManager commandManager;

            /// <summary>
            /// このコマンドが実行可能な状態を記録するためのリストです
            /// </summary>
            private List<int> limitLevels;

            /// <summary>
            /// CrossProbeを初期化します
            /// </summary>
            /// <param name="parent">親のコマンド管理クラスを入力してください</param>
            public CrossProbeCommand(SchematicCommandManager parent)
            {
                commandManager = parent;
                // The list holds CommunityLimit.
                limitLevels = new List<int>
                {
                    (int)LimitStateType.CommunityLimit,
                };
            }
            /// <summary>
            /// CrossProbeを実行します
            /// </summary>
            public CommandResponse Exucecute()
            {
                // With no switch on ApplicationRole.LimitState, this command runs in every limit
                // state, including those that make other commands return UnOperated.
                var cm = AbstractDetailCommandMode.GetCommandSets()[commandManager.EditType].GetDetailMode("CrP") as global::CrossProbeCommand;
                cm.ExecuteCrossProbe(commandManager.Library, commandManager.CurrentMode);

                // Operated is returned unconditionally once ExecuteCrossProbe returns.
                return CommandResponse.Operated;
            }

            /// <summary>
            /// 操作を文字列で取得します
            /// </summary>
            public string GetCommandString()
            {
                // The fixed text CrossProbe() is returned.
                return $"CrossProbe()";
            }
        }
        /// <summary>
        /// 回路CSiBomを表すクラスです
        /// </summary>
        public class CSiBomCommand : Renrano.Interface.Command.ISchematicCSiBomCommand
        {
            /// <summary>
            /// 親のコマンド管理クラスを表します
            /// </summary>
            SchematicCommandManager commandManager;

            /// <summary>
            /// このコマンドが実行可能な状態を記録するためのリストです
            /// </summary>
            private List<int> limitLevels;

            /// <summary>
            /// 回路CSiBomを初期化します
            /// </summary>
            /// <param name="parent">親のコマンド管理クラスを入力してください</param>
            public CSiBomCommand(SchematicCommandManager parent)
            {
                commandManager = parent;
                // The list holds CommunityLimit.
                limitLevels = new List<int>
                {
                    (int)LimitStateType.CommunityLimit,
                };
            }
            /// <summary>
            /// 回路にCSiBomを実行します
            /// </summary>
            public CommandResponse Exucecute()
            {
                // Only CommunityLimit and None are listed here, so CannotSaveLimitUnderReview
                // falls to default and returns UnOperated, unlike most commands in this class.
                switch (ApplicationRole.LimitState)
                {
                    case LimitStateType.CommunityLimit:
                    case LimitStateType.None:
                        // The cast type CsiBomCommand differs from the nested CSiBomCommand in
                        // letter case, and C# names are case-sensitive, so no global::
                        // disambiguation is needed to avoid the clash.
                        var cm = AbstractDetailCommandMode.GetCommandSets()[commandManager.EditType].GetDetailMode("CB") as global::CsiBomCommand;
                        // ExecuteCsiBom receives the current Library and CurrentMode.
                        cm.ExecuteCsiBom(commandManager.Library, commandManager.CurrentMode);

                        break;

                    default:
                        return CommandResponse.UnOperated;
                }

                return CommandResponse.Operated;
            }

            /// <summary>
            /// 操作を文字列で取得します
            /// </summary>
            public string GetCommandString()
            {
                // The fixed text CSiBom() is returned.
                return $"CSiBom()";
            }
        }
        /// <summary>
        /// 回路図Cutを表すクラスです
        /// </summary>
        public class CutCommand : Renrano.Interface.Command.ISchematicCutCommand
        {
            /// <summary>
            /// 親のコマンド管理クラスを表します
            /// </summary>
            SchematicCommandManager commandManager;

            /// <summary>
            /// このコマンドが実行可能な状態を記録するためのリストです
            /// </summary>
            private List<int> limitLevels;

            /// <summary>
            /// 回路図Cutを初期化します
            /// </summary>
            /// <param name="parent">親のコマンド管理クラスを入力してください</param>
            public CutCommand(SchematicCommandManager parent)
            {
                commandManager = parent;
                // The list holds CommunityLimit.
                limitLevels = new List<int>
                {
                    (int)LimitStateType.CommunityLimit,
                };
            }
            /// <summary>
            /// 回路図にCutを実行します
            /// </summary>
            public CommandResponse Exucecute()
            {
                switch (ApplicationRole.LimitState)
                {
                    case LimitStateType.CommunityLimit:
                    case LimitStateType.None:
                    case LimitStateType.CannotSaveLimitUnderReview:

                        // "Cx" is the entry text and the mode key alike.
                        string c = "Cx";
                        // The Complete entry precedes the lookup, so it exists even when Cut below
                        // throws.
                        commandManager.Library.Catetaker.EntryCommand(c, CommandEntryType.Complete);

                        // global:: is needed because CutCommand would otherwise mean this nested
                        // class.
                        var cm = AbstractDetailCommandMode.GetCommandSets()[commandManager.EditType].GetDetailMode("Cx") as global::CutCommand;
                        // The removal is done by the mode's Cut with the current Library and
                        // CurrentMode.
                        cm.Cut(commandManager.Library, commandManager.CurrentMode);

                        break;

                    default:
                        return CommandResponse.UnOperated;
                }

                return CommandResponse.Operated;
            }

            /// <summary>
            /// 操作を文字列で取得します
            /// </summary>
            public string GetCommandString()
            {
                // The fixed text Cut() is returned.
                return $"Cut()";
            }
        }
        /// <summary>
        /// 回路図エディット回路ゲートカットを表すクラスです
        /// </summary>
        public class CutEditingGateCommand : Renrano.Interface.Command.ISchematicCutEditingGateCommand
        {
            /// <summary>
            /// 親のコマンド管理クラスを表します
            /// </summary>
            SchematicCommandManager commandManager;

            /// <summary>
            /// このコマンドが実行可能な状態を記録するためのリストです
            /// </summary>
            private List<int> limitLevels;

            /// <summary>
            /// 回路図エディット回路ゲートカットを初期化します
            /// </summary>
            /// <param name="parent">親のコマンド管理クラスを入力してください</param>
            public CutEditingGateCommand(SchematicCommandManager parent)
            {
                commandManager = parent;
                // The list holds only None.
                limitLevels = new List<int>
                {
                    (int)LimitStateType.None,
                };
            }
            /// <summary>
            /// 回路図にエディット回路ゲートカットを実行します
            /// </summary>
            public CommandResponse Exucecute(int gateIndex)
            {
                // All three listed states run the mode.
                switch (ApplicationRole.LimitState)
                {
                    case LimitStateType.CommunityLimit:
                    case LimitStateType.None:
                    case LimitStateType.CannotSaveLimitUnderReview:

                        // This command looks up "ECGx" and casts to CopyEditingGateCommand2. A
                        // mismatch between what is registered under that key and this type gives a
                        // null cm.
                        var cm = AbstractDetailCommandMode.GetCommandSets()[commandManager.EditType].GetDetailMode("ECGx") as global::CopyEditingGateCommand2;
                        // Only gateIndex is passed to CopyGate; there is no cut flag in this call.
                        cm.CopyGate(commandManager.Library, gateIndex, commandManager.CurrentMode);

                        break;

                    default:
                        return CommandResponse.UnOperated;
                }

                return CommandResponse.Operated;
            }

            /// <summary>
            /// 操作を文字列で取得します
            /// </summary>
            public string GetCommandString(int gateIndex)
            {
                // One escaped argument, the gate index, goes into the EditingGateCut( text.
                return $"EditingGateCut({CommandAnalyzer.Escape(gateIndex)})";
            }
        }
        /// <summary>
        /// 回路図エディット回路シンボルカットを表すクラスです
        /// </summary>
        public class CutEditingSymbolCommand : Renrano.Interface.Command.ISchematicCutEditingSymbolCommand
        {
            /// <summary>
            /// 親のコマンド管理クラスを表します
            /// </summary>
            SchematicCommandManager commandManager;

            /// <summary>
            /// このコマンドが実行可能な状態を記録するためのリストです
            /// </summary>
            private List<int> limitLevels;

            /// <summary>
            /// 回路図エディット回路シンボルカットを初期化します
            /// </summary>
            /// <param name="parent">親のコマンド管理クラスを入力してください</param>
            public CutEditingSymbolCommand(SchematicCommandManager parent)
            {
                commandManager = parent;
                // The list holds CannotSaveLimitUnderReview.
                limitLevels = new List<int>
                {
                    (int)LimitStateType.CannotSaveLimitUnderReview,
                };
            }
            /// <summary>
            /// 回路図にエディット回路シンボルカットを実行します
            /// </summary>
            public CommandResponse Exucecute(int gateIndex, int symbolIndex)
            {
                switch (ApplicationRole.LimitState)
                {
                    case LimitStateType.CommunityLimit:
                    case LimitStateType.None:
                    case LimitStateType.CannotSaveLimitUnderReview:

                        // The type is fully qualified through Renrano.Command.Schematic.Operation,
                        // which places it apart from the nested classes of this file.
                        var cm = AbstractDetailCommandMode.GetCommandSets()[commandManager.EditType].GetDetailMode("ECSx") as global::Renrano.Command.Schematic.Operation.CopyEditingSymbolCommand2;
                        // gateIndex and symbolIndex are forwarded unchecked to CopyEditingSymbol.
                        cm.CopyEditingSymbol(commandManager.Library, gateIndex, symbolIndex, commandManager.CurrentMode);

                        break;

                    default:
                        return CommandResponse.UnOperated;
                }

                return CommandResponse.Operated;
            }

            /// <summary>
            /// 操作を文字列で取得します
            /// </summary>
            public string GetCommandString(int gateIndex, int symbolIndex)
            {
                // The two indices are escaped together, in the same order as Exucecute's
                // parameters.
                return $"EditingSymbolCut({CommandAnalyzer.Escape(gateIndex, symbolIndex)})";
            }
        }
        /// <summary>
        /// 回路図エディット回路代替削除を表すクラスです
        /// </summary>
        public class DeleteAlternateFromEditingLibraryCommand : Renrano.Interface.Command.ISchematicDeleteAlternateFromEditingLibraryCommand
        {
            /// <summary>
            /// 親のコマンド管理クラスを表します
            /// </summary>
            SchematicCommandManager commandManager;

            /// <summary>
            /// このコマンドが実行可能な状態を記録するためのリストです
            /// </summary>
            private List<int> limitLevels;

            /// <summary>
            /// 回路図エディット回路代替削除を初期化します
            /// </summary>
            /// <param name="parent">親のコマンド管理クラスを入力してください</param>
            public DeleteAlternateFromEditingLibraryCommand(SchematicCommandManager parent)
            {
                commandManager = parent;
                // The list holds CannotSaveLimitUnderReview.
                limitLevels = new List<int>
                {
                    (int)LimitStateType.CannotSaveLimitUnderReview,
                };
            }
            /// <summary>
            /// 回路図にエディット回路代替削除を実行します
            /// </summary>
            public CommandResponse Exucecute(int gateIndex, int index)
            {
                switch (ApplicationRole.LimitState)
                {
                    case LimitStateType.CommunityLimit:
                    case LimitStateType.None:
                    case LimitStateType.CannotSaveLimitUnderReview:

                        // The entry text is built with labelled fields. For gateIndex 3 and index
                        // 1 it reads EditingAlternateDelete(GateIndex:3,Index:1).
                        string c = "EditingAlternateDelete(GateIndex:" + gateIndex.ToString() + ",Index:" + index.ToString() + ")";
                        // This entry uses Start rather than Complete, and it is matched by the
                        // After() call made once the deletion returns.
                        commandManager.Library.Catetaker.EntryCommand(c, CommandEntryType.Start);

                        // The key "ECAD" is cast to the Operation namespace's
                        // DeleteAlternateFromLibraryCommand.
                        var cm = AbstractDetailCommandMode.GetCommandSets()[commandManager.EditType].GetDetailMode("ECAD") as global::Renrano.Command.Schematic.Operation.DeleteAlternateFromLibraryCommand;
                        // gateIndex and index are forwarded unchecked.
                        cm.DeleteAlternateFromLibrary(commandManager.Library, gateIndex, index, commandManager.CurrentMode);

                        // After() runs on the manager's CurrentMode.CurrentMode only once
                        // DeleteAlternateFromLibrary has returned. If the deletion throws, this
                        // call is skipped while the Start entry remains.
                        commandManager.CurrentMode.CurrentMode.After();

                        break;

                    default:
                        return CommandResponse.UnOperated;
                }

                return CommandResponse.Operated;
            }

            /// <summary>
            /// 操作を文字列で取得します
            /// </summary>
            public string GetCommandString(int gateIndex, int index)
            {
                // This text form goes through CommandAnalyzer.Escape, while the Catetaker entry
                // above is built by hand with GateIndex: and Index: labels, so the two strings
                // need not match.
                return $"EditingAlternateDelete({CommandAnalyzer.Escape(gateIndex,index)})";
            }
        }
        /// <summary>
        /// 回路図エディット回路ゲート削除を表すクラスです
        /// </summary>
        public class DeleteGateFromEditingLibraryCommand : Renrano.Interface.Command.ISchematicDeleteGateFromEditingLibraryCommand
        {
            /// <summary>
            /// 親のコマンド管理クラスを表します
            /// </summary>
            SchematicCommandManager commandManager;

            /// <summary>
            /// このコマンドが実行可能な状態を記録するためのリストです
            /// </summary>
            private List<int> limitLevels;

            /// <summary>
            /// 回路図エディット回路ゲート削除を初期化します
            /// </summary>
            /// <param name="parent">親のコマンド管理クラスを入力してください</param>
            public DeleteGateFromEditingLibraryCommand(SchematicCommandManager parent)
            {
                commandManager = parent;
                // The list holds None.
                limitLevels = new List<int>
                {
                    (int)LimitStateType.None,
                };
            }
            /// <summary>
            /// 回路図にエディット回路ゲート削除を実行します
            /// </summary>
            public CommandResponse Exucecute(int gateIndex)
            {
                switch (ApplicationRole.LimitState)
                {
                    case LimitStateType.CommunityLimit:
                    case LimitStateType.None:
                    case LimitStateType.CannotSaveLimitUnderReview:

                        // "ECGD" is resolved to the Operation namespace's
                        // DeleteGateFromLibraryCommand.
                        var cm = AbstractDetailCommandMode.GetCommandSets()[commandManager.EditType].GetDetailMode("ECGD") as global::Renrano.Command.Schematic.Operation.DeleteGateFromLibraryCommand;
                        // No Catetaker entry is made, so unlike the alternate delete, this gate
                        // delete records nothing before running.
                        cm.DeleteGateFromLibrary(commandManager.Library, gateIndex, commandManager.CurrentMode);

                        break;

                    default:
                        return CommandResponse.UnOperated;
                }

                return CommandResponse.Operated;
            }

            /// <summary>
            /// 操作を文字列で取得します
            /// </summary>
            public string GetCommandString(int gateIndex)
            {
                // The gate index is escaped into EditingGateDelete(...).
                return $"EditingGateDelete({CommandAnalyzer.Escape(gateIndex)})";
            }
        }
        /// <summary>
        /// 回路図オブジェクト削除を表すクラスです
        /// </summary>
        public class DeleteObjectCommand : Renrano.Interface.Command.ISchematicDeleteObjectCommand
        {
            /// <summary>
            /// 親のコマンド管理クラスを表します
            /// </summary>
            SchematicCommandManager commandManager;

            /// <summary>
            /// このコマンドが実行可能な状態を記録するためのリストです
            /// </summary>
            private List<int> limitLevels;

            /// <summary>
            /// 回路図オブジェクト削除を初期化します
            /// </summary>
            /// <param name="parent">親のコマンド管理クラスを入力してください</param>
            public DeleteObjectCommand(SchematicCommandManager parent)
            {
                commandManager = parent;
                // The list holds two values, None then CommunityLimit.
                limitLevels = new List<int>
                {
                    (int)LimitStateType.None,
                    (int)LimitStateType.CommunityLimit,
                };
            }
            /// <summary>
            /// 回路図にオブジェクト削除を実行します
            /// </summary>
            public CommandResponse Exucecute(int id)
            {
                // This one-argument overload records no Catetaker entry and calls no After(), in
                // contrast to the three-argument overload below.
                switch (ApplicationRole.LimitState)
                {
                    case LimitStateType.CommunityLimit:
                    case LimitStateType.None:
                    case LimitStateType.CannotSaveLimitUnderReview:

                        // global:: keeps DeleteObjectCommand from binding to this nested class;
                        // both overloads share the "OD" mode.
                        var cm = AbstractDetailCommandMode.GetCommandSets()[commandManager.EditType].GetDetailMode("OD") as global::DeleteObjectCommand;
                        // id is passed through unchecked.
                        cm.DeleteObject(commandManager.Library, id, commandManager.CurrentMode);

                        break;

                    default:
                        return CommandResponse.UnOperated;
                }

                return CommandResponse.Operated;
            }

            /// <summary>
            /// 操作を文字列で取得します
            /// </summary>
            public string GetCommandString(int id)
            {
                // The id is escaped into ObjectDelete(...), the same prefix the three-argument
                // overload uses.
                return $"ObjectDelete({CommandAnalyzer.Escape(id)})";
            }

            /// <summary>
            /// 回路図にオブジェクト削除を実行します
            /// </summary>
            public CommandResponse Exucecute(int id, bool doDeleteAfterInterpolationNets, bool doDeleteAfterInterpolationJunction)
            {
                // The same three states are accepted as in the one-argument overload.
                switch (ApplicationRole.LimitState)
                {
                    case LimitStateType.CommunityLimit:
                    case LimitStateType.None:
                    case LimitStateType.CannotSaveLimitUnderReview:
                        // bool.ToString gives True or False, so id 12 with true and false yields
                        // ObjectDelete(InterpolationNets:12,True,False).
                        string c = "ObjectDelete(InterpolationNets:" + id.ToString()
                            + "," + doDeleteAfterInterpolationNets.ToString()
                            + "," + doDeleteAfterInterpolationJunction.ToString()
                            + ")";

                        // A Start entry is recorded before the mode runs and is matched by the
                        // After() call below.
                        commandManager.Library.Catetaker.EntryCommand(c, CommandEntryType.Start);

                        // The same "OD" lookup as the other overload, followed by the call to the
                        // five-argument DeleteObject.
                        var cm = AbstractDetailCommandMode.GetCommandSets()[commandManager.EditType].GetDetailMode("OD") as global::DeleteObjectCommand;
                        // Both interpolation flags go to the mode in the order they were received,
                        // ahead of CurrentMode.
                        cm.DeleteObject(commandManager.Library, id, doDeleteAfterInterpolationNets, doDeleteAfterInterpolationJunction, commandManager.CurrentMode);

                        // After() is reached only if DeleteObject returns normally.
                        commandManager.CurrentMode.CurrentMode.After();

                        break;

                    default:
                        return CommandResponse.UnOperated;
                }

                return CommandResponse.Operated;
            }

            /// <summary>
            /// 操作を文字列で取得します
            /// </summary>
            public string GetCommandString(int id, bool doDeleteAfterInterpolationNets, bool doDeleteAfterInterpolationJunction)
            {
                // The three arguments are escaped together, and the string shares the
                // ObjectDelete( prefix with the one-argument form, so the two are told apart by
                // how many arguments are escaped.
                return $"ObjectDelete({CommandAnalyzer.Escape(id, doDeleteAfterInterpolationNets, doDeleteAfterInterpolationJunction)})";
            }
        }
        /// <summary>
        /// 回路図オブジェクト選択削除を表すクラスです
        /// </summary>
        public class DeleteSelectedObjectsCommand : Renrano.Interface.Command.ISchematicDeleteSelectedObjectsCommand
        {
            /// <summary>
            /// 親のコマンド管理クラスを表します
            /// </summary>
            SchematicCommandManager commandManager;

            /// <summary>
            /// このコマンドが実行可能な状態を記録するためのリストです
            /// </summary>
            private List<int> limitLevels;

            /// <summary>
            /// 回路図オブジェクト選択削除を初期化します
            /// </summary>
            /// <param name="parent">親のコマンド管理クラスを入力してください</param>
            public DeleteSelectedObjectsCommand(SchematicCommandManager parent)
            {
                commandManager = parent;
                // The list holds CommunityLimit.
                limitLevels = new List<int>
                {
                    (int)LimitStateType.CommunityLimit,
                };
            }
            /// <summary>
            /// 回路図にオブジェクト選択削除を実行します
            /// </summary>
            public CommandResponse Exucecute()
            {
                switch (ApplicationRole.LimitState)
                {
                    case LimitStateType.CommunityLimit:
                    case LimitStateType.None:
                    case LimitStateType.CannotSaveLimitUnderReview:

                        // "OSD" is the entry text and also the mode key.
                        string c = "OSD";
                        // The Complete entry is made before DeleteSelected runs.
                        commandManager.Library.Catetaker.EntryCommand(c, CommandEntryType.Complete);

                        // global:: avoids the nested DeleteSelectedObjectsCommand binding.
                        var cm = AbstractDetailCommandMode.GetCommandSets()[commandManager.EditType].GetDetailMode("OSD") as global::DeleteSelectedObjectsCommand;
                        // DeleteSelected takes no selection argument, so the mode works from the
                        // state it reaches through Library and CurrentMode.
                        cm.DeleteSelected(commandManager.Library, commandManager.CurrentMode);

                        break;

                    default:
                        return CommandResponse.UnOperated;
                }

                return CommandResponse.Operated;
            }

            /// <summary>
            /// 操作を文字列で取得します
            /// </summary>
            public string GetCommandString()
            {
                return $"DeleteSelectedObjects()";
            }
        }
        /// <summary>
        /// 回路図デバイスブロックを表すクラスです
        /// </summary>
        public class DeviceBlockCommand : Renrano.Interface.Command.ISchematicDeviceBlockCommand
        {
            /// <summary>
            /// 親のコマンド管理クラスを表します
            /// </summary>
            SchematicCommandManager commandManager;

            /// <summary>
            /// このコマンドが実行可能な状態を記録するためのリストです
            /// </summary>
            private List<int> limitLevels;

            /// <summary>
            /// 回路図デバイスブロックを初期化します
            /// </summary>
            /// <param name="parent">親のコマンド管理クラスを入力してください</param>
            public DeviceBlockCommand(SchematicCommandManager parent)
            {
                commandManager = parent;
                // The list holds CommunityLimit and CannotSaveLimitUnderReview.
                limitLevels = new List<int>
                {
                    (int)LimitStateType.CommunityLimit,
                    (int)LimitStateType.CannotSaveLimitUnderReview,
                };
            }
            /// <summary>
            /// 回路図にデバイスブロックを実行します
            /// </summary>
            public CommandResponse Exucecute()
            {
                // Only CommunityLimit and None reach the mode, so CannotSaveLimitUnderReview
                // returns UnOperated here.
                switch (ApplicationRole.LimitState)
                {
                    case LimitStateType.CommunityLimit:
                    case LimitStateType.None:

                        // Both overloads resolve "DvB" to PlaceDeviceBlockCommand.
                        var cm = AbstractDetailCommandMode.GetCommandSets()[commandManager.EditType].GetDetailMode("DvB") as global::PlaceDeviceBlockCommand;
                        // This overload calls the two-argument PlaceDeviceBlock with no path or
                        // object name.
                        cm.PlaceDeviceBlock(commandManager.Library, commandManager.CurrentMode);
            
                        break;

                    default:
                        return CommandResponse.UnOperated;
                }

                return CommandResponse.Operated;
            }

            /// <summary>
            /// 操作を文字列で取得します
            /// </summary>
            public string GetCommandString()
            {
                // The fixed text DeviceBlock() is returned.
                return $"DeviceBlock()";
            }

            /// <summary>
            /// 回路図デバイスブロックを実行します
            /// </summary>
            public CommandResponse Exucecute(string path, string objectName)
            {
                // The same two states as the parameterless overload are accepted.
                switch (ApplicationRole.LimitState)
                {
                    case LimitStateType.CommunityLimit:
                    case LimitStateType.None:
            
                        // path and objectName are passed on unchecked, so null or empty values
                        // reach the mode as they are.
                        var cm = AbstractDetailCommandMode.GetCommandSets()[commandManager.EditType].GetDetailMode("DvB") as global::PlaceDeviceBlockCommand;
                        // path and objectName are passed in that order, ahead of CurrentMode.
                        cm.PlaceDeviceBlock(commandManager.Library, path, objectName, commandManager.CurrentMode);

                        break;

                    default:
                        return CommandResponse.UnOperated;
                }

                return CommandResponse.Operated;
            }

            /// <summary>
            /// 操作を文字列で取得します
            /// </summary>
            public string GetCommandString(string path, string objectName)
            {
                // Both strings are escaped together. EditDeviceBlockCommand's text form also
                // starts with DeviceBlock(, but it escapes one argument rather than two.
                return $"DeviceBlock({CommandAnalyzer.Escape(path, objectName)})";
            }
        }
        /// <summary>
        /// 回路図表示色設定を表すクラスです
        /// </summary>
        public class DisplayColorSettingCommand : Renrano.Interface.Command.ISchematicDisplayColorSettingCommand
        {
            /// <summary>
            /// 親のコマンド管理クラスを表します
            /// </summary>
            SchematicCommandManager commandManager;

            /// <summary>
            /// このコマンドが実行可能な状態を記録するためのリストです
            /// </summary>
            private List<int> limitLevels;

            /// <summary>
            /// 回路図表示色設定を初期化します
            /// </summary>
            /// <param name="parent">親のコマンド管理クラスを入力してください</param>
            public DisplayColorSettingCommand(SchematicCommandManager parent)
            {
                commandManager = parent;
                // The list holds CommunityLimit.
                limitLevels = new List<int>
                {
                    (int)LimitStateType.CommunityLimit,
                };
            }
            /// <summary>
            /// 回路図に表示色設定を実行します
            /// </summary>
            public CommandResponse Exucecute()
            {
                // All three listed states are accepted.
                switch (ApplicationRole.LimitState)
                {
                    case LimitStateType.CommunityLimit:
                    case LimitStateType.None:
                    case LimitStateType.CannotSaveLimitUnderReview:

                        // The Operation namespace qualification is needed because
                        // DisplayColorSettingCommand alone would mean this nested class.
                        var cm = AbstractDetailCommandMode.GetCommandSets()[commandManager.EditType].GetDetailMode("DCS") as global::Renrano.Command.Schematic.Operation.DisplayColorSettingCommand;
                        // OpenDisplayColorSetting receives the current Library and CurrentMode.
                        cm.OpenDisplayColorSetting(commandManager.Library, commandManager.CurrentMode);

                        break;

                    default:
                        return CommandResponse.UnOperated;
                }

                return CommandResponse.Operated;
            }

            /// <summary>
            /// 操作を文字列で取得します
            /// </summary>
            public string GetCommandString()
            {
                // The fixed text DisplayColorSetting() is returned.
                return $"DisplayColorSetting()";
            }
        }
        /// <summary>
        /// 回路図ダブルクリックを表すクラスです
        /// </summary>
        public class DoubleClickCommand : Renrano.Interface.Command.ISchematicDoubleClickCommand
        {
            /// <summary>
            /// 親のコマンド管理クラスを表します
            /// </summary>
            SchematicCommandManager commandManager;

            /// <summary>
            /// このコマンドが実行可能な状態を記録するためのリストです
            /// </summary>
            private List<int> limitLevels;

            /// <summary>
            /// 回路図ダブルクリックを初期化します
            /// </summary>
            /// <param name="parent">親のコマンド管理クラスを入力してください</param>
            public DoubleClickCommand(SchematicCommandManager parent)
            {
                commandManager = parent;
                // The list holds CommunityLimit.
                limitLevels = new List<int>
                {
                    (int)LimitStateType.CommunityLimit,
                };
            }
            /// <summary>
            /// 回路図にダブルクリックを実行します
            /// </summary>
            public CommandResponse Exucecute()
            {
                switch (ApplicationRole.LimitState)
                {
                    case LimitStateType.CommunityLimit:
                    case LimitStateType.None:
                    case LimitStateType.CannotSaveLimitUnderReview:

                        // "DC" is the entry text and the mode key.
                        string c = "DC";
                        // The Complete entry is made first, so it is recorded even if the lookup
                        // or DispatchDetail fails.
                        commandManager.Library.Catetaker.EntryCommand(c, CommandEntryType.Complete);

                        // The mode under "DC" is cast to DetailDispatchCommand, a name that does
                        // not clash with DoubleClickCommand.
                        var cm = AbstractDetailCommandMode.GetCommandSets()[commandManager.EditType].GetDetailMode("DC") as global::DetailDispatchCommand;
                        // Handling is passed to DispatchDetail with the current Library and
                        // CurrentMode.
                        cm.DispatchDetail(commandManager.Library, commandManager.CurrentMode);

                        break;

                    default:
                        return CommandResponse.UnOperated;
                }

                return CommandResponse.Operated;
            }

            /// <summary>
            /// 操作を文字列で取得します
            /// </summary>
            public string GetCommandString()
            {
                // The fixed text DoubleClick() is returned.
                return $"DoubleClick()";
            }
        }
        /// <summary>
        /// 回路図DRCを表すクラスです
        /// </summary>
        public class DRCCommand : Renrano.Interface.Command.ISchematicDRCCommand
        {
            /// <summary>
            /// 親のコマンド管理クラスを表します
            /// </summary>
            SchematicCommandManager commandManager;

            /// <summary>
            /// このコマンドが実行可能な状態を記録するためのリストです
            /// </summary>
            private List<int> limitLevels;

            /// <summary>
            /// 回路図DRCを初期化します
            /// </summary>
            /// <param name="parent">親のコマンド管理クラスを入力してください</param>
            public DRCCommand(SchematicCommandManager parent)
            {
                commandManager = parent;
                // The list holds CommunityLimit.
                limitLevels = new List<int>
                {
                    (int)LimitStateType.CommunityLimit,
                };
            }
            /// <summary>
            /// 回路にDRCを実行します
            /// </summary>
            public CommandResponse Exucecute()
            {
                // Only CommunityLimit and None run DRC; CannotSaveLimitUnderReview returns
                // UnOperated.
                switch (ApplicationRole.LimitState)
                {
                    case LimitStateType.CommunityLimit:
                    case LimitStateType.None:

                        // The cast type DrcCommand differs in case from the nested DRCCommand, so
                        // no global:: disambiguation is needed.
                        var cm = AbstractDetailCommandMode.GetCommandSets()[commandManager.EditType].GetDetailMode("DRC") as global::DrcCommand;
                        // RunDrc takes the current Library and CurrentMode.
                        cm.RunDrc(commandManager.Library, commandManager.CurrentMode);

                        break;

                    default:
                        return CommandResponse.UnOperated;
                }

                return CommandResponse.Operated;
            }

            /// <summary>
            /// 操作を文字列で取得します
            /// </summary>
            public string GetCommandString()
            {
                // The fixed text DRC() is returned.
                return $"DRC()";
            }
        }
        /// <summary>
        /// 回路編集可能BOMを表すクラスです
        /// </summary>
        public class EditableBomCommand : Renrano.Interface.Command.ISchematicEditableBomCommand
        {
            /// <summary>
            /// 親のコマンド管理クラスを表します
            /// </summary>
            SchematicCommandManager commandManager;

            /// <summary>
            /// このコマンドが実行可能な状態を記録するためのリストです
            /// </summary>
            private List<int> limitLevels;

            /// <summary>
            /// 回路編集可能BOMを初期化します
            /// </summary>
            /// <param name="parent">親のコマンド管理クラスを入力してください</param>
            public EditableBomCommand(SchematicCommandManager parent)
            {
                commandManager = parent;
                // The list holds CommunityLimit.
                limitLevels = new List<int>
                {
                    (int)LimitStateType.CommunityLimit,
                };
            }
            /// <summary>
            /// 回路にEditableBOMを実行します
            /// </summary>
            public CommandResponse Exucecute()
            {
                // Unlike CSiBomCommand, this command also runs under CannotSaveLimitUnderReview.
                switch (ApplicationRole.LimitState)
                {
                    case LimitStateType.CommunityLimit:
                    case LimitStateType.None:
                    case LimitStateType.CannotSaveLimitUnderReview:
                        // global:: keeps EditableBomCommand from meaning this nested class.
                        var cm = AbstractDetailCommandMode.GetCommandSets()[commandManager.EditType].GetDetailMode("EB") as global::EditableBomCommand;
                        // ExecuteEditableBom receives the current Library and CurrentMode.
                        cm.ExecuteEditableBom(commandManager.Library, commandManager.CurrentMode);

                        break;

                    default:
                        return CommandResponse.UnOperated;
                }

                return CommandResponse.Operated;
            }

            /// <summary>
            /// 操作を文字列で取得します
            /// </summary>
            public string GetCommandString()
            {
                // The fixed text EditableBOM() is returned.
                return $"EditableBOM()";
            }
        }
        /// <summary>
        /// 回路図デバイスブロック編集を表すクラスです
        /// </summary>
        public class EditDeviceBlockCommand : Renrano.Interface.Command.ISchematicEditDeviceBlockCommand
        {
            /// <summary>
            /// 親のコマンド管理クラスを表します
            /// </summary>
            SchematicCommandManager commandManager;

            /// <summary>
            /// このコマンドが実行可能な状態を記録するためのリストです
            /// </summary>
            private List<int> limitLevels;

            /// <summary>
            /// 回路図デバイスブロック編集を初期化します
            /// </summary>
            /// <param name="parent">親のコマンド管理クラスを入力してください</param>
            public EditDeviceBlockCommand(SchematicCommandManager parent)
            {
                commandManager = parent;
                // The list holds None.
                limitLevels = new List<int>
                {
                    (int)LimitStateType.None,
                };
            }
            /// <summary>
            /// 回路図にデバイスブロック編集を実行します
            /// </summary>
            public CommandResponse Exucecute(string deviceId)
            {
                // There is no limit-state switch, so opening a block runs in every state and
                // always returns Operated.
                var cm = AbstractDetailCommandMode.GetCommandSets()[commandManager.EditType].GetDetailMode("DvBl") as global::EditDeviceBlockCommand;
                // deviceId is forwarded unchecked to OpenDeviceBlock.
                cm.OpenDeviceBlock(commandManager.Library, deviceId, commandManager.CurrentMode);

                return CommandResponse.Operated;
            }

            /// <summary>
            /// 操作を文字列で取得します
            /// </summary>
            public string GetCommandString(string deviceId)
            {
                // The device id is escaped as the single argument of the DeviceBlock( text.
                return $"DeviceBlock({CommandAnalyzer.Escape(deviceId)})";
            }
        }
        /// <summary>
        /// 回路図イメージSNAPPCBを表すクラスです
        /// </summary>
        public partial class EditPcbImageSnapPcbCommand : Renrano.Interface.Command.ISchematicEditPcbImageSnapPcbCommand
        {
            /// <summary>
            /// 親のコマンド管理クラスを表します
            /// </summary>
            SchematicCommandManager commandManager;

            /// <summary>
            /// このコマンドが実行可能な状態を記録するためのリストです
            /// </summary>
            private List<int> limitLevels;

            /// <summary>
            /// 回路図イメージSNAPPCBを初期化します
            /// </summary>
            /// <param name="parent">親のコマンド管理クラスを入力してください</param>
            public EditPcbImageSnapPcbCommand(SchematicCommandManager parent)
            {
                // The parent is stored for this command's use; a null value is not checked here.
                commandManager = parent;
                // The list holds CommunityLimit.
                limitLevels = new List<int>
                {
                    (int)LimitStateType.CommunityLimit,
                };
            }
        }
    }
}
