/*
 * Turns calls that set one property of the schematic's objects being created into work for the
 * detail edit mode. Each nested command class stores the SchematicCommandManager it is given. Its
 * Exucecute methods first check ApplicationRole.LimitState. Most of them then write a history
 * entry through Library.Catetaker. Each one looks up the edit-mode command set for the manager's
 * EditType, fetches the command under one resource key, casts it to the matching type and calls it
 * with Library, the value and CurrentMode. GetCommandString builds the matching command text from
 * resource strings and CommandAnalyzer.Escape.
 */
using System.Collections.Generic;
using Renrano.Command.Schematic.DetailCommandMode;
using Renrano.Data;
using Renrano.Data.Interface;
using Renrano.Data.Memento;
using Renrano.Interface.Command;
using Renrano.Type;
using Renrano.Utility;
using Renrano.Utility.Command;
using Renrano.Utility.Const;
using Renrano.Utility.Interface;
using Renrano.Utility.Type;
using SetAlignCommand2 = Renrano.Command.Schematic.Operation.SetAlignCommand2;
using SetAngleCommand2 = Renrano.Command.Schematic.Operation.SetAngleCommand2;

namespace Renrano.Command.Schematic
{
    public partial class SchematicCommands :ISchematicCommands, ISchematicCommandsExpansion
    {
        /// <summary>
                /// 作成中オブジェクトの配置を設定する命令
                /// </summary>
                public partial class SetCreatingObjectsAlignCommand : ISchematicSetCreatingObjectsAlignCommand
                {
                    /// <summary>
                    /// Two steps, in this order: log the alignment to the history, then have the
                    /// detail edit command of the current edit type apply it to the objects being
                    /// created. Library and CurrentMode come from the shared command manager.
                    /// </summary>
                    public CommandResponse Exucecute(Align align)
                    {
                        // Every Exucecute in these commands runs only while
                        // ApplicationRole.LimitState is below LimitStateType.ViewerLimit. At ViewerLimit or
                        // above nothing is logged or applied, and UnOperated is returned, so
                        // callers must check the result rather than assume the setting took
                        // effect.
                        if (ApplicationRole.LimitState < ApplicationRole.LimitStateType.ViewerLimit)
                        {
                            //履歴に保存するコマンドを生成し、保存する
                            var commandString = Properties.Resources.クリエイティングオブジェクトズアラインヲ引数トシテコマンドヲ作成 + align + Properties.Resources.ヲ作成シマシタ;
                            // The history entry is written before the edit mode is called, so the
                            // entry is already in the history if that call throws. Concatenating
                            // the enum uses its ToString, so the text holds the member name, or
                            // the number for a value that is not a defined member.
                            commandManager.Library.Catetaker.EntryCommand(commandString, CommandEntryType.SchematicCommand);

                            //編集モードに実行要求を送る
                            var mode = DetailCommandMode.AbstractDetailCommandMode.GetCommandSets()[commandManager.EditType].GetCommand(Properties.Resources.デテールエデイトスキマチック);
                            (mode as SetAlignCommand2).ApplyAlignToObjects(commandManager.Library, align, commandManager.CurrentMode);
                            // Before this return, the command for commandManager.EditType was
                            // taken from AbstractDetailCommandMode.GetCommandSets() and fetched by
                            // the detail-edit resource key. It must be a SetAlignCommand2, because
                            // the `as` cast yields null for any other type and the call then
                            // throws a NullReferenceException.
                            return CommandResponse.Operated;
                        }

                        return CommandResponse.UnOperated;
                    }

                    public string GetCommandString(Align align)
                    {
                        // Text form of an align command: the align prefix resource, the value
                        // escaped by CommandAnalyzer.Escape, then Ctag. The other commands in this
                        // file end with Csemicln instead.
                        return Properties.Resources.SetCreatingObjectsAlignSring + CommandAnalyzer.Escape(align) + Properties.Resources.Ctag;
                    }
                }

        /// <summary>
        /// Passes an angle for the objects being created on to SetAngleCommand2.ApplyAngleToObjects
        /// unchanged, after logging it.
        /// </summary>
        public class SetCreatingObjectsAngleCommand : ISchematicSetCreatingObjectsAngleCommand
        {
            /// <summary>
            /// Set only by the constructor. It supplies Library for the history and the apply call,
            /// EditType to choose the command set, and CurrentMode for the edit mode.
            /// </summary>
            private SchematicCommandManager commandManager;
            private List<int> presetValues;

            public SetCreatingObjectsAngleCommand(SchematicCommandManager parent)
            {
                this.commandManager = parent;

                presetValues = new List<int>
                {
                    1
                };
            }

            /// <summary>
            /// The angle is not range-checked here, so any long value, negative ones included, is
            /// logged and forwarded as given.
            /// </summary>
            public CommandResponse Exucecute(long angle)
            {
                if (ApplicationRole.LimitState < ApplicationRole.LimitStateType.ViewerLimit)
                {
                    //履歴に保存するコマンドを生成し、保存する
                    var commandString = Properties.Resources.クリエイティングオブジェクトアングルヲ引数トシテコマンドヲ作成 + angle + Properties.Resources.ヲ作成シマシタ;
                    // The log text is a prefix resource, the angle in decimal digits, then a
                    // suffix resource. For an angle of 90 the middle part is "90".
                    commandManager.Library.Catetaker.EntryCommand(commandString, CommandEntryType.SchematicCommand);

                    //編集モードに実行要求を送る
                    var mode = DetailCommandMode.AbstractDetailCommandMode.GetCommandSets()[commandManager.EditType].GetCommand(Properties.Resources.デテールエデイトスキマチック);

                    (mode as SetAngleCommand2).ApplyAngleToObjects(commandManager.Library, angle, commandManager.CurrentMode);
                    // As in the align command, the edit-mode command fetched for this key must be
                    // a SetAngleCommand2, or the `as` cast gives null and the call throws before
                    // this return.
                    return CommandResponse.Operated;
                }

                return CommandResponse.UnOperated;
            }

            public string GetCommandString(long angle)
            {
                // For an angle of 90 this gives the angle prefix, the escaped form of 90, then the
                // Csemicln terminator.
                return Properties.Resources.SetCreatingObjectsAngleCommandString +
                    CommandAnalyzer.Escape(angle) + Properties.Resources.Csemicln;
            }
        }

        /// <summary>
        /// The bold setting goes to the global SetCreatingObjectsBoldCommand. Inside
        /// SchematicCommands the plain name would mean this nested class, so global:: is needed to
        /// reach the edit-mode type.
        /// </summary>
        public class SetCreatingObjectsBoldCommand : ISchematicSetCreatingObjectsBoldCommand
        {
            /// <summary>
            /// Shared manager from the constructor. Each Exucecute reads Library, EditType and
            /// CurrentMode from it on every call rather than caching them.
            /// </summary>
            private SchematicCommandManager commandManager;
            private List<int> presetValues;

            public SetCreatingObjectsBoldCommand(SchematicCommandManager parent)
            {
                this.commandManager = parent;

                presetValues = new List<int>
                {
                    1
                };
            }

            /// <summary>
            /// The bool is concatenated through its ToString, so the history text holds "True" or
            /// "False".
            /// </summary>
            public CommandResponse Exucecute(bool bold)
            {
                if (ApplicationRole.LimitState < ApplicationRole.LimitStateType.ViewerLimit)
                {
                    //履歴に保存するコマンドを生成し、保存する
                    var commandString = Properties.Resources.クリエイティングオブジェクトボールドヲ引数トシテコマンドヲ作成 + bold + Properties.Resources.ヲ作成シマシタ;
                    // The entry is tagged CommandEntryType.SchematicCommand, like every history
                    // entry in this file.
                    commandManager.Library.Catetaker.EntryCommand(commandString, CommandEntryType.SchematicCommand);

                    //編集モードに実行要求を送る
                    var mode = DetailCommandMode.AbstractDetailCommandMode.GetCommandSets()[commandManager.EditType].GetCommand(Properties.Resources.デテールエデイトスキマチック);
                    (mode as global::SetCreatingObjectsBoldCommand).ApplyBold(commandManager.Library, bold, commandManager.CurrentMode);
                    // Operated only reports that the flag was handed to ApplyBold. It is returned
                    // whatever ApplyBold did with the flag.
                    return CommandResponse.Operated;
                }

                return CommandResponse.UnOperated;
            }

            public string GetCommandString(bool bold)
            {
                // How the bool is written in the command text is left to CommandAnalyzer.Escape.
                // The prefix and the Csemicln terminator come from resources.
                return Properties.Resources.SetCreatingObjectsBoldCommandString +
                    CommandAnalyzer.Escape(bold) + Properties.Resources.Csemicln;
            }
        }

        /// <summary>
        /// Forwards a CircleType to the global SetCreatingObjectsCircleTypeCommand. Unlike most
        /// commands here, it writes no history entry.
        /// </summary>
        public class SetCreatingObjectsCircleTypeCommand : ISchematicSetCreatingObjectsCircleTypeCommand
        {
            private SchematicCommandManager commandManager;
            private List<int> presetValues;

            public SetCreatingObjectsCircleTypeCommand(SchematicCommandManager parent)
            {
                this.commandManager = parent;

                presetValues = new List<int>
                {
                    1
                };
            }

            /// <summary>
            /// Only the LimitState check stands before the edit mode call. Nothing is logged to
            /// Catetaker for a circle type change.
            /// </summary>
            public CommandResponse Exucecute(CircleType circleType)
            {
                if (ApplicationRole.LimitState < ApplicationRole.LimitStateType.ViewerLimit)
                {
                    //編集モードに実行要求を送る
                    var mode = DetailCommandMode.AbstractDetailCommandMode.GetCommandSets()[commandManager.EditType].GetCommand(Properties.Resources.デテールエデイトスキマチック);

                    (mode as global::SetCreatingObjectsCircleTypeCommand).ApplyCircleType(commandManager.Library, circleType, commandManager.CurrentMode);
                    // The command under the detail-edit key must be the global
                    // SetCreatingObjectsCircleTypeCommand, or the `as` cast yields null and
                    // ApplyCircleType throws.
                    return CommandResponse.Operated;
                }

                return CommandResponse.UnOperated;
            }

            public string GetCommandString(CircleType circleType)
            {
                // Enum value escaped between the circle type prefix and Csemicln.
                return Properties.Resources.SetCreatingObjectsCircleTypeCommandString +
                    CommandAnalyzer.Escape(circleType) + Properties.Resources.Csemicln;
            }
        }

        /// <summary>
        /// Two entry points. Exucecute(uint) applies a given fill color, and the parameterless
        /// Exucecute applies the default fill color. Each has its own GetCommandString.
        /// </summary>
        public class SetCreatingObjectsFilledColorCommand : ISchematicSetCreatingObjectsFilledColorCommand
        {
            private SchematicCommandManager commandManager;
            private List<int> presetValues;

            public SetCreatingObjectsFilledColorCommand(SchematicCommandManager parent)
            {
                this.commandManager = parent;

                presetValues = new List<int>
                {
                    1,
                    0
                };
            }

            /// <summary>
            /// The uint color is concatenated in decimal, not hex. For example, 255 is written as
            /// "255".
            /// </summary>
            public CommandResponse Exucecute(uint filledColor)
            {
                if (ApplicationRole.LimitState < ApplicationRole.LimitStateType.ViewerLimit)
                {
                    //履歴に保存するコマンドを生成し、保存する
                    var commandString = Properties.Resources.クリエイティングオブジェクトヘフイルドカラーヲ引数トシテコマンドヲ作成 + filledColor + Properties.Resources.ヲ作成シマシタ;
                    // Logged before ApplyFilledColor runs, using the same prefix and suffix
                    // resources pattern as the other value commands.
                    commandManager.Library.Catetaker.EntryCommand(commandString, CommandEntryType.SchematicCommand);

                    //編集モードに実行要求を送る
                    var mode = DetailCommandMode.AbstractDetailCommandMode.GetCommandSets()[commandManager.EditType].GetCommand(Properties.Resources.デテールエデイトスキマチック);
                    (mode as global::SetCreatingObjectsFilledColorCommand).ApplyFilledColor(commandManager.Library, filledColor, commandManager.CurrentMode);
                    // The fetched edit-mode command must be the global
                    // SetCreatingObjectsFilledColorCommand, or the cast gives null and the call
                    // throws.
                    return CommandResponse.Operated;
                }

                return CommandResponse.UnOperated;
            }

            public string GetCommandString(uint filledColor)
            {
                // Escaped color between prefix and Csemicln. For 255 the escaped form of 255 fills
                // the middle.
                return Properties.Resources.SetCreatingObjectsFilledColorCommandString +
                    CommandAnalyzer.Escape(filledColor) + Properties.Resources.Csemicln;
            }

            /// <summary>
            /// Logs a fixed resource text that carries no value, then calls
            /// ApplyDefaultFilledColor. Which color counts as the default is decided in the
            /// edit-mode command, not here.
            /// </summary>
            public CommandResponse Exucecute()
            {
                if (ApplicationRole.LimitState < ApplicationRole.LimitStateType.ViewerLimit)
                {
                    //履歴に保存するコマンドを生成し、保存する
                    var commandString = Properties.Resources.クリエイティングオブジェクトヘフイルドカラーコマンドヲ作成;
                    // Same history path as the value overload, but the text comes from one
                    // resource with nothing appended.
                    commandManager.Library.Catetaker.EntryCommand(commandString, CommandEntryType.SchematicCommand);

                    //編集モードに実行要求を送る
                    var mode = DetailCommandMode.AbstractDetailCommandMode.GetCommandSets()[commandManager.EditType].GetCommand(Properties.Resources.デテールエデイトスキマチック);
                    (mode as global::SetCreatingObjectsFilledColorCommand).ApplyDefaultFilledColor(commandManager.Library, commandManager.CurrentMode);
                    // Returns Operated once ApplyDefaultFilledColor has returned.
                    return CommandResponse.Operated;
                }

                return CommandResponse.UnOperated;
            }

            public string GetCommandString()
            {
                // Only the prefix, with no escaped value and no Csemicln. This matches the
                // argument-less Exucecute and differs from the uint overload's text.
                return Properties.Resources.SetCreatingObjectsFilledColorCommandString;
            }
        }

        /// <summary>
        /// Logs a FilledType and passes it to the global SetCreatingObjectsFilledTypeCommand's
        /// ApplyFilledType.
        /// </summary>
        public class SetCreatingObjectsFilledTypeCommand : ISchematicSetCreatingObjectsFilledTypeCommand
        {
            private SchematicCommandManager commandManager;
            private List<int> presetValues;

            public SetCreatingObjectsFilledTypeCommand(SchematicCommandManager parent)
            {
                this.commandManager = parent;

                presetValues = new List<int>
                {
                    1
                };
            }

            /// <summary>
            /// The enum goes into the history text by name through its ToString, and is forwarded
            /// unchanged.
            /// </summary>
            public CommandResponse Exucecute(FilledType filledType)
            {
                if (ApplicationRole.LimitState < ApplicationRole.LimitStateType.ViewerLimit)
                {
                    //履歴に保存するコマンドを生成し、保存する
                    var commandString = Properties.Resources.クリエイティングオブジェクトフイルドタイプヲ引数トシテコマンドヲ作成 + filledType + Properties.Resources.ヲ作成シマシタ;
                    // Written before the edit mode call, so the history holds the fill type even
                    // if ApplyFilledType throws.
                    commandManager.Library.Catetaker.EntryCommand(commandString, CommandEntryType.SchematicCommand);

                    //編集モードに実行要求を送る
                    var mode = DetailCommandMode.AbstractDetailCommandMode.GetCommandSets()[commandManager.EditType].GetCommand(Properties.Resources.デテールエデイトスキマチック);
                    (mode as global::SetCreatingObjectsFilledTypeCommand).ApplyFilledType(commandManager.Library, filledType, commandManager.CurrentMode);
                    // The global:: cast target must match the command registered under the
                    // detail-edit key for this EditType, or the call throws on null.
                    return CommandResponse.Operated;
                }

                return CommandResponse.UnOperated;
            }

            public string GetCommandString(FilledType filledType)
            {
                // Escaped fill type between its prefix and Csemicln.
                return Properties.Resources.SetCreatingObjectsFilledTypeCommandString +
                    CommandAnalyzer.Escape(filledType) + Properties.Resources.Csemicln;
            }
        }

        /// <summary>
        /// Logs a font name and passes it to the global SetCreatingObjectsFontCommand's ApplyFont.
        /// </summary>
        public class SetCreatingObjectsFontCommand : ISchematicSetCreatingObjectsFontCommand
        {
            private SchematicCommandManager commandManager;
            private List<int> presetValues;

            public SetCreatingObjectsFontCommand(SchematicCommandManager parent)
            {
                this.commandManager = parent;

                presetValues = new List<int>
                {
                    1
                };
            }

            /// <summary>
            /// The font name is not checked. A null name concatenates as an empty string in the log
            /// text but is still forwarded as null to ApplyFont.
            /// </summary>
            public CommandResponse Exucecute(string fontName)
            {
                if (ApplicationRole.LimitState < ApplicationRole.LimitStateType.ViewerLimit)
                {
                    //履歴に保存するコマンドを生成し、保存する
                    var commandString = Properties.Resources.クリエイティングオブジェクトフォント + fontName + Properties.Resources.ヲ引数トシテコマンドヲ作成シマシタ;
                    // Unlike the enum commands, the name sits between a font resource and a suffix
                    // resource of a different pattern, so two resources frame the value
                    // differently here.
                    commandManager.Library.Catetaker.EntryCommand(commandString, CommandEntryType.SchematicCommand);

                    //編集モードに実行要求を送る
                    var mode = DetailCommandMode.AbstractDetailCommandMode.GetCommandSets()[commandManager.EditType].GetCommand(Properties.Resources.デテールエデイトスキマチック);
                    (mode as global::SetCreatingObjectsFontCommand).ApplyFont(commandManager.Library, fontName, commandManager.CurrentMode);
                    // ApplyFont receives the name exactly as the caller gave it. Any lookup or
                    // validation of the font happens there.
                    return CommandResponse.Operated;
                }

                return CommandResponse.UnOperated;
            }

            public string GetCommandString(string fontName)
            {
                // How spaces or special characters in the font name appear in the command text is
                // left to CommandAnalyzer.Escape.
                return Properties.Resources.SetCreatingObjectsFontCommandString +
                    CommandAnalyzer.Escape(fontName) + Properties.Resources.Csemicln;
            }
        }

        /// <summary>
        /// Forwards the clockwise flag to the global SetCreatingObjectsIsClockwiseCommand without
        /// writing any history entry.
        /// </summary>
        public class SetCreatingObjectsIsClockwiseCommand : ISchematicSetCreatingObjectsIsClockwiseCommand
        {
            private SchematicCommandManager commandManager;
            private List<int> presetValues;

            public SetCreatingObjectsIsClockwiseCommand(SchematicCommandManager parent)
            {
                this.commandManager = parent;

                presetValues = new List<int>
                {
                    1
                };
            }

            /// <summary>
            /// Apart from the LimitState check, the only step is the edit mode call. Nothing is
            /// logged for this setting.
            /// </summary>
            public CommandResponse Exucecute(bool isClockwise)
            {
                if (ApplicationRole.LimitState < ApplicationRole.LimitStateType.ViewerLimit)
                {
                    //編集モードに実行要求を送る
                    var mode = DetailCommandMode.AbstractDetailCommandMode.GetCommandSets()[commandManager.EditType].GetCommand(Properties.Resources.デテールエデイトスキマチック);

                    (mode as global::SetCreatingObjectsIsClockwiseCommand).ApplyIsClockwise(commandManager.Library, isClockwise, commandManager.CurrentMode);
                    // The command under the detail-edit key must be the global
                    // SetCreatingObjectsIsClockwiseCommand, or the `as` cast yields null and the
                    // call throws.
                    return CommandResponse.Operated;
                }

                return CommandResponse.UnOperated;
            }

            public string GetCommandString(bool isClockwise)
            {
                // The bool is escaped between the clockwise prefix and Csemicln.
                return Properties.Resources.SetCreatingObjectsIsClockwiseCommandString +
                    CommandAnalyzer.Escape(isClockwise) + Properties.Resources.Csemicln;
            }
        }

        /// <summary>
        /// Logs an italic flag and passes it to the global SetCreatingObjectsItalicCommand's
        /// ApplyItalic.
        /// </summary>
        public class SetCreatingObjectsItalicCommand : ISchematicSetCreatingObjectsItalicCommand
        {
            private SchematicCommandManager commandManager;
            private List<int> presetValues;

            public SetCreatingObjectsItalicCommand(SchematicCommandManager parent)
            {
                this.commandManager = parent;

                presetValues = new List<int>
                {
                    1
                };
            }

            /// <summary>
            /// The flag appears in the history as "True" or "False" from bool ToString.
            /// </summary>
            public CommandResponse Exucecute(bool italic)
            {
                if (ApplicationRole.LimitState < ApplicationRole.LimitStateType.ViewerLimit)
                {
                    //履歴に保存するコマンドを生成し、保存する
                    var commandString = Properties.Resources.クリエイティングオブジェクトイタリックヲ引数トシテコマンドヲ作成 + italic + Properties.Resources.ヲ作成シマシタ;
                    // History entry first, edit mode second, so the order of entries follows the
                    // order of calls.
                    commandManager.Library.Catetaker.EntryCommand(commandString, CommandEntryType.SchematicCommand);

                    //編集モードに実行要求を送る
                    var mode = DetailCommandMode.AbstractDetailCommandMode.GetCommandSets()[commandManager.EditType].GetCommand(Properties.Resources.デテールエデイトスキマチック);
                    (mode as global::SetCreatingObjectsItalicCommand).ApplyItalic(commandManager.Library, italic, commandManager.CurrentMode);
                    // Returned only after ApplyItalic has returned.
                    return CommandResponse.Operated;
                }

                return CommandResponse.UnOperated;
            }

            public string GetCommandString(bool italic)
            {
                // The escaped bool is framed by the italic prefix and Csemicln.
                return Properties.Resources.SetCreatingObjectsItalicCommandString +
                    CommandAnalyzer.Escape(italic) + Properties.Resources.Csemicln;
            }
        }

        /// <summary>
        /// Logs a layer name and passes it to SetCreatingLayerCommand.ApplyCreatingLayer. That type
        /// name is not shadowed by a nested class, so no global:: is used.
        /// </summary>
        public class SetCreatingObjectsLayerCommand : ISchematicSetCreatingObjectsLayerCommand
        {
            private SchematicCommandManager commandManager;
            private List<int> presetValues;

            public SetCreatingObjectsLayerCommand(SchematicCommandManager parent)
            {
                this.commandManager = parent;

                presetValues = new List<int>
                {
                    1
                };
            }

            /// <summary>
            /// The layer string is not checked here. A null layer adds nothing to the log text and
            /// is forwarded as null.
            /// </summary>
            public CommandResponse Exucecute(string layer)
            {
                if (ApplicationRole.LimitState < ApplicationRole.LimitStateType.ViewerLimit)
                {
                    //履歴に保存するコマンドを生成し、保存する
                    var commandString = Properties.Resources.クリエイティングオブジェクトレイヤーヲ引数トシテコマンドヲ作成 + layer + Properties.Resources.ヲ作成シマシタ;
                    // The layer name sits between the layer prefix resource and the common suffix
                    // resource.
                    commandManager.Library.Catetaker.EntryCommand(commandString, CommandEntryType.SchematicCommand);

                    //編集モードに実行要求を送る
                    var mode = DetailCommandMode.AbstractDetailCommandMode.GetCommandSets()[commandManager.EditType].GetCommand(Properties.Resources.デテールエデイトスキマチック);
                    (mode as SetCreatingLayerCommand).ApplyCreatingLayer(commandManager.Library, layer, commandManager.CurrentMode);
                    // The fetched command must be a SetCreatingLayerCommand, or the cast gives
                    // null and the call throws.
                    return CommandResponse.Operated;
                }

                return CommandResponse.UnOperated;
            }

            public string GetCommandString(string layer)
            {
                // The escaped layer name is framed by its prefix and Csemicln.
                return Properties.Resources.SetCreatingObjectsLayerCommandString +
                    CommandAnalyzer.Escape(layer) + Properties.Resources.Csemicln;
            }
        }

        /// <summary>
        /// Logs a LineBrokenType and passes it to
        /// SetCreatingLineBrokenTypeCommand.ApplyLineBrokenType.
        /// </summary>
        public class SetCreatingObjectsLineBrokenTypeCommand : ISchematicSetCreatingObjectsLineBrokenTypeCommand
        {
            private SchematicCommandManager commandManager;
            private List<int> presetValues;

            public SetCreatingObjectsLineBrokenTypeCommand(SchematicCommandManager parent)
            {
                this.commandManager = parent;

                presetValues = new List<int>
                {
                    1
                };
            }

            /// <summary>
            /// The enum is written by name into the history text and forwarded unchanged.
            /// </summary>
            public CommandResponse Exucecute(LineBrokenType lineBrokenType)
            {
                if (ApplicationRole.LimitState < ApplicationRole.LimitStateType.ViewerLimit)
                {
                    //履歴に保存するコマンドを生成し、保存する
                    var commandString = Properties.Resources.クリエイティングオブジェクトラインブロークンヲ引数トシテコマンドヲ作成 + lineBrokenType + Properties.Resources.ヲ作成シマシタ;
                    // Tagged as a SchematicCommand entry before the edit mode is reached.
                    commandManager.Library.Catetaker.EntryCommand(commandString, CommandEntryType.SchematicCommand);

                    //編集モードに実行要求を送る
                    var mode = DetailCommandMode.AbstractDetailCommandMode.GetCommandSets()[commandManager.EditType].GetCommand(Properties.Resources.デテールエデイトスキマチック);
                    (mode as SetCreatingLineBrokenTypeCommand).ApplyLineBrokenType(commandManager.Library, lineBrokenType, commandManager.CurrentMode);
                    // The command under the detail-edit key must be a
                    // SetCreatingLineBrokenTypeCommand, or the call throws on null.
                    return CommandResponse.Operated;
                }

                return CommandResponse.UnOperated;
            }

            public string GetCommandString(LineBrokenType lineBrokenType)
            {
                // This command's string is built on a single line, but it follows the same
                // pattern: prefix, escaped enum, then Csemicln.
                return Properties.Resources.SetCreatingObjectsLineBrokenTypeCommandString + CommandAnalyzer.Escape(lineBrokenType) + Properties.Resources.Csemicln;
            }
        }

        /// <summary>
        /// Two entry points. Exucecute(uint) applies a given line color, while the parameterless
        /// Exucecute calls PickLineColor rather than applying a default.
        /// </summary>
        public class SetCreatingObjectsLineColorCommand : ISchematicSetCreatingObjectsLineColorCommand
        {
            private SchematicCommandManager commandManager;
            private List<int> presetValues;

            public SetCreatingObjectsLineColorCommand(SchematicCommandManager parent)
            {
                this.commandManager = parent;

                presetValues = new List<int>
                {
                    1,
                    0
                };
            }

            /// <summary>
            /// The uint line color is written to the history in decimal digits.
            /// </summary>
            public CommandResponse Exucecute(uint lineColor)
            {
                if (ApplicationRole.LimitState < ApplicationRole.LimitStateType.ViewerLimit)
                {
                    //履歴に保存するコマンドを生成し、保存する
                    var commandString = Properties.Resources.クリエイティングオブジェクトヘラインカラーヲ引数トシテコマンドヲ作成 + lineColor + Properties.Resources.ヲ作成シマシタ;
                    // Logged before ApplyLineColor runs.
                    commandManager.Library.Catetaker.EntryCommand(commandString, CommandEntryType.SchematicCommand);

                    //編集モードに実行要求を送る
                    var mode = DetailCommandMode.AbstractDetailCommandMode.GetCommandSets()[commandManager.EditType].GetCommand(Properties.Resources.デテールエデイトスキマチック);
                    (mode as global::SetCreatingObjectsLineColorCommand).ApplyLineColor(commandManager.Library, lineColor, commandManager.CurrentMode);
                    // The fetched command must be the global SetCreatingObjectsLineColorCommand,
                    // or the cast gives null and the call throws.
                    return CommandResponse.Operated;
                }

                return CommandResponse.UnOperated;
            }

            public string GetCommandString(uint lineColor)
            {
                // Escaped color between the line color prefix and Csemicln.
                return Properties.Resources.SetCreatingObjectsLineColorCommandString +
                    CommandAnalyzer.Escape(lineColor) + Properties.Resources.Csemicln;
            }

            /// <summary>
            /// Logs a fixed text with no value, then asks the edit mode to PickLineColor. The color
            /// is chosen inside that call, not passed in.
            /// </summary>
            public CommandResponse Exucecute()
            {
                if (ApplicationRole.LimitState < ApplicationRole.LimitStateType.ViewerLimit)
                {
                    //履歴に保存するコマンドを生成し、保存する
                    var commandString = Properties.Resources.クリエイティングオブジェクトヘラインカラーコマンドヲ作成;
                    // Fixed resource text. Nothing is appended because no color is known yet at
                    // this point.
                    commandManager.Library.Catetaker.EntryCommand(commandString, CommandEntryType.SchematicCommand);

                    //編集モードに実行要求を送る
                    var mode = DetailCommandMode.AbstractDetailCommandMode.GetCommandSets()[commandManager.EditType].GetCommand(Properties.Resources.デテールエデイトスキマチック);
                    (mode as global::SetCreatingObjectsLineColorCommand).PickLineColor(commandManager.Library, commandManager.CurrentMode);
                    // Operated means only that PickLineColor was called and returned.
                    return CommandResponse.Operated;
                }

                return CommandResponse.UnOperated;

            }

            public string GetCommandString()
            {
                // Only the prefix, without a value or terminator, matching the argument-less form.
                return Properties.Resources.SetCreatingObjectsLineColorCommandString;
            }
        }

        /// <summary>
        /// Two entry points, neither of which writes history. Exucecute() calls
        /// PromptLineThickness, and Exucecute(long) applies a given thickness.
        /// </summary>
        public class SetCreatingObjectsLineThicknessCommand : ISchematicSetCreatingObjectsLineThicknessCommand
        {
            private SchematicCommandManager commandManager;
            private List<int> presetValues;

            public SetCreatingObjectsLineThicknessCommand(SchematicCommandManager parent)
            {
                this.commandManager = parent;

                presetValues = new List<int>
                {
                    0,
                    1
                };
            }

            /// <summary>
            /// Asks the edit mode to prompt for a thickness. No value is passed, and nothing is
            /// logged to Catetaker.
            /// </summary>
            public CommandResponse Exucecute()
            {
                if (ApplicationRole.LimitState < ApplicationRole.LimitStateType.ViewerLimit)
                {
                    //編集モードに実行要求を送る
                    var mode = DetailCommandMode.AbstractDetailCommandMode.GetCommandSets()[commandManager.EditType].GetCommand(Properties.Resources.デテールエデイトスキマチック);
                    (mode as global::SetCreatingObjectsLineThicknessCommand).PromptLineThickness(commandManager.Library, commandManager.CurrentMode);
                    // The command under the detail-edit key must be the global
                    // SetCreatingObjectsLineThicknessCommand, or the call throws on null.
                    return CommandResponse.Operated;
                }

                return CommandResponse.UnOperated;
            }

            public string GetCommandString()
            {
                // Only the prefix, with no value and no Csemicln, matching the prompting form.
                return Properties.Resources.SetCreatingObjectsLineThicknessCommandString;
            }

            /// <summary>
            /// The thickness is not range-checked here. Zero or negative longs are forwarded as
            /// given to ApplyLineThickness.
            /// </summary>
            public CommandResponse Exucecute(long thickness)
            {
                if (ApplicationRole.LimitState < ApplicationRole.LimitStateType.ViewerLimit)
                {
                    //編集モードに実行要求を送る
                    var mode = DetailCommandMode.AbstractDetailCommandMode.GetCommandSets()[commandManager.EditType].GetCommand(Properties.Resources.デテールエデイトスキマチック);
                    (mode as global::SetCreatingObjectsLineThicknessCommand).ApplyLineThickness(commandManager.Library, thickness, commandManager.CurrentMode);
                    // Returned after ApplyLineThickness, with no history entry made on this path.
                    return CommandResponse.Operated;
                }

                return CommandResponse.UnOperated;
            }

            public string GetCommandString(long thickness)
            {
                // For a thickness of 2 this gives the thickness prefix, the escaped 2, then
                // Csemicln.
                return Properties.Resources.SetCreatingObjectsLineThicknessCommandString +
                    CommandAnalyzer.Escape(thickness) + Properties.Resources.Csemicln;
            }
        }

        /// <summary>
        /// Logs a LineType and passes it to the global SetCreatingObjectsLineTypeCommand's
        /// ApplyLineType.
        /// </summary>
        public class SetCreatingObjectsLineTypeCommand : ISchematicSetCreatingObjectsLineTypeCommand
        {
            private SchematicCommandManager commandManager;
            private List<int> presetValues;

            public SetCreatingObjectsLineTypeCommand(SchematicCommandManager parent)
            {
                this.commandManager = parent;

                presetValues = new List<int>
                {
                    1
                };
            }

            /// <summary>
            /// The enum is written by name into the history and forwarded unchanged.
            /// </summary>
            public CommandResponse Exucecute(LineType lineType)
            {
                if (ApplicationRole.LimitState < ApplicationRole.LimitStateType.ViewerLimit)
                {
                    //履歴に保存するコマンドを生成し、保存する
                    var commandString = Properties.Resources.クリエイティングオブジェクトライタイプヲ引数トシテコマンドヲ作成 + lineType + Properties.Resources.ヲ作成シマシタ;
                    // The history entry precedes the edit mode call, as in the other logging
                    // commands.
                    commandManager.Library.Catetaker.EntryCommand(commandString, CommandEntryType.SchematicCommand);

                    //編集モードに実行要求を送る
                    var mode = DetailCommandMode.AbstractDetailCommandMode.GetCommandSets()[commandManager.EditType].GetCommand(Properties.Resources.デテールエデイトスキマチック);

                    (mode as global::SetCreatingObjectsLineTypeCommand).ApplyLineType(commandManager.Library, lineType, commandManager.CurrentMode);
                    // The fetched command must be the global SetCreatingObjectsLineTypeCommand, or
                    // the cast gives null and the call throws.
                    return CommandResponse.Operated;
                }

                return CommandResponse.UnOperated;
            }

            public string GetCommandString(LineType lineType)
            {
                // The escaped line type is framed by its prefix and Csemicln.
                return Properties.Resources.SetCreatingObjectsLineTypeCommandString +
                    CommandAnalyzer.Escape(lineType) + Properties.Resources.Csemicln;
            }
        }

        /// <summary>
        /// Forwards a reference string to the global SetCreatingObjectsReferenceCommand without any
        /// history entry.
        /// </summary>
        public class SetCreatingObjectsReferenceCommand : ISchematicSetCreatingObjectsReferenceCommand
        {
            private SchematicCommandManager commandManager;
            private List<int> presetValues;

            public SetCreatingObjectsReferenceCommand(SchematicCommandManager parent)
            {
                this.commandManager = parent;

                presetValues = new List<int>
                {
                    1
                };
            }

            /// <summary>
            /// The reference is neither checked nor logged. A null reference is passed on to
            /// ApplyReference unchanged.
            /// </summary>
            public CommandResponse Exucecute(string reference)
            {
                if (ApplicationRole.LimitState < ApplicationRole.LimitStateType.ViewerLimit)
                {
                    //編集モードに実行要求を送る
                    var mode = DetailCommandMode.AbstractDetailCommandMode.GetCommandSets()[commandManager.EditType].GetCommand(Properties.Resources.デテールエデイトスキマチック);

                    (mode as global::SetCreatingObjectsReferenceCommand).ApplyReference(commandManager.Library, reference, commandManager.CurrentMode);
                    // The command under the detail-edit key must be the global
                    // SetCreatingObjectsReferenceCommand, or the `as` cast yields null and the
                    // call throws.
                    return CommandResponse.Operated;
                }

                return CommandResponse.UnOperated;
            }

            public string GetCommandString(string reference)
            {
                // Escaping of the reference string is left to CommandAnalyzer.Escape, framed by
                // its prefix and Csemicln.
                return Properties.Resources.SetCreatingObjectsReferenceCommandString +
                    CommandAnalyzer.Escape(reference) + Properties.Resources.Csemicln;
            }
        }

        /// <summary>
        /// Logs a text string and passes it to SetTextCommand3.ApplyText for the objects being
        /// created.
        /// </summary>
        public class SetCreatingObjectsTextCommand : ISchematicSetCreatingObjectsTextCommand
        {
            private SchematicCommandManager commandManager;
            private List<int> presetValues;

            public SetCreatingObjectsTextCommand(SchematicCommandManager parent)
            {
                this.commandManager = parent;

                presetValues = new List<int>
                {
                    1
                };
            }

            /// <summary>
            /// The text is not checked. A null text adds nothing to the log line and is forwarded
            /// as null.
            /// </summary>
            public CommandResponse Exucecute(string text)
            {
                if (ApplicationRole.LimitState < ApplicationRole.LimitStateType.ViewerLimit)
                {
                    //履歴に保存するコマンドを生成し、保存する
                    var commandString = Properties.Resources.クリエイティングオブジェクトテキスト + text + Properties.Resources.ヲ引数トシテコマンドヲ作成シマシタ;
                    // The text sits between the text resource and the suffix resource that marks
                    // it as the argument, as in the font command.
                    commandManager.Library.Catetaker.EntryCommand(commandString, CommandEntryType.SchematicCommand);

                    //編集モードに実行要求を送る
                    var mode = DetailCommandMode.AbstractDetailCommandMode.GetCommandSets()[commandManager.EditType].GetCommand(Properties.Resources.デテールエデイトスキマチック);
                    (mode as SetTextCommand3).ApplyText(commandManager.Library, text, commandManager.CurrentMode);
                    // The fetched command must be a SetTextCommand3, or the cast gives null and
                    // ApplyText throws.
                    return CommandResponse.Operated;
                }

                return CommandResponse.UnOperated;
            }

            public string GetCommandString(string text)
            {
                // The escaped text, framed by the text prefix and Csemicln, is the replayable form
                // of this command.
                return Properties.Resources.SetCreatingObjectsTextCommandString +
                    CommandAnalyzer.Escape(text) + Properties.Resources.Csemicln;
            }
        }

        public partial class SetCreatingObjectsTextColorCommand : ISchematicSetCreatingObjectsTextColorCommand
        {
            private SchematicCommandManager commandManager;
            private List<int> presetValues;

            /// <summary>
            /// Stores the manager through which this class's commands reach Library, EditType and
            /// CurrentMode.
            /// </summary>
            public SetCreatingObjectsTextColorCommand(SchematicCommandManager parent)
            {
                this.commandManager = parent;

                presetValues = new List<int>
                {
                    1,
                    0
                };
            }
        }
    }
}
