/*
 * Adds a rectangle to the schematic from a nine-argument command that takes no ID from the caller.
 * Execute parses integer values, and CreateRectangle draws a fresh ID from IDManager. It then
 * hands everything to the command registered as AddRectangleWithID, so the object is actually
 * created there. ExecuteAtUnitConsideration parses doubles in the schematic's unit, converts them
 * and forwards them to the AddRectangle command. IsEntryCatetaker always reports InvalidEntry for
 * this command.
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
/// 長方形を追加するコマンドです。
/// </summary>
sealed class RectangleCommand2 : OperationCommand
{
    /// <summary>
    /// 引数で与えられたコマンドを実行します。コマンドのパラメーター数は9です
    /// </summary>
    /// <param name="window">操作環境</param>
    /// <param name="anal">コマンドの解析結果</param>
    public override OperationResult Execute(IDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        // There are nine slots, in this order: line type, fill type, line width, line colour, X,
        // Y, width, height and angle. The angle is the last slot, coming after width and height.
        if (anal.Parameters.Count == 9 &&
            ParameterConverter.Instance.ConvertArgs<LineType, FilledType, uint, uint, long, long, long, long, long>(anal.Parameters, out var lineType, out var filledType, out var lineWidth, out var lineColor, out var pointX, out var pointY, out var width, out var height,　out var angle))
        {
            // No ID is parsed; CreateRectangle allocates one itself.
            return CreateRectangle(window, lineType, filledType, lineWidth, lineColor, pointX, pointY, width, height, angle, mgr);
        }
        else
        {
            // A count other than nine, or any failed conversion, ends here without creating
            // anything.
            return OperationResult.Failed;
        }
    }

    /// <summary>
    /// 引数で与えられたコマンドを実行します。コマンドのパラメーター数は9です。
    /// </summary>
    /// <param name="window">操作環境</param>
    /// <param name="anal">コマンドの解析結果</param>
    public override bool ExecuteAtUnitConsideration(IDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        // Reads the five geometric values as doubles in the user's unit; the line fields keep
        // their plain types.
        if (anal.Parameters.Count == 9 &&
            ParameterConverter.Instance.ConvertArgs<LineType, FilledType, uint, uint, double, double, double, double, double>(anal.Parameters, out var lineType, out var filledType, out var lineWidth, out var lineColor, out var pointX, out var pointY, out var width, out var height, out var angle))
        {
            // All five values, the angle included, are converted with the schematic's current
            // unit. They are passed in the order X, Y, width, height, angle, the same order
            // Execute parses them in.
            window.CommandManager.Commands.AddRectangle.Exucecute(lineType, filledType, lineWidth, lineColor,　
                UnitConverterD.SomeUnit2Du(window.SchematicEnvironment.Unit, pointX),
                UnitConverterD.SomeUnit2Du(window.SchematicEnvironment.Unit, pointY),
                UnitConverterD.SomeUnit2Du(window.SchematicEnvironment.Unit, width),
                UnitConverterD.SomeUnit2Du(window.SchematicEnvironment.Unit, height),
                UnitConverterD.SomeUnit2Du(window.SchematicEnvironment.Unit, angle));
            // Returns true after parsing, whatever AddRectangle reports.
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

    public OperationResult CreateRectangle(IDataCore window, LineType lineType, FilledType fillType, uint lineWidth, uint lineColor, long pointX, long pointY,long width, long height, long angle, DetailCommandModeManager mgr)
    {
        // A new unique ID is taken on every call, before it is known whether the add will succeed.
        int ID = IDManager.Instance.GetUniqueID();

        // Creation is delegated to AddRectangleWithID with the new ID in front of the parsed
        // values. When its result has IsOprated false, this method returns Failed.
        if (!window.CommandManager.Commands.AddRectangleWithID.Exucecute( ID, lineType, fillType, lineWidth,
        lineColor, pointX, pointY, width, height, angle).IsOprated) return OperationResult.Failed;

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
        // Always InvalidEntry, regardless of the arguments.
        return CommandEntryType.InvalidEntry;
    }

    /// <summary>
    /// 自身の名前を出力します
    /// </summary>
    /// <returns>この操作機の名前</returns>
    public override string ToString()
    {
        // Returns a localised resource string as the command's display name.
        return  Renrano.Command.Schematic.Properties.Resources.Command_Schematic_Schematic_AddRectangle;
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
