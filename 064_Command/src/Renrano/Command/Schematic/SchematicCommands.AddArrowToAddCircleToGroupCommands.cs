/*
 * Turns schematic editing requests into text and into edits. Each nested command class keeps the
 * SchematicCommandManager it was built with and offers GetCommandString, which renders a call as a
 * name followed by Escape's output for the arguments in parentheses; most classes also offer
 * Exucecute. Every Exucecute first compares ApplicationRole.LimitState with ViewerLimit and
 * returns UnOperated when the state is at or past it. Otherwise it picks the command set for the
 * manager's EditType, fetches a mode by a fixed string key, casts it, and hands it the manager's
 * Library, the arguments and CurrentMode. The WithID commands that have Exucecute, and both
 * AddAssignedFootPrint overloads, first record a space-separated line through
 * Library.Catetaker.EntryCommand as CreatedBySystem, and afterwards call
 * CurrentMode.CurrentMode.After(); the other Exucecute methods do neither.
 */
using System;
using System.Collections.Generic;
using CreateAttributeTextCommand = Renrano.Command.Schematic.Command.CreateAttributeTextCommand;
using CreateAttributeTextWithIdCommand = Renrano.Command.Schematic.Command.CreateAttributeTextWithIdCommand;
using CreateBusCommand2 = Renrano.Command.Schematic.Command.CreateBusCommand2;
using CreateBusWithIdCommand = Renrano.Command.Schematic.Command.CreateBusWithIdCommand;
using CreateCircleCommand2 = Renrano.Command.Schematic.Command.CreateCircleCommand2;

namespace Renrano.Command.Schematic
{
    public partial class SchematicCommands : Interface.Command.ISchematicCommands, Interface.Command.ISchematicCommandsExpansion
    {
        /// <summary>
        /// Chematic上のコマンド実装クラス群です。
        /// </summary>
        #region Schematic_Command
        public partial class AddArcWithIDCommand : Interface.Command.ISchematicAddArcWithIDCommand
        {
            /// <summary>
            /// AddArcWithIDCommandのコマンド文字列を取得します。
            /// </summary>
            /// <param name="id">一意のオブジェクトID</param>
            /// <param name="circleType">円弧の形態</param>
            /// <param name="lineType">線種</param>
            /// <param name="filledType">塗りつぶし種</param>
            /// <param name="lineColor">線色</param>
            /// <param name="filledColor">塗りつぶし色</param>
            /// <param name="thickness">太さ</param>
            /// <param name="startAngle">開始角度</param>
            /// <param name="endAngle">終了角度</param>
            /// <param name="pointX">基点X座標</param>
            /// <param name="pointY">基点Y座標</param>
            /// <param name="r">半径</param>
            /// <param name="isClockwise">時計回り判定</param>
            /// <returns></returns>
            public string GetCommandString(int id, Type.CircleType circleType, Type.LineType lineType, Type.FilledType filledType, uint lineColor, uint filledColor, long thickness, long startAngle, long endAngle, long pointX, long pointY, long r, bool isClockwise)
            {
                // The prefix comes from nameof, which yields only the member's simple name, so the
                // text starts with "Exucecute(". The thirteen arguments follow in parameter order,
                // from id through isClockwise, as Escape renders them, and ")" closes the text.
                // Renaming that interface member changes this output.
                return $"{nameof(Interface.Command.ISchematicAddArcWithIDCommand.Exucecute)}(" +
                Utility.Command.CommandAnalyzer.Escape(id, circleType, lineType, filledType, lineColor, filledColor, thickness, startAngle, endAngle, pointX, pointY, r, isClockwise) +
                $")";
            }


        }
        public partial class AddArrowCommand : Interface.Command.ISchematicAddArrowCommand
        {
            /// <summary>
            /// Manager passed in by the constructor. Exucecute reads its EditType, Library and
            /// CurrentMode at the moment of each call, not once at construction.
            /// </summary>
            SchematicCommandManager commandManager;
            /// <summary>
            /// Integer list set once in the constructor; for this command it holds 8.
            /// </summary>
            private List<int> commandIds;

            /// <summary>
            /// Stores the parent without a null check. A null parent only surfaces later, when
            /// Exucecute passes the viewer check and dereferences commandManager.
            /// </summary>
            public AddArrowCommand(SchematicCommandManager parent)
            {
                this.commandManager = parent;

                // A new list is built for each instance, so two AddArrowCommand objects never
                // share one list.
                commandIds = new List<int>()
                {
                    8
                };
            }

            /// <summary>
            /// AddArrowCommandのコマンド文字列を取得します。
            /// </summary>
            /// <param name="lineType">線種</param>
            /// <param name="lineColor">線色</param>
            /// <param name="thickness">太さ</param>
            /// <param name="layer">レイヤー</param>
            /// <param name="startX">始点X座標</param>
            /// <param name="startY">始点Y座標</param>
            /// <param name="endX">終点X座標</param>
            /// <param name="endY">終点Y座標</param>
            /// <returns></returns>
            public string GetCommandString(Renrano.Type.LineType lineType, uint lineColor, long thickness, string layer, long startX, long startY, long endX, long endY)
            {
                // nameof(ISchematicCommands.AddArrow) evaluates to "AddArrow" at compile time. A
                // call therefore produces "AddArrow(", then Escape's rendering of lineType,
                // lineColor, thickness, layer, startX, startY, endX and endY in that order, then
                // ")".
                return $"{nameof(Renrano.Interface.Command.ISchematicCommands.AddArrow)}(" +
                Utility.Command.CommandAnalyzer.Escape(lineType, lineColor, thickness, layer, startX, startY, endX, endY) +
                $")";
            }

            /// <summary>
            /// AddArrowCommandを実行します。
            /// </summary>
            /// <param name="lineType">線種</param>
            /// <param name="lineColor">線色</param>
            /// <param name="thickness">太さ</param>
            /// <param name="layer">レイヤー名称</param>
            /// <param name="startX">始点X座標</param>
            /// <param name="startY">始点Y座標</param>
            /// <param name="endX">終点X座標</param>
            /// <param name="endY">終点Y座標</param>
            /// <returns></returns>
            public Utility.Type.CommandResponse Exucecute(Type.LineType lineType, uint lineColor, long thickness, string layer, long startX, long startY, long endX, long endY)
            {
                // LimitState is reached through the type name, so it is read fresh on each call
                // and a role change takes effect on the next command. The enum comparison uses
                // underlying values: ViewerLimit and every state ordered above it block the
                // command before the manager is touched.
                if (Utility.Const.ApplicationRole.LimitState >= Utility.Const.ApplicationRole.LimitStateType.ViewerLimit)
                {
                    // A blocked call returns UnOperated instead of throwing, and nothing in the
                    // library changes.
                    return Utility.Type.CommandResponse.UnOperated;
                }

                ((DetailCommandMode.AbstractDetailCommandMode.GetCommandSets()[commandManager.EditType].GetMode("AddArrow")) as global::AddArrowCommand).AddArrowWithNewId
                    (commandManager.Library, lineType, lineColor, thickness, layer, startX, startY, endX, endY, commandManager.CurrentMode);
                // Reached only after AddArrowWithNewId returns. The mode was fetched by the key
                // "AddArrow" from the set for the manager's EditType. The global:: prefix makes
                // the cast target the top-level AddArrowCommand type rather than this nested
                // class. If the key maps to an object of another type, the as cast yields null and
                // the member call throws before this line.
                return Utility.Type.CommandResponse.Operated;
            }



        }
        public partial class AddArrowWithIDCommand : Interface.Command.ISchematicAddArrowWithIDCommand
        {
            /// <summary>
            /// Source of Library, EditType and CurrentMode for Exucecute, as in the other commands.
            /// </summary>
            SchematicCommandManager commandManager;
            /// <summary>
            /// Set in the constructor to hold 9.
            /// </summary>
            private List<int> commandIds;

            /// <summary>
            /// Keeps the parent by reference; the only other state it creates is the integer list.
            /// </summary>
            public AddArrowWithIDCommand(SchematicCommandManager parent)
            {
                this.commandManager = parent;

                commandIds = new List<int>()
                {
                    9
                };
            }

            /// <summary>
            /// AddArrowWithIDCommandのコマンド文字列を取得します。
            /// </summary>
            /// <param name="id">一意のオブジェクトID</param>
            /// <param name="lineType">線種</param>
            /// <param name="lineColor">線色</param>
            /// <param name="thickness">太さ</param>
            /// <param name="layer">レイヤー名称</param>
            /// <param name="startX">始点X座標</param>
            /// <param name="startY">始点Y座標</param>
            /// <param name="endX">終点X座標</param>
            /// <param name="endY">終点Y座標</param>
            /// <returns></returns>
            public string GetCommandString(int id, Renrano.Type.LineType lineType, uint lineColor, long thickness, string layer, long startX, long startY, long endX, long endY)
            {
                // The prefix is "AddArrowWithID", taken from ISchematicCommands rather than from
                // this class's own interface. With id 7, the text begins "AddArrowWithID(" and
                // Escape renders the id ahead of the eight drawing values.
                return $"{nameof(Renrano.Interface.Command.ISchematicCommands.AddArrowWithID)}(" +
                Utility.Command.CommandAnalyzer.Escape(id, lineType, lineColor, thickness, layer, startX, startY, endX, endY) +
                $")";
            }

            /// <summary>
            /// AddArrowWithIDCommandを実行します。
            /// </summary>
            /// <param name="id">一意のオブジェクトID</param>
            /// <param name="lineType">線種</param>
            /// <param name="lineColor">線色</param>
            /// <param name="thickness">太さ</param>
            /// <param name="layer">レイヤー名称</param>
            /// <param name="startX">始点X座標</param>
            /// <param name="startY">始点Y座標</param>
            /// <param name="endX">終点X座標</param>
            /// <param name="endY">終点Y座標</param>
            /// <returns></returns>
            public Utility.Type.CommandResponse Exucecute(int id, Type.LineType lineType, uint lineColor, long thickness, string layer, long startX, long startY, long endX, long endY)
            {
                // Same viewer check as AddArrowCommand. Because recording happens only after this
                // return point, a blocked call leaves no history entry either.
                if (Utility.Const.ApplicationRole.LimitState >= Utility.Const.ApplicationRole.LimitStateType.ViewerLimit)
                {
                    return Utility.Type.CommandResponse.UnOperated;
                }

                {
                    // The line is the method name followed by each argument's ToString, joined
                    // with single spaces and without Escape. For example, id 7, lineColor 255,
                    // thickness 10, layer "L1", start (0,0) and end (100,50) give "AddArrowWithID
                    // 7 <lineType name> 255 10 L1 0 0 100 50". An enum value prints as its member
                    // name.
                    string commandString =
                    nameof(Interface.Command.ISchematicCommands.AddArrowWithID) +
                    $" {id}" +
                    $" {lineType}" +
                    $" {lineColor}" +
                    $" {thickness}" +
                    $" {layer}" +
                    $" {startX}" +
                    $" {startY}" +
                    $" {endX}" +
                    $" {endY}";

                    // Records the line in Library.Catetaker, marked CreatedBySystem, before the
                    // arrow is added. The entry therefore already exists if the mode call below
                    // throws.
                    commandManager.Library.Catetaker.EntryCommand(commandString, Data.Memento.CommandEntryType.CreatedBySystem);
                }

                ((DetailCommandMode.AbstractDetailCommandMode.GetCommandSets()[commandManager.EditType].GetMode("AddArrowWithId")) as AddArrowWithIdCommand).AddArrowWithId
                    (commandManager.Library, id, lineType, lineColor, thickness, layer, startX, startY, endX, endY, commandManager.CurrentMode);
                // After runs on the object held in CurrentMode.CurrentMode once the arrow has been
                // added. It runs only on this path; the plain AddArrowCommand does not call it.
                commandManager.CurrentMode.CurrentMode.After();//モードを移したのを確実にするため
                // Returned after recording, adding and After have all run. The mode was fetched
                // under "AddArrowWithId" and cast to AddArrowWithIdCommand. That name differs in
                // case from this nested AddArrowWithIDCommand, so C# resolves it as a separate
                // identifier.
                return Utility.Type.CommandResponse.Operated;
            }



        }
        public partial class AddAssignedFootPrintCommand : Interface.Command.ISchematicAddAssignedFootPrintCommand
        {
            /// <summary>
            /// Shared by both Exucecute overloads of this class.
            /// </summary>
            SchematicCommandManager commandManager;
            /// <summary>
            /// Holds two integers, 3 and 4; every other command in this file holds a single value.
            /// </summary>
            private List<int> commandIds;

            public AddAssignedFootPrintCommand(SchematicCommandManager parent)
            {
                // Stores the manager; neither overload checks it for null before use.
                this.commandManager = parent;

                commandIds = new List<int>()
                {
                    3,
                    4
                };
            }

            /// <summary>
            /// AddAssignedFootPrintCommandのコマンド文字列を取得します。
            /// </summary>
            /// <param name="library_instance_id">インスタンスのライブラリ名称</param>
            /// <param name="path">フットプリントのパス</param>
            /// <param name="is_top">表面判定</param>
            /// <returns></returns>
            public string GetCommandString(string library_instance_id, string path, bool is_top)
            {
                // Three-argument form: "Exucecute(", then Escape of library_instance_id, path and
                // is_top, then ")".
                return $"{nameof(Interface.Command.ISchematicAddAssignedFootPrintCommand.Exucecute)}(" +
                Utility.Command.CommandAnalyzer.Escape(library_instance_id, path, is_top) +
                $")";
            }


            /// <summary>
            /// AddAssignedFootPrintCommandのコマンド文字列を取得します。
            /// </summary>
            /// <param name="library_instance_id">インスタンスのライブラリ名称</param>
            /// <param name="path">フットプリントのパス</param>
            /// <param name="footprint_name">フットプリント名</param>
            /// <param name="is_top">表面判定</param>
            /// <returns></returns>
            public string GetCommandString(string library_instance_id, string path, string footprint_name, bool is_top)
            {
                // Uses the same "Exucecute(" prefix as the three-argument form. The two overloads'
                // strings differ only by footprint_name, which appears between path and is_top in
                // Escape's output.
                return $"{nameof(Interface.Command.ISchematicAddAssignedFootPrintCommand.Exucecute)}(" +
                Utility.Command.CommandAnalyzer.Escape(library_instance_id, path, footprint_name, is_top) +
                $")";
            }


            /// <summary>
            /// AddAssignedFootPrintCommandを実行します。
            /// </summary>
            /// <param name="library_instance_id">インスタンスのライブラリ名称</param>
            /// <param name="path">フットプリントのパス</param>
            /// <param name="is_top">表面判定</param>
            /// <returns></returns>
            public Utility.Type.CommandResponse Exucecute(string library_instance_id, string path,  bool is_top)
            {
                // Blocks both overloads the same way; this three-argument one returns before any
                // entry is recorded.
                if (Utility.Const.ApplicationRole.LimitState >= Utility.Const.ApplicationRole.LimitStateType.ViewerLimit)
                {
                    return Utility.Type.CommandResponse.UnOperated;
                }

                {
                    // Recorded under nameof(ISchematicCommands.AddAssignedFootPrint), which is
                    // "AddAssignedFootPrint". For example, ("U1", "lib/pkg", true) gives
                    // "AddAssignedFootPrint U1 lib/pkg True", since a bool prints as True or
                    // False.
                    string commandString =
                    nameof(Interface.Command.ISchematicCommands.AddAssignedFootPrint) +
                    $" {library_instance_id}" +
                    $" {path}" +
                    $" {is_top}";

                    // The entry is stored before the footprint is assigned, matching the order
                    // used by the WithID commands.
                    commandManager.Library.Catetaker.EntryCommand(commandString, Data.Memento.CommandEntryType.CreatedBySystem);
                }

                ((DetailCommandMode.AbstractDetailCommandMode.GetCommandSets()[commandManager.EditType].GetMode("AddSymbolAssignedFootprint")) as global::AddAssignedFootPrintCommand).AssignFootPrint
                    (commandManager.Library, library_instance_id, path, is_top, commandManager.CurrentMode);
                // After is called on the current mode once AssignFootPrint has returned. The mode
                // was found under "AddSymbolAssignedFootprint" and cast via global:: to the
                // top-level AddAssignedFootPrintCommand, because the bare name would bind to this
                // nested class.
                commandManager.CurrentMode.CurrentMode.After();//モードを移したのを確実にするため
                // Operated is returned whenever the viewer check passes and no call above throws;
                // any result of AssignFootPrint is not looked at.
                return Utility.Type.CommandResponse.Operated;
            }


            /// <summary>
            /// AddAssignedFootPrintCommandを実行します。
            /// </summary>
            /// <param name="library_instance_id">インスタンスのライブラリ名称</param>
            /// <param name="path">フットプリントのパス</param>
            /// <param name="footprint_name">フットプリント名</param>
            /// <param name="is_top">表面判定</param>
            /// <returns></returns>
            public Utility.Type.CommandResponse Exucecute(string library_instance_id, string path, string footprint_name, bool is_top)
            {
                // Same viewer check as the three-argument overload, and the same early return with
                // UnOperated.
                if (Utility.Const.ApplicationRole.LimitState >= Utility.Const.ApplicationRole.LimitStateType.ViewerLimit)
                {
                    return Utility.Type.CommandResponse.UnOperated;
                }

                {
                    // A literal name, "AddAssignedFootPrint2", labels this form, so its entries
                    // are distinct from those of the three-argument one. ("U1", "lib/pkg",
                    // "SOT23", false) yields "AddAssignedFootPrint2 U1 lib/pkg SOT23 False".
                    string commandString =
                    "AddAssignedFootPrint2" +
                    $" {library_instance_id}" +
                    $" {path}" +
                    $" {footprint_name}" +
                    $" {is_top}";

                    // Stored with the same CreatedBySystem entry type as the other overload.
                    commandManager.Library.Catetaker.EntryCommand(commandString, Data.Memento.CommandEntryType.CreatedBySystem);
                }

                ((DetailCommandMode.AbstractDetailCommandMode.GetCommandSets()[commandManager.EditType].GetMode("AddSymbolAssignedFootprint2")) as global::AddAssignedFootPrintCommand).AssignFootPrint
                    (commandManager.Library, library_instance_id, path, footprint_name,  is_top, commandManager.CurrentMode);
                // The mode key here is "AddSymbolAssignedFootprint2", but the cast target is the
                // same global AddAssignedFootPrintCommand. Its AssignFootPrint now receives
                // footprint_name before is_top. After then runs on the current mode.
                commandManager.CurrentMode.CurrentMode.After();//モードを移したのを確実にするため
                return Utility.Type.CommandResponse.Operated;
            }
        }
        public partial class AddAttributeTextCommand : Interface.Command.ISchematicAddAttributeTextCommand
        {
            /// <summary>
            /// Manager whose Library and CurrentMode are handed to the attribute text mode.
            /// </summary>
            SchematicCommandManager commandManager;
            /// <summary>
            /// Holds 14.
            /// </summary>
            private List<int> commandIds;

            public AddAttributeTextCommand(SchematicCommandManager parent)
            {
                this.commandManager = parent;

                commandIds = new List<int>()
                {
                    14
                };
            }

            /// <summary>
            /// AddAttributeTextCommandのコマンド文字列を取得します。
            /// </summary>
            /// <param name="attribute">属性名</param>
            /// <param name="text">テキスト</param>
            /// <param name="fontName">フォント名称</param>
            /// <param name="size">大きさ</param>
            /// <param name="color">色</param>
            /// <param name="bold">太字判定</param>
            /// <param name="italic">斜体判定</param>
            /// <param name="underline">下線判定</param>
            /// <param name="strikeout">取り消し線判定</param>
            /// <param name="visible">可視判定</param>
            /// <param name="pointX">基点X座標</param>
            /// <param name="pointY">基点Y座標</param>
            /// <param name="angle">角度</param>
            /// <param name="align">配置</param>
            /// <returns></returns>
            public string GetCommandString(string attribute, string text, string fontName, long size, uint color, bool bold, bool italic, bool underline, bool strikeout, bool visible, long pointX, long pointY, long angle, Type.Align align)
            {
                // The "Exucecute(" prefix comes from the ISchematicAddAttributeTextCommand member
                // name. Escape receives all fourteen values, from attribute through align, in
                // parameter order.
                return $"{nameof(Interface.Command.ISchematicAddAttributeTextCommand.Exucecute)}(" +
                Utility.Command.CommandAnalyzer.Escape(attribute, text, fontName, size, color, bold, italic, underline, strikeout, visible, pointX, pointY, angle, align) +
                $")";
            }


            /// <summary>
            /// AddAttributeTextCommandを実行します。
            /// </summary>
            /// <param name="attribute">属性名</param>
            /// <param name="text">テキスト</param>
            /// <param name="fontName">フォント名称</param>
            /// <param name="size">大きさ</param>
            /// <param name="color">色</param>
            /// <param name="bold">太字判定</param>
            /// <param name="italic">斜体判定</param>
            /// <param name="underline">下線判定</param>
            /// <param name="strikeout">取り消し線判定</param>
            /// <param name="visible">可視判定</param>
            /// <param name="pointX">基点X座標</param>
            /// <param name="pointY">基点Y座標</param>
            /// <param name="angle">角度</param>
            /// <param name="align">配置</param>
            /// <returns></returns>
            public Utility.Type.CommandResponse Exucecute(string attribute, string text, string fontName, long size, uint color, bool bold, bool italic, bool underline, bool strikeout, bool visible, long pointX, long pointY, long angle, Type.Align align)
            {
                // Viewer check as elsewhere. This command writes no history line on either path.
                if (Utility.Const.ApplicationRole.LimitState >= Utility.Const.ApplicationRole.LimitStateType.ViewerLimit)
                {
                    return Utility.Type.CommandResponse.UnOperated;
                }

                ((DetailCommandMode.AbstractDetailCommandMode.GetCommandSets()[commandManager.EditType].GetMode("AddSymbolAttributeText")) as CreateAttributeTextCommand).AddAttributeTextWithNewId
                    (commandManager.Library, attribute, text, fontName, size, color, bold, italic, underline, strikeout, visible, pointX, pointY, angle, align, commandManager.CurrentMode);
                // The text is added through the mode under "AddSymbolAttributeText". The file's
                // alias casts it to Renrano.Command.Schematic.Command.CreateAttributeTextCommand,
                // whose AddAttributeTextWithNewId receives no id from here. After is not called on
                // this path.
                return Utility.Type.CommandResponse.Operated;
            }



        }
        public partial class AddAttributeTextToGroupCommand : Interface.Command.ISchematicAddAttributeTextToGroupCommand
        {
            SchematicCommandManager commandManager;
            /// <summary>
            /// Holds 15.
            /// </summary>
            private List<int> commandIds;

            public AddAttributeTextToGroupCommand(SchematicCommandManager parent)
            {
                // Keeps the manager whose EditType selects the command set used by Exucecute.
                this.commandManager = parent;

                commandIds = new List<int>()
                {
                    15
                };
            }

            /// <summary>
            /// AddAttributeTextToGroupCommandのコマンド文字列を取得します。
            /// </summary>
            /// <param name="groupId">グループID</param>
            /// <param name="attribute">属性名</param>
            /// <param name="text">テキスト</param>
            /// <param name="fontName">フォント名称</param>
            /// <param name="size">大きさ</param>
            /// <param name="color">文字色</param>
            /// <param name="bold">太字判定</param>
            /// <param name="italic">斜体判定</param>
            /// <param name="underline">下線判定</param>
            /// <param name="strikeout">取り消し線判定</param>
            /// <param name="visible">可視判定</param>
            /// <param name="pointX">基点X座標</param>
            /// <param name="pointY">基点Y座標</param>
            /// <param name="angle">角度</param>
            /// <param name="align">基点位置</param>
            /// <returns></returns>
            public string GetCommandString(int groupId, string attribute, string text, string fontName, long size, uint color, bool bold, bool italic, bool underline, bool strikeout, bool visible, long pointX, long pointY, long angle, Type.Align align)
            {
                // Fifteen values go to Escape behind the "Exucecute(" prefix, with groupId first
                // and the fourteen text values after it.
                return $"{nameof(Interface.Command.ISchematicAddAttributeTextToGroupCommand.Exucecute)}(" +
                Utility.Command.CommandAnalyzer.Escape(groupId, attribute, text, fontName, size, color, bold, italic, underline, strikeout, visible, pointX, pointY, angle, align) +
                $")";
            }


            /// <summary>
            /// AddAttributeTextToGroupCommandを実行します。
            /// </summary>
            /// <param name="groupId">グループID</param>
            /// <param name="attribute">属性名</param>
            /// <param name="text">テキスト</param>
            /// <param name="fontName">フォント名称</param>
            /// <param name="size">大きさ</param>
            /// <param name="color">文字色</param>
            /// <param name="bold">太字判定</param>
            /// <param name="italic">斜体判定</param>
            /// <param name="underline">下線判定</param>
            /// <param name="strikeout">取り消し線判定</param>
            /// <param name="visible">可視判定</param>
            /// <param name="pointX">基点X座標</param>
            /// <param name="pointY">基点Y座標</param>
            /// <param name="angle">角度</param>
            /// <param name="align">基点位置</param>
            /// <returns></returns>
            public Utility.Type.CommandResponse Exucecute(int groupId, string attribute, string text, string fontName, long size, uint color, bool bold, bool italic, bool underline, bool strikeout, bool visible, long pointX, long pointY, long angle, Type.Align align)
            {
                // Runs before groupId is used anywhere, so a blocked call never reaches the group
                // lookup.
                if (Utility.Const.ApplicationRole.LimitState >= Utility.Const.ApplicationRole.LimitStateType.ViewerLimit)
                {
                    return Utility.Type.CommandResponse.UnOperated;
                }

                ((DetailCommandMode.AbstractDetailCommandMode.GetCommandSets()[commandManager.EditType].GetMode("AddSymbolAttributeTextToGroup")) as AttributeTextGroupCommand).CreateAttributeTextInGroup
                    (commandManager.Library, groupId, attribute, text, fontName, size, color, bold, italic, underline, strikeout, visible, pointX, pointY, angle, align, commandManager.CurrentMode);
                // The mode under "AddSymbolAttributeTextToGroup" is cast to
                // AttributeTextGroupCommand. CreateAttributeTextInGroup receives groupId ahead of
                // the text values and the manager's CurrentMode last. This path writes no history
                // entry and makes no After call.
                return Utility.Type.CommandResponse.Operated;
            }



        }
        public partial class AddAttributeTextToGroupWithIDCommand : Interface.Command.ISchematicAddAttributeTextToGroupWithIDCommand
        {
            SchematicCommandManager commandManager;
            /// <summary>
            /// Holds 16.
            /// </summary>
            private List<int> commandIds;

            public AddAttributeTextToGroupWithIDCommand(SchematicCommandManager parent)
            {
                // Stores the manager for the recording, creation and After steps of Exucecute.
                this.commandManager = parent;

                commandIds = new List<int>()
                {
                    16
                };
            }

            /// <summary>
            /// AddAttributeTextToGroupWithIDCommandのコマンド文字列を取得します。
            /// </summary>
            /// <param name="id">一意のオブジェクトID</param>
            /// <param name="groupId">グループID</param>
            /// <param name="attribute">属性名</param>
            /// <param name="text">テキスト</param>
            /// <param name="fontName">フォント名称</param>
            /// <param name="size">大きさ</param>
            /// <param name="color">文字色</param>
            /// <param name="bold">太字判定</param>
            /// <param name="italic">斜体判定</param>
            /// <param name="underline">下線判定</param>
            /// <param name="strikeout">取り消し線判定</param>
            /// <param name="visible">可視判定</param>
            /// <param name="pointX">基点X座標</param>
            /// <param name="pointY">基点Y座標</param>
            /// <param name="angle">角度</param>
            /// <param name="align">基点位置</param>
            /// <returns></returns>
            public string GetCommandString(int id, int groupId, string attribute, string text, string fontName, long size, uint color, bool bold, bool italic, bool underline, bool strikeout, bool visible, long pointX, long pointY, long angle, Type.Align align)
            {
                // Sixteen escaped values: id, then groupId, then the fourteen text values.
                return $"{nameof(Interface.Command.ISchematicAddAttributeTextToGroupWithIDCommand.Exucecute)}(" +
                Utility.Command.CommandAnalyzer.Escape(id, groupId, attribute, text, fontName, size, color, bold, italic, underline, strikeout, visible, pointX, pointY, angle, align) +
                $")";
            }


            /// <summary>
            /// AddAttributeTextToGroupWithIDCommandを実行します。
            /// </summary>
            /// <param name="id">一意のオブジェクトID</param>
            /// <param name="groupId">グループID</param>
            /// <param name="attribute">属性名</param>
            /// <param name="text">テキスト</param>
            /// <param name="fontName">フォント名称</param>
            /// <param name="size">大きさ</param>
            /// <param name="color">文字色</param>
            /// <param name="bold">太字判定</param>
            /// <param name="italic">斜体判定</param>
            /// <param name="underline">下線判定</param>
            /// <param name="strikeout">取り消し線判定</param>
            /// <param name="visible">可視判定</param>
            /// <param name="pointX">基点X座標</param>
            /// <param name="pointY">基点Y座標</param>
            /// <param name="angle">角度</param>
            /// <param name="align">基点位置</param>
            /// <returns></returns>
            public Utility.Type.CommandResponse Exucecute(int id, int groupId, string attribute, string text, string fontName, long size, uint color, bool bold, bool italic, bool underline, bool strikeout, bool visible, long pointX, long pointY, long angle, Type.Align align)
            {
                // Checked first, so neither the history line nor the text is produced for a
                // viewer.
                if (Utility.Const.ApplicationRole.LimitState >= Utility.Const.ApplicationRole.LimitStateType.ViewerLimit)
                {
                    return Utility.Type.CommandResponse.UnOperated;
                }

                {
                    // Builds seventeen space-separated fields: the name
                    // "AddAttributeTextToGroupWithID" and sixteen values, each formatted by
                    // interpolation. Free text such as attribute, text or fontName is inserted as
                    // is, so a value that contains spaces covers several fields of the line.
                    string commandString =
                    nameof(Interface.Command.ISchematicCommands.AddAttributeTextToGroupWithID) +
                    $" {id}" +
                    $" {groupId}" +
                    $" {attribute}" +
                    $" {text}" +
                    $" {fontName}" +
                    $" {size}" +
                    $" {color}" +
                    $" {bold}" +
                    $" {italic}" +
                    $" {underline}" +
                    $" {strikeout}" +
                    $" {visible}" +
                    $" {pointX}" +
                    $" {pointY}" +
                    $" {angle}" +
                    $" {align}";

                    // Recorded before the text is created in the group.
                    commandManager.Library.Catetaker.EntryCommand(commandString, Data.Memento.CommandEntryType.CreatedBySystem);
                }

                ((DetailCommandMode.AbstractDetailCommandMode.GetCommandSets()[commandManager.EditType].GetMode("AddSymbolAttributeTextToGroupWithId")) as AttributeTextCommand2).CreateAttributeText
                    (commandManager.Library, id, groupId, attribute, text, fontName, size, color, bold, italic, underline, strikeout, visible, pointX, pointY, angle, align, commandManager.CurrentMode);
                // After runs on the current mode once CreateAttributeText has returned. That
                // method belongs to the AttributeTextCommand2 found under
                // "AddSymbolAttributeTextToGroupWithId", and receives both id and groupId.
                commandManager.CurrentMode.CurrentMode.After();//モードを移したのを確実にするため
                return Utility.Type.CommandResponse.Operated;
            }



        }
        public partial class AddAttributeTextWithIDCommand : Interface.Command.ISchematicAddAttributeTextWithIDCommand
        {
            SchematicCommandManager commandManager;
            /// <summary>
            /// Holds 15, the same value as AddAttributeTextToGroupCommand's list.
            /// </summary>
            private List<int> commandIds;

            public AddAttributeTextWithIDCommand(SchematicCommandManager parent)
            {
                // Stores the manager; Exucecute reads its Library twice, once for recording and
                // once for the creation call.
                this.commandManager = parent;

                commandIds = new List<int>()
                {
                    15
                };
            }

            /// <summary>
            /// AddAttributeTextWithIDCommandのコマンド文字列を取得します。
            /// </summary>
            /// <param name="id">一意のオブジェクトID</param>
            /// <param name="attribute">属性名</param>
            /// <param name="text">テキスト</param>
            /// <param name="fontName">フォント名称</param>
            /// <param name="size">大きさ</param>
            /// <param name="color">色</param>
            /// <param name="bold">太字判定</param>
            /// <param name="italic">斜体判定</param>
            /// <param name="underline">下線判定</param>
            /// <param name="strikeout">取り消し線判定</param>
            /// <param name="visible">可視判定</param>
            /// <param name="pointX">基点X座標</param>
            /// <param name="pointY">基点Y座標</param>
            /// <param name="angle">角度</param>
            /// <param name="align">配置</param>
            /// <returns></returns>
            public string GetCommandString(int id, string attribute, string text, string fontName, long size, uint color, bool bold, bool italic, bool underline, bool strikeout, bool visible, long pointX, long pointY, long angle, Type.Align align)
            {
                // Escape gets id followed by the fourteen text values; the prefix is "Exucecute(",
                // as in the other attribute commands.
                return $"{nameof(Interface.Command.ISchematicAddAttributeTextWithIDCommand.Exucecute)}(" +
                Utility.Command.CommandAnalyzer.Escape(id, attribute, text, fontName, size, color, bold, italic, underline, strikeout, visible, pointX, pointY, angle, align) +
                $")";
            }


            /// <summary>
            /// AddAttributeTextWithIDCommandを実行します。
            /// </summary>
            /// <param name="id">一意のオブジェクトID</param>
            /// <param name="attribute">属性名</param>
            /// <param name="text">テキスト</param>
            /// <param name="fontName">フォント名称</param>
            /// <param name="size">大きさ</param>
            /// <param name="color">色</param>
            /// <param name="bold">太字判定</param>
            /// <param name="italic">斜体判定</param>
            /// <param name="underline">下線判定</param>
            /// <param name="strikeout">取り消し線判定</param>
            /// <param name="visible">可視判定</param>
            /// <param name="pointX">基点X座標</param>
            /// <param name="pointY">基点Y座標</param>
            /// <param name="angle">角度</param>
            /// <param name="align">配置</param>
            /// <returns></returns>
            public Utility.Type.CommandResponse Exucecute(int id, string attribute, string text, string fontName, long size, uint color, bool bold, bool italic, bool underline, bool strikeout, bool visible, long pointX, long pointY, long angle, Type.Align align)
            {
                // Same viewer check; a blocked call returns before the line below is built.
                if (Utility.Const.ApplicationRole.LimitState >= Utility.Const.ApplicationRole.LimitStateType.ViewerLimit)
                {
                    return Utility.Type.CommandResponse.UnOperated;
                }

                {
                    // The line starts with "AddAttributeTextWithID" and carries fifteen values.
                    // With id 12, attribute "REF", text "R1", fontName "Mono", size 100, color 0,
                    // only visible true, point (10,20) and angle 0, it reads
                    // "AddAttributeTextWithID 12 REF R1 Mono 100 0 False False False False True 10
                    // 20 0 <align name>".
                    string commandString =
                    nameof(Interface.Command.ISchematicCommands.AddAttributeTextWithID) +
                    $" {id}" +
                    $" {attribute}" +
                    $" {text}" +
                    $" {fontName}" +
                    $" {size}" +
                    $" {color}" +
                    $" {bold}" +
                    $" {italic}" +
                    $" {underline}" +
                    $" {strikeout}" +
                    $" {visible}" +
                    $" {pointX}" +
                    $" {pointY}" +
                    $" {angle}" +
                    $" {align}";

                    // Stored first, so the entry is written even when the creation call below
                    // fails.
                    commandManager.Library.Catetaker.EntryCommand(commandString, Data.Memento.CommandEntryType.CreatedBySystem);
                }

                ((DetailCommandMode.AbstractDetailCommandMode.GetCommandSets()[commandManager.EditType].GetMode("AddSymbolAttributeTextWithId")) as CreateAttributeTextWithIdCommand).AddAttributeTextData
                    (commandManager.Library, id, attribute, text, fontName, size, color, bold, italic, underline, strikeout, visible, pointX, pointY, angle, align, commandManager.CurrentMode);
                // Runs after AddAttributeTextData on the aliased CreateAttributeTextWithIdCommand
                // taken from the "AddSymbolAttributeTextWithId" mode.
                commandManager.CurrentMode.CurrentMode.After();//モードを移したのを確実にするため
                return Utility.Type.CommandResponse.Operated;
            }



        }
        public partial class AddBusCommand : Interface.Command.ISchematicAddBusCommand
        {
            SchematicCommandManager commandManager;
            /// <summary>
            /// Holds 7.
            /// </summary>
            private List<int> commandIds;

            public AddBusCommand(SchematicCommandManager parent)
            {
                // Keeps the manager for the EditType lookup and the AddBusWithNewId call.
                this.commandManager = parent;

                commandIds = new List<int>()
                {
                    7
                };
            }

            /// <summary>
            /// AddBusCommandのコマンド文字列を取得します。
            /// </summary>
            /// <param name="lineType">線種</param>
            /// <param name="lineColor">線色</param>
            /// <param name="thickness">太さ</param>
            /// <param name="startX">始点X座標</param>
            /// <param name="startY">始点Y座標</param>
            /// <param name="endX">終点X座標</param>
            /// <param name="endY">終点Y座標</param>
            /// <returns></returns>
            public string GetCommandString(Renrano.Type.LineType lineType, uint lineColor, long thickness, long startX, long startY, long endX, long endY)
            {
                // nameof(ISchematicCommands.AddBus) gives "AddBus(". Escape's output for the seven
                // line values and ")" follow. Unlike AddArrow, there is no layer argument.
                return $"{nameof(Renrano.Interface.Command.ISchematicCommands.AddBus)}(" +
                Utility.Command.CommandAnalyzer.Escape(lineType, lineColor, thickness, startX, startY, endX, endY) +
                $")";
            }

            /// <summary>
            /// AddBusCommandを実行します。
            /// </summary>
            /// <param name="lineType">線種</param>
            /// <param name="lineColor">線色</param>
            /// <param name="thickness">太さ</param>
            /// <param name="startX">始点X座標</param>
            /// <param name="startY">始点Y座標</param>
            /// <param name="endX">終点X座標</param>
            /// <param name="endY">終点Y座標</param>
            /// <returns></returns>
            public Utility.Type.CommandResponse Exucecute(Type.LineType lineType, uint lineColor, long thickness, long startX, long startY, long endX, long endY)
            {
                // Viewer check identical to the other commands; it returns UnOperated before the
                // bus mode is fetched.
                if (Utility.Const.ApplicationRole.LimitState >= Utility.Const.ApplicationRole.LimitStateType.ViewerLimit)
                {
                    return Utility.Type.CommandResponse.UnOperated;
                }

                ((DetailCommandMode.AbstractDetailCommandMode.GetCommandSets()[commandManager.EditType].GetMode("AddBus")) as CreateBusCommand2).AddBusWithNewId
                    (commandManager.Library, lineType, lineColor, thickness, startX, startY, endX, endY, commandManager.CurrentMode);
                // The work is done by AddBusWithNewId on the mode under "AddBus", cast through the
                // alias to CreateBusCommand2. Nothing is recorded here and After is not called.
                return Utility.Type.CommandResponse.Operated;
            }



        }
        public partial class AddBusWithIDCommand : Interface.Command.ISchematicAddBusWithIDCommand
        {
            SchematicCommandManager commandManager;
            /// <summary>
            /// Holds 8.
            /// </summary>
            private List<int> commandIds;

            public AddBusWithIDCommand(SchematicCommandManager parent)
            {
                // Stores the manager used for recording, adding the bus and calling After.
                this.commandManager = parent;

                commandIds = new List<int>()
                {
                    8
                };
            }

            /// <summary>
            /// AddBusWithIDCommandのコマンド文字列を取得します。
            /// </summary>
            /// <param name="id">一意のオブジェクトID</param>
            /// <param name="lineType">線種</param>
            /// <param name="lineColor">線色</param>
            /// <param name="thickness">太さ</param>
            /// <param name="startX">始点X座標</param>
            /// <param name="startY">始点Y座標</param>
            /// <param name="endX">終点X座標</param>
            /// <param name="endY">終点Y座標</param>
            /// <returns></returns>
            public string GetCommandString(int id, Renrano.Type.LineType lineType, uint lineColor, long thickness, long startX, long startY, long endX, long endY)
            {
                // The prefix is "AddBusWithID(", followed by id and the seven line values through
                // Escape.
                return $"{nameof(Renrano.Interface.Command.ISchematicCommands.AddBusWithID)}(" +
                Utility.Command.CommandAnalyzer.Escape(id, lineType, lineColor, thickness, startX, startY, endX, endY) +
                $")";
            }

            /// <summary>
            /// AddBusWithIDCommandを実行します。
            /// </summary>
            /// <param name="id">一意のオブジェクトID</param>
            /// <param name="lineType">線種</param>
            /// <param name="lineColor">線色</param>
            /// <param name="thickness">太さ</param>
            /// <param name="startX">始点X座標</param>
            /// <param name="startY">始点Y座標</param>
            /// <param name="endX">終点X座標</param>
            /// <param name="endY">終点Y座標</param>
            /// <returns></returns>
            public Utility.Type.CommandResponse Exucecute(int id, Type.LineType lineType, uint lineColor, long thickness, long startX, long startY, long endX, long endY)
            {
                // Returns UnOperated for viewers before the history line is built.
                if (Utility.Const.ApplicationRole.LimitState >= Utility.Const.ApplicationRole.LimitStateType.ViewerLimit)
                {
                    return Utility.Type.CommandResponse.UnOperated;
                }

                {
                    // Example: id 3, lineColor 255, thickness 10, start (0,0) and end (200,0) give
                    // "AddBusWithID 3 <lineType name> 255 10 0 0 200 0". Each value is converted
                    // by string interpolation and separated by one space.
                    string commandString =
                    nameof(Interface.Command.ISchematicCommands.AddBusWithID) +
                    $" {id}" +
                    $" {lineType}" +
                    $" {lineColor}" +
                    $" {thickness}" +
                    $" {startX}" +
                    $" {startY}" +
                    $" {endX}" +
                    $" {endY}";

                    // The entry goes into Library.Catetaker before the bus exists.
                    commandManager.Library.Catetaker.EntryCommand(commandString, Data.Memento.CommandEntryType.CreatedBySystem);
                }

                ((DetailCommandMode.AbstractDetailCommandMode.GetCommandSets()[commandManager.EditType].GetMode("AddBusWithId")) as CreateBusWithIdCommand).AddBusData
                    (commandManager.Library, id, lineType, lineColor, thickness, startX, startY, endX, endY, commandManager.CurrentMode);
                // After follows AddBusData on the CreateBusWithIdCommand found under
                // "AddBusWithId"; that call receives the caller's id.
                commandManager.CurrentMode.CurrentMode.After();//モードを移したのを確実にするため
                return Utility.Type.CommandResponse.Operated;
            }



        }
        public partial class AddCheckBoxCommand : Interface.Command.ISchematicAddCheckBoxCommand
        {
            SchematicCommandManager commandManager;
            /// <summary>
            /// Holds 12.
            /// </summary>
            private List<int> commandIds;

            public AddCheckBoxCommand(SchematicCommandManager parent)
            {
                // Stores the manager for the AddCheckBox dispatch.
                this.commandManager = parent;

                commandIds = new List<int>()
                {
                    12
                };
            }

            /// <summary>
            /// AddCheckBoxCommandのコマンド文字列を取得します。
            /// </summary>
            /// <param name="unique_id">一意のID</param>
            /// <param name="name">名称</param>
            /// <param name="is_checked">チェック判定</param>
            /// <param name="style">スタイル</param>
            /// <param name="outside_thickness">外側枠の太さ</param>
            /// <param name="outside_color">外側枠の色</param>
            /// <param name="inside_thickness">内側枠の太さ</param>
            /// <param name="inside_color">内側枠の色</param>
            /// <param name="size">大きさ</param>
            /// <param name="padding">枠の太さ</param>
            /// <param name="point_x">基点X座標</param>
            /// <param name="point_y">基点Y座標</param>
            /// <returns></returns>
            public string GetCommandString(int unique_id, string name, bool is_checked, string style, long outside_thickness, uint outside_color, long inside_thickness, uint inside_color, long size, long padding, long point_x, long point_y)
            {
                // Twelve values, from unique_id through point_y, are escaped after "Exucecute(".
                // style is a plain string and goes to Escape like name.
                return $"{nameof(Interface.Command.ISchematicAddCheckBoxCommand.Exucecute)}(" +
                Utility.Command.CommandAnalyzer.Escape(unique_id, name, is_checked, style, outside_thickness, outside_color, inside_thickness, inside_color, size, padding, point_x, point_y) +
                $")";
            }


            /// <summary>
            /// AddCheckBoxCommandを実行します。
            /// </summary>
            /// <param name="unique_id">一意のID</param>
            /// <param name="name">名称</param>
            /// <param name="is_checked">チェック判定</param>
            /// <param name="style">スタイル</param>
            /// <param name="outside_thickness">外側枠の太さ</param>
            /// <param name="outside_color">外側枠の色</param>
            /// <param name="inside_thickness">内側枠の太さ</param>
            /// <param name="inside_color">内側枠の色</param>
            /// <param name="size">大きさ</param>
            /// <param name="padding">枠の太さ</param>
            /// <param name="point_x">基点X座標</param>
            /// <param name="point_y">基点Y座標</param>
            /// <returns></returns>
            public Utility.Type.CommandResponse Exucecute(int unique_id, string name, bool is_checked, string style, long outside_thickness, uint outside_color, long inside_thickness, uint inside_color, long size, long padding, long point_x, long point_y)
            {
                // Viewer check; a blocked call returns UnOperated before any checkbox work.
                if (Utility.Const.ApplicationRole.LimitState >= Utility.Const.ApplicationRole.LimitStateType.ViewerLimit)
                {
                    return Utility.Type.CommandResponse.UnOperated;
                }

                ((DetailCommandMode.AbstractDetailCommandMode.GetCommandSets()[commandManager.EditType].GetMode("AddCheckBox")) as global::Renrano.Command.Schematic.Operation.AddCheckBoxCommand).AddCheckBox
                    (commandManager.Library, unique_id, name, is_checked, style, outside_thickness, outside_color, inside_thickness, inside_color, size, padding, point_x, point_y, commandManager.CurrentMode);
                // The mode under "AddCheckBox" is cast to the fully qualified
                // Renrano.Command.Schematic.Operation.AddCheckBoxCommand, because the bare name
                // would bind to this nested class. unique_id is passed straight to AddCheckBox,
                // yet no history line is written and After is not called.
                return Utility.Type.CommandResponse.Operated;
            }



        }
        public partial class AddCircleCommand : Interface.Command.ISchematicAddCircleCommand
        {
            SchematicCommandManager commandManager;
            /// <summary>
            /// Holds 8.
            /// </summary>
            private List<int> commandIds;

            public AddCircleCommand(SchematicCommandManager parent)
            {
                // Stores the manager whose CurrentMode is handed to AddCircleWithNewId.
                this.commandManager = parent;

                commandIds = new List<int>()
                {
                    8
                };
            }

            /// <summary>
            /// AddCircleCommandのコマンド文字列を取得します。
            /// </summary>
            /// <param name="lineType">線種</param>
            /// <param name="filledType">塗りつぶし種</param>
            /// <param name="lineColor">線色</param>
            /// <param name="filledColor">塗りつぶし色</param>
            /// <param name="thickness">太さ</param>
            /// <param name="pointX">基点X座標</param>
            /// <param name="pointY">基点Y座標</param>
            /// <param name="r">半径</param>
            /// <returns></returns>
            public string GetCommandString(Renrano.Type.LineType lineType, Renrano.Type.FilledType filledType, uint lineColor, uint filledColor, long thickness, long pointX, long pointY, long r)
            {
                // nameof(ISchematicCommands.AddCircle) yields "AddCircle(". Escape then renders
                // lineType and filledType before the two colours, thickness, centre and radius.
                return $"{nameof(Renrano.Interface.Command.ISchematicCommands.AddCircle)}(" +
                Utility.Command.CommandAnalyzer.Escape(lineType, filledType, lineColor, filledColor, thickness, pointX, pointY, r) +
                $")";
            }

            /// <summary>
            /// AddCircleCommandを実行します。
            /// </summary>
            /// <param name="lineType">線種</param>
            /// <param name="filledType">塗りつぶし種</param>
            /// <param name="lineColor">線色</param>
            /// <param name="filledColor">塗りつぶし色</param>
            /// <param name="thickness">太さ</param>
            /// <param name="pointX">基点X座標</param>
            /// <param name="pointY">基点Y座標</param>
            /// <param name="r">半径</param>
            /// <returns></returns>
            public Utility.Type.CommandResponse Exucecute(Type.LineType lineType, Type.FilledType filledType, uint lineColor, uint filledColor, long thickness, long pointX, long pointY, long r)
            {
                // Same viewer check; the radius and other values are not examined before it.
                if (Utility.Const.ApplicationRole.LimitState >= Utility.Const.ApplicationRole.LimitStateType.ViewerLimit)
                {
                    return Utility.Type.CommandResponse.UnOperated;
                }

                ((DetailCommandMode.AbstractDetailCommandMode.GetCommandSets()[commandManager.EditType].GetMode("AddCircle")) as CreateCircleCommand2).AddCircleWithNewId
                    (commandManager.Library, lineType, filledType, lineColor, filledColor, thickness, pointX, pointY, r, commandManager.CurrentMode);
                // AddCircleWithNewId on the CreateCircleCommand2 alias under "AddCircle" receives
                // no id. This path makes no history entry and no After call.
                return Utility.Type.CommandResponse.Operated;
            }



        }
        public partial class AddCircleToGroupCommand : Interface.Command.ISchematicAddCircleToGroupCommand
        {
            SchematicCommandManager commandManager;
            /// <summary>
            /// Holds 9.
            /// </summary>
            private List<int> commandIds;

            public AddCircleToGroupCommand(SchematicCommandManager parent)
            {
                // Stores the manager for the group circle dispatch.
                this.commandManager = parent;

                commandIds = new List<int>()
                {
                    9
                };
            }

            /// <summary>
            /// AddCircleToGroupCommandのコマンド文字列を取得します。
            /// </summary>
            /// <param name="groupId">グループID</param>
            /// <param name="lineType">線種</param>
            /// <param name="filledType">塗りつぶし種</param>
            /// <param name="lineColor">線色</param>
            /// <param name="filledColor">塗りつぶし色</param>
            /// <param name="thickness">太さ</param>
            /// <param name="pointX">基点X座標</param>
            /// <param name="pointY">基点Y座標</param>
            /// <param name="r">半径</param>
            /// <returns></returns>
            public string GetCommandString(int groupId, Renrano.Type.LineType lineType, Renrano.Type.FilledType filledType, uint lineColor, uint filledColor, long thickness, long pointX, long pointY, long r)
            {
                // groupId leads the nine escaped values after "AddCircleToGroup(".
                return $"{nameof(Renrano.Interface.Command.ISchematicCommands.AddCircleToGroup)}(" +
                Utility.Command.CommandAnalyzer.Escape(groupId, lineType, filledType, lineColor, filledColor, thickness, pointX, pointY, r) +
                $")";
            }

            /// <summary>
            /// AddCircleToGroupCommandを実行します。
            /// </summary>
            /// <param name="groupId">グループID</param>
            /// <param name="lineType">線種</param>
            /// <param name="filledType">塗りつぶし種</param>
            /// <param name="lineColor">線色</param>
            /// <param name="filledColor">塗りつぶし色</param>
            /// <param name="thickness">太さ</param>
            /// <param name="pointX">基点X座標</param>
            /// <param name="pointY">基点Y座標</param>
            /// <param name="r">半径</param>
            /// <returns></returns>
            public Utility.Type.CommandResponse Exucecute(int groupId, Type.LineType lineType, Type.FilledType filledType, uint lineColor, uint filledColor, long thickness, long pointX, long pointY, long r)
            {
                // Returns UnOperated for viewers before the group mode is looked up.
                if (Utility.Const.ApplicationRole.LimitState >= Utility.Const.ApplicationRole.LimitStateType.ViewerLimit)
                {
                    return Utility.Type.CommandResponse.UnOperated;
                }

                ((DetailCommandMode.AbstractDetailCommandMode.GetCommandSets()[commandManager.EditType].GetMode("AddCircleToGroup")) as AddCircleCommand2).AddCircleWithNewId
                    (commandManager.Library, groupId, lineType, filledType, lineColor, filledColor, thickness, pointX, pointY, r, commandManager.CurrentMode);
                // The "AddCircleToGroup" mode is cast to AddCircleCommand2, and its
                // AddCircleWithNewId receives groupId first. No history line is written and After
                // is not called.
                return Utility.Type.CommandResponse.Operated;
            }



        }
        public partial class AddCircleToGroupWithIDCommand : Interface.Command.ISchematicAddCircleToGroupWithIDCommand
        {
            SchematicCommandManager commandManager;
            /// <summary>
            /// Holds 10.
            /// </summary>
            private List<int> commandIds;

            /// <summary>
            /// The constructor only stores the manager and builds the integer list.
            /// </summary>
            public AddCircleToGroupWithIDCommand(SchematicCommandManager parent)
            {
                this.commandManager = parent;

                commandIds = new List<int>()
                {
                    10
                };
            }

        }
        #endregion
    }
}
