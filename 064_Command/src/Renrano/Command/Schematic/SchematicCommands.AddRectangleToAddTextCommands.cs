/*
 * Defines nested schematic-editor commands that add rectangles, signal wires, snap points,
 * symbols, symbol attributes and text to the library held by a SchematicCommandManager. Every
 * Exucecute first reads ApplicationRole.LimitState and returns UnOperated when its integer value
 * is 3 or more. Otherwise it takes the command set for the manager's EditType, fetches a detail
 * command by a StringTable key, casts it to a concrete type and calls its creation method with
 * Library, the arguments and CurrentMode. Every overload whose first parameter is an int id also
 * enters a raw command string with Catetaker as a Primitive entry before that call, and calls
 * CurrentMode.CurrentMode.After() after it; the other overloads do neither. GetCommandString never
 * edits anything and only builds text from CommandAnalyzer.Escape.
 */
using System;
using System.Collections.Generic;
using Renrano.Interface.Command;
using Renrano.Command.Schematic.DetailCommandMode;
using Renrano.Utility.Type;
using Renrano.Utility.Command;
using Renrano.Type;

namespace Renrano.Command.Schematic
{
    /// <summary>
    /// 回路エディタで実行できるコマンドの実装
    /// </summary>
    public partial class SchematicCommands : ISchematicCommands, ISchematicCommandsExpansion
    {
        /// <summary>
        /// 回路図に長方形を追加するコマンド
        /// </summary>
        public partial class AddRectangleCommand : ISchematicAddRectangleCommand
        {
            /// <summary>
            /// 回路図に長方形を追加する
            /// </summary>
            /// <param name="lineType">この長方形の枠線の形式</param>
            /// <param name="filledType">この長方形の塗りつぶしの形式</param>
            /// <param name="lineColor">この長方形の枠線の色</param>
            /// <param name="filledColor">この長方形の塗りつぶしの色</param>
            /// <param name="thickness">この長方形の枠線の太さ</param>
            /// <param name="startX">長方形の始点のX計測値</param>
            /// <param name="startY">長方形の始点のY計測値</param>
            /// <param name="endX">長方形の終点のX計測値</param>
            /// <param name="endY">長方形の終点のY計測値</param>
            /// <returns></returns>
            public CommandResponse Exucecute(LineType lineType, FilledType filledType, uint lineColor, uint filledColor, long thickness, long startX, long startY, long endX, long endY)
            {
                //入力受付
                if ((int)Renrano.Utility.Const.ApplicationRole.LimitState >= 3)
                {
                    // The enum is compared by its integer value, so LimitState values 0, 1 and 2
                    // go on to the edit, and any value of 3 or more ends here. This happens before
                    // the command set is read, so Library is left as it was. Every Exucecute in
                    // this file repeats this check with the same threshold, so a change to the
                    // rule has to be made in each copy.
                    return CommandResponse.UnOperated;
                }

                (AbstractDetailCommandMode.GetCommandSets()[commandManager.EditType].GetCommand(StringTable.Get(14290)) as global::RectangleCommand2).CreateRectangle(commandManager.Library, lineType, filledType, lineColor, filledColor, thickness, startX, startY, endX, endY, commandManager.CurrentMode);


                // Operated is returned only after CreateRectangle has returned. This overload
                // enters nothing with Catetaker and does not call After(). If GetCommand returns
                // an object that is not a RectangleCommand2, the as cast yields null and the call
                // throws NullReferenceException, so this line is not reached.
                return CommandResponse.Operated;
            }
            /// <summary>
            /// 回路図に長方形を追加するコマンドの文字列
            /// </summary>
            /// <param name="lineType">この長方形の枠線の形式</param>
            /// <param name="filledType">この長方形の塗りつぶしの形式</param>
            /// <param name="lineColor">この長方形の枠線の色</param>
            /// <param name="filledColor">この長方形の塗りつぶしの色</param>
            /// <param name="thickness">この長方形の枠線の太さ</param>
            /// <param name="startX">長方形の始点のX計測値</param>
            /// <param name="startY">長方形の始点のY計測値</param>
            /// <param name="endX">長方形の終点のX計測値</param>
            /// <param name="endY">長方形の終点のY計測値</param>
            /// <returns></returns>
            public string GetCommandString(LineType lineType, FilledType filledType, uint lineColor, uint filledColor,long thickness, long startX, long startY, long endX, long endY)
            {
                // This method only formats text. The nine values go through CommandAnalyzer.Escape
                // in the same order as Exucecute's parameters, and the result is wrapped as
                // AddRectangle( … ); with nothing else added.
                return "AddRectangle(" + CommandAnalyzer.Escape(lineType, filledType, lineColor, filledColor, thickness, startX, startY, endX, endY) + ");";
            }
        }
        /// <summary>
        /// 回路図に長方形を追加するコマンド
        /// </summary>
        public class AddRectangleToGroupCommand : ISchematicAddRectangleToGroupCommand
        {
            /// <summary>
            /// このコマンドが属するコマンドマネージャ
            /// </summary>
            private SchematicCommandManager commandManager;
            /// <summary>
            /// このコマンドの引数の数
            /// </summary>
            private List<int> parameterIndexes;
            /// <summary>
            /// コンストラクタ
            /// </summary>
            /// <param name="parent">親コマンドマネージャ</param>
            public AddRectangleToGroupCommand(SchematicCommandManager parent)
            {
                // The parent manager is kept so that each Exucecute can read EditType, Library and
                // CurrentMode from it at call time.
                this.commandManager = parent;
                // The single entry, 10, equals the parameter count of this class's one Exucecute:
                // groupId plus the nine rectangle values. Every class here follows the same
                // pattern, with one entry per Exucecute overload in declaration order.
                this.parameterIndexes = new List<int> { 10 };
            }
            /// <summary>
            /// 回路図に長方形を追加する
            /// </summary>
            /// <param name="groupId">このシンボルに属しているグループのID</param>
            /// <param name="lineType">この長方形の枠線の形式</param>
            /// <param name="filledType">この長方形の塗りつぶしの形式</param>
            /// <param name="lineColor">この長方形の枠線の色</param>
            /// <param name="filledColor">この長方形の塗りつぶしの色</param>
            /// <param name="thickness">この長方形の枠線の太さ</param>
            /// <param name="startX">長方形の始点のX計測値</param>
            /// <param name="startY">長方形の始点のY計測値</param>
            /// <param name="endX">長方形の終点のX計測値</param>
            /// <param name="endY">長方形の終点のY計測値</param>
            /// <returns></returns>
            public CommandResponse Exucecute(int groupId, LineType lineType, FilledType filledType, uint lineColor, uint filledColor,long thickness, long startX, long startY, long endX, long endY)
            {
                //入力受付
                if ((int)Renrano.Utility.Const.ApplicationRole.LimitState >= 3)
                {
                    // Returning here also skips the AddRectangleWithNewId call, so an out-of-range
                    // LimitState leaves the group untouched.
                    return CommandResponse.UnOperated;
                }

                (AbstractDetailCommandMode.GetCommandSets()[commandManager.EditType].GetCommand(StringTable.Get(13873)) as global::Renrano.Command.Schematic.CommandType.AddSubCommand.AddRectangleWithNewIdCommand).AddRectangleWithNewId(commandManager.Library, groupId, lineType, filledType, lineColor, filledColor, thickness, startX, startY, endX, endY, commandManager.CurrentMode);


                // Unlike AddRectangleCommand, this passes groupId to AddRectangleWithNewId of the
                // AddSubCommand type. As in that class, nothing is entered with Catetaker and
                // After() is not called.
                return CommandResponse.Operated;
            }
            /// <summary>
            /// 回路図に長方形を追加するコマンドの文字列
            /// </summary>
            /// <param name="groupId">このシンボルに属しているグループのID</param>
            /// <param name="lineType">この長方形の枠線の形式</param>
            /// <param name="filledType">この長方形の塗りつぶしの形式</param>
            /// <param name="lineColor">この長方形の枠線の色</param>
            /// <param name="filledColor">この長方形の塗りつぶしの色</param>
            /// <param name="thickness">この長方形の枠線の太さ</param>
            /// <param name="startX">長方形の始点のX計測値</param>
            /// <param name="startY">長方形の始点のY計測値</param>
            /// <param name="endX">長方形の終点のX計測値</param>
            /// <param name="endY">長方形の終点のY計測値</param>
            /// <returns></returns>
            public string GetCommandString(int groupId, LineType lineType, FilledType filledType, uint lineColor, uint filledColor,long thickness, long startX, long startY, long endX, long endY)
            {
                // The name is the same AddRectangle( used by the other rectangle commands, here
                // with ten escaped values and groupId first. AddRectangleWithIDCommand also emits
                // ten values after AddRectangle(; the two differ only in whether the leading
                // integer is a group id or an id.
                return "AddRectangle(" + CommandAnalyzer.Escape(groupId, lineType, filledType, lineColor, filledColor, thickness, startX, startY, endX, endY) + ");";
            }
        }
        /// <summary>
        /// 回路図に長方形を追加するコマンド
        /// </summary>
        public class AddRectangleToGroupWithIDCommand : ISchematicAddRectangleToGroupWithIDCommand
        {
            /// <summary>
            /// このコマンドが属するコマンドマネージャ
            /// </summary>
            private SchematicCommandManager commandManager;
            /// <summary>
            /// このコマンドの引数の数
            /// </summary>
            private List<int> parameterIndexes;
            /// <summary>
            /// コンストラクタ
            /// </summary>
            /// <param name="parent">親コマンドマネージャ</param>
            public AddRectangleToGroupWithIDCommand(SchematicCommandManager parent)
            {
                // Each instance is bound to one manager, and all later reads of edit type, library
                // and mode go through this field.
                this.commandManager = parent;
                // 11 counts id, groupId and the nine rectangle values of the one Exucecute.
                this.parameterIndexes = new List<int> { 11 };
            }
            /// <summary>
            /// 回路図に長方形を追加する
            /// </summary>
            /// <param name="id">このシンボルのID</param>
            /// <param name="groupId">このシンボルに属しているグループのID</param>
            /// <param name="lineType">この長方形の枠線の形式</param>
            /// <param name="filledType">この長方形の塗りつぶしの形式</param>
            /// <param name="lineColor">この長方形の枠線の色</param>
            /// <param name="filledColor">この長方形の塗りつぶしの色</param>
            /// <param name="thickness">この長方形の枠線の太さ</param>
            /// <param name="startX">長方形の始点のX計測値</param>
            /// <param name="startY">長方形の始点のY計測値</param>
            /// <param name="endX">長方形の終点のX計測値</param>
            /// <param name="endY">長方形の終点のY計測値</param>
            /// <returns></returns>
            public CommandResponse Exucecute(int id, int groupId, LineType lineType, FilledType filledType, uint lineColor, uint filledColor,long thickness, long startX, long startY, long endX, long endY)
            {
                //入力受付
                if ((int)Renrano.Utility.Const.ApplicationRole.LimitState >= 3)
                {
                    // An early return here also means no Catetaker entry and no After() call, so
                    // the history is left as it was.
                    return CommandResponse.UnOperated;
                }

                // The text is built by plain concatenation rather than CommandAnalyzer.Escape, so
                // its fields appear exactly as the values convert to strings; enums print as their
                // member names. For example, id 7, groupId 2, colors 0 and 255, thickness 10 and
                // corners (0,0) to (100,50) give
                // AddRectangle(7,2,<lineType>,<filledType>,0,255,10,0,0,100,50);.
                string command = "AddRectangle(" + id.ToString() + "," + groupId.ToString() + "," + lineType + "," + filledType + "," + lineColor + "," + filledColor + "," + thickness + "," + startX + "," + startY + "," + endX + "," + endY + ");";

                //次に入れるべきメモ
                commandManager.Library.Catetaker.EntryCommand(command, Renrano.Data.Memento.CommandEntryType.Primitive);
                //編集
                (AbstractDetailCommandMode.GetCommandSets()[commandManager.EditType].GetCommand(StringTable.Get(13947)) as global::Renrano.Command.Schematic.CommandType.AddSubCommand.AddRectangleCommand).AddRectangle(commandManager.Library, id, groupId, lineType, filledType, lineColor, filledColor, thickness, startX, startY, endX, endY, commandManager.CurrentMode);
                //以降のすべてのメモはこのメモとともに
                commandManager.CurrentMode.CurrentMode.After();

                // The order shown is kept in every id overload: the text is entered as a Primitive
                // entry, AddRectangle then edits Library with the caller's id and groupId, and
                // After() runs last. If the cast yields null, the call throws after the entry has
                // been made and before After() runs.
                return CommandResponse.Operated;
            }
            /// <summary>
            /// 回路図に長方形を追加するコマンドの文字列
            /// </summary>
            /// <param name="id">このシンボルのID</param>
            /// <param name="groupId">このシンボルに属しているグループのID</param>
            /// <param name="lineType">この長方形の枠線の形式</param>
            /// <param name="filledType">この長方形の塗りつぶしの形式</param>
            /// <param name="lineColor">この長方形の枠線の色</param>
            /// <param name="filledColor">この長方形の塗りつぶしの色</param>
            /// <param name="thickness">この長方形の枠線の太さ</param>
            /// <param name="startX">長方形の始点のX計測値</param>
            /// <param name="startY">長方形の始点のY計測値</param>
            /// <param name="endX">長方形の終点のX計測値</param>
            /// <param name="endY">長方形の終点のY計測値</param>
            /// <returns></returns>
            public string GetCommandString(int id, int groupId, Renrano.Type.LineType lineType, Renrano.Type.FilledType filledType, uint lineColor, uint filledColor, long thickness, long startX, long startY, long endX, long endY)
            {
                // This version escapes all eleven values in Exucecute's order, so for the same
                // arguments its output can differ from the raw text that Exucecute enters with
                // Catetaker.
                return "AddRectangle(" + CommandAnalyzer.Escape(id, groupId, lineType, filledType, lineColor, filledColor, thickness, startX, startY, endX, endY) + ");";
            }
        }
        /// <summary>
        /// 回路図に長方形を追加するコマンド
        /// </summary>
        public class AddRectangleWithIDCommand : ISchematicAddRectangleWithIDCommand
        {
            /// <summary>
            /// このコマンドが属するコマンドマネージャ
            /// </summary>
            private SchematicCommandManager commandManager;
            /// <summary>
            /// このコマンドの引数の数
            /// </summary>
            private List<int> parameterIndexes;
            /// <summary>
            /// コンストラクタ
            /// </summary>
            /// <param name="parent">親コマンドマネージャ</param>
            public AddRectangleWithIDCommand(SchematicCommandManager parent)
            {
                // The manager is read at each call and never replaced after construction.
                this.commandManager = parent;
                // 10 counts id plus the nine rectangle values. That is the same count as
                // AddRectangleToGroupCommand, whose leading integer is a group id.
                this.parameterIndexes = new List<int> { 10 };
            }
            /// <summary>
            /// 回路図に長方形を追加する
            /// </summary>
            /// <param name="id">このシンボルのID</param>
            /// <param name="lineType">この長方形の枠線の形式</param>
            /// <param name="filledType">この長方形の塗りつぶしの形式</param>
            /// <param name="lineColor">この長方形の枠線の色</param>
            /// <param name="filledColor">この長方形の塗りつぶしの色</param>
            /// <param name="thickness">この長方形の枠線の太さ</param>
            /// <param name="startX">長方形の始点のX計測値</param>
            /// <param name="startY">長方形の始点のY計測値</param>
            /// <param name="endX">長方形の終点のX計測値</param>
            /// <param name="endY">長方形の終点のY計測値</param>
            /// <returns></returns>
            public CommandResponse Exucecute(int id, LineType lineType, FilledType filledType, uint lineColor, uint filledColor,long thickness, long startX, long startY, long endX, long endY)
            {
                //入力受付
                if ((int)Renrano.Utility.Const.ApplicationRole.LimitState >= 3)
                {
                    // At a LimitState of 3 or more the call stops before the command string is
                    // built.
                    return CommandResponse.UnOperated;
                }

                // There is no group here, so the fields are id, the two enum names, both colors,
                // thickness and the four coordinates, eleven in total. For example, id 3 with
                // thickness 1 and corners (10,10) to (60,40) ends in ,1,10,10,60,40);.
                string command = "AddRectangle(" + id.ToString() + "," + lineType + "," + filledType + "," + lineColor + "," + filledColor + "," + thickness + "," + startX + "," + startY + "," + endX + "," + endY + ");";

                //次に入れるべきメモ
                commandManager.Library.Catetaker.EntryCommand(command, Renrano.Data.Memento.CommandEntryType.Primitive);
                //編集
                (AbstractDetailCommandMode.GetCommandSets()[commandManager.EditType].GetCommand(StringTable.Get(13960)) as global::RectangleWithIdCommand).CreateRectangleWithId(commandManager.Library, id, lineType, filledType, lineColor, filledColor, thickness, startX, startY, endX, endY, commandManager.CurrentMode);
                //以降のすべてのメモはこのメモとともに
                commandManager.CurrentMode.CurrentMode.After();

                // The same enter–edit–After sequence as the group variant, but the edit goes to
                // RectangleWithIdCommand.CreateRectangleWithId, which gets no groupId.
                return CommandResponse.Operated;
            }
            /// <summary>
            /// 回路図に長方形を追加するコマンドの文字列
            /// </summary>
            /// <param name="id">このシンボルのID</param>
            /// <param name="lineType">この長方形の枠線の形式</param>
            /// <param name="filledType">この長方形の塗りつぶしの形式</param>
            /// <param name="lineColor">この長方形の枠線の色</param>
            /// <param name="filledColor">この長方形の塗りつぶしの色</param>
            /// <param name="thickness">この長方形の枠線の太さ</param>
            /// <param name="startX">長方形の始点のX計測値</param>
            /// <param name="startY">長方形の始点のY計測値</param>
            /// <param name="endX">長方形の終点のX計測値</param>
            /// <param name="endY">長方形の終点のY計測値</param>
            /// <returns></returns>
            public string GetCommandString(int id, Renrano.Type.LineType lineType, Renrano.Type.FilledType filledType, uint lineColor, uint filledColor, long thickness, long startX, long startY, long endX, long endY)
            {
                // Ten escaped values follow AddRectangle(, the same name and count as
                // AddRectangleToGroupCommand's string.
                return "AddRectangle(" + CommandAnalyzer.Escape(id, lineType, filledType, lineColor, filledColor, thickness, startX, startY, endX, endY) + ");";
            }
        }
        /// <summary>
        /// 回路図に信号線を追加するコマンド
        /// </summary>
        public class AddSignalWireCommand : ISchematicAddSignalWireCommand
        {
            /// <summary>
            /// このコマンドが属するコマンドマネージャ
            /// </summary>
            private SchematicCommandManager commandManager;
            /// <summary>
            /// このコマンドの引数の数
            /// </summary>
            private List<int> parameterIndexes;
            /// <summary>
            /// コンストラクタ
            /// </summary>
            /// <param name="parent">親コマンドマネージャ</param>
            public AddSignalWireCommand(SchematicCommandManager parent)
            {
                // The parent manager supplies the command set, library and current mode for each
                // wire added.
                this.commandManager = parent;
                // 8 counts lineType, lineColor, thickness, the four end coordinates and netName.
                this.parameterIndexes = new List<int> { 8 };
            }
            /// <summary>
            /// 回路図に信号線を追加する
            /// </summary>
            /// <param name="lineType">この信号線の線の種類</param>
            /// <param name="lineColor">この信号線の色</param>
            /// <param name="thickness">この信号線の太さ</param>
            /// <param name="startX">始点のX計測値</param>
            /// <param name="startY">始点のY計測値</param>
            /// <param name="endX">終点のX計測値</param>
            /// <param name="endY">終点のY計測値</param>
            /// <param name="netName">所属するネットの名前</param>
            /// <returns></returns>
            public CommandResponse Exucecute(LineType lineType,uint lineColor, long thickness, long startX, long startY, long endX, long endY, string netName)
            {
                //入力受付
                if ((int)Renrano.Utility.Const.ApplicationRole.LimitState >= 3)
                {
                    // Returning here means SignalWireCommand2 is never looked up for this call.
                    return CommandResponse.UnOperated;
                }

                (AbstractDetailCommandMode.GetCommandSets()[commandManager.EditType].GetCommand(StringTable.Get(14067)) as global::SignalWireCommand2).CreateSignalWire(commandManager.Library, lineType, lineColor, thickness, startX, startY, endX, endY, netName, commandManager.CurrentMode);


                // netName is passed to CreateSignalWire as given; this method does not check it
                // for null or empty. No Catetaker entry is made and After() is not called here.
                return CommandResponse.Operated;
            }
            /// <summary>
            /// 回路図に信号線を追加するコマンドの文字列
            /// </summary>
            /// <param name="lineType">この信号線の線の種類</param>
            /// <param name="lineColor">この信号線の色</param>
            /// <param name="thickness">この信号線の太さ</param>
            /// <param name="startX">始点のX計測値</param>
            /// <param name="startY">始点のY計測値</param>
            /// <param name="endX">終点のX計測値</param>
            /// <param name="endY">終点のY計測値</param>
            /// <param name="netName">所属するネットの名前</param>
            /// <returns></returns>
            public string GetCommandString(LineType lineType, uint lineColor, long thickness, long startX, long startY, long endX, long endY, string netName)
            {
                // The name is AddSignalWire(, and netName is the last of the eight escaped values,
                // matching Exucecute's parameter order.
                return "AddSignalWire(" + CommandAnalyzer.Escape(lineType, lineColor, thickness, startX, startY, endX, endY, netName) + ");";
            }
        }
        /// <summary>
        /// 回路図に信号線を追加するコマンド
        /// </summary>
        public class AddSignalWireWithIDCommand : ISchematicAddSignalWireWithIDCommand
        {
            /// <summary>
            /// このコマンドが属するコマンドマネージャ
            /// </summary>
            private SchematicCommandManager commandManager;
            /// <summary>
            /// このコマンドの引数の数
            /// </summary>
            private List<int> parameterIndexes;
            /// <summary>
            /// コンストラクタ
            /// </summary>
            /// <param name="parent">親コマンドマネージャ</param>
            public AddSignalWireWithIDCommand(SchematicCommandManager parent)
            {
                // The manager is held for the later reads in Exucecute.
                this.commandManager = parent;
                // 9 counts id plus the eight wire values.
                this.parameterIndexes = new List<int> { 9 };
            }
            /// <summary>
            /// 回路図に信号線を追加する
            /// </summary>
            /// <param name="id">この信号線のID</param>
            /// <param name="lineType">この信号線の線の種類</param>
            /// <param name="lineColor">この信号線の色</param>
            /// <param name="thickness">この信号線の太さ</param>
            /// <param name="startX">始点のX計測値</param>
            /// <param name="startY">始点のY計測値</param>
            /// <param name="endX">終点のX計測値</param>
            /// <param name="endY">終点のY計測値</param>
            /// <param name="netName">所属するネットの名前</param>
            /// <returns></returns>
            public CommandResponse Exucecute(int id, LineType lineType,uint lineColor, long thickness, long startX, long startY, long endX, long endY,string netName)
            {
                //入力受付
                if ((int)Renrano.Utility.Const.ApplicationRole.LimitState >= 3)
                {
                    // At a LimitState of 3 or more no wire is created and nothing is entered with
                    // Catetaker.
                    return CommandResponse.UnOperated;
                }

                // netName goes in verbatim as the last field. For example, id 3, color 0,
                // thickness 5, points (10,20) to (30,20) and net CLK give
                // AddSignalWire(3,<lineType>,0,5,10,20,30,20,CLK);.
                string command = "AddSignalWire(" + id.ToString() + "," + lineType + "," + lineColor +"," + thickness + "," + startX + "," + startY + "," + endX + "," + endY +"," + netName + ");";

                //次に入れるべきメモ
                commandManager.Library.Catetaker.EntryCommand(command, Renrano.Data.Memento.CommandEntryType.Primitive);
                //編集
                (AbstractDetailCommandMode.GetCommandSets()[commandManager.EditType].GetCommand(StringTable.Get(13623)) as global::SignalWireWithIdCommand).CreateSignalWireWithId(commandManager.Library, id, lineType, lineColor, thickness, startX, startY, endX, endY, netName, commandManager.CurrentMode);
                //以降のすべてのメモはこのメモとともに
                commandManager.CurrentMode.CurrentMode.After();

                // The entry is made first, then SignalWireWithIdCommand.CreateSignalWireWithId
                // edits with the caller's id and net name, then After() runs. A failed cast throws
                // after the entry and skips After().
                return CommandResponse.Operated;
            }
            /// <summary>
            /// 回路図に信号線を追加するコマンドの文字列
            /// </summary>
            /// <param name="id">この信号線のID</param>
            /// <param name="lineType">この信号線の線の種類</param>
            /// <param name="lineColor">この信号線の色</param>
            /// <param name="thickness">この信号線の太さ</param>
            /// <param name="startX">始点のX計測値</param>
            /// <param name="startY">始点のY計測値</param>
            /// <param name="endX">終点のX計測値</param>
            /// <param name="endY">終点のY計測値</param>
            /// <param name="netName">所属するネットの名前</param>
            /// <returns></returns>
            public string GetCommandString(int id, LineType lineType, uint lineColor, long thickness, long startX, long startY, long endX, long endY, string netName)
            {
                // The same values as Exucecute, but escaped and with id first, under the name
                // AddSignalWire(.
                return "AddSignalWire(" + CommandAnalyzer.Escape(id, lineType, lineColor, thickness, startX, startY, endX, endY, netName) + ");";
            }
        }
        /// <summary>
        /// 回路図にスナップ点を追加するコマンド
        /// </summary>
        public class AddSnapPointToGroupCommand : ISchematicAddSnapPointToGroupCommand
        {
            /// <summary>
            /// このコマンドが属するコマンドマネージャ
            /// </summary>
            private SchematicCommandManager commandManager;
            /// <summary>
            /// このコマンドの引数の数
            /// </summary>
            private List<int> parameterIndexes;
            /// <summary>
            /// コンストラクタ
            /// </summary>
            /// <param name="parent">親コマンドマネージャ</param>
            public AddSnapPointToGroupCommand(SchematicCommandManager parent)
            {
                // The parent is stored for use when a snap point is added.
                this.commandManager = parent;
                // 3 counts groupId, pointX and pointY.
                this.parameterIndexes = new List<int> { 3};
            }
            /// <summary>
            /// 回路図にスナップ点を追加する
            /// </summary>
            /// <param name="groupId">このシンボルに属しているグループのID</param>
            /// <param name="pointX">スナップ点のX計測値</param>
            /// <param name="pointY">スナップ点のY計測値</param>
            /// <returns></returns>
            public CommandResponse Exucecute(int groupId, long pointX, long pointY)
            {
                //入力受付
                if ((int)Renrano.Utility.Const.ApplicationRole.LimitState >= 3)
                {
                    // Returning here leaves the group's snap points unchanged.
                    return CommandResponse.UnOperated;
                }

                (AbstractDetailCommandMode.GetCommandSets()[commandManager.EditType].GetCommand(StringTable.Get(13592)) as global::Renrano.Command.Schematic.CommandType.AddSubCommand.AddSnapPointWithNewIdCommand).AddSnapPointWithNewId(commandManager.Library, groupId, pointX, pointY, commandManager.CurrentMode);


                // AddSnapPointWithNewId receives only groupId and the point, because this overload
                // has no id parameter. Nothing is entered with Catetaker and After() is not
                // called.
                return CommandResponse.Operated;
            }
            /// <summary>
            /// 回路図にスナップ点を追加するコマンドの文字列
            /// </summary>
            /// <param name="groupId">このシンボルに属しているグループのID</param>
            /// <param name="pointX">スナップ点のX計測値</param>
            /// <param name="pointY">スナップ点のY計測値</param>
            /// <returns></returns>
            public string GetCommandString(int groupId, long pointX, long pointY)
            {
                // AddSnapPoint( with three escaped values. The id variant uses the same name with
                // four values.
                return "AddSnapPoint(" + CommandAnalyzer.Escape(groupId, pointX, pointY) + ");";
            }
        }
        /// <summary>
        /// 回路図にスナップ点を追加するコマンド
        /// </summary>
        public class AddSnapPointToGroupWithIDCommand : ISchematicAddSnapPointToGroupWithIDCommand
        {
            /// <summary>
            /// このコマンドが属するコマンドマネージャ
            /// </summary>
            private SchematicCommandManager commandManager;
            /// <summary>
            /// このコマンドの引数の数
            /// </summary>
            private List<int> parameterIndexes;
            /// <summary>
            /// コンストラクタ
            /// </summary>
            /// <param name="parent">親コマンドマネージャ</param>
            public AddSnapPointToGroupWithIDCommand(SchematicCommandManager parent)
            {
                // The manager set here is read again on each call.
                this.commandManager = parent;
                // 4 counts id, groupId, pointX and pointY.
                this.parameterIndexes = new List<int> { 4 };
            }
            /// <summary>
            /// 回路図にスナップ点を追加する
            /// </summary>
            /// <param name="id">このシンボルのID</param>
            /// <param name="groupId">このシンボルに属しているグループのID</param>
            /// <param name="pointX">スナップ点のX計測値</param>
            /// <param name="pointY">スナップ点のY計測値</param>
            /// <returns></returns>
            public CommandResponse Exucecute(int id, int groupId, long pointX, long pointY)
            {
                //入力受付
                if ((int)Renrano.Utility.Const.ApplicationRole.LimitState >= 3)
                {
                    // At a LimitState of 3 or more neither the command text nor the snap point is
                    // produced.
                    return CommandResponse.UnOperated;
                }

                // Each number is converted with an explicit ToString(). For example, id 4, groupId
                // 1 and point (200,-100) give AddSnapPoint(4,1,200,-100);.
                string command = "AddSnapPoint(" + id.ToString() + "," + groupId.ToString() + "," + pointX.ToString() + "," + pointY.ToString() + ");";

                //次に入れるべきメモ
                commandManager.Library.Catetaker.EntryCommand(command, Renrano.Data.Memento.CommandEntryType.Primitive);
                //編集
                (AbstractDetailCommandMode.GetCommandSets()[commandManager.EditType].GetCommand(StringTable.Get(13730)) as global::AddSnapPointCommand).AddSnapPoint(commandManager.Library, id, groupId, pointX, pointY, commandManager.CurrentMode);
                //以降のすべてのメモはこのメモとともに
                commandManager.CurrentMode.CurrentMode.After();

                // The entry is made first, then global::AddSnapPointCommand.AddSnapPoint edits
                // with the caller's id and groupId, then After() runs. A null from the as cast
                // throws after the entry is already made.
                return CommandResponse.Operated;
            }
            /// <summary>
            /// 回路図にスナップ点を追加するコマンドの文字列
            /// </summary>
            /// <param name="id">このシンボルのID</param>
            /// <param name="groupId">このシンボルに属しているグループのID</param>
            /// <param name="pointX">スナップ点のX計測値</param>
            /// <param name="pointY">スナップ点のY計測値</param>
            /// <returns></returns>
            public string GetCommandString(int id, int groupId, long pointX, long pointY)
            {
                // Escapes the four values in Exucecute's order under the AddSnapPoint( name.
                return "AddSnapPoint(" + CommandAnalyzer.Escape(id, groupId, pointX, pointY) + ");";
            }
        }
        /// <summary>
        /// 回路図にシンボルを追加するコマンド
        /// </summary>
        public class AddSymbolCommand : ISchematicAddSymbolCommand
        {
            /// <summary>
            /// このコマンドが属するコマンドマネージャ
            /// </summary>
            private SchematicCommandManager commandManager;
            /// <summary>
            /// このコマンドの引数の数
            /// </summary>
            private List<int> parameterIndexes;
            /// <summary>
            /// コンストラクタ
            /// </summary>
            /// <param name="parent">親コマンドマネージャ</param>
            public AddSymbolCommand(SchematicCommandManager parent)
            {
                // The manager is used by both Exucecute overloads of this class.
                this.commandManager = parent;
                // {6,9} gives the parameter counts of the two Exucecute overloads below, six and
                // then nine, in declaration order.
                this.parameterIndexes = new List<int> { 6,9 };
            }
            /// <summary>
            /// 回路図にシンボルを追加する
            /// </summary>
            /// <param name="path">シンボルの参照パス</param>
            /// <param name="name">配置するシンボル名</param>
            /// <param name="instanceID">配置するシンボルインスタンスのID</param>
            /// <param name="pointX">シンボルの基準位置X座標</param>
            /// <param name="pointY">シンボルの基準位置Y座標</param>
            /// <param name="Visible">可視属性は表示か</param>
            /// <returns></returns>
            public CommandResponse Exucecute(string path, string name, string instanceID, long pointX, long pointY, bool visible)
            {
                //入力受付
                if ((int)Renrano.Utility.Const.ApplicationRole.LimitState >= 3)
                {
                    // Returning here means no symbol is placed at pointX and pointY.
                    return CommandResponse.UnOperated;
                }

                (AbstractDetailCommandMode.GetCommandSets()[commandManager.EditType].GetCommand(StringTable.Get(13723)) as global::AddSymbolCommand).CreateSymbol(commandManager.Library, path, name, instanceID, pointX, pointY, visible, commandManager.CurrentMode);


                // The cast names global::AddSymbolCommand because, inside this nested class, the
                // bare name AddSymbolCommand resolves to this class itself; the global type is the
                // one that supplies CreateSymbol. Neither overload of this class enters anything
                // with Catetaker or calls After().
                return CommandResponse.Operated;
            }
            /// <summary>
            /// 回路図にシンボルを追加するコマンドの文字列
            /// </summary>
            /// <param name="path">シンボルの参照パス</param>
            /// <param name="name">配置するシンボル名</param>
            /// <param name="instanceID">配置するシンボルインスタンスのID</param>
            /// <param name="pointX">シンボルの基準位置X座標</param>
            /// <param name="pointY">シンボルの基準位置Y座標</param>
            /// <param name="Visible">可視属性は表示か</param>
            /// <returns></returns>
            public string GetCommandString(string path, string name, string instanceID, long pointX, long pointY, bool visible)
            {
                // The six values are escaped in parameter order, with visible as a bool last,
                // under AddSymbol(.
                return "AddSymbol(" + CommandAnalyzer.Escape(path, name, instanceID, pointX, pointY, visible) + ");";
            }

            
            /// <summary>
            /// 回路図にシンボルを追加する
            /// </summary>
            /// <param name="path">シンボルの参照パス</param>
            /// <param name="name">配置するシンボル名</param>
            /// <param name="instanceID">配置するシンボルインスタンスのID</param>
            /// <param name="libraryInstanceID">配置されているシンボルの所属するライブラリのインスタンスID</param>
            /// <param name="symbolGroupInstanceID">配置されているシンボルの所属するシンボルグループのインスタンスID</param>
            /// <param name="gateInstanceID">配置されているシンボルのインスタンスID</param>
            /// <param name="pointX">シンボルの基準位置X座標</param>
            /// <param name="pointY">シンボルの基準位置Y座標</param>
            /// <param name="Visible">可視属性は表示か</param>
            /// <returns></returns>
            public CommandResponse Exucecute(string path, string name, string instanceID, string libraryInstanceID,string symbolGroupInstanceID, string gateInstanceID, long pointX, long pointY, bool visible)
            {
                //入力受付
                if ((int)Renrano.Utility.Const.ApplicationRole.LimitState >= 3)
                {
                    // At a LimitState of 3 or more CreateSymbolWithAttributes is not reached.
                    return CommandResponse.UnOperated;
                }

                (AbstractDetailCommandMode.GetCommandSets()[commandManager.EditType].GetCommand(StringTable.Get(13808)) as global::AddSymbolCommand).CreateSymbolWithAttributes(commandManager.Library, path, name, instanceID, libraryInstanceID, symbolGroupInstanceID, gateInstanceID, pointX, pointY, visible, commandManager.CurrentMode);


                // This uses the same global type as the six-parameter overload, but a different
                // StringTable key and the method CreateSymbolWithAttributes, which also receives
                // the library, symbol group and gate instance IDs between instanceID and the
                // point.
                return CommandResponse.Operated;
            }
            /// <summary>
            /// 回路図にシンボルを追加するコマンドの文字列
            /// </summary>
            /// <param name="path">シンボルの参照パス</param>
            /// <param name="name">配置するシンボル名</param>
            /// <param name="instanceID">配置するシンボルインスタンスのID</param>
            /// <param name="libraryInstanceID">配置されているシンボルの所属するライブラリのインスタンスID</param>
            /// <param name="symbolGroupInstanceID">配置されているシンボルの所属するシンボルグループのインスタンスID</param>
            /// <param name="gateInstanceID">配置されているシンボルのインスタンスID</param>
            /// <param name="pointX">シンボルの基準位置X座標</param>
            /// <param name="pointY">シンボルの基準位置Y座標</param>
            /// <param name="Visible">可視属性は表示か</param>
            /// <returns></returns>
            public string GetCommandString(string path, string name, string instanceID, string libraryInstanceID, string symbolGroupInstanceID, string gateInstanceID,long pointX, long pointY, bool visible)
            {
                // The same AddSymbol( name as the six-value form, here with nine escaped values.
                // AddSymbolWithIDCommand also emits AddSymbol( strings, with an id first.
                return "AddSymbol(" + CommandAnalyzer.Escape(path, name, instanceID, libraryInstanceID, symbolGroupInstanceID, gateInstanceID, pointX, pointY, visible) + ");";
            }
        }
        /// <summary>
        /// 回路図に属性を持つシンボルを追加するコマンド
        /// </summary>
        public class AddSymbolHasAttributeCommand : ISchematicAddSymbolHasAttributeCommand
        {
            /// <summary>
            /// このコマンドが属するコマンドマネージャ
            /// </summary>
            private SchematicCommandManager commandManager;
            /// <summary>
            /// このコマンドの引数の数
            /// </summary>
            private List<int> parameterIndexes;
            /// <summary>
            /// コンストラクタ
            /// </summary>
            /// <param name="parent">親コマンドマネージャ</param>
            public AddSymbolHasAttributeCommand(SchematicCommandManager parent)
            {
                // Both attribute overloads read the edit type, library and mode through this
                // manager.
                this.commandManager = parent;
                // {4,5} gives the parameter counts of the two Exucecute overloads: id, name,
                // value, qid, and the same four with visible inserted.
                this.parameterIndexes = new List<int> { 4 ,5};
            }
            /// <summary>
            /// 回路図に属性を持つシンボルを追加する
            /// </summary>
            /// <param name="id">このシンボルのID</param>
            /// <param name="name">追加する属性の名前</param>
            /// <param name="value">追加する属性の値</param>
            /// <param name="Qid">この属性のQID</param>
            /// <returns></returns>
            public CommandResponse Exucecute(int id, string name, string value, string qid)
            {
                //入力受付
                if ((int)Renrano.Utility.Const.ApplicationRole.LimitState >= 3)
                {
                    // Returning here leaves the symbol's attributes unchanged and makes no history
                    // entry.
                    return CommandResponse.UnOperated;
                }

                // The name, value and qid strings are inserted verbatim. For example, id 12, name
                // Value, value 10k and qid Q1 give AddAttribute(12,Value,10k,Q1);. The name
                // recorded is AddAttribute, not AddSymbol.
                string command = "AddAttribute(" + id.ToString() + "," + name + "," + value + "," + qid + ");";

                //次に入れるべきメモ
                commandManager.Library.Catetaker.EntryCommand(command, Renrano.Data.Memento.CommandEntryType.Primitive);
                //編集
                (AbstractDetailCommandMode.GetCommandSets()[commandManager.EditType].GetCommand(StringTable.Get(13352)) as global::AddSymbolAttributeCommand).SetSymbolAttribute(commandManager.Library, id, name, value, qid, commandManager.CurrentMode);
                //以降のすべてのメモはこのメモとともに
                commandManager.CurrentMode.CurrentMode.After();

                // The entry is made first, then AddSymbolAttributeCommand.SetSymbolAttribute is
                // called with id, name, value and qid, then After() runs.
                return CommandResponse.Operated;
            }
            /// <summary>
            /// 回路図に属性を持つシンボルを追加するコマンドの文字列
            /// </summary>
            /// <param name="id">このシンボルのID</param>
            /// <param name="name">追加する属性の名前</param>
            /// <param name="value">追加する属性の値</param>
            /// <param name="Qid">この属性のQID</param>
            /// <returns></returns>
            public string GetCommandString(int id, string name, string value, string qid)
            {
                // The escaped form uses the same AddAttribute( name and the same four-value order
                // as the recorded text.
                return "AddAttribute(" + CommandAnalyzer.Escape(id, name, value, qid) + ");";
            }
            /// <summary>
            /// 回路図に属性を持つシンボルを追加する
            /// </summary>
            /// <param name="id">このシンボルのID</param>
            /// <param name="name">追加する属性の名前</param>
            /// <param name="value">追加する属性の値</param>
            /// <param name="visible">シンボルを選択した場合に属性を表示するか</param>
            /// <param name="qid">この属性のQID</param>
            /// <returns></returns>
            public CommandResponse Exucecute(int id, string name, string value, bool visible,string qid)
            {
                //入力受付
                if ((int)Renrano.Utility.Const.ApplicationRole.LimitState >= 3)
                {
                    // At a LimitState of 3 or more neither the visible flag nor the attribute is
                    // applied.
                    return CommandResponse.UnOperated;
                }

                // visible.ToString() yields True or False, so the earlier example with visible set
                // gives AddAttribute(12,Value,10k,True,Q1);. The flag sits between value and qid
                // both here and in the SetSymbolAttribute call.
                string command = "AddAttribute(" + id.ToString() + "," + name + "," + value + "," + visible.ToString() + "," + qid + ");";

                //次に入れるべきメモ
                commandManager.Library.Catetaker.EntryCommand(command, Renrano.Data.Memento.CommandEntryType.Primitive);
                //編集
                (AbstractDetailCommandMode.GetCommandSets()[commandManager.EditType].GetCommand(StringTable.Get(13381)) as global::AddSymbolAttributeCommand).SetSymbolAttribute(commandManager.Library, id, name, value, visible, qid, commandManager.CurrentMode);
                //以降のすべてのメモはこのメモとともに
                commandManager.CurrentMode.CurrentMode.After();

                // The same looked-up type and method name as the four-value overload, but with
                // another StringTable key and the overload of SetSymbolAttribute that takes
                // visible.
                return CommandResponse.Operated;
            }
            /// <summary>
            /// 回路図に属性を持つシンボルを追加するコマンドの文字列
            /// </summary>
            /// <param name="id">このシンボルのID</param>
            /// <param name="name">追加する属性の名前</param>
            /// <param name="value">追加する属性の値</param>
            /// <param name="visible">シンボルを選択した場合に属性を表示するか</param>
            /// <param name="qid">この属性のQID</param>
            /// <returns></returns>
            public string GetCommandString(int id, string name, string value, bool visible, string qid)
            {
                // Five escaped values follow AddAttribute(, with visible fourth as in Exucecute.
                return "AddAttribute(" + CommandAnalyzer.Escape(id, name, value,visible, qid) + ");";
            }
        }
        /// <summary>
        /// 回路図にシンボルを追加するコマンド
        /// </summary>
        public class AddSymbolWithIDCommand : ISchematicAddSymbolWithIDCommand
        {
            /// <summary>
            /// このコマンドが属するコマンドマネージャ
            /// </summary>
            private SchematicCommandManager commandManager;
            /// <summary>
            /// このコマンドの引数の数
            /// </summary>
            private List<int> parameterIndexes;
            /// <summary>
            /// コンストラクタ
            /// </summary>
            /// <param name="parent">親コマンドマネージャ</param>
            public AddSymbolWithIDCommand(SchematicCommandManager parent)
            {
                // The manager is shared by both id overloads of this class.
                this.commandManager = parent;
                // {7,10} gives the parameter counts of the two Exucecute overloads, seven and then
                // ten, in declaration order.
                this.parameterIndexes = new List<int> { 7 , 10 };
            }
            /// <summary>
            /// 回路図にシンボルを追加する
            /// </summary>
            /// <param name="id">このシンボルのID</param>
            /// <param name="path">シンボルの参照パス</param>
            /// <param name="name">配置するシンボル名</param>
            /// <param name="instanceID">配置するシンボルインスタンスのID</param>
            /// <param name="pointX">シンボルの基準位置X座標</param>
            /// <param name="pointY">シンボルの基準位置Y座標</param>
            /// <param name="Visible">可視属性は表示か</param>
            /// <returns></returns>
            public CommandResponse Exucecute(int id, string path,string name, string instanceID, long pointX, long pointY, bool visible)
            {
                //入力受付
                if ((int)Renrano.Utility.Const.ApplicationRole.LimitState >= 3)
                {
                    // Returning here means no symbol with this id is created and nothing is
                    // entered with Catetaker.
                    return CommandResponse.UnOperated;
                }

                // The point and the flag pass through ToString(). For example, id 1, path lib/R,
                // name R, instance R1, point (0,0) and visible true give
                // AddSymbol(1,lib/R,R,R1,0,0,True);.
                string command = "AddSymbol(" + id.ToString() + "," + path + "," + name + "," + instanceID + "," + pointX.ToString() + "," + pointY.ToString() + "," + visible.ToString() + ");";

                //次に入れるべきメモ
                commandManager.Library.Catetaker.EntryCommand(command, Renrano.Data.Memento.CommandEntryType.Primitive);
                //編集
                (AbstractDetailCommandMode.GetCommandSets()[commandManager.EditType].GetCommand(StringTable.Get(13451)) as global::Renrano.Command.Schematic.Operation.AddSymbolCommand2).CreateSymbol(commandManager.Library, id, path, name, instanceID, pointX, pointY, visible, commandManager.CurrentMode);
                //以降のすべてのメモはこのメモとともに
                commandManager.CurrentMode.CurrentMode.After();

                // The entry is made first, then AddSymbolCommand2.CreateSymbol from the Operation
                // namespace, named in full, runs with the caller's id, then After() runs.
                return CommandResponse.Operated;
            }
            /// <summary>
            /// 回路図にシンボルを追加するコマンドの文字列
            /// </summary>
            /// <param name="id">このシンボルのID</param>
            /// <param name="path">シンボルの参照パス</param>
            /// <param name="name">配置するシンボル名</param>
            /// <param name="instanceID">配置するシンボルインスタンスのID</param>
            /// <param name="pointX">シンボルの基準位置X座標</param>
            /// <param name="pointY">シンボルの基準位置Y座標</param>
            /// <param name="Visible">可視属性は表示か</param>
            /// <returns></returns>
            public string GetCommandString(int id, string path, string name, string instanceID, long pointX, long pointY, bool visible)
            {
                // Seven escaped values in Exucecute's order follow AddSymbol(, the same name used
                // by AddSymbolCommand's strings, which lack the id.
                return "AddSymbol(" + CommandAnalyzer.Escape(id, path, name, instanceID, pointX, pointY, visible) + ");";
            }

            /// <summary>
            /// 回路図にシンボルを追加する
            /// </summary>
            /// <param name="id">このシンボルのID</param>
            /// <param name="path">シンボルの参照パス</param>
            /// <param name="name">配置するシンボル名</param>
            /// <param name="instanceID">配置するシンボルインスタンスのID</param>
            /// <param name="libraryInstanceID">配置されているシンボルの所属するライブラリのインスタンスID</param>
            /// <param name="symbolGroupInstanceID">配置されているシンボルの所属するシンボルグループのインスタンスID</param>
            /// <param name="gateInstanceID">配置されているシンボルのインスタンスID</param>
            /// <param name="pointX">シンボルの基準位置X座標</param>
            /// <param name="pointY">シンボルの基準位置Y座標</param>
            /// <param name="Visible">可視属性は表示か</param>
            /// <returns></returns>
            public CommandResponse Exucecute(int id, string path, string name, string instanceID, string libraryInstanceID, string symbolGroupInstanceID, string gateInstanceID, long pointX, long pointY, bool visible)
            {
                //入力受付
                if ((int)Renrano.Utility.Const.ApplicationRole.LimitState >= 3)
                {
                    // At a LimitState of 3 or more the ten-field text is not built.
                    return CommandResponse.UnOperated;
                }

                // The fields are in the order id, path, name, instanceID, the three owning
                // instance IDs, point and visible, ten in all. This is the same order passed to
                // CreateSymbol below.
                string command = "AddSymbol(" + id.ToString() + "," + path + "," + name + "," + instanceID + "," + libraryInstanceID + "," +symbolGroupInstanceID + "," + gateInstanceID 
                                                         + "," + pointX.ToString() + "," + pointY.ToString() + "," + visible.ToString() + ");";

                //次に入れるべきメモ
                commandManager.Library.Catetaker.EntryCommand(command, Renrano.Data.Memento.CommandEntryType.Primitive);
                //編集
                (AbstractDetailCommandMode.GetCommandSets()[commandManager.EditType].GetCommand(StringTable.Get(13525)) as global::Renrano.Command.Schematic.Operation.AddSymbolCommand2).CreateSymbol(commandManager.Library, id, path, name, instanceID, libraryInstanceID, symbolGroupInstanceID, gateInstanceID, pointX,
                    pointY, visible, commandManager.CurrentMode);
                //以降のすべてのメモはこのメモとともに
                commandManager.CurrentMode.CurrentMode.After();

                // This uses the same AddSymbolCommand2 type as the seven-parameter overload, but a
                // different key and the longer CreateSymbol overload, followed by the same After()
                // call.
                return CommandResponse.Operated;
            }
            /// <summary>
            /// 回路図にシンボルを追加するコマンドの文字列
            /// </summary>
            /// <param name="id">このシンボルのID</param>
            /// <param name="path">シンボルの参照パス</param>
            /// <param name="name">配置するシンボル名</param>
            /// <param name="instanceID">配置するシンボルインスタンスのID</param>
            /// <param name="libraryInstanceID">配置されているシンボルの所属するライブラリのインスタンスID</param>
            /// <param name="symbolGroupInstanceID">配置されているシンボルの所属するシンボルグループのインスタンスID</param>
            /// <param name="gateInstanceID">配置されているシンボルのインスタンスID</param>
            /// <param name="pointX">シンボルの基準位置X座標</param>
            /// <param name="pointY">シンボルの基準位置Y座標</param>
            /// <param name="Visible">可視属性は表示か</param>
            /// <returns></returns>
            public string GetCommandString(int id, string path, string name, string instanceID, string libraryInstanceID, string symbolGroupInstanceID, string gateInstanceID, long pointX, long pointY, bool visible)
            {
                // Ten escaped values follow AddSymbol(, in the same order as the recorded text.
                return "AddSymbol(" + CommandAnalyzer.Escape(id, path, name, instanceID, libraryInstanceID, symbolGroupInstanceID, gateInstanceID, pointX, pointY, visible) + ");";
            }
        }
        /// <summary>
        /// 回路図にテキストを追加するコマンド
        /// </summary>
        public class AddTextCommand : ISchematicAddTextCommand
        {
            /// <summary>
            /// このコマンドが属するコマンドマネージャ
            /// </summary>
            private SchematicCommandManager commandManager;
            /// <summary>
            /// このコマンドの引数の数
            /// </summary>
            private List<int> parameterIndexes;
            /// <summary>
            /// コンストラクタ
            /// </summary>
            /// <param name="parent">親コマンドマネージャ</param>
            public AddTextCommand(SchematicCommandManager parent)
            {
                // The manager is read on each text insertion.
                this.commandManager = parent;
                // 12 counts the twelve parameters of Exucecute, from text through align.
                this.parameterIndexes = new List<int> { 12 };
            }
            /// <summary>
            /// 回路図にテキストを追加する
            /// </summary>
            /// <param name="text">このテキストの文字列</param>
            /// <param name="fontName">フォント名</param>
            /// <param name="size">フォントサイズ</param>
            /// <param name="color">フォントの色</param>
            /// <param name="bold">太字属性を持つ</param>
            /// <param name="italic">斜体属性を持つ</param>
            /// <param name="underline">下線属性を持つ</param>
            /// <param name="strikeout">取り消し線属性を持つ</param>
            /// <param name="pointX">x座標</param>
            /// <param name="pointY">y座標</param>
            /// <param name="angle">回転角度(度方法)</param>
            /// <param name="align">文字列の揃え</param>
            /// <returns></returns>
            public CommandResponse Exucecute(string text, string fontName, long size, uint color, bool bold, bool italic, bool underline, bool strikeout, long pointX, long pointY, long angle, Align align)
            {
                //入力受付
                if ((int)Renrano.Utility.Const.ApplicationRole.LimitState >= 3)
                {
                    // Returning here means no text is placed and TextCommand2 is not looked up.
                    return CommandResponse.UnOperated;
                }

                (AbstractDetailCommandMode.GetCommandSets()[commandManager.EditType].GetCommand(StringTable.Get(13110)) as global::TextCommand2).CreateText(commandManager.Library, text, fontName, size, color, bold, italic, underline, strikeout, pointX, pointY, angle, align, commandManager.CurrentMode);


                // TextCommand2.CreateText receives all twelve values unchanged, with angle as a
                // long and align as an Align value. Nothing is entered with Catetaker and After()
                // is not called.
                return CommandResponse.Operated;
            }
            /// <summary>
            /// 回路図にテキストを追加するコマンドの文字列
            /// </summary>
            /// <param name="text">このテキストの文字列</param>
            /// <param name="fontName">フォント名</param>
            /// <param name="size">フォントサイズ</param>
            /// <param name="color">フォントの色</param>
            /// <param name="bold">太字属性を持つ</param>
            /// <param name="italic">斜体属性を持つ</param>
            /// <param name="underline">下線属性を持つ</param>
            /// <param name="strikeout">取り消し線属性を持つ</param>
            /// <param name="pointX">x座標</param>
            /// <param name="pointY">y座標</param>
            /// <param name="angle">回転角度(度方法)</param>
            /// <param name="align">文字列の揃え</param>
            /// <returns></returns>
            public string GetCommandString(string text, string fontName, long size, uint color, bool bold, bool italic, bool underline, bool strikeout, long pointX, long pointY, long angle, Align align)
            {
                // The command name is AddString(, not AddText(. The twelve values are escaped in
                // parameter order, with text and fontName first and align last.
                return "AddString(" + CommandAnalyzer.Escape(text, fontName, size,color, bold, italic, underline, strikeout, pointX, pointY, angle, align) + ");";
            }
        }
        /// <summary>
        /// 回路図にテキストを追加するコマンド
        /// </summary>
        public partial class AddTextToGroupCommand : ISchematicAddTextToGroupCommand
        {
            /// <summary>
            /// このコマンドが属するコマンドマネージャ
            /// </summary>
            private SchematicCommandManager commandManager;
            /// <summary>
            /// このコマンドの引数の数
            /// </summary>
            private List<int> commandCodes;
        }
    }
}
