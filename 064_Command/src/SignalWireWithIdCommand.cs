/*
 * Adds a named signal wire under a caller-supplied ID from a nine-argument command. Execute parses
 * integer values, and CreateSignalWireWithId refuses an ID already present in the object
 * collection. Otherwise it constructs a SignalWire and adds it together with window.History.
 * ExecuteAtUnitConsideration reads the numeric fields as doubles, converts them with the
 * schematic's unit and forwards them to the command registered as AddSignalWireWithID.
 * IsEntryCatetaker marks nine-parameter commands as add entries.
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

/// <summary>
/// IDを与えて信号ワイヤを追加するコマンドです。
/// </summary>
sealed class SignalWireWithIdCommand : OperationCommand
{
    /// <summary>
    /// 引数で与えられたコマンドを実行します。コマンドのパラメーター数は9です
    /// </summary>
    /// <param name="window">操作環境</param>
    /// <param name="anal">コマンドの解析結果</param>
    public override OperationResult Execute(IDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        // The ID comes first, followed by line type, line width, line colour, start X, start Y,
        // destination X, destination Y and the name string.
        if (anal.Parameters.Count == 9 &&
            ParameterConverter.Instance.ConvertArgs<int, LineType, uint, long, long, long, long, long, string>(anal.Parameters, out var id, out var lineType, out var lineWidth, out var lineColor, out var startX, out var startY, out var destX, out var destY, out var name))
        {
            // Passes the caller's ID through unchanged; no new ID is generated here.
            return CreateSignalWireWithId(window, id, lineType, lineWidth, lineColor, startX, startY, destX, destY, name, mgr);
        }
        else
        {
            // A count other than nine, or any failed conversion, leaves the collection untouched.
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
        // The ID stays an int, while line colour and the coordinates are read as doubles.
        if (anal.Parameters.Count == 9 &&
            ParameterConverter.Instance.ConvertArgs<int, LineType, uint, double, double, double, double, double, string>(anal.Parameters, out var id, out var lineType, out var lineWidth, out var lineColor, out var startX, out var startY, out var destX, out var destY, out var name))
        {
            // Line colour and all four coordinates are converted with the schematic's current
            // unit. ID, line type, width and name are forwarded as parsed.
            window.CommandManager.Commands.AddSignalWireWithID.Exucecute(id, lineType, lineWidth,
                UnitConverterD.SomeUnit2Du(window.SchematicEnvironment.Unit, lineColor),
                UnitConverterD.SomeUnit2Du(window.SchematicEnvironment.Unit, startX),
                UnitConverterD.SomeUnit2Du(window.SchematicEnvironment.Unit, startY),
                UnitConverterD.SomeUnit2Du(window.SchematicEnvironment.Unit, destX),
                UnitConverterD.SomeUnit2Du(window.SchematicEnvironment.Unit, destY),
                name);
            // Returns true after parsing, regardless of the Exucecute result.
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
    /// <param name="ID">オブジェクトのID</param>
    /// <param name="lineType">オブジェクトの線のタイプ（実線，点線）</param>
    /// <param name="lineWidth">線の太さ</param>
    /// <param name="lineColor">線の色 DEVICECOLOR形式で</param>
    /// <param name="startX"> X座標 DEIMAL型</param>
    /// <param name="startY"> Y座標 DEIMAL型</param>
    /// <param name="destX"> X座標 DEIMAL型</param>
    /// <param name="destY"> Y座標 DEIMAL型</param>
    /// <param name="name"> 名前 DEIMAL型</param>
    /// <returns>実行結果</returns>

    public OperationResult CreateSignalWireWithId(IDataCore window, int ID, LineType lineType, uint lineWidth, long lineColor, long startX, long startY, long destX, long destY, string name, DetailCommandModeManager mgr)
    {
        // An ID already in the collection is refused. For example, a second call with ID 7 returns
        // Failed and adds no wire.
        if (window.DataManager.Objects.ContainsKey(ID))
        {
            return OperationResult.Failed;
        }
        else
        {
            // Constructor arguments follow the parsed slot order, with the name last. The add
            // passes window.History along with the new wire.
            window.DataManager.Objects.Add(new SignalWire(ID, lineType, lineWidth,
            lineColor, startX, startY, destX, destY, name), window.History);
        }

        // Reached only on the branch that added the wire.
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
        // Decides by parameter count alone, so nine arguments count as an add entry even if
        // conversion would fail.
        if (anal.Parameters.Count == 9) return CommandEntryType.AddEntry;
        else return CommandEntryType.InvalidEntry;
    }

    /// <summary>
    /// 自身の名前を出力します
    /// </summary>
    /// <returns>この操作機の名前</returns>
    public override string ToString()
    {
        // Returns a localised resource string as the command's display name.
        return  Renrano.Command.Schematic.Properties.Resources.Command_Schematic_Schematic_AddSignalWireWithID;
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
