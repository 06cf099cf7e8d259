/*
 * Turns a parsed twelve-argument command into a three-vertex polygon in the schematic's object
 * collection. Execute reads integer values and builds the polygon directly through CreatePolygon.
 * CreatePolygon fills the shared X and Y point lists, adds the object together with window.History
 * and then runs a view refresh. ExecuteAtUnitConsideration instead reads the angle and coordinates
 * as doubles in the schematic's current unit, converts them and forwards everything to the command
 * registered as AddPolygonWithID. Both paths first require exactly twelve parameters, and
 * IsEntryCatetaker uses that same count to report the command as an add entry.
 */
using System.Collections.Generic;
using Renrano.Command.Schematic.CommandMode;
using Renrano.Utility.Command;
using Renrano.Command.Schematic.Operation;
using Renrano.Data;
using Renrano.Interface.Manager;
using Renrano.Data.Memento;
using Renrano.Type;
using Renrano.Utility.Const;
using Renrano.Utility.Converter;
using Renrano.Utility.Extension;
using Renrano.Utility.Type;
using Renrano.Utility.Identifier;

/// <summary>
/// ポリゴンを追加するコマンドです。
/// </summary>
sealed class PolygonCommand2 : OperationCommand
{
    /// <summary>
    /// 引数で与えられたコマンドを実行します。コマンドのパラメーター数は12です
    /// </summary>
    /// <param name="window">操作環境</param>
    /// <param name="anal">コマンドの解析結果</param>
    /// <returns>実行結果</returns>
    public override OperationResult Execute(IDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        // The count test runs first and && short-circuits, so ConvertArgs only ever sees lists of
        // exactly twelve. Its type arguments map by position: the first parameter must convert to
        // int (the ID), and the last seven to long (the angle, then three X/Y pairs).
        if (anal.Parameters.Count == 12 &&
            ParameterConverter.Instance.ConvertArgs<int, LineType, FilledType, uint, uint, long, long, long, long, long, long, long>(anal.Parameters, out var id, out var lineType, out var filledType, out var lineWidth, out var lineColor, out var angle, out var pointX0, out var pointY0, out var pointX1, out var pointY1, out var pointX2, out var pointY2))
        {
            // Points are passed in X0, Y0, X1, Y1, X2, Y2 order; CreatePolygon then splits them
            // into separate X and Y lists.
            return CreatePolygon(window, id, lineType, filledType, lineWidth, lineColor, angle, pointX0, pointY0, pointX1, pointY1, pointX2, pointY2, mgr);
        }
        else
        {
            // Reached when the count differs from twelve or any single argument fails to convert;
            // no object is created.
            return OperationResult.Failed;
        }
    }

    /// <summary>
    /// 引数で与えられたコマンドを実行します。コマンドのパラメーター数は12です。
    /// </summary>
    /// <param name="window">操作環境</param>
    /// <param name="anal">コマンドの解析結果</param>
    /// <returns>実行結果</returns>
    public override bool ExecuteAtUnitConsideration(IDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        // Uses the same twelve-slot layout as Execute, but the angle and all six coordinates are
        // read as doubles in the user's unit rather than as stored longs.
        if (anal.Parameters.Count == 12 &&
            ParameterConverter.Instance.ConvertArgs<int, LineType, FilledType, uint, uint, double, double, double, double, double, double, double>(anal.Parameters, out var id, out var lineType, out var filledType, out var lineWidth, out var lineColor, out var angle, out var pointX0, out var pointY0, out var pointX1, out var pointY1, out var pointX2, out var pointY2))
        {

            // Each of the seven numeric values, the angle included, goes through SomeUnit2Du with
            // the schematic's current unit. ID, line type, fill type, width and colour pass
            // through unchanged.
            window.CommandManager.Commands.AddPolygonWithID.Exucecute(id, lineType, filledType, lineWidth, lineColor,
                UnitConverterD.SomeUnit2Du(window.SchematicEnvironment.Unit, angle),
                UnitConverterD.SomeUnit2Du(window.SchematicEnvironment.Unit, pointX0),
                UnitConverterD.SomeUnit2Du(window.SchematicEnvironment.Unit, pointY0),
                UnitConverterD.SomeUnit2Du(window.SchematicEnvironment.Unit, pointX1),
                UnitConverterD.SomeUnit2Du(window.SchematicEnvironment.Unit, pointY1),
                UnitConverterD.SomeUnit2Du(window.SchematicEnvironment.Unit, pointX2),
                UnitConverterD.SomeUnit2Du(window.SchematicEnvironment.Unit, pointY2));

            // Returns true once parsing succeeds, without looking at what Exucecute reports.
            return true;
        }
        else
        {

            // False here means only that the count or a conversion failed.
            return false;
        }
    }


    /// <summary>
    /// ポリゴンを追加するコマンドのバックエンドです。
    /// </summary>
    /// <param name="window">操作環境</param>
    /// <param name="ID">オブジェクトのID</param>
    /// <param name="lineType">オブジェクトの線のタイプ（実線，点線）</param>
    /// <param name="lineWidth">線の太さ</param>
    /// <param name="lineColor">線の色 DEVICECOLOR形式で</param>
    /// <param name="fillType">塗りつぶし形式</param>
    /// <param name="angle"> 角度 DEIMAL型</param>
    /// <param name="pointX0"> X座標 DEIMAL型</param>
    /// <param name="pointY0"> Y座標 DEIMAL型</param>
    /// <param name="pointX1"> X座標 DEIMAL型</param>
    /// <param name="pointY1"> Y座標 DEIMAL型</param>
    /// <param name="pointX2"> X座標 DEIMAL型</param>
    /// <param name="pointY2"> Y座標 DEIMAL型</param>
    /// <returns>実行結果</returns>

    public OperationResult CreatePolygon(IDataCore window, int ID, LineType lineType, FilledType fillType, uint lineWidth, uint lineColor, long angle, long pointX0, long pointY0,long pointX1, long pointY1, long pointX2, long pointY2, DetailCommandModeManager mgr)
    {
        // The angle goes to the constructor, while the vertices are appended to the object's point
        // lists afterwards.
        var Polygon = new Renrano.Data.Polygon(ID,lineType,fillType,lineWidth, lineColor, angle);
        // The X and Y lists are filled in the same order, so index i of each forms vertex i. For
        // example, points (0,0), (100,0), (0,100) give Xs [0,100,0] and Ys [0,0,100].
        Polygon.SharedPointXs.AddRange(
            new long[] { pointX0, pointX1, pointX2});
        Polygon.SharedPointYs.AddRange(
            new long[] { pointY0, pointY1, pointY2});
        // The object is added together with window.History, as CreateRectangleWithId and
        // CreateSignalWireWithId also do.
        window.DataManager.Objects.Add(Polygon,window.History);

        // The refresh runs only after the polygon is in the collection. Once these steps complete,
        // Success is returned unconditionally.
        ViewRefreshCommand.GetInstance().Execute(window);

        return OperationResult.Success;
    }

    /// <summary>
    /// このコマンドがAddEntryCommandの時trueを返します。
    /// 記録機が記録するかどうかは別として、Entryかどうかを返してください。
    /// </summary>
    /// <param name="window">操作環境</param>
    /// <param name="anal">コマンドの解析結果</param>
    /// <returns>このオブジェクトがメインコマンドかのBool値</returns>
    public override CommandEntryType IsEntryCatetaker(IDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        // Decides by parameter count alone, so twelve arguments count as an add entry even if
        // their conversion would later fail.
        if (anal.Parameters.Count == 12) return CommandEntryType.AddEntry;
        else return CommandEntryType.InvalidEntry;
    }

    /// <summary>
    /// 自身の名前を出力します
    /// </summary>
    /// <returns>この操作機の名前</returns>
    public override string ToString()
    {
        // Returns a localised resource string rather than the type name.
        return Renrano.Command.Schematic.Properties.Resources.Command_Schematic_Schematic_AddPolygon;
    }

    /// <summary>
    /// ポリゴンを追加できるかどうかをboolで返します
    /// </summary>
    /// <param name="window">操作環境</param>
    /// <param name="anal">コマンドの解析結果</param>
    /// <returns>このビットができるかどうかのBool値</returns>
    public override bool IsEnable(IDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        // Negates whether the current mode's execute type matches any entry of the exclusion list;
        // that list has no entries here.
        return !(mgr.CurrentMode.DetailCmdExecuteType).EqualsAny(
            new object[]
            {

            });
    }

    /// <summary>
    /// Fixed at ViewerLimit for this command.
    /// </summary>
    public override ApplicationRole.LimitStateType LimitLevel
    {
        get { return ApplicationRole.LimitStateType.ViewerLimit; }
    }
}
