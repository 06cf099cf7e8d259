/*
 * Places a junction with a caller-supplied ID only where at least three connections meet on the
 * given net. AddNetJunction scans the visible objects of that net. Each pin net point at the
 * location counts one, a wire ending there counts one, and a wire passing through it counts two
 * and queues commands that split the wire at that point. If the total reaches three, the queued
 * split commands are sent unless the caretaker's Catetakeing flag is set. A junction already at
 * that point on that net then yields NonExecute; otherwise the Junction is added with the window's
 * history.
 */
using System.Collections.Generic;
using System.Linq;
using Renrano.Command.Schematic.CommandMode;
using Renrano.Command.Schematic.Operation;
using Renrano.Data;
using Renrano.Data.Helper;
using Renrano.Data.Interface;
using Renrano.Data.Memento;
using Renrano.Interface.Manager;
using Renrano.Type;
using Renrano.Utility.Builder;
using Renrano.Utility.Calc;
using Renrano.Utility.Command;
using Renrano.Utility.Const;
using Renrano.Utility.Converter;
using Renrano.Utility.Extension;
using Renrano.Utility.Type;

/// <summary>
/// ID付きで回路図のジャンクションを配置するコマンド
/// </summary>
internal sealed class AddNetJunctionCommand : OperationCommand
{
    #region GetSquare
    /// <summary>
    /// 実行
    /// </summary>
    /// <param name="window">ドキュメントウィンドウ</param>
    /// <param name="anal">解析済みコマンド</param>
    /// <param name="mgr">コマンドコントローラ</param>
    /// <returns>成否</returns>
    public override OperationResult Execute(IDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        // Five parameters in order: ID, X, Y, net name and wire colour; any other count fails.
        int num = anal.Parameters.Count;
        if (num == 5)
        {
            if (ParameterConverter.Instance.ConvertArgs(anal.Parameters, out int id, out long pointX, out long pointY, out string netName, out long WireColor))
            {
                return AddNetJunction(window, id, pointX, pointY, netName, WireColor, mgr);
            }
            return OperationResult.Fail;
        }
        return OperationResult.Fail;
    }
    public override bool ExecuteAtUnitConsideration(IDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        int num = anal.Parameters.Count;
        if (num == 5)
        {
            if (ParameterConverter.Instance.ConvertArgs(anal.Parameters, out int ID, out double PointX, out double PointY, out string netName, out long WireColor))
            {
                // Only X and Y are unit-converted; true is returned once parsing succeeds,
                // whatever the re-issued command reports.
                window.CommandManager.Commands.AddJunctionWithID.Exucecute(ID, UnitConverterD.SomeUnit2Du(window.SchematicEnvironment.Unit, PointX), UnitConverterD.SomeUnit2Du(window.SchematicEnvironment.Unit, PointY), netName, WireColor);
                return true;
            }
            return false;
        }
        return false;
    }
    public OperationResult AddNetJunction(IDataCore window, int id, long PointX, long PointY, string netName, long color, DetailCommandModeManager mgr)
    {
        // An existing ID fails before any scan runs or any split command is built.
        if (window.DataManager.Objects.ContainsKey(id))
        {
            return OperationResult.Fail;
        }
        { //同一線上重複検査
            // commands holds what will actually be sent, while splitCommands keeps the split
            // commands until the connection count is known, so nothing is sent for a rejected
            // point.
            List<string> commands = new List<string>();
            HashSet<string> glopt = new HashSet<string>();
            bool success = false;
            // Example: two wire ends at the point give 2 and fail; one wire end plus one wire
            // crossed mid-segment give 1 + 2 = 3 and succeed, sending that wire's two split
            // commands.
            int connectionCount = 0;
            List<string> splitCommands = new List<string>();
            // The net's objects are materialised into an array before the scan; objects whose
            // SharedVisible is false add nothing.
            foreach (var o in window.DataManager.Objects.GetObjectsFromNetName(netName).ToArray())
            {
                if (o.SharedVisible)
                {
                    if (ObjectChecker.IsPinObject(o))
                    {//ピンへの検査
                        // Each matching net point of a pin counts separately, so a pin with two
                        // points at the location adds two.
                        foreach (var p in o.NetPoints)
                            if (p.X == PointX && p.Y == PointY)
                            {
                                connectionCount++;
                                glopt.Add(o.SharedNetName);
                            }
                    }
                    else if (o.ObjectType.Equals(ItemType.SignalWireItem))
                    {//ワイヤへの検査
                        AbstractData a = o;
                        // A wire counts only when IsHaveLengthLine holds and CheckOnLine places
                        // the point on its segment; a wire on the same net that misses the point
                        // adds nothing.
                        if (a.IsHaveLengthLine() && CrossTest.Instance.CheckOnLine(a.SharedStartPointX, a.SharedStartPointY, a.SharedEndPointX, a.SharedEndPointY, PointX, PointY))
                        {
                            glopt.Add(a.SharedNetName);
                            // Touching either end counts as one connection because the wire stops
                            // there.
                            if ((a.SharedStartPointX == PointX && a.SharedStartPointY == PointY) || ((a.SharedEndPointX == PointX && a.SharedEndPointY == PointY)))
                            {
                                connectionCount++;
                            }
                            else
                            {
                                // A point strictly inside the wire counts two, since the wire
                                // continues on both sides.
                                connectionCount += 2;
                                // The mid-segment case queues the wire cut at the point (its end
                                // set there) and an add of the tail from the point to the old end
                                // point; the commands run only if the junction is accepted.
                                CommandBuilder builder = new CommandBuilder(CommandType.DeleteObject);
                                builder.AddParam(a.ID, PointX, PointY);
                                splitCommands.Add(builder.ToString());
                                splitCommands.Add(window.CommandManager.Commands.AddSignalWire.GetCommandString(a.SharedLineType, a.SharedLineColor, a.SharedThickness, PointX, PointY, a.SharedEndPointX, a.SharedEndPointY, a.SharedNetName));
                            }
                        }
                    }
                }
            }
            // Three or more connections are needed; below that the method fails and the queued
            // splits are dropped.
            if (connectionCount >= 3)
            {
                success = true;
                commands.AddRange(splitCommands);
            }
            if (!success)
            {
                return OperationResult.Fail;
            }
            // When the caretaker's Catetakeing flag is set, the split commands are not sent from
            // here.
            if (!((IDataCoreInfo)window).Catetaker.Catetakeing)
            {
                foreach (var command in commands)
                    window.CommandManager.Send(command);
            }
            // This duplicate check runs after the splits are sent, so a NonExecute result can
            // still leave the crossed wire split.
            foreach (var oid in window.DataManager.Objects.JunctionIDs)
            {
                AbstractData b = window.DataManager.Objects[oid];
                if (b.SharedPointX == PointX && b.SharedPointY == PointY && b.SharedNetName.Equals(netName))
                {
                    return OperationResult.NonExecute;
                }
            }
            // The junction is added with window.History so it joins the window's history.
            window.DataManager.Objects.Add(new Junction(id, PointX, PointY, netName, color), window.History);
        }
        return OperationResult.Success;
    }
    #endregion
    /// <summary>
    /// コマンドを入力として受けて，エントリ対象かを判別させる
    /// </summary>
    /// <param name="window">コマンドのレシーバ</param>
    /// <param name="anal">解析済みのコマンド</param>
    /// <param name="mgr">コマンド操作グループ</param>
    /// <returns>エントリーのタイプ</returns>
    public override CommandEntryType IsEntryCatetaker(IDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        int parameterCount = anal.Parameters.Count;

        // Only the five-parameter form is entered and logged, matching the form Execute accepts.
        if (parameterCount == 5)
            return CommandEntryType.EntryAndLog;
        else
            return CommandEntryType.NoEntry;
    }
    /// <summary>
    /// コマンドのフルステイトメント，これをアサインすることでコマンド同士を結合する処理や，エントリ処理の内容に対応できる．
    /// 回路図のジャンクションを配置するコマンドのステートメントを返す
    /// </summary>
    /// <returns>コマンドのステートメント</returns>
    public override string ToString()
    {
        return SchematicString.AddJunction_SN;
    }
    public override bool IsEnable(IDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        return !mgr.CurrentMode.DetailCmdExecuteType.EqualsAny();
    }

    /// <summary>
    /// ジャンクションの配置許可状態
    /// </summary>
    public override ApplicationRole.LimitStateType LimitLevel => ApplicationRole.LimitStateType.ViewerLimit;
}
