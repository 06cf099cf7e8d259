/*
 * Implements the schematic editor's thin command wrappers, nested in SchematicCommands, for
 * polygons, port and power pins, printing, project settings, push-back, redraw order, rectangles,
 * redo, refresh, PCB images, relative copy, reloads and footprint unassignment. Each wrapper keeps
 * a SchematicCommandManager. On Exucecute it looks up the command mode registered for the
 * manager's current EditType, casts it to a concrete mode type and calls one method on it, passing
 * the manager's Library and CurrentMode. Most Exucecute methods first refuse the call when
 * ApplicationRole.LimitState is ordered above CommunityLimit. Some also write a command string to
 * the Library's Catetaker before dispatching. GetCommandString builds the textual form of a
 * command, either a bare name or the name plus "&&", escaped arguments and "||".
 */
using Renrano.Type;
using Renrano.Utility;
using Renrano.Utility.Const;
using Renrano.Utility.Command;
using Renrano.Interface.Command;
using Renrano.Data.Memento;
using System.Collections.Generic;
using static Renrano.Command.Schematic.DetailCommandMode.AbstractDetailCommandMode;
using Renrano.Data.Interface;
using Renrano.Command.Schematic.DetailCommandMode;
using System.Windows;
using System.Windows.Forms;
using System;

namespace Renrano.Command.Schematic
{
    using Type = Renrano.Utility.Type;
using Renrano.Command.Schematic.CommandMode;
using ProjectSettingCommand2 = Renrano.Command.Schematic.Operation.ProjectSettingCommand2;
using SelectionOperationCommand = Renrano.Command.Schematic.Operation.SelectionOperationCommand;

    /// <summary>
    /// 回路エディタにおける、各コマンドの実装群です。
    /// </summary>
    public partial class SchematicCommands : ISchematicCommands , ISchematicCommandsExpansion
    {

        /// <summary>
        /// 塗り潰しの実行を行うコマンドクラスです。
        /// </summary>
        public partial class PolygonCommand : ISchematicPolygonCommand
        {
            /// <summary>
            /// 現在のモードに塗り潰しの開始のメッセージを送信するコマンドを発行します。
            /// </summary>
            /// <param name="filledType">塗り潰しの種類を表すプロパティです。</param>
            /// <param name="lineType">線の種類を表すプロパティです。</param>
            /// <param name="filledColor">塗り潰しの色を表すプロパティです。</param>
            /// <param name="lineColor">線の色を表すプロパティです。</param>
            /// <param name="thickness">線幅を表すプロパティです。</param>
            /// <param name="lineBrokenType">線種を表すプロパティです。</param>
            /// <returns>コマンドが実行されたかどうかを表す値です。</returns>
            public Type.CommandResponse Exucecute(FilledType filledType, LineType lineType,
                uint filledColor, uint lineColor, long thickness,
                LineBrokenType lineBrokenType)
            {
                // The enum comparison rejects any limit state ordered after CommunityLimit, so
                // CommunityLimit itself and every earlier state pass. The check runs before the
                // history entry below, so a rejected call leaves nothing in the Catetaker.
                if (ApplicationRole.LimitState > ApplicationRole.LimitStateType.CommunityLimit)
                {
                    // Returned without touching the history or the command mode, so callers can
                    // tell a blocked call from one that ran by this value alone.
                    return Type.CommandResponse.UnOperated;
                }

                // Recorded before the mode is entered, so the history holds the request even if
                // the mode call later throws. Each value is appended with its default ToString
                // after a "&&!" marker, and the entry ends in "||". Enum values appear by name.
                // With filledColor 255, lineColor 0 and thickness 10, the tail reads
                // "&&!255&&!0&&!10&&!" followed by the line-broken type's name and "||". This
                // hand-built text is not what GetCommandString produces for the same values.
                commandManager.Library.Catetaker.EntryCommand(
                    "Polygon" +
                        "&&!" + filledType +
                        "&&!" + lineType +
                        "&&!" + filledColor +
                        "&&!" + lineColor +
                        "&&!" + thickness +
                        "&&!" + lineBrokenType +
                        "||",
                    CommandEntryType.UI);

                (GetCommandSets()[commandManager.EditType].GetCommandMode(SchematicCommandMode.Polygon) as PolygonCommand3).EnterPolygonModeWithArgs(
                    commandManager.Library,
                    filledType, lineType,
                    filledColor, lineColor, thickness,
                    lineBrokenType,
                    commandManager.CurrentMode);

                // Reached once EnterPolygonModeWithArgs returns. The Polygon mode is taken from
                // the command set for the current EditType and must be a PolygonCommand3.
                // Otherwise the as-cast yields null and the call throws NullReferenceException
                // before this line.
                return Type.CommandResponse.Operated;
            }

            /// <summary>
            /// 指定した値に適合する実行すべきコマンド文字列を取得します。
            /// </summary>
            /// <param name="filledType">塗り潰しの種類を表すプロパティです。</param>
            /// <param name="lineType">線の種類を表すプロパティです。</param>
            /// <param name="filledColor">塗り潰しの色を表すプロパティです。</param>
            /// <param name="lineColor">線の色を表すプロパティです。</param>
            /// <param name="thickness">線の太さを表すプロパティです。</param>
            /// <param name="lineBrokenType">線種を表すプロパティです。</param>
            /// <returns>指定した値に適合する実行すべきコマンド文字列。</returns>
            public string GetCommandString(FilledType filledType, LineType lineType, uint filledColor, uint lineColor, long thickness, LineBrokenType lineBrokenType)
            {
                // The six values go through CommandAnalyzer.Escape in the same order as
                // Exucecute's parameters, between the "Polygon&&" prefix and the "||" terminator.
                return "Polygon&&" + CommandAnalyzer.Escape(
                    filledType, lineType, filledColor, lineColor, thickness,
                    lineBrokenType) + "||";
            }
        }

        /// <summary>
        /// ポートピンの配置を行うコマンドクラスです。
        /// </summary>
        public class PortPinCommand : ISchematicPortPinCommand
        {
            /// <summary>
            /// 管理者のインスタンスです。
            /// </summary>
            private SchematicCommandManager commandManager;

            /// <summary>
            /// コマンドの引数を表すリストです。
            /// </summary>
            private List<int> parameterIndexes;

            /// <summary>
            /// 管理者のインスタンスを指定して、ポートピンを配置するインスタンスを初期化します。
            /// </summary>
            /// <param name="parent">管理者のインスタンス。</param>
            public PortPinCommand(SchematicCommandManager parent)
            {
                // Kept for the wrapper's lifetime. Every Exucecute overload reads EditType,
                // Library and CurrentMode from it at call time, so changes to the manager's edit
                // type or mode are picked up without rebuilding the wrapper.
                commandManager = parent;

                // Filled once at construction and not changed by any method of this class.
                parameterIndexes = new List<int>
                    {
                        0
                        ,12
                        ,1
                    };
            }

            /// <summary>
            /// 現在のモードにポートピンの配置のメッセージを送信するコマンドを実行します。
            /// </summary>
            /// <returns>コマンドが実行されたかどうかを表す値。</returns>
            public Type.CommandResponse Exucecute()
            {
                // Same limit gate as the other placement commands. Any state ordered above
                // CommunityLimit stops the dialog from opening.
                if (ApplicationRole.LimitState > ApplicationRole.LimitStateType.CommunityLimit)
                {
                    // No dialog is requested and the PortPin mode is not looked up when the gate
                    // fails.
                    return Type.CommandResponse.UnOperated;
                }

                (GetCommandSets()[commandManager.EditType].GetCommandMode(SchematicCommandMode.PortPin) as PlacePortCommand).OpenPlacePortDialog(
                    commandManager.Library,
                    commandManager.CurrentMode);

                // Operated only says the gate passed and OpenPlacePortDialog returned. No value
                // comes back from the dialog call.
                return Type.CommandResponse.Operated;
            }

            /// <summary>
            /// 実行すべきコマンド文字列を取得します。
            /// </summary>
            /// <returns>実行すべきコマンド文字列。</returns>
            public string GetCommandString()
            {
                // A bare name with no argument section. The argument-taking overloads below share
                // the "PortPin" prefix and differ only in what follows "&&".
                return "PortPin";
            }

            /// <summary>
            /// 現在のモードにポートピンの実行開始のメッセージを送るコマンドを実行します。
            /// </summary>
            /// <param name="path">ポートピンがあるパスを表すプロパティです。</param>
            /// <param name="libraryName">ライブラリ名を表すプロパティです。</param>
            /// <param name="pinName">ポートピンの名前を表すプロパティです。</param>
            /// <param name="pinNameVisible">ポートピン名が表示されているかどうかを表す値です。</param>
            /// <param name="portIOType">ポートピンの向きを表すプロパティです。</param>
            /// <param name="isAutoFit">ポートピンの長さの自動調整の有無を表す値です。</param>
            /// <param name="portLength">ポートピンの指定された長さを表すプロパティです。</param>
            /// <param name="isAutoFitAlign">ポートピン名の整列の自動調整の有無を表す値です。</param>
            /// <param name="portAlign">ポートピン名の整列を表すプロパティです。</param>
            /// <param name="portNamePosX">ポートピン名のX座標を表すプロパティです。</param>
            /// <param name="portNamePosY">ポートピン名のY座標を表すプロパティです。</param>
            /// <param name="portNameAlign">ポートピン名の位置を表すプロパティです。</param>
            /// <returns>コマンドが実行されたかどうかを表す値。</returns>
            public Type.CommandResponse Exucecute(string path, string libraryName, string pinName, bool pinNameVisible, PortIOType portIOType,
                bool isAutoFit, long portLength, bool isAutoFitAlign, PortAlignType portAlign, long portNamePosX,
                long portNamePosY, Align portNameAlign)
            {
                // The commit overload is gated the same way as the dialog overload, so a blocked
                // state cannot place a pin by passing values directly.
                if (ApplicationRole.LimitState > ApplicationRole.LimitStateType.CommunityLimit)
                {
                    // Returned before CommitPlacePort, so none of the twelve values reach the
                    // mode.
                    return Type.CommandResponse.UnOperated;
                }

                (GetCommandSets()[commandManager.EditType].GetCommandMode(SchematicCommandMode.PortPin) as PlacePortCommand).CommitPlacePort(
                    commandManager.Library,
                    path, libraryName, pinName, pinNameVisible, portIOType,
                    isAutoFit, portLength, isAutoFitAlign, portAlign, portNamePosX,
                    portNamePosY, portNameAlign,
                    commandManager.CurrentMode);

                // All twelve values are forwarded to CommitPlacePort unchanged, in parameter
                // order, and nothing is written to the Catetaker here. This differs from
                // PolygonCommand, which records its arguments first.
                return Type.CommandResponse.Operated;
            }

            /// <summary>
            /// 指定した値に適合する実行すべきコマンド文字列を取得します。
            /// </summary>
            /// <param name="path">ポートピンがあるパスを表すプロパティです。</param>
            /// <param name="libraryName">ライブラリ名を表すプロパティです。</param>
            /// <param name="pinName">ポートピンの名前を表すプロパティです。</param>
            /// <param name="pinNameVisible">ポートピン名が表示されているかどうかを表す値です。</param>
            /// <param name="portIOType">ポートピンの向きを表すプロパティです。</param>
            /// <param name="isAutoFit">ポートピンの長さの自動調整の有無を表す値です。</param>
            /// <param name="portLength">ポートピンの指定された長さを表すプロパティです。</param>
            /// <param name="isAutoFitAlign">ポートピン名の整列の自動調整の有無を表す値です。</param>
            /// <param name="portAlign">ポートピン名の整列を表すプロパティです。</param>
            /// <param name="portNamePosX">ポートピン名のX座標を表すプロパティです。</param>
            /// <param name="portNamePosY">ポートピン名のY座標を表すプロパティです。</param>
            /// <param name="portNameAlign">ポートピン名の位置を表すプロパティです。</param>
            /// <returns>指定した値に適合する実行すべきコマンド文字列。</returns>
            public string GetCommandString(string path, string libraryName, string pinName, bool pinNameVisible, PortIOType portIOType,
                bool isAutoFit, long portLength, bool isAutoFitAlign, PortAlignType portAlign, long portNamePosX,
                long portNamePosY, Align portNameAlign)
            {
                // The twelve values are escaped in parameter order. For example, portLength 100
                // and portNamePosX -20 land as the seventh and tenth escaped items. The prefix is
                // the same as in the other PortPin overloads, so only the escaped arguments tell
                // the forms apart.
                return "PortPin&&" + CommandAnalyzer.Escape(
                    path, libraryName, pinName, pinNameVisible, portIOType,
                    isAutoFit, portLength, isAutoFitAlign, portAlign, portNamePosX,
                    portNamePosY, portNameAlign) + "||";
            }

            /// <summary>
            /// 現在のモードに前回配置したポートピンをコピーしてを配置するコマンドを実行します。
            /// </summary>
            /// <param name="previousPortID">前回配置したポートピンを表すプロパティです。</param>
            /// <returns>コマンドが実行されたかどうかを表す値です。</returns>
            public Type.CommandResponse Exucecute(int previousPortID)
            {
                // The copy-previous overload goes through the same limit gate before reaching
                // EditPortPinDialog.
                if (ApplicationRole.LimitState > ApplicationRole.LimitStateType.CommunityLimit)
                {
                    // Returned without calling EditPortPinDialog.
                    return Type.CommandResponse.UnOperated;
                }

                (GetCommandSets()[commandManager.EditType].GetCommandMode(SchematicCommandMode.PortPin) as PlacePortCommand).EditPortPinDialog(
                    commandManager.Library,
                    previousPortID,
                    commandManager.CurrentMode);

                // This method does not check previousPortID, so zero or negative values reach
                // EditPortPinDialog unchanged.
                return Type.CommandResponse.Operated;
            }

            /// <summary>
            /// 指定した値に適合する実行すべきコマンド文字列を取得します。
            /// </summary>
            /// <param name="previousPortID">前回配置したポートピンを表すプロパティです。</param>
            /// <returns>指定した値に適合する実行すべきコマンド文字列。</returns>
            public string GetCommandString(int previousPortID)
            {
                // Escapes a single integer. For previousPortID 7 the result is "PortPin&&" +
                // Escape(7) + "||", which shares its prefix with the twelve-argument form.
                return "PortPin&&" + CommandAnalyzer.Escape(previousPortID) + "||";
            }
        }

        /// <summary>
        /// 電源ピンの配置を行うコマンドクラスです。
        /// </summary>
        public class PowerPinCommand : ISchematicPowerPinCommand
        {
            /// <summary>
            /// 管理者のインスタンスです。
            /// </summary>
            private SchematicCommandManager commandManager;

            /// <summary>
            /// コマンドの引数を表すリストです。
            /// </summary>
            private List<int> parameterIndexes;

            /// <summary>
            /// 管理者のインスタンスを指定して、電源ポートピンを配置するインスタンスを初期化します。
            /// </summary>
            /// <param name="parent">管理者のインスタンス。</param>
            public PowerPinCommand(SchematicCommandManager parent)
            {
                // Stored so that Exucecute can resolve the PowerPin mode from the manager's
                // current EditType at call time.
                commandManager = parent;

                // Set once here and not changed by any method of this class.
                parameterIndexes = new List<int>
                    {
                        0
                    };
            }

            /// <summary>
            /// 現在のモードに電源ピンの配置の開始のメッセージを送るコマンドを実行します。
            /// </summary>
            /// <returns>コマンドが実行されたかどうかを表す値。</returns>
            public Type.CommandResponse Exucecute()
            {
                // Power pin placement is refused in any limit state ordered after CommunityLimit.
                if (ApplicationRole.LimitState > ApplicationRole.LimitStateType.CommunityLimit)
                {
                    // PlacePowerPins is not called when the gate fails.
                    return Type.CommandResponse.UnOperated;
                }

                (GetCommandSets()[commandManager.EditType].GetCommandMode(SchematicCommandMode.PowerPin) as PlacePowerPinCommand).PlacePowerPins(
                    commandManager.Library,
                    commandManager.CurrentMode);

                // The PowerPin mode must be a PlacePowerPinCommand, or the as-cast gives null and
                // the call throws before this return. Nothing is written to the history by this
                // wrapper.
                return Type.CommandResponse.Operated;
            }

            /// <summary>
            /// 実行すべきコマンド文字列を取得します。
            /// </summary>
            /// <returns>実行すべきコマンド文字列。</returns>
            public string GetCommandString()
            {
                // The bare command name. This command has no argument-taking form here.
                return "PowerPin";
            }
        }

        /// <summary>
        /// 印刷の実行を行うコマンドクラスです。
        /// </summary>
        public class PrintCommand : ISchematicPrintCommand
        {
            /// <summary>
            /// 管理者のインスタンスです。
            /// </summary>
            private SchematicCommandManager commandManager;

            /// <summary>
            /// コマンドの引数を表すリストです。
            /// </summary>
            private List<int> parameterIndexes;

            /// <summary>
            /// 管理者のインスタンスを指定して、印刷の実行を行うインスタンスを初期化します。
            /// </summary>
            /// <param name="parent">管理者のインスタンス。</param>
            public PrintCommand(SchematicCommandManager parent)
            {
                // Holds the manager whose EditType, Library and CurrentMode the print dialog call
                // uses.
                commandManager = parent;

                // Assigned once at construction and left as is by the methods of this class.
                parameterIndexes = new List<int>
                    {
                        0
                    };
            }

            /// <summary>
            /// 現在のモードに対して、設定済みの印刷のメッセージを送るコマンドを実行します。
            /// </summary>
            /// <returns>コマンドが実行されたかどうかを表す値です。</returns>
            public Type.CommandResponse Exucecute()
            {
                (GetCommandSets()[commandManager.EditType].GetCommandMode(SchematicCommandMode.Print) as global::PrintCommand).ShowPrintDialog(
                    commandManager.Library,
                    commandManager.CurrentMode);

                // Printing has no limit-state check, so it runs in every state. The Print mode is
                // cast to the top-level PrintCommand type named with global::, which is a
                // different class from this nested one.
                return Type.CommandResponse.Operated;
            }

            /// <summary>
            /// 実行すべきコマンド文字列を取得します。
            /// </summary>
            /// <returns>実行すべきコマンド文字列。</returns>
            public string GetCommandString()
            {
                // The command text is "PrintForm", not the class name. Code that matches command
                // strings must use this exact spelling.
                return "PrintForm";
            }
        }

        /// <summary>
        /// プロジェクト設定の実行を行うコマンドクラスです。
        /// </summary>
        public class ProjectSettingCommand : ISchematicProjectSettingCommand
        {
            /// <summary>
            /// 管理者のインスタンスです。
            /// </summary>
            private SchematicCommandManager commandManager;

            /// <summary>
            /// コマンドの引数を表すリストです。
            /// </summary>
            private List<int> parameterIndexes;

            /// <summary>
            /// 管理者のインスタンスを指定して、プロジェクト設定の実行を行うインスタンスを初期化します。
            /// </summary>
            /// <param name="parent">管理者のインスタンス。</param>
            public ProjectSettingCommand(SchematicCommandManager parent)
            {
                // Stored for Exucecute, which resolves the ProjectSetting mode through it.
                commandManager = parent;

                // Assigned once and not modified afterwards within this class.
                parameterIndexes = new List<int>
                    {
                        0
                    };
            }

            /// <summary>
            /// 現在のモードにプロジェクト設定の開始のメッセージを送信するコマンドを実行します。
            /// </summary>
            /// <returns>コマンドが実行されたかどうかを表す値。</returns>
            public Type.CommandResponse Exucecute()
            {
                // Project settings are refused when the limit state is ordered above
                // CommunityLimit.
                if (ApplicationRole.LimitState > ApplicationRole.LimitStateType.CommunityLimit)
                {
                    // SendProjectCommand is skipped entirely in that case.
                    return Type.CommandResponse.UnOperated;
                }

                (GetCommandSets()[commandManager.EditType].GetCommandMode(SchematicCommandMode.ProjectSetting) as ProjectSettingCommand2).SendProjectCommand(
                    commandManager.Library,
                    commandManager.CurrentMode);

                // The mode is cast to ProjectSettingCommand2, the alias for the Operation
                // namespace class declared at the top of the namespace. A different registered
                // type makes the cast null and the call throw.
                return Type.CommandResponse.Operated;
            }

            /// <summary>
            /// 実行すべきコマンド文字列を取得します。
            /// </summary>
            /// <returns>実行すべきコマンド文字列。</returns>
            public string GetCommandString()
            {
                // A bare name with no arguments.
                return "ProjectSetting";
            }
        }

        /// <summary>
        /// プッシュバックを実行するコマンドクラスです。
        /// </summary>
        public class PushBackCommand : ISchematicPushBackCommand
        {
            /// <summary>
            /// 管理者のインスタンスです。
            /// </summary>
            private SchematicCommandManager commandManager;

            /// <summary>
            /// コマンドの引数を表すリストです。
            /// </summary>
            private List<int> parameterIndexes;

            /// <summary>
            /// 管理者のインスタンスを指定して、プッシュバックを実行するインスタンスを初期化します。
            /// </summary>
            /// <param name="parent">管理者のインスタンス。</param>
            public PushBackCommand(SchematicCommandManager parent)
            {
                // Holds the manager used both for the Catetaker entry and for the mode lookup.
                commandManager = parent;

                // Set once at construction.
                parameterIndexes = new List<int>
                    {
                        0
                    };
            }

            /// <summary>
            /// 現在のモードにプッシュバックのメッセージを送信するコマンドを実行します。
            /// </summary>
            /// <returns>コマンドが実行されたかどうかを表す値。</returns>
            public Type.CommandResponse Exucecute()
            {
                // Push-back is gated before anything is recorded, so a refused call adds no
                // history entry.
                if (ApplicationRole.LimitState > ApplicationRole.LimitStateType.CommunityLimit)
                {
                    // Neither the history nor the mode is touched on this path.
                    return Type.CommandResponse.UnOperated;
                }

                // The history entry is written first, then the push-back runs. This entry is a
                // bare name with no "||" terminator, unlike the argument-carrying entries of
                // Polygon and Rectangle.
                commandManager.Library.Catetaker.EntryCommand("PushBack", CommandEntryType.UI);
                (GetCommandSets()[commandManager.EditType].GetCommandMode("PushBack") as global::PushBackCommand).PushBackPoint(
                    commandManager.Library,
                    commandManager.CurrentMode);

                // The mode is fetched by the literal "PushBack" rather than a SchematicCommandMode
                // member, so that key must match how the mode is registered for the current
                // EditType. The result is cast to the top-level PushBackCommand, not this nested
                // class.
                return Type.CommandResponse.Operated;
            }

            /// <summary>
            /// 実行すべきコマンド文字列を取得します。
            /// </summary>
            /// <returns>実行すべきコマンド文字列。</returns>
            public string GetCommandString()
            {
                // Matches the text logged to the Catetaker in Exucecute.
                return "PushBack";
            }
        }

        /// <summary>
        /// 始点位置を再設定を行い、次の要素配置のための再描画のコマンドを実行するコマンドクラスです。
        /// </summary>
        public class rCommand : ISchematicrCommand
        {
            /// <summary>
            /// 管理者のインスタンスです。
            /// </summary>
            private SchematicCommandManager commandManager;

            /// <summary>
            /// コマンドの引数を表すリストです。
            /// </summary>
            private List<int> parameterIndexes;

            /// <summary>
            /// 管理者のインスタンスを指定して、始点位置の再設定を行うインスタンスを初期化します。
            /// </summary>
            /// <param name="parent">管理者のインスタンス。</param>
            public rCommand(SchematicCommandManager parent)
            {
                // Stored so that Exucecute can reach the mode registered under
                // SchematicCommandMode.r.
                commandManager = parent;

                // Assigned once here.
                parameterIndexes = new List<int>
                    {
                        2
                    };
            }

            /// <summary>
            /// 次の要素配置のための再描画を行うコマンドを実行します。
            /// </summary>
            /// <param name="x">始点位置のX座標を表すプロパティです。</param>
            /// <param name="y">始点位置のY座標を表すプロパティです。</param>
            /// <returns>コマンドが実行されたかどうかを表す値。</returns>
            public Type.CommandResponse Exucecute(long x, long y)
            {
                // Gated like the other editing commands. A state above CommunityLimit stops the
                // call before the coordinates are used.
                if (ApplicationRole.LimitState > ApplicationRole.LimitStateType.CommunityLimit)
                {
                    // MoveByOldPoint is not called and x and y are discarded.
                    return Type.CommandResponse.UnOperated;
                }

                (GetCommandSets()[commandManager.EditType].GetCommandMode(SchematicCommandMode.r) as MoveByOldPointCommand).MoveByOldPoint(
                    commandManager.Library,
                    x, y,
                    commandManager.CurrentMode);

                // x and y reach MoveByOldPoint exactly as given, and no history entry is written
                // by this wrapper.
                return Type.CommandResponse.Operated;
            }

            /// <summary>
            /// 指定した値に適合する実行すべきコマンド文字列を取得します。
            /// </summary>
            /// <param name="x">始点位置のX座標を表すプロパティです。</param>
            /// <param name="y">始点位置のY座標を表すプロパティです。</param>
            /// <returns>指定した値に適合する実行すべきコマンド文字列。</returns>
            public string GetCommandString(long x, long y)
            {
                // For x 100 and y -50 the result is "r&&" + Escape(100, -50) + "||". The command
                // name is the single letter r.
                return "r&&" + CommandAnalyzer.Escape(
                    x, y) + "||";
            }
        }

        /// <summary>
        /// 配置している要素にラジオボタンを表示させ、矢印キーで直近の要素に移動するコマンドを実行するコマンドクラスです。
        /// </summary>
        public class RadioButtonCommand : ISchematicRadioButtonCommand
        {
            /// <summary>
            /// 管理者のインスタンスです。
            /// </summary>
            private SchematicCommandManager commandManager;

            /// <summary>
            /// コマンドの引数を表すリストです。
            /// </summary>
            private List<int> parameterIndexes;

            /// <summary>
            /// 管理者のインスタンスを指定して、ラジオボタンの表示を行うインスタンスを初期化します。
            /// </summary>
            /// <param name="parent">管理者のインスタンス。</param>
            public RadioButtonCommand(SchematicCommandManager parent)
            {
                // Stored for the RadioButton mode lookup in Exucecute.
                commandManager = parent;

                // Set once and not changed by this class.
                parameterIndexes = new List<int>
                    {
                        0
                    };
            }

            /// <summary>
            /// ラジオボタンを表示するコマンドを実行します。
            /// </summary>
            /// <returns>コマンドが実行されたかどうかを表す値。</returns>
            public Type.CommandResponse Exucecute()
            {
                // Refused in any limit state ordered after CommunityLimit.
                if (ApplicationRole.LimitState > ApplicationRole.LimitStateType.CommunityLimit)
                {
                    // ExecuteCreateRadioButton is not reached.
                    return Type.CommandResponse.UnOperated;
                }

                (GetCommandSets()[commandManager.EditType].GetCommandMode(SchematicCommandMode.RadioButton) as CreateRadioButtonCommand2).ExecuteCreateRadioButton(
                    commandManager.Library,
                    commandManager.CurrentMode);

                // The RadioButton mode must be a CreateRadioButtonCommand2 for the call to run.
                // The return value carries nothing from that call.
                return Type.CommandResponse.Operated;
            }

            /// <summary>
            /// 実行すべきコマンド文字列を取得します。
            /// </summary>
            /// <returns>実行すべきコマンド文字列。</returns>
            public string GetCommandString()
            {
                // Returns "Radiobutton" with a lower-case b, which differs from the class name's
                // casing. String comparisons against this text must match it exactly.
                return "Radiobutton";
            }
        }

        /// <summary>
        /// 再描画順を更新するコマンドクラスです。
        /// </summary>
        public class ReCalcDrawingOrderCommand : ISchematicReCalcDrawingOrderCommand
        {
            /// <summary>
            /// 管理者のインスタンスです。
            /// </summary>
            private SchematicCommandManager commandManager;

            /// <summary>
            /// コマンドの引数を表すリストです。
            /// </summary>
            private List<int> parameterIndexes;

            /// <summary>
            /// 管理者のインスタンスを指定して、再描画画順更新を行うインスタンスを初期化します。
            /// </summary>
            /// <param name="parent">管理者のインスタンス。</param>
            public ReCalcDrawingOrderCommand(SchematicCommandManager parent)
            {
                // Holds the manager whose Catetaker, command set and current mode the sort uses.
                commandManager = parent;

                // Assigned once at construction.
                parameterIndexes = new List<int>
                    {
                        0
                    };
            }

            /// <summary>
            /// 再描画順を更新するコマンドを実行します。
            /// </summary>
            /// <returns>コマンドが実行されたかどうかを表す値。</returns>
            public Type.CommandResponse Exucecute()
            {
                // The same text is used for the history entry, the mode lookup below, and the
                // value GetCommandString returns.
                string command = "RefreshDeviceOrder";

                // Logged as CommandEntryType.Command, whereas the other recording wrappers here
                // use CommandEntryType.UI. There is no limit-state check, so the sort runs in
                // every state.
                commandManager.Library.Catetaker.EntryCommand(command, CommandEntryType.Command);
                (GetCommandSets()[commandManager.EditType].GetCommandMode("RefreshDeviceOrder") as SortObjectsCommand).ExecuteSort(
                    commandManager.Library,
                    commandManager.CurrentMode);

                // Called on the inner CurrentMode of the manager's CurrentMode once ExecuteSort
                // has returned. If the sort throws, this step does not run.
                commandManager.CurrentMode.CurrentMode.After();
                // Operated is returned on every path that completes, since this method has no
                // gate.
                return Type.CommandResponse.Operated;
            }

            /// <summary>
            /// 実行すべきコマンド文字列を取得します。
            /// </summary>
            /// <returns>実行すべきコマンド文字列。</returns>
            public string GetCommandString()
            {
                // Equal to the literal logged and looked up in Exucecute.
                return "RefreshDeviceOrder";
            }
        }

        /// <summary>
        /// 矩形の配置を行うコマンドクラスです。
        /// </summary>
        public class RectangleCommand : ISchematicRectangleCommand
        {
            /// <summary>
            /// 管理者のインスタンスです。
            /// </summary>
            private SchematicCommandManager commandManager;

            /// <summary>
            /// コマンドの引数を表すリストです。
            /// </summary>
            private List<int> parameterIndexes;

            /// <summary>
            /// 管理者のインスタンスを指定して、矩形の配置を行う。
            /// </summary>
            /// <param name="parent">管理者のインスタンス。</param>
            public RectangleCommand(SchematicCommandManager parent)
            {
                // Stored for both Exucecute overloads, which share the Rectangle mode lookup.
                commandManager = parent;

                // Set once and not changed by this class.
                parameterIndexes = new List<int>
                    {
                        0
                        ,5
                    };
            }

            /// <summary>
            /// 現在のモードに矩形の配置の開始のメッセージを送るコマンドを実行します。
            /// </summary>
            /// <returns>コマンドが実行されたかどうかを表す値。</returns>
            public Type.CommandResponse Exucecute()
            {
                // The parameterless start is gated before the Rectangle mode is resolved.
                if (ApplicationRole.LimitState > ApplicationRole.LimitStateType.CommunityLimit)
                {
                    // StartRectangle is skipped.
                    return Type.CommandResponse.UnOperated;
                }

                (GetCommandSets()[commandManager.EditType].GetCommandMode(SchematicCommandMode.Rectangle) as RectangleCommand3).StartRectangle(
                    commandManager.Library,
                    commandManager.CurrentMode);

                // The parameterless StartRectangle overload is used, and no history entry is
                // written, in contrast to the overload below.
                return Type.CommandResponse.Operated;
            }

            /// <summary>
            /// 実行すべきコマンド文字列を取得します。
            /// </summary>
            /// <returns>実行すべきコマンド文字列。</returns>
            public string GetCommandString()
            {
                // A bare name. The five-value form below adds "&&" and the escaped arguments.
                return "Rectangle";
            }

            /// <summary>
            /// 現在のモードに指定した値で矩形の配置のメッセージを送るコマンドを実行します。
            /// </summary>
            /// <param name="filledType">塗り潰しの種類を表すプロパティです。</param>
            /// <param name="lineType">線の種類を表すプロパティです。</param>
            /// <param name="filledColor">塗り潰しの色を表すプロパティです。</param>
            /// <param name="lineColor">線の色を表すプロパティです。</param>
            /// <param name="thickness">線の太さを表すプロパティです。</param>
            /// <returns>コマンドが実行されたかどうかを表す値。</returns>
            public Type.CommandResponse Exucecute(FilledType filledType, LineType lineType,
                uint filledColor, uint lineColor, long thickness)
            {
                // The five-value overload is gated before its history entry.
                if (ApplicationRole.LimitState > ApplicationRole.LimitStateType.CommunityLimit)
                {
                    // Returned before any entry is written.
                    return Type.CommandResponse.UnOperated;
                }

                // Uses the same hand-built format as the Polygon entry, with five values and no
                // line-broken type. With filledColor 255, lineColor 0 and thickness 5, the tail is
                // "&&!255&&!0&&!5||". It is written before the mode runs.
                commandManager.Library.Catetaker.EntryCommand(
                    "Rectangle" +
                        "&&!" + filledType +
                        "&&!" + lineType +
                        "&&!" + filledColor +
                        "&&!" + lineColor +
                        "&&!" + thickness +
                        "||",
                    CommandEntryType.UI);

                (GetCommandSets()[commandManager.EditType].GetCommandMode(SchematicCommandMode.Rectangle) as RectangleCommand3).StartRectangle(
                    commandManager.Library,
                    filledType, lineType,
                    filledColor, lineColor, thickness,
                    commandManager.CurrentMode);

                // Reached after the five-argument StartRectangle returns, with the values passed
                // in parameter order.
                return Type.CommandResponse.Operated;
            }

            /// <summary>
            /// 指定した値に適合する実行すべきコマンド文字列を取得します。
            /// </summary>
            /// <param name="filledType">塗り潰しの種類を表すプロパティです。</param>
            /// <param name="lineType">線の種類を表すプロパティです。</param>
            /// <param name="filledColor">塗り潰しの色を表すプロパティです。</param>
            /// <param name="lineColor">線の色を表すプロパティです。</param>
            /// <param name="thickness">線の太さを表すプロパティです。</param>
            /// <returns>指定した値に適合する実行すべきコマンド文字列。</returns>
            public string GetCommandString(FilledType filledType, LineType lineType, uint filledColor, uint lineColor, long thickness)
            {
                // The five values are escaped in the same order as Exucecute's parameters.
                return "Rectangle&&" + CommandAnalyzer.Escape(
                    filledType, lineType, filledColor, lineColor, thickness) + "||";
            }
        }

        /// <summary>
        /// Redoを実行するコマンドクラスです。
        /// </summary>
        public class RedoCommand : ISchematicRedoCommand
        {
            /// <summary>
            /// 管理者のインスタンスです。
            /// </summary>
            private SchematicCommandManager commandManager;

            /// <summary>
            /// コマンドの引数を表すリストです。
            /// </summary>
            private List<int> parameterIndexes;

            /// <summary>
            /// 管理者のインスタンスを指定して、Redoを実行するインスタンスを初期化します。
            /// </summary>
            /// <param name="parent">管理者のインスタンス。</param>
            public RedoCommand(SchematicCommandManager parent)
            {
                // Holds the manager whose history and current mode the redo uses.
                commandManager = parent;

                // Assigned once.
                parameterIndexes = new List<int>
                    {
                        0
                    };
            }

            /// <summary>
            /// Redoのコマンドを実行します。
            /// </summary>
            /// <returns>コマンドが実行されたかどうかを表す値。</returns>
            public Type.CommandResponse Exucecute()
            {
                // Redo is refused in any limit state above CommunityLimit, before the entry is
                // recorded.
                if (ApplicationRole.LimitState > ApplicationRole.LimitStateType.CommunityLimit)
                {
                    // Nothing is recorded and nothing is redone.
                    return Type.CommandResponse.UnOperated;
                }

                // Recorded before the redo runs. The entry is the bare word "Redo".
                commandManager.Library.Catetaker.EntryCommand("Redo", CommandEntryType.UI);
                (GetCommandSets()[commandManager.EditType].GetCommandMode("Redo") as SelectionOperationCommand).ExecuteWithSelection(
                    commandManager.Library,
                    commandManager.CurrentMode);

                // Runs after ExecuteWithSelection, on the inner CurrentMode, as in
                // ReCalcDrawingOrderCommand. The redo mode is fetched by the literal "Redo" and
                // cast to the SelectionOperationCommand alias, so that class must be what is
                // registered under that key.
                commandManager.CurrentMode.CurrentMode.After();
                // Returned only when both the redo call and After complete without throwing.
                return Type.CommandResponse.Operated;
            }

            /// <summary>
            /// 実行すべきコマンド文字列を取得します。
            /// </summary>
            /// <returns>実行すべきコマンド文字列。</returns>
            public string GetCommandString()
            {
                // Matches the history text written in Exucecute.
                return "Redo";
            }
        }

        /// <summary>
        /// 最新の状態に更新するコマンドクラスです。
        /// </summary>
        public class RefreshCommand : ISchematicRefreshCommand
        {
            /// <summary>
            /// 管理者のインスタンスです。
            /// </summary>
            private SchematicCommandManager commandManager;

            /// <summary>
            /// コマンドの引数を表すリストです。
            /// </summary>
            private List<int> parameterIndexes;

            /// <summary>
            /// 管理者のインスタンスを指定して、再描画を行うインスタンスを初期化します。
            /// </summary>
            /// <param name="parent">管理者のインスタンス。</param>
            public RefreshCommand(SchematicCommandManager parent)
            {
                // Stored for both refresh overloads.
                commandManager = parent;

                // Set once and not changed by this class.
                parameterIndexes = new List<int>
                    {
                        0
                        ,1
                    };
            }

            /// <summary>
            /// 最新の状態に更新するコマンドを実行します。
            /// </summary>
            /// <returns>コマンドが実行されたかどうかを表す値。</returns>
            public Type.CommandResponse Exucecute()
            {
                (GetCommandSets()[commandManager.EditType].GetCommandMode(SchematicCommandMode.Refresh) as RefreshCommand2).ApplyRefresh(
                    commandManager.Library,
                    commandManager.CurrentMode);

                // No limit-state check guards this overload or the clearCache one. Refresh runs in
                // every state and is not recorded in the history.
                return Type.CommandResponse.Operated;
            }

            /// <summary>
            /// 実行すべきコマンド文字列を取得します。
            /// </summary>
            /// <returns>実行すべきコマンド文字列。</returns>
            public string GetCommandString()
            {
                // A bare name, used for the parameterless overload.
                return "Refresh";
            }

            /// <summary>
            /// キャッシュのクリアを行う最新の状態に更新するコマンドを実行します。
            /// </summary>
            /// <param name="clearCache">キャッシュをクリアするかどうかを表す値です。</param>
            /// <returns>コマンドが実行されたかどうかを表す値。</returns>
            public Type.CommandResponse Exucecute(bool clearCache)
            {
                (GetCommandSets()[commandManager.EditType].GetCommandMode(SchematicCommandMode.Refresh) as RefreshCommand2).ApplyRefresh(
                    commandManager.Library,
                    clearCache,
                    commandManager.CurrentMode);

                // clearCache is passed straight to the ApplyRefresh overload that takes it. The
                // parameterless Exucecute calls the other ApplyRefresh overload and passes no
                // flag.
                return Type.CommandResponse.Operated;
            }

            /// <summary>
            /// 指定した値に適合する実行すべきコマンド文字列を取得します。
            /// </summary>
            /// <param name="clearCache">キャッシュをクリアするかどうかを表す値です。</param>
            /// <returns>指定した値に適合する実行すべきコマンド文字列。</returns>
            public string GetCommandString(bool clearCache)
            {
                // For clearCache true the result is "Refresh&&" + Escape(true) + "||". The
                // parameterless form is just "Refresh".
                return "Refresh&&" + CommandAnalyzer.Escape(clearCache) + "||";
            }
        }

        /// <summary>
        /// PCBイメージの表示更新を行うコマンドクラスです。
        /// </summary>
        public class RefreshPcbImageCommand : ISchematicRefreshPcbImageCommand
        {
            /// <summary>
            /// 管理者のインスタンスです。
            /// </summary>
            private SchematicCommandManager commandManager;

            /// <summary>
            /// コマンドの引数を表すリストです。
            /// </summary>
            private List<int> parameterIndexes;

            /// <summary>
            /// 管理者のインスタンスを指定して、PCBイメージの表示更新を行うインスタンスを初期化します。
            /// </summary>
            /// <param name="parent">管理者のインスタンス。</param>
            public RefreshPcbImageCommand(SchematicCommandManager parent)
            {
                // Holds the manager used to reach the RefreshPcbImage mode.
                commandManager = parent;

                // Assigned once.
                parameterIndexes = new List<int>
                    {
                        0
                    };
            }

            /// <summary>
            /// 現在のモードにPCBイメージの表示更新のメッセージを送るコマンドを実行します。
            /// </summary>
            /// <returns>コマンドが実行されたかどうかを表す値。</returns>
            public Type.CommandResponse Exucecute()
            {
                // The PCB image update is refused in any state ordered after CommunityLimit.
                if (ApplicationRole.LimitState > ApplicationRole.LimitStateType.CommunityLimit)
                {
                    // ExecuteUpdatePcbImages is not called.
                    return Type.CommandResponse.UnOperated;
                }

                (GetCommandSets()[commandManager.EditType].GetCommandMode(SchematicCommandMode.RefreshPcbImage) as UpdatePcbImagesCommand).ExecuteUpdatePcbImages(
                    commandManager.Library,
                    commandManager.CurrentMode);

                // The mode must be an UpdatePcbImagesCommand. This wrapper writes no history
                // entry.
                return Type.CommandResponse.Operated;
            }

            /// <summary>
            /// 実行すべきコマンド文字列を取得します。
            /// </summary>
            /// <returns>実行すべきコマンド文字列。</returns>
            public string GetCommandString()
            {
                // Starts with "Refresh", as do "Refresh", "RefreshDeviceOrder" and
                // "RefreshSelectedPcbImage", so code telling these apart must compare whole names.
                return "RefreshPcbImage";
            }
        }

        /// <summary>
        /// 選択状態にある要素のPCBイメージの表示更新を行うコマンドクラスです。
        /// </summary>
        public class RefreshSelectedPcbImageCommand : ISchematicRefreshSelectedPcbImageCommand
        {
            /// <summary>
            /// 管理者のインスタンスです。
            /// </summary>
            private SchematicCommandManager commandManager;

            /// <summary>
            /// コマンドの引数を表すリストです。
            /// </summary>
            private List<int> parameterIndexes;

            /// <summary>
            /// 管理者のインスタンスを指定して、選択状態にあるPCBイメージの表示更新を行うインスタンスを初期化します。
            /// </summary>
            /// <param name="parent">管理者のインスタンス。</param>
            public RefreshSelectedPcbImageCommand(SchematicCommandManager parent)
            {
                // Stored for the lookup of the selected-image mode.
                commandManager = parent;

                // Set once at construction.
                parameterIndexes = new List<int>
                    {
                        0
                    };
            }

            /// <summary>
            /// 選択している部品のPCBイメージの更新のコマンドを実行します。
            /// </summary>
            /// <returns>コマンドが実行されたかどうかを表す値。</returns>
            public Type.CommandResponse Exucecute()
            {
                // Gated the same way as the whole-sheet image update.
                if (ApplicationRole.LimitState > ApplicationRole.LimitStateType.CommunityLimit)
                {
                    // The selected-image update is skipped.
                    return Type.CommandResponse.UnOperated;
                }

                (GetCommandSets()[commandManager.EditType].GetCommandMode(SchematicCommandMode.RefreshSelectedPcbImage) as UpdateSelectedPcbImagesCommand).ExecuteUpdateSelectedPcbImages(
                    commandManager.Library,
                    commandManager.CurrentMode);

                // The mode must be an UpdateSelectedPcbImagesCommand. It is a separate type from
                // the one RefreshPcbImageCommand uses.
                return Type.CommandResponse.Operated;
            }

            /// <summary>
            /// 実行すべきコマンド文字列を取得します。
            /// </summary>
            /// <returns>実行すべきコマンド文字列。</returns>
            public string GetCommandString()
            {
                // Differs from "RefreshPcbImage" only by the inserted "Selected".
                return "RefreshSelectedPcbImage";
            }
        }

        /// <summary>
        /// 相対コピーを実行するコマンドクラスです。
        /// </summary>
        public class RelativeMoveCommand : ISchematicRelativeMoveCommand
        {
            /// <summary>
            /// 管理者のインスタンスです。
            /// </summary>
            private SchematicCommandManager commandManager;

            /// <summary>
            /// コマンドの引数を表すリストです。
            /// </summary>
            private List<int> parameterIndexes;

            /// <summary>
            /// 管理者のインスタンスを指定して、相対コピーを実行するインスタンスを初期化します。
            /// </summary>
            /// <param name="parent">管理者のインスタンス。</param>
            public RelativeMoveCommand(SchematicCommandManager parent)
            {
                // Holds the manager for both the dialog overload and the execute overload.
                commandManager = parent;

                // Assigned once and not changed by this class.
                parameterIndexes = new List<int>
                    {
                        0
                        , 3
                    };
            }

            /// <summary>
            /// 現在のモードに相対コピーのメッセージを送る開始のコマンドを実行します。
            /// </summary>
            /// <returns>コマンドが実行されたかどうかを表す値。</returns>
            public Type.CommandResponse Exucecute()
            {
                // The dialog overload is refused when the limit state is above CommunityLimit.
                if (ApplicationRole.LimitState > ApplicationRole.LimitStateType.CommunityLimit)
                {
                    // OpenRelativeMoveDialog is not reached.
                    return Type.CommandResponse.UnOperated;
                }

                (GetCommandSets()[commandManager.EditType].GetCommandMode(SchematicCommandMode.RelativeMove) as global::Renrano.Command.Schematic.Operation.RelativeMoveCommand).OpenRelativeMoveDialog(
                    commandManager.Library,
                    commandManager.CurrentMode);

                // The mode is cast to the Operation namespace's RelativeMoveCommand, written with
                // global:: because this nested class has the same simple name.
                return Type.CommandResponse.Operated;
            }

            /// <summary>
            /// 実行すべきコマンド文字列を取得します。
            /// </summary>
            /// <returns>実行すべきコマンド文字列。</returns>
            public string GetCommandString()
            {
                // A bare name. The three-value form adds the escaped arguments.
                return "RelativeMove";
            }

            /// <summary>
            /// 現在のモードに指定した値で、相対コピーのメッセージを送る実行のコマンドを実行します。
            /// </summary>
            /// <param name="relativeX">相対コピーを行いたい距離を表す座標のX座標を表すプロパティです。</param>
            /// <param name="relativeY">相対コピーを行いたい距離を表す座標のY座標を表すプロパティです。</param>
            /// <param name="copyCount">コピーの行数を表すプロパティです。</param>
            /// <returns>コマンドが実行されたかどうかを表す値。</returns>
            public Type.CommandResponse Exucecute(long relativeX, long relativeY, int copyCount)
            {
                // The execute overload is gated before anything is recorded.
                if (ApplicationRole.LimitState > ApplicationRole.LimitStateType.CommunityLimit)
                {
                    // Returned with no history entry and no copy.
                    return Type.CommandResponse.UnOperated;
                }

                // Unlike the Polygon and Rectangle entries, the values are joined by commas after
                // a single "&&" and formatted with ToString rather than Escape. relativeX 10,
                // relativeY -5 and copyCount 3 give "RelativeMove&&10,-5,3||". The entry is
                // written before ExecuteRelativeMove runs.
                commandManager.Library.Catetaker.EntryCommand("RelativeMove&&" + relativeX.ToString() + "," + relativeY.ToString() + "," + copyCount.ToString() + "||", CommandEntryType.UI);
                (GetCommandSets()[commandManager.EditType].GetCommandMode(SchematicCommandMode.RelativeMove) as global::Renrano.Command.Schematic.Operation.RelativeMoveCommand).ExecuteRelativeMove(
                    commandManager.Library,
                    relativeX, relativeY,
                    copyCount,
                    commandManager.CurrentMode);

                // copyCount is not checked here, so zero or negative counts reach
                // ExecuteRelativeMove unchanged.
                return Type.CommandResponse.Operated;
            }

            /// <summary>
            /// 指定した値に適合する実行すべきコマンド文字列を取得します。
            /// </summary>
            /// <param name="relativeX">相対コピーを行いたい距離を表す座標のX座標を表すプロパティです。</param>
            /// <param name="relativeY">相対コピーを行いたい距離を表す座標のY座標を表すプロパティです。</param>
            /// <param name="copyCount">コピーの行数を表すプロパティです。</param>
            /// <returns>指定した値に適合する実行すべきコマンド文字列。</returns>
            public string GetCommandString(long relativeX, long relativeY, int copyCount)
            {
                // The three values are escaped in parameter order. This is not the comma-joined
                // text that Exucecute records.
                return "RelativeMove&&" + CommandAnalyzer.Escape(
                    relativeX, relativeY, copyCount) + "||";
            }
        }

        /// <summary>
        /// 部品を再読み込みを行うコマンドクラスです。
        /// </summary>
        public class ReloadDeviceBlockCommand : ISchematicReloadDeviceBlockCommand
        {
            /// <summary>
            /// 管理者のインスタンスです。
            /// </summary>
            private SchematicCommandManager commandManager;

            /// <summary>
            /// コマンドの引数を表すリストです。
            /// </summary>
            private List<int> parameterIndexes;

            /// <summary>
            /// 管理者のインスタンスを指定して、部品の再読み込みを行うインスタンスを初期化します。
            /// </summary>
            /// <param name="parent">管理者のインスタンス。</param>
            public ReloadDeviceBlockCommand(SchematicCommandManager parent)
            {
                // Stored for the ReloadDeviceBlock mode lookup.
                commandManager = parent;

                // Set once here.
                parameterIndexes = new List<int>
                    {
                        0
                    };
            }

            /// <summary>
            /// 配置されている全ての部品の再取得を行うコマンドを実行します。
            /// </summary>
            /// <returns>コマンドが実行されたかどうかを表す値。</returns>
            public Type.CommandResponse Exucecute()
            {
                // Reloading every placed part is refused in any state above CommunityLimit.
                if (ApplicationRole.LimitState > ApplicationRole.LimitStateType.CommunityLimit)
                {
                    // RunCleanup is not called.
                    return Type.CommandResponse.UnOperated;
                }

                (GetCommandSets()[commandManager.EditType].GetCommandMode(SchematicCommandMode.ReloadDeviceBlock) as ClearDeviceBlocksCommand).RunCleanup(
                    commandManager.Library,
                    commandManager.CurrentMode);

                // The ReloadDeviceBlock mode is cast to ClearDeviceBlocksCommand and RunCleanup is
                // called on it. The registration for the current EditType must hold that type.
                return Type.CommandResponse.Operated;
            }

            /// <summary>
            /// 実行すべきコマンド文字列を取得します。
            /// </summary>
            /// <returns>実行すべきコマンド文字列。</returns>
            public string GetCommandString()
            {
                // A bare name with no arguments.
                return "ReloadDeviceBlock";
            }
        }

        /// <summary>
        /// ライブラリの再読み込みを行うコマンドクラスです。
        /// </summary>
        public class ReloadLibraryCommand : ISchematicReloadLibraryCommand
        {
            /// <summary>
            /// 管理者のインスタンスです。
            /// </summary>
            private SchematicCommandManager commandManager;

            /// <summary>
            /// コマンドの引数を表すリストです。
            /// </summary>
            private List<int> parameterIndexes;

            /// <summary>
            /// 管理者のインスタンスを指定して、ライブラリの再読み込みを行うインスタンスを初期化します。
            /// </summary>
            /// <param name="parent">管理者のインスタンス。</param>
            public ReloadLibraryCommand(SchematicCommandManager parent)
            {
                // Holds the manager through which the ReloadLibrary mode is reached.
                commandManager = parent;

                // Assigned once.
                parameterIndexes = new List<int>
                    {
                        0
                    };
            }

            /// <summary>
            /// ライブラリの再読み込みを行うコマンドを実行します。
            /// </summary>
            /// <returns>コマンドが実行されたかどうかを表す値。</returns>
            public Type.CommandResponse Exucecute()
            {
                // Library reload is refused when the limit state is ordered above CommunityLimit.
                if (ApplicationRole.LimitState > ApplicationRole.LimitStateType.CommunityLimit)
                {
                    // ExecuteReloadLibrary is skipped.
                    return Type.CommandResponse.UnOperated;
                }

                (GetCommandSets()[commandManager.EditType].GetCommandMode(SchematicCommandMode.ReloadLibrary) as ReloadLibraryCommand2).ExecuteReloadLibrary(
                    commandManager.Library,
                    commandManager.CurrentMode);

                // The mode must be a ReloadLibraryCommand2. Nothing is recorded in the history by
                // this wrapper.
                return Type.CommandResponse.Operated;
            }

            /// <summary>
            /// 実行すべきコマンド文字列を取得します。
            /// </summary>
            /// <returns>実行すべきコマンド文字列。</returns>
            public string GetCommandString()
            {
                // A bare name with no arguments.
                return "ReloadLibrary";
            }
        }

        /// <summary>
        /// 選択状態にある部品の再読み込みを行うコマンドクラスです。
        /// </summary>
        public class ReloadSelectedDeviceBlockCommand : ISchematicReloadSelectedDeviceBlockCommand
        {
            /// <summary>
            /// 管理者のインスタンスです。
            /// </summary>
            private SchematicCommandManager commandManager;

            /// <summary>
            /// コマンドの引数を表すリストです。
            /// </summary>
            private List<int> parameterIndexes;

            /// <summary>
            /// 管理者のインスタンスを指定して、選択状態にある部品の再読み込みを行うインスタンスを初期化します。
            /// </summary>
            /// <param name="parent">管理者のインスタンス。</param>
            public ReloadSelectedDeviceBlockCommand(SchematicCommandManager parent)
            {
                // Stored for the selected-part reload lookup.
                commandManager = parent;

                // Set once at construction.
                parameterIndexes = new List<int>
                    {
                        0
                    };
            }

            /// <summary>
            /// 現在のモードに選択されている部品の再取得のメッセージを送るコマンドを実行します。
            /// </summary>
            /// <returns>コマンドが実行されたかどうかを表す値。</returns>
            public Type.CommandResponse Exucecute()
            {
                // Gated like the whole-sheet reload.
                if (ApplicationRole.LimitState > ApplicationRole.LimitStateType.CommunityLimit)
                {
                    // ExecuteReloadDeviceBlocks is not reached.
                    return Type.CommandResponse.UnOperated;
                }

                (GetCommandSets()[commandManager.EditType].GetCommandMode(SchematicCommandMode.ReloadSelectedDeviceBlock) as ReloadDeviceBlocksCommand).ExecuteReloadDeviceBlocks(
                    commandManager.Library,
                    commandManager.CurrentMode);

                // The cast target is ReloadDeviceBlocksCommand, not the ClearDeviceBlocksCommand
                // used by ReloadDeviceBlockCommand, so the two reload wrappers go to different
                // mode types.
                return Type.CommandResponse.Operated;
            }

            /// <summary>
            /// 実行すべきコマンド文字列を取得します。
            /// </summary>
            /// <returns>実行すべきコマンド文字列。</returns>
            public string GetCommandString()
            {
                // A bare name that starts with "Reload", as do the two other reload commands, so
                // matching must compare the whole text.
                return "ReloadSelectedDeviceBlock";
            }
        }

        /// <summary>
        /// フットプリントの関連付けを解除するコマンドクラスです。
        /// </summary>
        public partial class RemoveAssignedFootPrintCommand : ISchematicRemoveAssignedFootPrintCommand
        {
            /// <summary>
            /// 管理者のインスタンスです。
            /// </summary>
            private SchematicCommandManager commandManager;

            /// <summary>
            /// コマンドの引数を表すリストです。
            /// </summary>
            private List<int> parameterIndexes;

            /// <summary>
            /// 管理者のインスタンスを指定して、フットプリントの関連付け解除を行うインスタンスを初期化します。
            /// </summary>
            /// <param name="parent">管理者のインスタンス。</param>
            public RemoveAssignedFootPrintCommand(SchematicCommandManager parent)
            {
                // Holds the manager for this partial class's members.
                commandManager = parent;

                // Set once at construction.
                parameterIndexes = new List<int>
                    {
                        3
                    };
            }
        }
    }
}
