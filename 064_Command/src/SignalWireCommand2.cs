/*
 * Adds a named signal wire, running from a start point to a destination point, from an
 * eight-argument command that carries no ID. Execute parses the values, and CreateSignalWire draws
 * a fresh ID from IDManager. It then delegates creation to the command registered as
 * AddSignalWireWithID, turning a false IsOprated into Failed. ExecuteAtUnitConsideration reads the
 * numeric fields as doubles, converts them with the schematic's unit and forwards them to
 * AddSignalWire. IsEntryCatetaker always reports InvalidEntry.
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
/// 信号ワイヤを追加するコマンドです。
/// </summary>
sealed class SignalWireCommand2 : OperationCommand
{
    /// <summary>
    /// 引数で与えられたコマンドを実行します。コマンドのパラメーター数は8です
    /// </summary>
    /// <param name="window">操作環境</param>
    /// <param name="anal">コマンドの解析結果</param>
    public override OperationResult Execute(IDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        // There are eight slots, in this order: line type, line width, line colour, start X, start
        // Y, destination X, destination Y, name. Line colour is parsed as long here, and the name
        // as a string.
        if (anal.Parameters.Count == 8 &&
            ParameterConverter.Instance.ConvertArgs<LineType, uint, long, long, long, long, long, string>(anal.Parameters, out var lineType, out var lineWidth, out var lineColor, out var startX, out var startY, out var destX, out var destY, out var name))
        {
            // Forwards the parsed values in slot order; CreateSignalWire adds the ID.
            return CreateSignalWire(window, lineType, lineWidth, lineColor, startX, startY, destX, destY, name, mgr);
        }
        else
        {
            // A count other than eight, or any failed conversion, ends here without creating a
            // wire.
            return OperationResult.Failed;
        }
    }

    /// <summary>
    /// 引数で与えられたコマンドを実行します。コマンドのパラメーター数は8です。
    /// </summary>
    /// <param name="window">操作環境</param>
    /// <param name="anal">コマンドの解析結果</param>
    public override bool ExecuteAtUnitConsideration(IDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        // In this path, line colour is read as a double, just like the four coordinates.
        if (anal.Parameters.Count == 8 &&
            ParameterConverter.Instance.ConvertArgs<LineType, uint, double, double, double, double, double, string>(anal.Parameters, out var lineType, out var lineWidth, out var lineColor, out var startX, out var startY, out var destX, out var destY, out var name))
        {
            // Line colour and the four coordinates all pass through SomeUnit2Du with the schematic
            // unit. Line type, line width and name are forwarded unchanged.
            window.CommandManager.Commands.AddSignalWire.Exucecute(lineType, lineWidth, 
                UnitConverterD.SomeUnit2Du(window.SchematicEnvironment.Unit, lineColor),
                UnitConverterD.SomeUnit2Du(window.SchematicEnvironment.Unit, startX),
                UnitConverterD.SomeUnit2Du(window.SchematicEnvironment.Unit, startY),
                UnitConverterD.SomeUnit2Du(window.SchematicEnvironment.Unit, destX),
                UnitConverterD.SomeUnit2Du(window.SchematicEnvironment.Unit, destY),
                name);
            // Returns true after parsing, whatever AddSignalWire reports.
            return true;
        }
        else
        {

            return false;
        }
    }


    /// <summary>
    /// 信号ワイヤを追加するコマンドのバックエンドです。
    /// </summary>
    /// <param name="window">操作環境</param>
    /// <param name="lineType">オブジェクトの線のタイプ（実線，点線）</param>
    /// <param name="lineWidth">線の太さ</param>
    /// <param name="lineColor">線の色 DEVICECOLOR形式で</param>
    /// <param name="startX"> X座標 DEIMAL型</param>
    /// <param name="startY"> Y座標 DEIMAL型</param>
    /// <param name="destX"> X座標 DEIMAL型</param>
    /// <param name="destY"> Y座標 DEIMAL型</param>
    /// <param name="name"> 名前 DEIMAL型</param>
    /// <returns>実行結果</returns>

    public OperationResult CreateSignalWire(IDataCore window, LineType lineType, uint lineWidth, long lineColor, long startX, long startY, long destX, long destY, string name, 　DetailCommandModeManager mgr)
    {
        // A new unique ID is taken on every call, before it is known whether the add will succeed.
        int ID = IDManager.Instance.GetUniqueID();

        // Creation is delegated to AddSignalWireWithID with the new ID prepended. A false
        // IsOprated on its result becomes Failed.
        if (!window.CommandManager.Commands.AddSignalWireWithID.Exucecute(ID, lineType, lineWidth,
        lineColor, startX, startY, destX, destY,name).IsOprated) return OperationResult.Failed;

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
        return  Renrano.Command.Schematic.Properties.Resources.Command_Schematic_Schematic_AddSignalWire;
    }

    /// <summary>
    /// 信号ワイヤを追加できるかどうかをboolで返します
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
