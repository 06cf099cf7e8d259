/*
 * Adds a rectangle under an ID the caller supplies, as the ten-argument form of the rectangle
 * command. Execute parses integer values, and CreateRectangleWithId rejects the request when the
 * object collection already holds that ID. Otherwise it builds a Rectangle and adds it together
 * with window.History. ExecuteAtUnitConsideration parses doubles in the schematic's unit, converts
 * them and forwards them to the command registered as AddRectangleWithID. IsEntryCatetaker reports
 * an add entry whenever ten parameters are present.
 */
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
/// IDを与えて長方形を追加するコマンドです。
/// </summary>
sealed class RectangleWithIdCommand : OperationCommand
{
    /// <summary>
    /// 引数で与えられたコマンドを実行します。コマンドのパラメーター数は10です
    /// </summary>
    /// <param name="window">操作環境</param>
    /// <param name="anal">コマンドの解析結果</param>
    public override OperationResult Execute(IDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        // The ID is the first of ten slots. It is followed by line type, fill type, line width,
        // line colour, X, Y, width, height and angle, with the angle last.
        if (anal.Parameters.Count == 10 &&
            ParameterConverter.Instance.ConvertArgs<int, LineType, FilledType, uint, uint, long, long, long, long, long>(anal.Parameters, out var id, out var lineType, out var filledType, out var lineWidth, out var lineColor, out var pointX, out var pointY, out var width, out var height, out var angle))
        {
            // Passes the caller's ID straight through; no new ID is generated on this path.
            return CreateRectangleWithId(window, id, lineType, filledType, lineWidth, lineColor, pointX, pointY, width, height, angle, mgr);
        }
        else
        {
            // A count other than ten, or any failed conversion, lands here without touching the
            // collection.
            return OperationResult.Failed;
        }
    }

    /// <summary>
    /// 引数で与えられたコマンドを実行します。コマンドのパラメーター数は10です。
    /// </summary>
    /// <param name="window">操作環境</param>
    /// <param name="anal">コマンドの解析結果</param>
    public override bool ExecuteAtUnitConsideration(IDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        // The ID stays an int here; only the five geometric values are read as doubles.
        if (anal.Parameters.Count == 10 &&
            ParameterConverter.Instance.ConvertArgs<int, LineType, FilledType, uint, uint, double, double, double, double, double>(anal.Parameters, out var id, out var lineType, out var filledType, out var lineWidth, out var lineColor, out var pointX, out var pointY, out var width, out var height, out var angle))
        {

            // X, Y, width, height and the angle are each converted with the schematic's current
            // unit. ID and line settings are forwarded as parsed.
            window.CommandManager.Commands.AddRectangleWithID.Exucecute(id, lineType, filledType, lineWidth, lineColor,　
                UnitConverterD.SomeUnit2Du(window.SchematicEnvironment.Unit, pointX),
                UnitConverterD.SomeUnit2Du(window.SchematicEnvironment.Unit, pointY),
                UnitConverterD.SomeUnit2Du(window.SchematicEnvironment.Unit, width),
                UnitConverterD.SomeUnit2Du(window.SchematicEnvironment.Unit, height),
                UnitConverterD.SomeUnit2Du(window.SchematicEnvironment.Unit, angle));
            // Returns true after parsing, regardless of the Exucecute result.
            return true;
        }
        else
        {

            return false;
        }
    }


    /// <summary>
    /// 長方形を追加するコマンドのバックエンドです。
    /// </summary>
    /// <param name="window">操作環境</param>
    /// <param name="ID">オブジェクトのID</param>
    /// <param name="lineType">オブジェクトの線のタイプ（実線，点線）</param>
    /// <param name="lineWidth">線の太さ</param>
    /// <param name="lineColor">線の色 DEVICECOLOR形式で</param>
    /// <param name="fillType">塗りつぶし形式</param>
    /// <param name="pointX"> X座標 DEIMAL型</param>
    /// <param name="pointY"> Y座標 DEIMAL型</param>
    /// <param name="width"> 左右長さ DEIMAL型</param>
    /// <param name="height"> 上下長さ DEIMAL型</param>
    /// <param name="angle"> 角度 DEIMAL型</param>
    /// <returns>実行結果</returns>

    public OperationResult CreateRectangleWithId(IDataCore window, int ID, LineType lineType, FilledType fillType, uint lineWidth, uint lineColor, long pointX, long pointY,long width, long height, long angle, DetailCommandModeManager mgr)
    {
        // Duplicate IDs are refused. If ID 42 is already in the collection, the call returns
        // Failed and nothing is constructed or added.
        if (window.DataManager.Objects.ContainsKey(ID))
        {
            return OperationResult.Failed;
        }
        else
        {
            // Constructor arguments follow the same order as the parsed parameters, with the angle
            // last. The add passes window.History along with the new object.
            window.DataManager.Objects.Add(new Rectangle(ID,lineType,fillType,lineWidth,
            lineColor,pointX,pointY,width,height,angle),window.History);
        }

        // Reached only on the branch that added the object.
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
        // Decides by parameter count alone, so ten arguments count as an add entry even if
        // conversion would fail.
        if (anal.Parameters.Count == 10) return CommandEntryType.AddEntry;
        else return CommandEntryType.InvalidEntry;
    }

    /// <summary>
    /// 自身の名前を出力します
    /// </summary>
    /// <returns>この操作機の名前</returns>
    public override string ToString()
    {
        // Returns a localised resource string as the command's display name.
        return  Renrano.Command.Schematic.Properties.Resources.Command_Schematic_Schematic_AddRectangleWithID;
    }

    /// <summary>
    /// 長方形を追加できるかどうかをboolで返します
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
