/*
 * Wraps each schematic "add" operation in a small command object that is nested in
 * SchematicCommands and built around a SchematicCommandManager. Every Exucecute first refuses to
 * act while ApplicationRole.LimitState is at or beyond ViewerLimit. Otherwise it takes the command
 * set for the manager's EditType from AbstractDetailCommandMode.GetCommandSets(), looks up a
 * command by its text name, casts it to a concrete type and calls it with the manager's Library
 * and CurrentMode. The ID-carrying and library-pin commands also record a text form of the call in
 * the Library's Catetaker before the change and call CurrentMode.CurrentMode.After() once it is
 * done; the other commands do neither here. GetCommandString builds the same call name with its
 * arguments passed through CommandAnalyzer.Escape, and it never changes any state.
 */
using Renrano.Data.Memento;
using Renrano.Data.Interface;
using Renrano.Interface.Command;
using Renrano.Type;
using Renrano.Utility.Command;
using Renrano.Utility.Const;
using Renrano.Utility.Type;
using System.Collections.Generic;
using Renrano.Command.Schematic.DetailCommandMode;
using AddPcbImageCommand = Renrano.Command.Schematic.Operation.AddPcbImageCommand;
using AddPinPointCommand4 = Renrano.Command.Schematic.CommandType.AddSubCommand.AddPinPointCommand4;

namespace Renrano.Command.Schematic
{
    /// <summary>
    /// SchematicCommandクラスです。
    /// </summary>
    public partial class SchematicCommands:ISchematicCommands,ISchematicCommandsExpansion
    {
        /// <summary>
        /// LibraryHasPinAddCommandクラスです。
        /// </summary>
        public partial class AddLibraryHasPinCommand : ISchematicAddLibraryHasPinCommand
        {
            /// <summary>
            /// コマンドを実行します。
            /// </summary>
            /// <param name="libraryInstanceID">ライブラリのインスタンスIDです。</param>
            /// <param name="pinNumber">ピン番号です。</param>
            /// <param name="pinName">ピン名です。</param>
            /// <param name="pinVisible">ピンの可視状態です。</param>
            /// <param name="electricType">電気的特性です。</param>
            /// <param name="pinSwapId">ピンスワップ番号(A-Z)です。</param>
            /// <param name="isNoneCheckConnection">接続チェックを行わないフラグです。</param>
            /// <param name="remarks">備考です。</param>
            /// <param name="pinSpiceOrder">スパイスオーダーです。</param>
            /// <param name="pinAllowableVoltage">最大最小電圧です。</param>
            /// <returns>コマンドの実行結果です。</returns>
            public CommandResponse Exucecute(string libraryInstanceID, string pinNumber, string pinName, PinVisibleType pinVisible, string electricType, string pinSwapId,bool isNoneCheckConnection,string remarks, string pinSpiceOrder,string pinAllowableVoltage)
            {
                // The enum comparison uses >=, so ViewerLimit and every LimitStateType value
                // ordered after it block the command. In that case nothing is recorded or changed,
                // and the caller gets UnOperated.
                if (ApplicationRole.LimitState >= ApplicationRole.LimitStateType.ViewerLimit) return CommandResponse.UnOperated;
                // The recorded text is concatenated by hand. String arguments are wrapped in
                // double quotes exactly as given, pinVisible appears as its enum member name, and
                // isNoneCheckConnection appears as True or False. For example,
                // ("L1","3","VCC",v,"IN","A",false,"","1","5") gives
                // AddLibraryHasPin("L1","3","VCC",<name of v>,"IN","A",False,"","1","5").
                // EntryCommand runs before the dispatch that follows, so the entry is already held
                // by the Catetaker if the lookup or AddPinToLibrary throws.
                string command = "AddLibraryHasPin(\"" + libraryInstanceID + "\",\"" + pinNumber + "\",\"" + pinName + "\"," + pinVisible + ",\"" + electricType + "\",\"" + pinSwapId + "\"," + isNoneCheckConnection + ",\"" + remarks + "\",\"" + pinSpiceOrder + "\",\"" + pinAllowableVoltage + "\")";
                ((IDataCoreInfo)commandManager.Library).Catetaker.EntryCommand(command, CommandEntryType.Execute);
                (AbstractDetailCommandMode.GetCommandSets()[commandManager.EditType].GetCommand("AddLibraryHasPin") as AddLibraryPinCommand).AddPinToLibrary(commandManager.Library, libraryInstanceID, pinNumber, pinName, pinVisible, electricType, pinSwapId, isNoneCheckConnection, remarks, pinSpiceOrder, pinAllowableVoltage, commandManager.CurrentMode);
                // Runs only after AddPinToLibrary has returned. If the command registered under
                // "AddLibraryHasPin" is not an AddLibraryPinCommand, the as-cast yields null and
                // the call throws NullReferenceException before reaching this point.
                commandManager.CurrentMode.CurrentMode.After();
                // Operated does not depend on anything AddPinToLibrary reports back, because the
                // dispatch is a plain statement whose result, if any, is discarded.
                return CommandResponse.Operated;
            }
            /// <summary>
            /// Has no role check and no side effects. It only produces text for the same call, and
            /// CommandAnalyzer.Escape, not the concatenation in Exucecute, decides how quotes and
            /// values are written.
            /// </summary>
            public string GetCommandString(string libraryInstanceID, string pinNumber, string pinName, PinVisibleType pinVisible, string electricType, string pinSwapId, bool isNoneCheckConnection,string remarks, string pinSpiceOrder, string pinAllowableVoltage)
            {
                // The array order must follow the parameter order, because the position of each
                // value is what ties it to its parameter in the call text.
                return "AddLibraryHasPin(" + CommandAnalyzer.Escape(new object[] { libraryInstanceID, pinNumber, pinName, pinVisible, electricType, pinSwapId, isNoneCheckConnection, remarks, pinSpiceOrder, pinAllowableVoltage }) + ")";
            }
        }
        /// <summary>
        /// LibraryHasPinAssignAddCommandクラスです。
        /// </summary>
        public class AddLibraryHasPinAssignCommand : ISchematicAddLibraryHasPinAssignCommand
        {
            /// <summary>
            /// Supplies Library, EditType and CurrentMode to every Exucecute call. It is set once
            /// by the constructor.
            /// </summary>
            private SchematicCommandManager schematicCommandManager;
            private List<int> commandIds;

            /// <summary>
            /// The parent is stored without a null check. A null manager therefore only shows up as
            /// a NullReferenceException inside Exucecute, after the role guard has passed.
            /// </summary>
            public AddLibraryHasPinAssignCommand(SchematicCommandManager parent)
            {
                this.schematicCommandManager = parent;
                commandIds = new List<int> { 5 };
            }
            /// <summary>
            /// コマンドを実行します。
            /// </summary>
            /// <param name="libraryInstanceID">ライブラリのインスタンスIDです。</param>
            /// <param name="symbolGroupInstanceID">シンボルグループのインスタンスIDです。</param>
            /// <param name="pinIndex">ピンのインデックスです。</param>
            /// <param name="assignGateInstanceID">割り当てられたゲートのインスタンスIDです。</param>
            /// <param name="assignPinNumber">割り当てるピン番号です。</param>
            /// <returns>コマンドの実行結果です。</returns>
            public CommandResponse Exucecute(string libraryInstanceID, string symbolGroupInstanceID, int pinIndex, string assignGateInstanceID, string assignPinNumber)
            {
                // The same role guard as the other commands: at ViewerLimit or beyond, the method
                // returns UnOperated with no Catetaker entry and no library change.
                if (ApplicationRole.LimitState >= ApplicationRole.LimitStateType.ViewerLimit) return CommandResponse.UnOperated;
                // pinIndex is an int and goes in bare, while the four IDs and the pin number are
                // quoted. For example, ("L1","G2",0,"U1A","5") is recorded as
                // AddLibraryHasPinAssign("L1","G2",0,"U1A","5").
                string command = "AddLibraryHasPinAssign(\"" + libraryInstanceID + "\",\"" + symbolGroupInstanceID + "\"," + pinIndex + ",\"" + assignGateInstanceID + "\",\"" + assignPinNumber + "\")";
                ((IDataCoreInfo)schematicCommandManager.Library).Catetaker.EntryCommand(command, CommandEntryType.Execute);
                (AbstractDetailCommandMode.GetCommandSets()[schematicCommandManager.EditType].GetCommand("AddLibraryHasPinAssign") as AddLibraryPinAssignCommand).InsertLibraryPinAssign(schematicCommandManager.Library, libraryInstanceID, symbolGroupInstanceID, pinIndex, assignGateInstanceID, assignPinNumber, schematicCommandManager.CurrentMode);
                // Reached after the command registered under "AddLibraryHasPinAssign" has been
                // cast to AddLibraryPinAssignCommand and InsertLibraryPinAssign has run with the
                // manager's Library and CurrentMode.
                schematicCommandManager.CurrentMode.CurrentMode.After();
                // Returned whenever the guard passes and neither the lookup nor the insert throws.
                return CommandResponse.Operated;
            }
            public string GetCommandString(string libraryInstanceID, string symbolGroupInstanceID, int pinIndex, string assignGateInstanceID, string assignPinNumber)
            {
                // The five values are passed to Escape in the same order that Exucecute records
                // them.
                return "AddLibraryHasPinAssign(" + CommandAnalyzer.Escape(new object[] { libraryInstanceID, symbolGroupInstanceID, pinIndex, assignGateInstanceID, assignPinNumber }) + ")";
            }
        }
        /// <summary>
        /// LibraryHasSymbolGroupAddCommandクラスです。
        /// </summary>
        public class AddLibraryHasSymbolGroupCommand : ISchematicAddLibraryHasSymbolGroupCommand
        {
            private SchematicCommandManager schematicCommandManager;
            private List<int> commandIds;

            /// <summary>
            /// Keeps the manager for later calls. No command is looked up at construction; the
            /// lookup happens on every Exucecute, so the current EditType decides which command set
            /// is used.
            /// </summary>
            public AddLibraryHasSymbolGroupCommand(SchematicCommandManager parent)
            {
                this.schematicCommandManager = parent;
                commandIds = new List<int> { 2 };
            }
            /// <summary>
            /// コマンドを実行します。
            /// </summary>
            /// <param name="libraryInstanceID">ライブラリのインスタンスIDです。</param>
            /// <param name="symbolGroupInstanceID">シンボルグループのインスタンスIDです。</param>
            /// <returns>コマンドの実行結果です。</returns>
            public CommandResponse Exucecute(string libraryInstanceID, string symbolGroupInstanceID)
            {
                // Blocks the command for ViewerLimit and any later limit state before anything is
                // recorded.
                if (ApplicationRole.LimitState >= ApplicationRole.LimitStateType.ViewerLimit) return CommandResponse.UnOperated;
                // Both IDs are quoted as given. For example, ("L1","G1") is recorded as
                // AddLibraryHasSymbolGroup("L1","G1").
                string command = "AddLibraryHasSymbolGroup(\"" + libraryInstanceID + "\",\"" + symbolGroupInstanceID + "\")";
                ((IDataCoreInfo)schematicCommandManager.Library).Catetaker.EntryCommand(command, CommandEntryType.Execute);
                (AbstractDetailCommandMode.GetCommandSets()[schematicCommandManager.EditType].GetCommand("AddLibraryHasSymbolGroup") as AddLibrarySymbolGroupCommand).AddSymbolGroupToLibrary(schematicCommandManager.Library, libraryInstanceID, symbolGroupInstanceID, schematicCommandManager.CurrentMode);
                // Called after AddSymbolGroupToLibrary, which the command fetched under the name
                // "AddLibraryHasSymbolGroup" and cast to AddLibrarySymbolGroupCommand, has added
                // the group.
                schematicCommandManager.CurrentMode.CurrentMode.After();
                return CommandResponse.Operated;
            }
            public string GetCommandString(string libraryInstanceID, string symbolGroupInstanceID)
            {
                // Only the two IDs are escaped; the call name is fixed text.
                return "AddLibraryHasSymbolGroup(" + CommandAnalyzer.Escape(new object[] { libraryInstanceID, symbolGroupInstanceID }) + ")";
            }
        }
        /// <summary>
        /// AddLineCommandクラスです。
        /// </summary>
        public class AddLineCommand : ISchematicAddLineCommand
        {
            private SchematicCommandManager schematicCommandManager;
            private List<int> commandIds;

            public AddLineCommand(SchematicCommandManager parent)
            {
                this.schematicCommandManager = parent;
                commandIds = new List<int> { 7 };
            }
            /// <summary>
            /// コマンドを実行します。
            /// </summary>
            /// <param name="lineType">線種です。</param>
            /// <param name="lineColor">線色です。</param>
            /// <param name="thickness">線幅です。</param>
            /// <param name="startX">始点Xです。</param>
            /// <param name="startY">始点Yです。</param>
            /// <param name="endX">終点Xです。</param>
            /// <param name="endY">終点Yです。</param>
            /// <returns>コマンドの実行結果です。</returns>
            public CommandResponse Exucecute(LineType lineType, uint lineColor, long thickness, long startX, long startY, long endX, long endY)
            {
                // After the guard, the line below calls AddLineInternal directly, with no
                // Catetaker entry and no After() call. The cast target is written as
                // global::AddLineCommand because the plain name would resolve to this nested
                // wrapper class, which would make the cast pick the wrong type.
                if (ApplicationRole.LimitState >= ApplicationRole.LimitStateType.ViewerLimit) return CommandResponse.UnOperated;
                (AbstractDetailCommandMode.GetCommandSets()[schematicCommandManager.EditType].GetCommand("AddLine") as global::AddLineCommand).AddLineInternal(schematicCommandManager.Library, lineType, lineColor, thickness, startX, startY, endX, endY, schematicCommandManager.CurrentMode);
                // Operated is returned as soon as AddLineInternal returns; its outcome is not
                // examined.
                return CommandResponse.Operated;
            }
            public string GetCommandString(LineType lineType, uint lineColor, long thickness, long startX, long startY, long endX, long endY)
            {
                // lineType is passed as an enum, lineColor as uint, and thickness and the
                // coordinates as long. Their text form is decided by Escape.
                return "AddLine(" + CommandAnalyzer.Escape(new object[] { lineType, lineColor, thickness, startX, startY, endX, endY }) + ")";
            }
        }
        /// <summary>
        /// AddLineToGroupCommandクラスです。
        /// </summary>
        public class AddLineToGroupCommand : ISchematicAddLineToGroupCommand
        {
            private SchematicCommandManager schematicCommandManager;
            private List<int> commandIds;

            /// <summary>
            /// Stores the manager; the group ID is supplied per call, not fixed here.
            /// </summary>
            public AddLineToGroupCommand(SchematicCommandManager parent)
            {
                this.schematicCommandManager = parent;
                commandIds = new List<int> { 8 };
            }
            /// <summary>
            /// コマンドを実行します。
            /// </summary>
            /// <param name="groupId">グループIDです。</param>
            /// <param name="lineType">線種です。</param>
            /// <param name="lineColor">線色です。</param>
            /// <param name="thickness">線幅です。</param>
            /// <param name="startX">始点Xです。</param>
            /// <param name="startY">始点Yです。</param>
            /// <param name="endX">終点Xです。</param>
            /// <param name="endY">終点Yです。</param>
            /// <returns>コマンドの実行結果です。</returns>
            public CommandResponse Exucecute(int groupId, LineType lineType, uint lineColor, long thickness, long startX, long startY, long endX, long endY)
            {
                // Below the guard, the "AddLineToGroup" command is cast to AddLineCommand2, and
                // AddLineWithNewId receives the caller's groupId but no line ID. Like AddLine,
                // this path records nothing in the Catetaker and does not call After().
                if (ApplicationRole.LimitState >= ApplicationRole.LimitStateType.ViewerLimit) return CommandResponse.UnOperated;
                (AbstractDetailCommandMode.GetCommandSets()[schematicCommandManager.EditType].GetCommand("AddLineToGroup") as AddLineCommand2).AddLineWithNewId(schematicCommandManager.Library, groupId, lineType, lineColor, thickness, startX, startY, endX, endY, schematicCommandManager.CurrentMode);
                return CommandResponse.Operated;
            }
            public string GetCommandString(int groupId, LineType lineType, uint lineColor, long thickness, long startX, long startY, long endX, long endY)
            {
                // groupId leads the array, matching its position in the parameter list.
                return "AddLineToGroup(" + CommandAnalyzer.Escape(new object[] { groupId, lineType, lineColor, thickness, startX, startY, endX, endY }) + ")";
            }
        }
        /// <summary>
        /// AddLineToGroupWithIDCommandクラスです。
        /// </summary>
        public class AddLineToGroupWithIDCommand : ISchematicAddLineToGroupWithIDCommand
        {
            private SchematicCommandManager schematicCommandManager;
            private List<int> commandIds;

            /// <summary>
            /// Stores the manager that provides the Library whose Catetaker receives the call text.
            /// </summary>
            public AddLineToGroupWithIDCommand(SchematicCommandManager parent)
            {
                this.schematicCommandManager = parent;
                commandIds = new List<int> { 9 };
            }
            /// <summary>
            /// コマンドを実行します。
            /// </summary>
            /// <param name="id">線のIDです。</param>
            /// <param name="groupId">グループIDです。</param>
            /// <param name="lineType">線種です。</param>
            /// <param name="lineColor">線色です。</param>
            /// <param name="thickness">線幅です。</param>
            /// <param name="startX">始点Xです。</param>
            /// <param name="startY">始点Yです。</param>
            /// <param name="endX">終点Xです。</param>
            /// <param name="endY">終点Yです。</param>
            /// <returns>コマンドの実行結果です。</returns>
            public CommandResponse Exucecute(int id, int groupId, LineType lineType, uint lineColor, long thickness, long startX, long startY, long endX, long endY)
            {
                // Returns UnOperated before the call text is built when the role limit is
                // ViewerLimit or higher.
                if (ApplicationRole.LimitState >= ApplicationRole.LimitStateType.ViewerLimit) return CommandResponse.UnOperated;
                // Numbers go in unquoted and lineType appears as its enum member name. For
                // example, id 12, group 3, colour 255, thickness 10 and a line from (0,0) to
                // (100,0) is recorded as AddLineToGroupWithID(12,3,<lineType
                // name>,255,10,0,0,100,0).
                string command = "AddLineToGroupWithID(" + id + "," + groupId + "," + lineType + "," + lineColor + "," + thickness + "," + startX + "," + startY + "," + endX + "," + endY + ")";
                ((IDataCoreInfo)schematicCommandManager.Library).Catetaker.EntryCommand(command, CommandEntryType.Execute);
                (AbstractDetailCommandMode.GetCommandSets()[schematicCommandManager.EditType].GetCommand("AddLineToGroupWithID") as AddLineWithIdCommand2).CreateLine(schematicCommandManager.Library, id, groupId, lineType, lineColor, thickness, startX, startY, endX, endY, schematicCommandManager.CurrentMode);
                // Follows CreateLine on the AddLineWithIdCommand2 registered under
                // "AddLineToGroupWithID". It is skipped if that cast yields null or CreateLine
                // throws.
                schematicCommandManager.CurrentMode.CurrentMode.After();
                return CommandResponse.Operated;
            }
            public string GetCommandString(int id, int groupId, LineType lineType, uint lineColor, long thickness, long startX, long startY, long endX, long endY)
            {
                // The line ID comes before the group ID, in the same order as the recorded text.
                return "AddLineToGroupWithID(" + CommandAnalyzer.Escape(new object[] { id, groupId, lineType, lineColor, thickness, startX, startY, endX, endY }) + ")";
            }
        }
        /// <summary>
        /// AddLineWithIDCommandクラスです。
        /// </summary>
        public class AddLineWithIDCommand : ISchematicAddLineWithIDCommand
        {
            private SchematicCommandManager schematicCommandManager;
            private List<int> commandIds;

            /// <summary>
            /// Stores the parent manager, which this command shares with the other wrappers in this
            /// file.
            /// </summary>
            public AddLineWithIDCommand(SchematicCommandManager parent)
            {
                this.schematicCommandManager = parent;
                commandIds = new List<int> { 8 };
            }

            /// <summary>
            /// コマンドを実行します。
            /// </summary>
            /// <param name="id">線のIDです。</param>
            /// <param name="lineType">線種です。</param>
            /// <param name="lineColor">線色です。</param>
            /// <param name="thickness">線幅です。</param>
            /// <param name="startX">始点Xです。</param>
            /// <param name="startY">始点Yです。</param>
            /// <param name="endX">終点Xです。</param>
            /// <param name="endY">終点Yです。</param>
            /// <returns>コマンドの実行結果です。</returns>
            public CommandResponse Exucecute(int id, LineType lineType, uint lineColor, long thickness, long startX, long startY, long endX, long endY)
            {
                // The same guard as the other commands; no entry is recorded for a blocked call.
                if (ApplicationRole.LimitState >= ApplicationRole.LimitStateType.ViewerLimit) return CommandResponse.UnOperated;
                // This is the recorded form without a group ID. For example, id 5 with thickness 2
                // from (10,20) to (30,20) and colour 0 gives AddLineWithID(5,<lineType
                // name>,0,2,10,20,30,20).
                string command = "AddLineWithID(" + id + "," + lineType + "," + lineColor + "," + thickness + "," + startX + "," + startY + "," + endX + "," + endY + ")";
                ((IDataCoreInfo)schematicCommandManager.Library).Catetaker.EntryCommand(command, CommandEntryType.Execute);
                (AbstractDetailCommandMode.GetCommandSets()[schematicCommandManager.EditType].GetCommand("AddLineWithID") as AddLineWithIdCommand).AddLineObject(schematicCommandManager.Library, id, lineType, lineColor, thickness, startX, startY, endX, endY, schematicCommandManager.CurrentMode);
                // Called once AddLineObject, on the AddLineWithIdCommand registered under
                // "AddLineWithID", has created the line with the caller's ID.
                schematicCommandManager.CurrentMode.CurrentMode.After();
                return CommandResponse.Operated;
            }
            public string GetCommandString(int id, LineType lineType, uint lineColor, long thickness, long startX, long startY, long endX, long endY)
            {
                // Escape receives the same eight values, in the same order that Exucecute records
                // them.
                return "AddLineWithID(" + CommandAnalyzer.Escape(new object[] { id, lineType, lineColor, thickness, startX, startY, endX, endY }) + ")";
            }
        }
        /// <summary>
        /// AddNoteCommandクラスです。
        /// </summary>
        public class AddNoteCommand : ISchematicAddNoteCommand
        {
            private SchematicCommandManager schematicCommandManager;
            private List<int> commandIds;

            /// <summary>
            /// Stores the manager whose EditType selects the command set on every call.
            /// </summary>
            public AddNoteCommand(SchematicCommandManager parent)
            {
                this.schematicCommandManager = parent;
                commandIds = new List<int> { 10 };
            }
            /// <summary>
            /// コマンドを実行します。
            /// </summary>
            /// <param name="title">タイトル</param>
            /// <param name="text">テキスト</param>
            /// <param name="fontName">フォント名</param>
            /// <param name="size">サイズ</param>
            /// <param name="color">色</param>
            /// <param name="layer">Noteのレイヤー名</param>
            /// <param name="startX">始点X</param>
            /// <param name="startY">始点Y</param>
            /// <param name="endX">終点X</param>
            /// <param name="endY">終点Y</param>
            /// <returns>コマンドの実行結果</returns>
            public CommandResponse Exucecute(string title, string text, string fontName, long size, uint color, string layer, long startX, long startY, long endX, long endY)
            {
                // After the guard, the line below calls CreateAutoIdNote on the "AddNote" command
                // cast to AddAutoIdNoteCommand. The caller gives no note ID, and nothing is
                // recorded or followed by After() here.
                if (ApplicationRole.LimitState >= ApplicationRole.LimitStateType.ViewerLimit) return CommandResponse.UnOperated;
                (AbstractDetailCommandMode.GetCommandSets()[schematicCommandManager.EditType].GetCommand("AddNote") as AddAutoIdNoteCommand).CreateAutoIdNote(schematicCommandManager.Library, title, text, fontName, size, color, layer, startX, startY, endX, endY, schematicCommandManager.CurrentMode);
                // Returned once CreateAutoIdNote returns; any outcome it has is not inspected.
                return CommandResponse.Operated;
            }
            public string GetCommandString(string title, string text, string fontName, long size, uint color, string layer, long startX, long startY, long endX, long endY)
            {
                // Escape gets title, text, fontName and layer as strings, and size, colour and
                // coordinates as numbers.
                return "AddNote(" + CommandAnalyzer.Escape(new object[] { title, text, fontName, size, color, layer, startX, startY, endX, endY }) + ")";
            }
        }
        /// <summary>
        /// AddNoteWithIDCommandクラスです。
        /// </summary>
        public class AddNoteWithIDCommand : ISchematicAddNoteWithIDCommand
        {
            private SchematicCommandManager schematicCommandManager;
            private List<int> commandIds;

            /// <summary>
            /// Stores the manager used for recording and for dispatch.
            /// </summary>
            public AddNoteWithIDCommand(SchematicCommandManager parent)
            {
                this.schematicCommandManager = parent;
                commandIds = new List<int> { 11 };
            }
            /// <summary>
            /// コマンドを実行します。
            /// </summary>
            /// <param name="id">Note固有IDです。</param>
            /// <param name="title">タイトル</param>
            /// <param name="text">テキスト</param>
            /// <param name="fontName">フォント名</param>
            /// <param name="size">サイズ</param>
            /// <param name="color">色</param>
            /// <param name="layer">Noteのレイヤー名</param>
            /// <param name="startX">始点X</param>
            /// <param name="startY">始点Y</param>
            /// <param name="endX">終点X</param>
            /// <param name="endY">終点Y</param>
            /// <returns>コマンドの実行結果</returns>
            public CommandResponse Exucecute(int id, string title, string text, string fontName, long size, uint color, string layer, long startX, long startY, long endX, long endY)
            {
                // Blocks the command before recording when the role limit is ViewerLimit or
                // higher.
                if (ApplicationRole.LimitState >= ApplicationRole.LimitStateType.ViewerLimit) return CommandResponse.UnOperated;
                // Title, text, fontName and layer are quoted exactly as given, and the rest go in
                // bare. For example, (1,"T","x","Arial",10,0,"L",0,0,50,20) gives
                // AddNoteWithID(1,"T","x","Arial",10,0,"L",0,0,50,20).
                string command = "AddNoteWithID(" + id + ",\"" + title + "\",\"" + text + "\",\"" + fontName + "\"," + size + "," + color + ",\"" + layer + "\"," + startX + "," + startY + "," + endX + "," + endY + ")";
                ((IDataCoreInfo)schematicCommandManager.Library).Catetaker.EntryCommand(command, CommandEntryType.Execute);
                (AbstractDetailCommandMode.GetCommandSets()[schematicCommandManager.EditType].GetCommand("AddNoteWithID") as global::AddNoteCommand).CreateNote(schematicCommandManager.Library, id, title, text, fontName, size, color, layer, startX, startY, endX, endY, schematicCommandManager.CurrentMode);
                // The dispatch above casts to global::AddNoteCommand because the nested
                // AddNoteCommand wrapper in this class would otherwise be found first by name.
                // After() then runs once CreateNote has added the note.
                schematicCommandManager.CurrentMode.CurrentMode.After();
                return CommandResponse.Operated;
            }
            public string GetCommandString(int id, string title, string text, string fontName, long size, uint color, string layer, long startX, long startY, long endX, long endY)
            {
                // The note ID leads the array, ahead of the ten note fields.
                return "AddNoteWithID(" + CommandAnalyzer.Escape(new object[] { id, title, text, fontName, size, color, layer, startX, startY, endX, endY }) + ")";
            }
        }
        /// <summary>
        /// AddPCBImageCommandクラスです。
        /// </summary>
        public class AddPCBImageCommand : ISchematicAddPCBImageCommand
        {
            private SchematicCommandManager schematicCommandManager;
            private List<int> commandIds;

            /// <summary>
            /// Stores the manager; the image is not checked at construction.
            /// </summary>
            public AddPCBImageCommand(SchematicCommandManager parent)
            {
                this.schematicCommandManager = parent;
                commandIds = new List<int> { 9 };
            }
            /// <summary>
            /// コマンドを実行します。
            /// </summary>
            /// <param name="unique_id">固有IDです</param>
            /// <param name="image_key">画像のキーです。</param>
            /// <param name="image_type">画像の表裏を表す文字列です。</param>
            /// <param name="align">画像の配置基準です。</param>
            /// <param name="board_width">基板の幅です。</param>
            /// <param name="board_height">基板の高さです。</param>
            /// <param name="point_x">X座標です。</param>
            /// <param name="point_y">Y座標です。</param>
            /// <param name="angle">回転角度です。</param>
            /// <returns>コマンドの実行結果です。</returns>
            public CommandResponse Exucecute(int unique_id, string image_key, string image_type, string align, long board_width, long board_height, long point_x, long point_y, long angle)
            {
                // After the guard, the line below calls ValidatePcbImageArgs on the command
                // registered under "AddPCBImage". The cast targets the AddPcbImageCommand alias,
                // which names the type in the Operation namespace, not this AddPCBImageCommand
                // class. Nothing is recorded and After() is not called here.
                if (ApplicationRole.LimitState >= ApplicationRole.LimitStateType.ViewerLimit) return CommandResponse.UnOperated;
                (AbstractDetailCommandMode.GetCommandSets()[schematicCommandManager.EditType].GetCommand("AddPCBImage") as AddPcbImageCommand).ValidatePcbImageArgs(schematicCommandManager.Library, unique_id, image_key, image_type, align, board_width, board_height, point_x, point_y, angle, schematicCommandManager.CurrentMode);
                // Operated is returned once ValidatePcbImageArgs returns, without looking at
                // anything that call produces.
                return CommandResponse.Operated;
            }
            public string GetCommandString(int unique_id, string image_key, string image_type, string align, long board_width, long board_height, long point_x, long point_y, long angle)
            {
                // The snake_case parameters are escaped in declaration order, with the ID first
                // and the angle last.
                return "AddPCBImage(" + CommandAnalyzer.Escape(new object[] { unique_id, image_key, image_type, align, board_width, board_height, point_x, point_y, angle }) + ")";
            }
        }
        /// <summary>
        /// AddPinCommandクラスです。
        /// </summary>
        public class AddPinCommand : ISchematicAddPinCommand
        {
            private SchematicCommandManager schematicCommandManager;
            private List<int> commandIds;

            /// <summary>
            /// Stores the manager that later selects the "AddPin" command.
            /// </summary>
            public AddPinCommand(SchematicCommandManager parent)
            {
                this.schematicCommandManager = parent;
                commandIds = new List<int> { 11 };
            }
            /// <summary>
            /// コマンドを実行します。
            /// </summary>
            /// <param name="path">パス。</param>
            /// <param name="name">名前。</param>
            /// <param name="pointX">座標X。</param>
            /// <param name="pointY">座標Y。</param>
            /// <param name="visible">可視状態。</param>
            /// <param name="electricType">インターフェイスの役割。</param>
            /// <param name="pinSwapId">ピンスワップ番号(A-Z)。</param>
            /// <param name="groupName">グループ名。</param>
            /// <param name="groupSwapId">グループスワップ番号(A-Z)。</param>
            /// <param name="isNoneCheckConnection">接続チェックを行わないフラグです。</param>
            /// <param name="netName">ネット名。</param>
            /// <returns>コマンドの実行結果。</returns>
            public CommandResponse Exucecute(string path, string name, long pointX, long pointY, bool visible, ElectricType electricType, string pinSwapId, string groupName, string groupSwapId,bool isNoneCheckConnection, string netName)
            {
                // The line below calls CreateAutoIdPin on the "AddPin" command cast to
                // AddAutoIdPinCommand. Here electricType is an ElectricType enum and visible is a
                // bool, unlike the string electricType and PinVisibleType of AddLibraryHasPin, and
                // no pin ID is given. This path records nothing and does not call After().
                if (ApplicationRole.LimitState >= ApplicationRole.LimitStateType.ViewerLimit) return CommandResponse.UnOperated;
                (AbstractDetailCommandMode.GetCommandSets()[schematicCommandManager.EditType].GetCommand("AddPin") as AddAutoIdPinCommand).CreateAutoIdPin(schematicCommandManager.Library, path, name, pointX, pointY, visible, electricType, pinSwapId, groupName, groupSwapId, isNoneCheckConnection, netName, schematicCommandManager.CurrentMode);
                // Returned after CreateAutoIdPin completes without throwing.
                return CommandResponse.Operated;
            }
            public string GetCommandString(string path, string name, long pointX, long pointY, bool visible, ElectricType electricType, string pinSwapId, string groupName, string groupSwapId, bool isNoneCheckConnection, string netName)
            {
                // All eleven arguments go to Escape in declaration order, from path through
                // netName.
                return "AddPin(" + CommandAnalyzer.Escape(new object[] { path, name, pointX, pointY, visible, electricType, pinSwapId, groupName, groupSwapId, isNoneCheckConnection, netName }) + ")";
            }
        }
        /// <summary>
        /// AddPinPointCommandクラスです。
        /// </summary>
        public class AddPinPointCommand : ISchematicAddPinPointCommand
        {
            private SchematicCommandManager schematicCommandManager;
            private List<int> commandIds;

            /// <summary>
            /// Stores the manager; the point itself arrives per call.
            /// </summary>
            public AddPinPointCommand(SchematicCommandManager parent)
            {
                this.schematicCommandManager = parent;
                commandIds = new List<int> { 2 };
            }
            /// <summary>
            /// コマンドを実行します。
            /// </summary>
            /// <param name="pointX">線のX座標です。</param>
            /// <param name="pointY">線のY座標です。</param>
            /// <returns>コマンドの実行結果です。</returns>
            public CommandResponse Exucecute(long pointX, long pointY)
            {
                // The line below passes only the two coordinates to AddPinPointInternal on the
                // "AddPinPoint" command cast to AddPinPointCommand2. It makes no Catetaker entry
                // and does not call After().
                if (ApplicationRole.LimitState >= ApplicationRole.LimitStateType.ViewerLimit) return CommandResponse.UnOperated;
                (AbstractDetailCommandMode.GetCommandSets()[schematicCommandManager.EditType].GetCommand("AddPinPoint") as AddPinPointCommand2).AddPinPointInternal(schematicCommandManager.Library, pointX, pointY, schematicCommandManager.CurrentMode);
                return CommandResponse.Operated;
            }
            public string GetCommandString(long pointX, long pointY)
            {
                // Only pointX and pointY are escaped, so the text carries no ID or group.
                return "AddPinPoint(" + CommandAnalyzer.Escape(new object[] { pointX,pointY }) + ")";
            }
        }
        /// <summary>
        /// AddPinPointToGroupCommandクラスです。
        /// </summary>
        public class AddPinPointToGroupCommand : ISchematicAddPinPointToGroupCommand
        {
            private SchematicCommandManager schematicCommandManager;
            private List<int> commandIds;

            /// <summary>
            /// Stores the manager used by Exucecute for the group variant.
            /// </summary>
            public AddPinPointToGroupCommand(SchematicCommandManager parent)
            {
                this.schematicCommandManager = parent;
                commandIds = new List<int> { 3 };
            }
            /// <summary>
            /// コマンドを実行します。
            /// </summary>
            /// <param name="groupId">グループIDです。</param>
            /// <param name="pointX">PinPointのX座標です。</param>
            /// <param name="pointY">PinPointのY座標です。</param>
            /// <returns>コマンドの実行結果です。</returns>
            public CommandResponse Exucecute(int groupId,long pointX, long pointY)
            {
                // Below the guard, AddPinPointWithNewId on the "AddPinPointToGroup" command, cast
                // to AddPinPointCommand3, receives the group and coordinates but no point ID.
                // Nothing is recorded and After() is not called.
                if (ApplicationRole.LimitState >= ApplicationRole.LimitStateType.ViewerLimit) return CommandResponse.UnOperated;
                (AbstractDetailCommandMode.GetCommandSets()[schematicCommandManager.EditType].GetCommand("AddPinPointToGroup") as AddPinPointCommand3).AddPinPointWithNewId(schematicCommandManager.Library,groupId, pointX, pointY, schematicCommandManager.CurrentMode);
                return CommandResponse.Operated;
            }
            public string GetCommandString(int groupId,long pointX, long pointY)
            {
                // groupId is escaped first, followed by the two coordinates.
                return "AddPinPointToGroup(" + CommandAnalyzer.Escape(new object[] { groupId , pointX, pointY }) + ")";
            }
        }
        /// <summary>
        /// AddPinPointToGroupWithIDCommandクラスです。
        /// </summary>
        public class AddPinPointToGroupWithIDCommand : ISchematicAddPinPointToGroupWithIDCommand
        {
            private SchematicCommandManager schematicCommandManager;
            private List<int> commandIds;

            /// <summary>
            /// Stores the manager whose Library receives the entry before the point is added.
            /// </summary>
            public AddPinPointToGroupWithIDCommand(SchematicCommandManager parent)
            {
                this.schematicCommandManager = parent;
                commandIds = new List<int> { 4 };
            }
            /// <summary>
            /// コマンドを実行します。
            /// </summary>
            /// <param name="id">PinPointのIDです。</param>
            /// <param name="groupId">グループIDです。</param>
            /// <param name="pointX">PinPointのX座標です。</param>
            /// <param name="pointY">PinPointのY座標です。</param>
            /// <returns>コマンドの実行結果です。</returns>
            public CommandResponse Exucecute(int id, int groupId, long pointX, long pointY)
            {
                // The same role guard as the other commands: a blocked call records nothing.
                if (ApplicationRole.LimitState >= ApplicationRole.LimitStateType.ViewerLimit) return CommandResponse.UnOperated;
                // All four values are numbers and go in unquoted. For example, (4,2,-50,75) is
                // recorded as AddPinPointToGroupWithID(4,2,-50,75).
                string command = "AddPinPointToGroupWithID(" + id + "," + groupId + "," + pointX + "," + pointY + ")";
                ((IDataCoreInfo)schematicCommandManager.Library).Catetaker.EntryCommand(command, CommandEntryType.Execute);
                (AbstractDetailCommandMode.GetCommandSets()[schematicCommandManager.EditType].GetCommand("AddPinPointToGroupWithID") as AddPinPointCommand4).AddPinPoint(schematicCommandManager.Library, id,groupId, pointX, pointY, schematicCommandManager.CurrentMode);
                // Follows AddPinPoint on the AddPinPointCommand4 alias, which names the type in
                // the CommandType.AddSubCommand namespace and is registered under
                // "AddPinPointToGroupWithID".
                schematicCommandManager.CurrentMode.CurrentMode.After();
                return CommandResponse.Operated;
            }
            public string GetCommandString(int id, int groupId, long pointX, long pointY)
            {
                // The order is ID, group, X, Y, matching the recorded text.
                return "AddPinPointToGroupWithID(" + CommandAnalyzer.Escape(new object[] { id, groupId, pointX, pointY }) + ")";
            }
        }
        /// <summary>
        /// AddPinPointWithIDCommandクラスです。
        /// </summary>
        public class AddPinPointWithIDCommand : ISchematicAddPinPointWithIDCommand
        {
            private SchematicCommandManager schematicCommandManager;
            private List<int> commandIds;

            /// <summary>
            /// Stores the manager that supplies Library, EditType and CurrentMode.
            /// </summary>
            public AddPinPointWithIDCommand(SchematicCommandManager parent)
            {
                this.schematicCommandManager = parent;
                commandIds = new List<int> { 3 };
            }
            /// <summary>
            /// コマンドを実行します。
            /// </summary>
            /// <param name="id">PinPointのIDです。</param>
            /// <param name="pointX">PinPointのX座標です。</param>
            /// <param name="pointY">PinPointのY座標です。</param>
            /// <returns>コマンドの実行結果です。</returns>
            public CommandResponse Exucecute(int id, long pointX, long pointY)
            {
                // Returns UnOperated for ViewerLimit and higher before building the entry.
                if (ApplicationRole.LimitState >= ApplicationRole.LimitStateType.ViewerLimit) return CommandResponse.UnOperated;
                // For example, (7,100,-20) is recorded as AddPinPointWithID(7,100,-20), with no
                // group ID.
                string command = "AddPinPointWithID(" + id + "," + pointX + "," + pointY + ")";
                ((IDataCoreInfo)schematicCommandManager.Library).Catetaker.EntryCommand(command, CommandEntryType.Execute);
                (AbstractDetailCommandMode.GetCommandSets()[schematicCommandManager.EditType].GetCommand("AddPinPointWithID") as global::AddPinPointCommand).AddPinPoint(schematicCommandManager.Library, id, pointX, pointY, schematicCommandManager.CurrentMode);
                // The dispatch above uses global::AddPinPointCommand because the nested
                // AddPinPointCommand wrapper declared earlier would otherwise take the name.
                // After() runs once that AddPinPoint call has returned.
                schematicCommandManager.CurrentMode.CurrentMode.After();
                return CommandResponse.Operated;
            }
            public string GetCommandString(int id, long pointX, long pointY)
            {
                // The ID is escaped ahead of the coordinates, in the same order as the recorded
                // text.
                return "AddPinPointWithID(" + CommandAnalyzer.Escape(new object[] { id, pointX, pointY }) + ")";
            }
        }
        /// <summary>
        /// AddPinWithIDCommandクラスです。
        /// </summary>
        public partial class AddPinWithIDCommand : ISchematicAddPinWithIDCommand
        {
            /// <summary>
            /// This field is named commandManager, the name AddLibraryHasPinCommand's Exucecute
            /// reads, rather than the schematicCommandManager used by the other wrappers.
            /// </summary>
            private SchematicCommandManager commandManager;
            private List<int> commandIds;
        }
    }
}
