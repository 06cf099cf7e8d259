/*
 * Wraps schematic editing operations (pins, port and power pins, polygons and their vertices,
 * project libraries, radio buttons) as command objects nested in SchematicCommands, each holding
 * the SchematicCommandManager passed to its constructor. Every Exucecute first reads
 * ApplicationRole.LimitState and returns UnOperated when it is ViewerLimit or higher. Otherwise it
 * looks up a concrete operation in the command set for the manager's EditType by a StringTable key
 * and runs it on the manager's Library and CurrentMode, then returns Operated. Every WithID
 * command, AddPointToPolygon and both AddProjectHasLibraryWithTemp overloads also write a text
 * record to the library's Catetaker before the operation and call CurrentMode.CurrentMode.After()
 * after it. GetCommandString never executes anything; it only formats escaped arguments as call
 * text.
 */
using System;
using System.Collections.Generic;
using System.Text;
using Renrano.Data.Interface;
using Renrano.Data.Memento;
using Renrano.Utility.Type;
using Renrano.Utility.Const;
using Renrano.Utility.Command;
using Renrano.Interface.Command;
using Renrano.Command.Schematic.DetailCommandMode;


namespace Renrano.Command.Schematic
{
    public partial class SchematicCommands : ISchematicCommands, ISchematicCommandsExpansion
    {
        public partial class AddPinWithIDCommand : ISchematicAddPinWithIDCommand
        {
            /// <summary>
            /// Stores the parent manager, so each later Exucecute reads its Library, EditType and
            /// CurrentMode at the time it runs. A change to the manager's edit type or mode between
            /// calls is therefore picked up by the next call.
            /// </summary>
            public AddPinWithIDCommand(SchematicCommandManager parent)
            {
                commandManager = parent;
                commandIds = new List<int> { 10 };
            }

            /// <summary>
            /// Creates a pin with an id chosen by the caller. After the limit check it records
            /// every argument in the library history and looks up the pin operation for the current
            /// EditType by StringTable key 10510. It lets that operation build the pin in the
            /// manager's Library under CurrentMode, then calls After on the current mode. If the
            /// looked-up command is not an AddPinCommand, the as cast yields null and CreatePin
            /// throws a NullReferenceException after the history entry is already written.
            /// </summary>
            public CommandResponse Exucecute(int id, string path, string name, long pointX, long pointY, bool visible, Renrano.Type.ElectricType electricType, string pinSwapId, bool isNoneCheckConnection, string netName)
            {
                // リミット状態の取得
                var tmpLimitState = ApplicationRole.LimitState;

                // ライブラリ編集中以外の制限
                if (tmpLimitState >= ApplicationRole.LimitStateType.ViewerLimit)
                    return CommandResponse.UnOperated;

                // トランザクション型のコマンドか内部で条件分岐
                string commandStr = ""; 

                // Values are joined through their default string forms: bools become True or
                // False, enums their member names, and a null string adds nothing between its
                // commas. Every field after the id is preceded by its label. For id 5, path a,
                // name P1 and point (100, 200), the record begins
                // {AddPinWithID,5,path,a,name,P1,pointX,100,pointY,200,visible,True when visible
                // is true.
                commandStr = "{AddPinWithID," + id + ",path," + path + ",name," + name + ",pointX," + pointX
                    + ",pointY," + pointY + ",visible," + visible + ",electricType," + electricType
                    + ",pinSwapId," + pinSwapId + ",isNoneCheckConnection," + isNoneCheckConnection + ",netName," + netName + "}";

                // コマンドを履歴に追記
                commandManager.Library.Catetaker.
                    EntryCommand(commandStr, CommandEntryType.Model);

                (AbstractDetailCommandMode.GetCommandSets()[commandManager.EditType].GetCommand(StringTable.GetString(10510)) as global::AddPinCommand)
                    .CreatePin(commandManager.Library, id, path, name, pointX, pointY, visible, electricType, pinSwapId, isNoneCheckConnection, netName, commandManager.CurrentMode);

                // Runs only when CreatePin returns normally. An exception from the operation skips
                // this call and the return, but the history entry above stays in place.
                commandManager.CurrentMode.CurrentMode.After();

                // Operated means only that the limit check passed and the calls finished without
                // throwing; nothing from CreatePin is examined.
                return CommandResponse.Operated;
            }

            /// <summary>
            /// Formats the call text for this command without checking the limit state or touching
            /// any model or history.
            /// </summary>
            public string GetCommandString(int id, string path, string name, long pointX, long pointY, bool visible, Renrano.Type.ElectricType electricType, string pinSwapId, bool isNoneCheckConnection, string netName)
            {
                // Arguments go through CommandAnalyzer.Escape in the same order as Exucecute's
                // parameters, so changing one signature means changing both.
                string commandStr = "SchematicEditAddPinWithID( " + CommandAnalyzer.Escape(id, path, name, pointX, pointY, visible, electricType, pinSwapId, isNoneCheckConnection, netName) + " )";

                return commandStr;
            }
        }

        /// <summary>
        /// Appends a vertex to an existing polygon chosen by id. Like the WithID commands, it
        /// writes a history record first and calls After last.
        /// </summary>
        public class AddPointToPolygonCommand : ISchematicAddPointToPolygonCommand
        {
            /// <summary>
            /// Parent manager from the constructor; Exucecute reads Library, EditType and
            /// CurrentMode from it on every call.
            /// </summary>
            private SchematicCommandManager commandManager;
            private List<int> commandTypeIds;

            public AddPointToPolygonCommand(SchematicCommandManager parent)
            {
                commandManager = parent;
                commandTypeIds = new List<int> { 3 };
            }

            /// <summary>
            /// Looks up the polygon-point operation by key 10618 for the current EditType and
            /// passes it the id and coordinates. This method does not check that the id exists
            /// before recording and forwarding it.
            /// </summary>
            public CommandResponse Exucecute(int id, long pointX, long pointY)
            {
                // リミット状態の取得
                var tmpLimitState = ApplicationRole.LimitState;

                // ライブラリ編集中以外の制限
                if (tmpLimitState >= ApplicationRole.LimitStateType.ViewerLimit)
                    return CommandResponse.UnOperated;

                // トランザクション型のコマンドか内部で条件分岐
                string commandStr = ""; 

                commandStr = "AddPointToPolygon," + id
                    + "," + pointX + "," + pointY + "}";

                // コマンドを履歴に追記
                commandManager.Library.Catetaker.
                    EntryCommand(commandStr, CommandEntryType.Model);

                (AbstractDetailCommandMode.GetCommandSets()[commandManager.EditType].GetCommand(StringTable.GetString(10618)) as global::AddPolygonPointCommand)
                    .AppendPolygonPoint(commandManager.Library, id, pointX, pointY, commandManager.CurrentMode);

                // Reached only after AppendPolygonPoint returns; the history record was written
                // before the operation ran.
                commandManager.CurrentMode.CurrentMode.After();

                return CommandResponse.Operated;
            }

            /// <summary>
            /// Builds the SchematicEditAddPointToPolygon call text from the escaped id and two
            /// coordinates, reading no state.
            /// </summary>
            public string GetCommandString(int id, long pointX, long pointY)
            {
                string commandStr = "SchematicEditAddPointToPolygon( " + CommandAnalyzer.Escape(id, pointX, pointY) + " )";

                return commandStr;
            }
        }

        /// <summary>
        /// Adds a polygon from three coordinate pairs with no id from the caller. Unlike the WithID
        /// commands, this method writes no history record and does not call After on the current
        /// mode.
        /// </summary>
        public class AddPolygonCommand : ISchematicAddPolygonCommand
        {
            private SchematicCommandManager commandManager;
            private List<int> commandTypeIds;

            public AddPolygonCommand(SchematicCommandManager parent)
            {
                commandManager = parent;
                commandTypeIds = new List<int> { 11 };
            }

            /// <summary>
            /// Passes the styling (line and fill type, uint line and fill colours, thickness) and
            /// the points (x1,y1), (x2,y2), (x3,y3) unchanged to AddPolygonInternal, looked up by
            /// key 10659. At ViewerLimit or above, nothing is looked up and UnOperated is returned.
            /// </summary>
            public CommandResponse Exucecute(Renrano.Type.LineType lineType, Renrano.Type.FilledType filledType, uint lineColor, uint filledColor, long thickness, long x1, long y1, long x2, long y2, long x3, long y3)
            {
                // リミット状態の取得
                var tmpLimitState = ApplicationRole.LimitState;

                // ライブラリ編集中以外の制限
                if (tmpLimitState >= ApplicationRole.LimitStateType.ViewerLimit)
                    return CommandResponse.UnOperated;

                (AbstractDetailCommandMode.GetCommandSets()[commandManager.EditType].GetCommand(StringTable.GetString(10659)) as global::AddPolygonCommand)
                    .AddPolygonInternal(commandManager.Library, lineType, filledType, lineColor, filledColor, thickness, x1, y1, x2, y2, x3, y3, commandManager.CurrentMode);

                // No result from AddPolygonInternal is examined; Operated follows from the call
                // completing without an exception.
                return CommandResponse.Operated;
            }

            /// <summary>
            /// Escapes all eleven arguments in parameter order into a SchematicEditAddPolygon call
            /// text.
            /// </summary>
            public string GetCommandString(Renrano.Type.LineType lineType, Renrano.Type.FilledType filledType, uint lineColor, uint filledColor, long thickness, long x1, long y1, long x2, long y2, long x3, long y3)
            {
                string commandStr = "SchematicEditAddPolygon( " + CommandAnalyzer.Escape(lineType, filledType, lineColor, filledColor, thickness, x1, y1, x2, y2, x3, y3) + " )";

                return commandStr;
            }
        }

        /// <summary>
        /// Adds a polygon to the group given by groupId through the AddPolygonWithNewId operation.
        /// No polygon id is passed in, no history is written and After is not called here.
        /// </summary>
        public class AddPolygonToGroupCommand : ISchematicAddPolygonToGroupCommand
        {
            private SchematicCommandManager commandManager;
            private List<int> commandTypeIds;

            public AddPolygonToGroupCommand(SchematicCommandManager parent)
            {
                commandManager = parent;
                commandTypeIds = new List<int> { 12 };
            }

            /// <summary>
            /// Looked up by key 10682. A command of any other type makes the as cast null, and the
            /// call then throws.
            /// </summary>
            public CommandResponse Exucecute(int groupId, Renrano.Type.LineType lineType, Renrano.Type.FilledType filledType, uint lineColor, uint filledColor, long thickness, long x1, long y1, long x2, long y2, long x3, long y3)
            {
                // リミット状態の取得
                var tmpLimitState = ApplicationRole.LimitState;

                // ライブラリ編集中以外の制限
                if (tmpLimitState >= ApplicationRole.LimitStateType.ViewerLimit)
                    return CommandResponse.UnOperated;

                (AbstractDetailCommandMode.GetCommandSets()[commandManager.EditType].GetCommand(StringTable.GetString(10682)) as global::Renrano.Command.Schematic.CommandType.AddSubCommand.AddPolygonWithNewIdCommand)
                    .AddPolygonWithNewId(commandManager.Library, groupId, lineType, filledType, lineColor, filledColor, thickness, x1, y1, x2, y2, x3, y3, commandManager.CurrentMode);

                return CommandResponse.Operated;
            }

            /// <summary>
            /// groupId comes before the style and point arguments in the escaped list, matching
            /// this Exucecute's parameter order.
            /// </summary>
            public string GetCommandString(int groupId, Renrano.Type.LineType lineType, Renrano.Type.FilledType filledType, uint lineColor, uint filledColor, long thickness, long x1, long y1, long x2, long y2, long x3, long y3)
            {
                string commandStr = "SchematicEditAddPolygonToGroup( " + CommandAnalyzer.Escape(groupId, lineType, filledType, lineColor, filledColor, thickness, x1, y1, x2, y2, x3, y3) + " )";

                return commandStr;
            }
        }

        /// <summary>
        /// Does the same group insertion as AddPolygonToGroupCommand, but with a polygon id from
        /// the caller, a history record before the operation and a call to After afterwards.
        /// </summary>
        public class AddPolygonToGroupWithIDCommand : ISchematicAddPolygonToGroupWithIDCommand
        {
            private SchematicCommandManager commandManager;
            private List<int> commandTypeIds;

            public AddPolygonToGroupWithIDCommand(SchematicCommandManager parent)
            {
                commandManager = parent;
                commandTypeIds = new List<int> { 13 };
            }

            /// <summary>
            /// Looks up AddPolygonCommand2 by key 10694 and calls AddPolygon with both id and
            /// groupId. The record is written first, so it exists even when that call throws.
            /// </summary>
            public CommandResponse Exucecute(int id,int groupId, Renrano.Type.LineType lineType, Renrano.Type.FilledType filledType, uint lineColor, uint filledColor, long thickness, long x1, long y1, long x2, long y2, long x3, long y3)
            {
                // リミット状態の取得
                var tmpLimitState = ApplicationRole.LimitState;

                // ライブラリ編集中以外の制限
                if (tmpLimitState >= ApplicationRole.LimitStateType.ViewerLimit)
                    return CommandResponse.UnOperated;

                // トランザクション型のコマンドか内部で条件分岐
                string commandStr = ""; 

                // Fields follow the order id, groupId, line type, fill type, line colour, fill
                // colour, thickness and the six coordinates, none of them labelled. Anything that
                // reads this record must rely on position alone.
                commandStr = "AddPolygonToGroup," + id + "," + groupId + "," + lineType + "," + filledType + "," + lineColor
                    + "," + filledColor + "," + thickness + "," + x1 + "," + y1 + "," + x2 + "," + y2 + "," + x3 + "," + y3 + "}";

                // コマンドを履歴に追記
                commandManager.Library.Catetaker.
                    EntryCommand(commandStr, CommandEntryType.Model);

                (AbstractDetailCommandMode.GetCommandSets()[commandManager.EditType].GetCommand(StringTable.GetString(10694)) as global::Renrano.Command.Schematic.CommandType.AddSubCommand.AddPolygonCommand2)
                    .AddPolygon(commandManager.Library, id, groupId, lineType, filledType, lineColor, filledColor, thickness, x1, y1, x2, y2, x3, y3, commandManager.CurrentMode);

                // Called only once AddPolygon has returned normally.
                commandManager.CurrentMode.CurrentMode.After();

                return CommandResponse.Operated;
            }

            /// <summary>
            /// The call text lists id before groupId, the same order as Exucecute.
            /// </summary>
            public string GetCommandString(int id, int groupId, Renrano.Type.LineType lineType, Renrano.Type.FilledType filledType, uint lineColor, uint filledColor, long thickness, long x1, long y1, long x2, long y2, long x3, long y3)
            {
                string commandStr = "SchematicEditAddPolygonToGroupWithID( " + CommandAnalyzer.Escape(id, groupId, lineType, filledType, lineColor, filledColor, thickness, x1, y1, x2, y2, x3, y3) + " )";

                return commandStr;
            }
        }

        /// <summary>
        /// Creates a standalone polygon with an id from the caller through
        /// PolygonCommand2.CreatePolygon. It records history before the operation and calls After
        /// afterwards, like the other WithID commands.
        /// </summary>
        public class AddPolygonWithIDCommand : ISchematicAddPolygonWithIDCommand
        {
            private SchematicCommandManager commandManager;
            private List<int> commandTypeIds;

            public AddPolygonWithIDCommand(SchematicCommandManager parent)
            {
                commandManager = parent;
                commandTypeIds = new List<int> { 12 };
            }

            /// <summary>
            /// Key 10249 selects the operation for the current EditType; the limit gate is the same
            /// as in the other commands.
            /// </summary>
            public CommandResponse Exucecute(int id, Renrano.Type.LineType lineType, Renrano.Type.FilledType filledType, uint lineColor, uint filledColor, long thickness, long x1, long y1, long x2, long y2, long x3, long y3)
            {
                // リミット状態の取得
                var tmpLimitState = ApplicationRole.LimitState;

                // ライブラリ編集中以外の制限
                if (tmpLimitState >= ApplicationRole.LimitStateType.ViewerLimit)
                    return CommandResponse.UnOperated;

                // トランザクション型のコマンドか内部で条件分岐
                string commandStr = ""; 

                // For id 3, line colour 255, fill colour 0, thickness 10 and points (0,0),
                // (100,0), (0,100), the record reads {AddPolygonWithID,3,<line type>,<fill
                // type>,255,0,10,0,0,100,0,0,100}. The two enums appear by member name, and the
                // uint colours are written in decimal.
                commandStr =

                    "{" + "AddPolygonWithID" + "," + id + "," + lineType + "," + filledType + "," + lineColor
                    + "," + filledColor + "," + thickness + "," + x1 + "," + y1
                    + "," + x2 + "," + y2 + "," + x3 + "," + y3 + "}";

                // コマンドを履歴に追記
                commandManager.Library.Catetaker.
                    EntryCommand(commandStr, CommandEntryType.Model);

                (AbstractDetailCommandMode.GetCommandSets()[commandManager.EditType].GetCommand(StringTable.GetString(10249)) as global::PolygonCommand2)
                    .CreatePolygon(commandManager.Library, id, lineType, filledType, lineColor, filledColor, thickness, x1, y1, x2, y2, x3, y3, commandManager.CurrentMode);

                // Follows CreatePolygon, so it is skipped if that call throws.
                commandManager.CurrentMode.CurrentMode.After();

                return CommandResponse.Operated;
            }

            /// <summary>
            /// Escapes id followed by the eleven polygon arguments into a
            /// SchematicEditAddPolygonWithID call text.
            /// </summary>
            public string GetCommandString(int id, Renrano.Type.LineType lineType, Renrano.Type.FilledType filledType, uint lineColor, uint filledColor, long thickness, long x1, long y1, long x2, long y2, long x3, long y3)
            {
                string commandStr = "SchematicEditAddPolygonWithID( " + CommandAnalyzer.Escape(id, lineType, filledType, lineColor, filledColor, thickness, x1, y1, x2, y2, x3, y3) + " )";

                return commandStr;
            }
        }

        /// <summary>
        /// Creates a port pin with no id from the caller. Only the limit check and the operation
        /// run; there is no history record and no After call.
        /// </summary>
        public class AddPortPinCommand : ISchematicAddPortPinCommand
        {
            private SchematicCommandManager commandManager;
            private List<int> commandTypeIds;

            public AddPortPinCommand(SchematicCommandManager parent)
            {
                commandManager = parent;
                commandTypeIds = new List<int> { 10 };
            }

            /// <summary>
            /// Forwards the port options (IO type, auto-fit flag, port length, auto-fit-align flag
            /// and alignment) unchanged to CreatePortPin, looked up by key 10356.
            /// </summary>
            public CommandResponse Exucecute(string path, string name, long pointX, long pointY, Renrano.Type.PortIOType portIOType, bool isAutoFit, long portLength, bool isAutoFitAlign, Renrano.Type.PortAlignType portAlign, string netName)
            {
                // リミット状態の取得
                var tmpLimitState = ApplicationRole.LimitState;

                // ライブラリ編集中以外の制限
                if (tmpLimitState >= ApplicationRole.LimitStateType.ViewerLimit)
                    return CommandResponse.UnOperated;

                (AbstractDetailCommandMode.GetCommandSets()[commandManager.EditType].GetCommand(StringTable.GetString(10356)) as global::AddPortPinCommand)
                    .CreatePortPin(commandManager.Library, path, name, pointX, pointY, portIOType, isAutoFit, portLength, isAutoFitAlign, portAlign, netName, commandManager.CurrentMode);

                return CommandResponse.Operated;
            }

            public string GetCommandString(string path, string name, long pointX, long pointY, Renrano.Type.PortIOType portIOType, bool isAutoFit, long portLength, bool isAutoFitAlign, Renrano.Type.PortAlignType portAlign, string netName)
            {
                // Escapes the ten arguments in the same order as Exucecute into a
                // SchematicEditAddPortPin call text.
                string commandStr = "SchematicEditAddPortPin( " + CommandAnalyzer.Escape(path, name, pointX, pointY, portIOType, isAutoFit, portLength, isAutoFitAlign, portAlign, netName) + " )";

                return commandStr;
            }
        }

        /// <summary>
        /// Creates a port pin with an id from the caller, following the sequence of record, then
        /// operation, then After.
        /// </summary>
        public class AddPortPinWithIDCommand : ISchematicAddPortPinWithIDCommand
        {
            private SchematicCommandManager commandManager;
            private List<int> commandTypeIds;

            public AddPortPinWithIDCommand(SchematicCommandManager parent)
            {
                commandManager = parent;
                commandTypeIds = new List<int> { 11 };
            }

            /// <summary>
            /// Uses key 10414 to look up AddPortPinWithIdCommand; the id goes into both the history
            /// text and CreatePortPinWithId.
            /// </summary>
            public CommandResponse Exucecute(int id, string path, string name, long pointX, long pointY, Renrano.Type.PortIOType portIOType, bool isAutoFit, long portLength, bool isAutoFitAlign, Renrano.Type.PortAlignType portAlign, string netName)
            {
                // リミット状態の取得
                var tmpLimitState = ApplicationRole.LimitState;

                // ライブラリ編集中以外の制限
                if (tmpLimitState >= ApplicationRole.LimitStateType.ViewerLimit)
                    return CommandResponse.UnOperated;

                // トランザクション型のコマンドか内部で条件分岐
                string commandStr = ""; 

                // Only path, name, pointX, pointY and netName carry labels; the five port settings
                // sit between pointY and netName by position. With portLength 300 and both flags
                // false, that stretch reads ,<IO type>,False,300,False,<alignment>.
                commandStr = "{AddPortPinWithID," + id + ",path," + path + ",name," + name
                    + ",pointX," + pointX + ",pointY," + pointY + "," + portIOType + "," + isAutoFit + "," + portLength + "," + isAutoFitAlign + "," + portAlign + ",netName," + netName + "}";

                // コマンドを履歴に追記
                commandManager.Library.Catetaker.
                    EntryCommand(commandStr, CommandEntryType.Model);

                (AbstractDetailCommandMode.GetCommandSets()[commandManager.EditType].GetCommand(StringTable.GetString(10414)) as global::AddPortPinWithIdCommand)
                    .CreatePortPinWithId(commandManager.Library, id, path, name, pointX, pointY, portIOType, isAutoFit, portLength, isAutoFitAlign, portAlign, netName, commandManager.CurrentMode);

                // Called only after CreatePortPinWithId returns normally.
                commandManager.CurrentMode.CurrentMode.After();

                return CommandResponse.Operated;
            }

            public string GetCommandString(int id, string path, string name, long pointX, long pointY, Renrano.Type.PortIOType portIOType, bool isAutoFit, long portLength, bool isAutoFitAlign, Renrano.Type.PortAlignType portAlign, string netName)
            {
                // The escaped list puts id first, then the ten port-pin arguments in Exucecute's
                // order.
                string commandStr = "SchematicEditAddPortPinWithID( " + CommandAnalyzer.Escape(id, path, name, pointX, pointY, portIOType, isAutoFit, portLength, isAutoFitAlign, portAlign, netName) + " )";

                return commandStr;
            }
        }

        /// <summary>
        /// Creates a power pin with no id. Only the limit check and CreatePowerPin (key 10389) run,
        /// with no history record and no After call.
        /// </summary>
        public class AddPowerPinCommand : ISchematicAddPowerPinCommand
        {
            private SchematicCommandManager commandManager;
            private List<int> commandTypeIds;

            public AddPowerPinCommand(SchematicCommandManager parent)
            {
                commandManager = parent;
                commandTypeIds = new List<int> { 5 };
            }

            /// <summary>
            /// Forwards path, name, point and netName unchanged; the looked-up operation receives
            /// the manager's Library and CurrentMode.
            /// </summary>
            public CommandResponse Exucecute(string path, string name, long pointX, long pointY, string netName)
            {
                // リミット状態の取得
                var tmpLimitState = ApplicationRole.LimitState;

                // ライブラリ編集中以外の制限
                if (tmpLimitState >= ApplicationRole.LimitStateType.ViewerLimit)
                    return CommandResponse.UnOperated;

                (AbstractDetailCommandMode.GetCommandSets()[commandManager.EditType].GetCommand(StringTable.GetString(10389)) as global::AddPowerPinCommand)
                    .CreatePowerPin(commandManager.Library, path, name, pointX, pointY, netName, commandManager.CurrentMode);

                return CommandResponse.Operated;
            }

            public string GetCommandString(string path, string name, long pointX, long pointY, string netName)
            {
                // The call text is named AddPowerPin and escapes path, name, point and netName in
                // parameter order.
                string commandStr = "AddPowerPin( " + CommandAnalyzer.Escape(path, name, pointX, pointY, netName) + " )";

                return commandStr;
            }
        }

        /// <summary>
        /// Creates a power pin with an id from the caller, recording history before the operation
        /// and calling After afterwards.
        /// </summary>
        public class AddPowerPinWithIDCommand : ISchematicAddPowerPinWithIDCommand
        {
            private SchematicCommandManager commandManager;
            private List<int> commandTypeIds;

            public AddPowerPinWithIDCommand(SchematicCommandManager parent)
            {
                commandManager = parent;
                commandTypeIds = new List<int> { 6 };
            }

            /// <summary>
            /// Looks up AddPowerPinWithIdCommand by key 10440 and passes the id with the same pin
            /// arguments as AddPowerPinCommand.
            /// </summary>
            public CommandResponse Exucecute(int id, string path, string name, long pointX, long pointY, string netName)
            {
                // リミット状態の取得
                var tmpLimitState = ApplicationRole.LimitState;

                // ライブラリ編集中以外の制限
                if (tmpLimitState >= ApplicationRole.LimitStateType.ViewerLimit)
                    return CommandResponse.UnOperated;

                // トランザクション型のコマンドか内部で条件分岐
                string commandStr = ""; 

                // For id 8, path p, name VCC, point (0, 50) and netName VCC, the record is
                // {AddPowerPinWithID,8,path,p,name,VCC,pointX,0,pointY,50,netName,VCC}.
                commandStr = "{AddPowerPinWithID," + id + ",path," + path + ",name," + name + ",pointX," + pointX
                    + ",pointY," + pointY + ",netName," + netName + "}";

                // コマンドを履歴に追記
                commandManager.Library.Catetaker.
                    EntryCommand(commandStr, CommandEntryType.Model);

                (AbstractDetailCommandMode.GetCommandSets()[commandManager.EditType].GetCommand(StringTable.GetString(10440)) as global::AddPowerPinWithIdCommand)
                    .CreatePowerPinWithId(commandManager.Library, id, path, name, pointX, pointY, netName, commandManager.CurrentMode);

                // Runs only after CreatePowerPinWithId returns normally.
                commandManager.CurrentMode.CurrentMode.After();

                return CommandResponse.Operated;
            }

            public string GetCommandString(int id, string path, string name, long pointX, long pointY, string netName)
            {
                // Escapes id followed by the five pin arguments into a
                // SchematicEditAddPowerPinWithID call text.
                string commandStr = "SchematicEditAddPowerPinWithID( " + CommandAnalyzer.Escape(id, path, name, pointX, pointY, netName) + " )";

                return commandStr;
            }
        }

        /// <summary>
        /// Adds a project library referred to by tempKey; a second overload also takes a library
        /// instance id. Both overloads record history first and call After last.
        /// </summary>
        public class AddProjectHasLibraryWithTempCommand : ISchematicAddProjectHasLibraryWithTempCommand
        {
            private SchematicCommandManager commandManager;
            private List<int> commandTypeIds;

            public AddProjectHasLibraryWithTempCommand(SchematicCommandManager parent)
            {
                commandManager = parent;
                commandTypeIds = new List<int> { 1,2 };
            }

            /// <summary>
            /// Single-key form: it looks up AddProjectLibraryCommand by key 14099 and passes it
            /// only tempKey with the manager's Library and CurrentMode.
            /// </summary>
            public CommandResponse Exucecute(string tempKey)
            {
                // リミット状態の取得
                var tmpLimitState = ApplicationRole.LimitState;

                // ライブラリ編集中以外の制限
                if (tmpLimitState >= ApplicationRole.LimitStateType.ViewerLimit)
                    return CommandResponse.UnOperated;

                // トランザクション型のコマンドか内部で条件分岐
                string commandStr = ""; 

                // A null tempKey yields the record {AddProjectHasLibraryWithTemp,}, because null
                // concatenates as an empty string.
                commandStr = "{" + "AddProjectHasLibraryWithTemp" + "," + tempKey + "}";

                // コマンドを履歴に追記
                commandManager.Library.Catetaker.
                    EntryCommand(commandStr, CommandEntryType.Model);

                (AbstractDetailCommandMode.GetCommandSets()[commandManager.EditType].GetCommand(StringTable.GetString(14099)) as global::AddProjectLibraryCommand)
                    .AddProjectLibrary(commandManager.Library, tempKey, commandManager.CurrentMode);

                // Called only after AddProjectLibrary returns normally.
                commandManager.CurrentMode.CurrentMode.After();

                return CommandResponse.Operated;
            }

            public string GetCommandString(string tempKey)
            {
                // Escapes the single key into a SchematicEditAddProjectHasLibraryWithTemp call
                // text.
                string commandStr = "SchematicEditAddProjectHasLibraryWithTemp( " + CommandAnalyzer.Escape(tempKey) + ")";

                return commandStr;
            }

            /// <summary>
            /// Two-argument form with the same gate and order of steps, but the operation is looked
            /// up by key 14268 and also receives libraryInstanceID.
            /// </summary>
            public CommandResponse Exucecute(string tempKey, string libraryInstanceID)
            {
                // リミット状態の取得
                var tmpLimitState = ApplicationRole.LimitState;

                // ライブラリ編集中以外の制限
                if (tmpLimitState >= ApplicationRole.LimitStateType.ViewerLimit)
                    return CommandResponse.UnOperated;

                // トランザクション型のコマンドか内部で条件分岐
                string commandStr = ""; 

                // libraryInstanceID is appended after tempKey, so the record shares its prefix
                // with the single-key form and differs only in field count.
                commandStr = "{" + "AddProjectHasLibraryWithTemp" + "," + tempKey + "," + libraryInstanceID + "}";

                // コマンドを履歴に追記
                commandManager.Library.Catetaker.
                    EntryCommand(commandStr, CommandEntryType.Model);

                (AbstractDetailCommandMode.GetCommandSets()[commandManager.EditType].GetCommand(StringTable.GetString(14268)) as global::AddProjectLibraryCommand)
                    .AddProjectLibrary(commandManager.Library, tempKey, libraryInstanceID, commandManager.CurrentMode);

                // Reached only when the two-argument AddProjectLibrary call completes.
                commandManager.CurrentMode.CurrentMode.After();

                return CommandResponse.Operated;
            }

            public string GetCommandString(string tempKey, string libraryInstanceID)
            {
                // Escapes tempKey then libraryInstanceID, matching the parameter order of the
                // two-argument Exucecute.
                string commandStr = "SchematicEditAddProjectHasLibraryWithTemp( " + CommandAnalyzer.Escape(tempKey, libraryInstanceID) + ")";

                return commandStr;
            }
        }

        /// <summary>
        /// Adds a radio button with a unique_id from the caller; no history is written and After is
        /// not called here.
        /// </summary>
        public class AddRadioButtonCommand : ISchematicAddRadioButtonCommand
        {
            private SchematicCommandManager commandManager;
            private List<int> commandTypeIds;

            public AddRadioButtonCommand(SchematicCommandManager parent)
            {
                commandManager = parent;
                commandTypeIds = new List<int> { 13 };
            }

            /// <summary>
            /// Passes all thirteen arguments unchanged to AddRadioButton, looked up by key 14323:
            /// group_name, checked state, style string, outside and inside thickness and colour,
            /// size, padding and position. A null or empty group_name or style is forwarded as
            /// given.
            /// </summary>
            public CommandResponse Exucecute(int unique_id, string group_name, string name, bool is_checked, string style, long outside_thickness, uint outside_color, long inside_thickness, uint inside_color, long size, long padding, long point_x, long point_y)
            {
                // リミット状態の取得
                var tmpLimitState = ApplicationRole.LimitState;

                // ライブラリ編集中以外の制限
                if (tmpLimitState >= ApplicationRole.LimitStateType.ViewerLimit)
                    return CommandResponse.UnOperated;

                (AbstractDetailCommandMode.GetCommandSets()[commandManager.EditType].GetCommand(StringTable.GetString(14323)) as global::Renrano.Command.Schematic.Operation.AddRadioButtonCommand)
                    .AddRadioButton(commandManager.Library, unique_id, group_name, name, is_checked, style, outside_thickness, outside_color, inside_thickness, inside_color, size, padding, point_x, point_y, commandManager.CurrentMode);

                return CommandResponse.Operated;
            }

            public string GetCommandString(int unique_id, string group_name, string name, bool is_checked, string style, long outside_thickness, uint outside_color, long inside_thickness, uint inside_color, long size, long padding, long point_x, long point_y)
            {
                // Escapes the thirteen arguments in parameter order into a
                // SchematicEditAddRadioButton call text.
                string commandStr = "SchematicEditAddRadioButton( " + CommandAnalyzer.Escape(unique_id, group_name, name, is_checked, style, outside_thickness, outside_color, inside_thickness, inside_color, size, padding, point_x, point_y) + " )";

                return commandStr;
            }
        }

        public partial class AddRectangleCommand : ISchematicAddRectangleCommand
        {
            /// <summary>
            /// Parent manager passed to the constructor.
            /// </summary>
            private SchematicCommandManager commandManager;
            private List<int> commandTypeIds;

            /// <summary>
            /// Like the other commands, the constructor only stores references and creates the id
            /// list; no limit check or command lookup happens until a method is called.
            /// </summary>
            public AddRectangleCommand(SchematicCommandManager parent)
            {
                commandManager = parent;
                commandTypeIds = new List<int> { 9 };
            }
        }
    }
}
